/*
 * Builds a month-end account report into the AK_REP_JURNAL table and shows it in an embedded
 * DevExpress print preview. The process button runs a fixed chain: get_Date_Period,
 * update_Balance, fill_Group, count_Total, then show_Report. fill_Group and the recursive
 * fill_Detail walk the account tree depth-first, sharing the groupLevel depth counter and the
 * seqNo row counter. They write a row per account and a "ZZZ"-suffixed total row after each header
 * account's children. count_Total then fills those total rows using the recursive sum_Detail, and
 * show_Report binds the rows, ordered by id, to a report. Every report row is tagged and filtered
 * by AuthenticationService.ProductVersion2 in the pc column, and one shared queryBuilder issues
 * every statement.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.Control;
using System.Data;

/// <summary>
/// Holds per-run state (depth, row counter, date range) in instance fields, so the process steps
/// depend on each other's side effects and must run in the order cmdOK_Click uses.
/// </summary>
public sealed class PrintPreviewForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraPrinting.Preview.PrintBarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer multiplePagesPopupContainerControl;
    private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer colorPopupContainerControl;
    private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox zoomRepositoryItemComboBox;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewBar1;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewBar2;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem pageOfPagesItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem documentMapStatusItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem zoomStatusItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem documentMapItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem findItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem customizeItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printDirectItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageSetupItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem hfItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem handToolItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem magnifierItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomOutItem;
    private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomInItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem firstPageItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem previousPageItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem nextPageItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem lastPageItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem multiplePageItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem colorItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem watermarkItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem sendItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem closeItem1;
    private PrintPreviewSubItem fileItem;
    private PrintPreviewSubItem viewItem;
    private PrintPreviewSubItem backgroundItem;
    private PrintPreviewSubItem pageLayoutItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageLayoutFacingItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageLayoutContinuousItem;
    private BarToolbarsListItem barToolbarsListItem1;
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
    private DevExpress.XtraEditors.DateEdit periode;
    private LabelControl labelControl1;
    private SimpleButton cmdCancel;
    private PrintControl printControl1;
    private PanelControl panelControl1;
    private SimpleButton cmdOK;
    private ProgressBarControl pbProses;
    private System.Windows.Forms.Panel panel1;
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Single builder shared by every query in the class; each statement starts with Begin or
    /// SetCommandText and then adds its parameters or columns, so a new statement replaces the
    /// previous one.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private AmountCalculator amountCalculator;
    private PeriodProvider periodProvider;
    /// <summary>
    /// Current tree depth while rows are written; 1 for the top-level accounts, raised by one on
    /// entering fill_Detail and lowered on leaving it, and passed to set_GroupSumText to pick which
    /// kategori column gets the name.
    /// </summary>
    private int groupLevel;
    /// <summary>
    /// Running value written to the id column of each inserted row; show_Report orders by id, so
    /// this counter alone fixes the printed order.
    /// </summary>
    private int seqNo;
    /// <summary>
    /// Start of the month range, filled by get_Date_Period and read by update_Balance, so it is
    /// only meaningful after get_Date_Period has run.
    /// </summary>
    private DateTime FromDate1;
    /// <summary>
    /// End of the month range, filled together with FromDate1 by GetMonthRange.
    /// </summary>
    private DateTime ToDate1;
    private SimpleButton btnView;
    private AppContext appContext;
    private DataHelpers dataHelpers = new DataHelpers();

    public PrintPreviewForm(AppContext context)
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        appContext = context;
        // The three helpers receive the same context object passed to the form.
        queryBuilder = new OleDbQueryBuilder(context);
        amountCalculator = new AmountCalculator(context);
        periodProvider = new PeriodProvider(context);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Designer-created components are released only on an explicit dispose; base.Dispose still
        // runs in both cases.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm));
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnView = new DevExpress.XtraEditors.SimpleButton();
        this.pbProses = new DevExpress.XtraEditors.ProgressBarControl();
        this.panel1 = new System.Windows.Forms.Panel();
        this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
        this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
        this.periode = new DevExpress.XtraEditors.DateEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.barManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
        this.previewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.documentMapItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.findItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.customizeItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printDirectItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.pageSetupItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.hfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.handToolItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.magnifierItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomOutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
        this.zoomRepositoryItemComboBox = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
        this.zoomInItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.firstPageItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.previousPageItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.nextPageItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.lastPageItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePagesPopupContainerControl = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
        this.colorItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.colorPopupContainerControl = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
        this.watermarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.exportItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.sendItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.closeItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.previewBar2 = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.pageOfPagesItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.documentMapStatusItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.zoomStatusItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.fileItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.viewItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.pageLayoutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.pageLayoutFacingItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.pageLayoutContinuousItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
        this.backgroundItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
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
        this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbProses.Properties)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.periode.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.zoomRepositoryItemComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesPopupContainerControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupContainerControl)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.btnView);
        this.panelControl1.Controls.Add(this.pbProses);
        this.panelControl1.Controls.Add(this.panel1);
        this.panelControl1.Controls.Add(this.cmdOK);
        this.panelControl1.Controls.Add(this.periode);
        this.panelControl1.Controls.Add(this.labelControl1);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelControl1.Location = new System.Drawing.Point(0, 26);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(694, 40);
        this.panelControl1.TabIndex = 3;
        // 
        // btnView
        // 
        this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
        this.btnView.Location = new System.Drawing.Point(312, 9);
        this.btnView.Name = "btnView";
        this.btnView.Size = new System.Drawing.Size(72, 25);
        this.btnView.TabIndex = 39;
        this.btnView.Text = " &Lihat";
        this.btnView.Click += new System.EventHandler(this.btnView_Click);
        // 
        // pbProses
        // 
        this.pbProses.Location = new System.Drawing.Point(502, 14);
        this.pbProses.Name = "pbProses";
        this.pbProses.Size = new System.Drawing.Size(100, 18);
        this.pbProses.TabIndex = 20;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.cmdCancel);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel1.Location = new System.Drawing.Point(610, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(84, 40);
        this.panel1.TabIndex = 19;
        // 
        // cmdCancel
        // 
        this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
        this.cmdCancel.Location = new System.Drawing.Point(6, 10);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new System.Drawing.Size(72, 24);
        this.cmdCancel.TabIndex = 18;
        this.cmdCancel.Text = "&Tutup";
        this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
        // 
        // cmdOK
        // 
        this.cmdOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdOK.Image")));
        this.cmdOK.Location = new System.Drawing.Point(234, 9);
        this.cmdOK.Name = "cmdOK";
        this.cmdOK.Size = new System.Drawing.Size(72, 25);
        this.cmdOK.TabIndex = 17;
        this.cmdOK.Text = "&Proses";
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
        // 
        // periode
        // 
        this.periode.EditValue = null;
        this.periode.Location = new System.Drawing.Point(108, 11);
        this.periode.Name = "periode";
        this.periode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.periode.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.periode.Size = new System.Drawing.Size(114, 20);
        this.periode.TabIndex = 15;
        this.periode.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.Location = new System.Drawing.Point(12, 14);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(73, 13);
        this.labelControl1.TabIndex = 13;
        this.labelControl1.Text = "Periode Bulan :";
        // 
        // barManager1
        // 
        this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this.previewBar1,
        this.previewBar2});
        this.barManager1.DockControls.Add(this.barDockControlTop);
        this.barManager1.DockControls.Add(this.barDockControlBottom);
        this.barManager1.DockControls.Add(this.barDockControlLeft);
        this.barManager1.DockControls.Add(this.barDockControlRight);
        this.barManager1.Form = this;
        this.barManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("barManager1.ImageStream")));
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.colorItem,
        this.pageOfPagesItem1,
        this.documentMapStatusItem1,
        this.zoomStatusItem,
        this.documentMapItem,
        this.findItem,
        this.customizeItem,
        this.printItem1,
        this.printDirectItem1,
        this.pageSetupItem1,
        this.hfItem,
        this.handToolItem,
        this.magnifierItem,
        this.zoomOutItem,
        this.zoomItem,
        this.zoomInItem,
        this.firstPageItem1,
        this.previousPageItem1,
        this.nextPageItem1,
        this.lastPageItem1,
        this.multiplePageItem,
        this.watermarkItem,
        this.exportItem,
        this.sendItem,
        this.closeItem1,
        this.fileItem,
        this.viewItem,
        this.backgroundItem,
        this.pageLayoutItem,
        this.pageLayoutFacingItem,
        this.pageLayoutContinuousItem,
        this.barToolbarsListItem1,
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
        this.barManager1.MaxItemId = 47;
        this.barManager1.PreviewBar = this.previewBar1;
        this.barManager1.PrintControl = this.printControl1;
        this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.zoomRepositoryItemComboBox});
        this.barManager1.StatusBar = this.previewBar2;
        // 
        // previewBar1
        // 
        this.previewBar1.BarName = "Toolbar";
        this.previewBar1.DockCol = 0;
        this.previewBar1.DockRow = 0;
        this.previewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.previewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.documentMapItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.findItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.customizeItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printItem1, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printDirectItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.hfItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.handToolItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.magnifierItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomInItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.firstPageItem1, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.previousPageItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.nextPageItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.lastPageItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.multiplePageItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.colorItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.exportItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.closeItem1, true)});
        this.previewBar1.Text = "Toolbar";
        // 
        // documentMapItem
        // 
        this.documentMapItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.documentMapItem.Caption = "Document Map";
        this.documentMapItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
        this.documentMapItem.Enabled = false;
        this.documentMapItem.Hint = "Document Map";
        this.documentMapItem.Id = 3;
        this.documentMapItem.ImageIndex = 19;
        this.documentMapItem.Name = "documentMapItem";
        // 
        // findItem
        // 
        this.findItem.Caption = "Find...";
        this.findItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
        this.findItem.Enabled = false;
        this.findItem.Hint = "Find...";
        this.findItem.Id = 4;
        this.findItem.ImageIndex = 20;
        this.findItem.Name = "findItem";
        this.findItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // customizeItem
        // 
        this.customizeItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.customizeItem.Caption = "Customize";
        this.customizeItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
        this.customizeItem.Enabled = false;
        this.customizeItem.Hint = "Customize";
        this.customizeItem.Id = 5;
        this.customizeItem.ImageIndex = 14;
        this.customizeItem.Name = "customizeItem";
        this.customizeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // printItem1
        // 
        this.printItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printItem1.Caption = "&Print...";
        this.printItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
        this.printItem1.Enabled = false;
        this.printItem1.Hint = "Print";
        this.printItem1.Id = 6;
        this.printItem1.ImageIndex = 0;
        this.printItem1.Name = "printItem1";
        // 
        // printDirectItem1
        // 
        this.printDirectItem1.Caption = "P&rint";
        this.printDirectItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
        this.printDirectItem1.Enabled = false;
        this.printDirectItem1.Hint = "Print Direct";
        this.printDirectItem1.Id = 7;
        this.printDirectItem1.ImageIndex = 1;
        this.printDirectItem1.Name = "printDirectItem1";
        // 
        // pageSetupItem1
        // 
        this.pageSetupItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.pageSetupItem1.Caption = "Page Set&up...";
        this.pageSetupItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
        this.pageSetupItem1.Enabled = false;
        this.pageSetupItem1.Hint = "Page Setup";
        this.pageSetupItem1.Id = 8;
        this.pageSetupItem1.ImageIndex = 2;
        this.pageSetupItem1.Name = "pageSetupItem1";
        // 
        // hfItem
        // 
        this.hfItem.Caption = "Header and Footer";
        this.hfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
        this.hfItem.Enabled = false;
        this.hfItem.Hint = "Header and Footer";
        this.hfItem.Id = 9;
        this.hfItem.ImageIndex = 15;
        this.hfItem.Name = "hfItem";
        this.hfItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // handToolItem
        // 
        this.handToolItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.handToolItem.Caption = "Hand Tool";
        this.handToolItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
        this.handToolItem.Enabled = false;
        this.handToolItem.Hint = "Hand Tool";
        this.handToolItem.Id = 10;
        this.handToolItem.ImageIndex = 16;
        this.handToolItem.Name = "handToolItem";
        // 
        // magnifierItem
        // 
        this.magnifierItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.magnifierItem.Caption = "Magnifier";
        this.magnifierItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
        this.magnifierItem.Enabled = false;
        this.magnifierItem.Hint = "Magnifier";
        this.magnifierItem.Id = 11;
        this.magnifierItem.ImageIndex = 3;
        this.magnifierItem.Name = "magnifierItem";
        // 
        // zoomOutItem
        // 
        this.zoomOutItem.Caption = "Zoom Out";
        this.zoomOutItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
        this.zoomOutItem.Enabled = false;
        this.zoomOutItem.Hint = "Zoom Out";
        this.zoomOutItem.Id = 12;
        this.zoomOutItem.ImageIndex = 5;
        this.zoomOutItem.Name = "zoomOutItem";
        // 
        // zoomItem
        // 
        this.zoomItem.Caption = "Zoom";
        this.zoomItem.Edit = this.zoomRepositoryItemComboBox;
        this.zoomItem.EditValue = "100%";
        this.zoomItem.Enabled = false;
        this.zoomItem.Hint = "Zoom";
        this.zoomItem.Id = 13;
        this.zoomItem.Name = "zoomItem";
        this.zoomItem.Width = 70;
        // 
        // zoomRepositoryItemComboBox
        // 
        this.zoomRepositoryItemComboBox.AutoComplete = false;
        this.zoomRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.zoomRepositoryItemComboBox.DropDownRows = 11;
        this.zoomRepositoryItemComboBox.Name = "zoomRepositoryItemComboBox";
        // 
        // zoomInItem
        // 
        this.zoomInItem.Caption = "Zoom In";
        this.zoomInItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
        this.zoomInItem.Enabled = false;
        this.zoomInItem.Hint = "Zoom In";
        this.zoomInItem.Id = 14;
        this.zoomInItem.ImageIndex = 4;
        this.zoomInItem.Name = "zoomInItem";
        // 
        // firstPageItem1
        // 
        this.firstPageItem1.Caption = "First Page";
        this.firstPageItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
        this.firstPageItem1.Enabled = false;
        this.firstPageItem1.Hint = "First Page";
        this.firstPageItem1.Id = 15;
        this.firstPageItem1.ImageIndex = 7;
        this.firstPageItem1.Name = "firstPageItem1";
        // 
        // previousPageItem1
        // 
        this.previousPageItem1.Caption = "Previous Page";
        this.previousPageItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
        this.previousPageItem1.Enabled = false;
        this.previousPageItem1.Hint = "Previous Page";
        this.previousPageItem1.Id = 16;
        this.previousPageItem1.ImageIndex = 8;
        this.previousPageItem1.Name = "previousPageItem1";
        // 
        // nextPageItem1
        // 
        this.nextPageItem1.Caption = "Next Page";
        this.nextPageItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
        this.nextPageItem1.Enabled = false;
        this.nextPageItem1.Hint = "Next Page";
        this.nextPageItem1.Id = 17;
        this.nextPageItem1.ImageIndex = 9;
        this.nextPageItem1.Name = "nextPageItem1";
        // 
        // lastPageItem1
        // 
        this.lastPageItem1.Caption = "Last Page";
        this.lastPageItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
        this.lastPageItem1.Enabled = false;
        this.lastPageItem1.Hint = "Last Page";
        this.lastPageItem1.Id = 18;
        this.lastPageItem1.ImageIndex = 10;
        this.lastPageItem1.Name = "lastPageItem1";
        // 
        // multiplePageItem
        // 
        this.multiplePageItem.ActAsDropDown = true;
        this.multiplePageItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.multiplePageItem.Caption = "Multiple Pages";
        this.multiplePageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
        this.multiplePageItem.DropDownControl = this.multiplePagesPopupContainerControl;
        this.multiplePageItem.Enabled = false;
        this.multiplePageItem.Hint = "Multiple Pages";
        this.multiplePageItem.Id = 19;
        this.multiplePageItem.ImageIndex = 11;
        this.multiplePageItem.Name = "multiplePageItem";
        // 
        // multiplePagesPopupContainerControl
        // 
        this.multiplePagesPopupContainerControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.multiplePagesPopupContainerControl.Location = new System.Drawing.Point(0, 0);
        this.multiplePagesPopupContainerControl.Manager = this.barManager1;
        this.multiplePagesPopupContainerControl.Name = "multiplePagesPopupContainerControl";
        this.multiplePagesPopupContainerControl.Size = new System.Drawing.Size(0, 0);
        this.multiplePagesPopupContainerControl.TabIndex = 0;
        this.multiplePagesPopupContainerControl.Visible = false;
        // 
        // colorItem
        // 
        this.colorItem.ActAsDropDown = true;
        this.colorItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.colorItem.Caption = "&Color...";
        this.colorItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
        this.colorItem.DropDownControl = this.colorPopupContainerControl;
        this.colorItem.Enabled = false;
        this.colorItem.Hint = "Page Background";
        this.colorItem.Id = 20;
        this.colorItem.ImageIndex = 12;
        this.colorItem.Name = "colorItem";
        // 
        // colorPopupContainerControl
        // 
        this.colorPopupContainerControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.colorPopupContainerControl.DrawColorRectangle = false;
        this.colorPopupContainerControl.Item = this.colorItem;
        this.colorPopupContainerControl.Location = new System.Drawing.Point(0, 0);
        this.colorPopupContainerControl.Manager = this.barManager1;
        this.colorPopupContainerControl.Name = "colorPopupContainerControl";
        this.colorPopupContainerControl.ResultColor = System.Drawing.Color.Empty;
        this.colorPopupContainerControl.Size = new System.Drawing.Size(188, 223);
        this.colorPopupContainerControl.TabIndex = 0;
        this.colorPopupContainerControl.Visible = false;
        // 
        // watermarkItem
        // 
        this.watermarkItem.Caption = "Watermark...";
        this.watermarkItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
        this.watermarkItem.Enabled = false;
        this.watermarkItem.Hint = "Watermark";
        this.watermarkItem.Id = 21;
        this.watermarkItem.ImageIndex = 21;
        this.watermarkItem.Name = "watermarkItem";
        // 
        // exportItem
        // 
        this.exportItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.exportItem.Caption = "Export...";
        this.exportItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
        this.exportItem.Enabled = false;
        this.exportItem.Hint = "Export...";
        this.exportItem.Id = 22;
        this.exportItem.ImageIndex = 18;
        this.exportItem.Name = "exportItem";
        // 
        // sendItem
        // 
        this.sendItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.sendItem.Caption = "Send via E-Mail...";
        this.sendItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
        this.sendItem.Enabled = false;
        this.sendItem.Hint = "Send via E-Mail...";
        this.sendItem.Id = 23;
        this.sendItem.ImageIndex = 17;
        this.sendItem.Name = "sendItem";
        // 
        // closeItem1
        // 
        this.closeItem1.Caption = "Close";
        this.closeItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
        this.closeItem1.Enabled = false;
        this.closeItem1.Hint = "Close Preview";
        this.closeItem1.Id = 24;
        this.closeItem1.ImageIndex = 13;
        this.closeItem1.Name = "closeItem1";
        // 
        // previewBar2
        // 
        this.previewBar2.BarName = "Status bar";
        this.previewBar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.previewBar2.DockCol = 0;
        this.previewBar2.DockRow = 0;
        this.previewBar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.previewBar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageOfPagesItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.documentMapStatusItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomStatusItem)});
        this.previewBar2.OptionsBar.AllowQuickCustomization = false;
        this.previewBar2.OptionsBar.DrawDragBorder = false;
        this.previewBar2.OptionsBar.UseWholeRow = true;
        this.previewBar2.Text = "Status bar";
        // 
        // pageOfPagesItem1
        // 
        this.pageOfPagesItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.pageOfPagesItem1.Caption = "Page {0} of {1}";
        this.pageOfPagesItem1.Id = 0;
        this.pageOfPagesItem1.LeftIndent = 1;
        this.pageOfPagesItem1.Name = "pageOfPagesItem1";
        this.pageOfPagesItem1.RightIndent = 1;
        this.pageOfPagesItem1.TextAlignment = System.Drawing.StringAlignment.Near;
        this.pageOfPagesItem1.Type = "PageOfPages";
        this.pageOfPagesItem1.Width = 200;
        // 
        // documentMapStatusItem1
        // 
        this.documentMapStatusItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.documentMapStatusItem1.Caption = "Document Map";
        this.documentMapStatusItem1.Id = 1;
        this.documentMapStatusItem1.LeftIndent = 1;
        this.documentMapStatusItem1.Name = "documentMapStatusItem1";
        this.documentMapStatusItem1.RightIndent = 1;
        this.documentMapStatusItem1.TextAlignment = System.Drawing.StringAlignment.Near;
        this.documentMapStatusItem1.Type = "DocumentMapStatus";
        this.documentMapStatusItem1.Width = 200;
        // 
        // zoomStatusItem
        // 
        this.zoomStatusItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.zoomStatusItem.Caption = "100%";
        this.zoomStatusItem.Id = 2;
        this.zoomStatusItem.LeftIndent = 1;
        this.zoomStatusItem.Name = "searchStatusItem1";
        this.zoomStatusItem.RightIndent = 1;
        this.zoomStatusItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.zoomStatusItem.Type = "ZoomStatus";
        this.zoomStatusItem.Width = 200;
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Size = new System.Drawing.Size(694, 26);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 436);
        this.barDockControlBottom.Size = new System.Drawing.Size(694, 28);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(694, 26);
        this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
        // 
        // fileItem
        // 
        this.fileItem.Caption = "&File";
        this.fileItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
        this.fileItem.Id = 25;
        this.fileItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.printItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.printDirectItem1),
        new DevExpress.XtraBars.LinkPersistInfo(this.exportItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.closeItem1, true)});
        this.fileItem.Name = "fileItem";
        // 
        // viewItem
        // 
        this.viewItem.Caption = "&View";
        this.viewItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
        this.viewItem.Id = 26;
        this.viewItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarsListItem1, true)});
        this.viewItem.Name = "viewItem";
        // 
        // pageLayoutItem
        // 
        this.pageLayoutItem.Caption = "Page La&yout";
        this.pageLayoutItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
        this.pageLayoutItem.Id = 28;
        this.pageLayoutItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutFacingItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutContinuousItem)});
        this.pageLayoutItem.Name = "pageLayoutItem";
        // 
        // pageLayoutFacingItem
        // 
        this.pageLayoutFacingItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.pageLayoutFacingItem.Caption = "&Facing";
        this.pageLayoutFacingItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
        this.pageLayoutFacingItem.Enabled = false;
        this.pageLayoutFacingItem.GroupIndex = 100;
        this.pageLayoutFacingItem.Id = 29;
        this.pageLayoutFacingItem.Name = "pageLayoutFacingItem";
        // 
        // pageLayoutContinuousItem
        // 
        this.pageLayoutContinuousItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.pageLayoutContinuousItem.Caption = "&Continuous";
        this.pageLayoutContinuousItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
        this.pageLayoutContinuousItem.Enabled = false;
        this.pageLayoutContinuousItem.GroupIndex = 100;
        this.pageLayoutContinuousItem.Id = 30;
        this.pageLayoutContinuousItem.Name = "pageLayoutContinuousItem";
        // 
        // barToolbarsListItem1
        // 
        this.barToolbarsListItem1.Caption = "&Toolbars";
        this.barToolbarsListItem1.Id = 31;
        this.barToolbarsListItem1.Name = "barToolbarsListItem1";
        // 
        // backgroundItem
        // 
        this.backgroundItem.Caption = "Page &Background";
        this.backgroundItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
        this.backgroundItem.Id = 27;
        this.backgroundItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.colorItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem)});
        this.backgroundItem.Name = "backgroundItem";
        // 
        // exportPdfItem
        // 
        this.exportPdfItem.Caption = "PDF File";
        this.exportPdfItem.Checked = true;
        this.exportPdfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
        this.exportPdfItem.Enabled = false;
        this.exportPdfItem.GroupIndex = 2;
        this.exportPdfItem.Hint = "PDF File";
        this.exportPdfItem.Id = 32;
        this.exportPdfItem.Name = "exportPdfItem";
        // 
        // exportHtmItem
        // 
        this.exportHtmItem.Caption = "HTML File";
        this.exportHtmItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
        this.exportHtmItem.Enabled = false;
        this.exportHtmItem.GroupIndex = 2;
        this.exportHtmItem.Hint = "HTML File";
        this.exportHtmItem.Id = 33;
        this.exportHtmItem.Name = "exportHtmItem";
        // 
        // exportMhtItem
        // 
        this.exportMhtItem.Caption = "MHT File";
        this.exportMhtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
        this.exportMhtItem.Enabled = false;
        this.exportMhtItem.GroupIndex = 2;
        this.exportMhtItem.Hint = "MHT File";
        this.exportMhtItem.Id = 34;
        this.exportMhtItem.Name = "exportMhtItem";
        // 
        // exportRtfItem
        // 
        this.exportRtfItem.Caption = "RTF File";
        this.exportRtfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
        this.exportRtfItem.Enabled = false;
        this.exportRtfItem.GroupIndex = 2;
        this.exportRtfItem.Hint = "RTF File";
        this.exportRtfItem.Id = 35;
        this.exportRtfItem.Name = "exportRtfItem";
        // 
        // exportXlsItem
        // 
        this.exportXlsItem.Caption = "Excel File";
        this.exportXlsItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
        this.exportXlsItem.Enabled = false;
        this.exportXlsItem.GroupIndex = 2;
        this.exportXlsItem.Hint = "Excel File";
        this.exportXlsItem.Id = 36;
        this.exportXlsItem.Name = "exportXlsItem";
        // 
        // exportCsvItem
        // 
        this.exportCsvItem.Caption = "CSV File";
        this.exportCsvItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
        this.exportCsvItem.Enabled = false;
        this.exportCsvItem.GroupIndex = 2;
        this.exportCsvItem.Hint = "CSV File";
        this.exportCsvItem.Id = 37;
        this.exportCsvItem.Name = "exportCsvItem";
        // 
        // exportTxtItem
        // 
        this.exportTxtItem.Caption = "Text File";
        this.exportTxtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
        this.exportTxtItem.Enabled = false;
        this.exportTxtItem.GroupIndex = 2;
        this.exportTxtItem.Hint = "Text File";
        this.exportTxtItem.Id = 38;
        this.exportTxtItem.Name = "exportTxtItem";
        // 
        // exportGraphicItem
        // 
        this.exportGraphicItem.Caption = "Image File";
        this.exportGraphicItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
        this.exportGraphicItem.Enabled = false;
        this.exportGraphicItem.GroupIndex = 2;
        this.exportGraphicItem.Hint = "Image File";
        this.exportGraphicItem.Id = 39;
        this.exportGraphicItem.Name = "exportGraphicItem";
        // 
        // sendPdfItem
        // 
        this.sendPdfItem.Caption = "PDF File";
        this.sendPdfItem.Checked = true;
        this.sendPdfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
        this.sendPdfItem.Enabled = false;
        this.sendPdfItem.GroupIndex = 1;
        this.sendPdfItem.Hint = "PDF File";
        this.sendPdfItem.Id = 40;
        this.sendPdfItem.Name = "sendPdfItem";
        // 
        // sendMhtItem
        // 
        this.sendMhtItem.Caption = "MHT File";
        this.sendMhtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
        this.sendMhtItem.Enabled = false;
        this.sendMhtItem.GroupIndex = 1;
        this.sendMhtItem.Hint = "MHT File";
        this.sendMhtItem.Id = 41;
        this.sendMhtItem.Name = "sendMhtItem";
        // 
        // sendRtfItem
        // 
        this.sendRtfItem.Caption = "RTF File";
        this.sendRtfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
        this.sendRtfItem.Enabled = false;
        this.sendRtfItem.GroupIndex = 1;
        this.sendRtfItem.Hint = "RTF File";
        this.sendRtfItem.Id = 42;
        this.sendRtfItem.Name = "sendRtfItem";
        // 
        // sendXlsItem
        // 
        this.sendXlsItem.Caption = "Excel File";
        this.sendXlsItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
        this.sendXlsItem.Enabled = false;
        this.sendXlsItem.GroupIndex = 1;
        this.sendXlsItem.Hint = "Excel File";
        this.sendXlsItem.Id = 43;
        this.sendXlsItem.Name = "sendXlsItem";
        // 
        // sendCsvItem
        // 
        this.sendCsvItem.Caption = "CSV File";
        this.sendCsvItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
        this.sendCsvItem.Enabled = false;
        this.sendCsvItem.GroupIndex = 1;
        this.sendCsvItem.Hint = "CSV File";
        this.sendCsvItem.Id = 44;
        this.sendCsvItem.Name = "sendCsvItem";
        // 
        // sendTxtItem
        // 
        this.sendTxtItem.Caption = "Text File";
        this.sendTxtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
        this.sendTxtItem.Enabled = false;
        this.sendTxtItem.GroupIndex = 1;
        this.sendTxtItem.Hint = "Text File";
        this.sendTxtItem.Id = 45;
        this.sendTxtItem.Name = "sendTxtItem";
        // 
        // sendGraphicItem
        // 
        this.sendGraphicItem.Caption = "Image File";
        this.sendGraphicItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
        this.sendGraphicItem.Enabled = false;
        this.sendGraphicItem.GroupIndex = 1;
        this.sendGraphicItem.Hint = "Image File";
        this.sendGraphicItem.Id = 46;
        this.sendGraphicItem.Name = "sendGraphicItem";
        // 
        // printControl1
        // 
        this.printControl1.BackColor = System.Drawing.Color.Empty;
        this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.printControl1.ForeColor = System.Drawing.Color.Empty;
        this.printControl1.IsMetric = true;
        this.printControl1.Location = new System.Drawing.Point(0, 66);
        this.printControl1.Name = "printControl1";
        this.printControl1.Size = new System.Drawing.Size(694, 370);
        this.printControl1.TabIndex = 8;
        this.printControl1.TooltipFont = new System.Drawing.Font("Tahoma", 8.25F);
        // 
        // PrintPreviewForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(694, 464);
        this.Controls.Add(this.printControl1);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "PrintPreviewForm";
        this.Text = "Jurnal Tidak Biasa";
        this.Load += new System.EventHandler(this.trial_Load);
        this.Resize += new System.EventHandler(this.trial_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbProses.Properties)).EndInit();
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.periode.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.zoomRepositoryItemComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesPopupContainerControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupContainerControl)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Wired to the form's Load event, so the date editor and progress bar are set before the user
    /// can press any button.
    /// </summary>
    private void trial_Load(object sender, System.EventArgs e)
    {
        this.setDefaultState();
    }

    /// <summary>
    /// Pengaturan default set
    /// </summary>
    private void setDefaultState()
    {
        //tanggal periode akuntansi
        DateTime ToDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // The first day of the current month plus one month, minus one day, gives the month's last
        // day: day 30 in a 30-day month, and 28 or 29 in February.
        ToDate = ToDate.AddMonths(1).AddDays(-1);
        // Setting EditValue raises EditValueChanged, whose handler also resets the progress bar to
        // 0.
        this.periode.EditValue = ToDate;
        this.periode.Focus();
        this.pbProses.Position = 0;
        // The bar shows its position as text, so the user sees when show_Report sets it to 100.
        this.pbProses.Properties.ShowTitle = true;
    }

    private void update_Balance()
    {
        // Balances are recomputed before any report rows are built, so the sums read later from
        // AK_JURNAL_TEMP reflect this run's period.
        BalanceUpdater balanceUpdater = new BalanceUpdater(appContext);
        // The range runs from FromDate1 to the selected date; the same selected date fills both of
        // the following arguments.
        balanceUpdater.UpdateBalances(FromDate1, this.periode.DateTime, this.periode.DateTime, true);
    }

    /// <summary>
    /// Puts strvalue into the one output whose number equals id and sets the other seven to empty;
    /// for example id 3 fills strkategori3 only. An id outside 1 to 8 matches no case, so all eight
    /// outputs come back empty and the name is lost for rows deeper than eight levels.
    /// </summary>
    private void set_GroupSumText(string strvalue, int id, ref string strkategori1,
        ref string strkategori2, ref string strkategori3, ref string strkategori4,
        ref string strkategori5, ref string strkategori6, ref string strkategori7,
        ref string strkategori8)
    {
        string X1 = String.Empty;
        string X2 = String.Empty;
        string X3 = String.Empty;
        string X4 = String.Empty;
        string X5 = String.Empty;
        string X6 = String.Empty;
        string X7 = String.Empty;
        string X8 = String.Empty;

        switch (id)
        {
            case 1:
                X1 = strvalue;
                X2 = String.Empty;
                X3 = String.Empty;
                X4 = String.Empty;
                X5 = String.Empty;
                X6 = String.Empty;
                X7 = String.Empty;
                X8 = String.Empty;
                break;
            case 2:
                X1 = String.Empty;
                X2 = strvalue;
                X3 = String.Empty;
                X4 = String.Empty;
                X5 = String.Empty;
                X6 = String.Empty;
                X7 = String.Empty;
                X8 = String.Empty;
                break;
            case 3:
                X1 = String.Empty;
                X2 = String.Empty;
                X3 = strvalue;
                X4 = String.Empty;
                X5 = String.Empty;
                X6 = String.Empty;
                X7 = String.Empty;
                X8 = String.Empty;
                break;
            case 4:
                X1 = String.Empty;
                X2 = String.Empty;
                X3 = String.Empty;
                X4 = strvalue;
                X5 = String.Empty;
                X6 = String.Empty;
                X7 = String.Empty;
                X8 = String.Empty;
                break;
            case 5:
                X1 = String.Empty;
                X2 = String.Empty;
                X3 = String.Empty;
                X4 = String.Empty;
                X5 = strvalue;
                X6 = String.Empty;
                X7 = String.Empty;
                X8 = String.Empty;
                break;
            case 6:
                X1 = String.Empty;
                X2 = String.Empty;
                X3 = String.Empty;
                X4 = String.Empty;
                X5 = String.Empty;
                X6 = strvalue;
                X7 = String.Empty;
                X8 = String.Empty;
                break;
            case 7:
                X1 = String.Empty;
                X2 = String.Empty;
                X3 = String.Empty;
                X4 = String.Empty;
                X5 = String.Empty;
                X6 = String.Empty;
                X7 = strvalue;
                X8 = String.Empty;
                break;
            case 8:
                X1 = String.Empty;
                X2 = String.Empty;
                X3 = String.Empty;
                X4 = String.Empty;
                X5 = String.Empty;
                X6 = String.Empty;
                X7 = String.Empty;
                X8 = strvalue;
                break;
        }
        // The outputs are assigned only here, after the switch, so every call overwrites all eight
        // ref arguments.
        strkategori1 = X1;
        strkategori2 = X2;
        strkategori3 = X3;
        strkategori4 = X4;
        strkategori5 = X5;
        strkategori6 = X6;
        strkategori7 = X7;
        strkategori8 = X8;
    }

    private void fill_Group()
    {
        string errors = String.Empty;
        string kategori1, kategori2, kategori3, kategori4, kategori5, kategori6, kategori7, kategori8;
        string accountNo = String.Empty;
        string accountType = String.Empty;
        string accountName = String.Empty;
        string accountKind = String.Empty;
        string totalNo;
        string tableName = "AK_ACCOUNT";

        // Both counters are reset so each run numbers rows from 1 and starts at depth 0 regardless
        // of earlier runs on the same form.
        seqNo = 0;
        groupLevel = 0;

        // Removes this pc's rows from the previous run before inserting new ones; a failure is
        // recorded in errors and the build continues.
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Delete, "AK_REP_JURNAL");
        queryBuilder.AddWhereClause("pc", "=", AuthenticationService.ProductVersion2, String.Empty);
        try
        {
            queryBuilder.ExecuteQuery();
        }
        catch (DataAccessException ex)
        {
            errors = errors + ex.Message + "\n";
        }

        // The top level is the bank-account list restricted to numbers starting with 11110, in
        // account-number order; the DataTable name "AK_ACCOUNT" is only a local label.
        queryBuilder.SetCommandText("SELECT A.akun_no,A.akun_nm,A.akun_tipe,A.akun_jenis FROM AK_ACCOUNT_BANK A WHERE LEFT(A.akun_no,5)='11110' ORDER BY A.akun_no");
        DataTable accounts = queryBuilder.FillTable(tableName);
        // Raised once to 1 and left there for the whole loop; each fill_Detail call restores it
        // before returning.
        groupLevel++;
        foreach (DataRow row in accounts.Rows)
        {
            kategori1 = String.Empty;
            kategori2 = String.Empty;
            kategori3 = String.Empty;
            kategori4 = String.Empty;
            kategori5 = String.Empty;
            kategori6 = String.Empty;
            kategori7 = String.Empty;
            kategori8 = String.Empty;
            accountNo = dataHelpers.ToStringOrEmpty(row["akun_no"]);
            accountType = dataHelpers.ToStringOrEmpty(row["akun_tipe"]);
            accountName = dataHelpers.ToStringOrEmpty(row["akun_nm"]);
            accountKind = dataHelpers.ToStringOrEmpty(row["akun_jenis"]);
            // With groupLevel at 1, the account name lands in kategori1.
            set_GroupSumText(accountName, groupLevel, ref kategori1, ref kategori2, ref kategori3, ref kategori4,
                ref kategori5, ref kategori6, ref kategori7, ref kategori8);
            // Incremented before each insert, so ids are 1, 2, 3 in insert order.
            seqNo++;
            queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, "AK_REP_JURNAL");
            queryBuilder.AddInsertColumn("acc_no", accountNo);
            queryBuilder.AddInsertColumn("id", seqNo);
            queryBuilder.AddInsertColumn("akun_tipe", accountType);
            queryBuilder.AddInsertColumn("kategori1", kategori1);
            queryBuilder.AddInsertColumn("kategori2", kategori2);
            queryBuilder.AddInsertColumn("kategori3", kategori3);
            queryBuilder.AddInsertColumn("kategori4", kategori4);
            queryBuilder.AddInsertColumn("kategori5", kategori5);
            queryBuilder.AddInsertColumn("kategori6", kategori6);
            queryBuilder.AddInsertColumn("kategori7", kategori7);
            queryBuilder.AddInsertColumn("kategori8", kategori8);
            queryBuilder.AddInsertColumn("pc", AuthenticationService.ProductVersion2);
            queryBuilder.AddInsertColumn("jenis", accountKind);
            try
            {
                queryBuilder.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                errors = errors + ex.Message + "\n";
            }

            // Children are inserted right after their parent's row and before the parent's total
            // row, which gives the depth-first order the report prints.
            fill_Detail(accountNo);

            // Only header accounts, type "H", get a closing total row.
            if (accountType.Equals("H"))
            {
                kategori1 = String.Empty;
                kategori2 = String.Empty;
                kategori3 = String.Empty;
                kategori4 = String.Empty;
                kategori5 = String.Empty;
                kategori6 = String.Empty;
                kategori7 = String.Empty;
                kategori8 = String.Empty;
                set_GroupSumText("JUMLAH " + accountName, groupLevel, ref kategori1, ref kategori2, ref kategori3, ref kategori4,
                    ref kategori5, ref kategori6, ref kategori7, ref kategori8);
                // The total row's key is the account number plus "ZZZ", for example "111101"
                // becomes "111101ZZZ"; count_Total finds these rows by that suffix and strips it
                // again to recover the account.
                totalNo = accountNo + "ZZZ";
                seqNo++;
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, "AK_REP_JURNAL");
                // No saldo is written here; count_Total fills it later.
                queryBuilder.AddInsertColumn("acc_no", accountNo + "ZZZ");
                queryBuilder.AddInsertColumn("id", seqNo);
                queryBuilder.AddInsertColumn("akun_tipe", "T");
                queryBuilder.AddInsertColumn("kategori1", kategori1);
                queryBuilder.AddInsertColumn("kategori2", kategori2);
                queryBuilder.AddInsertColumn("kategori3", kategori3);
                queryBuilder.AddInsertColumn("kategori4", kategori4);
                queryBuilder.AddInsertColumn("kategori5", kategori5);
                queryBuilder.AddInsertColumn("kategori6", kategori6);
                queryBuilder.AddInsertColumn("kategori7", kategori7);
                queryBuilder.AddInsertColumn("kategori8", kategori8);
                queryBuilder.AddInsertColumn("pc", AuthenticationService.ProductVersion2);
                queryBuilder.AddInsertColumn("jenis", "B");
                try
                {
                    queryBuilder.ExecuteQuery();
                }
                catch (DataAccessException ex)
                {
                    errors = errors + ex.Message + "\n";
                }

                // The combined test holds only when totalNo is exactly "5ZZZ"; then an extra
                // "9ZZZ" row captioned TOTAL is added, and count_Total later writes the grand
                // total into it.
                if (!totalNo.Equals("3ZZZ") && totalNo.Equals("5ZZZ"))
                {
                    kategori1 = "TOTAL";
                    kategori2 = String.Empty;
                    kategori3 = String.Empty;
                    kategori4 = String.Empty;
                    kategori5 = String.Empty;
                    kategori6 = String.Empty;
                    kategori7 = String.Empty;
                    kategori8 = String.Empty;
                    seqNo++;
                    queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, "AK_REP_JURNAL");
                    queryBuilder.AddInsertColumn("acc_no", "9ZZZ");
                    queryBuilder.AddInsertColumn("id", seqNo);
                    queryBuilder.AddInsertColumn("akun_tipe", "T");
                    queryBuilder.AddInsertColumn("kategori1", kategori1);
                    queryBuilder.AddInsertColumn("kategori2", kategori2);
                    queryBuilder.AddInsertColumn("kategori3", kategori3);
                    queryBuilder.AddInsertColumn("kategori4", kategori4);
                    queryBuilder.AddInsertColumn("kategori5", kategori5);
                    queryBuilder.AddInsertColumn("kategori6", kategori6);
                    queryBuilder.AddInsertColumn("kategori7", kategori7);
                    queryBuilder.AddInsertColumn("kategori8", kategori8);
                    queryBuilder.AddInsertColumn("pc", AuthenticationService.ProductVersion2);
                    queryBuilder.AddInsertColumn("jenis", "B");
                    try
                    {
                        queryBuilder.ExecuteQuery();
                    }
                    catch (DataAccessException ex)
                    {
                        errors = errors + ex.Message + "\n";
                    }
                }
            }
        }
        // Errors from every statement in this pass are collected and shown once as a warning;
        // fill_Detail reports its own errors separately.
        if (errors.Length > 0)
        {
            MessageBox.Show(errors, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Writes the rows for all descendants of parentNo, one level deeper than the caller, and
    /// recurses into each child before writing that child's total row.
    /// </summary>
    private void fill_Detail(string parentNo)
    {
        string strSQL = String.Empty;
        string accountNo = String.Empty;
        string accountType = String.Empty;
        string errors;
        string kategori1, kategori2, kategori3, kategori4, kategori5, kategori6, kategori7, kategori8;
        double balance;
        DataTable balanceTable;
        string accountName = String.Empty;
        string accountKind = String.Empty;
        string tableName = "AK_ACCOUNT";

        errors = String.Empty;
        kategori1 = String.Empty;
        kategori2 = String.Empty;
        kategori3 = String.Empty;
        kategori4 = String.Empty;
        kategori5 = String.Empty;
        kategori6 = String.Empty;
        kategori7 = String.Empty;
        kategori8 = String.Empty;

        // Children sit one level below the parent; for example, the children of a top-level
        // account get their names in kategori2.
        groupLevel++;
        // Children are found by akun_induk equal to parentNo, in account-number order; the ?
        // placeholder is filled positionally by the following AddParameter.
        strSQL = "SELECT akun_no, akun_nm, akun_tipe, akun_jenis AS jenis FROM AK_ACCOUNT WHERE akun_induk = ? ORDER BY akun_no";
        queryBuilder.SetCommandText(strSQL);
        queryBuilder.AddParameter("@akun_induk", parentNo);
        // FillTable returns an in-memory DataTable, so the queries this loop issues on the same
        // queryBuilder do not disturb the rows being enumerated.
        foreach (DataRow row in queryBuilder.FillTable(tableName).Rows)
        {
            accountNo = dataHelpers.ToStringOrEmpty(row["akun_no"]);
            accountType = dataHelpers.ToStringOrEmpty(row["akun_tipe"]);
            accountName = dataHelpers.ToStringOrEmpty(row["akun_nm"]);
            accountKind = dataHelpers.ToStringOrEmpty(row["jenis"]);
            double debit = 0;
            double credit = 0;
            balance = 0;

            // One aggregate row of summed debit and credit for this account and pc; the Rows.Count
            // guard leaves both at 0 when no row comes back.
            strSQL = "SELECT SUM(debet) AS debet, SUM(kredit) AS kredit FROM AK_JURNAL_TEMP ";
            strSQL += "WHERE akun_no = ? AND pc = ?";
            queryBuilder.SetCommandText(strSQL);
            queryBuilder.AddParameter("@akun_no", accountNo);
            queryBuilder.AddParameter("@pc", AuthenticationService.ProductVersion2);
            balanceTable = queryBuilder.FillTable(tableName);
            if (balanceTable.Rows.Count > 0)
            {
                debit = dataHelpers.ToDoubleOrZero(balanceTable.Rows[0]["debet"]);
                credit = dataHelpers.ToDoubleOrZero(balanceTable.Rows[0]["kredit"]);
            }

            kategori1 = String.Empty;
            kategori2 = String.Empty;
            kategori3 = String.Empty;
            kategori4 = String.Empty;
            kategori5 = String.Empty;
            kategori6 = String.Empty;
            kategori7 = String.Empty;
            kategori8 = String.Empty;

            // The balance comes from amountCalculator using the account number and the two sums.
            balance = amountCalculator.CalculateBalance(accountNo, debit, credit);

            // Because && binds tighter than ||, this reads as (detail account with a nonzero
            // balance) or header account; zero-balance detail accounts and accounts of other types
            // get no row.
            if (accountType.Equals("D") && balance != 0 || accountType.Equals("H"))
            {
                set_GroupSumText(accountName, groupLevel, ref kategori1, ref kategori2, ref kategori3, ref kategori4,
                    ref kategori5, ref kategori6, ref kategori7, ref kategori8);
                seqNo++;
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, "AK_REP_JURNAL");
                queryBuilder.AddInsertColumn("acc_no", accountNo);
                queryBuilder.AddInsertColumn("id", seqNo);
                queryBuilder.AddInsertColumn("akun_tipe", accountType);
                queryBuilder.AddInsertColumn("kategori1", kategori1);
                queryBuilder.AddInsertColumn("kategori2", kategori2);
                queryBuilder.AddInsertColumn("kategori3", kategori3);
                queryBuilder.AddInsertColumn("kategori4", kategori4);
                queryBuilder.AddInsertColumn("kategori5", kategori5);
                queryBuilder.AddInsertColumn("kategori6", kategori6);
                queryBuilder.AddInsertColumn("kategori7", kategori7);
                queryBuilder.AddInsertColumn("kategori8", kategori8);
                // saldo is left out only for types ending in "H" whose balance is zero; a "D" row
                // reaching this point always has a nonzero balance and so always gets saldo.
                if (!accountType.EndsWith("H") || balance != 0)
                {
                    queryBuilder.AddInsertColumn("saldo", balance);
                }
                queryBuilder.AddInsertColumn("pc", AuthenticationService.ProductVersion2);
                queryBuilder.AddInsertColumn("jenis", accountKind);
                try
                {
                    queryBuilder.ExecuteQuery();
                }
                catch (DataAccessException ex)
                {
                    errors = errors + ex.Message + "\n";
                }
            }

            // Recursion runs whether or not this account's own row was written, so descendants of
            // a skipped account can still appear.
            fill_Detail(accountNo);

            // The header's total row is written after all of its descendants, so it follows them
            // in id order.
            if (accountType.Equals("H"))
            {
                kategori1 = String.Empty;
                kategori2 = String.Empty;
                kategori3 = String.Empty;
                kategori4 = String.Empty;
                kategori5 = String.Empty;
                kategori6 = String.Empty;
                kategori7 = String.Empty;
                kategori8 = String.Empty;
                // The "JUMLAH" caption goes in the same kategori column as the header name,
                // because groupLevel is back at this level after the recursive call.
                set_GroupSumText("JUMLAH " + accountName, groupLevel, ref kategori1, ref kategori2, ref kategori3, ref kategori4,
                    ref kategori5, ref kategori6, ref kategori7, ref kategori8);
                seqNo++;
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, "AK_REP_JURNAL");
                queryBuilder.AddInsertColumn("acc_no", accountNo + "ZZZ");
                queryBuilder.AddInsertColumn("id", seqNo);
                queryBuilder.AddInsertColumn("akun_tipe", "T");
                queryBuilder.AddInsertColumn("kategori1", kategori1);
                queryBuilder.AddInsertColumn("kategori2", kategori2);
                queryBuilder.AddInsertColumn("kategori3", kategori3);
                queryBuilder.AddInsertColumn("kategori4", kategori4);
                queryBuilder.AddInsertColumn("kategori5", kategori5);
                queryBuilder.AddInsertColumn("kategori6", kategori6);
                queryBuilder.AddInsertColumn("kategori7", kategori7);
                queryBuilder.AddInsertColumn("kategori8", kategori8);
                // A placeholder of 0; count_Total overwrites saldo on every acc_no ending in ZZZ.
                queryBuilder.AddInsertColumn("saldo", 0);
                queryBuilder.AddInsertColumn("pc", AuthenticationService.ProductVersion2);
                queryBuilder.AddInsertColumn("jenis", accountKind);
                try
                {
                    queryBuilder.ExecuteQuery();
                }
                catch (DataAccessException ex)
                {
                    errors = errors + ex.Message + "\n";
                }
            }
        }
        // Must pair with the increment at the start, or sibling accounts at the parent level would
        // be written one column too deep.
        groupLevel--;
        // Each call that collected errors shows its own message box, so one failing run can show
        // several boxes, one per recursion level that hit an error.
        if (errors.Length > 0)
        {
            MessageBox.Show(errors, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Adds to total the balances of all descendants of parentNo, excluding parentNo itself, at
    /// every depth and of every account type. For example, from 0 with children A (10) and B (5),
    /// where A has child A1 (2): 0+10=10, recursion into A adds 2 for 12, then B gives 17.
    /// </summary>
    private void sum_Detail(string parentNo, ref double total)
    {
        string strSQL = String.Empty;
        string accountNo = String.Empty;
        DataTable balanceTable;
        double subTotal;
        string tableName = "AK_ACCOUNT";

        // Works on a local copy and writes it back only at the end, so total changes only when the
        // whole subtree has been summed.
        subTotal = total;
        queryBuilder.SetCommandText("SELECT akun_no, akun_nm, akun_tipe, akun_jenis AS jenis FROM AK_ACCOUNT WHERE akun_induk = ? ORDER BY akun_no");
        queryBuilder.AddParameter("@akun_induk", parentNo);
        foreach (DataRow row in queryBuilder.FillTable(tableName).Rows)
        {
            accountNo = dataHelpers.ToStringOrEmpty(row["akun_no"]);
            double debit = 0;
            double credit = 0;
            double balance = 0;
            strSQL = "SELECT SUM(debet) AS debet, SUM(kredit) AS kredit FROM AK_JURNAL_TEMP ";
            strSQL += "WHERE akun_no = ? AND pc = ?";
            queryBuilder.SetCommandText(strSQL);
            queryBuilder.AddParameter("@akun_no", accountNo);
            queryBuilder.AddParameter("@pc", AuthenticationService.ProductVersion2);
            balanceTable = queryBuilder.FillTable(tableName);
            if (balanceTable.Rows.Count > 0)
            {
                debit = dataHelpers.ToDoubleOrZero(balanceTable.Rows[0]["debet"]);
                credit = dataHelpers.ToDoubleOrZero(balanceTable.Rows[0]["kredit"]);
            }
            balance = amountCalculator.CalculateBalance(accountNo, debit, credit);
            subTotal += balance;
            // The running subtotal is passed down, so each level keeps adding on top of what the
            // branch has summed so far.
            sum_Detail(accountNo, ref subTotal);
        }
        total = subTotal;
    }

    private void count_Total()
    {
        string accountNo, strSQL, errors, key;
        double amount;
        double total = 0;
        accountNo = String.Empty;
        string totalNo = String.Empty;
        errors = String.Empty;
        // Every row ending in ZZZ for this pc is a total row, including "9ZZZ" when fill_Group
        // created it.
        queryBuilder.SetCommandText("SELECT acc_no FROM AK_REP_JURNAL WHERE pc = ? AND acc_no LIKE '%ZZZ'");
        queryBuilder.AddParameter("@pc", AuthenticationService.ProductVersion2);
        double grandTotal, firstTotal, secondTotal;
        foreach (DataRow row in queryBuilder.FillTable("AK_REP_JURNAL").Rows)
        {
            // Reset for each total row so one header's sum does not carry into the next.
            total = 0;
            accountNo = dataHelpers.ToStringOrEmpty(row["acc_no"]);
            totalNo = accountNo;
            // Dropping the last three characters turns "111101ZZZ" into "111101"; "9ZZZ" becomes
            // "9", whose sum is later overwritten by the grand total.
            accountNo = accountNo.Remove(accountNo.Length - 3, 3);
            sum_Detail(accountNo, ref total);
            queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, "AK_REP_JURNAL");
            queryBuilder.AddUpdateColumn("saldo", total);
            // The update is matched on both acc_no and pc, so only this pc's copy of the row
            // changes.
            queryBuilder.AddWhereClause("acc_no", "=", totalNo, "AND");
            queryBuilder.AddWhereClause("pc", "=", AuthenticationService.ProductVersion2, String.Empty);
            try
            {
                queryBuilder.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                errors = errors + ex.Message + "\n";
            }
        }

        strSQL = String.Empty;
        key = String.Empty;
        amount = 0;
        grandTotal = 0;
        firstTotal = 0;
        secondTotal = 0;
        strSQL += "SELECT acc_no, saldo FROM AK_REP_JURNAL ";
        strSQL += "WHERE pc = ?";
        queryBuilder.SetCommandText(strSQL);
        queryBuilder.AddParameter("@pc", AuthenticationService.ProductVersion2);
        // Second pass over the saved totals; only the "4ZZZ" and "5ZZZ" rows feed the grand total,
        // and "3ZZZ" is skipped explicitly. A missing key leaves its part at 0, and if a key
        // repeats the last row read wins.
        foreach (DataRow row in queryBuilder.FillTable("AK_REP_JURNAL").Rows)
        {
            amount = dataHelpers.ToDoubleOrZero(row["saldo"]);
            key = dataHelpers.ToStringOrEmpty(row["acc_no"]);
            if (key == "3ZZZ")
            {
                continue;
            }
            if (key == "4ZZZ")
            {
                firstTotal = amount;
            }
            else if (key == "5ZZZ")
            {
                secondTotal = amount;
            }
        }
        // For example, saldo 1000 on "4ZZZ" and -400 on "5ZZZ" gives 600.
        grandTotal = firstTotal + secondTotal;
        // Written to the "9ZZZ" row; when fill_Group did not create that row, the UPDATE matches
        // no rows and nothing changes.
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, "AK_REP_JURNAL");
        queryBuilder.AddUpdateColumn("saldo", grandTotal);
        queryBuilder.AddWhereClause("acc_no", "=", "9ZZZ", "AND");
        queryBuilder.AddWhereClause("pc", "=", AuthenticationService.ProductVersion2, String.Empty);
        try
        {
            queryBuilder.ExecuteQuery();
        }
        catch (DataAccessException ex)
        {
            errors = errors + ex.Message + "\n";
        }
        if (errors.Length > 0)
        {
            MessageBox.Show(errors, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    private void show_Report()
    {
        DataTable reportTable;
        string tableName = "AK_REP_JURNAL";
        // The cast requires the date editor to hold a value; setDefaultState fills it on load.
        DateTime period = (DateTime)this.periode.EditValue;
        ItemListReport report = new ItemListReport();
        report.SetTitle(periodProvider.GetReportTitle());
        // "MMMM yyyy" formats the full month name and the year in the current culture.
        report.SetSubtitle("Periode : " + period.ToString("MMMM yyyy"));
        // Ordering by id reproduces the insert order, so parents come before their children and
        // totals come after them.
        queryBuilder.SetCommandText("SELECT * FROM AK_REP_JURNAL WHERE pc = ? ORDER BY id");
        queryBuilder.AddParameter("@pc", AuthenticationService.ProductVersion2);
        reportTable = queryBuilder.FillTable(tableName);
        report.DataSource = reportTable;
        // The preview control is bound to the report's printing system before CreateDocument
        // generates the pages.
        this.printControl1.PrintingSystem = report.PrintingSystem;
        report.CreateDocument();
        report.PrintingSystem.ShowMarginsWarning = false;
        // The bar moves only from 0 to 100 here; none of the earlier steps update it.
        this.pbProses.Position = 100;
    }

    private bool get_Date_Period()
    {
        bool exist = true;
        // The month comes from periodProvider, while only the year is taken from the date editor.
        int Month = periodProvider.GetPeriodMonth();
        // Convert.ToDateTime returns DateTime.MinValue for a null value, which would give year 1.
        int Year = Convert.ToDateTime(this.periode.EditValue).Year;
        // Both fields are preset to the current moment and then filled by reference by
        // GetMonthRange.
        FromDate1 = DateTime.Now;
        ToDate1 = DateTime.Now;
        dataHelpers.GetMonthRange(Month, Year, ref FromDate1, ref ToDate1);
        // exist is never changed, so the method always returns true.
        return exist;
    }

    private void cmdCancel_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void cmdOK_Click(Object sender, EventArgs e)
    {
        // Fills FromDate1 and ToDate1. update_Balance reads FromDate1, so this must run first.
        this.get_Date_Period();
        this.update_Balance();
        // fill_Group must come before count_Total, which updates the total rows fill_Group
        // inserted, and show_Report must come last because it reads the finished rows. The whole
        // chain runs synchronously in this click handler.
        this.fill_Group();
        this.count_Total();
        this.show_Report();
    }

    private void trial_Resize(object sender, System.EventArgs e)
    {
        try
        {
            // Stretches the progress bar to end 10 pixels before the right-docked panel holding
            // the close button; any exception while setting the width is ignored.
            this.pbProses.Width = this.panel1.Left - this.pbProses.Left - 10;
        }
        catch (Exception)
        {
        }
    }

    private void dateEdit1_EditValueChanged(Object sender, EventArgs e)
    {
        // Changing the date returns the bar to 0, so a full bar only ever refers to the last
        // processed period.
        this.pbProses.Position = 0;
    }

    private void btnView_Click(object sender, System.EventArgs e)
    {
        // Opens the help file at AppMessages.BasePath on the jurnal_tidak_biasa.htm topic.
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic, "jurnal_tidak_biasa.htm");
    }
}
