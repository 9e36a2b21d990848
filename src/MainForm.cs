/*
 * Shows a chart of accounts as a tree, with one tab per account group, and lets the user open an
 * edit dialog, add a record, or delete a leaf account. The tabs drive everything. On form load and
 * on every tab change, LoadTreeForSelectedTab maps the selected page's Name to a type string and
 * rebuilds treeAccounts. For most tabs it reads the coa table and recurses by parent code; for the
 * Unif tab it reads the Unif table as a flat list. All database work goes through one shared
 * OleDbQueryBuilder built from the AppContext. A static instance field exposes the open form: the
 * constructor sets it and closing the form clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class MainForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraEditors.PanelControl panelBottom;
    private System.Windows.Forms.Panel panelRight;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraTreeList.TreeList treeAccounts;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colKode;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colNama;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLink;
    private DevExpress.XtraEditors.SimpleButton btnEdit;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage tabAktiva;
    private DevExpress.XtraTab.XtraTabPage tabPasiva;
    private DevExpress.XtraTab.XtraTabPage tabBeban;
    private DevExpress.XtraTab.XtraTabPage tabPendapatan;
    private DevExpress.XtraTab.XtraTabPage tabBiaya;
    private DevExpress.XtraTab.XtraTabPage tabAktivaTetap;
    private DevExpress.XtraTab.XtraTabPage tabDaftarAkun;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLevel;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colChild;
    private DevExpress.XtraTreeList.TreeList treeDetail;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailLink;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailType;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailNama;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailKode;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailKode2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailType2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailNama2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDetailLink2;
    private DevExpress.XtraTab.XtraTabPage tabLainnya;
    /// <summary>
    /// Holds the most recently constructed form; it is read by GetInstance and reset to null in
    /// MainForm_Closed.
    /// </summary>
    private static MainForm instance;
    private AuthenticationService authService;
    /// <summary>
    /// Shared by every query in this form, including the recursive child loads, so each use sets
    /// its own command text and parameters before running.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private AppContext appContext;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
    private DevExpress.XtraTab.XtraTabPage tabUnif;
    /// <summary>
    /// Converts DataRow cells that may be null or DBNull into empty strings or zero doubles before
    /// they become node values.
    /// </summary>
    private DataHelpers helpers = new DataHelpers();

    /// <summary>
    /// InitializeComponent runs first so the controls exist. The tree is not filled here but later,
    /// when the Load event calls LoadTreeForSelectedTab after the query builder has been created.
    /// </summary>
    public MainForm(AppContext context)
    {
        InitializeComponent();
        this.appContext = context;
        this.queryBuilder = new OleDbQueryBuilder(context);
        this.authService = new AuthenticationService(this.appContext);
        instance = this;
    }

    /// <summary>
    /// Returns null before any form is built and after the last one closes. Constructing a second
    /// MainForm replaces the reference, and closing either form clears it.
    /// </summary>
    public static MainForm GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.panelBottom = new DevExpress.XtraEditors.PanelControl();
        this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.panelRight = new System.Windows.Forms.Panel();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.tabAktiva = new DevExpress.XtraTab.XtraTabPage();
        this.tabPasiva = new DevExpress.XtraTab.XtraTabPage();
        this.tabBeban = new DevExpress.XtraTab.XtraTabPage();
        this.tabPendapatan = new DevExpress.XtraTab.XtraTabPage();
        this.tabBiaya = new DevExpress.XtraTab.XtraTabPage();
        this.tabAktivaTetap = new DevExpress.XtraTab.XtraTabPage();
        this.tabDaftarAkun = new DevExpress.XtraTab.XtraTabPage();
        this.tabLainnya = new DevExpress.XtraTab.XtraTabPage();
        this.tabUnif = new DevExpress.XtraTab.XtraTabPage();
        this.treeAccounts = new DevExpress.XtraTreeList.TreeList();
        this.colKode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colNama = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colChild = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colLink = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.treeDetail = new DevExpress.XtraTreeList.TreeList();
        this.colDetailLink = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailNama = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailKode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailKode2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailType2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailNama2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colDetailLink2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treeAccounts)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.treeDetail)).BeginInit();
        this.SuspendLayout();
        // 
        // panelBottom
        // 
        this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelBottom.Controls.Add(this.btnHelp);
        this.panelBottom.Controls.Add(this.btnDelete);
        this.panelBottom.Controls.Add(this.btnEdit);
        this.panelBottom.Controls.Add(this.btnAdd);
        this.panelBottom.Controls.Add(this.panelRight);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 404);
        this.panelBottom.Name = "panelBottom";
        this.panelBottom.Size = new System.Drawing.Size(718, 36);
        this.panelBottom.TabIndex = 1;
        // 
        // btnHelp
        // 
        this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("bqi.Image")));
        this.btnHelp.Location = new System.Drawing.Point(294, 6);
        this.btnHelp.Name = "btnHelp";
        this.btnHelp.Size = new System.Drawing.Size(90, 24);
        this.btnHelp.TabIndex = 4;
        this.btnHelp.Text = "Help";
        this.btnHelp.Click += new System.EventHandler(this.Help_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("bph.Image")));
        this.btnDelete.Location = new System.Drawing.Point(198, 6);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(90, 24);
        this.btnDelete.TabIndex = 3;
        this.btnDelete.Text = "Copy Node";
        this.btnDelete.Click += new System.EventHandler(this.DeleteNode_Click);
        // 
        // btnEdit
        // 
        this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("bpg.Image")));
        this.btnEdit.Location = new System.Drawing.Point(102, 6);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(90, 24);
        this.btnEdit.TabIndex = 2;
        this.btnEdit.Text = "Remove Node";
        this.btnEdit.Click += new System.EventHandler(this.EditNode_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("bpf.Image")));
        this.btnAdd.Location = new System.Drawing.Point(6, 6);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(90, 24);
        this.btnAdd.TabIndex = 1;
        this.btnAdd.Text = "Add Node";
        this.btnAdd.Click += new System.EventHandler(this.AddNode_Click);
        // 
        // panelRight
        // 
        this.panelRight.Controls.Add(this.btnCancel);
        this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelRight.Location = new System.Drawing.Point(604, 0);
        this.panelRight.Name = "panelRight";
        this.panelRight.Size = new System.Drawing.Size(114, 36);
        this.panelRight.TabIndex = 0;
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("bov.Image")));
        this.btnCancel.Location = new System.Drawing.Point(16, 6);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(90, 24);
        this.btnCancel.TabIndex = 4;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
        // 
        // tabControl
        // 
        this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControl.AppearancePage.Header.Options.UseFont = true;
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
        this.tabControl.Location = new System.Drawing.Point(0, 0);
        this.tabControl.Name = "tabControl";
        this.tabControl.SelectedTabPage = this.tabAktiva;
        this.tabControl.Size = new System.Drawing.Size(718, 34);
        this.tabControl.TabIndex = 2;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tabAktiva,
        this.tabPasiva,
        this.tabBeban,
        this.tabPendapatan,
        this.tabBiaya,
        this.tabAktivaTetap,
        this.tabDaftarAkun,
        this.tabLainnya,
        this.tabUnif});
        this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
        // 
        // tabAktiva
        // 
        this.tabAktiva.Name = "tabAktiva";
        this.tabAktiva.Size = new System.Drawing.Size(712, 7);
        this.tabAktiva.Text = "Aktiva";
        // 
        // tabPasiva
        // 
        this.tabPasiva.Name = "tabPasiva";
        this.tabPasiva.Size = new System.Drawing.Size(712, 7);
        this.tabPasiva.Text = "Pasiva";
        // 
        // tabBeban
        // 
        this.tabBeban.Name = "tabBeban";
        this.tabBeban.Size = new System.Drawing.Size(712, 7);
        this.tabBeban.Text = "Beban";
        // 
        // tabPendapatan
        // 
        this.tabPendapatan.Name = "tabPendapatan";
        this.tabPendapatan.Size = new System.Drawing.Size(712, 7);
        this.tabPendapatan.Text = "Pendapatan";
        // 
        // tabBiaya
        // 
        this.tabBiaya.Name = "tabBiaya";
        this.tabBiaya.Size = new System.Drawing.Size(712, 7);
        this.tabBiaya.Text = "Biaya";
        // 
        // tabAktivaTetap
        // 
        this.tabAktivaTetap.Name = "tabAktivaTetap";
        this.tabAktivaTetap.Size = new System.Drawing.Size(712, 7);
        this.tabAktivaTetap.Text = "Aktiva Tetap";
        // 
        // tabDaftarAkun
        // 
        this.tabDaftarAkun.Name = "tabDaftarAkun";
        this.tabDaftarAkun.Size = new System.Drawing.Size(712, 7);
        this.tabDaftarAkun.Text = "Daftar Akun";
        // 
        // tabLainnya
        // 
        this.tabLainnya.Name = "tabLainnya";
        this.tabLainnya.Size = new System.Drawing.Size(712, 7);
        this.tabLainnya.Text = "Lainnya";
        // 
        // tabUnif
        // 
        this.tabUnif.Name = "tabUnif";
        this.tabUnif.Size = new System.Drawing.Size(712, 7);
        this.tabUnif.Text = "Unif";
        // 
        // treeAccounts
        // 
        this.treeAccounts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.colKode,
        this.colNama,
        this.colType,
        this.colLevel,
        this.colChild,
        this.colLink});
        this.treeAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeAccounts.Location = new System.Drawing.Point(0, 34);
        this.treeAccounts.Name = "treeAccounts";
        this.treeAccounts.Size = new System.Drawing.Size(718, 370);
        this.treeAccounts.TabIndex = 0;
        // 
        // colKode
        // 
        this.colKode.Caption = "kode";
        this.colKode.FieldName = "kode";
        this.colKode.Name = "colKode";
        this.colKode.OptionsColumn.AllowEdit = false;
        this.colKode.OptionsColumn.ReadOnly = true;
        this.colKode.Visible = true;
        this.colKode.VisibleIndex = 0;
        this.colKode.Width = 100;
        // 
        // colNama
        // 
        this.colNama.Caption = "nama";
        this.colNama.FieldName = "nama";
        this.colNama.Name = "colNama";
        this.colNama.OptionsColumn.AllowEdit = false;
        this.colNama.OptionsColumn.ReadOnly = true;
        this.colNama.Visible = true;
        this.colNama.VisibleIndex = 1;
        this.colNama.Width = 150;
        // 
        // colType
        // 
        this.colType.Caption = "type";
        this.colType.FieldName = "type";
        this.colType.Name = "colType";
        this.colType.OptionsColumn.AllowEdit = false;
        this.colType.OptionsColumn.ReadOnly = true;
        this.colType.Visible = true;
        this.colType.VisibleIndex = 2;
        this.colType.Width = 20;
        // 
        // colLevel
        // 
        this.colLevel.AppearanceCell.Options.UseTextOptions = true;
        this.colLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLevel.Caption = "Level";
        this.colLevel.FieldName = "level";
        this.colLevel.Format.FormatString = "f0";
        this.colLevel.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.colLevel.Name = "colLevel";
        this.colLevel.OptionsColumn.AllowEdit = false;
        this.colLevel.OptionsColumn.ReadOnly = true;
        this.colLevel.Width = 40;
        // 
        // colChild
        // 
        this.colChild.AppearanceCell.Options.UseTextOptions = true;
        this.colChild.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colChild.Caption = "Child";
        this.colChild.FieldName = "child";
        this.colChild.Format.FormatString = "d";
        this.colChild.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colChild.Name = "colChild";
        this.colChild.OptionsColumn.AllowEdit = false;
        this.colChild.OptionsColumn.ReadOnly = true;
        this.colChild.Width = 70;
        // 
        // colLink
        // 
        this.colLink.AppearanceCell.Options.UseTextOptions = true;
        this.colLink.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colLink.Caption = "link";
        this.colLink.FieldName = "link";
        this.colLink.Format.FormatString = "d";
        this.colLink.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colLink.Name = "colLink";
        this.colLink.OptionsColumn.AllowEdit = false;
        this.colLink.OptionsColumn.ReadOnly = true;
        this.colLink.Width = 70;
        // 
        // treeDetail
        // 
        this.treeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.treeDetail.Location = new System.Drawing.Point(0, 0);
        this.treeDetail.Name = "treeDetail";
        this.treeDetail.Size = new System.Drawing.Size(703, 118);
        this.treeDetail.TabIndex = 1;
        // 
        // colDetailLink
        // 
        this.colDetailLink.AppearanceCell.Options.UseTextOptions = true;
        this.colDetailLink.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colDetailLink.Caption = "link";
        this.colDetailLink.FieldName = "link";
        this.colDetailLink.Format.FormatString = "d";
        this.colDetailLink.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDetailLink.Name = "colDetailLink";
        this.colDetailLink.OptionsColumn.AllowEdit = false;
        this.colDetailLink.OptionsColumn.ReadOnly = true;
        this.colDetailLink.Visible = true;
        this.colDetailLink.VisibleIndex = 3;
        this.colDetailLink.Width = 80;
        // 
        // colDetailType
        // 
        this.colDetailType.Caption = "type";
        this.colDetailType.FieldName = "type";
        this.colDetailType.Name = "colDetailType";
        this.colDetailType.OptionsColumn.AllowEdit = false;
        this.colDetailType.OptionsColumn.ReadOnly = true;
        this.colDetailType.Visible = true;
        this.colDetailType.VisibleIndex = 2;
        this.colDetailType.Width = 60;
        // 
        // colDetailNama
        // 
        this.colDetailNama.Caption = "nama";
        this.colDetailNama.FieldName = "nama";
        this.colDetailNama.Name = "colDetailNama";
        this.colDetailNama.OptionsColumn.AllowEdit = false;
        this.colDetailNama.OptionsColumn.ReadOnly = true;
        this.colDetailNama.Visible = true;
        this.colDetailNama.VisibleIndex = 1;
        this.colDetailNama.Width = 150;
        // 
        // colDetailKode
        // 
        this.colDetailKode.Caption = "kode";
        this.colDetailKode.FieldName = "kode";
        this.colDetailKode.Name = "colDetailKode";
        this.colDetailKode.OptionsColumn.AllowEdit = false;
        this.colDetailKode.OptionsColumn.ReadOnly = true;
        this.colDetailKode.Visible = true;
        this.colDetailKode.VisibleIndex = 0;
        this.colDetailKode.Width = 100;
        // 
        // colDetailKode2
        // 
        this.colDetailKode2.Caption = "kode";
        this.colDetailKode2.FieldName = "kode";
        this.colDetailKode2.Name = "colDetailKode2";
        this.colDetailKode2.OptionsColumn.AllowEdit = false;
        this.colDetailKode2.OptionsColumn.ReadOnly = true;
        this.colDetailKode2.Visible = true;
        this.colDetailKode2.VisibleIndex = 0;
        this.colDetailKode2.Width = 100;
        // 
        // colDetailType2
        // 
        this.colDetailType2.Caption = "type";
        this.colDetailType2.FieldName = "type";
        this.colDetailType2.Name = "colDetailType2";
        this.colDetailType2.OptionsColumn.AllowEdit = false;
        this.colDetailType2.OptionsColumn.ReadOnly = true;
        this.colDetailType2.Visible = true;
        this.colDetailType2.VisibleIndex = 2;
        this.colDetailType2.Width = 60;
        // 
        // colDetailNama2
        // 
        this.colDetailNama2.Caption = "nama";
        this.colDetailNama2.FieldName = "nama";
        this.colDetailNama2.Name = "colDetailNama2";
        this.colDetailNama2.OptionsColumn.AllowEdit = false;
        this.colDetailNama2.OptionsColumn.ReadOnly = true;
        this.colDetailNama2.Visible = true;
        this.colDetailNama2.VisibleIndex = 1;
        this.colDetailNama2.Width = 150;
        // 
        // colDetailLink2
        // 
        this.colDetailLink2.AppearanceCell.Options.UseTextOptions = true;
        this.colDetailLink2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colDetailLink2.Caption = "link";
        this.colDetailLink2.FieldName = "link";
        this.colDetailLink2.Format.FormatString = "d";
        this.colDetailLink2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDetailLink2.Name = "colDetailLink2";
        this.colDetailLink2.OptionsColumn.AllowEdit = false;
        this.colDetailLink2.OptionsColumn.ReadOnly = true;
        this.colDetailLink2.Visible = true;
        this.colDetailLink2.VisibleIndex = 3;
        this.colDetailLink2.Width = 80;
        // 
        // MainForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(718, 440);
        this.Controls.Add(this.treeAccounts);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.panelBottom);
        this.Name = "MainForm";
        this.Text = "Bagan Perkiraan";
        this.Closed += new System.EventHandler(this.MainForm_Closed);
        this.Load += new System.EventHandler(this.MainForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.treeAccounts)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.treeDetail)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Rebuilds treeAccounts for the selected tab. It is called on load, on every tab change, and
    /// after a successful delete.
    /// </summary>
    public void LoadTreeForSelectedTab()
    {
        string tabName = this.tabControl.SelectedTabPage.Name;
        // A page name not listed below leaves the tree as it was, but the tree is still expanded
        // afterward.
        switch (tabName)
        {
            case "tabAktiva":
                loaddata_aktiva(this.treeAccounts, "Aktiva");
                break;
            case "tabPasiva":
                loaddata_aktiva(this.treeAccounts, "Pasiva");
                break;
            case "tabBeban":
                loaddata_aktiva(this.treeAccounts, "Beban");
                break;
            case "tabPendapatan":
                loaddata_aktiva(this.treeAccounts, "Pendapatan");
                break;
            case "tabBiaya":
                loaddata_aktiva(this.treeAccounts, "Biaya");
                break;
            case "tabAktivaTetap":
                loaddata_aktiva(this.treeAccounts, "Aktiva Tetap");
                break;
            case "tabDaftarAkun":
                loaddata_aktiva(this.treeAccounts, "Daftar Akun");
                break;
            case "tabLainnya":
                loaddata_aktiva(this.treeAccounts, "Lainnya");
                break;
            case "tabUnif":
                loaddata_unif(this.treeAccounts);
                break;
        }
        // Expanding every node shows the full hierarchy, so a nested account is visible without
        // manual clicks.
        treeAccounts.ExpandAll();
    }

    /// <summary>
    /// Loads one account group as a tree. The top level holds the level-0 coa rows whose type
    /// equals the given string, and each is filled depth-first by loaddata_child. For example,
    /// "Pasiva" yields the level-0 Pasiva rows, each followed by its descendants.
    /// </summary>
    private void loaddata_aktiva(DevExpress.XtraTreeList.TreeList tl, String type)
    {
        // Old nodes are cleared before BeginUnboundLoad, and EndUnboundLoad below must be reached
        // to close the batch. An exception from the query in between would leave the batch open.
        tl.Nodes.Clear();
        tl.BeginUnboundLoad();

        String kode = String.Empty;
        String nama = String.Empty;
        String type2 = String.Empty;

        Double link = 0;
        Double child = 0;
        object level = null;
        DevExpress.XtraTreeList.Nodes.TreeListNode rootParent = null;
        DevExpress.XtraTreeList.Nodes.TreeListNode parentNodes;
        String tableName = "wincoa1";
        // The level=0 filter picks the roots, and ordering by kode fixes the sibling order shown.
        this.queryBuilder.SetCommandText("Select kode,nama,parent,level,link,child,type from coa  WHERE level=0 AND TYPE=@p1 ORDER BY kode");
        this.queryBuilder.AddParameter("@p1", type);
        foreach (DataRow dr in this.queryBuilder.FillTable(tableName).Rows)
        {
            kode = helpers.ToStringOrEmpty(dr["kode"]);
            helpers.ToStringOrEmpty(dr["parent"]);
            type2 = helpers.ToStringOrEmpty(dr["type"]);
            nama = helpers.ToStringOrEmpty(dr["nama"]);

            link = helpers.ToDoubleOrZero(dr["link"]);
            level = helpers.ToDoubleOrZero(dr["level"]);
            child = helpers.ToDoubleOrZero(dr["child"]);

            // The value order must match the treeAccounts column order: kode, nama, type, level,
            // child, link. A null parent adds the node at the top level.
            parentNodes = tl.AppendNode(new object[] { kode, nama, type2, level, child, link }, rootParent);
            // Recursion happens inside the loop, so the shared query builder is reconfigured while
            // these rows are still being enumerated. This relies on the returned rows staying
            // intact after later queries.
            this.loaddata_child(tl, parentNodes, kode);
        }

        tl.EndUnboundLoad();
    }

    /// <summary>
    /// Appends every non-root coa row whose parent equals cnt under node pn, then recurses into
    /// each one by its own kode. The depth of the recursion equals the depth of the account
    /// hierarchy.
    /// </summary>
    private void loaddata_child(DevExpress.XtraTreeList.TreeList tl, DevExpress.XtraTreeList.Nodes.TreeListNode pn, String cnt)
    {
        String kode = String.Empty;
        String nama = String.Empty;
        String type = String.Empty;

        Double link = 0;
        Double child = 0;
        object level = null;

        String tableName = "wincoa1";
        // level<>0 keeps root rows out even when their parent column matches cnt.
        this.queryBuilder.SetCommandText(@"Select coa.kode,coa.nama,coa.parent,coa.level,coa.link,coa.child,coa.type from coa  WHERE level<>0 AND parent=@p2  ORDER BY kode");
        this.queryBuilder.AddParameter("@p2", cnt);

        foreach (DataRow dr in this.queryBuilder.FillTable(tableName).Rows) {

            kode = helpers.ToStringOrEmpty(dr["kode"]);
            helpers.ToStringOrEmpty(dr["parent"]);
            type = helpers.ToStringOrEmpty(dr["type"]);
            nama = helpers.ToStringOrEmpty(dr["nama"]);

            link = helpers.ToDoubleOrZero(dr["link"]);
            level = helpers.ToDoubleOrZero(dr["level"]);
            child = helpers.ToDoubleOrZero(dr["child"]);

            DevExpress.XtraTreeList.Nodes.TreeListNode cn = tl.AppendNode(new object[] { kode, nama, type, level, child, link }, pn);
            // A parent chain that loops back to an earlier code would make this recursion never
            // end.
            this.loaddata_child(tl, cn, kode);

        }
    }

    /// <summary>
    /// Loads every Unif row as a top-level node, ordered by kode. The parent column is read but no
    /// hierarchy is built from it.
    /// </summary>
    private void loaddata_unif(DevExpress.XtraTreeList.TreeList tl)
    {
        tl.Nodes.Clear();
        tl.BeginUnboundLoad();

        String kode = String.Empty;
        String nama = String.Empty;
        String type = String.Empty;

        Double link = 0;
        Double child = 0;
        object level = null;
        DevExpress.XtraTreeList.Nodes.TreeListNode rootParent = null;
        String tableName = "wincoa1";
        // Unlike the coa queries, this one takes no parameter, so all rows in the table are shown.
        this.queryBuilder.SetCommandText("Select kode,nama,parent,level,link,child,type from Unif order by kode");

        foreach (DataRow dr in this.queryBuilder.FillTable(tableName).Rows)
        {

            kode = helpers.ToStringOrEmpty(dr["kode"]);
            helpers.ToStringOrEmpty(dr["parent"]);
            type = helpers.ToStringOrEmpty(dr["type"]);
            nama = helpers.ToStringOrEmpty(dr["nama"]);

            link = helpers.ToDoubleOrZero(dr["link"]);
            level = helpers.ToDoubleOrZero(dr["level"]);
            child = helpers.ToDoubleOrZero(dr["child"]);

            tl.AppendNode(new object[] { kode, nama, type, level, child, link }, rootParent);
        }

        tl.EndUnboundLoad();
    }


    /// <summary>
    /// Takes the kode of the focused node and opens the edit dialog for it. The tree is not
    /// reloaded afterward.
    /// </summary>
    private void EditNode_Click(object sender, System.EventArgs e)
    {
        string glc = String.Empty;
        string tabName = this.tabControl.SelectedTabPage.Name;
        try
        {
            // Every listed tab reads the same tree. A tab name missing from this list leaves glc
            // empty, which the empty check below rejects.
            switch (tabName)
            {
                case "tabAktiva":
                case "tabPasiva":
                case "tabBeban":
                case "tabPendapatan":
                case "tabBiaya":
                case "tabAktivaTetap":
                case "tabDaftarAkun":
                case "tabLainnya":
                case "tabUnif":
                    // When no node is focused, FocusedNode is null and the resulting exception is
                    // caught below.
                    glc = treeAccounts.FocusedNode.GetDisplayText("kode");
                    break;
            }
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show("Node tidak bisa di Duplikat.\nSilahkan pilih dahulu Node.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (glc.Equals(String.Empty))
        {
            System.Windows.Forms.MessageBox.Show("Node tidak bisa di Duplikat.\nSilahkan pilih dahulu Node.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // ShowDialog blocks until the dialog closes.
        RecordEditForm editForm = new RecordEditForm(this.appContext, glc);
        editForm.ShowDialog();
    }

    private void Cancel_Click(object sender, System.EventArgs e)
    {
        base.Close();
    }

    private void MainForm_Load(object sender, System.EventArgs e)
    {
        LoadTreeForSelectedTab();
    }

    /// <summary>
    /// Opens the edit dialog without a code. The tree is not reloaded when it closes, so new rows
    /// appear only after a tab change or the next reload.
    /// </summary>
    private void AddNode_Click(object sender, System.EventArgs e)
    {
        RecordEditForm editForm = new RecordEditForm(this.appContext);
        editForm.ShowDialog();
    }

    /// <summary>
    /// Clearing the static reference makes GetInstance return null once this form is gone.
    /// </summary>
    private void MainForm_Closed(object sender, System.EventArgs e)
    {
        instance = null;
    }

    private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        LoadTreeForSelectedTab();
    }

    /// <summary>
    /// Deletes the coa row of the focused node after four checks, in order: the Delete right, a
    /// selected non-empty code, a code outside the fixed list below, and no child rows. The user
    /// must then confirm.
    /// </summary>
    private void DeleteNode_Click(object sender, System.EventArgs e)
    {
        // The rights check runs first, so a user without the Delete right gets no further prompts.
        if (!this.authService.CheckRight("Node ini bisa ada kehususannya....buat Copy node ini?", AuthenticationService.AccessRight.Delete, true))
        {
            return;
        }
        string glc = String.Empty;
        try
        {
            glc = treeAccounts.FocusedNode.GetDisplayText("kode");
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show("Node tidak bisa di Duplikat.\nSilahkan pilih dahulu Node.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (glc.Equals(String.Empty))
        {
            System.Windows.Forms.MessageBox.Show("Node tidak bisa di Duplikat.\nSilahkan pilih dahulu Node.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // These codes are refused outright, whatever their children or the user's rights.
        if (glc.Equals("T_BANK") || glc.Equals("T_TUNAI") || glc.Equals("T_PIUTANG") || glc.Equals("T_KPIUTANG") || glc.Equals("T_UTANG") || glc.Equals("T_KUTANG") || glc.Equals("B_COGM") || glc.Equals("L_LR"))
        {
            System.Windows.Forms.MessageBox.Show(string.Format("Node {0} tidak bisa di Duplikat!", glc), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // A result of 1 is taken to mean other coa rows name this code as their parent, and the
        // delete stops. Any other result lets it go on.
        if (this.queryBuilder.RecordExistsWithParameter("coa", "parent", glc) == 1)
        {
            System.Windows.Forms.MessageBox.Show(string.Format("Node {0} tidak bisa di Duplikat!", glc), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Answering No stops here, before the delete is built.
        if (System.Windows.Forms.MessageBox.Show(string.Format("Apakah anda yakin membuat nodes baru dari node {0} ?", glc), AppMessages.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
        {
            return;
        }

        // Builds a DELETE on coa restricted to rows whose kode equals glc.
        this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Delete, "coa");
        this.queryBuilder.AddWhereClause("kode", "=", glc, string.Empty);

        try
        {
            this.queryBuilder.ExecuteQuery();
            // The tree is reloaded only after the delete succeeds.
            LoadTreeForSelectedTab();
        }
        catch (DataAccessException ex)
        {
            // Only DataAccessException is caught here; any other exception from the delete or the
            // reload propagates out of the handler.
            System.Windows.Forms.MessageBox.Show(string.Format("Kelompok Akun {0} gagal diduplikat!\nPesan Error : \n{1}", glc, ex.Message), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void Help_Click(object sender, System.EventArgs e)
    {
        // Opens the BaganPerkiraan.htm topic from the help file at AppMessages.BasePath, with this
        // form as the parent.
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic, "BaganPerkiraan.htm");
    }
}
