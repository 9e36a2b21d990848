/*
 * Lays out a printable A4 report of voucher lines in four parts: a report header with title,
 * subtitle and note labels, a page header of column captions, a one-row detail table whose cells
 * bind to HEADER.* and DETAIL.* fields, and a report footer with two report-wide running sums.
 * InitializeComponent builds all bands and controls in one pass between BeginInit and EndInit, and
 * SetTitle and SetSubtitle then replace the placeholder header texts.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

public sealed class ItemListReport4 : DevExpress.XtraReports.UI.XtraReport
{
	private DevExpress.XtraReports.UI.DetailBand detailBand;
	private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
	private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
	private DevExpress.XtraReports.UI.XRTable detailTable;
	private DevExpress.XtraReports.UI.XRTableRow detailRow;
	private DevExpress.XtraReports.UI.XRTableCell dateCell;
	private DevExpress.XtraReports.UI.XRTableCell totalCell;
	private DevExpress.XtraReports.UI.XRTableCell amountCell;
	private DevExpress.XtraReports.UI.XRLabel voucherHeaderLabel;
	private DevExpress.XtraReports.UI.XRLabel chequeHeaderLabel;
	private DevExpress.XtraReports.UI.XRLabel amountHeaderLabel;
	private DevExpress.XtraReports.UI.XRLabel totalHeaderLabel;
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
	private DevExpress.XtraReports.UI.XRLabel titleLabel;
	private DevExpress.XtraReports.UI.XRLabel subtitleLabel;
	private DevExpress.XtraReports.UI.XRLabel noteLabel;
	private DevExpress.XtraReports.UI.XRTableCell chequeCell;
	private DevExpress.XtraReports.UI.XRTableCell voucherCell;
	private DevExpress.XtraReports.UI.XRLabel dateHeaderLabel;
	private DevExpress.XtraReports.UI.XRLabel areaHeaderLabel;
	private DevExpress.XtraReports.UI.XRLabel bankHeaderLabel;
	private DevExpress.XtraReports.UI.XRTableCell areaCell;
	private DevExpress.XtraReports.UI.XRTableCell bankCell;
	private DevExpress.XtraReports.UI.XRLabel amountSumLabel;
	private DevExpress.XtraReports.UI.XRLabel totalSumLabel;
	private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
	private System.ComponentModel.Container components = null;
	public ItemListReport4()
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
	/// The detail cell widths 104+73+73+156+151+120+120 add up to the table width of 797. The table
	/// sits at x=5, so each caption and footer sum is placed at 5 plus its cell's x to line up with
	/// it: the date caption is at 109 = 5 + 104, and the amount sum is at 562 = 5 + 557.
	/// </summary>
	private void InitializeComponent()
	{
		DevExpress.XtraReports.UI.XRSummary amountSummary = new DevExpress.XtraReports.UI.XRSummary();
		DevExpress.XtraReports.UI.XRSummary totalSummary = new DevExpress.XtraReports.UI.XRSummary();
		this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
		this.detailTable = new DevExpress.XtraReports.UI.XRTable();
		this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
		this.voucherCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.dateCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.areaCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.bankCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.chequeCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.amountCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.totalCell = new DevExpress.XtraReports.UI.XRTableCell();
		this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
		this.noteLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
		this.bankHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.areaHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.dateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.totalHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.amountHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.chequeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.voucherHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
		this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.amountSumLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.totalSumLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
		((System.ComponentModel.ISupportInitialize)this.detailTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)this).BeginInit();
		this.detailBand.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
		this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
		{
			this.detailTable
		});
		this.detailBand.Height = 21;
		this.detailBand.Name = "Detail";
		this.detailBand.ParentStyleUsing.UseBorders = false;
		this.detailTable.Location = new System.Drawing.Point(5, 0);
		this.detailTable.Name = "XT_DETAIL";
		this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
		{
			this.detailRow
		});
		this.detailTable.Size = new System.Drawing.Size(797, 21);
		this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
		{
			this.voucherCell,
			this.dateCell,
			this.areaCell,
			this.bankCell,
			this.chequeCell,
			this.amountCell,
			this.totalCell
		});
		this.detailRow.Font = new System.Drawing.Font("Arial", 8f);
		this.detailRow.Name = "XTR_DETAIL";
		this.detailRow.ParentStyleUsing.UseBorders = false;
		this.detailRow.ParentStyleUsing.UseFont = false;
		this.detailRow.Size = new System.Drawing.Size(797, 21);
		this.voucherCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.voucherCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "HEADER.NO_VOUCHER")
		});
		this.voucherCell.Location = new System.Drawing.Point(0, 0);
		this.voucherCell.Name = "XtrNoVoucher";
		this.voucherCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.voucherCell.ParentStyleUsing.UseBorders = false;
		this.voucherCell.Size = new System.Drawing.Size(104, 21);
		this.voucherCell.Text = "XtrNoVoucher";
		this.voucherCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		this.dateCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.dateCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "HEADER.TANGGAL", "{0:dd/MM/yyyy}")
		});
		this.dateCell.Location = new System.Drawing.Point(104, 0);
		this.dateCell.Name = "XtrTanggal";
		this.dateCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.dateCell.ParentStyleUsing.UseBorders = false;
		this.dateCell.Size = new System.Drawing.Size(73, 21);
		this.dateCell.Text = "XtrTanggal";
		this.dateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.areaCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.areaCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "DETAIL.KODE_SUBS")
		});
		this.areaCell.Location = new System.Drawing.Point(177, 0);
		this.areaCell.Name = "XtrKodeArea";
		this.areaCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.areaCell.ParentStyleUsing.UseBorders = false;
		this.areaCell.Size = new System.Drawing.Size(73, 21);
		this.areaCell.Text = "XtrKodeArea";
		this.areaCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		this.bankCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.bankCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "HEADER.BANK_NAME")
		});
		this.bankCell.Location = new System.Drawing.Point(250, 0);
		this.bankCell.Name = "XtrNamaBank";
		this.bankCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.bankCell.ParentStyleUsing.UseBorders = false;
		this.bankCell.Size = new System.Drawing.Size(156, 21);
		this.bankCell.Text = "XtrNamaBank";
		this.bankCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		this.chequeCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.chequeCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "HEADER.CHECK_NO")
		});
		this.chequeCell.Location = new System.Drawing.Point(406, 0);
		this.chequeCell.Name = "XtrNoCek";
		this.chequeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.chequeCell.ParentStyleUsing.UseBorders = false;
		this.chequeCell.Size = new System.Drawing.Size(151, 21);
		this.chequeCell.Text = "XtrNoCek";
		this.chequeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		this.amountCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.amountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "DETAIL.JUMLAH", "{0:n2}")
		});
		this.amountCell.Location = new System.Drawing.Point(557, 0);
		this.amountCell.Name = "XtrJumlah";
		this.amountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.amountCell.ParentStyleUsing.UseBorders = false;
		this.amountCell.Size = new System.Drawing.Size(120, 21);
		this.amountCell.Text = "XtrJumlah";
		this.amountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.totalCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)
			| DevExpress.XtraPrinting.BorderSide.Right)));
		this.totalCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "HEADER.TOTAL", "{0:n2}")
		});
		this.totalCell.Location = new System.Drawing.Point(677, 0);
		this.totalCell.Name = "XtrJumlah_final";
		this.totalCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.totalCell.ParentStyleUsing.UseBorders = false;
		this.totalCell.Size = new System.Drawing.Size(120, 21);
		this.totalCell.Text = "XtrJumlah_final";
		this.totalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
		{
			this.totalHeaderLabel,
			this.amountHeaderLabel,
			this.chequeHeaderLabel,
			this.voucherHeaderLabel,
			this.bankHeaderLabel,
			this.areaHeaderLabel,
			this.dateHeaderLabel
		});
		this.pageHeaderBand.Height = 31;
		this.pageHeaderBand.Name = "XPGH_GRID";
		this.noteLabel.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
		this.noteLabel.Location = new System.Drawing.Point(0, 25);
		this.noteLabel.Name = "XTR_NOTE";
		this.noteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.noteLabel.ParentStyleUsing.UseFont = false;
		this.noteLabel.Size = new System.Drawing.Size(807, 21);
		this.noteLabel.Text = "xtrNote";
		this.noteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.pageFooterBand.Height = 1;
		this.pageFooterBand.Name = "PageFooter";
		this.bankHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.bankHeaderLabel.Location = new System.Drawing.Point(255, 5);
		this.bankHeaderLabel.Name = "XTR_NAMA_BANK";
		this.bankHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.bankHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.bankHeaderLabel.Size = new System.Drawing.Size(156, 26);
		this.bankHeaderLabel.Text = "NAMA BANK";
		this.bankHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.areaHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.areaHeaderLabel.Location = new System.Drawing.Point(182, 5);
		this.areaHeaderLabel.Name = "Xtr_kode";
		this.areaHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.areaHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.areaHeaderLabel.Size = new System.Drawing.Size(73, 26);
		this.areaHeaderLabel.Text = "KODE AREA";
		this.areaHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.dateHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.dateHeaderLabel.Location = new System.Drawing.Point(109, 5);
		this.dateHeaderLabel.Name = "XTR_TGL";
		this.dateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.dateHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.dateHeaderLabel.Size = new System.Drawing.Size(73, 26);
		this.dateHeaderLabel.Text = "TANGGAL";
		this.dateHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.totalHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.totalHeaderLabel.Location = new System.Drawing.Point(682, 5);
		this.totalHeaderLabel.Name = "XTR_01";
		this.totalHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.totalHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.totalHeaderLabel.Size = new System.Drawing.Size(120, 26);
		this.totalHeaderLabel.Text = "JUMLAH";
		this.totalHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.amountHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.amountHeaderLabel.Location = new System.Drawing.Point(562, 5);
		this.amountHeaderLabel.Name = "XTR_02";
		this.amountHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.amountHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.amountHeaderLabel.Size = new System.Drawing.Size(120, 26);
		this.amountHeaderLabel.Text = "JUMLAH";
		this.amountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.chequeHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.chequeHeaderLabel.Location = new System.Drawing.Point(411, 5);
		this.chequeHeaderLabel.Name = "XTR_TO_02";
		this.chequeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.chequeHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.chequeHeaderLabel.Size = new System.Drawing.Size(151, 26);
		this.chequeHeaderLabel.Text = "NO CHEQUE";
		this.chequeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.voucherHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.voucherHeaderLabel.Location = new System.Drawing.Point(5, 5);
		this.voucherHeaderLabel.Name = "XTR_TO_01";
		this.voucherHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.voucherHeaderLabel.ParentStyleUsing.UseBorders = false;
		this.voucherHeaderLabel.Size = new System.Drawing.Size(104, 26);
		this.voucherHeaderLabel.Text = "NO VOUCHER";
		this.voucherHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
		{
			this.subtitleLabel,
			this.titleLabel,
			this.noteLabel
		});
		this.reportHeaderBand.Height = 86;
		this.reportHeaderBand.Name = "XPGH";
		this.subtitleLabel.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
		this.subtitleLabel.Location = new System.Drawing.Point(0, 47);
		this.subtitleLabel.Name = "XTRH_INFO2";
		this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.subtitleLabel.ParentStyleUsing.UseFont = false;
		this.subtitleLabel.Size = new System.Drawing.Size(807, 21);
		this.subtitleLabel.Text = "xtrNote";
		this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.titleLabel.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
		this.titleLabel.Location = new System.Drawing.Point(0, 0);
		this.titleLabel.Name = "XTRH_INFO1";
		this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.titleLabel.ParentStyleUsing.UseFont = false;
		this.titleLabel.Size = new System.Drawing.Size(807, 21);
		this.titleLabel.Text = "XTRH_INFO1";
		this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.amountSumLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.amountSumLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "DETAIL.JUMLAH")
		});
		this.amountSumLabel.Location = new System.Drawing.Point(562, 0);
		this.amountSumLabel.Name = "XTRF_SUM02";
		this.amountSumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.amountSumLabel.ParentStyleUsing.UseBorders = false;
		this.amountSumLabel.Size = new System.Drawing.Size(120, 21);
		amountSummary.FormatString = "{0:n2}";
		amountSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
		this.amountSumLabel.Summary = amountSummary;
		this.amountSumLabel.Text = "XTRF_SUM02";
		this.amountSumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.totalSumLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)
			| DevExpress.XtraPrinting.BorderSide.Right)));
		this.totalSumLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
		{
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "HEADER.TOTAL")
		});
		this.totalSumLabel.Location = new System.Drawing.Point(682, 0);
		this.totalSumLabel.Name = "XTRF_SUM01";
		this.totalSumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.totalSumLabel.ParentStyleUsing.UseBorders = false;
		this.totalSumLabel.Size = new System.Drawing.Size(120, 21);
		totalSummary.FormatString = "{0:n2}";
		totalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
		this.totalSumLabel.Summary = totalSummary;
		this.totalSumLabel.Text = "XTRF_SUM01";
		this.totalSumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
		{
			this.totalSumLabel,
			this.amountSumLabel
		});
		this.reportFooterBand.Height = 22;
		this.reportFooterBand.Name = "XPGF";
		base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
		{
			this.detailBand,
			this.pageHeaderBand,
			this.pageFooterBand,
			this.reportHeaderBand,
			this.reportFooterBand
		});
		this.Font = new System.Drawing.Font("Arial", 8f);
		this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
		this.PageHeight = 1169;
		this.PageWidth = 827;
		this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		((System.ComponentModel.ISupportInitialize)this.detailTable).EndInit();
		((System.ComponentModel.ISupportInitialize)this).EndInit();
	}
	public void SetTitle(string title)
	{
		this.titleLabel.Text = title;
	}
	public void SetSubtitle(string subtitle)
	{
		this.subtitleLabel.Text = subtitle;
	}
}
