/// <summary>
/// Builds a fixed printed listing layout with DevExpress XtraReports. The report header holds three
/// centred bold labels, the page header holds four bordered column captions, and each detail row
/// holds four data-bound cells. The report footer shows report-wide summaries for columns three and
/// four. The constructor lays out every band through InitializeComponent, after which SetTitle and
/// SetSubtitle can replace the header text.
/// </summary>
public sealed class ListingReport : DevExpress.XtraReports.UI.XtraReport
{
    private DevExpress.XtraReports.UI.DetailBand detailBand;
    private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
    private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
    private DevExpress.XtraReports.UI.XRLabel headingLabel;
    private DevExpress.XtraReports.UI.XRLabel column1HeaderLabel;
    private DevExpress.XtraReports.UI.XRLabel column2HeaderLabel;
    private DevExpress.XtraReports.UI.XRLabel column3HeaderLabel;
    private DevExpress.XtraReports.UI.XRLabel column4HeaderLabel;
    private DevExpress.XtraReports.UI.XRLabel column1Label;
    private DevExpress.XtraReports.UI.XRLabel column2Label;
    private DevExpress.XtraReports.UI.XRLabel column3Label;
    private DevExpress.XtraReports.UI.XRLabel column4Label;
    private DevExpress.XtraReports.UI.XRLabel footerBlankLabel;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
    private DevExpress.XtraReports.UI.XRLabel column3TotalLabel;
    private DevExpress.XtraReports.UI.XRLabel column4TotalLabel;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
    private DevExpress.XtraReports.UI.XRLabel titleLabel;
    private DevExpress.XtraReports.UI.XRLabel subtitleLabel;
    private System.ComponentModel.Container components;

    public ListingReport()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Columns line up across bands by shared x and width: 26+106=132, 132+339=471 and 471+156=627,
    /// so the cells abut, and the footer's blank label spans 26 to 471 under the first two columns.
    /// Changing a width means shifting every later column in every band.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraReports.UI.XRSummary column3Summary = new DevExpress.XtraReports.UI.XRSummary();
        DevExpress.XtraReports.UI.XRSummary column4TotalSummary = new DevExpress.XtraReports.UI.XRSummary();
        DevExpress.XtraReports.UI.XRSummary column3TotalSummary = new DevExpress.XtraReports.UI.XRSummary();
        this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.column4Label = new DevExpress.XtraReports.UI.XRLabel();
        this.column3Label = new DevExpress.XtraReports.UI.XRLabel();
        this.column2Label = new DevExpress.XtraReports.UI.XRLabel();
        this.column1Label = new DevExpress.XtraReports.UI.XRLabel();
        this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
        this.column4HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.column3HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.column2HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.column1HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.headingLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
        this.footerBlankLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.column4TotalLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.column3TotalLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.column4Label,
            this.column3Label,
            this.column2Label,
            this.column1Label});
        this.detailBand.Height = 21;
        this.detailBand.Name = ResourceStrings.blt(1964415237);
        this.column4Label.Borders = (DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
        this.column4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964414030), ResourceStrings.blt(1964415037))});
        this.column4Label.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9F);
        this.column4Label.Location = new System.Drawing.Point(627, 0);
        this.column4Label.Name = ResourceStrings.blt(1964416334);
        this.column4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column4Label.ParentStyleUsing.UseBorders = false;
        this.column4Label.ParentStyleUsing.UseFont = false;
        this.column4Label.Size = new System.Drawing.Size(151, 21);
        this.column4Label.Text = ResourceStrings.blt(1964416334);
        this.column4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.column3Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.column3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964413984), ResourceStrings.blt(1964415037))});
        this.column3Label.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9F);
        this.column3Label.Location = new System.Drawing.Point(471, 0);
        this.column3Label.Name = ResourceStrings.blt(1964416760);
        this.column3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column3Label.ParentStyleUsing.UseBorders = false;
        this.column3Label.ParentStyleUsing.UseFont = false;
        this.column3Label.Size = new System.Drawing.Size(156, 21);
        column3Summary.FormatString = ResourceStrings.blt(1964416555);
        this.column3Label.Summary = column3Summary;
        this.column3Label.Text = ResourceStrings.blt(1964416760);
        this.column3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.column2Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.column2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964414011), string.Empty)});
        this.column2Label.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9F);
        this.column2Label.Location = new System.Drawing.Point(132, 0);
        this.column2Label.Name = ResourceStrings.blt(1964416733);
        this.column2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column2Label.ParentStyleUsing.UseBorders = false;
        this.column2Label.ParentStyleUsing.UseFont = false;
        this.column2Label.Size = new System.Drawing.Size(339, 21);
        this.column2Label.Text = ResourceStrings.blt(1964416733);
        this.column1Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.column1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964413968), string.Empty)});
        this.column1Label.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9F);
        this.column1Label.Location = new System.Drawing.Point(26, 0);
        this.column1Label.Name = ResourceStrings.blt(1964416689);
        this.column1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column1Label.ParentStyleUsing.UseBorders = false;
        this.column1Label.ParentStyleUsing.UseFont = false;
        this.column1Label.Size = new System.Drawing.Size(106, 21);
        this.column1Label.Text = ResourceStrings.blt(1964416689);
        this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.column4HeaderLabel,
            this.column3HeaderLabel,
            this.column2HeaderLabel,
            this.column1HeaderLabel});
        this.pageHeaderBand.Height = 37;
        this.pageHeaderBand.Name = ResourceStrings.blt(1964416948);
        this.column4HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.column4HeaderLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F, System.Drawing.FontStyle.Bold);
        this.column4HeaderLabel.Location = new System.Drawing.Point(627, 11);
        this.column4HeaderLabel.Name = ResourceStrings.blt(1964416650);
        this.column4HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column4HeaderLabel.ParentStyleUsing.UseBorders = false;
        this.column4HeaderLabel.ParentStyleUsing.UseFont = false;
        this.column4HeaderLabel.Size = new System.Drawing.Size(151, 26);
        this.column4HeaderLabel.Text = ResourceStrings.blt(1964416674);
        this.column4HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.column3HeaderLabel.Borders = (DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.column3HeaderLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F, System.Drawing.FontStyle.Bold);
        this.column3HeaderLabel.Location = new System.Drawing.Point(471, 11);
        this.column3HeaderLabel.Name = ResourceStrings.blt(1964416618);
        this.column3HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column3HeaderLabel.ParentStyleUsing.UseBorders = false;
        this.column3HeaderLabel.ParentStyleUsing.UseFont = false;
        this.column3HeaderLabel.Size = new System.Drawing.Size(156, 26);
        this.column3HeaderLabel.Text = ResourceStrings.blt(1964416646);
        this.column3HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.column2HeaderLabel.Borders = (DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.column2HeaderLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F, System.Drawing.FontStyle.Bold);
        this.column2HeaderLabel.Location = new System.Drawing.Point(132, 11);
        this.column2HeaderLabel.Name = ResourceStrings.blt(1964416602);
        this.column2HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column2HeaderLabel.ParentStyleUsing.UseBorders = false;
        this.column2HeaderLabel.ParentStyleUsing.UseFont = false;
        this.column2HeaderLabel.Size = new System.Drawing.Size(339, 26);
        this.column2HeaderLabel.Text = ResourceStrings.blt(1964416667);
        this.column2HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.column1HeaderLabel.Borders = (DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.column1HeaderLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F, System.Drawing.FontStyle.Bold);
        this.column1HeaderLabel.Location = new System.Drawing.Point(26, 11);
        this.column1HeaderLabel.Name = ResourceStrings.blt(1964416575);
        this.column1HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column1HeaderLabel.ParentStyleUsing.UseBorders = false;
        this.column1HeaderLabel.ParentStyleUsing.UseFont = false;
        this.column1HeaderLabel.Size = new System.Drawing.Size(106, 26);
        this.column1HeaderLabel.Text = ResourceStrings.blt(1964416169);
        this.column1HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.headingLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12F, System.Drawing.FontStyle.Bold);
        this.headingLabel.Location = new System.Drawing.Point(10, 22);
        this.headingLabel.Name = ResourceStrings.blt(1964416840);
        this.headingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.headingLabel.ParentStyleUsing.UseFont = false;
        this.headingLabel.Size = new System.Drawing.Size(808, 21);
        this.headingLabel.Text = ResourceStrings.blt(1964436458);
        this.headingLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.pageFooterBand.Height = 16;
        this.pageFooterBand.Name = ResourceStrings.blt(1964416876);
        this.footerBlankLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        this.footerBlankLabel.Location = new System.Drawing.Point(26, 0);
        this.footerBlankLabel.Name = ResourceStrings.blt(1964416377);
        this.footerBlankLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.footerBlankLabel.ParentStyleUsing.UseBorders = false;
        this.footerBlankLabel.Size = new System.Drawing.Size(445, 26);
        this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.column4TotalLabel,
            this.column3TotalLabel,
            this.footerBlankLabel});
        this.reportFooterBand.Height = 31;
        this.reportFooterBand.Name = ResourceStrings.blt(1964416155);
        this.column4TotalLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.column4TotalLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964414030), string.Empty)});
        this.column4TotalLabel.Location = new System.Drawing.Point(627, 0);
        this.column4TotalLabel.Name = ResourceStrings.blt(1964416768);
        this.column4TotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column4TotalLabel.ParentStyleUsing.UseBorders = false;
        this.column4TotalLabel.Size = new System.Drawing.Size(151, 26);
        column4TotalSummary.FormatString = ResourceStrings.blt(1964415037);
        column4TotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
        this.column4TotalLabel.Summary = column4TotalSummary;
        this.column4TotalLabel.Text = ResourceStrings.blt(1964416768);
        this.column4TotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.column3TotalLabel.Borders = (DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.column3TotalLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964413984), string.Empty)});
        this.column3TotalLabel.Location = new System.Drawing.Point(471, 0);
        this.column3TotalLabel.Name = ResourceStrings.blt(1964416744);
        this.column3TotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.column3TotalLabel.ParentStyleUsing.UseBorders = false;
        this.column3TotalLabel.Size = new System.Drawing.Size(156, 26);
        column3TotalSummary.FormatString = ResourceStrings.blt(1964415037);
        column3TotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
        this.column3TotalLabel.Summary = column3TotalSummary;
        this.column3TotalLabel.Text = ResourceStrings.blt(1964416744);
        this.column3TotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subtitleLabel,
            this.titleLabel,
            this.headingLabel});
        this.reportHeaderBand.Height = 76;
        this.reportHeaderBand.Name = ResourceStrings.blt(1964416524);
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(10, 0);
        this.titleLabel.Name = ResourceStrings.blt(1964416488);
        this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.titleLabel.ParentStyleUsing.UseFont = false;
        this.titleLabel.Size = new System.Drawing.Size(807, 21);
        this.titleLabel.Text = ResourceStrings.blt(1964392407);
        this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.subtitleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 10F, System.Drawing.FontStyle.Bold);
        this.subtitleLabel.Location = new System.Drawing.Point(10, 43);
        this.subtitleLabel.Name = ResourceStrings.blt(1964416537);
        this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.subtitleLabel.ParentStyleUsing.UseFont = false;
        this.subtitleLabel.Size = new System.Drawing.Size(807, 21);
        this.subtitleLabel.Text = ResourceStrings.blt(1964384377);
        this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.pageHeaderBand,
            this.pageFooterBand,
            this.reportFooterBand,
            this.reportHeaderBand});
        this.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F);
        this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
        ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }

    /// <summary>
    /// Overwrites the title set in InitializeComponent, so call it after construction.
    /// </summary>
    public void SetTitle(string value) { this.titleLabel.Text = value; }
    public void SetSubtitle(string value) { this.subtitleLabel.Text = value; }
}
