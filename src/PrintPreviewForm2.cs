/*
 * Shows a report of received quantities for a date range in a print preview. Loading the form sets
 * the range to the current calendar month. The print button runs ShowReport, which puts the query
 * text and two date parameters on the query builder, fetches a table, and binds it to a new
 * report. The preview's printing system is then taken from that report. Toolbar and menu items map
 * to printing-system commands and all start disabled.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class PrintPreviewForm2 : XtraForm
{
	private DataHelpers dataHelpers = new DataHelpers();
	private PrintBarManager printBarManager;
	private BarDockControl barDockControlTop;
	private BarDockControl barDockControlBottom;
	private BarDockControl barDockControlLeft;
	private BarDockControl barDockControlRight;
	private MultiplePagesControlContainer multiplePagesContainer;
	private ColorPopupControlContainer colorPopupContainer;
	private PrintPreviewRepositoryItemComboBox zoomComboBox;
	private PreviewBar previewBar;
	private PreviewBar statusBar;
	private PrintPreviewStaticItem statusModifiedItem;
	private PrintPreviewStaticItem statusReadyItem;
	private PrintPreviewStaticItem statusZoomItem;
	private PrintPreviewBarItem documentMapItem;
	private PrintPreviewBarItem findItem;
	private PrintPreviewBarItem customizeItem;
	private PrintPreviewBarItem printItem;
	private PrintPreviewBarItem printDirectItem;
	private PrintPreviewBarItem pageSetupItem;
	private PrintPreviewBarItem headerFooterItem;
	private PrintPreviewBarItem handToolItem;
	private PrintPreviewBarItem magnifierItem;
	private PrintPreviewBarItem zoomOutItem;
	private ZoomBarEditItem zoomEditItem;
	private PrintPreviewBarItem zoomInItem;
	private PrintPreviewBarItem firstPageItem;
	private PrintPreviewBarItem previousPageItem;
	private PrintPreviewBarItem nextPageItem;
	private PrintPreviewBarItem lastPageItem;
	private PrintPreviewBarItem multiplePagesItem;
	private PrintPreviewBarItem backgroundItem;
	private PrintPreviewBarItem watermarkItem;
	private PrintPreviewBarItem exportFileItem;
	private PrintPreviewBarItem sendFileItem;
	private PrintPreviewBarItem closePreviewItem;
	private PrintPreviewSubItem fileMenuItem;
	private PrintPreviewSubItem viewMenuItem;
	private PrintPreviewSubItem backgroundMenuItem;
	private PrintPreviewSubItem pageLayoutItem;
	private PrintPreviewBarItem pageLayoutFacingItem;
	private PrintPreviewBarItem pageLayoutContinuousItem;
	private BarToolbarsListItem toolbarsListItem;
	private PrintPreviewBarCheckItem exportPdfItem;
	private PrintPreviewBarCheckItem exportHtmItem;
	private PrintPreviewBarCheckItem exportMhtItem;
	private PrintPreviewBarCheckItem exportRtfItem;
	private PrintPreviewBarCheckItem exportXlsItem;
	private PrintPreviewBarCheckItem exportCsvItem;
	private PrintPreviewBarCheckItem exportTxtItem;
	private PrintPreviewBarCheckItem exportGraphicItem;
	private PrintPreviewBarCheckItem sendPdfItem;
	private PrintPreviewBarCheckItem sendMhtItem;
	private PrintPreviewBarCheckItem sendRtfItem;
	private PrintPreviewBarCheckItem sendXlsItem;
	private PrintPreviewBarCheckItem sendCsvItem;
	private PrintPreviewBarCheckItem sendTxtItem;
	private PrintPreviewBarCheckItem sendGraphicItem;
	private SimpleButton buttonClose;
	private PrintControl printControl;
	private PanelControl panelTop;
	private SimpleButton buttonPrint;
	private Panel panelRight;
	private Container components;
	private OleDbQueryBuilder queryBuilder;
	private AmountCalculator amountCalculator;
	private PeriodProvider periodProvider;
	private LabelControl labelDate;
	private SimpleButton buttonShow;
	private LabelControl labelTo;
	private DateEdit dateFrom;
	private DateEdit dateTo;
	private AppContext appContext;
	/// <summary>
	/// The helpers built here from the context are used only by ShowReport, so they need not exist
	/// during InitializeComponent.
	/// </summary>
	public PrintPreviewForm2(AppContext context)
	{
		this.InitializeComponent();
		this.appContext = context;
		this.queryBuilder = new OleDbQueryBuilder(context);
		this.amountCalculator = new AmountCalculator(context);
		this.periodProvider = new PeriodProvider(context);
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
	/// Builds the top panel, the preview toolbar, menus and status bar. The show button is hidden,
	/// so its help handler cannot be reached until Visible is changed.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm2));
		this.panelTop = new PanelControl();
		this.labelTo = new LabelControl();
		this.dateTo = new DateEdit();
		this.dateFrom = new DateEdit();
		this.buttonShow = new SimpleButton();
		this.labelDate = new LabelControl();
		this.panelRight = new Panel();
		this.buttonClose = new SimpleButton();
		this.buttonPrint = new SimpleButton();
		this.printBarManager = new PrintBarManager();
		this.previewBar = new PreviewBar();
		this.documentMapItem = new PrintPreviewBarItem();
		this.findItem = new PrintPreviewBarItem();
		this.customizeItem = new PrintPreviewBarItem();
		this.printItem = new PrintPreviewBarItem();
		this.printDirectItem = new PrintPreviewBarItem();
		this.pageSetupItem = new PrintPreviewBarItem();
		this.headerFooterItem = new PrintPreviewBarItem();
		this.handToolItem = new PrintPreviewBarItem();
		this.magnifierItem = new PrintPreviewBarItem();
		this.zoomOutItem = new PrintPreviewBarItem();
		this.zoomEditItem = new ZoomBarEditItem();
		this.zoomComboBox = new PrintPreviewRepositoryItemComboBox();
		this.zoomInItem = new PrintPreviewBarItem();
		this.firstPageItem = new PrintPreviewBarItem();
		this.previousPageItem = new PrintPreviewBarItem();
		this.nextPageItem = new PrintPreviewBarItem();
		this.lastPageItem = new PrintPreviewBarItem();
		this.multiplePagesItem = new PrintPreviewBarItem();
		this.multiplePagesContainer = new MultiplePagesControlContainer();
		this.backgroundItem = new PrintPreviewBarItem();
		this.colorPopupContainer = new ColorPopupControlContainer();
		this.watermarkItem = new PrintPreviewBarItem();
		this.exportFileItem = new PrintPreviewBarItem();
		this.sendFileItem = new PrintPreviewBarItem();
		this.closePreviewItem = new PrintPreviewBarItem();
		this.statusBar = new PreviewBar();
		this.statusModifiedItem = new PrintPreviewStaticItem();
		this.statusReadyItem = new PrintPreviewStaticItem();
		this.statusZoomItem = new PrintPreviewStaticItem();
		this.barDockControlTop = new BarDockControl();
		this.barDockControlBottom = new BarDockControl();
		this.barDockControlLeft = new BarDockControl();
		this.barDockControlRight = new BarDockControl();
		this.fileMenuItem = new PrintPreviewSubItem();
		this.viewMenuItem = new PrintPreviewSubItem();
		this.pageLayoutItem = new PrintPreviewSubItem();
		this.pageLayoutFacingItem = new PrintPreviewBarItem();
		this.pageLayoutContinuousItem = new PrintPreviewBarItem();
		this.toolbarsListItem = new BarToolbarsListItem();
		this.backgroundMenuItem = new PrintPreviewSubItem();
		this.exportPdfItem = new PrintPreviewBarCheckItem();
		this.exportHtmItem = new PrintPreviewBarCheckItem();
		this.exportMhtItem = new PrintPreviewBarCheckItem();
		this.exportRtfItem = new PrintPreviewBarCheckItem();
		this.exportXlsItem = new PrintPreviewBarCheckItem();
		this.exportCsvItem = new PrintPreviewBarCheckItem();
		this.exportTxtItem = new PrintPreviewBarCheckItem();
		this.exportGraphicItem = new PrintPreviewBarCheckItem();
		this.sendPdfItem = new PrintPreviewBarCheckItem();
		this.sendMhtItem = new PrintPreviewBarCheckItem();
		this.sendRtfItem = new PrintPreviewBarCheckItem();
		this.sendXlsItem = new PrintPreviewBarCheckItem();
		this.sendCsvItem = new PrintPreviewBarCheckItem();
		this.sendTxtItem = new PrintPreviewBarCheckItem();
		this.sendGraphicItem = new PrintPreviewBarCheckItem();
		this.printControl = new PrintControl();
		((System.ComponentModel.ISupportInitialize)this.panelTop).BeginInit();
		this.panelTop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dateTo.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dateTo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dateFrom.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dateFrom.Properties).BeginInit();
		this.panelRight.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.printBarManager).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.zoomComboBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.multiplePagesContainer).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.colorPopupContainer).BeginInit();
		base.SuspendLayout();
		this.panelTop.BorderStyle = BorderStyles.NoBorder;
		this.panelTop.Controls.Add(this.labelTo);
		this.panelTop.Controls.Add(this.dateTo);
		this.panelTop.Controls.Add(this.dateFrom);
		this.panelTop.Controls.Add(this.buttonShow);
		this.panelTop.Controls.Add(this.labelDate);
		this.panelTop.Controls.Add(this.panelRight);
		this.panelTop.Controls.Add(this.buttonPrint);
		this.panelTop.Dock = DockStyle.Top;
		this.panelTop.Location = new Point(0, 26);
		this.panelTop.Name = "panelControl1";
		this.panelTop.Size = new Size(694, 46);
		this.panelTop.TabIndex = 3;
		this.labelTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.labelTo.Location = new Point(192, 18);
		this.labelTo.Name = "xrLabel_DariTgl";
		this.labelTo.Size = new Size(15, 13);
		this.labelTo.TabIndex = 51;
		this.labelTo.Text = "S.D";
		this.dateTo.EditValue = null;
		this.dateTo.Location = new Point(216, 15);
		this.dateTo.Name = "xrLabel_SampaiTgl";
		this.dateTo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateTo.Size = new Size(100, 20);
		this.dateTo.TabIndex = 1;
		this.dateFrom.EditValue = null;
		this.dateFrom.Location = new Point(84, 15);
		this.dateFrom.Name = "xrLabel_DariTgll";
		this.dateFrom.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateFrom.Size = new Size(100, 20);
		this.dateFrom.TabIndex = 0;
		this.buttonShow.Image = (Image)componentResourceManager.GetObject("cmdTampil.Image");
		this.buttonShow.Location = new Point(426, 12);
		this.buttonShow.Name = "cmdTampil";
		this.buttonShow.Size = new Size(72, 25);
		this.buttonShow.TabIndex = 3;
		this.buttonShow.Text = "&Tampil";
		this.buttonShow.Visible = false;
		this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
		this.labelDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.labelDate.Location = new Point(12, 17);
		this.labelDate.Name = "xrLabel5";
		this.labelDate.Size = new Size(45, 13);
		this.labelDate.TabIndex = 21;
		this.labelDate.Text = "Tanggal :";
		this.panelRight.Controls.Add(this.buttonClose);
		this.panelRight.Dock = DockStyle.Right;
		this.panelRight.Location = new Point(610, 0);
		this.panelRight.Name = "panel1";
		this.panelRight.Size = new Size(84, 46);
		this.panelRight.TabIndex = 19;
		this.buttonClose.Image = (Image)componentResourceManager.GetObject("cmdKeluar.Image");
		this.buttonClose.Location = new Point(6, 12);
		this.buttonClose.Name = "cmdKeluar";
		this.buttonClose.Size = new Size(72, 24);
		this.buttonClose.TabIndex = 18;
		this.buttonClose.Text = "&Keluar";
		this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
		this.buttonPrint.Image = (Image)componentResourceManager.GetObject("cmdPrint.Image");
		this.buttonPrint.Location = new Point(324, 12);
		this.buttonPrint.Name = "cmdPrint";
		this.buttonPrint.Size = new Size(72, 24);
		this.buttonPrint.TabIndex = 2;
		this.buttonPrint.Text = "&Print";
		this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
		this.printBarManager.Bars.AddRange(new Bar[]
		{
			this.previewBar,
			this.statusBar
		});
		this.printBarManager.DockControls.Add(this.barDockControlTop);
		this.printBarManager.DockControls.Add(this.barDockControlBottom);
		this.printBarManager.DockControls.Add(this.barDockControlLeft);
		this.printBarManager.DockControls.Add(this.barDockControlRight);
		this.printBarManager.Form = this;
		this.printBarManager.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("PrintBarManager1.ImageStream");
		this.printBarManager.Items.AddRange(new BarItem[]
		{
			this.backgroundItem,
			this.statusModifiedItem,
			this.statusReadyItem,
			this.statusZoomItem,
			this.documentMapItem,
			this.findItem,
			this.customizeItem,
			this.printItem,
			this.printDirectItem,
			this.pageSetupItem,
			this.headerFooterItem,
			this.handToolItem,
			this.magnifierItem,
			this.zoomOutItem,
			this.zoomEditItem,
			this.zoomInItem,
			this.firstPageItem,
			this.previousPageItem,
			this.nextPageItem,
			this.lastPageItem,
			this.multiplePagesItem,
			this.watermarkItem,
			this.exportFileItem,
			this.sendFileItem,
			this.closePreviewItem,
			this.fileMenuItem,
			this.viewMenuItem,
			this.backgroundMenuItem,
			this.pageLayoutItem,
			this.pageLayoutFacingItem,
			this.pageLayoutContinuousItem,
			this.toolbarsListItem,
			this.exportPdfItem,
			this.exportHtmItem,
			this.exportMhtItem,
			this.exportRtfItem,
			this.exportXlsItem,
			this.exportCsvItem,
			this.exportTxtItem,
			this.exportGraphicItem,
			this.sendPdfItem,
			this.sendMhtItem,
			this.sendRtfItem,
			this.sendXlsItem,
			this.sendCsvItem,
			this.sendTxtItem,
			this.sendGraphicItem
		});
		this.printBarManager.MaxItemId = 47;
		this.printBarManager.PreviewBar = this.previewBar;
		this.printBarManager.PrintControl = this.printControl;
		this.printBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
		{
			this.zoomComboBox
		});
		this.printBarManager.StatusBar = this.statusBar;
		this.previewBar.BarName = "Preview";
		this.previewBar.DockCol = 0;
		this.previewBar.DockRow = 0;
		this.previewBar.DockStyle = BarDockStyle.Top;
		this.previewBar.LinksPersistInfo.AddRange(new LinkPersistInfo[]
		{
			new LinkPersistInfo(this.documentMapItem),
			new LinkPersistInfo(this.findItem),
			new LinkPersistInfo(this.customizeItem, true),
			new LinkPersistInfo(this.printItem, true),
			new LinkPersistInfo(this.printDirectItem),
			new LinkPersistInfo(this.pageSetupItem),
			new LinkPersistInfo(this.headerFooterItem),
			new LinkPersistInfo(this.handToolItem, true),
			new LinkPersistInfo(this.magnifierItem),
			new LinkPersistInfo(this.zoomOutItem, true),
			new LinkPersistInfo(this.zoomEditItem),
			new LinkPersistInfo(this.zoomInItem),
			new LinkPersistInfo(this.firstPageItem, true),
			new LinkPersistInfo(this.previousPageItem),
			new LinkPersistInfo(this.nextPageItem),
			new LinkPersistInfo(this.lastPageItem),
			new LinkPersistInfo(this.multiplePagesItem, true),
			new LinkPersistInfo(this.backgroundItem),
			new LinkPersistInfo(this.watermarkItem),
			new LinkPersistInfo(this.exportFileItem, true),
			new LinkPersistInfo(this.sendFileItem),
			new LinkPersistInfo(this.closePreviewItem, true)
		});
		this.previewBar.Text = "Preview";
		this.documentMapItem.ButtonStyle = BarButtonStyle.Check;
		this.documentMapItem.Caption = "Document Map";
		this.documentMapItem.Command = PrintingSystemCommand.DocumentMap;
		this.documentMapItem.Enabled = false;
		this.documentMapItem.Hint = "Document Map";
		this.documentMapItem.Id = 3;
		this.documentMapItem.ImageIndex = 19;
		this.documentMapItem.Name = "pbiMultiplePage";
		this.findItem.Caption = "Find...";
		this.findItem.Command = PrintingSystemCommand.Find;
		this.findItem.Enabled = false;
		this.findItem.Hint = "Find...";
		this.findItem.Id = 4;
		this.findItem.ImageIndex = 20;
		this.findItem.Name = "pbiZoomOut";
		this.findItem.Visibility = BarItemVisibility.OnlyInCustomizing;
		this.customizeItem.ButtonStyle = BarButtonStyle.Check;
		this.customizeItem.Caption = "Customize";
		this.customizeItem.Command = PrintingSystemCommand.Customize;
		this.customizeItem.Enabled = false;
		this.customizeItem.Hint = "Customize";
		this.customizeItem.Id = 5;
		this.customizeItem.ImageIndex = 14;
		this.customizeItem.Name = "pbiContinuous";
		this.customizeItem.Visibility = BarItemVisibility.OnlyInCustomizing;
		this.printItem.ButtonStyle = BarButtonStyle.Check;
		this.printItem.Caption = "&Print...";
		this.printItem.Command = PrintingSystemCommand.Print;
		this.printItem.Enabled = false;
		this.printItem.Hint = "Print";
		this.printItem.Id = 6;
		this.printItem.ImageIndex = 0;
		this.printItem.Name = "pbiWatermark";
		this.printDirectItem.Caption = "P&rint";
		this.printDirectItem.Command = PrintingSystemCommand.PrintDirect;
		this.printDirectItem.Enabled = false;
		this.printDirectItem.Hint = "Print Direct";
		this.printDirectItem.Id = 7;
		this.printDirectItem.ImageIndex = 1;
		this.printDirectItem.Name = "pbiPageSetup";
		this.pageSetupItem.ButtonStyle = BarButtonStyle.Check;
		this.pageSetupItem.Caption = "Page Set&up...";
		this.pageSetupItem.Command = PrintingSystemCommand.PageSetup;
		this.pageSetupItem.Enabled = false;
		this.pageSetupItem.Hint = "Page Setup";
		this.pageSetupItem.Id = 8;
		this.pageSetupItem.ImageIndex = 2;
		this.pageSetupItem.Name = "pbiFullScreen";
		this.headerFooterItem.Caption = "Header and Footer";
		this.headerFooterItem.Command = PrintingSystemCommand.EditPageHF;
		this.headerFooterItem.Enabled = false;
		this.headerFooterItem.Hint = "Header and Footer";
		this.headerFooterItem.Id = 9;
		this.headerFooterItem.ImageIndex = 15;
		this.headerFooterItem.Name = "pbiOptions";
		this.headerFooterItem.Visibility = BarItemVisibility.OnlyInCustomizing;
		this.handToolItem.ButtonStyle = BarButtonStyle.Check;
		this.handToolItem.Caption = "Hand Tool";
		this.handToolItem.Command = PrintingSystemCommand.HandTool;
		this.handToolItem.Enabled = false;
		this.handToolItem.Hint = "Hand Tool";
		this.handToolItem.Id = 10;
		this.handToolItem.ImageIndex = 16;
		this.handToolItem.Name = "pbiMargins";
		this.magnifierItem.ButtonStyle = BarButtonStyle.Check;
		this.magnifierItem.Caption = "Magnifier";
		this.magnifierItem.Command = PrintingSystemCommand.Magnifier;
		this.magnifierItem.Enabled = false;
		this.magnifierItem.Hint = "Magnifier";
		this.magnifierItem.Id = 11;
		this.magnifierItem.ImageIndex = 3;
		this.magnifierItem.Name = "pbiFind";
		this.zoomOutItem.Caption = "Zoom Out";
		this.zoomOutItem.Command = PrintingSystemCommand.ZoomOut;
		this.zoomOutItem.Enabled = false;
		this.zoomOutItem.Hint = "Zoom Out";
		this.zoomOutItem.Id = 12;
		this.zoomOutItem.ImageIndex = 5;
		this.zoomOutItem.Name = "pbiColor";
		this.zoomEditItem.Caption = "Zoo&m";
		this.zoomEditItem.Edit = this.zoomComboBox;
		this.zoomEditItem.EditValue = "75%";
		this.zoomEditItem.Enabled = false;
		this.zoomEditItem.Hint = "Zoom";
		this.zoomEditItem.Id = 13;
		this.zoomEditItem.Name = "pbiZoom";
		this.zoomEditItem.Width = 70;
		this.zoomComboBox.AutoComplete = false;
		this.zoomComboBox.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.zoomComboBox.DropDownRows = 11;
		this.zoomComboBox.Name = "repositoryItemComboBox1";
		this.zoomInItem.Caption = "Zoom In";
		this.zoomInItem.Command = PrintingSystemCommand.ZoomIn;
		this.zoomInItem.Enabled = false;
		this.zoomInItem.Hint = "Zoom In";
		this.zoomInItem.Id = 14;
		this.zoomInItem.ImageIndex = 4;
		this.zoomInItem.Name = "pbiZoomDialog";
		this.firstPageItem.Caption = "First Page";
		this.firstPageItem.Command = PrintingSystemCommand.ShowFirstPage;
		this.firstPageItem.Enabled = false;
		this.firstPageItem.Hint = "First Page";
		this.firstPageItem.Id = 15;
		this.firstPageItem.ImageIndex = 7;
		this.firstPageItem.Name = "pbiFirstPage";
		this.previousPageItem.Caption = "Pre&vious Page";
		this.previousPageItem.Command = PrintingSystemCommand.ShowPrevPage;
		this.previousPageItem.Enabled = false;
		this.previousPageItem.Hint = "Previous Page";
		this.previousPageItem.Id = 16;
		this.previousPageItem.ImageIndex = 8;
		this.previousPageItem.Name = "pbiPrevPage";
		this.nextPageItem.Caption = "&Next Page";
		this.nextPageItem.Command = PrintingSystemCommand.ShowNextPage;
		this.nextPageItem.Enabled = false;
		this.nextPageItem.Hint = "Next Page";
		this.nextPageItem.Id = 17;
		this.nextPageItem.ImageIndex = 9;
		this.nextPageItem.Name = "pbiNextPage";
		this.lastPageItem.Caption = "Last Page";
		this.lastPageItem.Command = PrintingSystemCommand.ShowLastPage;
		this.lastPageItem.Enabled = false;
		this.lastPageItem.Hint = "Last Page";
		this.lastPageItem.Id = 18;
		this.lastPageItem.ImageIndex = 10;
		this.lastPageItem.Name = "pbiLastPage";
		this.multiplePagesItem.ActAsDropDown = true;
		this.multiplePagesItem.ButtonStyle = BarButtonStyle.DropDown;
		this.multiplePagesItem.Caption = "Multiple Pages";
		this.multiplePagesItem.Command = PrintingSystemCommand.MultiplePages;
		this.multiplePagesItem.DropDownControl = this.multiplePagesContainer;
		this.multiplePagesItem.Enabled = false;
		this.multiplePagesItem.Hint = "Multiple Pages";
		this.multiplePagesItem.Id = 19;
		this.multiplePagesItem.ImageIndex = 11;
		this.multiplePagesItem.Name = "pbiMultiplePages";
		this.multiplePagesContainer.BorderStyle = BorderStyles.NoBorder;
		this.multiplePagesContainer.Location = new Point(0, 0);
		this.multiplePagesContainer.Manager = this.printBarManager;
		this.multiplePagesContainer.Name = "multiplePagesControlContainer1";
		this.multiplePagesContainer.Size = new Size(0, 0);
		this.multiplePagesContainer.TabIndex = 0;
		this.multiplePagesContainer.Visible = false;
		this.backgroundItem.ActAsDropDown = true;
		this.backgroundItem.ButtonStyle = BarButtonStyle.DropDown;
		this.backgroundItem.Caption = "Background";
		this.backgroundItem.Command = PrintingSystemCommand.FillBackground;
		this.backgroundItem.DropDownControl = this.colorPopupContainer;
		this.backgroundItem.Enabled = false;
		this.backgroundItem.Hint = "Background";
		this.backgroundItem.Id = 20;
		this.backgroundItem.ImageIndex = 12;
		this.backgroundItem.Name = "pbiBackground";
		this.colorPopupContainer.BorderStyle = BorderStyles.NoBorder;
		this.colorPopupContainer.DrawColorRectangle = false;
		this.colorPopupContainer.Item = this.backgroundItem;
		this.colorPopupContainer.Location = new Point(0, 0);
		this.colorPopupContainer.Manager = this.printBarManager;
		this.colorPopupContainer.Name = "colorPopupControlContainer1";
		this.colorPopupContainer.ResultColor = Color.Empty;
		this.colorPopupContainer.Size = new Size(188, 223);
		this.colorPopupContainer.TabIndex = 0;
		this.colorPopupContainer.Visible = false;
		this.watermarkItem.Caption = "Watermark...";
		this.watermarkItem.Command = PrintingSystemCommand.Watermark;
		this.watermarkItem.Enabled = false;
		this.watermarkItem.Hint = "Watermark";
		this.watermarkItem.Id = 21;
		this.watermarkItem.ImageIndex = 21;
		this.watermarkItem.Name = "pbiExportFile";
		this.exportFileItem.ButtonStyle = BarButtonStyle.DropDown;
		this.exportFileItem.Caption = "Export...";
		this.exportFileItem.Command = PrintingSystemCommand.ExportFile;
		this.exportFileItem.Enabled = false;
		this.exportFileItem.Hint = "Export...";
		this.exportFileItem.Id = 22;
		this.exportFileItem.ImageIndex = 18;
		this.exportFileItem.Name = "pbiPrint";
		this.sendFileItem.ButtonStyle = BarButtonStyle.DropDown;
		this.sendFileItem.Caption = "Send via E-Mail...";
		this.sendFileItem.Command = PrintingSystemCommand.SendFile;
		this.sendFileItem.Enabled = false;
		this.sendFileItem.Hint = "Send via E-Mail...";
		this.sendFileItem.Id = 23;
		this.sendFileItem.ImageIndex = 17;
		this.sendFileItem.Name = "pbiPrintDirect";
		this.closePreviewItem.Caption = "Close";
		this.closePreviewItem.Command = PrintingSystemCommand.ClosePreview;
		this.closePreviewItem.Enabled = false;
		this.closePreviewItem.Hint = "Close Preview";
		this.closePreviewItem.Id = 24;
		this.closePreviewItem.ImageIndex = 13;
		this.closePreviewItem.Name = "pbiCustomize";
		this.statusBar.BarName = "Status bar";
		this.statusBar.CanDockStyle = BarCanDockStyle.Bottom;
		this.statusBar.DockCol = 0;
		this.statusBar.DockRow = 0;
		this.statusBar.DockStyle = BarDockStyle.Bottom;
		this.statusBar.LinksPersistInfo.AddRange(new LinkPersistInfo[]
		{
			new LinkPersistInfo(this.statusModifiedItem),
			new LinkPersistInfo(this.statusReadyItem),
			new LinkPersistInfo(this.statusZoomItem)
		});
		this.statusBar.OptionsBar.AllowQuickCustomization = false;
		this.statusBar.OptionsBar.DrawDragBorder = false;
		this.statusBar.OptionsBar.UseWholeRow = true;
		this.statusBar.Text = "Status bar";
		this.statusModifiedItem.AutoSize = BarStaticItemSize.Spring;
		this.statusModifiedItem.Caption = "Document Modified";
		this.statusModifiedItem.Id = 0;
		this.statusModifiedItem.LeftIndent = 1;
		this.statusModifiedItem.Name = "pbiModified";
		this.statusModifiedItem.RightIndent = 1;
		this.statusModifiedItem.TextAlignment = StringAlignment.Near;
		this.statusModifiedItem.Type = "Modified";
		this.statusModifiedItem.Width = 200;
		this.statusReadyItem.AutoSize = BarStaticItemSize.Spring;
		this.statusReadyItem.Caption = "Ready";
		this.statusReadyItem.Id = 1;
		this.statusReadyItem.LeftIndent = 1;
		this.statusReadyItem.Name = "pbiReady";
		this.statusReadyItem.RightIndent = 1;
		this.statusReadyItem.TextAlignment = StringAlignment.Near;
		this.statusReadyItem.Type = "Status";
		this.statusReadyItem.Width = 200;
		this.statusZoomItem.AutoSize = BarStaticItemSize.Spring;
		this.statusZoomItem.Caption = "100%";
		this.statusZoomItem.Id = 2;
		this.statusZoomItem.LeftIndent = 1;
		this.statusZoomItem.Name = "pbiZoom";
		this.statusZoomItem.RightIndent = 1;
		this.statusZoomItem.TextAlignment = StringAlignment.Near;
		this.statusZoomItem.Type = "Zoom";
		this.statusZoomItem.Width = 200;
		this.barDockControlTop.CausesValidation = false;
		this.barDockControlTop.Dock = DockStyle.Top;
		this.barDockControlTop.Location = new Point(0, 0);
		this.barDockControlTop.Size = new Size(694, 26);
		this.barDockControlBottom.CausesValidation = false;
		this.barDockControlBottom.Dock = DockStyle.Bottom;
		this.barDockControlBottom.Location = new Point(0, 436);
		this.barDockControlBottom.Size = new Size(694, 28);
		this.barDockControlLeft.CausesValidation = false;
		this.barDockControlLeft.Dock = DockStyle.Left;
		this.barDockControlLeft.Location = new Point(0, 26);
		this.barDockControlLeft.Size = new Size(0, 410);
		this.barDockControlRight.CausesValidation = false;
		this.barDockControlRight.Dock = DockStyle.Right;
		this.barDockControlRight.Location = new Point(694, 26);
		this.barDockControlRight.Size = new Size(0, 410);
		this.fileMenuItem.Caption = "&File";
		this.fileMenuItem.Command = PrintingSystemCommand.File;
		this.fileMenuItem.Id = 25;
		this.fileMenuItem.LinksPersistInfo.AddRange(new LinkPersistInfo[]
		{
			new LinkPersistInfo(this.pageSetupItem),
			new LinkPersistInfo(this.printItem),
			new LinkPersistInfo(this.printDirectItem),
			new LinkPersistInfo(this.exportFileItem, true),
			new LinkPersistInfo(this.sendFileItem),
			new LinkPersistInfo(this.closePreviewItem, true)
		});
		this.fileMenuItem.Name = "pbiFileMenu";
		this.viewMenuItem.Caption = "&View";
		this.viewMenuItem.Command = PrintingSystemCommand.View;
		this.viewMenuItem.Id = 26;
		this.viewMenuItem.LinksPersistInfo.AddRange(new LinkPersistInfo[]
		{
			new LinkPersistInfo(this.pageLayoutItem, true),
			new LinkPersistInfo(this.toolbarsListItem, true)
		});
		this.viewMenuItem.Name = "pbiEditMenu";
		this.pageLayoutItem.Caption = "Page La&yout";
		this.pageLayoutItem.Command = PrintingSystemCommand.PageLayout;
		this.pageLayoutItem.Id = 28;
		this.pageLayoutItem.LinksPersistInfo.AddRange(new LinkPersistInfo[]
		{
			new LinkPersistInfo(this.pageLayoutFacingItem),
			new LinkPersistInfo(this.pageLayoutContinuousItem)
		});
		this.pageLayoutItem.Name = "pbiPageBuilder";
		this.pageLayoutFacingItem.ButtonStyle = BarButtonStyle.Check;
		this.pageLayoutFacingItem.Caption = "&Facing";
		this.pageLayoutFacingItem.Command = PrintingSystemCommand.PageLayoutFacing;
		this.pageLayoutFacingItem.Enabled = false;
		this.pageLayoutFacingItem.GroupIndex = 100;
		this.pageLayoutFacingItem.Id = 29;
		this.pageLayoutFacingItem.Name = "pbiHandTool";
		this.pageLayoutContinuousItem.ButtonStyle = BarButtonStyle.Check;
		this.pageLayoutContinuousItem.Caption = "&Continuous";
		this.pageLayoutContinuousItem.Command = PrintingSystemCommand.PageLayoutContinuous;
		this.pageLayoutContinuousItem.Enabled = false;
		this.pageLayoutContinuousItem.GroupIndex = 100;
		this.pageLayoutContinuousItem.Id = 30;
		this.pageLayoutContinuousItem.Name = "pbiMagnifier";
		this.toolbarsListItem.Caption = "T&oolbars";
		this.toolbarsListItem.Id = 31;
		this.toolbarsListItem.Name = "pbiToolbarMenu";
		this.backgroundMenuItem.Caption = "Page &Background";
		this.backgroundMenuItem.Command = PrintingSystemCommand.Background;
		this.backgroundMenuItem.Id = 27;
		this.backgroundMenuItem.LinksPersistInfo.AddRange(new LinkPersistInfo[]
		{
			new LinkPersistInfo(this.backgroundItem),
			new LinkPersistInfo(this.watermarkItem)
		});
		this.backgroundMenuItem.Name = "pbiViewMenu";
		this.exportPdfItem.Caption = "PDF File";
		this.exportPdfItem.Checked = true;
		this.exportPdfItem.Command = PrintingSystemCommand.ExportPdf;
		this.exportPdfItem.Enabled = false;
		this.exportPdfItem.GroupIndex = 2;
		this.exportPdfItem.Hint = "PDF File";
		this.exportPdfItem.Id = 32;
		this.exportPdfItem.Name = "pbiFileBar";
		this.exportHtmItem.Caption = "HTML File";
		this.exportHtmItem.Command = PrintingSystemCommand.ExportHtm;
		this.exportHtmItem.Enabled = false;
		this.exportHtmItem.GroupIndex = 2;
		this.exportHtmItem.Hint = "HTML File";
		this.exportHtmItem.Id = 33;
		this.exportHtmItem.Name = "pbiEditBar";
		this.exportMhtItem.Caption = "MHT File";
		this.exportMhtItem.Command = PrintingSystemCommand.ExportMht;
		this.exportMhtItem.Enabled = false;
		this.exportMhtItem.GroupIndex = 2;
		this.exportMhtItem.Hint = "MHT File";
		this.exportMhtItem.Id = 34;
		this.exportMhtItem.Name = "pbiNavigationBar";
		this.exportRtfItem.Caption = "RTF File";
		this.exportRtfItem.Command = PrintingSystemCommand.ExportRtf;
		this.exportRtfItem.Enabled = false;
		this.exportRtfItem.GroupIndex = 2;
		this.exportRtfItem.Hint = "RTF File";
		this.exportRtfItem.Id = 35;
		this.exportRtfItem.Name = "pbiViewBar";
		this.exportXlsItem.Caption = "Excel File";
		this.exportXlsItem.Command = PrintingSystemCommand.ExportXls;
		this.exportXlsItem.Enabled = false;
		this.exportXlsItem.GroupIndex = 2;
		this.exportXlsItem.Hint = "Excel File";
		this.exportXlsItem.Id = 36;
		this.exportXlsItem.Name = "pbiBackgroundBar";
		this.exportCsvItem.Caption = "CSV File";
		this.exportCsvItem.Command = PrintingSystemCommand.ExportCsv;
		this.exportCsvItem.Enabled = false;
		this.exportCsvItem.GroupIndex = 2;
		this.exportCsvItem.Hint = "CSV File";
		this.exportCsvItem.Id = 37;
		this.exportCsvItem.Name = "pbiWatermarkBar";
		this.exportTxtItem.Caption = "Text File";
		this.exportTxtItem.Command = PrintingSystemCommand.ExportTxt;
		this.exportTxtItem.Enabled = false;
		this.exportTxtItem.GroupIndex = 2;
		this.exportTxtItem.Hint = "Text File";
		this.exportTxtItem.Id = 38;
		this.exportTxtItem.Name = "pbiScaleBar";
		this.exportGraphicItem.Caption = "Image File";
		this.exportGraphicItem.Command = PrintingSystemCommand.ExportGraphic;
		this.exportGraphicItem.Enabled = false;
		this.exportGraphicItem.GroupIndex = 2;
		this.exportGraphicItem.Hint = "Image File";
		this.exportGraphicItem.Id = 39;
		this.exportGraphicItem.Name = "pbiExportBar";
		this.sendPdfItem.Caption = "PDF File";
		this.sendPdfItem.Checked = true;
		this.sendPdfItem.Command = PrintingSystemCommand.SendPdf;
		this.sendPdfItem.Enabled = false;
		this.sendPdfItem.GroupIndex = 1;
		this.sendPdfItem.Hint = "PDF File";
		this.sendPdfItem.Id = 40;
		this.sendPdfItem.Name = "pbiFileToolbar";
		this.sendMhtItem.Caption = "MHT File";
		this.sendMhtItem.Command = PrintingSystemCommand.SendMht;
		this.sendMhtItem.Enabled = false;
		this.sendMhtItem.GroupIndex = 1;
		this.sendMhtItem.Hint = "MHT File";
		this.sendMhtItem.Id = 41;
		this.sendMhtItem.Name = "pbiEditToolbar";
		this.sendRtfItem.Caption = "RTF File";
		this.sendRtfItem.Command = PrintingSystemCommand.SendRtf;
		this.sendRtfItem.Enabled = false;
		this.sendRtfItem.GroupIndex = 1;
		this.sendRtfItem.Hint = "RTF File";
		this.sendRtfItem.Id = 42;
		this.sendRtfItem.Name = "pbiNavigationToolbar";
		this.sendXlsItem.Caption = "Excel File";
		this.sendXlsItem.Command = PrintingSystemCommand.SendXls;
		this.sendXlsItem.Enabled = false;
		this.sendXlsItem.GroupIndex = 1;
		this.sendXlsItem.Hint = "Excel File";
		this.sendXlsItem.Id = 43;
		this.sendXlsItem.Name = "pbiViewToolbar";
		this.sendCsvItem.Caption = "CSV File";
		this.sendCsvItem.Command = PrintingSystemCommand.SendCsv;
		this.sendCsvItem.Enabled = false;
		this.sendCsvItem.GroupIndex = 1;
		this.sendCsvItem.Hint = "CSV File";
		this.sendCsvItem.Id = 44;
		this.sendCsvItem.Name = "pbiBackgroundToolbar";
		this.sendTxtItem.Caption = "Text File";
		this.sendTxtItem.Command = PrintingSystemCommand.SendTxt;
		this.sendTxtItem.Enabled = false;
		this.sendTxtItem.GroupIndex = 1;
		this.sendTxtItem.Hint = "Text File";
		this.sendTxtItem.Id = 45;
		this.sendTxtItem.Name = "pbiScaleToolbar";
		this.sendGraphicItem.Caption = "Image File";
		this.sendGraphicItem.Command = PrintingSystemCommand.SendGraphic;
		this.sendGraphicItem.Enabled = false;
		this.sendGraphicItem.GroupIndex = 1;
		this.sendGraphicItem.Hint = "Image File";
		this.sendGraphicItem.Id = 46;
		this.sendGraphicItem.Name = "pbiExportToolbar";
		this.printControl.BackColor = Color.Empty;
		this.printControl.Dock = DockStyle.Fill;
		this.printControl.ForeColor = Color.Empty;
		this.printControl.IsMetric = true;
		this.printControl.Location = new Point(0, 72);
		this.printControl.Name = "printControl1";
		this.printControl.Size = new Size(694, 364);
		this.printControl.TabIndex = 8;
		this.printControl.TooltipFont = new Font("Tahoma", 8.25f);
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		base.ClientSize = new Size(694, 464);
		base.Controls.Add(this.printControl);
		base.Controls.Add(this.panelTop);
		base.Controls.Add(this.barDockControlLeft);
		base.Controls.Add(this.barDockControlRight);
		base.Controls.Add(this.barDockControlBottom);
		base.Controls.Add(this.barDockControlTop);
		base.Name = "f_Preview";
		this.Text = "Print Preview";
		this.Load += new System.EventHandler(this.PreviewForm_Load);
		this.Resize += new System.EventHandler(this.PreviewForm_Resize);
		((System.ComponentModel.ISupportInitialize)this.panelTop).EndInit();
		this.panelTop.ResumeLayout(false);
		this.panelTop.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.dateTo.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dateTo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dateFrom.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dateFrom.Properties).EndInit();
		this.panelRight.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.printBarManager).EndInit();
		((System.ComponentModel.ISupportInitialize)this.zoomComboBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.multiplePagesContainer).EndInit();
		((System.ComponentModel.ISupportInitialize)this.colorPopupContainer).EndInit();
		base.ResumeLayout(false);
	}
	private void PreviewForm_Load(object sender, System.EventArgs e)
	{
		this.SetDefaultPeriod();
	}
	/// <summary>
	/// Sets the range to the whole current month: the first day, and that day plus one month minus
	/// one day. For a day in February of a leap year the end is the 29th.
	/// </summary>
	private void SetDefaultPeriod()
	{
		System.DateTime d = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
		System.DateTime d2 = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
		d2 = d2.AddMonths(1).AddDays(-1.0);
		this.dateFrom.EditValue = d;
		this.dateTo.EditValue = d2;
	}
	/// <summary>
	/// Each call builds a new report and runs the query again, so repeated clicks pick up the
	/// changed dates.
	/// </summary>
	private void ShowReport()
	{
		string cmdText;
		ItemListReport4 report;
		System.Data.DataTable dataTable = null;
		cmdText = string.Empty;
		System.DateTime t;
		string sql = "SP_Lap_LapTerimaBarangByPIDPaket";
		report = new ItemListReport4();
		report.SetTitle(this.periodProvider.GetReportTitle());
		report.SetSubtitle("Tanggal: " + this.dateFrom.DateTime.ToString("dd-MM-yyyy") + " s.d. " + this.dateTo.DateTime.ToString("dd-MM-yyyy"));
		cmdText = "SELECT IDPaket, TglMasukDariESB, SUM(QtyDiterima) AS QtyDiterima";
		cmdText += " FROM T_PODetail";
		cmdText += " WHERE FlagAktif = 1 AND TglMasukDariESB BETWEEN @TglAwal AND @TglAkhir GROUP BY IDPaket, TglMasukDariESB";
		// Moving the end date forward by 1439 minutes (23:59) lets the BETWEEN match rows stamped
		// during the last day instead of only its midnight.
		t = System.Convert.ToDateTime(this.dateTo.EditValue);
		t = t.AddMinutes(1439.0);
		// The query text is set before the parameters are added, and both are set before FillTable
		// runs.
		this.queryBuilder.SetCommandText(cmdText);
		this.queryBuilder.AddParameter("@TglAwal", System.Convert.ToDateTime(this.dateFrom.EditValue));
		this.queryBuilder.AddParameter("@TglAkhir", t);
		// Any query failure is swallowed, which leaves dataTable null, so a failure looks the same
		// as a range with no rows.
		try
		{
			dataTable = this.queryBuilder.FillTable(sql);
		}
		catch (System.Exception)
		{
		}
		// With no rows, only a message is shown and the preview keeps whatever document it showed
		// before.
		if (dataTable == null || dataTable.Rows.Count <= 0)
		{
			System.Windows.Forms.MessageBox.Show("Data laporan yang diminta tidak ada...", AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			return;
		}
		report.DataSource = dataTable;
		// The preview is pointed at the report's printing system before CreateDocument builds the
		// pages that the preview displays.
		this.printControl.PrintingSystem = report.PrintingSystem;
		report.CreateDocument();
		report.PrintingSystem.ShowMarginsWarning = false;
	}
	private void buttonClose_Click(object sender, System.EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// Despite the caption, this loads and previews the report rather than sending it to a printer.
	/// </summary>
	private void buttonPrint_Click(object sender, System.EventArgs e)
	{
		this.ShowReport();
	}
	private void PreviewForm_Resize(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Opens a fixed topic in the help file at the application's base path.
	/// </summary>
	private void buttonShow_Click(object sender, System.EventArgs e)
	{
		Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "46010300.htm");
	}
}
