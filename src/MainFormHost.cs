/*
 * A Windows Forms report that lists account transaction rows for an entry-date range and a name
 * filter, grouped in a grid, with the debit and credit totals shown below it. On Load, ResetFilter
 * fills the filters and LoadData runs the query through the shared OleDbQueryBuilder, binds the
 * resulting table and sums two columns. The toolbar handlers check rights through
 * AuthenticationService for the task code, then open JournalEntryForm as an MDI child or delete a
 * record by the code in the selected row's Column05. A static field keeps the live instance from
 * construction until the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainFormHost: DevExpress.XtraEditors.XtraForm
{
    #region -- Deklarasi ---
    // variable
    private DevExpress.XtraEditors.PanelControl panelOptions;
    private System.Windows.Forms.Panel panelButtons;
    private DevExpress.XtraEditors.SimpleButton buttonExit;
    private DevExpress.XtraEditors.PanelControl panelFilter;
    private DevExpress.XtraEditors.LabelControl labelEntryDate;
    private DevExpress.XtraEditors.LabelControl labelTo;
    private DevExpress.XtraEditors.DateEdit dateFrom;
    private DevExpress.XtraEditors.DateEdit dateTo;
    private DevExpress.XtraEditors.LabelControl labelAccountName;
    private DevExpress.XtraEditors.LabelControl labelSortBy;
    private DevExpress.XtraEditors.TextEdit textAccountName;
    private DevExpress.XtraEditors.ComboBoxEdit comboSortBy;
    /// <summary>
    /// The grid's designer setup gives the view two group levels sorted on columnSubType and then
    /// columnType, so rows appear nested under those two values and LoadData expands every group
    /// after binding.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn columnAccount;
    private DevExpress.XtraGrid.Columns.GridColumn columnSubType;
    private DevExpress.XtraGrid.Columns.GridColumn columnCategory;
    private DevExpress.XtraGrid.Columns.GridColumn columnAccountName;
    private DevExpress.XtraGrid.Columns.GridColumn columnPlace;
    private DevExpress.XtraGrid.Columns.GridColumn columnDebit;
    private DevExpress.XtraGrid.Columns.GridColumn columnCredit;
    private System.ComponentModel.Container components = null;

    private DevExpress.XtraEditors.SimpleButton buttonDelete;
    private DevExpress.XtraEditors.SimpleButton buttonDetail;
    private DevExpress.XtraEditors.SimpleButton buttonAdd;
    /// <summary>
    /// Read-only totals that LoadData rewrites after every successful query; the Credit box next to
    /// it works the same way.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit textTotalDebit;
    private DevExpress.XtraEditors.TextEdit textTotalCredit;
    private DevExpress.XtraEditors.SimpleButton buttonRefresh;
    private DevExpress.XtraEditors.SimpleButton buttonReset;

    /// <summary>
    /// Shared by LoadData and the delete handler, and each of them sets its own command text,
    /// parameters or where clause before running.
    /// </summary>
    private OleDbQueryBuilder queryBuilder; // class kelas akses data
    private AppContext appContext; // class kelas utama
    private DevExpress.XtraGrid.Columns.GridColumn columnType;
    private DevExpress.XtraGrid.Columns.GridColumn columnNote;

    // variable string
    string taskCode = "Akun_Transaksi";                         // kode task
    private AuthenticationService authService;
    private DevExpress.XtraEditors.SimpleButton buttonHelp;

    // variable lain-lain
    private static MainFormHost instance;
    DataHelpers helpers = new DataHelpers();
    #endregion

    /// <summary>
    /// InitializeComponent runs first so the controls exist; no data is read until the Load event.
    /// </summary>
    public MainFormHost(AppContext context)
    {
        InitializeComponent();

        appContext = context;
        queryBuilder = new OleDbQueryBuilder(context);
        authService = new AuthenticationService(appContext);
        instance = this;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only a call with disposing true releases the designer components; the base call always
        // runs.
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormHost));
        this.panelOptions = new DevExpress.XtraEditors.PanelControl();
        this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
        this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
        this.buttonDetail = new DevExpress.XtraEditors.SimpleButton();
        this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
        this.panelButtons = new System.Windows.Forms.Panel();
        this.textTotalCredit = new DevExpress.XtraEditors.TextEdit();
        this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
        this.textTotalDebit = new DevExpress.XtraEditors.TextEdit();
        this.panelFilter = new DevExpress.XtraEditors.PanelControl();
        this.buttonReset = new DevExpress.XtraEditors.SimpleButton();
        this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
        this.comboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelSortBy = new DevExpress.XtraEditors.LabelControl();
        this.textAccountName = new DevExpress.XtraEditors.TextEdit();
        this.labelAccountName = new DevExpress.XtraEditors.LabelControl();
        this.labelTo = new DevExpress.XtraEditors.LabelControl();
        this.dateTo = new DevExpress.XtraEditors.DateEdit();
        this.dateFrom = new DevExpress.XtraEditors.DateEdit();
        this.labelEntryDate = new DevExpress.XtraEditors.LabelControl();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.columnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnSubType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnCategory = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnNote = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnPlace = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnDebit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnCredit = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.panelOptions)).BeginInit();
        this.panelOptions.SuspendLayout();
        this.panelButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textTotalCredit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textTotalDebit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
        this.panelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboSortBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAccountName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        this.SuspendLayout();
        // 
        // panelOptions
        // 
        this.panelOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelOptions.Controls.Add(this.buttonHelp);
        this.panelOptions.Controls.Add(this.buttonDelete);
        this.panelOptions.Controls.Add(this.buttonDetail);
        this.panelOptions.Controls.Add(this.buttonAdd);
        this.panelOptions.Controls.Add(this.panelButtons);
        this.panelOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelOptions.Location = new System.Drawing.Point(0, 404);
        this.panelOptions.Name = "wOptions";
        this.panelOptions.Size = new System.Drawing.Size(746, 66);
        this.panelOptions.TabIndex = 2;
        // 
        // buttonHelp
        // 
        this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("cuu.Image")));
        this.buttonHelp.Location = new System.Drawing.Point(294, 36);
        this.buttonHelp.Name = "simpleButton11";
        this.buttonHelp.Size = new System.Drawing.Size(90, 24);
        this.buttonHelp.TabIndex = 7;
        this.buttonHelp.Text = "Help";
        this.buttonHelp.Click += new System.EventHandler(this.OnHelpClick);
        // 
        // buttonDelete
        // 
        this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("cug.Image")));
        this.buttonDelete.Location = new System.Drawing.Point(198, 36);
        this.buttonDelete.Name = "simpleButton9";
        this.buttonDelete.Size = new System.Drawing.Size(90, 24);
        this.buttonDelete.TabIndex = 6;
        this.buttonDelete.Text = "Hapus";
        this.buttonDelete.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // buttonDetail
        // 
        this.buttonDetail.Image = ((System.Drawing.Image)(resources.GetObject("cuh.Image")));
        this.buttonDetail.Location = new System.Drawing.Point(102, 36);
        this.buttonDetail.Name = "simpleButton10";
        this.buttonDetail.Size = new System.Drawing.Size(90, 24);
        this.buttonDetail.TabIndex = 5;
        this.buttonDetail.Text = "Rincian";
        this.buttonDetail.Click += new System.EventHandler(this.OnDetailClick);
        // 
        // buttonAdd
        // 
        this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("cui.Image")));
        this.buttonAdd.Location = new System.Drawing.Point(6, 36);
        this.buttonAdd.Name = "simpleButton8";
        this.buttonAdd.Size = new System.Drawing.Size(90, 24);
        this.buttonAdd.TabIndex = 4;
        this.buttonAdd.Text = "Tambah";
        this.buttonAdd.Click += new System.EventHandler(this.OnAddClick);
        // 
        // panelButtons
        // 
        this.panelButtons.Controls.Add(this.textTotalCredit);
        this.panelButtons.Controls.Add(this.buttonExit);
        this.panelButtons.Controls.Add(this.textTotalDebit);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelButtons.Location = new System.Drawing.Point(518, 0);
        this.panelButtons.Name = "wButtons";
        this.panelButtons.Size = new System.Drawing.Size(228, 66);
        this.panelButtons.TabIndex = 0;
        // 
        // textTotalCredit
        // 
        this.textTotalCredit.EditValue = 0;
        this.textTotalCredit.Enabled = false;
        this.textTotalCredit.Location = new System.Drawing.Point(120, 6);
        this.textTotalCredit.Name = "textEdit15";
        this.textTotalCredit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.textTotalCredit.Properties.Appearance.Options.UseForeColor = true;
        this.textTotalCredit.Properties.Appearance.Options.UseTextOptions = true;
        this.textTotalCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.textTotalCredit.Properties.DisplayFormat.FormatString = "n0";
        this.textTotalCredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textTotalCredit.Properties.ReadOnly = true;
        this.textTotalCredit.Size = new System.Drawing.Size(101, 20);
        this.textTotalCredit.TabIndex = 16;
        this.textTotalCredit.TabStop = false;
        // 
        // buttonExit
        // 
        this.buttonExit.Image = ((System.Drawing.Image)(resources.GetObject("ctm.Image")));
        this.buttonExit.Location = new System.Drawing.Point(132, 36);
        this.buttonExit.Name = "okButton";
        this.buttonExit.Size = new System.Drawing.Size(90, 24);
        this.buttonExit.TabIndex = 4;
        this.buttonExit.Text = "Keluar";
        this.buttonExit.Click += new System.EventHandler(this.OnExitClick);
        // 
        // textTotalDebit
        // 
        this.textTotalDebit.EditValue = 0;
        this.textTotalDebit.Enabled = false;
        this.textTotalDebit.Location = new System.Drawing.Point(12, 6);
        this.textTotalDebit.Name = "textEdit9";
        this.textTotalDebit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.textTotalDebit.Properties.Appearance.Options.UseForeColor = true;
        this.textTotalDebit.Properties.Appearance.Options.UseTextOptions = true;
        this.textTotalDebit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.textTotalDebit.Properties.DisplayFormat.FormatString = "n0";
        this.textTotalDebit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textTotalDebit.Properties.ReadOnly = true;
        this.textTotalDebit.Size = new System.Drawing.Size(101, 20);
        this.textTotalDebit.TabIndex = 15;
        this.textTotalDebit.TabStop = false;
        // 
        // panelFilter
        // 
        this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelFilter.Controls.Add(this.buttonReset);
        this.panelFilter.Controls.Add(this.buttonRefresh);
        this.panelFilter.Controls.Add(this.comboSortBy);
        this.panelFilter.Controls.Add(this.labelSortBy);
        this.panelFilter.Controls.Add(this.textAccountName);
        this.panelFilter.Controls.Add(this.labelAccountName);
        this.panelFilter.Controls.Add(this.labelTo);
        this.panelFilter.Controls.Add(this.dateTo);
        this.panelFilter.Controls.Add(this.dateFrom);
        this.panelFilter.Controls.Add(this.labelEntryDate);
        this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelFilter.Location = new System.Drawing.Point(0, 0);
        this.panelFilter.Name = "wFilter";
        this.panelFilter.Size = new System.Drawing.Size(746, 72);
        this.panelFilter.TabIndex = 3;
        // 
        // buttonReset
        // 
        this.buttonReset.Image = ((System.Drawing.Image)(resources.GetObject("cum.Image")));
        this.buttonReset.Location = new System.Drawing.Point(426, 34);
        this.buttonReset.Name = "simpleButton4";
        this.buttonReset.Size = new System.Drawing.Size(36, 24);
        this.buttonReset.TabIndex = 18;
        this.buttonReset.Click += new System.EventHandler(this.OnResetClick);
        // 
        // buttonRefresh
        // 
        this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cul.Image")));
        this.buttonRefresh.Location = new System.Drawing.Point(384, 34);
        this.buttonRefresh.Name = "simpleButton3";
        this.buttonRefresh.Size = new System.Drawing.Size(36, 24);
        this.buttonRefresh.TabIndex = 17;
        this.buttonRefresh.Click += new System.EventHandler(this.OnRefreshClick);
        // 
        // comboSortBy
        // 
        this.comboSortBy.Location = new System.Drawing.Point(602, 15);
        this.comboSortBy.Name = "comboBoxEdit1";
        this.comboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.comboSortBy.Size = new System.Drawing.Size(114, 20);
        this.comboSortBy.TabIndex = 16;
        this.comboSortBy.Visible = false;
        // 
        // labelSortBy
        // 
        this.labelSortBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelSortBy.Location = new System.Drawing.Point(522, 18);
        this.labelSortBy.Name = "labelControl6";
        this.labelSortBy.Size = new System.Drawing.Size(74, 13);
        this.labelSortBy.TabIndex = 15;
        this.labelSortBy.Text = "Urut Berdasar";
        this.labelSortBy.Visible = false;
        // 
        // textAccountName
        // 
        this.textAccountName.Location = new System.Drawing.Point(112, 36);
        this.textAccountName.Name = "textEdit1";
        this.textAccountName.Size = new System.Drawing.Size(264, 20);
        this.textAccountName.TabIndex = 14;
        this.textAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAccountNameKeyDown);
        // 
        // labelAccountName
        // 
        this.labelAccountName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelAccountName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelAccountName.Location = new System.Drawing.Point(18, 39);
        this.labelAccountName.Name = "labelControl4";
        this.labelAccountName.Size = new System.Drawing.Size(73, 13);
        this.labelAccountName.TabIndex = 13;
        this.labelAccountName.Text = "Nama Akun";
        // 
        // labelTo
        // 
        this.labelTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelTo.Location = new System.Drawing.Point(232, 15);
        this.labelTo.Name = "labelControl2";
        this.labelTo.Size = new System.Drawing.Size(21, 13);
        this.labelTo.TabIndex = 12;
        this.labelTo.Text = "s.d.";
        // 
        // dateTo
        // 
        this.dateTo.EditValue = null;
        this.dateTo.Location = new System.Drawing.Point(262, 12);
        this.dateTo.Name = "dateEdit2";
        this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateTo.Size = new System.Drawing.Size(114, 20);
        this.dateTo.TabIndex = 11;
        // 
        // dateFrom
        // 
        this.dateFrom.EditValue = null;
        this.dateFrom.Location = new System.Drawing.Point(112, 12);
        this.dateFrom.Name = "dateEdit1";
        this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFrom.Size = new System.Drawing.Size(114, 20);
        this.dateFrom.TabIndex = 10;
        this.dateFrom.EditValueChanged += new System.EventHandler(this.OnDateFromChanged);
        // 
        // labelEntryDate
        // 
        this.labelEntryDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelEntryDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelEntryDate.Location = new System.Drawing.Point(18, 15);
        this.labelEntryDate.Name = "labelControl1";
        this.labelEntryDate.Size = new System.Drawing.Size(73, 13);
        this.labelEntryDate.TabIndex = 9;
        this.labelEntryDate.Text = "Tanggal Entry";
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 72);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridControl1";
        this.gridControl.Size = new System.Drawing.Size(746, 332);
        this.gridControl.TabIndex = 4;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.columnAccount,
        this.columnType,
        this.columnSubType,
        this.columnCategory,
        this.columnAccountName,
        this.columnNote,
        this.columnPlace,
        this.columnDebit,
        this.columnCredit});
        this.gridView.GridControl = this.gridControl;
        this.gridView.GroupCount = 2;
        this.gridView.Name = "gridView1";
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnSubType, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnType, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // columnAccount
        // 
        this.columnAccount.Caption = "No. Akun";
        this.columnAccount.FieldName = "Account";
        this.columnAccount.Name = "wColumn01";
        this.columnAccount.OptionsColumn.AllowEdit = false;
        this.columnAccount.OptionsColumn.ReadOnly = true;
        this.columnAccount.OptionsFilter.AllowAutoFilter = false;
        this.columnAccount.OptionsFilter.AllowFilter = false;
        this.columnAccount.Width = 60;
        // 
        // columnType
        // 
        this.columnType.Caption = "Tipe";
        this.columnType.FieldName = "Column05";
        this.columnType.Name = "gridColumn1";
        this.columnType.OptionsColumn.AllowEdit = false;
        this.columnType.OptionsColumn.ReadOnly = true;
        this.columnType.OptionsFilter.AllowAutoFilter = false;
        this.columnType.OptionsFilter.AllowFilter = false;
        // 
        // columnSubType
        // 
        this.columnSubType.Caption = "Column10";
        this.columnSubType.FieldName = "Column10";
        this.columnSubType.Name = "wColumn02";
        this.columnSubType.OptionsColumn.AllowEdit = false;
        this.columnSubType.OptionsColumn.ReadOnly = true;
        this.columnSubType.OptionsFilter.AllowAutoFilter = false;
        this.columnSubType.OptionsFilter.AllowFilter = false;
        this.columnSubType.Visible = true;
        this.columnSubType.VisibleIndex = 0;
        this.columnSubType.Width = 100;
        // 
        // columnCategory
        // 
        this.columnCategory.Caption = "Kategori";
        this.columnCategory.FieldName = "Column13";
        this.columnCategory.Name = "wColumn03";
        this.columnCategory.OptionsColumn.AllowEdit = false;
        this.columnCategory.OptionsColumn.ReadOnly = true;
        this.columnCategory.OptionsFilter.AllowAutoFilter = false;
        this.columnCategory.OptionsFilter.AllowFilter = false;
        this.columnCategory.Visible = true;
        this.columnCategory.VisibleIndex = 0;
        this.columnCategory.Width = 100;
        // 
        // columnAccountName
        // 
        this.columnAccountName.Caption = "Nama Akun";
        this.columnAccountName.FieldName = "Column09";
        this.columnAccountName.Name = "wColumn04";
        this.columnAccountName.OptionsColumn.AllowEdit = false;
        this.columnAccountName.OptionsColumn.ReadOnly = true;
        this.columnAccountName.OptionsFilter.AllowAutoFilter = false;
        this.columnAccountName.OptionsFilter.AllowFilter = false;
        this.columnAccountName.Visible = true;
        this.columnAccountName.VisibleIndex = 1;
        this.columnAccountName.Width = 167;
        // 
        // columnNote
        // 
        this.columnNote.Caption = "Note";
        this.columnNote.FieldName = "Column15";
        this.columnNote.Name = "gridColumn2";
        this.columnNote.OptionsColumn.AllowEdit = false;
        this.columnNote.OptionsColumn.ReadOnly = true;
        this.columnNote.OptionsFilter.AllowAutoFilter = false;
        this.columnNote.OptionsFilter.AllowFilter = false;
        this.columnNote.Visible = true;
        this.columnNote.VisibleIndex = 2;
        // 
        // columnPlace
        // 
        this.columnPlace.Caption = "Column07";
        this.columnPlace.FieldName = "Column07";
        this.columnPlace.Name = "wColumn05";
        this.columnPlace.OptionsColumn.AllowEdit = false;
        this.columnPlace.OptionsColumn.ReadOnly = true;
        this.columnPlace.OptionsFilter.AllowAutoFilter = false;
        this.columnPlace.OptionsFilter.AllowFilter = false;
        this.columnPlace.Visible = true;
        this.columnPlace.VisibleIndex = 3;
        this.columnPlace.Width = 145;
        // 
        // columnDebit
        // 
        this.columnDebit.Caption = "Column08";
        this.columnDebit.DisplayFormat.FormatString = "n0";
        this.columnDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnDebit.FieldName = "Column08";
        this.columnDebit.Name = "wColumn06";
        this.columnDebit.OptionsColumn.AllowEdit = false;
        this.columnDebit.OptionsColumn.ReadOnly = true;
        this.columnDebit.OptionsFilter.AllowAutoFilter = false;
        this.columnDebit.OptionsFilter.AllowFilter = false;
        this.columnDebit.Visible = true;
        this.columnDebit.VisibleIndex = 4;
        this.columnDebit.Width = 100;
        // 
        // columnCredit
        // 
        this.columnCredit.Caption = "Column12";
        this.columnCredit.DisplayFormat.FormatString = "n0";
        this.columnCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.columnCredit.FieldName = "Column12";
        this.columnCredit.Name = "wColumn07";
        this.columnCredit.OptionsColumn.AllowEdit = false;
        this.columnCredit.OptionsColumn.ReadOnly = true;
        this.columnCredit.OptionsFilter.AllowAutoFilter = false;
        this.columnCredit.OptionsFilter.AllowFilter = false;
        this.columnCredit.Visible = true;
        this.columnCredit.VisibleIndex = 5;
        this.columnCredit.Width = 100;
        // 
        // MainFormHost
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(746, 470);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.panelFilter);
        this.Controls.Add(this.panelOptions);
        this.Name = "frmCOF2100";
        this.Text = "FRMCOF2100 - Report Transaksi Per Akun";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Closed += new System.EventHandler(this.OnFormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.panelOptions)).EndInit();
        this.panelOptions.ResumeLayout(false);
        this.panelButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textTotalCredit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textTotalDebit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
        this.panelFilter.ResumeLayout(false);
        this.panelFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboSortBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAccountName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// ResetFilter has to run first, because the date editors start with a null EditValue and
    /// LoadData reads dateTo through Convert.ToDateTime.
    /// </summary>
    private void OnFormLoad(object pengirim, EventArgs arg)
    {
        ResetFilter();
        LoadData();
    }

    #region  " Bagian Program "
    public static MainFormHost GetInstance()
    {
        return instance;
    }

    private void ResetFilter()
    {
        // filter tanggal
        DateTime T1 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Both dates start on the first of the current month; on 15 March, T1 is 1 March and T2
        // becomes 1 April minus one day, which is 31 March.
        DateTime T2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        T2 = T2.AddMonths(1).AddDays(-1);
        dateFrom.EditValue = T1;
        dateTo.EditValue = T2;

        // filter sortir list
        comboSortBy.Properties.Items.Add("Tipe");                            // Tipe
        comboSortBy.Properties.Items.Add("Column10");                        // Sub Tipe
        comboSortBy.Properties.Items.Add("Column06");                        // Kategori Utama
        comboSortBy.Properties.Items.Add("Column08");                        // Kategori Sub
        comboSortBy.Properties.Items.Add("Column07");                        // Cost
        comboSortBy.EditValue = "Column10";

        // filter Like AC_AccountTitle
        textAccountName.EditValue = string.Empty;

        // Puts the cursor in the start-date editor after a reset.
        dateFrom.Focus();
    }

    // buat fungsi "wGetSortir" untuk memroses perintah Tambahan
    private string GetSortField(string pilihan)
    {
        string urut = string.Empty;
        switch (pilihan)
        {
            case "Tipe":                  //Tipe
                urut = "Column05";
                break;
            case "Column10":              // Sub Tipe
                urut = "Column10";
                break;
            case "Column06":              // Kategori Utama
                urut = "Column13";
                break;
            case "Column08":              // Kategori Sub
                urut = "Column09";
                break;
            case "Column07":              // Cost
                urut = "Column07";
                break;
            default:              // default
                urut = "Column10";
                break;
        }
        return urut;
    }

    public void LoadData()
    {
        // sql utama
        string SQL_Utama;
        System.Data.DataTable Rs = null;

        // proteksi agar tidak terjadi error
        bool ok = false;
        // The running sums begin at zero, so an empty result shows 0 in both total boxes.
        double Subs_debet = 0;
        double Subs_kredit = 0;
        // truncate variable
        SQL_Utama = string.Empty;

        // sql sentence
        SQL_Utama += "SELECT Account, Column05, Column10, Column13, Column09, ";
        SQL_Utama += "Column15, Column07, Column08, Column12 ";
        // The six ? placeholders match the six AddParameter calls below in order: start date, end
        // date, then the same name pattern once for each of the four LIKE columns.
        SQL_Utama += "FROM Akun_Transaksi WHERE Column03 BETWEEN ? AND ? AND (Column09 LIKE ? OR Column08 LIKE ? OR Column07 LIKE ? OR Column12 LIKE ?)";

        // addtime
        DateTime Tgl_Akhir;
        Tgl_Akhir = Convert.ToDateTime(dateTo.EditValue);
        // Adding 1439 minutes (23 h 59 m) takes in entries made during the last day; an end date
        // of 31 March 00:00 becomes 31 March 23:59.
        Tgl_Akhir = Tgl_Akhir.AddMinutes(1439);
        // filtering
        queryBuilder.SetCommandText(SQL_Utama);                                                          // sql sentence utama
        queryBuilder.AddParameter("Column03", dateFrom.EditValue);                                       // tanggal pertama 
        queryBuilder.AddParameter("Column04", Tgl_Akhir);                                                // tanggal ke dua
        // The filter text is wrapped in % on both sides, so "kas" matches any value containing it,
        // and empty text gives "%%", which matches any value.
        queryBuilder.AddParameter("Column09", "%" + textAccountName.EditValue + "%");      // filter nama
        queryBuilder.AddParameter("Column08", "%" + textAccountName.EditValue + "%");      // filter nama
        queryBuilder.AddParameter("Column07", "%" + textAccountName.EditValue + "%");      // filter nama
        queryBuilder.AddParameter("Column12", "%" + textAccountName.EditValue + "%");      // filter nama

        try
        {
            // Any exception leaves ok false, and the method returns with the grid and totals
            // showing the previous result.
            Rs = queryBuilder.FillTable(taskCode);
            ok = true;
        }
        catch (Exception)
        {
            ok = false;
        }

        if (ok == false)
            return;

        gridControl.DataSource = Rs;

        // sum value
        foreach (System.Data.DataRow dr in Rs.Rows)
        {

            Subs_debet += helpers.ToDoubleOrZero(dr["Column08"]);
            Subs_kredit += helpers.ToDoubleOrZero(dr["Column12"]);
        }

        textTotalDebit.EditValue = Subs_debet;
        textTotalCredit.EditValue = Subs_kredit;

        Rs = null;
        // Runs after binding so that both group levels open with the new rows visible.
        gridView.ExpandAllGroups();
    }
    #endregion

    private void OnDateFromChanged(object pengirim, EventArgs arg)
    {
    }

    private void OnRefreshClick(object pengirim, EventArgs arg)
    {
        LoadData();
    }

    private void OnExitClick(object pengirim, EventArgs arg)
    {
        Close();
    }

    private void OnResetClick(object pengirim, EventArgs arg)
    {
        ResetFilter();
        LoadData();
    }

    private void OnAddClick(object pengirim, EventArgs arg)
    {
        // Adding needs the Tambah right for this task code; without it the handler stops.
        if (!authService.CheckRight(taskCode, AuthenticationService.AccessRight.Tambah, true))
            return;

        JournalEntryForm fm = new JournalEntryForm(appContext);

        // When FocusChildByName returns true, the new form is dropped without being shown;
        // otherwise it opens as a child of this form's MdiParent.
        if (helpers.FocusChildByName(fm, this))
        {
            fm = null;
            return;
        }
        fm.MdiParent = MdiParent;
        fm.Show();
    }

    private void OnDetailClick(object pengirim, EventArgs arg)
    {
        // fungsi edit
        if (!authService.CheckRight(taskCode, AuthenticationService.AccessRight.Edit, true))
            return;
        // memulai modul

        int baris = -1;
        string kode = string.Empty;

        try
        {
            // With no row selected, the index [0] throws, and a null cell throws on ToString; both
            // go to the message in the catch.
            baris = gridView.GetSelectedRows()[0];
            kode = gridView.GetRowCellValue(baris, "Column05").ToString();
        }
        catch(Exception) 
        {
            MessageBox.Show("Tidak Ada Data Yang Di Pilih", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The selected row's Column05 value is handed to the editor's constructor.
        JournalEntryForm fm = new JournalEntryForm(appContext, kode);

        if (helpers.FocusChildByName(fm, this))
        {
            fm = null;
            return;
        }
        fm.MdiParent = MdiParent;
        fm.Show();
    }

    private void OnFormClosed(object pengirim, EventArgs arg)
    {
        // Clearing the static field makes GetInstance return null once the form has closed.
        instance = null;
    }

    private void OnDeleteClick(object pengirim, EventArgs arg)
    {
        // fungsi hapus
        if (!authService.CheckRight(taskCode, AuthenticationService.AccessRight.Hapus, true))
            return;
        // memulai modul

        int baris = -1;
        string kode = string.Empty;

        try
        {
            baris = gridView.GetSelectedRows()[0];
            kode = gridView.GetRowCellValue(baris, "Column05").ToString();
        }
        catch (Exception)
        {
            MessageBox.Show("Tidak Ada Data Yang Di Pilih", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Catches a selected row whose Column05 holds an empty string, which the try block lets
        // through.
        if (kode.Equals(string.Empty))
        {
            MessageBox.Show("Tidak Ada Data Yang Di Pilih", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        DialogResult h;
        // The dialog offers only Yes and No, so anything other than No goes on to delete.
        h = MessageBox.Show(string.Format("Anda yOkin ingin menghapus kode jurnal \"{0}\"?", kode), AppMessages.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (h == DialogResult.No)
            return;

        // proses header
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Hapus, "ACCOUNTING_HEADER_TEMP");
        // Doubling single quotes keeps the code inside the quoted literal; ab'c becomes 'ab''c'.
        queryBuilder.AddWhereClause("Column05", "Column01 = '{0}'", kode.Replace("'", "''"), string.Empty);
        // proses eksekusi
        try
        {
            queryBuilder.ExecuteQuery();
            // The list reloads only after the delete succeeds.
            LoadData();
        }
        catch (DataAccessException er)
        {
            // Only DataAccessException is caught here; its message is shown together with the
            // code.
            MessageBox.Show(string.Format("Tidak dapat menghapus \"{0}\" karena masalah berikut: \n\n{1}", kode, er.Message), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void OnAccountNameKeyDown(object pengirim, KeyEventArgs arg)
    {
        // Pressing Enter in the name box reruns the query with the current filters.
        if (arg.KeyCode == Keys.Enter)
        {
            LoadData();
        }
    }

    private void OnHelpClick(object pengirim, EventArgs arg)
    {
        // Opens this form's topic in the help file found at AppMessages.BasePath.
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "frmCOF2100.htm");
    }

}
