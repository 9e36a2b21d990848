/*
 * Builds an XtraReport in code. A header band holds a title label and a subtitle label, filled by
 * SetTitle and SetSubtitle, and a detail band holds one label that prints once per data row.
 * Before each row prints, rowLabel_BeforePrint reads every column of the DataSource for the
 * current row and writes the values, joined by two spaces, into that label. The DataSource must
 * therefore be a DataTable, set before printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

/// <summary>
/// The totals of "Bukti Penerimaan Kas": a title, a subtitle and one line per row of the data
/// table, with the row's values in the order of the table's columns (their names are not known
/// here).
/// </summary>
public class TotalsReport : DevExpress.XtraReports.UI.XtraReport
{
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
    private DevExpress.XtraReports.UI.DetailBand detailBand = new DevExpress.XtraReports.UI.DetailBand();
    private DevExpress.XtraReports.UI.XRLabel titleLabel = new DevExpress.XtraReports.UI.XRLabel();
    private DevExpress.XtraReports.UI.XRLabel subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
    private DevExpress.XtraReports.UI.XRLabel rowLabel = new DevExpress.XtraReports.UI.XRLabel();

    public TotalsReport()
    {
        this.titleLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Size = new Size(650, 25);
        this.subtitleLabel.Location = new Point(0, 25);
        this.subtitleLabel.Size = new Size(650, 20);
        // The band's 50 units hold the title, at 0 to 25, and the subtitle, at 25 to 45.
        this.reportHeaderBand.Height = 50;
        this.reportHeaderBand.Controls.AddRange(new XRControl[] { this.titleLabel, this.subtitleLabel });
        this.rowLabel.Location = new Point(0, 0);
        this.rowLabel.Size = new Size(650, 20);
        this.rowLabel.BeforePrint += new PrintEventHandler(this.rowLabel_BeforePrint);
        this.detailBand.Height = 20;
        this.detailBand.Controls.AddRange(new XRControl[] { this.rowLabel });
        this.Bands.AddRange(new Band[] { this.reportHeaderBand, this.detailBand });
        this.Margins = new Margins(50, 50, 50, 50);
    }

    public void SetTitle(string value) { this.titleLabel.Text = value; }
    public void SetSubtitle(string value) { this.subtitleLabel.Text = value; }

    private void rowLabel_BeforePrint(object sender, PrintEventArgs e)
    {
        DataTable table = (DataTable)this.DataSource;
        string[] values = new string[table.Columns.Count];
        for (int i = 0; i < values.Length; i++)
        {
            // Convert.ToString gives an empty string for both null and DBNull, so the values "A",
            // DBNull and 5 print as "A    5", with the two separators meeting around the empty
            // value.
            values[i] = Convert.ToString(this.GetCurrentColumnValue(table.Columns[i].ColumnName));
        }
        this.rowLabel.Text = string.Join("  ", values);
    }
}
