/// <summary>
/// A DevExpress report that prints one detail row per data record, under a report header of three
/// centered labels. Each detail row holds eight item labels, an amount label and two lines. Per-row
/// layout is decided in BeforePrint handlers. The detail band hides each item label whose matching
/// column is blank. The amount label turns bold and the total line prints only for two row-type
/// values read from the hidden rowTypeLabel. The flag line prints only when the hidden flagLabel
/// holds one value. SetTitle and SetSubtitle replace the header text after construction.
/// </summary>
public sealed class
    ItemListReport : DevExpress.XtraReports.UI.XtraReport
{
    private DevExpress.XtraReports.UI.DetailBand detailBand;

    private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;

    private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;

    private DevExpress.XtraReports.UI.XRLabel headerLabel;

    private DevExpress.XtraReports.UI.XRLabel itemLabel1;

    private DevExpress.XtraReports.UI.XRLabel itemLabel2;

    private DevExpress.XtraReports.UI.XRLabel itemLabel3;

    private DevExpress.XtraReports.UI.XRLabel itemLabel4;

    private DevExpress.XtraReports.UI.XRLabel itemLabel5;

    private DevExpress.XtraReports.UI.XRLabel itemLabel6;

    private DevExpress.XtraReports.UI.XRLabel itemLabel7;

    private DevExpress.XtraReports.UI.XRLabel itemLabel8;

    private DevExpress.XtraReports.UI.XRLabel titleLabel;

    private DevExpress.XtraReports.UI.XRLabel subtitleLabel;

    private DevExpress.XtraReports.UI.XRLine flagLine;

    private DevExpress.XtraReports.UI.XRLabel flagLabel;

    private DevExpress.XtraReports.UI.XRLabel amountLabel;

    private DevExpress.XtraReports.UI.XRLabel rowTypeLabel;

    private DevExpress.XtraReports.UI.XRLine totalLine;

    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;

    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;

    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;

    private System.ComponentModel.Container components;

    public
        ItemListReport()
    {
        InitializeComponent();
    }

    protected override void
        Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every band and control between BeginInit and EndInit, so the settings are applied as
    /// one batch. flagLabel and rowTypeLabel are bound to data even though they start hidden, so
    /// their Text carries the current row's value for the handlers to read.
    /// </summary>
    private void
        InitializeComponent()
    {
        detailBand = new DevExpress.XtraReports.UI.DetailBand();
        itemLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        totalLine = new DevExpress.XtraReports.UI.XRLine();
        rowTypeLabel = new DevExpress.XtraReports.UI.XRLabel();
        flagLine = new DevExpress.XtraReports.UI.XRLine();
        flagLabel = new DevExpress.XtraReports.UI.XRLabel();
        amountLabel = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        itemLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
        subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        titleLabel = new DevExpress.XtraReports.UI.XRLabel();
        headerLabel = new DevExpress.XtraReports.UI.XRLabel();
        pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
        reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
        bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
        ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        ((DevExpress.XtraReports.UI.XRControl)detailBand).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { itemLabel7,
            totalLine, rowTypeLabel, flagLine, flagLabel, amountLabel, itemLabel8, itemLabel6, itemLabel5, itemLabel4, itemLabel3, itemLabel2, itemLabel1 });
        ((DevExpress.XtraReports.UI.XRControl)detailBand).HeightF = 22.97397f;
        ((DevExpress.XtraReports.UI.XRControl)detailBand).Name = ResourceStrings.blt(1964415237);
        ((DevExpress.XtraReports.UI.XRControl)detailBand).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)detailBand).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.TopLeft;
        ((DevExpress.XtraReports.UI.XRControl)detailBand).BeforePrint +=
            new System.Drawing.Printing.
            PrintEventHandler(DetailBand_BeforePrint);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413878)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).LocationFloat = new DevExpress.Utils.PointFloat(255f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).Name = ResourceStrings.blt(1964416760);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).Text = ResourceStrings.blt(1964416760);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)totalLine).LocationFloat = new DevExpress.Utils.PointFloat(510f, 1f);
        ((DevExpress.XtraReports.UI.XRControl)totalLine).Name = ResourceStrings.blt(1964416116);
        ((DevExpress.XtraReports.UI.XRControl)totalLine).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)totalLine).SizeF = new System.Drawing.SizeF(170.0001f, 4.999995f);
        ((DevExpress.XtraReports.UI.XRControl)totalLine).BeforePrint +=
            new System.Drawing.Printing.
            PrintEventHandler(TotalLine_BeforePrint);
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964416064)) });
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).LocationFloat = new DevExpress.Utils.PointFloat(729f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).Name = ResourceStrings.blt(1964416088);
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).SizeF = new System.Drawing.SizeF(78f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).Text = ResourceStrings.blt(1964416088);
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.TopLeft;
        ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).Visible = false;
        ((DevExpress.XtraReports.UI.XRControl)flagLine).LocationFloat = new DevExpress.Utils.PointFloat(510f, 3.000001f);
        ((DevExpress.XtraReports.UI.XRControl)flagLine).Name = ResourceStrings.blt(1964416040);
        ((DevExpress.XtraReports.UI.XRControl)flagLine).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)flagLine).SizeF = new System.Drawing.SizeF(170.0001f, 4.999995f);
        ((DevExpress.XtraReports.UI.XRControl)flagLine).BeforePrint +=
            new System.Drawing.Printing.
            PrintEventHandler(FlagLine_BeforePrint);
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964416007)) });
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).LocationFloat = new DevExpress.Utils.PointFloat(688f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).Name = ResourceStrings.blt(1964416018);
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).SizeF = new System.Drawing.SizeF(32f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).Text = ResourceStrings.blt(1964416018);
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.TopLeft;
        ((DevExpress.XtraReports.UI.XRControl)flagLabel).Visible = false;
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).Borders = DevExpress.XtraPrinting.BorderSide.None;
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413923), ResourceStrings.blt(1964413945)) });
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).LocationFloat = new DevExpress.Utils.PointFloat(509.9999f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).Name = ResourceStrings.blt(1964413899);
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).SizeF = new System.Drawing.SizeF(171.0001f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).Text = ResourceStrings.blt(1964386156);
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomRight;
        ((DevExpress.XtraReports.UI.XRControl)amountLabel).BeforePrint +=
                new System.Drawing.Printing.
                PrintEventHandler(AmountLabel_BeforePrint);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413913)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).LocationFloat = new DevExpress.Utils.PointFloat(318f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).Name = ResourceStrings.blt(1964416334);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).Text = ResourceStrings.blt(1964416334);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413839)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).LocationFloat = new DevExpress.Utils.PointFloat(219f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).Name = ResourceStrings.blt(1964416733);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).Text = ResourceStrings.blt(1964416733);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413796)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).LocationFloat = new DevExpress.Utils.PointFloat(182f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).Name = ResourceStrings.blt(1964416689);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).Text = ResourceStrings.blt(1964416689);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413821)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).LocationFloat = new DevExpress.Utils.PointFloat(146f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).Name = ResourceStrings.blt(1964416650);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).Text = ResourceStrings.blt(1964416650);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413770)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).LocationFloat = new DevExpress.Utils.PointFloat(109f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).Name = ResourceStrings.blt(1964416618);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).Text = ResourceStrings.blt(1964416618);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413731)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).LocationFloat = new DevExpress.Utils.PointFloat(73f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).Name = ResourceStrings.blt(1964416602);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).Text = ResourceStrings.blt(1964416602);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null,
            ResourceStrings.blt(1964413752)) });
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).LocationFloat = new DevExpress.Utils.PointFloat(47f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).Name = ResourceStrings.blt(1964416575);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).SizeF = new System.Drawing.SizeF(245f, 22.97397f);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).StylePriority.UseTextAlignment = false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).Text = ResourceStrings.blt(1964416575);
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.BottomLeft;
        pageHeaderBand.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75f);
        pageHeaderBand.HeightF = 0f;
        pageHeaderBand.Name = ResourceStrings.blt(1964416948);
        pageHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        pageHeaderBand.TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.TopLeft;
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 10f, System.Drawing.FontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).LocationFloat = new DevExpress.Utils.PointFloat(0f, 44f);
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).Name = ResourceStrings.blt(1964416537);
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).SizeF = new System.Drawing.SizeF(828f, 21f);
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).Text = ResourceStrings.blt(1964416917);
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12f, System.Drawing.FontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).Name = ResourceStrings.blt(1964416488);
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).SizeF = new System.Drawing.SizeF(828f, 21f);
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).Text = ResourceStrings.blt(1964392407);
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12f, System.Drawing.FontStyle.Bold);
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).LocationFloat = new DevExpress.Utils.PointFloat(0f, 22f);
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).Name = ResourceStrings.blt(1964416840);
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).SizeF = new System.Drawing.SizeF(828f, 21f);
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).Text = ResourceStrings.blt(1964413558);
        ((DevExpress.XtraReports.UI.XRControl)headerLabel).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        pageFooterBand.HeightF = 6f;
        pageFooterBand.Name = ResourceStrings.blt(1964416876);
        pageFooterBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        pageFooterBand.TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.TopLeft;
        ((DevExpress.XtraReports.UI.XRControl)reportHeaderBand).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { subtitleLabel,
            titleLabel, headerLabel });
        ((DevExpress.XtraReports.UI.XRControl)reportHeaderBand).HeightF = 71f;
        ((DevExpress.XtraReports.UI.XRControl)reportHeaderBand).Name = ResourceStrings.blt(1964416524);
        ((DevExpress.XtraReports.UI.XRControl)reportHeaderBand).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
        ((DevExpress.XtraReports.UI.XRControl)reportHeaderBand).TextAlignment =
            DevExpress.XtraPrinting.TextAlignment.TopLeft;
        topMarginBand.HeightF = 10f;
        topMarginBand.Name = ResourceStrings.blt(1964416455);
        bottomMarginBand.HeightF = 10f;
        bottomMarginBand.Name = ResourceStrings.blt(1964416466);
        base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { detailBand, pageHeaderBand, pageFooterBand, reportHeaderBand, topMarginBand,
            bottomMarginBand });
        base.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);
        base.Margins =
            new System.Drawing.Printing.
                Margins(10,
                        10,
                        10,
                        10);
        base.Version = ResourceStrings.blt(1964416426); ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }

    /// <summary>
    /// Cancelling the event skips drawing this line for the current row only. The next row raises
    /// the event again and is tested afresh.
    /// </summary>
    private void
        FlagLine_BeforePrint(object sender,
           System.Drawing.Printing.PrintEventArgs
               e)
    {
        // The comparison is an exact, case-sensitive string match against the bound text of the
        // hidden flagLabel.
        if (!(((DevExpress.XtraReports.UI.XRControl)flagLabel).Text).Equals(ResourceStrings.blt(1964397095)))
        {
            e.Cancel =
                true;
        }
    }

    /// <summary>
    /// The font is set on every row, in both branches, because a bold font chosen for one row would
    /// otherwise stay on the label for the rows that follow.
    /// </summary>
    private void
        AmountLabel_BeforePrint(object sender,
           System.Drawing.Printing.PrintEventArgs
               e)
    {
        string rowType =
            ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).Text;
        // A row whose type text equals either value prints its amount bold. Any other text,
        // including an empty one, falls to the regular font.
        if (rowType.Equals(ResourceStrings.blt(1964409677)) ||
            rowType.Equals(ResourceStrings.blt(1964409662)))
        {
            ((DevExpress.XtraReports.UI.XRControl)amountLabel).Font =
                new System.Drawing.
                    Font(ResourceStrings.blt(1964415257),
                         9f,
                         System.Drawing.FontStyle.
                             Bold);
        }
        else
        {
            ((DevExpress.XtraReports.UI.XRControl)amountLabel).Font =
                new System.Drawing.
                    Font(ResourceStrings.blt(1964415257),
                         9f,
                         System.Drawing.FontStyle.
                             Regular);
        }
    }

    /// <summary>
    /// Uses the same two row-type values as the bold amount, so the total line and a bold amount
    /// always appear on the same rows.
    /// </summary>
    private void
        TotalLine_BeforePrint(object sender,
           System.Drawing.Printing.PrintEventArgs
               e)
    {
        string rowType =
            ((DevExpress.XtraReports.UI.XRControl)rowTypeLabel).Text;
        // The row is cancelled only when the text matches neither value.
        if (!rowType.Equals(ResourceStrings.blt(1964409677)) &&
            !rowType.Equals(ResourceStrings.blt(1964409662)))
        {
            e.Cancel =
                true;
        }
    }

    /// <summary>
    /// Replaces the text loaded from resources in InitializeComponent.
    /// </summary>
    public void
        SetTitle(string
               title)
    {
        ((DevExpress.XtraReports.UI.XRControl)titleLabel).Text =
            title;
    }

    /// <summary>
    /// Replaces the text loaded from resources in InitializeComponent.
    /// </summary>
    public void
        SetSubtitle(string
               subtitle)
    {
        ((DevExpress.XtraReports.UI.XRControl)subtitleLabel).Text =
            subtitle;
    }

    /// <summary>
    /// All eight labels are reset on every row because visibility set for one row would otherwise
    /// persist into the next.
    /// </summary>
    private void
        DetailBand_BeforePrint(object sender,
           System.Drawing.Printing.PrintEventArgs
               e)
    {
        // Initially hide all these controls.  They will activated in just a moment if necessary. 
        ((DevExpress.XtraReports.UI.XRControl)itemLabel1).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel2).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel3).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel4).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel5).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel6).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel7).Visible =
            false;
        ((DevExpress.XtraReports.UI.XRControl)itemLabel8).Visible =
            false;
        // These series of if statements evaluates each potential field of the row, and only display that 
        // field's XRControl if necessary.
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964397134))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel1).Visible =
                true;
        }
        // Convert.ToString turns a null or DBNull value into an empty string, so those values
        // count as blank. A value of "  " trims to "" and also keeps the label hidden, while " A"
        // becomes visible.
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419344))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel2).Visible =
                true;
        }
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419303))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel3).Visible =
                true;
        }
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419306))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel4).Visible =
                true;
        }
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419321))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel5).Visible =
                true;
        }
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419276))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel6).Visible =
                true;
        }
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419283))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel7).Visible =
                true;
        }
        // Each label is checked on its own, so any mix of the eight labels can show on a given
        // row.
        if (!System.Convert.ToString(base.GetCurrentColumnValue(ResourceStrings.blt(1964419238))).Trim().Equals(string.Empty))
        {
            ((DevExpress.XtraReports.UI.XRControl)itemLabel8).Visible =
                true;
        }
    }
}
