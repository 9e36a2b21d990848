/*
 * Maintains a header–detail set of records. The left grid lists header rows (key plus the txtInduk
 * text) from the table named by kode. Selecting a row loads that header's ordered lines into the
 * right grid. In each line, the colKode value is picked from a lookup and the colDebet value is
 * filled in from it. The mode field (View, Edit, New) decides which buttons are enabled and
 * whether btnSimpan inserts a header with a generated key or updates the loaded one. Saving writes
 * the header, then writes every line into the table named by daftar, numbered from 1 in grid
 * order. Reads use SetCommandText then FillTable, and writes start with Begin on the shared
 * builder.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class MainForm4:XtraForm{
    private DevExpress.XtraEditors.PanelControl paControlBody;
    private Panel paPanel;
    private SimpleButton btnCancel;
    private PanelControl paButtonBody;
    private PanelControl paPerkiraan;
    private LabelControl labInduk;
    private GridColumn colID;
    private RepositoryItemLookUpEdit rteKode;
    private RepositoryItemTextEdit rteNama;
    private RepositoryItemTextEdit rteTipe;
    private GridColumn colNama;
    private GridControl grControl;
    private LabelControl labInduk1;
    private RepositoryItemLookUpEdit riluBesarPembantu;
    private RepositoryItemTextEdit riteDebet;
    private RepositoryItemTextEdit riteKredit;
    private SimpleButton btnBaru;
    private SimpleButton btnHapus;
    private GridColumn colBesarPembantu;
    private GridColumn colKode;
    private GridColumn colDebet;
    private GridColumn colKredit;
    private RepositoryItemComboBox ricbPosisi;
    private RepositoryItemLookUpEdit rteKodeBesar;
    private GridView gvPerkiraan;
    private GridView gvBesarPembantu;
    private SimpleButton btnSimpan;
    private SimpleButton btnHapusBaris;
    private GridControl grControlBesarPembantu;
    private TextEdit txtInduk;
    
    /// <summary>
    /// Backs the line grid. pabiClean replaces it with a new empty table rather than clearing it,
    /// so a reference taken earlier keeps its rows.
    /// </summary>
    private System.Data.DataTable dtBesarPembantu;
    /// <summary>
    /// Backs the header grid and is rebuilt by pabiClean2 on every reload.
    /// </summary>
    private System.Data.DataTable dtPerkiraan;
    private RepositoryItemTextEdit rteBesarPembantu;
    private TextEdit txtKeindukkan;
    private LabelControl labInduk2;
    
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Shared builder for reads and writes. Several methods replace it with a new instance, and
    /// every write first resets it with Begin before adding columns or clauses.
    /// </summary>
    private OleDbQueryBuilder query = null;
    private AppContext appContext = null;
    private SimpleButton btnHelp;
    private DevExpress.Utils.ImageCollection imageCollection;
    /// <summary>
    /// View disables btnSimpan and btnHapusBaris. Edit is set whenever a header's lines are loaded.
    /// New is entered only through btnBaru and makes saving insert rather than update.
    /// </summary>
    private EditMode mode;
    /// <summary>
    /// Header table name, used for the list query, key generation, and the header insert, update
    /// and delete.
    /// </summary>
    private string kode = ResourceStrings.blt(1964388495);
    /// <summary>
    /// Line table name; its rows carry the header key plus a sequence number assigned at save time.
    /// </summary>
    private string daftar = ResourceStrings.blt(1964390209);
    
    private DataHelpers helper = new DataHelpers();

    /// <summary>
    /// Gives the next key when a header is inserted in New mode.
    /// </summary>
    private PeriodProvider periodProvider = null;
    /// <summary>
    /// Maps a chosen colKode value to the text placed in colDebet.
    /// </summary>
    private AmountCalculator amountCalculator = null;
    /// <summary>
    /// Checked before every write and before entering New mode, with Tambah, Ubah or Hapus
    /// depending on the action.
    /// </summary>
    private AuthenticationService authService = null;

    /// <summary>
    /// All helpers share the supplied AppContext. Starting in View and calling VISI_USEL leaves
    /// btnSimpan and btnHapusBaris disabled until a header is loaded or New mode is chosen.
    /// </summary>
    public MainForm4(AppContext nyambung){
        InitializeComponent();
        appContext = nyambung;
        query = new OleDbQueryBuilder(nyambung);
        amountCalculator = new AmountCalculator(nyambung);
        periodProvider = new PeriodProvider(nyambung);
        authService = new AuthenticationService(appContext);
        mode = EditMode.View;
        VISI_USEL();
    }

    protected override void Dispose(bool disposing){
        if(disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout: the left panel holds the header grid and btnHapus. The right panel holds txtInduk,
    /// the hidden txtKeindukkan key editor, the line grid, btnBaru, btnSimpan and btnHapusBaris.
    /// btnHelp and btnCancel sit in the bottom strip. The line grid shows a new-item row at the
    /// bottom for adding lines. There, colKode edits through the rteKodeBesar lookup, colDebet is
    /// read-only, and colKredit uses the ricbPosisi combo with typing disabled and two fixed items.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm4));
        this.paControlBody = new DevExpress.XtraEditors.PanelControl();
        this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
        this.paPanel = new System.Windows.Forms.Panel();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnSimpan = new DevExpress.XtraEditors.SimpleButton();
        this.btnHapus = new DevExpress.XtraEditors.SimpleButton();
        this.btnBaru = new DevExpress.XtraEditors.SimpleButton();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.paPerkiraan = new DevExpress.XtraEditors.PanelControl();
        this.grControl = new DevExpress.XtraGrid.GridControl();
        this.gvPerkiraan = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNama = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rteKode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.rteNama = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.rteTipe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.labInduk = new DevExpress.XtraEditors.LabelControl();
        this.paButtonBody = new DevExpress.XtraEditors.PanelControl();
        this.labInduk2 = new DevExpress.XtraEditors.LabelControl();
        this.txtKeindukkan = new DevExpress.XtraEditors.TextEdit();
        this.btnHapusBaris = new DevExpress.XtraEditors.SimpleButton();
        this.grControlBesarPembantu = new DevExpress.XtraGrid.GridControl();
        this.gvBesarPembantu = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colBesarPembantu = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rteKodeBesar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.colDebet = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rteBesarPembantu = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colKredit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ricbPosisi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.riluBesarPembantu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.riteDebet = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.riteKredit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.txtInduk = new DevExpress.XtraEditors.TextEdit();
        this.labInduk1 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.paControlBody)).BeginInit();
        this.paControlBody.SuspendLayout();
        this.paPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paPerkiraan)).BeginInit();
        this.paPerkiraan.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPerkiraan)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteKode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteNama)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteTipe)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paButtonBody)).BeginInit();
        this.paButtonBody.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtKeindukkan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grControlBesarPembantu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvBesarPembantu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteKodeBesar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteBesarPembantu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ricbPosisi)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riluBesarPembantu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riteDebet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riteKredit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtInduk.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // paControlBody
        // 
        this.paControlBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.paControlBody.Controls.Add(this.btnHelp);
        this.paControlBody.Controls.Add(this.paPanel);
        this.paControlBody.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.paControlBody.Location = new System.Drawing.Point(0, 398);
        this.paControlBody.Name = ResourceStrings.blt(1964391786);
        this.paControlBody.Size = new System.Drawing.Size(672, 36);
        this.paControlBody.TabIndex = 2;
        // 
        // btnHelp
        // 
        this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964390922))));
        this.btnHelp.Location = new System.Drawing.Point(6, 6);
        this.btnHelp.Name = ResourceStrings.blt(1964390883);
        this.btnHelp.Size = new System.Drawing.Size(90, 24);
        this.btnHelp.TabIndex = 5;
        this.btnHelp.Text = ResourceStrings.blt(1964390898);
        this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
        // 
        // paPanel
        // 
        this.paPanel.Controls.Add(this.btnCancel);
        this.paPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.paPanel.Location = new System.Drawing.Point(558, 0);
        this.paPanel.Name = ResourceStrings.blt(1964391525);
        this.paPanel.Size = new System.Drawing.Size(114, 36);
        this.paPanel.TabIndex = 0;
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391547))));
        this.btnCancel.Location = new System.Drawing.Point(18, 6);
        this.btnCancel.Name = ResourceStrings.blt(1964391505);
        this.btnCancel.Size = new System.Drawing.Size(90, 25);
        this.btnCancel.TabIndex = 7;
        this.btnCancel.Text = ResourceStrings.blt(1964391457);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnSimpan
        // 
        this.btnSimpan.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964380974))));
        this.btnSimpan.Location = new System.Drawing.Point(90, 360);
        this.btnSimpan.Name = ResourceStrings.blt(1964380932);
        this.btnSimpan.Size = new System.Drawing.Size(78, 24);
        this.btnSimpan.TabIndex = 5;
        this.btnSimpan.Text = ResourceStrings.blt(1964391574);
        this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
        // 
        // btnHapus
        // 
        this.btnHapus.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964378630))));
        this.btnHapus.Location = new System.Drawing.Point(6, 360);
        this.btnHapus.Name = ResourceStrings.blt(1964378653);
        this.btnHapus.Size = new System.Drawing.Size(78, 25);
        this.btnHapus.TabIndex = 1;
        this.btnHapus.Text = ResourceStrings.blt(1964435905);
        this.btnHapus.Click += new System.EventHandler(this.btnHapus_Click);
        // 
        // btnBaru
        // 
        this.btnBaru.ImageIndex = 0;
        this.btnBaru.ImageList = this.imageCollection;
        this.btnBaru.Location = new System.Drawing.Point(6, 360);
        this.btnBaru.Name = ResourceStrings.blt(1964391558);
        this.btnBaru.Size = new System.Drawing.Size(78, 24);
        this.btnBaru.TabIndex = 4;
        this.btnBaru.Text = ResourceStrings.blt(1964435925);
        this.btnBaru.Click += new System.EventHandler(this.btnBaru_Click);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(ResourceStrings.blt(1964435928))));
        // 
        // paPerkiraan
        // 
        this.paPerkiraan.Controls.Add(this.grControl);
        this.paPerkiraan.Controls.Add(this.labInduk);
        this.paPerkiraan.Controls.Add(this.btnHapus);
        this.paPerkiraan.Location = new System.Drawing.Point(6, 6);
        this.paPerkiraan.Name = ResourceStrings.blt(1964391429);
        this.paPerkiraan.Size = new System.Drawing.Size(300, 390);
        this.paPerkiraan.TabIndex = 3;
        // 
        // grControl
        // 
        this.grControl.Location = new System.Drawing.Point(6, 30);
        this.grControl.MainView = this.gvPerkiraan;
        this.grControl.Name = ResourceStrings.blt(1964435890);
        this.grControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.rteKode,
        this.rteNama,
        this.rteTipe});
        this.grControl.Size = new System.Drawing.Size(288, 324);
        this.grControl.TabIndex = 0;
        this.grControl.TabStop = false;
        this.grControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvPerkiraan});
        // 
        // gvPerkiraan
        // 
        this.gvPerkiraan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colID,
        this.colNama});
        this.gvPerkiraan.GridControl = this.grControl;
        this.gvPerkiraan.Name = ResourceStrings.blt(1964435843);
        this.gvPerkiraan.OptionsNavigation.AutoFocusNewRow = true;
        this.gvPerkiraan.OptionsSelection.MultiSelect = true;
        this.gvPerkiraan.OptionsView.ShowGroupPanel = false;
        this.gvPerkiraan.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvPerkiraan_SelectionChanged);
        // 
        // colID
        // 
        this.colID.Caption = ResourceStrings.blt(1964389133);
        this.colID.FieldName = ResourceStrings.blt(1964389138);
        this.colID.Name = ResourceStrings.blt(1964389088);
        this.colID.OptionsColumn.AllowEdit = false;
        this.colID.OptionsColumn.ReadOnly = true;
        this.colID.OptionsFilter.AllowAutoFilter = false;
        this.colID.OptionsFilter.AllowFilter = false;
        this.colID.Width = 60;
        // 
        // colNama
        // 
        this.colNama.Caption = ResourceStrings.blt(1964388881);
        this.colNama.FieldName = ResourceStrings.blt(1964388881);
        this.colNama.Name = ResourceStrings.blt(1964435856);
        this.colNama.OptionsColumn.AllowEdit = false;
        this.colNama.OptionsColumn.ReadOnly = true;
        this.colNama.OptionsFilter.AllowAutoFilter = false;
        this.colNama.OptionsFilter.AllowFilter = false;
        this.colNama.Visible = true;
        this.colNama.VisibleIndex = 0;
        // 
        // rteKode
        // 
        this.rteKode.AutoHeight = false;
        this.rteKode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.rteKode.Name = ResourceStrings.blt(1964388937);
        this.rteKode.NullText = string.Empty;
        this.rteKode.ValidateOnEnterKey = true;
        // 
        // rteNama
        // 
        this.rteNama.Appearance.Options.UseTextOptions = true;
        this.rteNama.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rteNama.AutoHeight = false;
        this.rteNama.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        this.rteNama.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rteNama.Mask.EditMask = ResourceStrings.blt(1964386244);
        this.rteNama.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.rteNama.Name = ResourceStrings.blt(1964388779);
        // 
        // rteTipe
        // 
        this.rteTipe.Appearance.Options.UseTextOptions = true;
        this.rteTipe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rteTipe.AutoHeight = false;
        this.rteTipe.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        this.rteTipe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rteTipe.Mask.EditMask = ResourceStrings.blt(1964386244);
        this.rteTipe.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.rteTipe.Name = ResourceStrings.blt(1964388763);
        // 
        // labInduk
        // 
        this.labInduk.Appearance.Font = new System.Drawing.Font(ResourceStrings.blt(1964385652), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labInduk.Location = new System.Drawing.Point(8, 9);
        this.labInduk.Name = ResourceStrings.blt(1964390945);
        this.labInduk.Size = new System.Drawing.Size(152, 14);
        this.labInduk.TabIndex = 1;
        this.labInduk.Text = ResourceStrings.blt(1964435815);
        // 
        // paButtonBody
        // 
        this.paButtonBody.Controls.Add(this.labInduk2);
        this.paButtonBody.Controls.Add(this.txtKeindukkan);
        this.paButtonBody.Controls.Add(this.btnHapusBaris);
        this.paButtonBody.Controls.Add(this.grControlBesarPembantu);
        this.paButtonBody.Controls.Add(this.txtInduk);
        this.paButtonBody.Controls.Add(this.labInduk1);
        this.paButtonBody.Controls.Add(this.btnBaru);
        this.paButtonBody.Controls.Add(this.btnSimpan);
        this.paButtonBody.Location = new System.Drawing.Point(312, 6);
        this.paButtonBody.Name = ResourceStrings.blt(1964435780);
        this.paButtonBody.Size = new System.Drawing.Size(354, 390);
        this.paButtonBody.TabIndex = 4;
        // 
        // labInduk2
        // 
        this.labInduk2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labInduk2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labInduk2.Location = new System.Drawing.Point(12, 15);
        this.labInduk2.Name = ResourceStrings.blt(1964391135);
        this.labInduk2.Size = new System.Drawing.Size(82, 13);
        this.labInduk2.TabIndex = 17;
        this.labInduk2.Text = ResourceStrings.blt(1964435792);
        this.labInduk2.Visible = false;
        // 
        // txtKeindukkan
        // 
        this.txtKeindukkan.Location = new System.Drawing.Point(108, 12);
        this.txtKeindukkan.Name = ResourceStrings.blt(1964435750);
        this.txtKeindukkan.Size = new System.Drawing.Size(114, 20);
        this.txtKeindukkan.TabIndex = 16;
        this.txtKeindukkan.Visible = false;
        // 
        // btnHapusBaris
        // 
        this.btnHapusBaris.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391693))));
        this.btnHapusBaris.Location = new System.Drawing.Point(174, 360);
        this.btnHapusBaris.Name = ResourceStrings.blt(1964391654);
        this.btnHapusBaris.Size = new System.Drawing.Size(96, 24);
        this.btnHapusBaris.TabIndex = 6;
        this.btnHapusBaris.Text = ResourceStrings.blt(1964391677);
        this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
        // 
        // grControlBesarPembantu
        // 
        this.grControlBesarPembantu.Location = new System.Drawing.Point(6, 60);
        this.grControlBesarPembantu.MainView = this.gvBesarPembantu;
        this.grControlBesarPembantu.Name = ResourceStrings.blt(1964435761);
        this.grControlBesarPembantu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.riluBesarPembantu,
        this.riteDebet,
        this.riteKredit,
        this.ricbPosisi,
        this.rteKodeBesar,
        this.rteBesarPembantu});
        this.grControlBesarPembantu.Size = new System.Drawing.Size(342, 294);
        this.grControlBesarPembantu.TabIndex = 3;
        this.grControlBesarPembantu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvBesarPembantu});
        // 
        // gvBesarPembantu
        // 
        this.gvBesarPembantu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colBesarPembantu,
        this.colKode,
        this.colDebet,
        this.colKredit});
        this.gvBesarPembantu.GridControl = this.grControlBesarPembantu;
        this.gvBesarPembantu.Name = ResourceStrings.blt(1964435718);
        this.gvBesarPembantu.OptionsNavigation.AutoFocusNewRow = true;
        this.gvBesarPembantu.OptionsSelection.MultiSelect = true;
        this.gvBesarPembantu.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.gvBesarPembantu.OptionsView.ShowGroupPanel = false;
        this.gvBesarPembantu.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvBesarPembantu_CellValueChanged);
        this.gvBesarPembantu.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvBesarPembantu_InvalidRowException);
        this.gvBesarPembantu.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvBesarPembantu_ValidateRow);
        // 
        // colBesarPembantu
        // 
        this.colBesarPembantu.Caption = ResourceStrings.blt(1964389133);
        this.colBesarPembantu.FieldName = ResourceStrings.blt(1964389138);
        this.colBesarPembantu.Name = ResourceStrings.blt(1964435735);
        this.colBesarPembantu.OptionsColumn.AllowEdit = false;
        this.colBesarPembantu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colBesarPembantu.OptionsColumn.ReadOnly = true;
        this.colBesarPembantu.OptionsFilter.AllowAutoFilter = false;
        this.colBesarPembantu.OptionsFilter.AllowFilter = false;
        this.colBesarPembantu.Width = 86;
        // 
        // colKode
        // 
        this.colKode.Caption = ResourceStrings.blt(1964389017);
        this.colKode.ColumnEdit = this.rteKodeBesar;
        this.colKode.FieldName = ResourceStrings.blt(1964388962);
        this.colKode.Name = ResourceStrings.blt(1964435684);
        this.colKode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colKode.OptionsFilter.AllowAutoFilter = false;
        this.colKode.OptionsFilter.AllowFilter = false;
        this.colKode.Visible = true;
        this.colKode.VisibleIndex = 0;
        this.colKode.Width = 30;
        // 
        // rteKodeBesar
        // 
        this.rteKodeBesar.AutoHeight = false;
        this.rteKodeBesar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.rteKodeBesar.Name = ResourceStrings.blt(1964435703);
        this.rteKodeBesar.NullText = string.Empty;
        // 
        // colDebet
        // 
        this.colDebet.Caption = ResourceStrings.blt(1964388881);
        this.colDebet.ColumnEdit = this.rteBesarPembantu;
        this.colDebet.FieldName = ResourceStrings.blt(1964388919);
        this.colDebet.Name = ResourceStrings.blt(1964435654);
        this.colDebet.OptionsColumn.AllowEdit = false;
        this.colDebet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDebet.OptionsColumn.ReadOnly = true;
        this.colDebet.OptionsFilter.AllowAutoFilter = false;
        this.colDebet.OptionsFilter.AllowFilter = false;
        this.colDebet.Visible = true;
        this.colDebet.VisibleIndex = 1;
        this.colDebet.Width = 50;
        // 
        // rteBesarPembantu
        // 
        this.rteBesarPembantu.AutoHeight = false;
        this.rteBesarPembantu.Name = ResourceStrings.blt(1964435668);
        this.rteBesarPembantu.ValidateOnEnterKey = true;
        // 
        // colKredit
        // 
        this.colKredit.Caption = ResourceStrings.blt(1964388860);
        this.colKredit.ColumnEdit = this.ricbPosisi;
        this.colKredit.FieldName = ResourceStrings.blt(1964388860);
        this.colKredit.Name = ResourceStrings.blt(1964388803);
        this.colKredit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colKredit.OptionsFilter.AllowAutoFilter = false;
        this.colKredit.OptionsFilter.AllowFilter = false;
        this.colKredit.Visible = true;
        this.colKredit.VisibleIndex = 2;
        this.colKredit.Width = 20;
        // 
        // ricbPosisi
        // 
        this.ricbPosisi.AutoHeight = false;
        this.ricbPosisi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.ricbPosisi.Items.AddRange(new object[] {
        ResourceStrings.blt(1964416646),
        ResourceStrings.blt(1964416674)});
        this.ricbPosisi.Name = ResourceStrings.blt(1964435622);
        this.ricbPosisi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.ricbPosisi.ValidateOnEnterKey = true;
        // 
        // riluBesarPembantu
        // 
        this.riluBesarPembantu.AutoHeight = false;
        this.riluBesarPembantu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.riluBesarPembantu.Name = ResourceStrings.blt(1964435637);
        this.riluBesarPembantu.NullText = string.Empty;
        this.riluBesarPembantu.ValidateOnEnterKey = true;
        // 
        // riteDebet
        // 
        this.riteDebet.Appearance.Options.UseTextOptions = true;
        this.riteDebet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.riteDebet.AutoHeight = false;
        this.riteDebet.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        this.riteDebet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riteDebet.Mask.EditMask = ResourceStrings.blt(1964386244);
        this.riteDebet.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riteDebet.Name = ResourceStrings.blt(1964435605);
        // 
        // riteKredit
        // 
        this.riteKredit.Appearance.Options.UseTextOptions = true;
        this.riteKredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.riteKredit.AutoHeight = false;
        this.riteKredit.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        this.riteKredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.riteKredit.Mask.EditMask = ResourceStrings.blt(1964386244);
        this.riteKredit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.riteKredit.Name = ResourceStrings.blt(1964435563);
        // 
        // txtInduk
        // 
        this.txtInduk.Location = new System.Drawing.Point(108, 35);
        this.txtInduk.Name = ResourceStrings.blt(1964435529);
        this.txtInduk.Size = new System.Drawing.Size(240, 20);
        this.txtInduk.TabIndex = 2;
        // 
        // labInduk1
        // 
        this.labInduk1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labInduk1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labInduk1.Location = new System.Drawing.Point(12, 38);
        this.labInduk1.Name = ResourceStrings.blt(1964391090);
        this.labInduk1.Size = new System.Drawing.Size(82, 13);
        this.labInduk1.TabIndex = 15;
        this.labInduk1.Text = ResourceStrings.blt(1964435544);
        // 
        // MainForm4
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(672, 434);
        this.Controls.Add(this.paButtonBody);
        this.Controls.Add(this.paPerkiraan);
        this.Controls.Add(this.paControlBody);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.blt(1964390848))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.blt(1964435505);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.blt(1964389263);
        this.Load += new System.EventHandler(this.MainForm4_Load);
        ((System.ComponentModel.ISupportInitialize)(this.paControlBody)).EndInit();
        this.paControlBody.ResumeLayout(false);
        this.paPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paPerkiraan)).EndInit();
        this.paPerkiraan.ResumeLayout(false);
        this.paPerkiraan.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPerkiraan)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteKode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteNama)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteTipe)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paButtonBody)).EndInit();
        this.paButtonBody.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtKeindukkan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grControlBesarPembantu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvBesarPembantu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteKodeBesar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteBesarPembantu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ricbPosisi)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riluBesarPembantu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riteDebet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riteKredit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtInduk.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Fills the header list, an empty line grid and the colKode lookup, then selects row 0. That
    /// selection raises gvPerkiraan_SelectionChanged, which loads the first header's lines and
    /// switches to Edit. Any exception from the selection is swallowed.
    /// </summary>
    private void MainForm4_Load(object sender, System.EventArgs e){
        IsiPerkiraan();
        pabiClean();
        IsiLookupPerkiraan();
        try {
            gvPerkiraan.SelectRows(0, 0);
        }catch(Exception){}
    }

    /// <summary>
    /// Resets the line grid to an empty table and blanks both header editors; the mode is left for
    /// the caller to set.
    /// </summary>
    private void Bersihkan(){
        pabiClean();
        txtInduk.EditValue = string.Empty;
        txtKeindukkan.EditValue = string.Empty;
    }

    /// <summary>
    /// Only btnSimpan and btnHapusBaris follow the mode; the other buttons are not touched here.
    /// </summary>
    private void VISI_USEL(){
        if(mode == EditMode.View){
            btnSimpan.Enabled = false;
            btnHapusBaris.Enabled = false;
            return;
        }
        btnSimpan.Enabled = true;
        btnHapusBaris.Enabled = true;
    }

    /// <summary>
    /// Rebinds the header grid to a fresh empty table with the two fields colID and colNama show.
    /// </summary>
    private void pabiClean2(){
        dtPerkiraan = null;
        dtPerkiraan = new System.Data.DataTable(ResourceStrings.blt(1964388699));
        dtPerkiraan.Columns.Add(ResourceStrings.blt(1964389138));
        dtPerkiraan.Columns.Add(ResourceStrings.blt(1964388881));
        grControl.DataSource = dtPerkiraan;
    }

    /// <summary>
    /// Rebinds the line grid to a fresh empty table whose four columns match the FieldNames of
    /// colBesarPembantu, colKode, colDebet and colKredit.
    /// </summary>
    private void pabiClean(){
        dtBesarPembantu = null;
        dtBesarPembantu = new System.Data.DataTable(ResourceStrings.blt(1964435470));
        dtBesarPembantu.Columns.Add(ResourceStrings.blt(1964389138));
        dtBesarPembantu.Columns.Add(ResourceStrings.blt(1964388962));
        dtBesarPembantu.Columns.Add(ResourceStrings.blt(1964388919));
        dtBesarPembantu.Columns.Add(ResourceStrings.blt(1964388860));
        grControlBesarPembantu.DataSource = dtBesarPembantu;
    }

    /// <summary>
    /// Reloads every header from the kode table, copying only the two shown fields through
    /// ToStringOrEmpty into a rebuilt table.
    /// </summary>
    private void IsiPerkiraan(){
        pabiClean2();
        query = new OleDbQueryBuilder(appContext);
        query.SetCommandText(ResourceStrings.blt(1964435474) + kode + ResourceStrings.blt(1964437480));
        foreach(System.Data.DataRow rw in query.FillTable(kode).Rows){
            System.Data.DataRow lc = dtPerkiraan.NewRow();
            lc[ResourceStrings.blt(1964389138)] = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964389138)]);
            lc[ResourceStrings.blt(1964388881)] = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964388881)]);
            dtPerkiraan.Rows.Add(lc);
        }
        grControl.DataSource = dtPerkiraan;
    }

    /// <summary>
    /// Loads the lines for one header key. In New mode it returns at once, so a selection change
    /// cannot overwrite a header being composed. The line grid is cleared before the query, so a
    /// null result leaves it empty and the mode unchanged.
    /// </summary>
    private void IsiPerkiraan(string id){
        if(mode == EditMode.New) return;
        string sql = string.Empty;
        System.Data.DataRow lc;
        System.Data.DataTable dtAkses;
        string sNama = string.Empty;
        string sID = string.Empty;
        pabiClean();
        query = new OleDbQueryBuilder(appContext);
        sql += ResourceStrings.blt(1964437453);
        sql += ResourceStrings.blt(1964437330);
        sql += ResourceStrings.blt(1964437179);
        query.SetCommandText(sql);
        query.AddParameter(ResourceStrings.blt(1964396909), id);
        dtAkses = query.FillTable(kode);
        if(dtAkses == null) return;
        foreach(System.Data.DataRow rw in dtAkses.Rows){
            lc = dtBesarPembantu.NewRow();
            lc[ResourceStrings.blt(1964389138)] = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964389138)]);
            lc[ResourceStrings.blt(1964388962)] = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964388962)]);
            lc[ResourceStrings.blt(1964388919)] = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964388919)]);
            // Stored colKredit values are turned into display text: one particular stored value
            // becomes the second ricbPosisi item, and any other value, including empty, becomes a
            // different fixed text. SimpanPerkiraan applies the reverse mapping when writing.
            if(helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964388860)]).Equals(ResourceStrings.blt(1964386284))){
                lc[ResourceStrings.blt(1964388860)] = ResourceStrings.blt(1964416674);
            }else{
                lc[ResourceStrings.blt(1964388860)] = ResourceStrings.blt(1964437059);
            }
            // These are overwritten on every row, so the editors end up with the last row's
            // values; with no rows both become empty strings.
            sNama = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964388881)]);
            sID = helper.ToStringOrEmpty(rw[ResourceStrings.blt(1964389138)]);
            dtBesarPembantu.Rows.Add(lc);
        }
        txtKeindukkan.EditValue = sID;
        txtInduk.EditValue = sNama;
        grControlBesarPembantu.DataSource = dtBesarPembantu;
        // Any completed load puts the form in Edit, enabling btnSimpan and btnHapusBaris.
        mode = EditMode.Edit;
        VISI_USEL();
        dtAkses = null;
    }

    /// <summary>
    /// Binds the rteKodeBesar lookup used by colKode. A blank row is inserted at index 0 so the
    /// dropdown offers an empty choice. The same field serves as both display and stored value, and
    /// a second lookup column shows the field that colDebet displays. The data source is detached
    /// before members and columns are reset, then rebound.
    /// </summary>
    private void IsiLookupPerkiraan(){
        System.Data.DataTable dtAkses;
        string sTabel = ResourceStrings.blt(1964388587);
        query = new OleDbQueryBuilder(appContext);
        query.SetCommandText(ResourceStrings.blt(1964411633));
        dtAkses = query.FillTable(sTabel);

        System.Data.DataRow ro = dtAkses.NewRow();
        ro[ResourceStrings.blt(1964389017)] = string.Empty;
        ro[ResourceStrings.blt(1964388919)] = string.Empty;
        dtAkses.Rows.InsertAt(ro, 0);
        
        rteKodeBesar.Columns.Clear();    
        rteKodeBesar.DataSource = null;
        rteKodeBesar.DisplayMember = ResourceStrings.blt(1964389017);
        rteKodeBesar.ValueMember = ResourceStrings.blt(1964389017);
        rteKodeBesar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        rteKodeBesar.DataSource = dtAkses;
        rteKodeBesar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceStrings.blt(1964389017), ResourceStrings.blt(1964389017), 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceStrings.blt(1964388919), ResourceStrings.blt(1964388919), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
        });
        dtAkses = null;
    }

    /// <summary>
    /// Validates, then inserts a new header or updates the loaded one. In both paths every line is
    /// written as a fresh insert numbered from 1 in grid order, storing only the colKode value and
    /// the mapped colKredit value; the colDebet value is not written. An ExecuteQuery result of 0
    /// counts as success. DataAccessException messages are collected in er instead of stopping the
    /// save.
    /// </summary>
    private void SimpanPerkiraan(){
        string er = string.Empty;
        int result = -1;
        int i = 0;
        string sNama, sIDKeindukkan;
        System.Data.DataTable dt = null;
        sNama = txtInduk.Text.Trim();
        sIDKeindukkan = string.Empty;
        // Captured now, so later reloads that rebind the line grid through pabiClean do not change
        // which rows get written.
        dt = (System.Data.DataTable)grControlBesarPembantu.DataSource;

        // The text is trimmed first, so an entry of only spaces is rejected too.
        if(sNama.Equals(string.Empty)){
            MessageBox.Show(ResourceStrings.blt(1964437079), AppMessages.AppName, 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtInduk.Focus();
            return;
        }

        // At least one line is required before anything is written.
        if(dt.Rows.Count == 0){
            MessageBox.Show(ResourceStrings.blt(1964437052), AppMessages.AppName, 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            gvBesarPembantu.Focus();
            return;
        }

        #region simpan data
        // New mode: requires Tambah, takes the next key from periodProvider, inserts the header,
        // then inserts each line.
        if(mode == EditMode.New){
            if(!authService.CheckRight(ResourceStrings.blt(1964437016),AuthenticationService.AccessRight.Tambah,true)){ return; }
            sIDKeindukkan = periodProvider.GetNextNumber(ResourceStrings.blt(1964389138), kode);
            query.Begin(OleDbQueryBuilder.QueryKind.Isi, kode);
                query.AddInsertColumn(ResourceStrings.blt(1964389138), sIDKeindukkan);
                query.AddInsertColumn(ResourceStrings.blt(1964388881), sNama);
                try{
                    result = -1; result = query.ExecuteQuery();
                }catch(DataAccessException ex){
                    er = er + ex.Message + ResourceStrings.blt(1964390812);
                }

                // i advances only after a successful insert, so a failed line's number is reused
                // by the next one. For example, lines A, B and C with B failing are stored as 1
                // and 2.
                i = 1;
                foreach(System.Data.DataRow row in dt.Rows){
                    query.Begin(OleDbQueryBuilder.QueryKind.Isi, daftar);
                    query.AddInsertColumn(ResourceStrings.blt(1964389138), sIDKeindukkan);
                    query.AddInsertColumn(ResourceStrings.blt(1964389387), i);
                    query.AddInsertColumn(ResourceStrings.blt(1964388962), helper.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]));
                    if(helper.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]).Equals(ResourceStrings.blt(1964416674))){
                        query.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964386284));
                    }else{
                        query.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964384308));
                    }
                    try{
                        result = -1;result = query.ExecuteQuery();i++;
                    }catch(DataAccessException ex){
                        er = er + ex.Message + ResourceStrings.blt(1964390812);
                    }
                }

                // Success needs the last statement to return 0 and no collected error. result is
                // set to -1 before each call, so a statement that throws never looks successful.
                if(result == 0 && er.Equals(string.Empty)) {
                    btnBaru.ImageIndex = 0;
                    btnBaru.Text = ResourceStrings.blt(1964435925);
                    MessageBox.Show(string.Format(ResourceStrings.blt(1964436980),sNama), 
                        AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returns to View, clears the editors and reloads the header list so the new
                    // header appears.
                    mode = EditMode.View; Bersihkan(); VISI_USEL();
                    IsiPerkiraan();
                    return;
                }
                MessageBox.Show(string.Format(ResourceStrings.blt(1964436903),sNama, er),
                    AppMessages.AppName,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
        }

        // Edit mode: requires Ubah and takes the key from txtKeindukkan, which
        // IsiPerkiraan(string) filled.
        if(!authService.CheckRight(ResourceStrings.blt(1964437016),AuthenticationService.AccessRight.Ubah,true))return;
        sIDKeindukkan = txtKeindukkan.Text.Trim();
        query.Begin(OleDbQueryBuilder.QueryKind.Ubah, kode);
            query.AddUpdateColumn(ResourceStrings.blt(1964388881), sNama);
            query.AddWhereClause(ResourceStrings.blt(1964389138), ResourceStrings.blt(1964378921), sIDKeindukkan, string.Empty);
            try{
                result = -1; result = query.ExecuteQuery();
            }catch(DataAccessException ex){er = er + ex.Message + ResourceStrings.blt(1964390812);}
            
        // Lines are replaced wholesale: every stored line for the key is deleted here, then the
        // grid rows are reinserted below. The header update's result is overwritten by this
        // delete's result, so only the delete decides the next check.
        query.Begin(OleDbQueryBuilder.QueryKind.Hapus, daftar);
            query.AddWhereClause(ResourceStrings.blt(1964389138), ResourceStrings.blt(1964378921), sIDKeindukkan, string.Empty);
        try{
            result = -1;result = query.ExecuteQuery();
            IsiPerkiraan();
        }catch(DataAccessException ex){er = er + ex.Message + ResourceStrings.blt(1964390812);}

        // If the delete did not return 0, no lines are reinserted; the message also carries any
        // error from the header update.
        if(result != 0){
            MessageBox.Show(string.Format(ResourceStrings.blt(1964436832),
                sNama, er), AppMessages.AppName, 
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            mode = EditMode.View; VISI_USEL();
            return;
        }

        // Numbering restarts at 1, following the same rule as the New path.
        i = 1;
        foreach(System.Data.DataRow row in dt.Rows){
            query.Begin(OleDbQueryBuilder.QueryKind.Isi,daftar);
                query.AddInsertColumn(ResourceStrings.blt(1964389138), sIDKeindukkan);
                query.AddInsertColumn(ResourceStrings.blt(1964389387), i);
                query.AddInsertColumn(ResourceStrings.blt(1964388962), helper.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]));
                if(helper.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]).Equals(ResourceStrings.blt(1964416674))){
                    query.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964386284) );
                }else{
                    query.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964384308) );
                }
                try{
                    result = -1;result = query.ExecuteQuery();i++;
                }catch(DataAccessException ex){er = er + ex.Message + ResourceStrings.blt(1964390812);}
        }
        if(result == 0 && er.Equals(string.Empty)) {
            btnBaru.ImageIndex = 0;
            btnBaru.Text = ResourceStrings.blt(1964435925);
            MessageBox.Show(string.Format(ResourceStrings.blt(1964436980) ,sNama), 
                AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            mode = EditMode.View; VISI_USEL(); IsiPerkiraan();
        }else{
            MessageBox.Show(string.Format(ResourceStrings.blt(1964436832),
                sNama, er), AppMessages.AppName, 
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        // Whatever the outcome, the form ends in View with btnSimpan and btnHapusBaris disabled.
        mode = EditMode.View; VISI_USEL();
        #endregion
    }

    #region Grid Events
    /// <summary>
    /// Only a colKode change triggers this: it fills that row's colDebet cell from
    /// amountCalculator, and a null value gives an empty string.
    /// </summary>
    private void gvBesarPembantu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e){
        object value = e.Value;
        if(e.Column.FieldName.Equals(ResourceStrings.blt(1964388962))){
            string sNamaPerkiraan = value == null ? string.Empty : amountCalculator.GetValue(value.ToString());
            gvBesarPembantu.SetRowCellValue(e.RowHandle, ResourceStrings.blt(1964388919), sNamaPerkiraan);
        }
    }

    /// <summary>
    /// NoAction suppresses the grid's own invalid-row handling, so the only prompt is the message
    /// shown by gvBesarPembantu_ValidateRow.
    /// </summary>
    private void gvBesarPembantu_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e){e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;}

    /// <summary>
    /// Rejects a line whose colKode value is empty or only spaces, marking the column and showing a
    /// message. If the cell reads null, ToString throws and the row is accepted unchecked.
    /// </summary>
    private void gvBesarPembantu_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e){
        
        string PerkiraanID = string.Empty;
        DevExpress.XtraGrid.Views.Grid.GridView view = gvBesarPembantu;
        DevExpress.XtraGrid.Columns.GridColumn CKode = view.Columns[ResourceStrings.blt(1964388962)];
        
        try{
            PerkiraanID = view.GetRowCellValue(e.RowHandle, ResourceStrings.blt(1964388962)).ToString();
        }catch(Exception) {return;}
        if(PerkiraanID.Trim().Equals(string.Empty)){
            e.Valid = false;
            view.SetColumnError(CKode, ResourceStrings.blt(1964378890));
            MessageBox.Show(ResourceStrings.blt(1964378878), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
    }

    /// <summary>
    /// Every selection change, including the one made in MainForm4_Load, reloads the lines for the
    /// first selected header.
    /// </summary>
    private void gvPerkiraan_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e){EditPerkiraan();}
    #endregion

    #region Button Events
    /// <summary>
    /// Closes the form; grid edits not yet saved through btnSimpan are not written.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e){
        this.Close();
    }

    /// <summary>
    /// Toggles New mode after a Tambah check. Entering New sets image 1 and alternate text and
    /// clears the editors. Pressing again restores image 0, clears, and reloads the selected header
    /// via EditPerkiraan, which can move the mode on to Edit.
    /// </summary>
    private void btnBaru_Click(object sender, System.EventArgs e){
        if(!authService.CheckRight(ResourceStrings.blt(1964437016),AuthenticationService.AccessRight.Tambah,true))return;
        if(mode == EditMode.View || mode == EditMode.Edit){
            btnBaru.ImageIndex = 1;
            btnBaru.Text = ResourceStrings.blt(1964385748);
            mode = EditMode.New;
            Bersihkan();
        }else if(mode == EditMode.New){
            btnBaru.ImageIndex = 0;
            btnBaru.Text = ResourceStrings.blt(1964435925);
            mode = EditMode.View;
            Bersihkan();
            EditPerkiraan();
        }
        VISI_USEL();
        txtInduk.Focus();
    }

    private void btnSimpan_Click(object sender, System.EventArgs e){
        SimpanPerkiraan();
    }

    /// <summary>
    /// Deletes the first selected header, targeting only the kode table, after a Hapus check and a
    /// confirmation that shows its text. If no key can be read from the selection, an information
    /// message is shown instead.
    /// </summary>
    private void btnHapus_Click(object sender, System.EventArgs e){

        if(!authService.CheckRight(ResourceStrings.blt(1964437016),AuthenticationService.AccessRight.Hapus,true))return;

        int baris = -1;
        string var = string.Empty;
        string del = string.Empty;

        try{
            baris = gvPerkiraan.GetSelectedRows()[0];
            var = gvPerkiraan.GetRowCellValue(baris, ResourceStrings.blt(1964389138)).ToString();
            del = gvPerkiraan.GetRowCellValue(baris, ResourceStrings.blt(1964388881)).ToString();
        }catch(Exception){}

        if(var.Equals(string.Empty)){
            MessageBox.Show(string.Format(ResourceStrings.blt(1964436768),new object[]{}), AppMessages.AppName, 
                MessageBoxButtons.OK, MessageBoxIcon.Information); return;
        }

        if(MessageBox.Show( string.Format(ResourceStrings.blt(1964436746),del), 
            AppMessages.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No){
                return;
            }

        query.Begin(OleDbQueryBuilder.QueryKind.Hapus, kode);
            query.AddWhereClause(ResourceStrings.blt(1964389138), ResourceStrings.blt(1964378921), var, string.Empty);
            try{
                query.ExecuteQuery();
                // On success the header list is reloaded and the line side cleared; any exception
                // is reported instead. Either way the form ends in View.
                IsiPerkiraan(); Bersihkan();
            }catch(Exception ex){
                MessageBox.Show(string.Format(ResourceStrings.blt(1964436678),ex.Message),AppMessages.AppName,
                     MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            mode = EditMode.View;
            VISI_USEL();
    }

    /// <summary>
    /// Removes the first selected line from the grid only; stored lines change only when btnSimpan
    /// rewrites them all. A line whose colKode value cannot be read is treated as no selection.
    /// </summary>
    private void btnHapusBaris_Click(object sender, System.EventArgs e){

        if(!authService.CheckRight(ResourceStrings.blt(1964437016),AuthenticationService.AccessRight.Hapus,true))return;

        int baris = -1;
        string sAkun = string.Empty;
        try{
            baris = gvBesarPembantu.GetSelectedRows()[0];
            gvBesarPembantu.GetRowCellValue(baris, ResourceStrings.blt(1964389138)).ToString();
            sAkun = gvBesarPembantu.GetRowCellValue(baris, ResourceStrings.blt(1964388962)).ToString();
        }catch(Exception){}

        if(sAkun.Equals(string.Empty)){
            MessageBox.Show(string.Format(ResourceStrings.blt(1964436665), new object[]{}),
                AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
        }

        if(MessageBox.Show(string.Format(ResourceStrings.blt(1964436576),sAkun), AppMessages.AppName, 
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return; 
            }
        gvBesarPembantu.DeleteRow(baris);
    }

    /// <summary>
    /// Opens the help file at AppMessages.BasePath on a fixed topic.
    /// </summary>
    private void btnHelp_Click(object sender, System.EventArgs e){
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, ResourceStrings.blt(1964436573));
    }
    #endregion

    /// <summary>
    /// Reads the key of the first selected header. With no selection or no value the key stays
    /// empty and nothing loads; otherwise IsiPerkiraan(string) fills the line side.
    /// </summary>
    private void EditPerkiraan(){
        int through = -1;
        string strID = string.Empty;
        try{
            through = gvPerkiraan.GetSelectedRows()[0];
            strID = gvPerkiraan.GetRowCellValue(through, ResourceStrings.blt(1964389138)).ToString();
        }catch(Exception) {}
        if(strID.Equals(string.Empty))return;
        IsiPerkiraan(strID);
    }
}
