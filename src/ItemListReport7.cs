/// <summary>
/// The balance sheet of "Preview Neraca": a header title, a header line and one line per row of
/// the 8-level report table, laid out as TotalsReport.
/// </summary>
public sealed class ItemListReport7 : TotalsReport
{
    public void SetHeaderTitle(string value) { SetTitle(value); }
    public void SetHeaderInfo(string value) { SetSubtitle(value); }
}
