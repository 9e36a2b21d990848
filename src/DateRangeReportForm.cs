/*
 * Shows a report for a chosen date range inside a print-preview form. When the form loads, the
 * date range defaults to the current month and the year spinner to the current year. Clicking the
 * View button runs these steps in order: IsPeriodOpen, IsDateRangeValid, RunBalanceUpdate,
 * CreateReport. IsPeriodOpen must come first, because it fills periodStart, and RunBalanceUpdate
 * reads that value. The progress bar marks whether a report is finished: it is reset to 0 whenever
 * either date changes and set to 100 once a report is built.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
//---
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraBars;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting.Control;

public sealed class DateRangeReportForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraPrinting.Preview.PrintBarManager printBarManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer multiplePagesControlContainer1;
    private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer colorPopupControlContainer1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewBar1;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewStatusBar;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem2;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem3;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemDocumentMap;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemParameters;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemCustomize;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemPrint;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemQuickPrint;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemPageSetup;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemHeaderFooter;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemHand;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemMagnifier;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemZoomOut;
    private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomBarEditItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemZoomIn;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemFirstPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemPreviousPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemNextPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemLastPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemMultiplePages;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemBackground;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemWatermark;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemExportFile;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemEmail;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemClosePreview;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subIFile;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subIView;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subIBackground;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subIPageLayout;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemFacing;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemContinuous;
    private DevExpress.XtraBars.BarToolbarsListItem miPreviewToolbars;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemPdf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemHtml;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemMht;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemRtf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemXls;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemCsv;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemTxt;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemGraphic;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendPdf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendMht;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendRtf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendXls;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendCsv;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendTxt;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItemSendGraphic;
    private LabelControl labelControl6;
    private DateEdit dateEditTo;
    private DateEdit dateEditFrom;
    private LabelControl labelControl1;
    private SimpleButton simpleButton3;
    private PrintControl documentViewer1;
    private PanelControl panel1;
    private SimpleButton simpleButton9;
    private ProgressBarControl progressBarControl1;
    private System.Windows.Forms.Panel panel2;
    private IContainer components = null;

    /// <summary>
    /// These three helpers are built in the constructor from the same AppContext and kept for the
    /// life of the form.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private AmountCalculator amountCalculator;
    private PeriodProvider periodProvider;
    private AppContext appContext;
    /// <summary>
    /// periodEnd and periodStart are written only by IsPeriodOpen; periodStart is then passed to
    /// the balance update.
    /// </summary>
    private DateTime periodEnd;
    private LabelControl labelControlYear;
    private SpinEdit spinEditYear;
    private SimpleButton simpleButtonHelp;
    private DateTime periodStart;
    private DataHelpers dataHelpers = new DataHelpers();

    /// <summary>
    /// InitializeComponent runs first, so all controls exist before the helpers are built and
    /// before the Load handler touches them.
    /// </summary>
    public DateRangeReportForm(AppContext App)
    {
        InitializeComponent();
        appContext = App;
        queryBuilder = new OleDbQueryBuilder(App);
        amountCalculator = new AmountCalculator(App);
        periodProvider = new PeriodProvider(App);
    }

    /// <summary>
    /// components is checked for null before disposal; the base call then disposes the form and its
    /// child controls.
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
    /// Designer layout code. printBarManager1 is bound to documentViewer1, so the preview toolbar
    /// acts on whatever PrintingSystem CreateReport later assigns to the viewer. The year spinner
    /// accepts values from 2000 to 2100 and at most four characters.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DateRangeReportForm));
        this.panel1 = new DevExpress.XtraEditors.PanelControl();
        this.simpleButtonHelp = new DevExpress.XtraEditors.SimpleButton();
        this.labelControlYear = new DevExpress.XtraEditors.LabelControl();
        this.spinEditYear = new DevExpress.XtraEditors.SpinEdit();
        this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
        this.panel2 = new System.Windows.Forms.Panel();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
        this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.printBarManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
        this.previewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.printPreviewBarItemDocumentMap = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemParameters = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemCustomize = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemPrint = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemQuickPrint = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemPageSetup = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemHeaderFooter = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemHand = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemMagnifier = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemZoomOut = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
        this.printPreviewRepositoryItemComboBox1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
        this.printPreviewBarItemZoomIn = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemFirstPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemPreviousPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemNextPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemLastPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemMultiplePages = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePagesControlContainer1 = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
        this.printPreviewBarItemBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.colorPopupControlContainer1 = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
        this.printPreviewBarItemWatermark = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemExportFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemEmail = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemClosePreview = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.previewStatusBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.printPreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.printPreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.printPreviewStaticItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.subIFile = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.subIView = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.subIPageLayout = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.printPreviewBarItemFacing = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItemContinuous = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.miPreviewToolbars = new DevExpress.XtraBars.BarToolbarsListItem();
        this.subIBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.printPreviewBarCheckItemPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemHtml = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemMht = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemRtf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemXls = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemCsv = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemTxt = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemGraphic = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendMht = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendRtf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendXls = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendCsv = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendTxt = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarCheckItemSendGraphic = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.documentViewer1 = new DevExpress.XtraPrinting.Control.PrintControl();
        ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesControlContainer1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupControlContainer1)).BeginInit();
        this.SuspendLayout();

        // 
        // panel1
        //
        this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panel1.Controls.Add(this.simpleButtonHelp);
        this.panel1.Controls.Add(this.labelControlYear);
        this.panel1.Controls.Add(this.spinEditYear);
        this.panel1.Controls.Add(this.progressBarControl1);
        this.panel1.Controls.Add(this.panel2);
        this.panel1.Controls.Add(this.simpleButton9);
        this.panel1.Controls.Add(this.labelControl6);
        this.panel1.Controls.Add(this.dateEditTo);
        this.panel1.Controls.Add(this.dateEditFrom);
        this.panel1.Controls.Add(this.labelControl1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 26);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(694, 70);
        this.panel1.TabIndex = 3;

        // 
        // simpleButtonHelp
        // 
        this.simpleButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964390922))));
        this.simpleButtonHelp.Location = new System.Drawing.Point(408, 37);
        this.simpleButtonHelp.Name = "simpleButtonHelp";
        this.simpleButtonHelp.Size = new System.Drawing.Size(72, 25);
        this.simpleButtonHelp.TabIndex = 47;
        this.simpleButtonHelp.Text = ResourceStrings.blt(1964390898);
        this.simpleButtonHelp.Click += new System.EventHandler(this.simpleButtonHelp_Click);

        // 
        // labelControlYear
        // 
        this.labelControlYear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlYear.Location = new System.Drawing.Point(12, 45);
        this.labelControlYear.Name = "labelControlYear";
        this.labelControlYear.Size = new System.Drawing.Size(43, 13);
        this.labelControlYear.TabIndex = 28;
        this.labelControlYear.Text = ResourceStrings.blt(1964418332);

        // 
        // spinEditYear
        // 
        this.spinEditYear.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.spinEditYear.Location = new System.Drawing.Point(108, 42);
        this.spinEditYear.Name = "spinEditYear";
        this.spinEditYear.Properties.Appearance.Options.UseTextOptions = true;
        this.spinEditYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.spinEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spinEditYear.Properties.DisplayFormat.FormatString = ResourceStrings.blt(1964377040);
        this.spinEditYear.Properties.Mask.EditMask = ResourceStrings.blt(1964377040);
        this.spinEditYear.Properties.MaxLength = 4;
        this.spinEditYear.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
        this.spinEditYear.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.spinEditYear.Size = new System.Drawing.Size(52, 20);
        this.spinEditYear.TabIndex = 16;

        //
        // progressBarControl1
        //
        this.progressBarControl1.Location = new System.Drawing.Point(502, 14);
        this.progressBarControl1.Name = "progressBarControl1";
        this.progressBarControl1.Size = new System.Drawing.Size(100, 18);
        this.progressBarControl1.TabIndex = 20;

        // 
        // panel2
        //
        this.panel2.Controls.Add(this.simpleButton3);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel2.Location = new System.Drawing.Point(610, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(84, 70);
        this.panel2.TabIndex = 19;

        // 
        // simpleButton3
        // 
        this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
        this.simpleButton3.Location = new System.Drawing.Point(6, 10);
        this.simpleButton3.Name = "simpleButton3";
        this.simpleButton3.Size = new System.Drawing.Size(72, 24);
        this.simpleButton3.TabIndex = 18;
        this.simpleButton3.Text = "Tutup";
        this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);

        // 
        // simpleButton9
        // 
        this.simpleButton9.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.Image")));
        this.simpleButton9.Location = new System.Drawing.Point(408, 10);
        this.simpleButton9.Name = "simpleButton9";
        this.simpleButton9.Size = new System.Drawing.Size(72, 25);
        this.simpleButton9.TabIndex = 17;
        this.simpleButton9.Text = "View";
        this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);

        //
        // labelControl6
        // 
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl6.Location = new System.Drawing.Point(228, 15);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(21, 13);
        this.labelControl6.TabIndex = 16;
        this.labelControl6.Text = "s/d";

        // 
        // dateEditTo
        // 
        this.dateEditTo.EditValue = null;
        this.dateEditTo.Location = new System.Drawing.Point(258, 12);
        this.dateEditTo.Name = "dateEditTo";
        this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditTo.Size = new System.Drawing.Size(114, 20);
        this.dateEditTo.TabIndex = 15;
        this.dateEditTo.EditValueChanged += new System.EventHandler(this.dateEditTo_EditValueChanged);

        // 
        // dateEditFrom
        // 
        this.dateEditFrom.EditValue = null;
        this.dateEditFrom.Location = new System.Drawing.Point(108, 12);
        this.dateEditFrom.Name = "dateEditFrom";
        this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditFrom.Size = new System.Drawing.Size(114, 20);
        this.dateEditFrom.TabIndex = 14;
        this.dateEditFrom.EditValueChanged += new System.EventHandler(this.dateEditFrom_EditValueChanged);

        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.Location = new System.Drawing.Point(12, 15);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(75, 13);
        this.labelControl1.TabIndex = 13;
        this.labelControl1.Text = "Tanggal";

        // 
        // printBarManager1
        //
        this.printBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.previewBar1,
            this.previewStatusBar});
        this.printBarManager1.DockControls.Add(this.barDockControlTop);
        this.printBarManager1.DockControls.Add(this.barDockControlBottom);
        this.printBarManager1.DockControls.Add(this.barDockControlLeft);
        this.printBarManager1.DockControls.Add(this.barDockControlRight);
        this.printBarManager1.Form = this;
        this.printBarManager1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printBarManager1.ImageStream"));
        this.printBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printPreviewBarItemBackground,
            this.printPreviewStaticItem1,
            this.printPreviewStaticItem2,
            this.printPreviewStaticItem3,
            this.printPreviewBarItemDocumentMap,
            this.printPreviewBarItemParameters,
            this.printPreviewBarItemCustomize,
            this.printPreviewBarItemPrint,
            this.printPreviewBarItemQuickPrint,
            this.printPreviewBarItemPageSetup,
            this.printPreviewBarItemHeaderFooter,
            this.printPreviewBarItemHand,
            this.printPreviewBarItemMagnifier,
            this.printPreviewBarItemZoomOut,
            this.zoomBarEditItem1,
            this.printPreviewBarItemZoomIn,
            this.printPreviewBarItemFirstPage,
            this.printPreviewBarItemPreviousPage,
            this.printPreviewBarItemNextPage,
            this.printPreviewBarItemLastPage,
            this.printPreviewBarItemMultiplePages,
            this.printPreviewBarItemWatermark,
            this.printPreviewBarItemExportFile,
            this.printPreviewBarItemEmail,
            this.printPreviewBarItemClosePreview,
            this.subIFile,
            this.subIView,
            this.subIBackground,
            this.subIPageLayout,
            this.printPreviewBarItemFacing,
            this.printPreviewBarItemContinuous,
            this.miPreviewToolbars,
            this.printPreviewBarCheckItemPdf,
            this.printPreviewBarCheckItemHtml,
            this.printPreviewBarCheckItemMht,
            this.printPreviewBarCheckItemRtf,
            this.printPreviewBarCheckItemXls,
            this.printPreviewBarCheckItemCsv,
            this.printPreviewBarCheckItemTxt,
            this.printPreviewBarCheckItemGraphic,
            this.printPreviewBarCheckItemSendPdf,
            this.printPreviewBarCheckItemSendMht,
            this.printPreviewBarCheckItemSendRtf,
            this.printPreviewBarCheckItemSendXls,
            this.printPreviewBarCheckItemSendCsv,
            this.printPreviewBarCheckItemSendTxt,
            this.printPreviewBarCheckItemSendGraphic});
        this.printBarManager1.MaxItemId = 47;
        this.printBarManager1.PreviewBar = this.previewBar1;
        this.printBarManager1.PrintControl = this.documentViewer1;
        this.printBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.printPreviewRepositoryItemComboBox1});
        this.printBarManager1.StatusBar = this.previewStatusBar;

        // 
        // previewBar1
        // 
        this.previewBar1.BarName = "Toolbar";
        this.previewBar1.DockCol = 0;
        this.previewBar1.DockRow = 0;
        this.previewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.previewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemDocumentMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemParameters),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemCustomize, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemQuickPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemPageSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemHeaderFooter),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemHand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemMagnifier),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemZoomOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomBarEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemFirstPage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemPreviousPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemLastPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemMultiplePages, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemWatermark),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemExportFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemClosePreview, true)});
        this.previewBar1.Text = "Toolbar";

        // 
        // printPreviewBarItemDocumentMap
        // 
        this.printPreviewBarItemDocumentMap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemDocumentMap.Caption = ResourceStrings.blt(1964423292);
        this.printPreviewBarItemDocumentMap.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
        this.printPreviewBarItemDocumentMap.Enabled = false;
        this.printPreviewBarItemDocumentMap.Hint = ResourceStrings.blt(1964423292);
        this.printPreviewBarItemDocumentMap.Id = 3;
        this.printPreviewBarItemDocumentMap.ImageIndex = 19;
        this.printPreviewBarItemDocumentMap.Name = "printPreviewBarItemDocumentMap";

        // 
        // printPreviewBarItemParameters
        // 
        this.printPreviewBarItemParameters.Caption = ResourceStrings.blt(1964423202);
        this.printPreviewBarItemParameters.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Parameters;
        this.printPreviewBarItemParameters.Enabled = false;
        this.printPreviewBarItemParameters.Hint = ResourceStrings.blt(1964423202);
        this.printPreviewBarItemParameters.Id = 4;
        this.printPreviewBarItemParameters.ImageIndex = 20;
        this.printPreviewBarItemParameters.Name = "printPreviewBarItemParameters";
        this.printPreviewBarItemParameters.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        // 
        // printPreviewBarItemCustomize
        // 
        this.printPreviewBarItemCustomize.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemCustomize.Caption = ResourceStrings.blt(1964423178);
        this.printPreviewBarItemCustomize.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
        this.printPreviewBarItemCustomize.Enabled = false;
        this.printPreviewBarItemCustomize.Hint = ResourceStrings.blt(1964423178);
        this.printPreviewBarItemCustomize.Id = 5;
        this.printPreviewBarItemCustomize.ImageIndex = 14;
        this.printPreviewBarItemCustomize.Name = "printPreviewBarItemCustomize";
        this.printPreviewBarItemCustomize.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        // 
        // printPreviewBarItemPrint
        // 
        this.printPreviewBarItemPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemPrint.Caption = ResourceStrings.blt(1964425215);
        this.printPreviewBarItemPrint.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
        this.printPreviewBarItemPrint.Enabled = false;
        this.printPreviewBarItemPrint.Hint = ResourceStrings.blt(1964425167);
        this.printPreviewBarItemPrint.Id = 6;
        this.printPreviewBarItemPrint.ImageIndex = 0;
        this.printPreviewBarItemPrint.Name = "printPreviewBarItemPrint";

        // 
        // printPreviewBarItemQuickPrint
        // 
        this.printPreviewBarItemQuickPrint.Caption = ResourceStrings.blt(1964425140);
        this.printPreviewBarItemQuickPrint.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
        this.printPreviewBarItemQuickPrint.Enabled = false;
        this.printPreviewBarItemQuickPrint.Hint = ResourceStrings.blt(1964425147);
        this.printPreviewBarItemQuickPrint.Id = 7;
        this.printPreviewBarItemQuickPrint.ImageIndex = 1;
        this.printPreviewBarItemQuickPrint.Name = "printPreviewBarItemQuickPrint";

        // 
        // printPreviewBarItemPageSetup
        // 
        this.printPreviewBarItemPageSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemPageSetup.Caption = ResourceStrings.blt(1964425065);
        this.printPreviewBarItemPageSetup.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
        this.printPreviewBarItemPageSetup.Enabled = false;
        this.printPreviewBarItemPageSetup.Hint = ResourceStrings.blt(1964425028);
        this.printPreviewBarItemPageSetup.Id = 8;
        this.printPreviewBarItemPageSetup.ImageIndex = 2;
        this.printPreviewBarItemPageSetup.Name = "printPreviewBarItemPageSetup";

        // 
        // printPreviewBarItemHeaderFooter
        // 
        this.printPreviewBarItemHeaderFooter.Caption = ResourceStrings.blt(1964425000);
        this.printPreviewBarItemHeaderFooter.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
        this.printPreviewBarItemHeaderFooter.Enabled = false;
        this.printPreviewBarItemHeaderFooter.Hint = ResourceStrings.blt(1964425000);
        this.printPreviewBarItemHeaderFooter.Id = 9;
        this.printPreviewBarItemHeaderFooter.ImageIndex = 15;
        this.printPreviewBarItemHeaderFooter.Name = "printPreviewBarItemHeaderFooter";
        this.printPreviewBarItemHeaderFooter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        // 
        // printPreviewBarItemHand
        // 
        this.printPreviewBarItemHand.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemHand.Caption = ResourceStrings.blt(1964424933);
        this.printPreviewBarItemHand.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
        this.printPreviewBarItemHand.Enabled = false;
        this.printPreviewBarItemHand.Hint = ResourceStrings.blt(1964424933);
        this.printPreviewBarItemHand.Id = 10;
        this.printPreviewBarItemHand.ImageIndex = 16;
        this.printPreviewBarItemHand.Name = "printPreviewBarItemHand";

        // 
        // printPreviewBarItemMagnifier
        // 
        this.printPreviewBarItemMagnifier.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemMagnifier.Caption = ResourceStrings.blt(1964424910);
        this.printPreviewBarItemMagnifier.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
        this.printPreviewBarItemMagnifier.Enabled = false;
        this.printPreviewBarItemMagnifier.Hint = ResourceStrings.blt(1964424910);
        this.printPreviewBarItemMagnifier.Id = 11;
        this.printPreviewBarItemMagnifier.ImageIndex = 3;
        this.printPreviewBarItemMagnifier.Name = "printPreviewBarItemMagnifier";

        // 
        // printPreviewBarItemZoomOut
        // 
        this.printPreviewBarItemZoomOut.Caption = ResourceStrings.blt(1964424883);
        this.printPreviewBarItemZoomOut.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
        this.printPreviewBarItemZoomOut.Enabled = false;
        this.printPreviewBarItemZoomOut.Hint = ResourceStrings.blt(1964424883);
        this.printPreviewBarItemZoomOut.Id = 12;
        this.printPreviewBarItemZoomOut.ImageIndex = 5;
        this.printPreviewBarItemZoomOut.Name = "printPreviewBarItemZoomOut";

        // 
        // zoomBarEditItem1
        // 
        this.zoomBarEditItem1.Caption = "Zoom";
        this.zoomBarEditItem1.Edit = this.printPreviewRepositoryItemComboBox1;
        this.zoomBarEditItem1.EditValue = "100%";
        this.zoomBarEditItem1.Enabled = false;
        this.zoomBarEditItem1.Hint = "Zoom";
        this.zoomBarEditItem1.Id = 13;
        this.zoomBarEditItem1.Name = "zoomBarEditItem1";
        this.zoomBarEditItem1.Width = 70;

        // 
        // printPreviewRepositoryItemComboBox1
        // 
        this.printPreviewRepositoryItemComboBox1.AutoComplete = false;
        this.printPreviewRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.printPreviewRepositoryItemComboBox1.DropDownRows = 11;
        this.printPreviewRepositoryItemComboBox1.Name = "printPreviewRepositoryItemComboBox1";

        // 
        // printPreviewBarItemZoomIn
        // 
        this.printPreviewBarItemZoomIn.Caption = ResourceStrings.blt(1964424765);
        this.printPreviewBarItemZoomIn.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
        this.printPreviewBarItemZoomIn.Enabled = false;
        this.printPreviewBarItemZoomIn.Hint = ResourceStrings.blt(1964424765);
        this.printPreviewBarItemZoomIn.Id = 14;
        this.printPreviewBarItemZoomIn.ImageIndex = 4;
        this.printPreviewBarItemZoomIn.Name = "printPreviewBarItemZoomIn";

        // 
        // printPreviewBarItemFirstPage
        // 
        this.printPreviewBarItemFirstPage.Caption = ResourceStrings.blt(1964424679);
        this.printPreviewBarItemFirstPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
        this.printPreviewBarItemFirstPage.Enabled = false;
        this.printPreviewBarItemFirstPage.Hint = ResourceStrings.blt(1964424679);
        this.printPreviewBarItemFirstPage.Id = 15;
        this.printPreviewBarItemFirstPage.ImageIndex = 7;
        this.printPreviewBarItemFirstPage.Name = "printPreviewBarItemFirstPage";

        // 
        // printPreviewBarItemPreviousPage
        // 
        this.printPreviewBarItemPreviousPage.Caption = ResourceStrings.blt(1964424650);
        this.printPreviewBarItemPreviousPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
        this.printPreviewBarItemPreviousPage.Enabled = false;
        this.printPreviewBarItemPreviousPage.Hint = ResourceStrings.blt(1964424650);
        this.printPreviewBarItemPreviousPage.Id = 16;
        this.printPreviewBarItemPreviousPage.ImageIndex = 8;
        this.printPreviewBarItemPreviousPage.Name = "printPreviewBarItemPreviousPage";

        // 
        // printPreviewBarItemNextPage
        // 
        this.printPreviewBarItemNextPage.Caption = ResourceStrings.blt(1964424634);
        this.printPreviewBarItemNextPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
        this.printPreviewBarItemNextPage.Enabled = false;
        this.printPreviewBarItemNextPage.Hint = ResourceStrings.blt(1964424634);
        this.printPreviewBarItemNextPage.Id = 17;
        this.printPreviewBarItemNextPage.ImageIndex = 9;
        this.printPreviewBarItemNextPage.Name = "printPreviewBarItemNextPage";

        // 
        // printPreviewBarItemLastPage
        // 
        this.printPreviewBarItemLastPage.Caption = ResourceStrings.blt(1964424558);
        this.printPreviewBarItemLastPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
        this.printPreviewBarItemLastPage.Enabled = false;
        this.printPreviewBarItemLastPage.Hint = ResourceStrings.blt(1964424558);
        this.printPreviewBarItemLastPage.Id = 18;
        this.printPreviewBarItemLastPage.ImageIndex = 10;
        this.printPreviewBarItemLastPage.Name = "printPreviewBarItemLastPage";

        // 
        // printPreviewBarItemMultiplePages
        // 
        this.printPreviewBarItemMultiplePages.ActAsDropDown = true;
        this.printPreviewBarItemMultiplePages.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItemMultiplePages.Caption = ResourceStrings.blt(1964424530);
        this.printPreviewBarItemMultiplePages.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
        this.printPreviewBarItemMultiplePages.DropDownControl = this.multiplePagesControlContainer1;
        this.printPreviewBarItemMultiplePages.Enabled = false;
        this.printPreviewBarItemMultiplePages.Hint = ResourceStrings.blt(1964424530);
        this.printPreviewBarItemMultiplePages.Id = 19;
        this.printPreviewBarItemMultiplePages.ImageIndex = 11;
        this.printPreviewBarItemMultiplePages.Name = "printPreviewBarItemMultiplePages";

        // 
        // multiplePagesControlContainer1
        // 
        this.multiplePagesControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.multiplePagesControlContainer1.Location = new System.Drawing.Point(0, 0);
        this.multiplePagesControlContainer1.Manager = this.printBarManager1;
        this.multiplePagesControlContainer1.Name = "multiplePagesControlContainer1";
        this.multiplePagesControlContainer1.Size = new System.Drawing.Size(0, 0);
        this.multiplePagesControlContainer1.TabIndex = 0;
        this.multiplePagesControlContainer1.Visible = false;

        // 
        // printPreviewBarItemBackground
        // 
        this.printPreviewBarItemBackground.ActAsDropDown = true;
        this.printPreviewBarItemBackground.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItemBackground.Caption = ResourceStrings.blt(1964424424);
        this.printPreviewBarItemBackground.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
        this.printPreviewBarItemBackground.DropDownControl = this.colorPopupControlContainer1;
        this.printPreviewBarItemBackground.Enabled = false;
        this.printPreviewBarItemBackground.Hint = ResourceStrings.blt(1964424440);
        this.printPreviewBarItemBackground.Id = 20;
        this.printPreviewBarItemBackground.ImageIndex = 12;
        this.printPreviewBarItemBackground.Name = "printPreviewBarItemBackground";

        // 
        // colorPopupControlContainer1
        // 
        this.colorPopupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.colorPopupControlContainer1.DrawColorRectangle = false;
        this.colorPopupControlContainer1.Item = this.printPreviewBarItemBackground;
        this.colorPopupControlContainer1.Location = new System.Drawing.Point(0, 0);
        this.colorPopupControlContainer1.Manager = this.printBarManager1;
        this.colorPopupControlContainer1.Name = "colorPopupControlContainer1";
        this.colorPopupControlContainer1.ResultColor = System.Drawing.Color.Empty;
        this.colorPopupControlContainer1.Size = new System.Drawing.Size(188, 223);
        this.colorPopupControlContainer1.TabIndex = 0;
        this.colorPopupControlContainer1.Visible = false;

        // 
        // printPreviewBarItemWatermark
        // 
        this.printPreviewBarItemWatermark.Caption = ResourceStrings.blt(1964424329);
        this.printPreviewBarItemWatermark.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
        this.printPreviewBarItemWatermark.Enabled = false;
        this.printPreviewBarItemWatermark.Hint = ResourceStrings.blt(1964424293);
        this.printPreviewBarItemWatermark.Id = 21;
        this.printPreviewBarItemWatermark.ImageIndex = 21;
        this.printPreviewBarItemWatermark.Name = "printPreviewBarItemWatermark";

        // 
        // printPreviewBarItemExportFile
        // 
        this.printPreviewBarItemExportFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItemExportFile.Caption = ResourceStrings.blt(1964424265);
        this.printPreviewBarItemExportFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
        this.printPreviewBarItemExportFile.Enabled = false;
        this.printPreviewBarItemExportFile.Hint = ResourceStrings.blt(1964424265);
        this.printPreviewBarItemExportFile.Id = 22;
        this.printPreviewBarItemExportFile.ImageIndex = 18;
        this.printPreviewBarItemExportFile.Name = "printPreviewBarItemExportFile";

        // 
        // printPreviewBarItemEmail
        // 
        this.printPreviewBarItemEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItemEmail.Caption = ResourceStrings.blt(1964424196);
        this.printPreviewBarItemEmail.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
        this.printPreviewBarItemEmail.Enabled = false;
        this.printPreviewBarItemEmail.Hint = ResourceStrings.blt(1964424196);
        this.printPreviewBarItemEmail.Id = 23;
        this.printPreviewBarItemEmail.ImageIndex = 17;
        this.printPreviewBarItemEmail.Name = "printPreviewBarItemEmail";

        // 
        // printPreviewBarItemClosePreview
        // 
        this.printPreviewBarItemClosePreview.Caption = ResourceStrings.blt(1964422135);
        this.printPreviewBarItemClosePreview.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
        this.printPreviewBarItemClosePreview.Enabled = false;
        this.printPreviewBarItemClosePreview.Hint = ResourceStrings.blt(1964422139);
        this.printPreviewBarItemClosePreview.Id = 24;
        this.printPreviewBarItemClosePreview.ImageIndex = 13;
        this.printPreviewBarItemClosePreview.Name = "printPreviewBarItemClosePreview";

        // 
        // previewStatusBar
        // 
        this.previewStatusBar.BarName = "Status bar";
        this.previewStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.previewStatusBar.DockCol = 0;
        this.previewStatusBar.DockRow = 0;
        this.previewStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.previewStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewStaticItem3)});
        this.previewStatusBar.OptionsBar.AllowQuickCustomization = false;
        this.previewStatusBar.OptionsBar.DrawDragBorder = false;
        this.previewStatusBar.OptionsBar.UseWholeRow = true;
        this.previewStatusBar.Text = "Status bar";

        // 
        // printPreviewStaticItem1
        // 
        this.printPreviewStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.printPreviewStaticItem1.Caption = "Ready";
        this.printPreviewStaticItem1.Id = 0;
        this.printPreviewStaticItem1.LeftIndent = 1;
        this.printPreviewStaticItem1.Name = "printPreviewStaticItem1";
        this.printPreviewStaticItem1.RightIndent = 1;
        this.printPreviewStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
        this.printPreviewStaticItem1.Type = "PageOfPages";
        this.printPreviewStaticItem1.Width = 200;

        // 
        // printPreviewStaticItem2
        // 
        this.printPreviewStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.printPreviewStaticItem2.Caption = "of";
        this.printPreviewStaticItem2.Id = 1;
        this.printPreviewStaticItem2.LeftIndent = 1;
        this.printPreviewStaticItem2.Name = "printPreviewStaticItem2";
        this.printPreviewStaticItem2.RightIndent = 1;
        this.printPreviewStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
        this.printPreviewStaticItem2.Type = "TotalPageCount";
        this.printPreviewStaticItem2.Width = 200;

        // 
        // printPreviewStaticItem3
        // 
        this.printPreviewStaticItem3.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.printPreviewStaticItem3.Caption = "100%";
        this.printPreviewStaticItem3.Id = 2;
        this.printPreviewStaticItem3.LeftIndent = 1;
        this.printPreviewStaticItem3.Name = "printPreviewStaticItem3";
        this.printPreviewStaticItem3.RightIndent = 1;
        this.printPreviewStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
        this.printPreviewStaticItem3.Type = "ZoomFactor";
        this.printPreviewStaticItem3.Width = 200;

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
        // subIFile
        // 
        this.subIFile.Caption = ResourceStrings.blt(1964421830);
        this.subIFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
        this.subIFile.Id = 25;
        this.subIFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemPageSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemQuickPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemExportFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemClosePreview, true)});
        this.subIFile.Name = "subIFile";

        // 
        // subIView
        // 
        this.subIView.Caption = ResourceStrings.blt(1964421807);
        this.subIView.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
        this.subIView.Id = 26;
        this.subIView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subIPageLayout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miPreviewToolbars, true)});
        this.subIView.Name = "subIView";

        // 
        // subIPageLayout
        // 
        this.subIPageLayout.Caption = ResourceStrings.blt(1964421780);
        this.subIPageLayout.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
        this.subIPageLayout.Id = 28;
        this.subIPageLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemFacing),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemContinuous)});
        this.subIPageLayout.Name = "subIPageLayout";

        // 
        // printPreviewBarItemFacing
        // 
        this.printPreviewBarItemFacing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemFacing.Caption = ResourceStrings.blt(1964421754);
        this.printPreviewBarItemFacing.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
        this.printPreviewBarItemFacing.Enabled = false;
        this.printPreviewBarItemFacing.GroupIndex = 100;
        this.printPreviewBarItemFacing.Id = 29;
        this.printPreviewBarItemFacing.Name = "printPreviewBarItemFacing";

        // 
        // printPreviewBarItemContinuous
        // 
        this.printPreviewBarItemContinuous.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItemContinuous.Caption = ResourceStrings.blt(1964421676);
        this.printPreviewBarItemContinuous.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
        this.printPreviewBarItemContinuous.Enabled = false;
        this.printPreviewBarItemContinuous.GroupIndex = 100;
        this.printPreviewBarItemContinuous.Id = 30;
        this.printPreviewBarItemContinuous.Name = "printPreviewBarItemContinuous";

        // 
        // miPreviewToolbars
        // 
        this.miPreviewToolbars.Caption = ResourceStrings.blt(1964421650);
        this.miPreviewToolbars.Id = 31;
        this.miPreviewToolbars.Name = "miPreviewToolbars";

        // 
        // subIBackground
        // 
        this.subIBackground.Caption = ResourceStrings.blt(1964421624);
        this.subIBackground.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
        this.subIBackground.Id = 27;
        this.subIBackground.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItemWatermark)});
        this.subIBackground.Name = "subIBackground";

        // 
        // printPreviewBarCheckItemPdf
        // 
        this.printPreviewBarCheckItemPdf.Caption = ResourceStrings.blt(1964421551);
        this.printPreviewBarCheckItemPdf.Checked = true;
        this.printPreviewBarCheckItemPdf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
        this.printPreviewBarCheckItemPdf.Enabled = false;
        this.printPreviewBarCheckItemPdf.GroupIndex = 2;
        this.printPreviewBarCheckItemPdf.Hint = ResourceStrings.blt(1964421551);
        this.printPreviewBarCheckItemPdf.Id = 32;
        this.printPreviewBarCheckItemPdf.Name = "printPreviewBarCheckItemPdf";

        // 
        // printPreviewBarCheckItemHtml
        // 
        this.printPreviewBarCheckItemHtml.Caption = ResourceStrings.blt(1964421528);
        this.printPreviewBarCheckItemHtml.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
        this.printPreviewBarCheckItemHtml.Enabled = false;
        this.printPreviewBarCheckItemHtml.GroupIndex = 2;
        this.printPreviewBarCheckItemHtml.Hint = ResourceStrings.blt(1964421528);
        this.printPreviewBarCheckItemHtml.Id = 33;
        this.printPreviewBarCheckItemHtml.Name = "printPreviewBarCheckItemHtml";

        // 
        // printPreviewBarCheckItemMht
        // 
        this.printPreviewBarCheckItemMht.Caption = ResourceStrings.blt(1964421460);
        this.printPreviewBarCheckItemMht.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
        this.printPreviewBarCheckItemMht.Enabled = false;
        this.printPreviewBarCheckItemMht.GroupIndex = 2;
        this.printPreviewBarCheckItemMht.Hint = ResourceStrings.blt(1964421460);
        this.printPreviewBarCheckItemMht.Id = 34;
        this.printPreviewBarCheckItemMht.Name = "printPreviewBarCheckItemMht";

        // 
        // printPreviewBarCheckItemRtf
        // 
        this.printPreviewBarCheckItemRtf.Caption = ResourceStrings.blt(1964421376);
        this.printPreviewBarCheckItemRtf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
        this.printPreviewBarCheckItemRtf.Enabled = false;
        this.printPreviewBarCheckItemRtf.GroupIndex = 2;
        this.printPreviewBarCheckItemRtf.Hint = ResourceStrings.blt(1964421376);
        this.printPreviewBarCheckItemRtf.Id = 35;
        this.printPreviewBarCheckItemRtf.Name = "printPreviewBarCheckItemRtf";

        // 
        // printPreviewBarCheckItemXls
        // 
        this.printPreviewBarCheckItemXls.Caption = ResourceStrings.blt(1964421373);
        this.printPreviewBarCheckItemXls.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
        this.printPreviewBarCheckItemXls.Enabled = false;
        this.printPreviewBarCheckItemXls.GroupIndex = 2;
        this.printPreviewBarCheckItemXls.Hint = ResourceStrings.blt(1964421373);
        this.printPreviewBarCheckItemXls.Id = 36;
        this.printPreviewBarCheckItemXls.Name = "printPreviewBarCheckItemXls";

        // 
        // printPreviewBarCheckItemCsv
        // 
        this.printPreviewBarCheckItemCsv.Caption = ResourceStrings.blt(1964421294);
        this.printPreviewBarCheckItemCsv.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
        this.printPreviewBarCheckItemCsv.Enabled = false;
        this.printPreviewBarCheckItemCsv.GroupIndex = 2;
        this.printPreviewBarCheckItemCsv.Hint = ResourceStrings.blt(1964421294);
        this.printPreviewBarCheckItemCsv.Id = 37;
        this.printPreviewBarCheckItemCsv.Name = "printPreviewBarCheckItemCsv";

        // 
        // printPreviewBarCheckItemTxt
        // 
        this.printPreviewBarCheckItemTxt.Caption = ResourceStrings.blt(1964421221);
        this.printPreviewBarCheckItemTxt.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
        this.printPreviewBarCheckItemTxt.Enabled = false;
        this.printPreviewBarCheckItemTxt.GroupIndex = 2;
        this.printPreviewBarCheckItemTxt.Hint = ResourceStrings.blt(1964421221);
        this.printPreviewBarCheckItemTxt.Id = 38;
        this.printPreviewBarCheckItemTxt.Name = "printPreviewBarCheckItemTxt";

        // 
        // printPreviewBarCheckItemGraphic
        // 
        this.printPreviewBarCheckItemGraphic.Caption = ResourceStrings.blt(1964421212);
        this.printPreviewBarCheckItemGraphic.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
        this.printPreviewBarCheckItemGraphic.Enabled = false;
        this.printPreviewBarCheckItemGraphic.GroupIndex = 2;
        this.printPreviewBarCheckItemGraphic.Hint = ResourceStrings.blt(1964421212);
        this.printPreviewBarCheckItemGraphic.Id = 39;
        this.printPreviewBarCheckItemGraphic.Name = "printPreviewBarCheckItemGraphic";

        // 
        // printPreviewBarCheckItemSendPdf
        // 
        this.printPreviewBarCheckItemSendPdf.Caption = ResourceStrings.blt(1964421551);
        this.printPreviewBarCheckItemSendPdf.Checked = true;
        this.printPreviewBarCheckItemSendPdf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
        this.printPreviewBarCheckItemSendPdf.Enabled = false;
        this.printPreviewBarCheckItemSendPdf.GroupIndex = 1;
        this.printPreviewBarCheckItemSendPdf.Hint = ResourceStrings.blt(1964421551);
        this.printPreviewBarCheckItemSendPdf.Id = 40;
        this.printPreviewBarCheckItemSendPdf.Name = "printPreviewBarCheckItemSendPdf";

        // 
        // printPreviewBarCheckItemSendMht
        // 
        this.printPreviewBarCheckItemSendMht.Caption = ResourceStrings.blt(1964421460);
        this.printPreviewBarCheckItemSendMht.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
        this.printPreviewBarCheckItemSendMht.Enabled = false;
        this.printPreviewBarCheckItemSendMht.GroupIndex = 1;
        this.printPreviewBarCheckItemSendMht.Hint = ResourceStrings.blt(1964421460);
        this.printPreviewBarCheckItemSendMht.Id = 41;
        this.printPreviewBarCheckItemSendMht.Name = "printPreviewBarCheckItemSendMht";

        // 
        // printPreviewBarCheckItemSendRtf
        // 
        this.printPreviewBarCheckItemSendRtf.Caption = ResourceStrings.blt(1964421376);
        this.printPreviewBarCheckItemSendRtf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
        this.printPreviewBarCheckItemSendRtf.Enabled = false;
        this.printPreviewBarCheckItemSendRtf.GroupIndex = 1;
        this.printPreviewBarCheckItemSendRtf.Hint = ResourceStrings.blt(1964421376);
        this.printPreviewBarCheckItemSendRtf.Id = 42;
        this.printPreviewBarCheckItemSendRtf.Name = "printPreviewBarCheckItemSendRtf";

        // 
        // printPreviewBarCheckItemSendXls
        // 
        this.printPreviewBarCheckItemSendXls.Caption = ResourceStrings.blt(1964421373);
        this.printPreviewBarCheckItemSendXls.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
        this.printPreviewBarCheckItemSendXls.Enabled = false;
        this.printPreviewBarCheckItemSendXls.GroupIndex = 1;
        this.printPreviewBarCheckItemSendXls.Hint = ResourceStrings.blt(1964421373);
        this.printPreviewBarCheckItemSendXls.Id = 43;
        this.printPreviewBarCheckItemSendXls.Name = "printPreviewBarCheckItemSendXls";

        // 
        // printPreviewBarCheckItemSendCsv
        // 
        this.printPreviewBarCheckItemSendCsv.Caption = ResourceStrings.blt(1964421294);
        this.printPreviewBarCheckItemSendCsv.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
        this.printPreviewBarCheckItemSendCsv.Enabled = false;
        this.printPreviewBarCheckItemSendCsv.GroupIndex = 1;
        this.printPreviewBarCheckItemSendCsv.Hint = ResourceStrings.blt(1964421294);
        this.printPreviewBarCheckItemSendCsv.Id = 44;
        this.printPreviewBarCheckItemSendCsv.Name = "printPreviewBarCheckItemSendCsv";

        // 
        // printPreviewBarCheckItemSendTxt
        // 
        this.printPreviewBarCheckItemSendTxt.Caption = ResourceStrings.blt(1964421221);
        this.printPreviewBarCheckItemSendTxt.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
        this.printPreviewBarCheckItemSendTxt.Enabled = false;
        this.printPreviewBarCheckItemSendTxt.GroupIndex = 1;
        this.printPreviewBarCheckItemSendTxt.Hint = ResourceStrings.blt(1964421221);
        this.printPreviewBarCheckItemSendTxt.Id = 45;
        this.printPreviewBarCheckItemSendTxt.Name = "printPreviewBarCheckItemSendTxt";

        // 
        // printPreviewBarCheckItemSendGraphic
        // 
        this.printPreviewBarCheckItemSendGraphic.Caption = ResourceStrings.blt(1964421212);
        this.printPreviewBarCheckItemSendGraphic.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
        this.printPreviewBarCheckItemSendGraphic.Enabled = false;
        this.printPreviewBarCheckItemSendGraphic.GroupIndex = 1;
        this.printPreviewBarCheckItemSendGraphic.Hint = ResourceStrings.blt(1964421212);
        this.printPreviewBarCheckItemSendGraphic.Id = 46;
        this.printPreviewBarCheckItemSendGraphic.Name = "printPreviewBarCheckItemSendGraphic";

        // 
        // documentViewer1
        // 
        this.documentViewer1.BackColor = System.Drawing.Color.Empty;
        this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.documentViewer1.ForeColor = System.Drawing.Color.Empty;
        this.documentViewer1.IsMetric = true;
        this.documentViewer1.Location = new System.Drawing.Point(0, 96);
        this.documentViewer1.Name = "documentViewer1";
        this.documentViewer1.Size = new System.Drawing.Size(694, 340);
        this.documentViewer1.TabIndex = 8;
        this.documentViewer1.TooltipFont = new System.Drawing.Font("Tahoma", 8.25F);

        // 
        // DateRangeReportForm
        //
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(694, 464);
        this.Controls.Add(this.documentViewer1);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "frmrekapgaji";
        this.Text = "Rekap Gaji";
        this.Load += new System.EventHandler(this.DateRangeReportForm_Load);
        this.Resize += new System.EventHandler(this.DateRangeReportForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
        this.panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesControlContainer1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupControlContainer1)).EndInit();
        this.ResumeLayout(false);
    }

    private void DateRangeReportForm_Load(object sender, EventArgs e)
    {
        // Defaults are set here rather than in the constructor, so they are applied once the form
        // is loading.
        InitializeFields();
    }

    private void InitializeFields()
    {
        // Inisialisasi Field Tanggal
        DateTime dFirstDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Both dates start on the first of the current month.
        DateTime dLastDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // One month after the 1st, minus one day, is the last day of the month whatever its
        // length; in February of a leap year this gives the 29th.
        dLastDate = dLastDate.AddMonths(1).AddDays(-1);

        dateEditFrom.EditValue = dFirstDate;
        dateEditTo.EditValue = dLastDate;

        dateEditFrom.Focus();
        // The bar starts at 0 and shows its title; setting EditValue above may already have raised
        // the reset handlers.
        progressBarControl1.Position = 0;
        progressBarControl1.Properties.ShowTitle = true;
        // The spinner allows only 2000 to 2100, so the current year must fall within that range.
        spinEditYear.Value = DateTime.Now.Year;
    }

    private void RunBalanceUpdate()
    {
        BalanceUpdater balanceUpdater = new BalanceUpdater(appContext);
        // periodStart comes from the last IsPeriodOpen call, so calling this before that check
        // would pass a stale or default value.
        balanceUpdater.UpdateBalances(periodStart, dateEditFrom.DateTime, dateEditTo.DateTime, false);
    }

    private void CreateReport()
    {
        ListingReport AkuntansiSummaryReport;
        string sCriteria = string.Empty;
        DataTable dtProses;
        string tableName = "SessionReportOLEDB";
        // Unboxing a null EditValue would throw here; the Load handler fills both dates, so they
        // normally hold a value.
        DateTime dStart = (DateTime)dateEditFrom.EditValue;
        DateTime dStop = (DateTime)dateEditTo.EditValue;

        AkuntansiSummaryReport = new ListingReport();
        AkuntansiSummaryReport.SetTitle(periodProvider.GetSiteCode());
        // If both dates are the same day, the subtitle shows one date; otherwise it shows "from sd
        // to".
        if (dStart == dStop)
        {
            AkuntansiSummaryReport.SetSubtitle("Tanggal Proses : " + dStart.ToString("dd/MMM/yyyy"));
        }
        else
        {
            AkuntansiSummaryReport.SetSubtitle("Tanggal Proses : " + dStart.ToString("dd/MMM/yyyy") + " sd " + dStop.ToString("dd/MMM/yyyy"));
        }

        // The command text is a placeholder line, two blank lines, then an EXEC whose procedure
        // name ends in the [Exc] placeholder. Only [Exc] is given a value below. The selected
        // dates are not part of the query; they appear only in the subtitle and the balance
        // update.
        sCriteria = "[@dbName]";
        sCriteria = sCriteria + Environment.NewLine + Environment.NewLine;
        sCriteria = sCriteria + "EXEC eRP_RekapGaji_[Exc]";
        queryBuilder.SetCommandText(sCriteria);
        queryBuilder.AddParameter("[Exc]", AuthenticationService.ProductVersion2);
        // The table name passed here names the resulting DataTable, which becomes the report's
        // data source.
        dtProses = queryBuilder.FillTable(tableName);

        AkuntansiSummaryReport.DataSource = dtProses;
        // The viewer is pointed at the report's printing system before CreateDocument, so the
        // preview and toolbar show the document being built.
        documentViewer1.PrintingSystem = AkuntansiSummaryReport.PrintingSystem;

        AkuntansiSummaryReport.CreateDocument();
        AkuntansiSummaryReport.PrintingSystem.ShowMarginsWarning = false;

        // 100 marks the report as done for the current dates; changing either date resets it to 0.
        progressBarControl1.Position = 100;
    }

    private bool IsPeriodOpen()
    {
        bool fRet = false;

        // The scale from periodProvider and the spinner year together select the period that
        // GetMonthRange returns through the ref arguments.
        int iBlnBuku = periodProvider.GetScale();
        int iThnBuku = (int)spinEditYear.Value;
        // Convert.ToDateTime turns a null EditValue into DateTime.MinValue instead of throwing,
        // and that value then fails the range check.
        DateTime dateFrom = Convert.ToDateTime(dateEditFrom.EditValue);
        DateTime dateTo = Convert.ToDateTime(dateEditTo.EditValue);

        periodEnd = DateTime.Now;
        periodStart = DateTime.Now;
        dataHelpers.GetMonthRange(iBlnBuku, iThnBuku, ref periodStart, ref periodEnd);

        // Both ends are inclusive. For example, a range ending on the 31st fails if the period
        // ends on the 30th, and a range ending exactly on the period end passes.
        if (periodStart <= dateFrom && dateTo <= periodEnd)
        {
            fRet = true;
        }
        else
        {
            // The message shows the allowed period bounds, so the user can see which dates are
            // accepted.
            MessageBox.Show(string.Format("Periode Transaksi Per Tanggal {0} s/d {1} sudah tutup.", periodStart.ToString("dd/MMM/yyyy"), periodEnd.ToString("dd/MMM/yyyy")), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            fRet = false;
        }

        return fRet;
    }

    private bool IsDateRangeValid()
    {
        // Equal dates pass; only a start later than the end is rejected.
        if (dateEditFrom.DateTime > dateEditTo.DateTime)
        {
            MessageBox.Show("Range Tanggal tidak benar.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
        return true;
    }

    private void simpleButton3_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void simpleButton9_Click(object sender, EventArgs e)
    {
        // The period check comes first because it also sets periodStart for RunBalanceUpdate;
        // returning early skips both the update and the report.
        if (!IsPeriodOpen())
            return;
        if (!IsDateRangeValid())
            return;

        // Balances are updated before the report query runs, so the report reflects the update.
        RunBalanceUpdate();
        CreateReport();
    }

    private void DateRangeReportForm_Resize(object sender, EventArgs e)
    {
        try
        {
            // Stretches the progress bar to end 10 pixels left of panel2, which is docked right;
            // any exception while resizing is ignored, so the resize itself continues.
            progressBarControl1.Width = panel2.Left - progressBarControl1.Left - 10;
        }
        catch (Exception)
        {
        }
    }

    private void dateEditFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Clears the finished mark so a stale 100 is not shown for dates that have not been
        // reported yet.
        progressBarControl1.Position = 0;
    }

    private void dateEditTo_EditValueChanged(object sender, EventArgs e)
    {
        progressBarControl1.Position = 0;
    }

    private void simpleButtonHelp_Click(object sender, EventArgs e)
    {
        // Opens the help file under AppMessages.BasePath at the topic named by the resource
        // string.
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, ResourceStrings.blt(1964415628));
    }
}
