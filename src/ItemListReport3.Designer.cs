using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;

partial class ItemListReport3
{
	private DevExpress.XtraReports.UI.DetailBand detailBand;
	private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
	private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
	private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand;
	private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand;
	private DevExpress.XtraReports.UI.XRTable detailTable;
	private DevExpress.XtraReports.UI.XRTableRow detailRow;
	private DevExpress.XtraReports.UI.XRTableCell detailCell1;
	private DevExpress.XtraReports.UI.XRTableCell detailCell6;
	private DevExpress.XtraReports.UI.XRTableCell detailCell5;
	private DevExpress.XtraReports.UI.XRTableCell detailCell4;
	private DevExpress.XtraReports.UI.XRTableCell detailCell3;
	private DevExpress.XtraReports.UI.XRLabel headerLabel1;
	private DevExpress.XtraReports.UI.XRLabel headerLabel3;
	private DevExpress.XtraReports.UI.XRLabel headerLabel4;
	private DevExpress.XtraReports.UI.XRLabel headerLabel5;
	private DevExpress.XtraReports.UI.XRLabel headerLabel6;
	private DevExpress.XtraReports.UI.XRLabel groupLabel1;
	private DevExpress.XtraReports.UI.XRLabel groupLabel2;
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
	private DevExpress.XtraReports.UI.XRLabel titleLabel;
	private DevExpress.XtraReports.UI.XRLabel subtitleLabel;
	private DevExpress.XtraReports.UI.XRLabel captionLabel;
	private DevExpress.XtraReports.UI.XRLabel headerLabel2;
	private DevExpress.XtraReports.UI.XRTableCell detailCell2;
	private DevExpress.XtraReports.UI.XRLabel totalLabel1;
	private DevExpress.XtraReports.UI.XRLabel totalLabel2;
	private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
	private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
	private ReportDataSet reportDataSet;
	private System.ComponentModel.Container components;

	#region Designer generated code

	private void InitializeComponent()
	{
		DevExpress.XtraReports.UI.XRSummary xrsummary1 = new DevExpress.XtraReports.UI.XRSummary();
		DevExpress.XtraReports.UI.XRSummary xrsummary2 = new DevExpress.XtraReports.UI.XRSummary();
		this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
		this.detailTable = new DevExpress.XtraReports.UI.XRTable();
		this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
		this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
		this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
		this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
		this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
		this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
		this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
		this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
		this.captionLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
		this.groupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
		this.headerLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.groupLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.groupLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.headerLabel6 = new DevExpress.XtraReports.UI.XRLabel();
		this.headerLabel5 = new DevExpress.XtraReports.UI.XRLabel();
		this.headerLabel4 = new DevExpress.XtraReports.UI.XRLabel();
		this.headerLabel3 = new DevExpress.XtraReports.UI.XRLabel();
		this.headerLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.groupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
		this.totalLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.totalLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
		this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
		this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
		this.reportDataSet = new ReportDataSet();
		((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// detailBand
		// 
		this.detailBand.Borders = DevExpress.XtraPrinting.BorderSide.All;
		this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
		this.detailBand.HeightF = 16F;
		this.detailBand.Name = ResourceStrings.blt(1964415237);
		this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// detailTable
		// 
		this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
		this.detailTable.Name = ResourceStrings.blt(1964415240);
		this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
		this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
		this.detailTable.SizeF = new System.Drawing.SizeF(792F, 16F);
		this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// detailRow
		// 
		this.detailRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
		this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.detailCell6});
		this.detailRow.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 8F);
		this.detailRow.Name = ResourceStrings.blt(1964415215);
		this.detailRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
		this.detailRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		this.detailRow.Weight = 1D;
		// 
		// detailCell1
		// 
		this.detailCell1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.detailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415170), ResourceStrings.blt(1964415194))});
		this.detailCell1.Name = ResourceStrings.blt(1964415159);
		this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.detailCell1.Text = ResourceStrings.blt(1964415159);
		this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.detailCell1.Weight = 0.0845959595959596;
		// 
		// detailCell2
		// 
		this.detailCell2.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.detailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415104))});
		this.detailCell2.Name = ResourceStrings.blt(1964415076);
		this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.detailCell2.Text = ResourceStrings.blt(1964415076);
		this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		this.detailCell2.Weight = 0.12626262626262627;
		// 
		// detailCell3
		// 
		this.detailCell3.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.detailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415089))});
		this.detailCell3.Name = ResourceStrings.blt(1964415050);
		this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.detailCell3.Text = ResourceStrings.blt(1964415050);
		this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		this.detailCell3.Weight = 0.21717171717171718;
		// 
		// detailCell4
		// 
		this.detailCell4.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.detailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415015), ResourceStrings.blt(1964415037))});
		this.detailCell4.Name = ResourceStrings.blt(1964414990);
		this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.detailCell4.Text = ResourceStrings.blt(1964414990);
		this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.detailCell4.Weight = 0.17676767676767677;
		// 
		// detailCell5
		// 
		this.detailCell5.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.detailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415003), ResourceStrings.blt(1964415037))});
		this.detailCell5.Name = ResourceStrings.blt(1964417008);
		this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.detailCell5.Text = ResourceStrings.blt(1964417008);
		this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.detailCell5.Weight = 0.18434343434343434;
		// 
		// detailCell6
		// 
		this.detailCell6.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
		this.detailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964416973), ResourceStrings.blt(1964415037))});
		this.detailCell6.Name = ResourceStrings.blt(1964416987);
		this.detailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.detailCell6.Text = ResourceStrings.blt(1964416987);
		this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.detailCell6.Weight = 0.21085858585858586;
		// 
		// pageHeaderBand
		// 
		this.pageHeaderBand.HeightF = 0F;
		this.pageHeaderBand.Name = ResourceStrings.blt(1964416948);
		this.pageHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.pageHeaderBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// captionLabel
		// 
		this.captionLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12F, System.Drawing.FontStyle.Bold);
		this.captionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
		this.captionLabel.Name = ResourceStrings.blt(1964416903);
		this.captionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.captionLabel.SizeF = new System.Drawing.SizeF(802F, 21F);
		this.captionLabel.Text = ResourceStrings.blt(1964416917);
		this.captionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// pageFooterBand
		// 
		this.pageFooterBand.HeightF = 30F;
		this.pageFooterBand.Name = ResourceStrings.blt(1964416876);
		this.pageFooterBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.pageFooterBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// groupHeaderBand
		// 
		this.groupHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerLabel2,
            this.groupLabel2,
            this.groupLabel1,
            this.headerLabel6,
            this.headerLabel5,
            this.headerLabel4,
            this.headerLabel3,
            this.headerLabel1});
		this.groupHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(ResourceStrings.blt(1964388962), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
		this.groupHeaderBand.HeightF = 68F;
		this.groupHeaderBand.KeepTogether = true;
		this.groupHeaderBand.Name = ResourceStrings.blt(1964416895);
		this.groupHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.groupHeaderBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// headerLabel2
		// 
		this.headerLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.headerLabel2.LocationFloat = new DevExpress.Utils.PointFloat(73F, 26F);
		this.headerLabel2.Name = ResourceStrings.blt(1964416840);
		this.headerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.headerLabel2.SizeF = new System.Drawing.SizeF(99F, 42F);
		this.headerLabel2.Text = ResourceStrings.blt(1964416856);
		this.headerLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// groupLabel2
		// 
		this.groupLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964416821))});
		this.groupLabel2.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F, System.Drawing.FontStyle.Bold);
		this.groupLabel2.LocationFloat = new DevExpress.Utils.PointFloat(83F, 10F);
		this.groupLabel2.Name = ResourceStrings.blt(1964416768);
		this.groupLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.groupLabel2.SizeF = new System.Drawing.SizeF(250F, 16F);
		this.groupLabel2.Text = ResourceStrings.blt(1964416768);
		this.groupLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// groupLabel1
		// 
		this.groupLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964416784))});
		this.groupLabel1.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 9.75F, System.Drawing.FontStyle.Bold);
		this.groupLabel1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 10F);
		this.groupLabel1.Name = ResourceStrings.blt(1964416744);
		this.groupLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.groupLabel1.SizeF = new System.Drawing.SizeF(67F, 16F);
		this.groupLabel1.Text = ResourceStrings.blt(1964416744);
		this.groupLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// headerLabel6
		// 
		this.headerLabel6.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
		this.headerLabel6.LocationFloat = new DevExpress.Utils.PointFloat(630F, 26F);
		this.headerLabel6.Name = ResourceStrings.blt(1964416760);
		this.headerLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.headerLabel6.SizeF = new System.Drawing.SizeF(167F, 42F);
		this.headerLabel6.Text = ResourceStrings.blt(1964416713);
		this.headerLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// headerLabel5
		// 
		this.headerLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.headerLabel5.LocationFloat = new DevExpress.Utils.PointFloat(484F, 26F);
		this.headerLabel5.Name = ResourceStrings.blt(1964416733);
		this.headerLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.headerLabel5.SizeF = new System.Drawing.SizeF(146F, 42F);
		this.headerLabel5.Text = ResourceStrings.blt(1964416674);
		this.headerLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// headerLabel4
		// 
		this.headerLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.headerLabel4.LocationFloat = new DevExpress.Utils.PointFloat(344F, 26F);
		this.headerLabel4.Name = ResourceStrings.blt(1964416689);
		this.headerLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.headerLabel4.SizeF = new System.Drawing.SizeF(140F, 42F);
		this.headerLabel4.Text = ResourceStrings.blt(1964416646);
		this.headerLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// headerLabel3
		// 
		this.headerLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.headerLabel3.LocationFloat = new DevExpress.Utils.PointFloat(172F, 26F);
		this.headerLabel3.Name = ResourceStrings.blt(1964416650);
		this.headerLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.headerLabel3.SizeF = new System.Drawing.SizeF(172F, 42F);
		this.headerLabel3.Text = ResourceStrings.blt(1964416667);
		this.headerLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// headerLabel1
		// 
		this.headerLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.headerLabel1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 26F);
		this.headerLabel1.Name = ResourceStrings.blt(1964416618);
		this.headerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.headerLabel1.SizeF = new System.Drawing.SizeF(68F, 42F);
		this.headerLabel1.Text = ResourceStrings.blt(1964416635);
		this.headerLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// groupFooterBand
		// 
		this.groupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalLabel2,
            this.totalLabel1});
		this.groupFooterBand.HeightF = 23F;
		this.groupFooterBand.KeepTogether = true;
		this.groupFooterBand.Name = ResourceStrings.blt(1964416585);
		this.groupFooterBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.groupFooterBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// totalLabel2
		// 
		this.totalLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.totalLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415003))});
		this.totalLabel2.LocationFloat = new DevExpress.Utils.PointFloat(484F, 0F);
		this.totalLabel2.Name = ResourceStrings.blt(1964416602);
		this.totalLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.totalLabel2.SizeF = new System.Drawing.SizeF(147F, 21F);
		xrsummary1.FormatString = ResourceStrings.blt(1964416555);
		xrsummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
		this.totalLabel2.Summary = xrsummary1;
		this.totalLabel2.Text = ResourceStrings.blt(1964416602);
		this.totalLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		// 
		// totalLabel1
		// 
		this.totalLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
		this.totalLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ResourceStrings.blt(1964415225), this.reportDataSet, ResourceStrings.blt(1964415015))});
		this.totalLabel1.LocationFloat = new DevExpress.Utils.PointFloat(344F, 0F);
		this.totalLabel1.Name = ResourceStrings.blt(1964416575);
		this.totalLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.totalLabel1.SizeF = new System.Drawing.SizeF(140F, 21F);
		xrsummary2.FormatString = ResourceStrings.blt(1964416555);
		xrsummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
		this.totalLabel1.Summary = xrsummary2;
		this.totalLabel1.Text = ResourceStrings.blt(1964416575);
		this.totalLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		// 
		// reportHeaderBand
		// 
		this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subtitleLabel,
            this.titleLabel,
            this.captionLabel});
		this.reportHeaderBand.HeightF = 86F;
		this.reportHeaderBand.Name = ResourceStrings.blt(1964416524);
		this.reportHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.reportHeaderBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// subtitleLabel
		// 
		this.subtitleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 10F, System.Drawing.FontStyle.Bold);
		this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47F);
		this.subtitleLabel.Name = ResourceStrings.blt(1964416537);
		this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.subtitleLabel.SizeF = new System.Drawing.SizeF(802F, 21F);
		this.subtitleLabel.Text = ResourceStrings.blt(1964416917);
		this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// titleLabel
		// 
		this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 12F, System.Drawing.FontStyle.Bold);
		this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.titleLabel.Name = ResourceStrings.blt(1964416488);
		this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.titleLabel.SizeF = new System.Drawing.SizeF(802F, 21F);
		this.titleLabel.Text = ResourceStrings.blt(1964392407);
		this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		// 
		// topMarginBand
		// 
		this.topMarginBand.HeightF = 10F;
		this.topMarginBand.Name = ResourceStrings.blt(1964416455);
		// 
		// bottomMarginBand
		// 
		this.bottomMarginBand.HeightF = 10F;
		this.bottomMarginBand.Name = ResourceStrings.blt(1964416466);
		// 
		// reportDataSet
		// 
		this.reportDataSet.DataSetName = ResourceStrings.blt(1964419918);
		this.reportDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		// 
		// ItemListReport3
		// 
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.pageHeaderBand,
            this.pageFooterBand,
            this.groupHeaderBand,
            this.groupFooterBand,
            this.reportHeaderBand,
            this.topMarginBand,
            this.bottomMarginBand});
		this.Font = new System.Drawing.Font(ResourceStrings.blt(1964415257), 8F);
		this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
		this.PageHeight = 1169;
		this.PageWidth = 827;
		this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		this.Version = ResourceStrings.blt(1964416426);
		((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	}

	#endregion
}
