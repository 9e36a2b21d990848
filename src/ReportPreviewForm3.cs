/*
 * Shows a tax-transaction report preview form. The user picks a date range, a tax year and an
 * optional category. Pressing Preview checks the range against the active month's range, rebuilds
 * working rows in spTaxPPhTrans for the current branch, then loads vwPph23detail into an
 * ItemListReport3 shown in the embedded print control. The rebuild runs in three passes (opening
 * balances before the start date, transactions inside the range, then running-balance updates),
 * and each pass drives its own slice of one progress bar: 0–30, 30–80 and 80–100. One
 * OleDbQueryBuilder is reused for every statement. IsPeriodLocked must run before
 * BuildTaxTransactions, because it fills the periodStart and periodEnd fields that the rebuild
 * reads.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using Timer=System.Threading.Timer;

#endregion

/// <summary>
/// Preview form that combines the date, tax-year and category inputs in panelTop with a DevExpress
/// print preview toolbar and status bar bound to printControl1.
/// </summary>
public sealed class ReportPreviewForm3 : XtraForm
{
    private DevExpress.XtraPrinting.Preview.PrintBarManager printBarManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer multiplePagesControlContainer1;
    private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer colorPopupControlContainer1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
    private DevExpress.XtraPrinting.Preview.PreviewBar barPreview;
    private DevExpress.XtraPrinting.Preview.PreviewBar barStatus;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem staticItemPageInfo;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem staticItemZoomInfo;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem staticItemModifiedInfo;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemDocumentMap;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemFind;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemCustomize;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemPrint;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemPrintDirect;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemPageSetup;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemEditPageHF;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemHandTool;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemMagnifier;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemZoomOut;
    private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomBarEditItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemZoomIn;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemFirstPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemPreviousPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemNextPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemLastPage;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemMultiplePages;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemFillBackground;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemWatermark;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemExportFile;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemSendFile;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemClosePreview;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemFile;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemView;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemBackground;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemPageLayout;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemPageLayoutFacing;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem itemPageLayoutContinuous;
    private DevExpress.XtraBars.BarToolbarsListItem toolbarsListItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportPdf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportHtm;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportMht;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportRtf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportXls;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportCsv;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportTxt;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkExportGraphic;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendPdf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendMht;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendRtf;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendXls;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendCsv;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendTxt;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkSendGraphic;
    private LabelControl lblTo;
    private DateEdit calPeriodTo;
    private DateEdit calPeriodFrom;
    private LabelControl lblPeriod;
    private SimpleButton btnClose;
    private PrintControl printControl1;
   
    private PanelControl panelTop;
    private SimpleButton btnPreview;
    private ProgressBarControl progressBar;
    private System.Windows.Forms.Panel panelRight;
    private System.ComponentModel.Container components;
    /// <summary>
    /// Shared by every query in the form; each use sets the command with SetCommandText or Begin,
    /// then adds parameters or columns, then runs FillTable or ExecuteQuery, so calls for two
    /// statements must not interleave.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    /// <summary>
    /// Supplies a new FTransCode for each row inserted during the first two rebuild passes.
    /// </summary>
    private KeySuffixGenerator keyGenerator;
    private AmountCalculator amountCalculator;
    private PeriodProvider periodProvider;
    private LabelControl lblCategory;
    private LookUpEdit lkeCategory;
    private AppContext appContext;
    /// <summary>
    /// Together with periodStart, filled by IsPeriodLocked from the active month and tax year;
    /// BuildTaxTransactions later compares the chosen start date against periodStart.Month.
    /// </summary>
    private DateTime periodEnd;
    private SpinEdit spTaxYear;
    private LabelControl lblTaxYear;
    private SimpleButton btnHelp;
    /// <summary>
    /// Holds stale values until IsPeriodLocked runs, so any path into BuildTaxTransactions has to
    /// go through that check first.
    /// </summary>
    private DateTime periodStart;
    private readonly DataHelpers helpers = new DataHelpers();

    /// <summary>
    /// Builds the controls first, then creates the data helpers from the shared context; the
    /// helpers are only used from event handlers, which fire after construction.
    /// </summary>
    public ReportPreviewForm3(AppContext context)
    {
        InitializeComponent();
        appContext = context;
        queryBuilder = new OleDbQueryBuilder(context);
        amountCalculator = new AmountCalculator(context);
        periodProvider = new PeriodProvider(context);
        // Key generator is created with a fixed string argument and yields the transaction codes
        // for inserted rows.
        keyGenerator = new KeySuffixGenerator(context, "Pengacara");
    }

    /// <summary>
    /// Disposes designer-created components only when called from Dispose(), not from the finalizer
    /// path, then lets the base form release its own resources.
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
    /// Designer-generated layout: a top input panel, a right-docked panel holding the close button,
    /// and the print bar manager linking the Preview and Status bars to printControl1. The tax-year
    /// spinner is limited to 2000–2100 with a four-digit mask. The preview items start disabled,
    /// and the check items are grouped so only one per group is checked. Only four events are
    /// wired: Load, Resize, the three input-change handlers and the three buttons' Click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(ReportPreviewForm3));
        this.panelTop = new DevExpress.XtraEditors.PanelControl();
        this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
        this.lblTaxYear = new DevExpress.XtraEditors.LabelControl();
        this.spTaxYear = new DevExpress.XtraEditors.SpinEdit();
        this.lkeCategory = new DevExpress.XtraEditors.LookUpEdit();
        this.lblCategory = new DevExpress.XtraEditors.LabelControl();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.panelRight = new System.Windows.Forms.Panel();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.lblTo = new DevExpress.XtraEditors.LabelControl();
        this.calPeriodTo = new DevExpress.XtraEditors.DateEdit();
        this.calPeriodFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
        this.printBarManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
        this.barPreview = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.itemDocumentMap = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemFind = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemCustomize = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemPrint = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemPrintDirect = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemPageSetup = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemEditPageHF = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemHandTool = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemMagnifier = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemZoomOut = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomBarEditItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
        this.printPreviewRepositoryItemComboBox1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
        this.itemZoomIn = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemFirstPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemPreviousPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemNextPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemLastPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemMultiplePages = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePagesControlContainer1 = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
        this.itemFillBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.colorPopupControlContainer1 = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
        this.itemWatermark = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemExportFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemSendFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemClosePreview = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.barStatus = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.staticItemPageInfo = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.staticItemZoomInfo = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.staticItemModifiedInfo = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.subItemFile = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.subItemView = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.subItemPageLayout = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.itemPageLayoutFacing = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.itemPageLayoutContinuous = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.toolbarsListItem = new DevExpress.XtraBars.BarToolbarsListItem();
        this.subItemBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.checkExportPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportHtm = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportMht = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportRtf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportXls = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportCsv = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportTxt = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkExportGraphic = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendMht = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendRtf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendXls = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendCsv = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendTxt = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.checkSendGraphic = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
        ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spTaxYear.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkeCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.panelRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesControlContainer1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupControlContainer1)).BeginInit();
        this.SuspendLayout();
        // 
        // panelTop
        // 
        this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelTop.Controls.Add(this.btnHelp);
        this.panelTop.Controls.Add(this.lblTaxYear);
        this.panelTop.Controls.Add(this.spTaxYear);
        this.panelTop.Controls.Add(this.lkeCategory);
        this.panelTop.Controls.Add(this.lblCategory);
        this.panelTop.Controls.Add(this.progressBar);
        this.panelTop.Controls.Add(this.panelRight);
        this.panelTop.Controls.Add(this.btnPreview);
        this.panelTop.Controls.Add(this.lblTo);
        this.panelTop.Controls.Add(this.calPeriodTo);
        this.panelTop.Controls.Add(this.calPeriodFrom);
        this.panelTop.Controls.Add(this.lblPeriod);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 26);
        this.panelTop.Name = "panelControl1";
        this.panelTop.Size = new System.Drawing.Size(694, 70);
        this.panelTop.TabIndex = 3;
        // 
        // btnHelp
        // 
        this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("chbShowPopup.Image")));
        this.btnHelp.Location = new System.Drawing.Point(444, 38);
        this.btnHelp.Name = "chbShowPopup";
        this.btnHelp.Size = new System.Drawing.Size(72, 25);
        this.btnHelp.TabIndex = 25;
        this.btnHelp.Text = " Help";
        this.btnHelp.Click += new System.EventHandler(this.OnHelpClick);
        // 
        // lblTaxYear
        // 
        this.lblTaxYear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTaxYear.Location = new System.Drawing.Point(12, 45);
        this.lblTaxYear.Name = "labelControl6";
        this.lblTaxYear.Size = new System.Drawing.Size(43, 13);
        this.lblTaxYear.TabIndex = 24;
        this.lblTaxYear.Text = "Tahun PJK";
        // 
        // spTaxYear
        // 
        this.spTaxYear.EditValue = new decimal(new int[] {2000, 0, 0, 0});
        this.spTaxYear.Location = new System.Drawing.Point(108, 42);
        this.spTaxYear.Name = "spTahunPJK";
        this.spTaxYear.Properties.Appearance.Options.UseTextOptions = true;
        this.spTaxYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.spTaxYear.Properties.Buttons.AddRange(new[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spTaxYear.Properties.DisplayFormat.FormatString = "0000";
        this.spTaxYear.Properties.Mask.EditMask = "0000";
        this.spTaxYear.Properties.MaxLength = 4;
        this.spTaxYear.Properties.MaxValue = new decimal(new int[] {2100, 0, 0, 0});
        this.spTaxYear.Properties.MinValue = new decimal(new int[] {2000, 0, 0, 0});
        this.spTaxYear.Size = new System.Drawing.Size(52, 20);
        this.spTaxYear.TabIndex = 16;
        // 
        // lkeCategory
        // 
        this.lkeCategory.Location = new System.Drawing.Point(258, 42);
        this.lkeCategory.Name = "lkePPn";
        this.lkeCategory.Properties.Buttons.AddRange(new[]
                      {
                          new DevExpress.XtraEditors.Controls.
                          EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                      });
        this.lkeCategory.Properties.NullText = string.Empty;
        this.lkeCategory.Size = new System.Drawing.Size(114, 20);
        this.lkeCategory.TabIndex = 17;
        this.lkeCategory.EditValueChanged += new System.EventHandler(this.OnCategoryChanged);
        // 
        // lblCategory
        // 
        this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCategory.Location = new System.Drawing.Point(186, 45);
        this.lblCategory.Name = "labelControl4";
        this.lblCategory.Size = new System.Drawing.Size(52, 13);
        this.lblCategory.TabIndex = 21;
        this.lblCategory.Text = "Kategori PPn";
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(522, 14);
        this.progressBar.Name = "progressPanel1";
        this.progressBar.Size = new System.Drawing.Size(78, 18);
        this.progressBar.TabIndex = 20;
        // 
        // panelRight
        // 
        this.panelRight.Controls.Add(this.btnClose);
        this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelRight.Location = new System.Drawing.Point(610, 0);
        this.panelRight.Name = "panel1";
        this.panelRight.Size = new System.Drawing.Size(84, 70);
        this.panelRight.TabIndex = 19;
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("chbShowRetur.Image")));
        this.btnClose.Location = new System.Drawing.Point(6, 10);
        this.btnClose.Name = "chbShowRetur";
        this.btnClose.Size = new System.Drawing.Size(72, 24);
        this.btnClose.TabIndex = 18;
        this.btnClose.Text = " Tutup";
        this.btnClose.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // btnPreview
        // 
        this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("chbShowPreview.Image")));
        this.btnPreview.Location = new System.Drawing.Point(444, 10);
        this.btnPreview.Name = "chbShowPreview";
        this.btnPreview.Size = new System.Drawing.Size(72, 24);
        this.btnPreview.TabIndex = 17;
        this.btnPreview.Text = " Preview";
        this.btnPreview.Click += new System.EventHandler(this.OnPreviewClick);
        // 
        // lblTo
        // 
        this.lblTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.
            HorzAlignment.Center;
        this.lblTo.Location = new System.Drawing.Point(228, 15);
        this.lblTo.Name = "labelControl3";
        this.lblTo.Size = new System.Drawing.Size(21, 13);
        this.lblTo.TabIndex = 16;
        this.lblTo.Text = "s/d";
        // 
        // calPeriodTo
        // 
        this.calPeriodTo.EditValue = null;
        this.calPeriodTo.Location = new System.Drawing.Point(258, 12);
        this.calPeriodTo.Name = "calPeriodTo";
        this.calPeriodTo.Properties.Buttons.AddRange(new[]
                      {
                          new DevExpress.XtraEditors.Controls.
                          EditorButton(DevExpress.XtraEditors.Controls.
                                       ButtonPredefines.Combo)
                      });
        this.calPeriodTo.Properties.VistaTimeProperties.Buttons.AddRange(
            new[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        this.calPeriodTo.Size = new System.Drawing.Size(114, 20);
        this.calPeriodTo.TabIndex = 15;
        this.calPeriodTo.EditValueChanged += new System.EventHandler(this.OnPeriodToChanged);
        // 
        // calPeriodFrom
        // 
        this.calPeriodFrom.EditValue = null;
        this.calPeriodFrom.Location = new System.Drawing.Point(108, 12);
        this.calPeriodFrom.Name = "calPeriodFrom";
        this.calPeriodFrom.Properties.Buttons.AddRange(new[]
                      {
                          new DevExpress.XtraEditors.Controls.
                          EditorButton(DevExpress.XtraEditors.Controls.
                                       ButtonPredefines.Combo)
                      });
        this.calPeriodFrom.Properties.VistaTimeProperties.Buttons.AddRange(
            new[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        this.calPeriodFrom.Size = new System.Drawing.Size(114, 20);
        this.calPeriodFrom.TabIndex = 14;
        this.calPeriodFrom.EditValueChanged += new System.EventHandler(this.OnPeriodFromChanged);
        // 
        // lblPeriod
        // 
        this.lblPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.
            HorzAlignment.Far;
        this.lblPeriod.Location = new System.Drawing.Point(12, 15);
        this.lblPeriod.Name = "labelControl2";
        this.lblPeriod.Size = new System.Drawing.Size(75, 13);
        this.lblPeriod.TabIndex = 13;
        this.lblPeriod.Text = "Tanggal Periode";
        // 
        // printBarManager1
        // 
        this.printBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[]
                     {this.barPreview, this.barStatus});
        this.printBarManager1.DockControls.Add(this.barDockControlTop);
        this.printBarManager1.DockControls.Add(this.barDockControlBottom);
        this.printBarManager1.DockControls.Add(this.barDockControlLeft);
        this.printBarManager1.DockControls.Add(this.barDockControlRight);
        this.printBarManager1.Form = this;
        this.printBarManager1.ImageStream =
            ((DevExpress.Utils.ImageCollectionStreamer)(resources.
                                                            GetObject(
                                                                "printBarManager1.ImageStream")));
        this.printBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[]
                      {
                          this.itemFillBackground, this.staticItemPageInfo, this.staticItemZoomInfo, this.staticItemModifiedInfo,
                          this.itemDocumentMap, this.itemFind, this.itemCustomize, this.itemPrint,
                          this.itemPrintDirect, this.itemPageSetup, this.itemEditPageHF, this.itemHandTool,
                          this.itemMagnifier, this.itemZoomOut, this.zoomBarEditItem, this.itemZoomIn,
                          this.itemFirstPage, this.itemPreviousPage, this.itemNextPage, this.itemLastPage,
                          this.itemMultiplePages, this.itemWatermark, this.itemExportFile, this.itemSendFile,
                          this.itemClosePreview, this.subItemFile, this.subItemView, this.subItemBackground,
                          this.subItemPageLayout, this.itemPageLayoutFacing, this.itemPageLayoutContinuous, this.toolbarsListItem,
                          this.checkExportPdf, this.checkExportHtm, this.checkExportMht, this.checkExportRtf,
                          this.checkExportXls, this.checkExportCsv, this.checkExportTxt, this.checkExportGraphic,
                          this.checkSendPdf, this.checkSendMht, this.checkSendRtf, this.checkSendXls,
                          this.checkSendCsv, this.checkSendTxt, this.checkSendGraphic
                      });
        this.printBarManager1.MaxItemId = 47;
        this.printBarManager1.PreviewBar = this.barPreview;
        this.printBarManager1.PrintControl = this.printControl1;
        this.printBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.
                                              Repository.RepositoryItem[]
                      {this.printPreviewRepositoryItemComboBox1});
        this.printBarManager1.StatusBar = this.barStatus;
        // 
        // barPreview
        // 
        this.barPreview.BarName = "Preview";
        this.barPreview.DockCol = 0;
        this.barPreview.DockRow = 0;
        this.barPreview.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.barPreview.LinksPersistInfo.AddRange(
            new DevExpress.XtraBars.LinkPersistInfo[]
                {
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemDocumentMap),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemFind),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemCustomize, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPrint, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPrintDirect),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPageSetup),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemEditPageHF),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemHandTool, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemMagnifier),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemZoomOut, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.zoomBarEditItem),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemZoomIn),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemFirstPage, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPreviousPage),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemNextPage),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemLastPage),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemMultiplePages, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemFillBackground),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemWatermark),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemExportFile, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemSendFile),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemClosePreview, true)
                });
        this.barPreview.Text = "Preview";
        // 
        // itemDocumentMap
        // 
        this.itemDocumentMap.ButtonStyle =
            DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemDocumentMap.Caption = "First Page";
        this.itemDocumentMap.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
        this.itemDocumentMap.Enabled = false;
        this.itemDocumentMap.Hint = "First Page";
        this.itemDocumentMap.Id = 3;
        this.itemDocumentMap.ImageIndex = 19;
        this.itemDocumentMap.Name = "printPreviewFirstPageItem1";
        // 
        // itemFind
        // 
        this.itemFind.Caption = "Previous Page";
        this.itemFind.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.Find;
        this.itemFind.Enabled = false;
        this.itemFind.Hint = "Previous Page";
        this.itemFind.Id = 4;
        this.itemFind.ImageIndex = 20;
        this.itemFind.Name = "printPreviewPreviousPageItem1";
        this.itemFind.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // itemCustomize
        // 
        this.itemCustomize.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemCustomize.Caption = "Next Page";
        this.itemCustomize.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
        this.itemCustomize.Enabled = false;
        this.itemCustomize.Hint = "Next Page";
        this.itemCustomize.Id = 5;
        this.itemCustomize.ImageIndex = 14;
        this.itemCustomize.Name = "printPreviewNextPageItem1";
        this.itemCustomize.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // itemPrint
        // 
        this.itemPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemPrint.Caption = "Last Page";
        this.itemPrint.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.Print;
        this.itemPrint.Enabled = false;
        this.itemPrint.Hint = "Last Page";
        this.itemPrint.Id = 6;
        this.itemPrint.ImageIndex = 0;
        this.itemPrint.Name = "printPreviewLastPageItem1";
        // 
        // itemPrintDirect
        // 
        this.itemPrintDirect.Caption = "Two Pages";
        this.itemPrintDirect.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
        this.itemPrintDirect.Enabled = false;
        this.itemPrintDirect.Hint = "Two Pages";
        this.itemPrintDirect.Id = 7;
        this.itemPrintDirect.ImageIndex = 1;
        this.itemPrintDirect.Name = "printPreviewItem1";
        // 
        // itemPageSetup
        // 
        this.itemPageSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemPageSetup.Caption = "Left";
        this.itemPageSetup.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
        this.itemPageSetup.Enabled = false;
        this.itemPageSetup.Hint = "Left";
        this.itemPageSetup.Id = 8;
        this.itemPageSetup.ImageIndex = 2;
        this.itemPageSetup.Name = "printPreviewItem2";
        // 
        // itemEditPageHF
        // 
        this.itemEditPageHF.Caption = "Continous";
        this.itemEditPageHF.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
        this.itemEditPageHF.Enabled = false;
        this.itemEditPageHF.Hint = "Continous";
        this.itemEditPageHF.Id = 9;
        this.itemEditPageHF.ImageIndex = 15;
        this.itemEditPageHF.Name = "printPreviewItem3";
        this.itemEditPageHF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // itemHandTool
        // 
        this.itemHandTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemHandTool.Caption = "Multiple Forms";
        this.itemHandTool.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
        this.itemHandTool.Enabled = false;
        this.itemHandTool.Hint = "Multiple Forms";
        this.itemHandTool.Id = 10;
        this.itemHandTool.ImageIndex = 16;
        this.itemHandTool.Name = "printPreviewItem4";
        // 
        // itemMagnifier
        // 
        this.itemMagnifier.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemMagnifier.Caption = "Zoom Out";
        this.itemMagnifier.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
        this.itemMagnifier.Enabled = false;
        this.itemMagnifier.Hint = "Zoom Out";
        this.itemMagnifier.Id = 11;
        this.itemMagnifier.ImageIndex = 3;
        this.itemMagnifier.Name = "printPreviewItem5";
        // 
        // itemZoomOut
        // 
        this.itemZoomOut.Caption = "Search";
        this.itemZoomOut.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
        this.itemZoomOut.Enabled = false;
        this.itemZoomOut.Hint = "Search";
        this.itemZoomOut.Id = 12;
        this.itemZoomOut.ImageIndex = 5;
        this.itemZoomOut.Name = "printPreviewItem6";
        // 
        // zoomBarEditItem
        // 
        this.zoomBarEditItem.Caption = "Zoom";
        this.zoomBarEditItem.Edit = this.printPreviewRepositoryItemComboBox1;
        this.zoomBarEditItem.EditValue = "100%";
        this.zoomBarEditItem.Enabled = false;
        this.zoomBarEditItem.Hint = "Zoom";
        this.zoomBarEditItem.Id = 13;
        this.zoomBarEditItem.Name = "zoomTrackBarEditItem1";
        this.zoomBarEditItem.Width = 70; 
        // 
        // printPreviewRepositoryItemComboBox1
        //          
        this.printPreviewRepositoryItemComboBox1.AutoComplete = false;
        this.printPreviewRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                      EditorButton[]
                      {
                          new DevExpress.XtraEditors.Controls.EditorButton(
                              DevExpress.XtraEditors.Controls.
                                  ButtonPredefines.Combo)
                      });
        this.printPreviewRepositoryItemComboBox1.DropDownRows = 11;
        this.printPreviewRepositoryItemComboBox1.Name = "printPreviewRepositoryItemComboBox1";
        // 
        // itemZoomIn
        // 
        this.itemZoomIn.Caption = "Print File";
        this.itemZoomIn.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
        this.itemZoomIn.Enabled = false;
        this.itemZoomIn.Hint = "Print File";
        this.itemZoomIn.Id = 14;
        this.itemZoomIn.ImageIndex = 4;
        this.itemZoomIn.Name = "printPreviewItem7";
        // 
        // itemFirstPage
        // 
        this.itemFirstPage.Caption = "Page Layout";
        this.itemFirstPage.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
        this.itemFirstPage.Enabled = false;
        this.itemFirstPage.Hint = "Page Layout";
        this.itemFirstPage.Id = 15;
        this.itemFirstPage.ImageIndex = 7;
        this.itemFirstPage.Name = "printPreviewItem8";
        // 
        // itemPreviousPage
        // 
        this.itemPreviousPage.Caption = "Page Setup";
        this.itemPreviousPage.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
        this.itemPreviousPage.Enabled = false;
        this.itemPreviousPage.Hint = "Page Setup";
        this.itemPreviousPage.Id = 16;
        this.itemPreviousPage.ImageIndex = 8;
        this.itemPreviousPage.Name = "printPreviewItem9";
        // 
        // itemNextPage
        // 
        this.itemNextPage.Caption = "Scale";
        this.itemNextPage.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
        this.itemNextPage.Enabled = false;
        this.itemNextPage.Hint = "Scale";
        this.itemNextPage.Id = 17;
        this.itemNextPage.ImageIndex = 9;
        this.itemNextPage.Name = "printPreviewItem10";
        // 
        // itemLastPage
        // 
        this.itemLastPage.Caption = "Watermark";
        this.itemLastPage.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
        this.itemLastPage.Enabled = false;
        this.itemLastPage.Hint = "Watermark";
        this.itemLastPage.Id = 18;
        this.itemLastPage.ImageIndex = 10;
        this.itemLastPage.Name = "printPreviewItem11";
        // 
        // itemMultiplePages
        // 
        this.itemMultiplePages.ActAsDropDown = true;
        this.itemMultiplePages.ButtonStyle =
            DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.itemMultiplePages.Caption = "Background";
        this.itemMultiplePages.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
        this.itemMultiplePages.DropDownControl = this.multiplePagesControlContainer1;
        this.itemMultiplePages.Enabled = false;
        this.itemMultiplePages.Hint = "Background";
        this.itemMultiplePages.Id = 19;
        this.itemMultiplePages.ImageIndex = 11;
        this.itemMultiplePages.Name = "printPreviewItem12";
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
        // itemFillBackground
        // 
        this.itemFillBackground.ActAsDropDown = true;
        this.itemFillBackground.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.itemFillBackground.Caption = "Export Document";
        this.itemFillBackground.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
        this.itemFillBackground.DropDownControl = this.colorPopupControlContainer1;
        this.itemFillBackground.Enabled = false;
        this.itemFillBackground.Hint = "Export Document";
        this.itemFillBackground.Id = 20;
        this.itemFillBackground.ImageIndex = 12;
        this.itemFillBackground.Name = "printPreviewItem13";
        // 
        // colorPopupControlContainer1
        // 
        this.colorPopupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.colorPopupControlContainer1.DrawColorRectangle = false;
        this.colorPopupControlContainer1.Item = this.itemFillBackground;
        this.colorPopupControlContainer1.Location = new System.Drawing.Point(0, 0);
        this.colorPopupControlContainer1.Manager = this.printBarManager1;
        this.colorPopupControlContainer1.Name = "colorPopupControlContainer1";
        this.colorPopupControlContainer1.ResultColor = System.Drawing.Color.Empty;
        this.colorPopupControlContainer1.Size = new System.Drawing.Size(188, 223);
        this.colorPopupControlContainer1.TabIndex = 0;
        this.colorPopupControlContainer1.Visible = false; 
        // 
        // itemWatermark
        // 
        this.itemWatermark.Caption = "Edit Page Header/Footer";
        this.itemWatermark.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
        this.itemWatermark.Enabled = false;
        this.itemWatermark.Hint = "Edit Page Header/Footer";
        this.itemWatermark.Id = 21;
        this.itemWatermark.ImageIndex = 21;
        this.itemWatermark.Name = "printPreviewItem14";
        // 
        // itemExportFile
        // 
        this.itemExportFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.itemExportFile.Caption = "Landscape";
        this.itemExportFile.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
        this.itemExportFile.Enabled = false;
        this.itemExportFile.Hint = "Landscape";
        this.itemExportFile.Id = 22;
        this.itemExportFile.ImageIndex = 18;
        this.itemExportFile.Name = "printPreviewItem15";
        // 
        // itemSendFile
        // 
        this.itemSendFile.ButtonStyle =
            DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.itemSendFile.Caption = "Portrait";
        this.itemSendFile.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
        this.itemSendFile.Enabled = false;
        this.itemSendFile.Hint = "Portrait";
        this.itemSendFile.Id = 23;
        this.itemSendFile.ImageIndex = 17;
        this.itemSendFile.Name = "printPreviewItem16";
        // 
        // itemClosePreview
        // 
        this.itemClosePreview.Caption = "Export to PDF";
        this.itemClosePreview.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
        this.itemClosePreview.Enabled = false;
        this.itemClosePreview.Hint = "Export to PDF";
        this.itemClosePreview.Id = 24;
        this.itemClosePreview.ImageIndex = 13;
        this.itemClosePreview.Name = "printPreviewItem17";
        // 
        // barStatus
        // 
        this.barStatus.BarName = "Status";
        this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.
                                    Bottom;
        this.barStatus.DockCol = 0;
        this.barStatus.DockRow = 0;
        this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.barStatus.LinksPersistInfo.AddRange(
            new DevExpress.XtraBars.LinkPersistInfo[]
                {
                    new DevExpress.XtraBars.LinkPersistInfo(this.staticItemPageInfo),
                    new DevExpress.XtraBars.LinkPersistInfo(this.staticItemZoomInfo),
                    new DevExpress.XtraBars.LinkPersistInfo(this.staticItemModifiedInfo)
                });
        this.barStatus.OptionsBar.AllowQuickCustomization = false;
        this.barStatus.OptionsBar.DrawDragBorder = false;
        this.barStatus.OptionsBar.UseWholeRow = true;
        this.barStatus.Text = "Status";
        // 
        // staticItemPageInfo
        // 
        this.staticItemPageInfo.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.staticItemPageInfo.Caption = " ";
        this.staticItemPageInfo.Id = 0;
        this.staticItemPageInfo.LeftIndent = 1;
        this.staticItemPageInfo.Name = "staticItemPageInfo";
        this.staticItemPageInfo.RightIndent = 1;
        this.staticItemPageInfo.TextAlignment = System.Drawing.StringAlignment.Near;
        this.staticItemPageInfo.Type = "PageInfo";
        this.staticItemPageInfo.Width = 200;
        // 
        // staticItemZoomInfo
        // 
        this.staticItemZoomInfo.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.staticItemZoomInfo.Caption = " ";
        this.staticItemZoomInfo.Id = 1;
        this.staticItemZoomInfo.LeftIndent = 1;
        this.staticItemZoomInfo.Name = "staticItemZoomInfo";
        this.staticItemZoomInfo.RightIndent = 1;
        this.staticItemZoomInfo.TextAlignment = System.Drawing.StringAlignment.Near;
        this.staticItemZoomInfo.Type = "ZoomInfo";
        this.staticItemZoomInfo.Width = 200;
        // 
        // staticItemModifiedInfo
        // 
        this.staticItemModifiedInfo.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.staticItemModifiedInfo.Caption = "100%"; 
        this.staticItemModifiedInfo.Id = 2;
        this.staticItemModifiedInfo.LeftIndent = 1;
        this.staticItemModifiedInfo.Name = "staticItemModifiedInfo";
        this.staticItemModifiedInfo.RightIndent = 1;
        this.staticItemModifiedInfo.TextAlignment = System.Drawing.StringAlignment.Near;
        this.staticItemModifiedInfo.Type = "ModifiedInfo";
        this.staticItemModifiedInfo.Width = 200;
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
        // subItemFile
        // 
        this.subItemFile.Caption = "Go To Page";
        this.subItemFile.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.File;
        this.subItemFile.Id = 25;
        this.subItemFile.LinksPersistInfo.AddRange(
            new DevExpress.XtraBars.LinkPersistInfo[]
                {
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPageSetup),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPrint),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPrintDirect),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemExportFile, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemSendFile),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemClosePreview, true)
                });
        this.subItemFile.Name = "printPreviewSubItem1";
        // 
        // subItemView
        // 
        this.subItemView.Caption = "Zoom To";
        this.subItemView.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.View;
        this.subItemView.Id = 26;
        this.subItemView.LinksPersistInfo.AddRange(
            new DevExpress.XtraBars.LinkPersistInfo[]
                {
                    new DevExpress.XtraBars.LinkPersistInfo(this.subItemPageLayout, true),
                    new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsListItem, true)
                });
        this.subItemView.Name = "printPreviewSubItem2";
        // 
        // subItemPageLayout
        // 
        this.subItemPageLayout.Caption = "One Page";
        this.subItemPageLayout.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
        this.subItemPageLayout.Id = 28;
        this.subItemPageLayout.LinksPersistInfo.AddRange(
            new DevExpress.XtraBars.LinkPersistInfo[]
                {
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPageLayoutFacing),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemPageLayoutContinuous)
                });
        this.subItemPageLayout.Name = "pmiSinglePage";
        // 
        // itemPageLayoutFacing
        // 
        this.itemPageLayoutFacing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemPageLayoutFacing.Caption = "Continuous";
        this.itemPageLayoutFacing.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
        this.itemPageLayoutFacing.Enabled = false;
        this.itemPageLayoutFacing.GroupIndex = 100;
        this.itemPageLayoutFacing.Id = 29;
        this.itemPageLayoutFacing.Name = "pmiActualSize";
        // 
        // itemPageLayoutContinuous
        // 
        this.itemPageLayoutContinuous.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.itemPageLayoutContinuous.Caption = "Multiple Pages";
        this.itemPageLayoutContinuous.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
        this.itemPageLayoutContinuous.Enabled = false;
        this.itemPageLayoutContinuous.GroupIndex = 100;
        this.itemPageLayoutContinuous.Id = 30;
        this.itemPageLayoutContinuous.Name = "pmiFitToMargins";
        // 
        // toolbarsListItem
        // 
        this.toolbarsListItem.Caption = "Page Layout";
        this.toolbarsListItem.Id = 31;
        this.toolbarsListItem.Name = "pmiRound";
        // 
        // subItemBackground
        // 
        this.subItemBackground.Caption = "Background";
        this.subItemBackground.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.Background;
        this.subItemBackground.Id = 27;
        this.subItemBackground.LinksPersistInfo.AddRange(
            new DevExpress.XtraBars.LinkPersistInfo[]
                {
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemFillBackground),
                    new DevExpress.XtraBars.LinkPersistInfo(this.itemWatermark)
                });
        this.subItemBackground.Name = "printPreviewSubItem3";
        // 
        // checkExportPdf
        // 
        this.checkExportPdf.Caption = "Arrows";
        this.checkExportPdf.Checked = true;
        this.checkExportPdf.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
        this.checkExportPdf.Enabled = false;
        this.checkExportPdf.GroupIndex = 2;
        this.checkExportPdf.Hint = "Arrows";
        this.checkExportPdf.Id = 32;
        this.checkExportPdf.Name = "pmiArrows";
        // 
        // checkExportHtm
        // 
        this.checkExportHtm.Caption = "Banknote";
        this.checkExportHtm.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
        this.checkExportHtm.Enabled = false;
        this.checkExportHtm.GroupIndex = 2;
        this.checkExportHtm.Hint = "Banknote";
        this.checkExportHtm.Id = 33;
        this.checkExportHtm.Name = "pmiBanknote";
        // 
        // checkExportMht
        // 
        this.checkExportMht.Caption = "Cross Dash";
        this.checkExportMht.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
        this.checkExportMht.Enabled = false;
        this.checkExportMht.GroupIndex = 2;
        this.checkExportMht.Hint = "Cross Dash";
        this.checkExportMht.Id = 34;
        this.checkExportMht.Name = "pmiCrossDash";
        // 
        // checkExportRtf
        // 
        this.checkExportRtf.Caption = "Dashed";
        this.checkExportRtf.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
        this.checkExportRtf.Enabled = false;
        this.checkExportRtf.GroupIndex = 2;
        this.checkExportRtf.Hint = "Dashed";
        this.checkExportRtf.Id = 35;
        this.checkExportRtf.Name = "pmiDashed";
        // 
        // checkExportXls
        // 
        this.checkExportXls.Caption = "Dotted";
        this.checkExportXls.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
        this.checkExportXls.Enabled = false;
        this.checkExportXls.GroupIndex = 2;
        this.checkExportXls.Hint = "Dotted";
        this.checkExportXls.Id = 36;
        this.checkExportXls.Name = "pmiDotted";
        // 
        // checkExportCsv
        // 
        this.checkExportCsv.Caption = "Double";
        this.checkExportCsv.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
        this.checkExportCsv.Enabled = false;
        this.checkExportCsv.GroupIndex = 2;
        this.checkExportCsv.Hint = "Double";
        this.checkExportCsv.Id = 37;
        this.checkExportCsv.Name = "pmiDouble";
        // 
        // checkExportTxt
        // 
        this.checkExportTxt.Caption = "Filled";
        this.checkExportTxt.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
        this.checkExportTxt.Enabled = false;
        this.checkExportTxt.GroupIndex = 2;
        this.checkExportTxt.Hint = "Filled";
        this.checkExportTxt.Id = 38;
        this.checkExportTxt.Name = "pmiFilled";
        // 
        // checkExportGraphic
        // 
        this.checkExportGraphic.Caption = "Flat";
        this.checkExportGraphic.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
        this.checkExportGraphic.Enabled = false;
        this.checkExportGraphic.GroupIndex = 2;
        this.checkExportGraphic.Hint = "Flat";
        this.checkExportGraphic.Id = 39;
        this.checkExportGraphic.Name = "pmiFlat";
        // 
        // checkSendPdf
        // 
        this.checkSendPdf.Caption = "Arrows";
        this.checkSendPdf.Checked = true;
        this.checkSendPdf.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
        this.checkSendPdf.Enabled = false;
        this.checkSendPdf.GroupIndex = 1;
        this.checkSendPdf.Hint = "Arrows";
        this.checkSendPdf.Id = 40;
        this.checkSendPdf.Name = "pmiHonestRose";
        // 
        // checkSendMht
        // 
        this.checkSendMht.Caption = "Cross Dash";
        this.checkSendMht.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
        this.checkSendMht.Enabled = false;
        this.checkSendMht.GroupIndex = 1;
        this.checkSendMht.Hint = "Cross Dash";
        this.checkSendMht.Id = 41;
        this.checkSendMht.Name = "pmiMaple";
        // 
        // checkSendRtf
        // 
        this.checkSendRtf.Caption = "Dashed";
        this.checkSendRtf.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
        this.checkSendRtf.Enabled = false;
        this.checkSendRtf.GroupIndex = 1;
        this.checkSendRtf.Hint = "Dashed";
        this.checkSendRtf.Id = 42;
        this.checkSendRtf.Name = "pmiMarquis";
        // 
        // checkSendXls
        // 
        this.checkSendXls.Caption = "Dotted";
        this.checkSendXls.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
        this.checkSendXls.Enabled = false;
        this.checkSendXls.GroupIndex = 1;
        this.checkSendXls.Hint = "Dotted";
        this.checkSendXls.Id = 43;
        this.checkSendXls.Name = "pmiQuad";
        // 
        // checkSendCsv
        // 
        this.checkSendCsv.Caption = "Double";
        this.checkSendCsv.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
        this.checkSendCsv.Enabled = false;
        this.checkSendCsv.GroupIndex = 1;
        this.checkSendCsv.Hint = "Double";
        this.checkSendCsv.Id = 44;
        this.checkSendCsv.Name = "pmiRhombus";
        // 
        // checkSendTxt
        // 
        this.checkSendTxt.Caption = "Filled";
        this.checkSendTxt.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
        this.checkSendTxt.Enabled = false;
        this.checkSendTxt.GroupIndex = 1;
        this.checkSendTxt.Hint = "Filled";
        this.checkSendTxt.Id = 45;
        this.checkSendTxt.Name = "pmiSquare";
        // 
        // checkSendGraphic
        // 
        this.checkSendGraphic.Caption = "Flat";
        this.checkSendGraphic.Command =
            DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
        this.checkSendGraphic.Enabled = false;
        this.checkSendGraphic.GroupIndex = 1;
        this.checkSendGraphic.Hint = "Flat";
        this.checkSendGraphic.Id = 46;
        this.checkSendGraphic.Name = "pmiStar";
        // 
        // printControl1
        // 
        this.printControl1.BackColor = System.Drawing.Color.Empty;
        this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.printControl1.ForeColor = System.Drawing.Color.Empty;
        this.printControl1.IsMetric = true;
        this.printControl1.Location = new System.Drawing.Point(0, 96);
        this.printControl1.Name = "printControl1";
        this.printControl1.Size = new System.Drawing.Size(694, 340);
        this.printControl1.TabIndex = 8;
        this.printControl1.TooltipFont = new System.Drawing.Font("Tahoma", 8.25F);
        // 
        // ReportPreviewForm3
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(694, 464);
        this.Controls.Add(this.printControl1);
        this.Controls.Add(this.panelTop);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "LaporanYoY";
        this.Text = "Laporan YoY";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
        this.panelTop.ResumeLayout(false);
        this.panelTop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spTaxYear.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkeCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.panelRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.calPeriodFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesControlContainer1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupControlContainer1)).EndInit();
        this.ResumeLayout(false);


    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Defaults the inputs and loads the category list once, when the form first loads.
        InitializeInputs();
    }

    /// <summary>
    /// Returns true only when the chosen From–To range lies entirely inside the month range for the
    /// active month and the spinner's tax year; otherwise it shows an information message and
    /// returns false.
    /// </summary>
    private bool IsPeriodLocked()
    {
        bool locked = false;
        int month = periodProvider.GetActiveMonth();
        int year = (int) spTaxYear.Value;
        DateTime dateFrom = Convert.ToDateTime(calPeriodFrom.EditValue);
        DateTime dateTo = Convert.ToDateTime(calPeriodTo.EditValue);
        // Both fields are assigned before the call because they are passed by ref, which needs
        // definite assignment; GetMonthRange then overwrites them.
        periodEnd = DateTime.Now;
        periodStart = DateTime.Now;
        helpers.GetMonthRange(month, year, ref periodStart, ref periodEnd);
        // Bounds are inclusive. For example, with a month range of the 1st to the 31st, a From of
        // the 1st and a To of the 31st pass, but a To one day past periodEnd fails.
        if (periodStart <= dateFrom && dateTo <= periodEnd)
        {
            locked = true;
        }
        else
        {
            MessageBox.Show(
                string.Format(
                    @"Data belum di lock untuk periode tersebut.", periodStart.
                                                                       ToString("dd-MMM-yyyy"),
                    periodEnd.ToString("dd-MMM-yyyy")),
                AppMessages.AppName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            locked = false;
        }
        return locked;
    }

    /// <summary>
    /// Rejects only a From date later than To; equal dates pass, giving a one-day report.
    /// </summary>
    private bool ValidateDates()
    {
        if (calPeriodFrom.DateTime > calPeriodTo.DateTime)
        {
            MessageBox.Show(string.Format(@"Tanggal Invalid"), AppMessages.AppName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            return false;
        }
        return true;
    }

    private void InitializeInputs()
    {
        // Defaults the range to the whole current month. In a 30-day month, lastDay starts on the
        // 1st, AddMonths(1) moves it to the 1st of the next month, and AddDays(-1) gives the 30th.
        DateTime firstDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime lastDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        lastDay = lastDay.AddMonths(1).AddDays(-1);
        calPeriodFrom.EditValue = firstDay;
        calPeriodTo.EditValue = lastDay;
        // Seeds the tax year with the current year; the spinner's 2000–2100 bounds apply to this
        // value.
        spTaxYear.Value = DateTime.Now.Year;
        calPeriodFrom.Focus();
        progressBar.Position = 0;
        progressBar.Properties.ShowTitle = true;
        LoadCategories();
    }

    /// <summary>
    /// Fills the category lookup from query "pk" into table "kerja". The lookup displays FCategory
    /// and stores FCategoryCode.
    /// </summary>
    private void LoadCategories()
    {
        DataTable table;
        string tableName = "kerja";
        // Columns and data source are cleared first so that calling this again does not stack
        // duplicate columns.
        lkeCategory.Properties.Columns.Clear();
        lkeCategory.Properties.DataSource = null;
        queryBuilder.SetCommandText("pk");
        table = queryBuilder.FillTable(tableName);
        // A blank row is inserted at position 0 so the user can pick "no category"; ShowReport
        // treats blank lookup text as no filter.
        DataRow emptyRow = table.NewRow();
        emptyRow["FCategoryCode"] = string.Empty;
        emptyRow["FCategory"] = string.Empty;
        table.Rows.InsertAt(emptyRow, 0);
        lkeCategory.Properties.DisplayMember = "FCategory";
        lkeCategory.Properties.ValueMember = "FCategoryCode";
        lkeCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lkeCategory.Properties.DataSource = table;
        lkeCategory.Properties.Columns.AddRange(
            new[]
                {
                    new DevExpress.XtraEditors.Controls.
                    LookUpColumnInfo("FCategoryCode", "FCategoryCode", 30,
                                     DevExpress.Utils.FormatType.None,
                                     string.Empty, true,
                                     DevExpress.Utils.HorzAlignment.Default,
                                     DevExpress.Data.ColumnSortOrder.None),
                    new DevExpress.XtraEditors.Controls.
                    LookUpColumnInfo("FCategory", "FCategory", 70,
                                     DevExpress.Utils.FormatType.None,
                                     string.Empty, true,
                                     DevExpress.Utils.HorzAlignment.Default,
                                     DevExpress.Data.ColumnSortOrder.None)
                });
        table = null;
    }

    /// <summary>
    /// Rebuilds the branch's rows in spTaxPPhTrans in three passes and reports any failures at the
    /// end. A failed delete, insert or update is appended to errorLog and the loop moves on, so one
    /// bad row never stops the rebuild.
    /// </summary>
    private void BuildTaxTransactions()
    {
        string sql;
        int progress;
        string wpCode;
        double balance;
        int rowIndex;
        double debit, credit;
        int rowNumber;
        string errorLog;
        int result;
        string lastWpCode, balanceSide, transCode;
        int rowCount, progressRange, lastProgress;
        DateTime dateLimit;
        string tableName = "kerja";
        sql = string.Empty;
        wpCode = string.Empty;
        lastWpCode = string.Empty;
        balanceSide = string.Empty;
        errorLog = string.Empty;
        transCode = string.Empty;
        balance = 0;
        debit = 0;
        credit = 0;
        rowNumber = 0;
        result = -1;
        rowIndex = 0;
        rowCount = 0;
        progressRange = 0;
        progress = 0;
        lastProgress = 0;
        // Progress arithmetic used in all three passes: each pass maps its rows onto a fixed span
        // with integer division. For example, 4 rows over a span of 30 give 7, 15, 22 and 30.
        progressBar.Position = 0;

        progressBar.Properties.ShowTitle = true;
        // Clears every existing row for the current branch before anything is inserted, so each
        // Preview starts from an empty working set.
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Delete, @"spTaxPPhTrans");
        queryBuilder.AddWhereClause("FBranchCode", "=", AuthenticationService.ProductVersion2, string.Empty);
        try
        {
            result = -1;
            result = queryBuilder.ExecuteQuery();
        }
        catch (DataAccessException ex)
        {
            errorLog = errorLog + ex.Message + "\r\n";
        }
        //Mencari sisa saldo awal sampai tanggal sebelum periode awal tgl
        if (calPeriodFrom.DateTime.Day != 1 || calPeriodFrom.DateTime.Month != periodStart.Month)
        {
            sql = string.Empty;
            sql += "select ";
            sql += "p.* ";
            sql += "from ";
            sql += "vwPph23 p ";
            dateLimit = Convert.ToDateTime(calPeriodFrom.EditValue);
            // Upper bound is one minute before the From date, so opening balances cover
            // periodStart up to just before the report range.
            dateLimit = dateLimit.AddMinutes(-1);

            queryBuilder.SetCommandText(sql);
            queryBuilder.AddParameter("PeriodFrom", periodStart);
            queryBuilder.AddParameter("DateFrom", dateLimit);

            DataTable openingTable = queryBuilder.FillTable(tableName);
            rowIndex = 0;
            rowCount = openingTable.Rows.Count;
            progressRange = 30;
            foreach (DataRow row in openingTable.Rows)
            {
                rowIndex++;
                try
                {
                    // rowCount is non-zero whenever the loop body runs, so the empty catch only
                    // guards the division.
                    progress = rowIndex*progressRange/rowCount;
                }
                catch (Exception)
                {
                }
                if (lastProgress != progress)
                {
                    progressBar.Position = progress;
                }
                lastProgress = progress;
                transCode = keyGenerator.NextKey();
                wpCode = helpers.ToStringOrEmpty(row["FWPCode"]);
                // Rows are expected grouped by FWPCode; a change of code restarts the per-code row
                // counter at 0, so opening rows get FRowIndex 0, 1 and so on.
                if (!wpCode.Equals(lastWpCode))
                {
                    balance = 0;
                    rowNumber = 0;
                    lastWpCode = wpCode;
                }
                debit = 0;
                credit = 0;
                debit = helpers.ToDoubleOrZero(row["FDebit"]);
                credit = helpers.ToDoubleOrZero(row["FCredit"]);
                // The opening row carries the absolute net amount on one side only. For example,
                // debit 500 and credit 200 with side "D" store 300 in FDebit and FDebetSell and 0
                // in FCredSell; any side other than "D" goes to the credit columns.
                balanceSide = amountCalculator.GetBalanceSide(debit, credit);

                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, @"spTaxPPhTrans");
                queryBuilder.AddInsertColumn("FTransCode", transCode);
                queryBuilder.AddInsertColumn("FWPCode", wpCode);
                queryBuilder.AddInsertColumn("FRowIndex", rowNumber);
                // Opening rows have no source document, so the date and period code are blank and
                // the period date is the report's From date.
                queryBuilder.AddInsertColumn("FDate", string.Empty);
                queryBuilder.AddInsertColumn("FPeriodDate", calPeriodFrom.EditValue);
                queryBuilder.AddInsertColumn("FPeriodCode", string.Empty);
                queryBuilder.AddInsertColumn("FDescription", @"Saldo Awal");
                queryBuilder.AddInsertColumn("FBranchCode", AuthenticationService.ProductVersion2);

                balance = Math.Abs(debit - credit);

                if (balanceSide.Equals("D"))
                {
                    queryBuilder.AddInsertColumn("FDebit", balance);
                    queryBuilder.AddInsertColumn("FDebetSell", balance);
                    queryBuilder.AddInsertColumn("FCredSell", 0);
                }
                else
                {
                    queryBuilder.AddInsertColumn("FCredit", balance);
                    queryBuilder.AddInsertColumn("FDebetSell", 0);
                    queryBuilder.AddInsertColumn("FCredSell", balance);
                }

                try
                {
                    result = -1;
                    result = queryBuilder.ExecuteQuery();
                }
                catch (DataAccessException ex)
                {
                    errorLog = errorLog + ex.Message + "\r\n";
                }
                rowNumber += 1;
            }
        }

        //Mencari Transaksi pajak dalam periode
        sql = string.Empty;
        sql += "select ";
        sql += "p.* ";
        sql += "from ";
        sql += "vwPph23 p ";
        dateLimit = Convert.ToDateTime(calPeriodTo.EditValue);
        // Adds 1439 minutes (23:59) to the To date, so transactions at any time on the last day
        // are included.
        dateLimit = dateLimit.AddMinutes(1439);

        queryBuilder.SetCommandText(sql);
        queryBuilder.AddParameter("DateFrom", calPeriodFrom.EditValue);
        queryBuilder.AddParameter("DateTo", dateLimit);
        DataTable periodTable = queryBuilder.FillTable(tableName);
        rowIndex = 0;
        rowCount = periodTable.Rows.Count;
        progressRange = 50;
        foreach (DataRow row in periodTable.Rows)
        {
            rowIndex++;
            try
            {
                // Pass two maps its rows onto 0–50 and then shifts by 30, giving 30–80.
                progress = rowIndex*progressRange/rowCount;
            }
            catch (Exception)
            {
            }
            progress += 30;
            if (lastProgress != progress)
            {
                progressBar.Position = progress;
            }
            lastProgress = progress;
            transCode = keyGenerator.NextKey();
            wpCode = helpers.ToStringOrEmpty(row["FWPCode"]);
            // A new WP code restarts FRowIndex at 1. lastWpCode is not reset between passes, so a
            // code that continues straight from the opening pass keeps counting on from its
            // opening rows.
            if (!wpCode.Equals(lastWpCode))
            {
                rowNumber = 1;
                lastWpCode = wpCode;
            }
            debit = 0;
            credit = 0;
            debit = helpers.ToDoubleOrZero(row["FDebit"]);
            credit = helpers.ToDoubleOrZero(row["FCredit"]);
            // The running balance computed here is not written in this pass; the raw debit and
            // credit are inserted, and pass three recomputes and stores balances.
            balance = amountCalculator.CalculateBalance(wpCode, balance, debit, credit);
            queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, @"spTaxPPhTrans");
            queryBuilder.AddInsertColumn("FTransCode", transCode);
            queryBuilder.AddInsertColumn("FWPCode", wpCode);
            queryBuilder.AddInsertColumn("FRowIndex", rowNumber);
            queryBuilder.AddInsertColumn("FDate", helpers.ToStringOrEmpty(row["FDate"]));
            queryBuilder.AddInsertColumn("FPeriodDate", helpers.ToDateOrNull(row["FPeriodDate"]));
            queryBuilder.AddInsertColumn("FPeriodCode", helpers.ToStringOrEmpty(row["FPeriodCode"]));
            queryBuilder.AddInsertColumn("FDescription", helpers.ToStringOrEmpty(row["FDescription"]));
            queryBuilder.AddInsertColumn("FDebit", debit);
            queryBuilder.AddInsertColumn("FCredit", credit);
            queryBuilder.AddInsertColumn("FBranchCode", AuthenticationService.ProductVersion2);
            try
            {
                result = -1;
                result = queryBuilder.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                errorLog = errorLog + ex.Message + "\r\n";
            }
            rowNumber += 1;
        }

        //Menanyakan ulang Sisa Saldo awal
        sql = string.Empty;
        sql += "select p.* ";
        sql += "from vwTaxSaldoAwalDet p ";
        sql += "order by p.FWPCode";
        queryBuilder.SetCommandText(sql);
        queryBuilder.AddParameter("FBranchCode", AuthenticationService.ProductVersion2);
        DataTable balanceTable = queryBuilder.FillTable(tableName);
        rowIndex = 0;
        rowCount = balanceTable.Rows.Count;
        progressRange = 20;
        foreach (DataRow row in balanceTable.Rows)
        {
            rowIndex++;
            try
            {
                progress = rowIndex*progressRange/rowCount;
            }
            catch (Exception)
            {
            }
            // Shifted by 80, so this pass fills the last 80–100 of the bar.
            progress += 80;
            if (lastProgress != progress)
            {
                progressBar.Position = progress;
            }
            lastProgress = progress;

            transCode = helpers.ToStringOrEmpty(row["FTransCode"]);
            wpCode = helpers.ToStringOrEmpty(row["FWPCode"]);
            // On each new WP code the balance and row counter restart, and the side for the whole
            // code is taken from the first matching detail row: "D" when its debit exceeds its
            // credit, else "C". If the lookup returns no rows, balanceSide keeps its previous
            // value.
            if (!wpCode.Equals(lastWpCode))
            {
                balance = 0;
                rowNumber = 1;
                lastWpCode = wpCode;
                sql = string.Empty;
                sql += "select top 1 p.FDebit, p.FCredit ";
                sql += "from vwPph23detail p ";
                sql += "where p.FVendorCode = @FVendorCode ";
                sql += "and p.FBranchCode = @FBranchCode";

                queryBuilder.SetCommandText(sql);
                queryBuilder.AddParameter("FWPCode", wpCode);
                queryBuilder.AddParameter("FBranchCode", AuthenticationService.ProductVersion2);
                DataTable lookupTable = queryBuilder.FillTable("cari");
                if (lookupTable.Rows.Count > 0)
                {
                    if (helpers.ToDoubleOrZero(lookupTable.Rows[0]["FDebit"]) >
                        helpers.ToDoubleOrZero(lookupTable.Rows[0]["FCredit"]))
                    {
                        balanceSide = "D";
                    }
                    else
                    {
                        balanceSide = "C";
                    }
                }
            }
            debit = 0;
            credit = 0;
            debit = helpers.ToDoubleOrZero(row["FDebit"]);
            credit = helpers.ToDoubleOrZero(row["FCredit"]);
            balance = amountCalculator.CalculateBalance(wpCode, balance, debit, credit);
            queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, @"spTaxPPhTrans");
            // The signed balance goes to FSaldoSell, and its absolute value goes to the column for
            // the chosen side. When balanceSide is still empty (for example, no opening pass ran
            // and no lookup matched), only FSaldoSell is updated.
            if (balanceSide.Equals("D"))
            {
                queryBuilder.AddUpdateColumn("FDebetSell", Math.Abs(balance));
                queryBuilder.AddUpdateColumn("FCredSell", 0);
            }
            else if (balanceSide.Equals("C"))
            {
                queryBuilder.AddUpdateColumn("FDebetSell", 0);
                queryBuilder.AddUpdateColumn("FCredSell", Math.Abs(balance));
            }

            queryBuilder.AddUpdateColumn("FSaldoSell", balance);
            queryBuilder.AddWhereClause("FTransCode", "=", transCode, "AND");
            queryBuilder.AddWhereClause("FBranchCode", "=", AuthenticationService.ProductVersion2, string.Empty);
            try
            {
                result = -1;
                result = queryBuilder.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                errorLog = errorLog + ex.Message + "\r\n";
            }
            rowNumber += 1;
        }

        progressBar.Position = 100;
        // result holds only the return of the last ExecuteQuery. It is reset to -1 before each
        // call, so it stays -1 when that call threw. The accumulated error log is shown whenever
        // result is not 0 or any error was logged.
        if (result != 0 || errorLog.Length > 0)
        {
            MessageBox.Show(
                string.Format(
                    @"Pembuatan laporan tidak berjalan dengan sempurna, silahkan lihat LogFile dibawah ini.{0}",
                    errorLog), AppMessages.AppName, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Loads vwPph23detail for the branch, optionally filtered to the selected lookup value,
    /// recomputes FSaldoSell in memory as a running balance per FWPCode, and renders the result in
    /// the print control. The direct DateTime casts require both date editors to hold values.
    /// </summary>
    private void ShowReport()
    {
        string sql = string.Empty;
        ItemListReport3 report;
        string tableName = "cari";

        DateTime dateFrom = (DateTime) calPeriodFrom.EditValue;
        DateTime dateTo = (DateTime) calPeriodTo.EditValue;

        report = new ItemListReport3();
        report.SetReportTitle(periodProvider.GetReportTitle());

        // A one-day range shows a single date in the subtitle instead of a "from s/d to" pair.
        if (dateFrom == dateTo)
        {
            report.SetReportSubtitle(@"Periode: " + dateFrom.ToString(@"dd-MMM-yyyy"));
        }
        else
        {
            report.SetReportSubtitle(@"Periode: " + dateFrom.ToString(@"dd-MMM-yyyy") + " s/d " +
                   dateTo.ToString(@"dd-MMM-yyyy"));
        }

        sql = @"select p.* ";
        sql += @"from ";
        sql += @"vwPph23detail p ";

        // The filter clause and its parameter are both keyed on the same blank-text test, so the
        // SQL and its parameters always agree.
        if (!lkeCategory.Text.Trim().Equals(string.Empty))
        {
            sql += @"where FWPCode = @FWPCode ";
        }

        sql += @"order by FWPCode, FRowIndex";
        queryBuilder.SetCommandText(sql);
        queryBuilder.AddParameter("FBranchCode", AuthenticationService.ProductVersion2);
        if (!lkeCategory.Text.Trim().Equals(string.Empty))
        {
            queryBuilder.AddParameter("FWPCode", (lkeCategory.EditValue).ToString());
        }

        DataTable table = queryBuilder.FillTable(tableName);

        string wpCode = string.Empty;
        string lastWpCode = string.Empty;
        double balance;
        double debit;
        double credit;

        balance = 0;
        debit = 0;
        credit = 0;

        // Rows arrive ordered by FWPCode, FRowIndex, so the balance resets at each new code and
        // accumulates in row order. Only the in-memory table changes here; nothing is written
        // back.
        foreach (DataRow row in table.Rows)
        {
            wpCode = helpers.ToStringOrEmpty(row["FWPCode"]);
            if (!wpCode.Equals(lastWpCode))
            {
                balance = 0;
                lastWpCode = wpCode;
            }
            debit = 0;
            credit = 0;

            debit = helpers.ToDoubleOrZero(row["FDebit"]);
            credit = helpers.ToDoubleOrZero(row["FCredit"]);

            balance = amountCalculator.CalculateBalance(wpCode, balance, debit, credit);
            row["FSaldoSell"] = balance;
        }

        report.DataSource = table;
        // The print control is attached to the report's printing system before CreateDocument, so
        // the preview shows the document as it is generated.
        printControl1.PrintingSystem = report.PrintingSystem;

        report.CreateDocument();
        report.PrintingSystem.ShowMarginsWarning = false;
        progressBar.Position = 100;
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The order is required: the lock check fills periodStart and periodEnd, then the dates are
    /// validated, then the working table is rebuilt, and only then is the report read from it.
    /// </summary>
    private void OnPreviewClick(object sender, EventArgs e)
    {
        if (!IsPeriodLocked()) return;
        if (!ValidateDates()) return;
        BuildTaxTransactions();
        ShowReport();
    }

    private void OnFormResize(object sender, EventArgs e)
    {
        try
        {
            // Stretches the progress bar up to 10 pixels short of the right-hand panel; any
            // exception from the resize is ignored.
            progressBar.Width = panelRight.Left - progressBar.Left - 10;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Changing any input resets the progress bar to 0, so a full bar only reflects the inputs of
    /// the last Preview.
    /// </summary>
    private void OnPeriodFromChanged(object sender, EventArgs e)
    {
        progressBar.Position = 0;
    }

    private void OnPeriodToChanged(object sender, EventArgs e)
    {
        progressBar.Position = 0;
    }

    private void OnCategoryChanged(object sender, EventArgs e)
    {
        progressBar.Position = 0;
    }

    private void OnHelpClick(object sender, EventArgs e)
    {
        // Opens the help file at AppMessages.BasePath at a fixed topic.
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "4-10");
    }
}
