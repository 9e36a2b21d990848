/// <summary>
/// Holds a page number, a row count and four margins, all starting at zero. Each has a plain getter
/// and setter, and the setters store values without any check.
/// </summary>
internal sealed class PageMetrics
{
    /// <summary>
    /// These are signed and nothing here keeps them non-negative.
    /// </summary>
    private int pageNumber = 0, rowCount = 0;
    /// <summary>
    /// Margins are uint, so a negative value cannot be stored and callers holding int must convert.
    /// </summary>
    private uint leftMargin = 0, rightMargin = 0, topMargin = 0, bottomMargin = 0;

    public PageMetrics()
    {
    }

    public int GetPageNumber() { return this.pageNumber; }
    public void SetPageNumber(int value) { this.pageNumber = value; }
    public int GetRowCount() { return this.rowCount; }
    public void SetRowCount(int value) { this.rowCount = value; }

    public uint GetLeftMargin() { return this.leftMargin; }
    public void SetLeftMargin(uint value) { this.leftMargin = value; }
    public uint GetRightMargin() { return this.rightMargin; }
    public void SetRightMargin(uint value) { this.rightMargin = value; }
    public uint GetTopMargin() { return this.topMargin; }
    public void SetTopMargin(uint value) { this.topMargin = value; }

    public uint GetBottomMargin() { return this.bottomMargin; }
    public void SetBottomMargin(uint value) { this.bottomMargin = value; }
}
