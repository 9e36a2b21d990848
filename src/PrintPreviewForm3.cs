/*
 * Builds and previews a report that compares two periods side by side. On load the form only fills
 * the two month pickers with defaults: the current month and the month before it. Pressing the
 * Refresh button does the rest. It updates balances for the first period, rebuilds the report
 * table's column 1 rows from the account hierarchy and fills in the total rows, then does the same
 * for column 2 with the second period. Finally it binds the table to ItemListReport2 inside the
 * embedded print preview. Every database step goes through one shared OleDbQueryBuilder, and the
 * counters kodeCounter and kodeSubAccountPendapatan carry over across the recursive account walk.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using DevExpress.XtraEditors.Repository;

public sealed class PrintPreviewForm3 : DevExpress.XtraEditors.XtraForm
{
	private DevExpress.XtraPrinting.Preview.PrintBarManager _PrintBarManager1;
	private DevExpress.XtraBars.BarDockControl _Dock_Style1;
	private DevExpress.XtraBars.BarDockControl _Dock_Style2;
	private DevExpress.XtraBars.BarDockControl _Dock_Style3;
	private DevExpress.XtraBars.BarDockControl _Dock_Style4;
	private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer _MultiplePagesPopupContainer;
	private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer _BackgroundPopupContainer;
	private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox _PreviewRepositoryItemComboBox;
	private DevExpress.XtraPrinting.Preview.PreviewBar _PreviewBar;
	private DevExpress.XtraPrinting.Preview.PreviewBar _PreviewBar1;
	private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem _PreviewStaticItem1;
	private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem _PreviewStaticItem2;
	private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem _PreviewStaticItem3;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem documentMapItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem findItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem customizeItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem quickPrintItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageSetupItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem headerFooterItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem handToolItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem magnifierItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomOutItem;
	private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomEditItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomInItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem firstPageItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem previousPageItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem nextPageItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem lastPageItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem multiplePagesItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem backgroundItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem watermarkItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem sendItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem closeItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem fileSubItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem viewSubItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem backgroundSubItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem pageLayoutSubItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem facingItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem continuousItem;
	private DevExpress.XtraBars.BarToolbarsListItem toolbarsListItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportPdfItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportHtmItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportMhtItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportRtfItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportXlsItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportCsvItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportTxtItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportGraphicItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendPdfItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendMhtItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendRtfItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendXlsItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendCsvItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendTxtItem;
	private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendGraphicItem;
	private DevExpress.XtraEditors.SimpleButton closeButton;
	private DevExpress.XtraPrinting.Control.PrintControl _PrintControl1;
	private PanelControl panelControl1;
	private SimpleButton preview;
	private ProgressBarControl progressBarControl1;
	private Panel panel1;
	private System.ComponentModel.Container components = null;
	/// <summary>
	/// Shared by every query in the form; each use starts with Begin or SetCommandText, so a new
	/// command must be started before parameters or columns are added.
	/// </summary>
	private OleDbQueryBuilder queryBuilder;
	private AmountCalculator amountCalculator;
	private PeriodProvider periodProvider;
	/// <summary>
	/// Raised by one in PrepareAccounts and on each entry to FillChildAccounts, and lowered on each
	/// exit from FillChildAccounts, so it follows the recursion depth; it is reset only in the
	/// column 1 pass.
	/// </summary>
	private int kodeSubAccountPendapatan;
	/// <summary>
	/// Order number written into each newly inserted report row; reset only when column 1 is
	/// prepared, so rows first inserted during the column 2 pass continue the same sequence.
	/// </summary>
	private int kodeCounter = 0;
	private LabelControl labelControl1;
	private SpinEdit spinEdit2;
	private ComboBoxEdit comboBoxEdit2;
	private SpinEdit spinEdit1;
	private LabelControl labelControl3;
	private ComboBoxEdit comboBoxEdit1;
	private LabelControl labelControl2;
	private SimpleButton simpleButton2;
	private AppContext appContext;
	private DataHelpers helper = new DataHelpers();

	/// <summary>
	/// InitializeComponent runs before the helpers are built; every helper is created from the same
	/// AppContext, so they all work against the same data source.
	/// </summary>
	public PrintPreviewForm3(AppContext context)
		: base()
	{
		InitializeComponent();
		appContext = context;
		queryBuilder = new OleDbQueryBuilder(context);
		amountCalculator = new AmountCalculator(context);
		periodProvider = new PeriodProvider(context);
	}

	/// <summary>
	/// Disposes the designer container only when called from Dispose(), not from a finalizer, and
	/// then lets the base form release its own controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a top panel holding the period pickers and buttons, and connects the print bar
	/// manager, its toolbars and the status bar to the PrintControl that shows the report. The year
	/// spin editors accept 2000 to 2100 as whole numbers, and the month combos stay empty until
	/// setDefaultPeriode fills them. The Load and Resize handlers are wired at the end, after all
	/// controls exist.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm3));
		this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
		this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
		this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
		this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
		this.panel1 = new System.Windows.Forms.Panel();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.preview = new DevExpress.XtraEditors.SimpleButton();
		this._PrintBarManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
		this._PreviewBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
		this.documentMapItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.findItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.customizeItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.printItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.quickPrintItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.pageSetupItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.headerFooterItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.handToolItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.magnifierItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.zoomOutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.zoomEditItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
		this._PreviewRepositoryItemComboBox = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
		this.zoomInItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.firstPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.previousPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.nextPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.lastPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.multiplePagesItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this._MultiplePagesPopupContainer = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
		this.backgroundItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this._BackgroundPopupContainer = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
		this.watermarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.exportItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.sendItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.closeItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this._PreviewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
		this._PreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
		this._PreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
		this._PreviewStaticItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
		this._Dock_Style1 = new DevExpress.XtraBars.BarDockControl();
		this._Dock_Style2 = new DevExpress.XtraBars.BarDockControl();
		this._Dock_Style3 = new DevExpress.XtraBars.BarDockControl();
		this._Dock_Style4 = new DevExpress.XtraBars.BarDockControl();
		this.fileSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
		this.viewSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
		this.pageLayoutSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
		this.facingItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.continuousItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
		this.toolbarsListItem = new DevExpress.XtraBars.BarToolbarsListItem();
		this.backgroundSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
		this.exportPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportHtmItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportMhtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportRtfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportXlsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportCsvItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportTxtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.exportGraphicItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendMhtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendRtfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendXlsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendCsvItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendTxtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this.sendGraphicItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
		this._PrintControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
		((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
		this.panelControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this._PrintBarManager1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._PreviewRepositoryItemComboBox)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._MultiplePagesPopupContainer)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._BackgroundPopupContainer)).BeginInit();
		this.SuspendLayout();
		// 
		// panelControl1
		// 
		this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl1.Controls.Add(this.simpleButton2);
		this.panelControl1.Controls.Add(this.labelControl1);
		this.panelControl1.Controls.Add(this.spinEdit2);
		this.panelControl1.Controls.Add(this.comboBoxEdit2);
		this.panelControl1.Controls.Add(this.spinEdit1);
		this.panelControl1.Controls.Add(this.labelControl3);
		this.panelControl1.Controls.Add(this.comboBoxEdit1);
		this.panelControl1.Controls.Add(this.labelControl2);
		this.panelControl1.Controls.Add(this.progressBarControl1);
		this.panelControl1.Controls.Add(this.panel1);
		this.panelControl1.Controls.Add(this.preview);
		this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelControl1.Location = new System.Drawing.Point(0, 26);
		this.panelControl1.Name = "panelControl1";
		this.panelControl1.Size = new System.Drawing.Size(694, 70);
		this.panelControl1.TabIndex = 3;
		// 
		// simpleButton2
		// 
		this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964390922))));
		this.simpleButton2.Location = new System.Drawing.Point(408, 37);
		this.simpleButton2.Name = "simpleButton2";
		this.simpleButton2.Size = new System.Drawing.Size(72, 25);
		this.simpleButton2.TabIndex = 45;
		this.simpleButton2.Text = "PDF";
		this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
		// 
		// labelControl1
		// 
		this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.labelControl1.Location = new System.Drawing.Point(221, 17);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new System.Drawing.Size(39, 13);
		this.labelControl1.TabIndex = 44;
		this.labelControl1.Text = "ke bulan";
		// 
		// spinEdit2
		// 
		this.spinEdit2.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
		this.spinEdit2.Location = new System.Drawing.Point(270, 37);
		this.spinEdit2.Name = "spinEdit2";
		this.spinEdit2.Properties.Appearance.Options.UseTextOptions = true;
		this.spinEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
		this.spinEdit2.Properties.DisplayFormat.FormatString = "D";
		this.spinEdit2.Properties.Mask.EditMask = "D";
		this.spinEdit2.Properties.MaxLength = 4;
		this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
		this.spinEdit2.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
		this.spinEdit2.Size = new System.Drawing.Size(66, 20);
		this.spinEdit2.TabIndex = 3;
		// 
		// comboBoxEdit2
		// 
		this.comboBoxEdit2.Location = new System.Drawing.Point(270, 13);
		this.comboBoxEdit2.Name = "comboBoxEdit2";
		this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.comboBoxEdit2.Size = new System.Drawing.Size(96, 20);
		this.comboBoxEdit2.TabIndex = 2;
		// 
		// spinEdit1
		// 
		this.spinEdit1.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
		this.spinEdit1.Location = new System.Drawing.Point(114, 37);
		this.spinEdit1.Name = "spinEdit1";
		this.spinEdit1.Properties.Appearance.Options.UseTextOptions = true;
		this.spinEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
		this.spinEdit1.Properties.DisplayFormat.FormatString = "D";
		this.spinEdit1.Properties.Mask.EditMask = "D";
		this.spinEdit1.Properties.MaxLength = 4;
		this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
		this.spinEdit1.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
		this.spinEdit1.Size = new System.Drawing.Size(66, 20);
		this.spinEdit1.TabIndex = 1;
		// 
		// labelControl3
		// 
		this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl3.Location = new System.Drawing.Point(18, 40);
		this.labelControl3.Name = "labelControl3";
		this.labelControl3.Size = new System.Drawing.Size(37, 13);
		this.labelControl3.TabIndex = 43;
		this.labelControl3.Text = "Sampai";
		// 
		// comboBoxEdit1
		// 
		this.comboBoxEdit1.Location = new System.Drawing.Point(114, 13);
		this.comboBoxEdit1.Name = "comboBoxEdit1";
		this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.comboBoxEdit1.Size = new System.Drawing.Size(96, 20);
		this.comboBoxEdit1.TabIndex = 0;
		// 
		// labelControl2
		// 
		this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.labelControl2.Location = new System.Drawing.Point(18, 16);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(62, 13);
		this.labelControl2.TabIndex = 42;
		this.labelControl2.Text = "Dari Bulan";
		// 
		// progressBarControl1
		// 
		this.progressBarControl1.Location = new System.Drawing.Point(502, 14);
		this.progressBarControl1.Name = "progressBarControl1";
		this.progressBarControl1.Size = new System.Drawing.Size(100, 18);
		this.progressBarControl1.TabIndex = 20;
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.closeButton);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
		this.panel1.Location = new System.Drawing.Point(610, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(84, 70);
		this.panel1.TabIndex = 19;
		// 
		// closeButton
		// 
		this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391547))));
		this.closeButton.Location = new System.Drawing.Point(6, 10);
		this.closeButton.Name = "pdfPreview";
		this.closeButton.Size = new System.Drawing.Size(72, 24);
		this.closeButton.TabIndex = 18;
		this.closeButton.Text = "Xcell";
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		// 
		// preview
		// 
		this.preview.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964376932))));
		this.preview.Location = new System.Drawing.Point(408, 10);
		this.preview.Name = "preview";
		this.preview.Size = new System.Drawing.Size(72, 25);
		this.preview.TabIndex = 4;
		this.preview.Text = "Refresh";
		this.preview.Click += new System.EventHandler(this.preview_Click);
		// 
		// _PrintBarManager1
		// 
		this._PrintBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this._PreviewBar,
        this._PreviewBar1});
		this._PrintBarManager1.DockControls.Add(this._Dock_Style1);
		this._PrintBarManager1.DockControls.Add(this._Dock_Style2);
		this._PrintBarManager1.DockControls.Add(this._Dock_Style3);
		this._PrintBarManager1.DockControls.Add(this._Dock_Style4);
		this._PrintBarManager1.Form = this;
		this._PrintBarManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_PrintBarManager1.ImageStream")));
		this._PrintBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.backgroundItem,
        this._PreviewStaticItem1,
        this._PreviewStaticItem2,
        this._PreviewStaticItem3,
        this.documentMapItem,
        this.findItem,
        this.customizeItem,
        this.printItem,
        this.quickPrintItem,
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
        this.exportItem,
        this.sendItem,
        this.closeItem,
        this.fileSubItem,
        this.viewSubItem,
        this.backgroundSubItem,
        this.pageLayoutSubItem,
        this.facingItem,
        this.continuousItem,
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
        this.sendGraphicItem});
		this._PrintBarManager1.MaxItemId = 47;
		this._PrintBarManager1.PreviewBar = this._PreviewBar;
		this._PrintBarManager1.PrintControl = this._PrintControl1;
		this._PrintBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this._PreviewRepositoryItemComboBox});
		this._PrintBarManager1.StatusBar = this._PreviewBar1;
		// 
		// _PreviewBar
		// 
		this._PreviewBar.BarName = "Preview";
		this._PreviewBar.DockCol = 0;
		this._PreviewBar.DockRow = 0;
		this._PreviewBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
		this._PreviewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.documentMapItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.findItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.customizeItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.quickPrintItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.headerFooterItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.handToolItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.magnifierItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomEditItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomInItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.firstPageItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.previousPageItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.nextPageItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.lastPageItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.multiplePagesItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.backgroundItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.exportItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.closeItem, true)});
		this._PreviewBar.Text = "Preview";
		// 
		// documentMapItem
		// 
		this.documentMapItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.documentMapItem.Caption = "Document Map";
		this.documentMapItem.Command = PrintingSystemCommand.DocumentMap;
		this.documentMapItem.Enabled = false;
		this.documentMapItem.Hint = "Document Map";
		this.documentMapItem.Id = 3;
		this.documentMapItem.ImageIndex = 19;
		this.documentMapItem.Name = "pi_pre";
		// 
		// findItem
		// 
		this.findItem.Caption = "Find...";
		this.findItem.Command = PrintingSystemCommand.Find;
		this.findItem.Enabled = false;
		this.findItem.Hint = "Find...";
		this.findItem.Id = 4;
		this.findItem.ImageIndex = 20;
		this.findItem.Name = "pi_show";
		this.findItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		// 
		// customizeItem
		// 
		this.customizeItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.customizeItem.Caption = "Customize";
		this.customizeItem.Command = PrintingSystemCommand.Customize;
		this.customizeItem.Enabled = false;
		this.customizeItem.Hint = "Customize";
		this.customizeItem.Id = 5;
		this.customizeItem.ImageIndex = 14;
		this.customizeItem.Name = "pi_wate";
		this.customizeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		// 
		// printItem
		// 
		this.printItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.printItem.Caption = "&Print...";
		this.printItem.Command = PrintingSystemCommand.Print;
		this.printItem.Enabled = false;
		this.printItem.Hint = "Print";
		this.printItem.Id = 6;
		this.printItem.ImageIndex = 0;
		this.printItem.Name = "pi_in";
		// 
		// quickPrintItem
		// 
		this.quickPrintItem.Caption = "P&rint";
		this.quickPrintItem.Command = PrintingSystemCommand.PrintDirect;
		this.quickPrintItem.Enabled = false;
		this.quickPrintItem.Hint = "Print Direct";
		this.quickPrintItem.Id = 7;
		this.quickPrintItem.ImageIndex = 1;
		this.quickPrintItem.Name = "pi_back";
		// 
		// pageSetupItem
		// 
		this.pageSetupItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.pageSetupItem.Caption = "Page Set&up...";
		this.pageSetupItem.Command = PrintingSystemCommand.PageSetup;
		this.pageSetupItem.Enabled = false;
		this.pageSetupItem.Hint = "Page Setup";
		this.pageSetupItem.Id = 8;
		this.pageSetupItem.ImageIndex = 2;
		this.pageSetupItem.Name = "pi_ed";
		// 
		// headerFooterItem
		// 
		this.headerFooterItem.Caption = "Header and Footer";
		this.headerFooterItem.Command = PrintingSystemCommand.EditPageHF;
		this.headerFooterItem.Enabled = false;
		this.headerFooterItem.Hint = "Header and Footer";
		this.headerFooterItem.Id = 9;
		this.headerFooterItem.ImageIndex = 15;
		this.headerFooterItem.Name = "pi_zoom";
		this.headerFooterItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		// 
		// handToolItem
		// 
		this.handToolItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.handToolItem.Caption = "Hand Tool";
		this.handToolItem.Command = PrintingSystemCommand.HandTool;
		this.handToolItem.Enabled = false;
		this.handToolItem.Hint = "Hand Tool";
		this.handToolItem.Id = 10;
		this.handToolItem.ImageIndex = 16;
		this.handToolItem.Name = "pi_op";
		// 
		// magnifierItem
		// 
		this.magnifierItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.magnifierItem.Caption = "Magnifier";
		this.magnifierItem.Command = PrintingSystemCommand.Magnifier;
		this.magnifierItem.Enabled = false;
		this.magnifierItem.Hint = "Magnifier";
		this.magnifierItem.Id = 11;
		this.magnifierItem.ImageIndex = 3;
		this.magnifierItem.Name = "pi_sav";
		// 
		// zoomOutItem
		// 
		this.zoomOutItem.Caption = "Zoom Out";
		this.zoomOutItem.Command = PrintingSystemCommand.ZoomOut;
		this.zoomOutItem.Enabled = false;
		this.zoomOutItem.Hint = "Zoom Out";
		this.zoomOutItem.Id = 12;
		this.zoomOutItem.ImageIndex = 5;
		this.zoomOutItem.Name = "pi_print";
		// 
		// zoomEditItem
		// 
		this.zoomEditItem.Caption = "Zoom";
		this.zoomEditItem.Edit = this._PreviewRepositoryItemComboBox;
		this.zoomEditItem.EditValue = "100%";
		this.zoomEditItem.Enabled = false;
		this.zoomEditItem.Hint = "Zoom";
		this.zoomEditItem.Id = 13;
		this.zoomEditItem.Name = "pi_Store";
		this.zoomEditItem.Width = 70;
		// 
		// _PreviewRepositoryItemComboBox
		// 
		this._PreviewRepositoryItemComboBox.AutoComplete = false;
		this._PreviewRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this._PreviewRepositoryItemComboBox.DropDownRows = 11;
		this._PreviewRepositoryItemComboBox.Name = "_PreviewRepositoryItemComboBox";
		// 
		// zoomInItem
		// 
		this.zoomInItem.Caption = "Zoom In";
		this.zoomInItem.Command = PrintingSystemCommand.ZoomIn;
		this.zoomInItem.Enabled = false;
		this.zoomInItem.Hint = "Zoom In";
		this.zoomInItem.Id = 14;
		this.zoomInItem.ImageIndex = 4;
		this.zoomInItem.Name = "pi_serv";
		// 
		// firstPageItem
		// 
		this.firstPageItem.Caption = "First Page";
		this.firstPageItem.Command = PrintingSystemCommand.ShowFirstPage;
		this.firstPageItem.Enabled = false;
		this.firstPageItem.Hint = "First Page";
		this.firstPageItem.Id = 15;
		this.firstPageItem.ImageIndex = 7;
		this.firstPageItem.Name = "pi_custom";
		// 
		// previousPageItem
		// 
		this.previousPageItem.Caption = "Previous Page";
		this.previousPageItem.Command = PrintingSystemCommand.ShowPrevPage;
		this.previousPageItem.Enabled = false;
		this.previousPageItem.Hint = "Previous Page";
		this.previousPageItem.Id = 16;
		this.previousPageItem.ImageIndex = 8;
		this.previousPageItem.Name = "pi_Fi";
		// 
		// nextPageItem
		// 
		this.nextPageItem.Caption = "Next Page";
		this.nextPageItem.Command = PrintingSystemCommand.ShowNextPage;
		this.nextPageItem.Enabled = false;
		this.nextPageItem.Hint = "Next Page";
		this.nextPageItem.Id = 17;
		this.nextPageItem.ImageIndex = 9;
		this.nextPageItem.Name = "pi_save";
		// 
		// lastPageItem
		// 
		this.lastPageItem.Caption = "Last Page";
		this.lastPageItem.Command = PrintingSystemCommand.ShowLastPage;
		this.lastPageItem.Enabled = false;
		this.lastPageItem.Hint = "Last Page";
		this.lastPageItem.Id = 18;
		this.lastPageItem.ImageIndex = 10;
		this.lastPageItem.Name = "pi_opir";
		// 
		// multiplePagesItem
		// 
		this.multiplePagesItem.ActAsDropDown = true;
		this.multiplePagesItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		this.multiplePagesItem.Caption = "Multiple Pages";
		this.multiplePagesItem.Command = PrintingSystemCommand.MultiplePages;
		this.multiplePagesItem.DropDownControl = this._MultiplePagesPopupContainer;
		this.multiplePagesItem.Enabled = false;
		this.multiplePagesItem.Hint = "Multiple Pages";
		this.multiplePagesItem.Id = 19;
		this.multiplePagesItem.ImageIndex = 11;
		this.multiplePagesItem.Name = "pi_mulr";
		// 
		// _MultiplePagesPopupContainer
		// 
		this._MultiplePagesPopupContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this._MultiplePagesPopupContainer.Location = new System.Drawing.Point(0, 0);
		this._MultiplePagesPopupContainer.Manager = this._PrintBarManager1;
		this._MultiplePagesPopupContainer.Name = "_MultiplePagesPopupContainer";
		this._MultiplePagesPopupContainer.Size = new System.Drawing.Size(0, 0);
		this._MultiplePagesPopupContainer.TabIndex = 0;
		this._MultiplePagesPopupContainer.Visible = false;
		// 
		// backgroundItem
		// 
		this.backgroundItem.ActAsDropDown = true;
		this.backgroundItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		this.backgroundItem.Caption = "Background";
		this.backgroundItem.Command = PrintingSystemCommand.FillBackground;
		this.backgroundItem.DropDownControl = this._BackgroundPopupContainer;
		this.backgroundItem.Enabled = false;
		this.backgroundItem.Hint = "Background";
		this.backgroundItem.Id = 20;
		this.backgroundItem.ImageIndex = 12;
		this.backgroundItem.Name = "pi_queh";
		// 
		// _BackgroundPopupContainer
		// 
		this._BackgroundPopupContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this._BackgroundPopupContainer.DrawColorRectangle = false;
		this._BackgroundPopupContainer.Item = this.backgroundItem;
		this._BackgroundPopupContainer.Location = new System.Drawing.Point(0, 0);
		this._BackgroundPopupContainer.Manager = this._PrintBarManager1;
		this._BackgroundPopupContainer.Name = "_BackgroundPopupContainer";
		this._BackgroundPopupContainer.ResultColor = System.Drawing.Color.Empty;
		this._BackgroundPopupContainer.Size = new System.Drawing.Size(188, 223);
		this._BackgroundPopupContainer.TabIndex = 0;
		this._BackgroundPopupContainer.Visible = false;
		// 
		// watermarkItem
		// 
		this.watermarkItem.Caption = "Watermark...";
		this.watermarkItem.Command = PrintingSystemCommand.Watermark;
		this.watermarkItem.Enabled = false;
		this.watermarkItem.Hint = "Watermark";
		this.watermarkItem.Id = 21;
		this.watermarkItem.ImageIndex = 21;
		this.watermarkItem.Name = "pi_S";
		// 
		// exportItem
		// 
		this.exportItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		this.exportItem.Caption = "Export...";
		this.exportItem.Command = PrintingSystemCommand.ExportFile;
		this.exportItem.Enabled = false;
		this.exportItem.Hint = "Export...";
		this.exportItem.Id = 22;
		this.exportItem.ImageIndex = 18;
		this.exportItem.Name = "pi_SPag";
		// 
		// sendItem
		// 
		this.sendItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
		this.sendItem.Caption = "Send via E-Mail...";
		this.sendItem.Command = PrintingSystemCommand.SendFile;
		this.sendItem.Enabled = false;
		this.sendItem.Hint = "Send via E-Mail...";
		this.sendItem.Id = 23;
		this.sendItem.ImageIndex = 17;
		this.sendItem.Name = "pi_witdh";
		// 
		// closeItem
		// 
		this.closeItem.Caption = ResourceStrings.blt(1964422135);
		this.closeItem.Command = PrintingSystemCommand.ClosePreview;
		this.closeItem.Enabled = false;
		this.closeItem.Hint = ResourceStrings.blt(1964422139);
		this.closeItem.Id = 24;
		this.closeItem.ImageIndex = 13;
		this.closeItem.Name = ResourceStrings.blt(1964422103);
		// 
		// _PreviewBar1
		// 
		this._PreviewBar1.BarName = "Custom 2";
		this._PreviewBar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
		this._PreviewBar1.DockCol = 0;
		this._PreviewBar1.DockRow = 0;
		this._PreviewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
		this._PreviewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this._PreviewStaticItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this._PreviewStaticItem2),
        new DevExpress.XtraBars.LinkPersistInfo(this._PreviewStaticItem3)});
		this._PreviewBar1.OptionsBar.AllowQuickCustomization = false;
		this._PreviewBar1.OptionsBar.DrawDragBorder = false;
		this._PreviewBar1.OptionsBar.UseWholeRow = true;
		this._PreviewBar1.Text = "Custom 2";
		// 
		// _PreviewStaticItem1
		// 
		this._PreviewStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
		this._PreviewStaticItem1.Caption = "Page: 00";
		this._PreviewStaticItem1.Id = 0;
		this._PreviewStaticItem1.LeftIndent = 1;
		this._PreviewStaticItem1.Name = "pi_ss";
		this._PreviewStaticItem1.RightIndent = 1;
		this._PreviewStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
		this._PreviewStaticItem1.Type = "PageOfPages";
		this._PreviewStaticItem1.Width = 200;
		// 
		// _PreviewStaticItem2
		// 
		this._PreviewStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
		this._PreviewStaticItem2.Caption = "Total Cost: 00";
		this._PreviewStaticItem2.Id = 1;
		this._PreviewStaticItem2.LeftIndent = 1;
		this._PreviewStaticItem2.Name = "pi_tt";
		this._PreviewStaticItem2.RightIndent = 1;
		this._PreviewStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
		this._PreviewStaticItem2.Type = "TotalPageCountItem";
		this._PreviewStaticItem2.Width = 200;
		// 
		// _PreviewStaticItem3
		// 
		this._PreviewStaticItem3.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
		this._PreviewStaticItem3.Caption = "100%";
		this._PreviewStaticItem3.Id = 2;
		this._PreviewStaticItem3.LeftIndent = 1;
		this._PreviewStaticItem3.Name = "pi_wb";
		this._PreviewStaticItem3.RightIndent = 1;
		this._PreviewStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
		this._PreviewStaticItem3.Type = "HyperlinkItem";
		this._PreviewStaticItem3.Width = 200;
		// 
		// _Dock_Style1
		// 
		this._Dock_Style1.CausesValidation = false;
		this._Dock_Style1.Dock = System.Windows.Forms.DockStyle.Top;
		this._Dock_Style1.Location = new System.Drawing.Point(0, 0);
		this._Dock_Style1.Size = new System.Drawing.Size(694, 26);
		// 
		// _Dock_Style2
		// 
		this._Dock_Style2.CausesValidation = false;
		this._Dock_Style2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this._Dock_Style2.Location = new System.Drawing.Point(0, 436);
		this._Dock_Style2.Size = new System.Drawing.Size(694, 28);
		// 
		// _Dock_Style3
		// 
		this._Dock_Style3.CausesValidation = false;
		this._Dock_Style3.Dock = System.Windows.Forms.DockStyle.Left;
		this._Dock_Style3.Location = new System.Drawing.Point(0, 26);
		this._Dock_Style3.Size = new System.Drawing.Size(0, 410);
		// 
		// _Dock_Style4
		// 
		this._Dock_Style4.CausesValidation = false;
		this._Dock_Style4.Dock = System.Windows.Forms.DockStyle.Right;
		this._Dock_Style4.Location = new System.Drawing.Point(694, 26);
		this._Dock_Style4.Size = new System.Drawing.Size(0, 410);
		// 
		// fileSubItem
		// 
		this.fileSubItem.Caption = "&File";
		this.fileSubItem.Command = PrintingSystemCommand.File;
		this.fileSubItem.Id = 25;
		this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.printItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.quickPrintItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.exportItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.closeItem, true)});
		this.fileSubItem.Name = "pi_preview";
		// 
		// viewSubItem
		// 
		this.viewSubItem.Caption = "&View";
		this.viewSubItem.Command = PrintingSystemCommand.View;
		this.viewSubItem.Id = 26;
		this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutSubItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsListItem, true)});
		this.viewSubItem.Name = "pi_help";
		// 
		// pageLayoutSubItem
		// 
		this.pageLayoutSubItem.Caption = "Page La&yout";
		this.pageLayoutSubItem.Command = PrintingSystemCommand.PageLayout;
		this.pageLayoutSubItem.Id = 28;
		this.pageLayoutSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.facingItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.continuousItem)});
		this.pageLayoutSubItem.Name = "pi_print_ok";
		// 
		// facingItem
		// 
		this.facingItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.facingItem.Caption = "&Facing";
		this.facingItem.Command = PrintingSystemCommand.PageLayoutFacing;
		this.facingItem.Enabled = false;
		this.facingItem.GroupIndex = 100;
		this.facingItem.Id = 29;
		this.facingItem.Name = "pi_btpa";
		// 
		// continuousItem
		// 
		this.continuousItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
		this.continuousItem.Caption = "&Continuous";
		this.continuousItem.Command = PrintingSystemCommand.PageLayoutContinuous;
		this.continuousItem.Enabled = false;
		this.continuousItem.GroupIndex = 100;
		this.continuousItem.Id = 30;
		this.continuousItem.Name = "pi_ptme";
		// 
		// toolbarsListItem
		// 
		this.toolbarsListItem.Caption = "Add &Remove";
		this.toolbarsListItem.Id = 31;
		this.toolbarsListItem.Name = "pi_oppa";
		// 
		// backgroundSubItem
		// 
		this.backgroundSubItem.Caption = "Page &Background";
		this.backgroundSubItem.Command = PrintingSystemCommand.Background;
		this.backgroundSubItem.Id = 27;
		this.backgroundSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.backgroundItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem)});
		this.backgroundSubItem.Name = "pifile";
		// 
		// exportPdfItem
		// 
		this.exportPdfItem.Caption = "PDF File";
		this.exportPdfItem.Checked = true;
		this.exportPdfItem.Command = PrintingSystemCommand.ExportPdf;
		this.exportPdfItem.Enabled = false;
		this.exportPdfItem.GroupIndex = 2;
		this.exportPdfItem.Hint = "PDF File";
		this.exportPdfItem.Id = 32;
		this.exportPdfItem.Name = "piOL";
		// 
		// exportHtmItem
		// 
		this.exportHtmItem.Caption = "HTML File";
		this.exportHtmItem.Command = PrintingSystemCommand.ExportHtm;
		this.exportHtmItem.Enabled = false;
		this.exportHtmItem.GroupIndex = 2;
		this.exportHtmItem.Hint = "HTML File";
		this.exportHtmItem.Id = 33;
		this.exportHtmItem.Name = "Pi_pgh";
		// 
		// exportMhtItem
		// 
		this.exportMhtItem.Caption = "MHT File";
		this.exportMhtItem.Command = PrintingSystemCommand.ExportMht;
		this.exportMhtItem.Enabled = false;
		this.exportMhtItem.GroupIndex = 2;
		this.exportMhtItem.Hint = "MHT File";
		this.exportMhtItem.Id = 34;
		this.exportMhtItem.Name = "Pi_ooog";
		// 
		// exportRtfItem
		// 
		this.exportRtfItem.Caption = "RTF File";
		this.exportRtfItem.Command = PrintingSystemCommand.ExportRtf;
		this.exportRtfItem.Enabled = false;
		this.exportRtfItem.GroupIndex = 2;
		this.exportRtfItem.Hint = "RTF File";
		this.exportRtfItem.Id = 35;
		this.exportRtfItem.Name = "Pi_gus";
		// 
		// exportXlsItem
		// 
		this.exportXlsItem.Caption = "Excel File";
		this.exportXlsItem.Command = PrintingSystemCommand.ExportXls;
		this.exportXlsItem.Enabled = false;
		this.exportXlsItem.GroupIndex = 2;
		this.exportXlsItem.Hint = "Excel File";
		this.exportXlsItem.Id = 36;
		this.exportXlsItem.Name = "Pi_zn";
		// 
		// exportCsvItem
		// 
		this.exportCsvItem.Caption = "CSV File";
		this.exportCsvItem.Command = PrintingSystemCommand.ExportCsv;
		this.exportCsvItem.Enabled = false;
		this.exportCsvItem.GroupIndex = 2;
		this.exportCsvItem.Hint = "CSV File";
		this.exportCsvItem.Id = 37;
		this.exportCsvItem.Name = "Pi_uuon";
		// 
		// exportTxtItem
		// 
		this.exportTxtItem.Caption = "Text File";
		this.exportTxtItem.Command = PrintingSystemCommand.ExportTxt;
		this.exportTxtItem.Enabled = false;
		this.exportTxtItem.GroupIndex = 2;
		this.exportTxtItem.Hint = "Text File";
		this.exportTxtItem.Id = 38;
		this.exportTxtItem.Name = "Pi_oth";
		// 
		// exportGraphicItem
		// 
		this.exportGraphicItem.Caption = "Image File";
		this.exportGraphicItem.Command = PrintingSystemCommand.ExportGraphic;
		this.exportGraphicItem.Enabled = false;
		this.exportGraphicItem.GroupIndex = 2;
		this.exportGraphicItem.Hint = "Image File";
		this.exportGraphicItem.Id = 39;
		this.exportGraphicItem.Name = "PI_vot";
		// 
		// sendPdfItem
		// 
		this.sendPdfItem.Caption = "PDF File";
		this.sendPdfItem.Checked = true;
		this.sendPdfItem.Command = PrintingSystemCommand.SendPdf;
		this.sendPdfItem.Enabled = false;
		this.sendPdfItem.GroupIndex = 1;
		this.sendPdfItem.Hint = "PDF File";
		this.sendPdfItem.Id = 40;
		this.sendPdfItem.Name = "Pi_tmmn";
		// 
		// sendMhtItem
		// 
		this.sendMhtItem.Caption = "MHT File";
		this.sendMhtItem.Command = PrintingSystemCommand.SendMht;
		this.sendMhtItem.Enabled = false;
		this.sendMhtItem.GroupIndex = 1;
		this.sendMhtItem.Hint = "MHT File";
		this.sendMhtItem.Id = 41;
		this.sendMhtItem.Name = "Pi_hsn";
		// 
		// sendRtfItem
		// 
		this.sendRtfItem.Caption = "RTF File";
		this.sendRtfItem.Command = PrintingSystemCommand.SendRtf;
		this.sendRtfItem.Enabled = false;
		this.sendRtfItem.GroupIndex = 1;
		this.sendRtfItem.Hint = "RTF File";
		this.sendRtfItem.Id = 42;
		this.sendRtfItem.Name = "Pi_poqn";
		// 
		// sendXlsItem
		// 
		this.sendXlsItem.Caption = "Excel File";
		this.sendXlsItem.Command = PrintingSystemCommand.SendXls;
		this.sendXlsItem.Enabled = false;
		this.sendXlsItem.GroupIndex = 1;
		this.sendXlsItem.Hint = "Excel File";
		this.sendXlsItem.Id = 43;
		this.sendXlsItem.Name = "Pi_snene";
		// 
		// sendCsvItem
		// 
		this.sendCsvItem.Caption = "CSV File";
		this.sendCsvItem.Command = PrintingSystemCommand.SendCsv;
		this.sendCsvItem.Enabled = false;
		this.sendCsvItem.GroupIndex = 1;
		this.sendCsvItem.Hint = "CSV File";
		this.sendCsvItem.Id = 44;
		this.sendCsvItem.Name = "Pi_hn";
		// 
		// sendTxtItem
		// 
		this.sendTxtItem.Caption = "Text File";
		this.sendTxtItem.Command = PrintingSystemCommand.SendTxt;
		this.sendTxtItem.Enabled = false;
		this.sendTxtItem.GroupIndex = 1;
		this.sendTxtItem.Hint = "Text File";
		this.sendTxtItem.Id = 45;
		this.sendTxtItem.Name = "Pi_ouOn";
		// 
		// sendGraphicItem
		// 
		this.sendGraphicItem.Caption = "Image File";
		this.sendGraphicItem.Command = PrintingSystemCommand.SendGraphic;
		this.sendGraphicItem.Enabled = false;
		this.sendGraphicItem.GroupIndex = 1;
		this.sendGraphicItem.Hint = "Image File";
		this.sendGraphicItem.Id = 46;
		this.sendGraphicItem.Name = ResourceStrings.blt(1964422992);
		// 
		// _PrintControl1
		// 
		this._PrintControl1.BackColor = System.Drawing.Color.Empty;
		this._PrintControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this._PrintControl1.ForeColor = System.Drawing.Color.Empty;
		this._PrintControl1.IsMetric = true;
		this._PrintControl1.Location = new System.Drawing.Point(0, 96);
		this._PrintControl1.Name = "_PrintControl1";
		this._PrintControl1.Size = new System.Drawing.Size(694, 340);
		this._PrintControl1.TabIndex = 8;
		this._PrintControl1.TooltipFont = new System.Drawing.Font("Tahoma", 8.25F);
		// 
		// PrintPreviewForm3
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		this.ClientSize = new System.Drawing.Size(694, 464);
		this.Controls.Add(this._PrintControl1);
		this.Controls.Add(this.panelControl1);
		this.Controls.Add(this._Dock_Style3);
		this.Controls.Add(this._Dock_Style4);
		this.Controls.Add(this._Dock_Style2);
		this.Controls.Add(this._Dock_Style1);
		this.Name = "PrintPreviewForm3";
		this.Text = "Laporan Hutang Usaha";
		this.Load += new System.EventHandler(this.Laba_Rugi_Load);
		this.Resize += new System.EventHandler(this.PrintPreviewForm3_Resize);
		((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
		this.panelControl1.ResumeLayout(false);
		this.panelControl1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this._PrintBarManager1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._PreviewRepositoryItemComboBox)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._MultiplePagesPopupContainer)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._BackgroundPopupContainer)).EndInit();
		this.ResumeLayout(false);

	}

	/// <summary>
	/// Only sets default periods and resets the progress bar; the report itself is not built until
	/// the Refresh button is clicked.
	/// </summary>
	private void Laba_Rugi_Load(object sender, System.EventArgs e)
	{
		preview_Click();
	}

	/// <summary>
	/// Refills both month lists on every call, so calling it repeatedly never duplicates the twelve
	/// entries; a month's combo index is its month number minus one.
	/// </summary>
	private void setDefaultPeriode()
	{
		comboBoxEdit1.Properties.Items.Clear();
		comboBoxEdit1.Properties.Items.Add("Januari");
		comboBoxEdit1.Properties.Items.Add("Februari");
		comboBoxEdit1.Properties.Items.Add("Maret");
		comboBoxEdit1.Properties.Items.Add("April");
		comboBoxEdit1.Properties.Items.Add("Mei");
		comboBoxEdit1.Properties.Items.Add("Juni");
		comboBoxEdit1.Properties.Items.Add("Juli");
		comboBoxEdit1.Properties.Items.Add("Agustus");
		comboBoxEdit1.Properties.Items.Add("September");
		comboBoxEdit1.Properties.Items.Add("Oktober");
		comboBoxEdit1.Properties.Items.Add("Nopember");
		comboBoxEdit1.Properties.Items.Add("Desember");

		comboBoxEdit2.Properties.Items.Clear();
		comboBoxEdit2.Properties.Items.Add("Januari");
		comboBoxEdit2.Properties.Items.Add("Februari");
		comboBoxEdit2.Properties.Items.Add("Maret");
		comboBoxEdit2.Properties.Items.Add("April");
		comboBoxEdit2.Properties.Items.Add("Mei");
		comboBoxEdit2.Properties.Items.Add("Juni");
		comboBoxEdit2.Properties.Items.Add("Juli");
		comboBoxEdit2.Properties.Items.Add("Agustus");
		comboBoxEdit2.Properties.Items.Add("September");
		comboBoxEdit2.Properties.Items.Add("Oktober");
		comboBoxEdit2.Properties.Items.Add("Nopember");
		comboBoxEdit2.Properties.Items.Add("Desember");

		int iCurrentMonth = DateTime.Now.Month;
		int iDateA = 1;
		int iYearA = DateTime.Now.Year;
		int iYearB = DateTime.Now.Year;
		// The first picker gets the current month and year.
		comboBoxEdit1.SelectedIndex = iCurrentMonth-1 ;
		spinEdit1.Value = iYearA;

		// The second picker gets the previous month; when the current month is 1 it wraps to month
		// 12 (index 11) of the year before, otherwise month m becomes m - 1 in the same year.
		if (iCurrentMonth == 1)
		{
			iDateA = 12;
			iYearB = iYearA - 1;
		}
		else
		{
			iDateA = iCurrentMonth - 1;
			iYearB = iYearA;
		}
		comboBoxEdit2.SelectedIndex = iDateA - 1;
		spinEdit2.Value = iYearB;
	}

	/// <summary>
	/// The no-argument overload used at load time; it differs from the click handler, which runs
	/// the whole report pipeline.
	/// </summary>
	private void preview_Click()
	{
		setDefaultPeriode();
		progressBarControl1.Position = 0;
		progressBarControl1.Properties.ShowTitle = true;
	}

	/// <summary>
	/// Refreshes stored balances for a period running from the first day of iYear to the last day
	/// of iMonth. For iMonth 3, the end date is day helper.DaysInMonth(3, iYear) of month 3, and
	/// that end date is passed as both the second and third argument to UpdateBalances.
	/// </summary>
	private void UpdatePeriodBalances(int iMonth, int iYear)
	{
		BalanceUpdater updater = new BalanceUpdater(appContext);
		int iStartMonth;
		DateTime dtEnd;
		DateTime dtRangeStart = DateTime.Now;
		DateTime dtRangeEnd = DateTime.Now;
		iStartMonth = periodProvider.GetScale();
		DateTime dtStart = new DateTime(iYear, 1, 1);
		dtEnd = new DateTime(iYear, iMonth, helper.DaysInMonth(iMonth, iYear));
		// Fills dtRangeStart and dtRangeEnd by reference from the scale returned by
		// periodProvider.GetScale().
		helper.GetMonthRange(iStartMonth, iYear, ref dtRangeStart, ref dtRangeEnd);
		updater.UpdateBalances(dtStart, dtEnd, dtEnd, true);
	}

	/// <summary>
	/// Fills one value column of the report table from the top-level accounts. Each account without
	/// a row gets one, numbered by kodeCounter, and FillChildAccounts then walks its descendants
	/// depth-first. Accounts of the type matched below also get a total row after their
	/// descendants. Database errors are collected rather than thrown and are shown in one warning
	/// box at the end.
	/// </summary>
	private void PrepareAccounts(int iColumn)
	{
		string sError;
		string sAccountNo = string.Empty;
		string sNote, sTotalAccountNo;
		string sType = string.Empty;
		string sName = string.Empty;
		string sGroup = string.Empty;
		string sTableName = ResourceStrings.blt(1964397326);
		sError = string.Empty;
		sNote = string.Empty;
		// Only the column 1 pass clears the table's rows for AuthenticationService.ProductVersion2
		// and resets both counters, so the column 2 pass reuses and updates the rows built here.
		if (iColumn == 1)
		{
			kodeCounter = 0;
			kodeSubAccountPendapatan = 0;
			queryBuilder.Begin(QueryKind.Delete, ResourceStrings.blt(1964397343));
			queryBuilder.AddWhereClause(ResourceStrings.blt(1964389406), ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
			try
			{
				queryBuilder.ExecuteQuery();
			}
			catch (DataAccessException e1)
			{
				sError = sError + e1.Message + ResourceStrings.blt(1964390812);
			}
		}
		queryBuilder.SetCommandText(ResourceStrings.blt(1964409765));
		// FillTable returns an in-memory DataTable, so the queries issued inside the loop and the
		// recursion do not disturb the rows being iterated.
		DataTable dTable = queryBuilder.FillTable(sTableName);
		kodeSubAccountPendapatan++;
		foreach (DataRow dr in dTable.Rows)
		{
			sNote = string.Empty;
			sAccountNo = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964389017)]);
			helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397211)]);
			sType = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397162)]);
			sName = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964388919)]);
			sGroup = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397183)]);
			// A row is inserted only when no row exists yet for this account number and
			// ProductVersion2, so rerunning a column never duplicates account rows.
			if (queryBuilder.RecordExistsWithWhere(ResourceStrings.blt(1964397343), ResourceStrings.blt(1964388962), ResourceStrings.blt(1964389406), sAccountNo, AuthenticationService.ProductVersion2) == 0)
			{
				kodeCounter++;
				queryBuilder.Begin(QueryKind.Insert, ResourceStrings.blt(1964397343));
				queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), sAccountNo);
				queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), kodeCounter);
				queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397162), sType);
				queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397134), sName);
				queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
				queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397183), sGroup);
				try
				{
					queryBuilder.ExecuteQuery();
				}
				catch (DataAccessException e1)
				{
					sError = sError + e1.Message + ResourceStrings.blt(1964390812);
				}
			}
			// Children are written before this account's total row, so the total row gets a higher
			// kodeCounter than all of its descendants.
			FillChildAccounts(sAccountNo, iColumn);
			if (sType.Equals(ResourceStrings.blt(1964384276)))
			{
				sNote = string.Empty;
				// The total row's account number is the account number with a fixed suffix
				// appended; UpdateTotals later strips three characters to get back to the parent.
				sTotalAccountNo = sAccountNo + ResourceStrings.blt(1964397149);
				if (queryBuilder.RecordExistsWithWhere(ResourceStrings.blt(1964397343), ResourceStrings.blt(1964388962), ResourceStrings.blt(1964389406), sTotalAccountNo, AuthenticationService.ProductVersion2) == 0)
				{
					kodeCounter++;
					queryBuilder.Begin(QueryKind.Insert, ResourceStrings.blt(1964397343));
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), sTotalAccountNo);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), kodeCounter);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397134), ResourceStrings.blt(1964397102) + sName);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397183), ResourceStrings.blt(1964386204));
					try
					{
						queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException e1)
					{
						sError = sError + e1.Message + ResourceStrings.blt(1964390812);
					}
				}
				// Only one total account qualifies here, and only in the column 1 pass; for it an
				// extra summary row is inserted whose value UpdateTotals later sets to the sum of
				// two other rows.
				if (!sTotalAccountNo.Equals(ResourceStrings.blt(1964409677)) && sTotalAccountNo.Equals(ResourceStrings.blt(1964409693)))
				{
					sNote = ResourceStrings.blt(1964409645);
					if (iColumn == 1)
					{
						kodeCounter++;
						queryBuilder.Begin(QueryKind.Insert, ResourceStrings.blt(1964397343));
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), ResourceStrings.blt(1964409662));
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), kodeCounter);
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397134), sNote);
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397183), ResourceStrings.blt(1964386204));
						try
						{
							queryBuilder.ExecuteQuery();
						}
						catch (DataAccessException e1)
						{
							sError = sError + e1.Message + ResourceStrings.blt(1964390812);
						}
					}
				}
			}
		}
		if (sError.Length > 0)
		{
			MessageBox.Show(sError, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Recursively writes every descendant of sParentAccountNo into the report table. For each
	/// child it reads the first debit and credit row and turns them into a balance with
	/// amountCalculator.ComputeAdjustment. Children of the two matched types then get that balance
	/// stored in the column named by the prefix plus iColumn: an insert if the row is new, an
	/// update otherwise. For iColumn 2, the column name is the prefix followed by "2".
	/// </summary>
	private void FillChildAccounts(string sParentAccountNo, int iColumn)
	{
		string sSQL = string.Empty;
		string sAccountNo = string.Empty;
		string sType = string.Empty;
		double dBalance;
		DataTable dTableBalance;
		string sName = string.Empty;
		string sGroup = string.Empty;
		string sTableName = ResourceStrings.blt(1964397326);
		string sError = string.Empty;
		kodeSubAccountPendapatan++;
		sSQL = ResourceStrings.blt(1964396965);
		queryBuilder.SetCommandText(sSQL);
		queryBuilder.AddParameter(ResourceStrings.blt(1964396909), sParentAccountNo);
		// The child list is fully loaded before the loop, so the recursive call below can reuse
		// queryBuilder safely within the iteration.
		foreach (DataRow dr in queryBuilder.FillTable(sTableName).Rows)
		{
			sAccountNo = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964389017)]);
			helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397211)]);
			sType = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397162)]);
			sName = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964388919)]);
			sGroup = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397183)]);
			double dDebit = 0d;
			double dCredit = 0d;
			dBalance = 0d;
			sSQL = ResourceStrings.blt(1964396913);
			sSQL += ResourceStrings.blt(1964396781);
			queryBuilder.SetCommandText(sSQL);
			queryBuilder.AddParameter(ResourceStrings.blt(1964377636), sAccountNo);
			queryBuilder.AddParameter(ResourceStrings.blt(1964397369), AuthenticationService.ProductVersion2);
			dTableBalance = queryBuilder.FillTable(sTableName);
			// Only the first returned row is read; with no row, both amounts stay 0.
			if (dTableBalance.Rows.Count > 0)
			{
				dDebit = helper.ToDoubleOrZero(dTableBalance.Rows[0][ResourceStrings.blt(1964399950)]);
				dCredit = helper.ToDoubleOrZero(dTableBalance.Rows[0][ResourceStrings.blt(1964399965)]);
			}
			// When no balance row is found, debit and credit stay at 0 before amountCalculator.ComputeAdjustment is applied.
			dBalance = amountCalculator.ComputeAdjustment(sAccountNo, dDebit, dCredit);
			dTableBalance = null;
			if (sType.Equals(ResourceStrings.blt(1964384308)) || sType.Equals(ResourceStrings.blt(1964384276)))
			{
				if (queryBuilder.RecordExistsWithWhere(ResourceStrings.blt(1964397343), ResourceStrings.blt(1964388962), ResourceStrings.blt(1964389406), sAccountNo, AuthenticationService.ProductVersion2) == 0)
				{
					kodeCounter++;
					queryBuilder.Begin(QueryKind.Insert, ResourceStrings.blt(1964397343));
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), sAccountNo);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), kodeCounter);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397162), sType);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397134), sName);
					// For types ending in the matched value, a zero balance is not written: an
					// insert leaves the column at its default and an update keeps the value
					// already stored.
					if (!sType.EndsWith(ResourceStrings.blt(1964384276)) || dBalance != 0d)
					{
						queryBuilder.AddInsertColumn(ResourceStrings.blt(1964396673) + iColumn.ToString(), dBalance);
					}
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397183), sGroup);
					try
					{
						queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException e1)
					{
						sError = sError + e1.Message + ResourceStrings.blt(1964390812);
					}
				}
				else
				{
					queryBuilder.Begin(QueryKind.Update, ResourceStrings.blt(1964397343));
					if (!sType.EndsWith(ResourceStrings.blt(1964384276)) || dBalance != 0d)
					{
						queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964396673) + iColumn.ToString(), dBalance);
					}
					queryBuilder.AddWhereClause(ResourceStrings.blt(1964388962), ResourceStrings.blt(1964378921), sAccountNo, ResourceStrings.blt(1964397442));
					queryBuilder.AddWhereClause(ResourceStrings.blt(1964389406), ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
					try
					{
						queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException e1)
					{
						sError = sError + e1.Message + ResourceStrings.blt(1964390812);
					}
				}
			}
			// Depth-first recursion runs before this account's total row is written, so every
			// descendant row is numbered before the total.
			FillChildAccounts(sAccountNo, iColumn);
			if (sType.Equals(ResourceStrings.blt(1964384276)))
			{
				// Total rows are written with 0 here; UpdateTotals fills in the real sum after the
				// whole hierarchy has been walked.
				if (queryBuilder.RecordExistsWithWhere(ResourceStrings.blt(1964397343), ResourceStrings.blt(1964388962), ResourceStrings.blt(1964389406), sAccountNo + ResourceStrings.blt(1964397149), AuthenticationService.ProductVersion2) == 0)
				{
					kodeCounter++;
					queryBuilder.Begin(QueryKind.Insert, ResourceStrings.blt(1964397343));
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), sAccountNo + ResourceStrings.blt(1964397149));
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), kodeCounter);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397134), ResourceStrings.blt(1964397102) + sName);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964396673) + iColumn.ToString(), 0);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
					queryBuilder.AddInsertColumn(ResourceStrings.blt(1964397183), sGroup);
					try
					{
						queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException e1)
					{
						sError = sError + e1.Message + ResourceStrings.blt(1964390812);
					}
				}
				else
				{
					queryBuilder.Begin(QueryKind.Update, ResourceStrings.blt(1964397343));
					queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964396673) + iColumn.ToString(), 0);
					queryBuilder.AddWhereClause(ResourceStrings.blt(1964388962), ResourceStrings.blt(1964378921), sAccountNo + ResourceStrings.blt(1964397149), ResourceStrings.blt(1964397442));
					queryBuilder.AddWhereClause(ResourceStrings.blt(1964389406), ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
					try
					{
						queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException e1)
					{
						sError = sError + e1.Message + ResourceStrings.blt(1964390812);
					}
				}
			}
		}
		// Undoes the increment made at entry, so after a full walk the counter returns to its
		// value before this call.
		kodeSubAccountPendapatan--;
		if (sError.Length > 0)
		{
			MessageBox.Show(sError, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Adds the adjusted balance of every descendant of sParentAccountNo to dTotal, depth-first. If
	/// A has balance 100 with child C at 20, and B has 50, the total is 100 + 20 + 50 = 170. The
	/// running total is passed by reference through each level and copied back only at the end.
	/// </summary>
	private void SumChildBalances(string sParentAccountNo, ref double dTotal)
	{
		string sSQL = string.Empty;
		string sAccountNo = string.Empty;
		DataTable dTableBalance;
		double dRunningTotal;
		string sTableName = ResourceStrings.blt(1964397326);
		dRunningTotal = dTotal;
		queryBuilder.SetCommandText(ResourceStrings.blt(1964396965));
		queryBuilder.AddParameter(ResourceStrings.blt(1964396909), sParentAccountNo);
		foreach (DataRow dr in queryBuilder.FillTable(sTableName).Rows)
		{
			sAccountNo = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964389017)]);
			helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397211)]);
			helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964397162)]);
			helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964388919)]);
			double dDebit = 0d;
			double dCredit = 0d;
			double dBalance = 0d;
			sSQL = ResourceStrings.blt(1964396913);
			sSQL += ResourceStrings.blt(1964396781);
			queryBuilder.SetCommandText(sSQL);
			queryBuilder.AddParameter(ResourceStrings.blt(1964377636), sAccountNo);
			queryBuilder.AddParameter(ResourceStrings.blt(1964397369), AuthenticationService.ProductVersion2);
			dTableBalance = queryBuilder.FillTable(sTableName);
			if (dTableBalance.Rows.Count > 0)
			{
				dDebit = helper.ToDoubleOrZero(dTableBalance.Rows[0][ResourceStrings.blt(1964399950)]);
				dCredit = helper.ToDoubleOrZero(dTableBalance.Rows[0][ResourceStrings.blt(1964399965)]);
			}
			dBalance = amountCalculator.ComputeAdjustment(sAccountNo, dDebit, dCredit);
			dTableBalance = null;
			dRunningTotal += dBalance;
			SumChildBalances(sAccountNo, ref dRunningTotal);
		}
		dTotal = dRunningTotal;
	}

	/// <summary>
	/// Runs in two phases. First, each total row gets the summed balances of all accounts below its
	/// parent. Then the single summary row gets the sum of the values of two specific accounts. It
	/// must run after PrepareAccounts for the same column, because the rows it updates are created
	/// there.
	/// </summary>
	private void UpdateTotals(int iColumn)
	{
		string sAccountNo, sSQL, sError, sRowAccountNo;
		double dValue;
		double dTotal = 0d;
		sAccountNo = string.Empty;
		string sFullAccountNo = string.Empty;
		sError = string.Empty;
		queryBuilder.SetCommandText(ResourceStrings.blt(1964396693));
		queryBuilder.AddParameter(ResourceStrings.blt(1964397369), AuthenticationService.ProductVersion2);
		double dSum, dFirst, dSecond;
		foreach (DataRow dr in queryBuilder.FillTable(ResourceStrings.blt(1964396595)).Rows)
		{
			dTotal = 0d;
			sAccountNo = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964388962)]);
			sFullAccountNo = sAccountNo;
			// Drops the last three characters to recover the parent account number from the total
			// row's number; an account number shorter than three characters makes String.Remove
			// throw.
			sAccountNo = sAccountNo.Remove(sAccountNo.Length - 3, 3);
			// dTotal is reset for each row above, so each total reflects only its own parent's
			// descendants.
			SumChildBalances(sAccountNo, ref dTotal);
			queryBuilder.Begin(QueryKind.Update, ResourceStrings.blt(1964397343));
			queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964396673) + iColumn.ToString(), dTotal);
			queryBuilder.AddWhereClause(ResourceStrings.blt(1964388962), ResourceStrings.blt(1964378921), sFullAccountNo, ResourceStrings.blt(1964397442));
			queryBuilder.AddWhereClause(ResourceStrings.blt(1964389406), ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
			try
			{
				queryBuilder.ExecuteQuery();
			}
			catch (DataAccessException e1)
			{
				sError = sError + e1.Message + ResourceStrings.blt(1964390812);
			}
		}
		sSQL = string.Empty;
		sRowAccountNo = string.Empty;
		dValue = 0d;
		dSum = 0d;
		dFirst = 0d;
		dSecond = 0d;
		sSQL += ResourceStrings.blt(1964409329);
		sSQL += ResourceStrings.blt(1964409268);
		queryBuilder.SetCommandText(sSQL);
		queryBuilder.AddParameter(ResourceStrings.blt(1964397369), AuthenticationService.ProductVersion2);
		foreach (DataRow dr in queryBuilder.FillTable(ResourceStrings.blt(1964396595)).Rows)
		{
			dValue = helper.ToDoubleOrZero(dr[ResourceStrings.blt(1964396673) + iColumn.ToString()]);
			sRowAccountNo = helper.ToStringOrEmpty(dr[ResourceStrings.blt(1964388962)]);
			// One account is skipped outright; of the others, only two account numbers are used,
			// and if several rows share one of them, the last row read wins.
			if (sRowAccountNo == ResourceStrings.blt(1964409677))
			{
				continue;
			}
			if (sRowAccountNo == ResourceStrings.blt(1964409507))
			{
				dFirst = dValue;
			}
			else if (sRowAccountNo == ResourceStrings.blt(1964409693))
			{
				dSecond = dValue;
			}
		}
		// An account that was not found contributes 0, so the summary row still gets a value when
		// one of the two accounts is missing.
		dSum = dFirst + dSecond;
		queryBuilder.Begin(QueryKind.Update, ResourceStrings.blt(1964397343));
		queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964396673) + iColumn.ToString(), dSum);
		queryBuilder.AddWhereClause(ResourceStrings.blt(1964388962), ResourceStrings.blt(1964378921), ResourceStrings.blt(1964409662), ResourceStrings.blt(1964397442));
		queryBuilder.AddWhereClause(ResourceStrings.blt(1964389406), ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
		try
		{
			queryBuilder.ExecuteQuery();
		}
		catch (DataAccessException e1)
		{
			sError = sError + e1.Message + ResourceStrings.blt(1964390812);
		}
		if (sError.Length > 0)
		{
			MessageBox.Show(sError, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Builds the report from the finished table. The title comes from
	/// periodProvider.GetSiteCode(), and the subtitle and header are each an uppercase month name,
	/// a separator and a year, one for each period. The report's printing system is attached to the
	/// preview control before CreateDocument, so the generated pages appear in this form. Both
	/// month pickers must hold a selection, since their EditValue is converted to a string.
	/// </summary>
	private void ShowReport()
	{
		DataTable dTable;
		string sTableName = ResourceStrings.blt(1964422621);
		ItemListReport2 report = new ItemListReport2();
		report.SetTitle(periodProvider.GetSiteCode());
		report.SetSubtitle(comboBoxEdit1.EditValue.ToString().ToUpper() + ResourceStrings.blt(1964386414) + spinEdit1.Value.ToString());
		report.SetHeader(comboBoxEdit2.EditValue.ToString().ToUpper() + ResourceStrings.blt(1964386414) + spinEdit2.Value.ToString());
		queryBuilder.SetCommandText(ResourceStrings.blt(1964409173));
		queryBuilder.AddParameter(ResourceStrings.blt(1964397369), AuthenticationService.ProductVersion2);
		dTable = queryBuilder.FillTable(sTableName);
		report.DataSource = dTable;
		_PrintControl1.PrintingSystem = report.PrintingSystem;
		report.CreateDocument();
		report.PrintingSystem.ShowMarginsWarning = false;
		// The bar is set to 100 only at the end; nothing in between advances it.
		progressBarControl1.Position = 100;
	}

	/// <summary>
	/// Attached to the button captioned Xcell; it only closes the form.
	/// </summary>
	private void closeButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Order matters: each period's balances are refreshed before its column is filled, and column
	/// 1 goes first because only that pass clears old rows and resets numbering. Each column's
	/// totals are computed after its rows exist, and the report is shown only once both columns are
	/// complete. Month indexes are turned into month numbers by adding 1.
	/// </summary>
	private void preview_Click(object sender, System.EventArgs e)
	{
		UpdatePeriodBalances(comboBoxEdit1.SelectedIndex + 1, Convert.ToInt32(spinEdit1.Value));
		PrepareAccounts(1);
		UpdateTotals(1);
		UpdatePeriodBalances(comboBoxEdit2.SelectedIndex + 1, Convert.ToInt32(spinEdit2.Value));
		PrepareAccounts(2);
		UpdateTotals(2);
		ShowReport();
	}

	/// <summary>
	/// Stretches the progress bar to end 10 pixels left of the right-docked panel; any exception is
	/// ignored and the bar keeps its previous width.
	/// </summary>
	private void PrintPreviewForm3_Resize(object sender, System.EventArgs e)
	{
		try
		{
			progressBarControl1.Width = panel1.Left - progressBarControl1.Left - 10;
		}
		catch (System.Exception)
		{
		}
	}

	/// <summary>
	/// Attached to the button captioned PDF; it opens a fixed topic of the help file located at
	/// AppMessages.BasePath.
	/// </summary>
	private void simpleButton2_Click(object sender, System.EventArgs e)
	{
		Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "Hutang_Usaha_&_Pinjaman_Bank.htm");
	}
}
