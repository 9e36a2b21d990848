/// <summary>
/// Builds a DevExpress report with two centered titles in the report header, two bold captions in
/// the page header, and a detail row showing a description and two formatted amounts. The title,
/// subtitle and header texts come in through the three setters. While printing, BeforePrint
/// handlers read the bound values held in two hidden labels of the same row. For two row-type
/// values the description and amounts turn bold and both total lines print; for any other value the
/// text stays regular and the total lines are cancelled. The marker lines print only for one marker
/// value.
/// </summary>
public sealed class ItemListReport2 : DevExpress.XtraReports.UI.XtraReport

{

	/// <summary>

	/// Ini adalah deklarasi-deklarasi formulir.

	/// </summary>



	private DevExpress.XtraReports.UI.DetailBand detailBand;

	private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;

	private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;

	private DevExpress.XtraReports.UI.XRLabel secondTitleLabel;

	private DevExpress.XtraReports.UI.XRLabel descriptionLabel;

	private DevExpress.XtraReports.UI.XRLabel titleLabel;

	private DevExpress.XtraReports.UI.XRLine firstMarkerLine;

	private DevExpress.XtraReports.UI.XRLabel lineMarkerLabel;

	private DevExpress.XtraReports.UI.XRLabel firstAmountLabel;

	private DevExpress.XtraReports.UI.XRLabel rowTypeLabel;

	private DevExpress.XtraReports.UI.XRLine firstTotalLine;

	private DevExpress.XtraReports.UI.XRLabel subtitleLabel;

	private DevExpress.XtraReports.UI.XRLabel headerLabel;

	private DevExpress.XtraReports.UI.XRLabel secondAmountLabel;

	private DevExpress.XtraReports.UI.XRLine secondTotalLine;

	private DevExpress.XtraReports.UI.XRLine secondMarkerLine;

	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;

	private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;

	private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;

	/// <summary>

	/// Variabel-variabel perancang diperlukan.

	/// </summary>

	private System.ComponentModel.Container components;

	/// <summary>

	/// Konstruktor kelas laporan ini.

	/// </summary>

	public ItemListReport2()

	{

		// InitializeComponent must run first, because the setters and print handlers all
		// dereference the controls it creates.
		this.InitializeComponent();

	}

	/// <summary>

	/// Membersihkan semua sumber yang digunakan.

	/// </summary>

	protected override void Dispose(bool disposing)

	{

		// Child components are released only on an explicit Dispose call; base.Dispose runs either
		// way.
		if (disposing && this.components != null)

		{

			this.components.Dispose();

		}

		base.Dispose(disposing);

	}

	/// <summary>

	/// Method perancangan diperlukan.

	/// </summary>

	private void InitializeComponent()

	{

		this.detailBand = new DevExpress.XtraReports.UI.DetailBand();

		this.secondMarkerLine = new DevExpress.XtraReports.UI.XRLine();

		this.secondTotalLine = new DevExpress.XtraReports.UI.XRLine();

		this.secondAmountLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.firstTotalLine = new DevExpress.XtraReports.UI.XRLine();

		this.rowTypeLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.firstMarkerLine = new DevExpress.XtraReports.UI.XRLine();

		this.lineMarkerLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.firstAmountLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.descriptionLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();

		this.headerLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.secondTitleLabel = new DevExpress.XtraReports.UI.XRLabel();

		this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();

		this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();

		this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();

		this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();

		((System.ComponentModel.ISupportInitialize)this).BeginInit();

		this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {

			this.secondMarkerLine,

			this.secondTotalLine,

			this.secondAmountLabel,

			this.firstTotalLine,

			this.rowTypeLabel,

			this.firstMarkerLine,

			this.lineMarkerLabel,

			this.firstAmountLabel,

			this.descriptionLabel});

		this.detailBand.HeightF = 19f;

		this.detailBand.Name = ResourceStrings.blt(1964415237);

		this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.secondMarkerLine.LocationFloat = new DevExpress.Utils.PointFloat(584f, 0f);

		this.secondMarkerLine.Name = ResourceStrings.blt(1964413673);

		this.secondMarkerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.secondMarkerLine.SizeF = new System.Drawing.SizeF(178f, 5f);

		this.secondMarkerLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SecondMarkerLine_BeforePrint);

		this.secondTotalLine.LocationFloat = new DevExpress.Utils.PointFloat(584f, 0f);

		this.secondTotalLine.Name = ResourceStrings.blt(1964413637);

		this.secondTotalLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.secondTotalLine.SizeF = new System.Drawing.SizeF(178f, 5f);

		this.secondTotalLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SecondTotalLine_BeforePrint);

		this.secondAmountLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;

		this.secondAmountLabel.CanGrow = false;

		this.secondAmountLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {

			new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964413649), ResourceStrings.blt(1964413945))});

		this.secondAmountLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);

		this.secondAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(589f, 2f);

		this.secondAmountLabel.Name = ResourceStrings.blt(1964413614);

		this.secondAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.secondAmountLabel.SizeF = new System.Drawing.SizeF(177f, 17f);

		this.secondAmountLabel.Text = ResourceStrings.blt(1964413614);

		this.secondAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

		this.secondAmountLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SecondAmountLabel_BeforePrint);

		this.firstTotalLine.LocationFloat = new DevExpress.Utils.PointFloat(318f, 0f);

		this.firstTotalLine.Name = ResourceStrings.blt(1964416116);

		this.firstTotalLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.firstTotalLine.SizeF = new System.Drawing.SizeF(178f, 5f);

		this.firstTotalLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FirstTotalLine_BeforePrint);

		this.rowTypeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {

			new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964416064))});

		this.rowTypeLabel.LocationFloat = new DevExpress.Utils.PointFloat(776f, 2f);

		this.rowTypeLabel.Name = ResourceStrings.blt(1964416088);

		this.rowTypeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.rowTypeLabel.SizeF = new System.Drawing.SizeF(32f, 17f);

		this.rowTypeLabel.Text = ResourceStrings.blt(1964416088);

		this.rowTypeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.rowTypeLabel.Visible = false;

		this.firstMarkerLine.LocationFloat = new DevExpress.Utils.PointFloat(318f, 0f);

		this.firstMarkerLine.Name = ResourceStrings.blt(1964416040);

		this.firstMarkerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.firstMarkerLine.SizeF = new System.Drawing.SizeF(178f, 5f);

		this.firstMarkerLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FirstMarkerLine_BeforePrint);

		this.lineMarkerLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {

			new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964416007))});

		this.lineMarkerLabel.LocationFloat = new DevExpress.Utils.PointFloat(740f, 2f);

		this.lineMarkerLabel.Name = ResourceStrings.blt(1964416018);

		this.lineMarkerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.lineMarkerLabel.SizeF = new System.Drawing.SizeF(32f, 17f);

		this.lineMarkerLabel.Text = ResourceStrings.blt(1964416018);

		this.lineMarkerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.lineMarkerLabel.Visible = false;

		this.firstAmountLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;

		this.firstAmountLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {

			new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964413631), ResourceStrings.blt(1964413945))});

		this.firstAmountLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);

		this.firstAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(318f, 2f);

		this.firstAmountLabel.Name = ResourceStrings.blt(1964413899);

		this.firstAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.firstAmountLabel.SizeF = new System.Drawing.SizeF(177f, 17f);

		this.firstAmountLabel.Text = ResourceStrings.blt(1964413899);

		this.firstAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

		this.firstAmountLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FirstAmountLabel_BeforePrint);

		this.descriptionLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {

			new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), null, ResourceStrings.blt(1964413752))});

		this.descriptionLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);

		this.descriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(57f, 2f);

		this.descriptionLabel.Name = ResourceStrings.blt(1964416575);

		this.descriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.descriptionLabel.SizeF = new System.Drawing.SizeF(219f, 17f);

		this.descriptionLabel.Text = ResourceStrings.blt(1964416575);

		this.descriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.descriptionLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DescriptionLabel_BeforePrint);

		this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {

			this.headerLabel,

			this.subtitleLabel});

		this.pageHeaderBand.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75f);

		this.pageHeaderBand.HeightF = 28f;

		this.pageHeaderBand.Name = ResourceStrings.blt(1964416948);

		this.pageHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.pageHeaderBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.headerLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 10f, System.Drawing.FontStyle.Bold);

		this.headerLabel.LocationFloat = new DevExpress.Utils.PointFloat(557f, 5f);

		this.headerLabel.Name = ResourceStrings.blt(1964413588);

		this.headerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.headerLabel.SizeF = new System.Drawing.SizeF(212f, 21f);

		this.headerLabel.Text = ResourceStrings.blt(1964384377);

		this.headerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

		this.subtitleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 10f, System.Drawing.FontStyle.Bold);

		this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(292f, 5f);

		this.subtitleLabel.Name = ResourceStrings.blt(1964413543);

		this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.subtitleLabel.SizeF = new System.Drawing.SizeF(212f, 21f);

		this.subtitleLabel.Text = ResourceStrings.blt(1964384377);

		this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

		this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12f, System.Drawing.FontStyle.Bold);

		this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 5f);

		this.titleLabel.Name = ResourceStrings.blt(1964416488);

		this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.titleLabel.SizeF = new System.Drawing.SizeF(828f, 21f);

		this.titleLabel.Text = ResourceStrings.blt(1964392407);

		this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

		this.secondTitleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12f, System.Drawing.FontStyle.Bold);

		this.secondTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0f, 27f);

		this.secondTitleLabel.Name = ResourceStrings.blt(1964416840);

		this.secondTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);

		this.secondTitleLabel.SizeF = new System.Drawing.SizeF(828f, 21f);

		this.secondTitleLabel.Text = ResourceStrings.blt(1964413558);

		this.secondTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

		this.pageFooterBand.HeightF = 30f;

		this.pageFooterBand.Name = ResourceStrings.blt(1964416876);

		this.pageFooterBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.pageFooterBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {

			this.titleLabel,

			this.secondTitleLabel});

		this.reportHeaderBand.HeightF = 55f;

		this.reportHeaderBand.Name = ResourceStrings.blt(1964416524);

		this.reportHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);

		this.reportHeaderBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

		this.topMarginBand.HeightF = 10f;

		this.topMarginBand.Name = ResourceStrings.blt(1964416455);

		this.bottomMarginBand.HeightF = 10f;

		this.bottomMarginBand.Name = ResourceStrings.blt(1964416466);

		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {

			this.detailBand,

			this.pageHeaderBand,

			this.pageFooterBand,

			this.reportHeaderBand,

			this.topMarginBand,

			this.bottomMarginBand});

		this.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f);

		this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);

		this.Version = ResourceStrings.blt(1964416426);

		((System.ComponentModel.ISupportInitialize)this).EndInit();

	}

	private void FirstAmountLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		// rowTypeLabel is hidden but still bound, so its Text carries the current row's type value
		// for this decision.
		string value = this.rowTypeLabel.Text;

		if (value.Equals(ResourceStrings.blt(1964409677)) || value.Equals(ResourceStrings.blt(1964409662)))

		{

			this.firstAmountLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Bold);

			return;

		}

		// Resetting to regular matters because one control renders every row; without it, a bold
		// font set on a total row would carry into later rows.
		this.firstAmountLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Regular);

	}

	private void SecondAmountLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		string value = this.rowTypeLabel.Text;

		if (value.Equals(ResourceStrings.blt(1964409677)) || value.Equals(ResourceStrings.blt(1964409662)))

		{

			this.secondAmountLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Bold);

			return;

		}

		this.secondAmountLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Regular);

	}

	private void FirstMarkerLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		// Cancelling the event suppresses this line for the current row only, so the line appears
		// just on rows whose hidden marker value matches.
		if (!this.lineMarkerLabel.Text.Equals(ResourceStrings.blt(1964397095)))

		{

			e.Cancel = true;

		}

	}

	private void FirstTotalLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		string value = this.rowTypeLabel.Text;

		// Cancels unless the row type is one of the two values that also make the text bold, which
		// keeps total lines and bold amounts on the same rows.
		if (!value.Equals(ResourceStrings.blt(1964409677)))

		{

			if (!value.Equals(ResourceStrings.blt(1964409662)))

			{

				e.Cancel = true;

			}

		}

	}

	private void SecondMarkerLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		if (!this.lineMarkerLabel.Text.Equals(ResourceStrings.blt(1964397095)))

		{

			e.Cancel = true;

		}

	}

	private void SecondTotalLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		string value = this.rowTypeLabel.Text;

		if (!value.Equals(ResourceStrings.blt(1964409677)))

		{

			if (!value.Equals(ResourceStrings.blt(1964409662)))

			{

				e.Cancel = true;

			}

		}

	}

	private void DescriptionLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

	{

		string value = this.rowTypeLabel.Text;

		if (value.Equals(ResourceStrings.blt(1964409677)) || value.Equals(ResourceStrings.blt(1964409662)))

		{

			this.descriptionLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Bold);

			return;

		}

		this.descriptionLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9f, System.Drawing.FontStyle.Regular);

	}

	/// <summary>
	/// Overwrites the designer text of the report-header title, so call it before the document is
	/// generated.
	/// </summary>
	public void SetTitle(string text)

	{

		this.titleLabel.Text = text;

	}

	public void SetSubtitle(string text)

	{

		this.subtitleLabel.Text = text;

	}

	/// <summary>
	/// headerLabel sits in the page header band, so this text repeats at the top of every page.
	/// </summary>
	public void SetHeader(string text)

	{

		this.headerLabel.Text = text;

	}

}
