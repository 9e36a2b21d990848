/*
 * Lets the user enter a new double-entry journal or edit a stored one. A header holds the
 * template, date, reference and journal type, and a grid of lines is bound to an in-memory
 * DataTable that shows running debit and credit totals. On load the form builds the table, fills
 * the account and template lookups and resets the header; in Edit mode it then loads the stored
 * lines for its reference. A row-state marker on each line is set by CellValueChanged and read by
 * SaveJournal to choose between insert and update, and stored lines no longer in the grid are
 * deleted. Several loaders replace queryBuilder with a new instance, and SaveJournal and
 * SaveTemplate reuse whichever instance was created last.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;

public sealed partial class JournalEntryForm : XtraForm {
    private PanelControl bottomPanel;
    private SimpleButton newButton;
    private SimpleButton saveButton;
    private System.Windows.Forms.Panel totalsPanel;
    private TextEdit creditTotalEdit;
    private SimpleButton closeButton;
    private TextEdit debitTotalEdit;
    private PanelControl headerPanel;
    private LabelControl templateLabel;
    private DevExpress.XtraGrid.GridControl journalGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView journalView;
    private DevExpress.XtraGrid.Columns.GridColumn idColumn;
    private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn accountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn accountNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn debitColumn;
    private DevExpress.XtraGrid.Columns.GridColumn creditColumn;
    private LabelControl dateLabel;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit accountRepositoryLookUp;
    private System.ComponentModel.Container components;

    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit debitRepositoryEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit creditRepositoryEdit;
    private LookUpEdit templateLookUp;
    private DateEdit transactionDateEdit;
    private DevExpress.XtraGrid.Columns.GridColumn referenceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn rowStateColumn;
    private LabelControl referenceLabel;
    private TextEdit referenceEdit;
    private SimpleButton lookupButton;
    private SimpleButton deleteRowButton;
    /// <summary>
    /// Conversion helpers used for every cell read, so a null or DBNull cell becomes an empty
    /// string, zero or null instead of throwing.
    /// </summary>
    private DataHelpers helpers = new DataHelpers();
    /// <summary>
    /// Shared query object that several methods replace with a new instance before use; SaveJournal
    /// and SaveTemplate build their inserts, updates and deletes on the instance left by the last
    /// loader.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private AppContext appContext;
    private PeriodProvider periodProvider;
    private KeySuffixGenerator keySuffixGenerator;
    private AmountCalculator amountCalculator;
    /// <summary>
    /// Reference of the journal being edited. It is empty in New mode and is reassigned after a
    /// successful edit save so that the reload picks up the saved reference.
    /// </summary>
    private string referenceNumber = string.Empty;
    /// <summary>
    /// Backing table for the grid. Each loader replaces it with a fresh table, so the lines a
    /// method sees are only those added since the last rebuild.
    /// </summary>
    private DataTable journalTable;
    private DevExpress.XtraGrid.Columns.GridColumn sideColumn;
    /// <summary>
    /// Carries the side value from the side cell to the debit and credit cells drawn after it in
    /// the same row; see JournalView_CustomDrawCell.
    /// </summary>
    private string currentSide = string.Empty;
    private LabelControl journalTypeLabel;
    private ComboBoxEdit journalTypeCombo;
    private SimpleButton refreshAccountsButton;
    private SimpleButton helpButton;
    /// <summary>
    /// Decides whether Load fills the form from storage and whether SaveJournal inserts a new
    /// journal or reconciles the stored lines of an existing one.
    /// </summary>
    private FormMode mode;
    /// <summary>
    /// New-journal mode: the reference starts empty and the template picker stays enabled.
    /// </summary>
    public JournalEntryForm(AppContext context) {
        InitializeComponent();
        appContext = context;
        queryBuilder = new OleDbQueryBuilder(context);
        amountCalculator = new AmountCalculator(context);
        keySuffixGenerator = new KeySuffixGenerator(context, ResourceStrings.blt(1964391779));
        periodProvider = new PeriodProvider(context);
        mode = FormMode.New;
        referenceNumber = string.Empty;
    }

    /// <summary>
    /// Edit mode for an existing journal; the reference given here is loaded in Load through
    /// ApplyMode.
    /// </summary>
    public JournalEntryForm(AppContext context, string referenceNumber) {
        InitializeComponent();
        appContext = context;
        queryBuilder = new OleDbQueryBuilder(context);
        amountCalculator = new AmountCalculator(context);
        keySuffixGenerator = new KeySuffixGenerator(context, ResourceStrings.blt(1964391779));
        periodProvider = new PeriodProvider(context);
        mode = FormMode.Edit;
        this.referenceNumber = referenceNumber;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires the event handlers. The grid column FieldNames must
    /// match the column names that CreateJournalTable adds, or the cells show nothing.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalEntryForm));
        bottomPanel = new PanelControl();
        helpButton = new SimpleButton();
        refreshAccountsButton = new SimpleButton();
        deleteRowButton = new SimpleButton();
        newButton = new SimpleButton();
        saveButton = new SimpleButton();
        totalsPanel = new System.Windows.Forms.Panel();
        creditTotalEdit = new TextEdit();
        closeButton = new SimpleButton();
        debitTotalEdit = new TextEdit();
        headerPanel = new PanelControl();
        journalTypeCombo = new ComboBoxEdit();
        journalTypeLabel = new LabelControl();
        referenceEdit = new TextEdit();
        referenceLabel = new LabelControl();
        lookupButton = new SimpleButton();
        transactionDateEdit = new DateEdit();
        templateLookUp = new LookUpEdit();
        dateLabel = new LabelControl();
        templateLabel = new LabelControl();
        journalGrid = new DevExpress.XtraGrid.GridControl();
        journalView = new DevExpress.XtraGrid.Views.Grid.GridView();
        idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        rowStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        referenceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        accountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        accountRepositoryLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        accountNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        sideColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        debitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        debitRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        creditColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        creditRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        ((System.ComponentModel.ISupportInitialize)(bottomPanel)).BeginInit();
        bottomPanel.SuspendLayout();
        totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(creditTotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(debitTotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(headerPanel)).BeginInit();
        headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(journalTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(referenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(transactionDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(transactionDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(templateLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(journalGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(journalView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(accountRepositoryLookUp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(debitRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(creditRepositoryEdit)).BeginInit();
        SuspendLayout();
        // 
        // bottomPanel
        //
        bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        bottomPanel.Controls.Add(this.helpButton);
        bottomPanel.Controls.Add(this.refreshAccountsButton);
        bottomPanel.Controls.Add(this.deleteRowButton);
        bottomPanel.Controls.Add(this.newButton);
        bottomPanel.Controls.Add(this.saveButton);
        bottomPanel.Controls.Add(this.totalsPanel);
        bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 380);
        bottomPanel.Name = ResourceStrings.blt(1964391786);
        bottomPanel.Size = new System.Drawing.Size(724, 66);
        bottomPanel.TabIndex = 3;
        // 
        // helpButton
        //
        helpButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964390922))));
        helpButton.Location = new System.Drawing.Point(294, 36);
        helpButton.Name = ResourceStrings.blt(1964390883);
        helpButton.Size = new System.Drawing.Size(90, 25);
        helpButton.TabIndex = 8;
        helpButton.Text = ResourceStrings.blt(1964390898);
        helpButton.Click += new System.EventHandler(HelpButton_Click);
        // 
        // refreshAccountsButton
        //
        refreshAccountsButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391750))));
        refreshAccountsButton.Location = new System.Drawing.Point(8, 3);
        refreshAccountsButton.Name = ResourceStrings.blt(1964391775);
        refreshAccountsButton.Size = new System.Drawing.Size(148, 23);
        refreshAccountsButton.TabIndex = 7;
        refreshAccountsButton.Text = ResourceStrings.blt(1964391726);
        refreshAccountsButton.Click += new System.EventHandler(RefreshAccountsButton_Click);
        // 
        // deleteRowButton
        //
        deleteRowButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391693))));
        deleteRowButton.Location = new System.Drawing.Point(198, 36);
        deleteRowButton.Name = ResourceStrings.blt(1964391654);
        deleteRowButton.Size = new System.Drawing.Size(90, 25);
        deleteRowButton.TabIndex = 6;
        deleteRowButton.Text = ResourceStrings.blt(1964391677);
        deleteRowButton.Click += new System.EventHandler(DeleteRowButton_Click);
        // 
        // newButton
        //
        newButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391630))));
        newButton.Location = new System.Drawing.Point(102, 36);
        newButton.Name = ResourceStrings.blt(1964391642);
        newButton.Size = new System.Drawing.Size(90, 25);
        newButton.TabIndex = 5;
        newButton.Text = ResourceStrings.blt(1964385748);
        newButton.Click += new System.EventHandler(NewButton_Click);
        // 
        // saveButton
        //
        saveButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391592))));
        saveButton.Location = new System.Drawing.Point(6, 36);
        saveButton.Name = ResourceStrings.blt(1964391558);
        saveButton.Size = new System.Drawing.Size(90, 25);
        saveButton.TabIndex = 4;
        saveButton.Text = ResourceStrings.blt(1964391574);
        saveButton.Click += new System.EventHandler(SaveButton_Click);
        // 
        // totalsPanel
        //
        totalsPanel.Controls.Add(this.creditTotalEdit);
        totalsPanel.Controls.Add(this.closeButton);
        totalsPanel.Controls.Add(this.debitTotalEdit);
        totalsPanel.Dock = System.Windows.Forms.DockStyle.Right;
        totalsPanel.Location = new System.Drawing.Point(496, 0);
        totalsPanel.Name = ResourceStrings.blt(1964391525);
        totalsPanel.Size = new System.Drawing.Size(228, 66);
        totalsPanel.TabIndex = 0;
        // 
        // creditTotalEdit
        //
        creditTotalEdit.EditValue = 0;
        creditTotalEdit.Enabled = false;
        creditTotalEdit.Location = new System.Drawing.Point(120, 6);
        creditTotalEdit.Name = ResourceStrings.blt(1964391528);
        creditTotalEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        creditTotalEdit.Properties.Appearance.Options.UseForeColor = true;
        creditTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        creditTotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        creditTotalEdit.Properties.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        creditTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        creditTotalEdit.Properties.ReadOnly = true;
        creditTotalEdit.Size = new System.Drawing.Size(101, 20);
        creditTotalEdit.TabIndex = 16;
        creditTotalEdit.TabStop = false;
        // 
        // closeButton
        //
        closeButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391547))));
        closeButton.Location = new System.Drawing.Point(132, 36);
        closeButton.Name = ResourceStrings.blt(1964391505);
        closeButton.Size = new System.Drawing.Size(90, 25);
        closeButton.TabIndex = 4;
        closeButton.Text = ResourceStrings.blt(1964391457);
        closeButton.Click += new System.EventHandler(CloseButton_Click);
        // 
        // debitTotalEdit
        //
        debitTotalEdit.EditValue = 0;
        debitTotalEdit.Enabled = false;
        debitTotalEdit.Location = new System.Drawing.Point(12, 6);
        debitTotalEdit.Name = ResourceStrings.blt(1964391477);
        debitTotalEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        debitTotalEdit.Properties.Appearance.Options.UseForeColor = true;
        debitTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        debitTotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        debitTotalEdit.Properties.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        debitTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        debitTotalEdit.Properties.ReadOnly = true;
        debitTotalEdit.Size = new System.Drawing.Size(101, 20);
        debitTotalEdit.TabIndex = 15;
        debitTotalEdit.TabStop = false;
        // 
        // headerPanel
        //
        headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        headerPanel.Controls.Add(this.journalTypeCombo);
        headerPanel.Controls.Add(this.journalTypeLabel);
        headerPanel.Controls.Add(this.referenceEdit);
        headerPanel.Controls.Add(this.referenceLabel);
        headerPanel.Controls.Add(this.lookupButton);
        headerPanel.Controls.Add(this.transactionDateEdit);
        headerPanel.Controls.Add(this.templateLookUp);
        headerPanel.Controls.Add(this.dateLabel);
        headerPanel.Controls.Add(this.templateLabel);
        headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        headerPanel.Location = new System.Drawing.Point(0, 0);
        headerPanel.Name = ResourceStrings.blt(1964391429);
        headerPanel.Size = new System.Drawing.Size(724, 96);
        headerPanel.TabIndex = 4;
        // 
        // journalTypeCombo
        //
        journalTypeCombo.Location = new System.Drawing.Point(348, 66);
        journalTypeCombo.Name = ResourceStrings.blt(1964391441);
        journalTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        journalTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        journalTypeCombo.Size = new System.Drawing.Size(114, 20);
        journalTypeCombo.TabIndex = 5;
        // 
        // journalTypeLabel
        //
        journalTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        journalTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        journalTypeLabel.Location = new System.Drawing.Point(246, 69);
        journalTypeLabel.Name = ResourceStrings.blt(1964391135);
        journalTypeLabel.Size = new System.Drawing.Size(96, 13);
        journalTypeLabel.TabIndex = 21;
        journalTypeLabel.Text = ResourceStrings.blt(1964389351);
        // 
        // referenceEdit
        //
        referenceEdit.Location = new System.Drawing.Point(114, 66);
        referenceEdit.Name = ResourceStrings.blt(1964389365);
        referenceEdit.Size = new System.Drawing.Size(120, 20);
        referenceEdit.TabIndex = 4;
        // 
        // referenceLabel
        //
        referenceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        referenceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        referenceLabel.Location = new System.Drawing.Point(12, 69);
        referenceLabel.Name = ResourceStrings.blt(1964390945);
        referenceLabel.Size = new System.Drawing.Size(79, 13);
        referenceLabel.TabIndex = 20;
        referenceLabel.Text = ResourceStrings.blt(1964389318);
        // 
        // lookupButton
        //
        lookupButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964389341))));
        lookupButton.Location = new System.Drawing.Point(588, 16);
        lookupButton.Name = ResourceStrings.blt(1964389297);
        lookupButton.Size = new System.Drawing.Size(124, 24);
        lookupButton.TabIndex = 2;
        lookupButton.Text = ResourceStrings.blt(1964389263);
        lookupButton.Click += new System.EventHandler(LookupButton_Click);
        // 
        // transactionDateEdit
        //
        transactionDateEdit.EditValue = null;
        transactionDateEdit.Location = new System.Drawing.Point(114, 42);
        transactionDateEdit.Name = ResourceStrings.blt(1964389223);
        transactionDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        transactionDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        transactionDateEdit.Size = new System.Drawing.Size(120, 20);
        transactionDateEdit.TabIndex = 3;
        // 
        // templateLookUp
        //
        templateLookUp.Location = new System.Drawing.Point(114, 18);
        templateLookUp.Name = ResourceStrings.blt(1964389239);
        templateLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        templateLookUp.Properties.NullText = "";
        templateLookUp.Size = new System.Drawing.Size(468, 20);
        templateLookUp.TabIndex = 0;
        templateLookUp.EditValueChanged += new System.EventHandler(TemplateLookUp_EditValueChanged);
        templateLookUp.Enter += new System.EventHandler(TemplateLookUp_Enter);
        // 
        // dateLabel
        //
        dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        dateLabel.Location = new System.Drawing.Point(12, 45);
        dateLabel.Name = ResourceStrings.blt(1964391090);
        dateLabel.Size = new System.Drawing.Size(79, 13);
        dateLabel.TabIndex = 13;
        dateLabel.Text = ResourceStrings.blt(1964389185);
        // 
        // templateLabel
        //
        templateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        templateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        templateLabel.Location = new System.Drawing.Point(12, 19);
        templateLabel.Name = ResourceStrings.blt(1964391352);
        templateLabel.Size = new System.Drawing.Size(79, 13);
        templateLabel.TabIndex = 9;
        templateLabel.Text = ResourceStrings.blt(1964389201);
        // 
        // journalGrid
        //
        journalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        journalGrid.Location = new System.Drawing.Point(0, 96);
        journalGrid.MainView = this.journalView;
        journalGrid.Name = ResourceStrings.blt(1964389161);
        journalGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.accountRepositoryLookUp,
        this.debitRepositoryEdit,
        this.creditRepositoryEdit});
        journalGrid.Size = new System.Drawing.Size(724, 284);
        journalGrid.TabIndex = 5;
        journalGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.journalView});
        //
        // journalView
        //
        journalView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.idColumn,
        this.rowStateColumn,
        this.referenceColumn,
        this.dateColumn,
        this.accountColumn,
        this.accountNameColumn,
        this.descriptionColumn,
        this.sideColumn,
        this.debitColumn,
        this.creditColumn});
        journalView.GridControl = this.journalGrid;
        journalView.Name = ResourceStrings.blt(1964389183);
        journalView.OptionsNavigation.AutoFocusNewRow = true;
        journalView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        journalView.OptionsView.ShowGroupPanel = false;
        journalView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.JournalView_CustomDrawCell);
        journalView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.JournalView_CellValueChanged);
        journalView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.JournalView_CellValueChanging);
        journalView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.JournalView_InvalidRowException);
        journalView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.JournalView_ValidateRow);
        journalView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.JournalView_RowUpdated);
        //
        // idColumn
        //
        idColumn.Caption = ResourceStrings.blt(1964389133);
        idColumn.FieldName = ResourceStrings.blt(1964389138);
        idColumn.Name = ResourceStrings.blt(1964389088);
        idColumn.OptionsColumn.AllowEdit = false;
        idColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        idColumn.OptionsColumn.ReadOnly = true;
        idColumn.OptionsFilter.AllowAutoFilter = false;
        idColumn.OptionsFilter.AllowFilter = false;
        idColumn.Width = 60;
        //
        // rowStateColumn
        //
        rowStateColumn.Caption = ResourceStrings.blt(1964389108);
        rowStateColumn.FieldName = ResourceStrings.blt(1964389108);
        rowStateColumn.Name = ResourceStrings.blt(1964389115);
        rowStateColumn.OptionsColumn.AllowEdit = false;
        rowStateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        rowStateColumn.OptionsColumn.ReadOnly = true;
        rowStateColumn.OptionsFilter.AllowAutoFilter = false;
        rowStateColumn.OptionsFilter.AllowFilter = false;
        rowStateColumn.Width = 61;
        //
        // referenceColumn
        //
        referenceColumn.Caption = ResourceStrings.blt(1964389067);
        referenceColumn.FieldName = ResourceStrings.blt(1964389067);
        referenceColumn.Name = ResourceStrings.blt(1964389029);
        referenceColumn.OptionsColumn.AllowEdit = false;
        referenceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        referenceColumn.OptionsColumn.ReadOnly = true;
        referenceColumn.OptionsFilter.AllowAutoFilter = false;
        referenceColumn.OptionsFilter.AllowFilter = false;
        referenceColumn.Width = 61;
        //
        // dateColumn
        //
        dateColumn.Caption = ResourceStrings.blt(1964389040);
        dateColumn.DisplayFormat.FormatString = ResourceStrings.blt(1964388998);
        dateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        dateColumn.FieldName = ResourceStrings.blt(1964389040);
        dateColumn.Name = ResourceStrings.blt(1964389006);
        dateColumn.OptionsColumn.AllowEdit = false;
        dateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        dateColumn.OptionsColumn.ReadOnly = true;
        dateColumn.OptionsFilter.AllowAutoFilter = false;
        dateColumn.OptionsFilter.AllowFilter = false;
        dateColumn.Width = 62;
        //
        // accountColumn
        //
        accountColumn.Caption = ResourceStrings.blt(1964389017);
        accountColumn.ColumnEdit = this.accountRepositoryLookUp;
        accountColumn.FieldName = ResourceStrings.blt(1964388962);
        accountColumn.Name = ResourceStrings.blt(1964388976);
        accountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        accountColumn.OptionsFilter.AllowAutoFilter = false;
        accountColumn.OptionsFilter.AllowFilter = false;
        accountColumn.Visible = true;
        accountColumn.VisibleIndex = 0;
        accountColumn.Width = 76;
        //
        // accountRepositoryLookUp
        //
        accountRepositoryLookUp.AutoHeight = false;
        accountRepositoryLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        accountRepositoryLookUp.Name = ResourceStrings.blt(1964388937);
        accountRepositoryLookUp.NullText = "";
        accountRepositoryLookUp.ValidateOnEnterKey = true;
        //
        // accountNameColumn
        //
        accountNameColumn.Caption = ResourceStrings.blt(1964388903);
        accountNameColumn.FieldName = ResourceStrings.blt(1964388919);
        accountNameColumn.Name = ResourceStrings.blt(1964388920);
        accountNameColumn.OptionsColumn.AllowEdit = false;
        accountNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        accountNameColumn.OptionsColumn.ReadOnly = true;
        accountNameColumn.OptionsFilter.AllowAutoFilter = false;
        accountNameColumn.OptionsFilter.AllowFilter = false;
        accountNameColumn.Visible = true;
        accountNameColumn.VisibleIndex = 1;
        accountNameColumn.Width = 169;
        //
        // descriptionColumn
        //
        descriptionColumn.Caption = ResourceStrings.blt(1964388881);
        descriptionColumn.FieldName = ResourceStrings.blt(1964388881);
        descriptionColumn.Name = ResourceStrings.blt(1964388832);
        descriptionColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        descriptionColumn.OptionsFilter.AllowAutoFilter = false;
        descriptionColumn.OptionsFilter.AllowFilter = false;
        descriptionColumn.Visible = true;
        descriptionColumn.VisibleIndex = 2;
        descriptionColumn.Width = 169;
        //
        // sideColumn
        //
        sideColumn.AppearanceCell.Options.UseTextOptions = true;
        sideColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        sideColumn.FieldName = ResourceStrings.blt(1964388860);
        sideColumn.Name = ResourceStrings.blt(1964388803);
        sideColumn.OptionsColumn.AllowEdit = false;
        sideColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        sideColumn.OptionsColumn.ReadOnly = true;
        sideColumn.OptionsFilter.AllowAutoFilter = false;
        sideColumn.OptionsFilter.AllowFilter = false;
        sideColumn.Visible = true;
        sideColumn.VisibleIndex = 3;
        sideColumn.Width = 30;
        //
        // debitColumn
        //
        debitColumn.Caption = ResourceStrings.blt(1964388822);
        debitColumn.ColumnEdit = this.debitRepositoryEdit;
        debitColumn.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        debitColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        debitColumn.FieldName = ResourceStrings.blt(1964388822);
        debitColumn.Name = ResourceStrings.blt(1964388826);
        debitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        debitColumn.OptionsFilter.AllowAutoFilter = false;
        debitColumn.OptionsFilter.AllowFilter = false;
        debitColumn.Visible = true;
        debitColumn.VisibleIndex = 4;
        debitColumn.Width = 128;
        //
        // debitRepositoryEdit
        //
        debitRepositoryEdit.Appearance.Options.UseTextOptions = true;
        debitRepositoryEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        debitRepositoryEdit.AutoHeight = false;
        debitRepositoryEdit.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        debitRepositoryEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        debitRepositoryEdit.Mask.EditMask = ResourceStrings.blt(1964386244);
        debitRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        debitRepositoryEdit.Name = ResourceStrings.blt(1964388779);
        //
        // creditColumn
        //
        creditColumn.Caption = ResourceStrings.blt(1964388740);
        creditColumn.ColumnEdit = this.creditRepositoryEdit;
        creditColumn.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        creditColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        creditColumn.FieldName = ResourceStrings.blt(1964388740);
        creditColumn.Name = ResourceStrings.blt(1964388747);
        creditColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        creditColumn.OptionsFilter.AllowAutoFilter = false;
        creditColumn.OptionsFilter.AllowFilter = false;
        creditColumn.Visible = true;
        creditColumn.VisibleIndex = 5;
        creditColumn.Width = 131;
        //
        // creditRepositoryEdit
        //
        creditRepositoryEdit.Appearance.Options.UseTextOptions = true;
        creditRepositoryEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        creditRepositoryEdit.AutoHeight = false;
        creditRepositoryEdit.DisplayFormat.FormatString = ResourceStrings.blt(1964386244);
        creditRepositoryEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        creditRepositoryEdit.Mask.EditMask = ResourceStrings.blt(1964386244);
        creditRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        creditRepositoryEdit.Name = ResourceStrings.blt(1964388763);
        // 
        // JournalEntryForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        base.ClientSize = new System.Drawing.Size(724, 446);
        base.Controls.Add(this.journalGrid);
        base.Controls.Add(this.headerPanel);
        base.Controls.Add(this.bottomPanel);
        base.Name = ResourceStrings.blt(1964388727);
        this.Text = ResourceStrings.blt(1964388672);
        base.Load += new System.EventHandler(this.JournalEntryForm_Load);
        ((System.ComponentModel.ISupportInitialize)(bottomPanel)).EndInit();
        bottomPanel.ResumeLayout(false);
        totalsPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(creditTotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(debitTotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(headerPanel)).EndInit();
        headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(journalTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(referenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(transactionDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(transactionDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(templateLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(journalGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(journalView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(accountRepositoryLookUp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(debitRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(creditRepositoryEdit)).EndInit();
        ResumeLayout(false);

    }

    /// <summary>
    /// Order matters here. The lookups must be filled before any lines display, and ApplyMode runs
    /// last so that LoadJournal overwrites the default date and journal type that ClearForm sets.
    /// </summary>
    private void JournalEntryForm_Load(object sender, System.EventArgs e) {
        CreateJournalTable();
        LoadAccounts();
        LoadTemplates();
        ClearForm();
        ApplyMode();
    }

    /// <summary>
    /// Rebuilds the grid's backing table from scratch, which drops all current lines. Only the date
    /// is typed as DateTime and only debit and credit as double; the other columns hold strings.
    /// The last column is the journal-type field that LoadJournal reads and save writes, and no
    /// grid column shows it.
    /// </summary>
    private void CreateJournalTable() {
        journalTable = null;
        journalTable = new DataTable(ResourceStrings.blt(1964388699));
        journalTable.Columns.Add(ResourceStrings.blt(1964389138));
        journalTable.Columns.Add(ResourceStrings.blt(1964389108));
        journalTable.Columns.Add(ResourceStrings.blt(1964389067));
        journalTable.Columns.Add(ResourceStrings.blt(1964389040), typeof(System.DateTime));
        journalTable.Columns.Add(ResourceStrings.blt(1964388962));
        journalTable.Columns.Add(ResourceStrings.blt(1964388919));
        journalTable.Columns.Add(ResourceStrings.blt(1964388881));
        journalTable.Columns.Add(ResourceStrings.blt(1964388822), typeof(double));
        journalTable.Columns.Add(ResourceStrings.blt(1964388740), typeof(double));
        journalTable.Columns.Add(ResourceStrings.blt(1964388860));
        journalTable.Columns.Add(ResourceStrings.blt(1964388654));
        journalGrid.DataSource = journalTable;
    }

    /// <summary>
    /// Maps the combo text to a stored code. Text that matches none of the three items falls back
    /// to the same code as the second item, which is also the combo's default.
    /// </summary>
    private string ToJournalTypeCode(string text) {
        string code = ResourceStrings.blt(1964386172);
        if (text == ResourceStrings.blt(1964388658)) {
            code = ResourceStrings.blt(1964386164);
        } else if (text == ResourceStrings.blt(1964388621)) {
            code = ResourceStrings.blt(1964386172);
        } else if (text == ResourceStrings.blt(1964388624)) {
            code = ResourceStrings.blt(1964386116);
        }

        return code;
    }

    /// <summary>
    /// The reverse of ToJournalTypeCode. An unknown code gives an empty string, so the combo shows
    /// blank instead of a default.
    /// </summary>
    private string ToJournalTypeText(string code) {
        string text = string.Empty;
        if (code == ResourceStrings.blt(1964386164)) {
            text = ResourceStrings.blt(1964388658);
        } else if (code == ResourceStrings.blt(1964386172)) {
            text = ResourceStrings.blt(1964388621);
        } else if (code == ResourceStrings.blt(1964386116)) {
            text = ResourceStrings.blt(1964388624);
        }

        return text;
    }

    /// <summary>
    /// Resets every input to a blank new entry: no lines, zero totals, the current date and time,
    /// and the second journal type selected. The combo items are cleared before they are added
    /// again, so repeated calls do not add duplicate entries.
    /// </summary>
    private void ClearForm() {
        CreateJournalTable();
        templateLookUp.EditValue = string.Empty;
        referenceEdit.EditValue = string.Empty;
        debitTotalEdit.EditValue = 0M;
        creditTotalEdit.EditValue = 0M;
        transactionDateEdit.EditValue = System.DateTime.Now;
        journalTypeCombo.Properties.Items.Clear();
        journalTypeCombo.Properties.Items.Add(ResourceStrings.blt(1964388658));
        journalTypeCombo.Properties.Items.Add(ResourceStrings.blt(1964388621));
        journalTypeCombo.Properties.Items.Add(ResourceStrings.blt(1964388624));
        journalTypeCombo.EditValue = ResourceStrings.blt(1964388621);
        DataHelpers.FormatDateEdit(transactionDateEdit);
    }

    /// <summary>
    /// In Edit mode the template picker and lookup button are disabled, so picking a template
    /// cannot replace the loaded lines with template rows.
    /// </summary>
    private void ApplyMode() {
        if (mode == FormMode.New) {
            templateLookUp.Enabled = true;
            lookupButton.Enabled = true;
        } else {
            templateLookUp.Enabled = false;
            lookupButton.Enabled = false;
            LoadJournal(referenceNumber);
        }
    }

    /// <summary>
    /// Fills the account drop-down used by the account column. A blank row is inserted at position
    /// 0 so that the list has an empty choice. The same key serves as both value and display
    /// member, so the cell stores the code it shows.
    /// </summary>
    private void LoadAccounts() {
        System.Data.DataTable accounts;
        string tableName = ResourceStrings.blt(1964388587);
        queryBuilder = new OleDbQueryBuilder(appContext);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964388548));
        accounts = queryBuilder.FillTable(tableName);
        DataRow emptyRow = accounts.NewRow();
        emptyRow[ResourceStrings.blt(1964389017)] = string.Empty;
        emptyRow[ResourceStrings.blt(1964388919)] = string.Empty;
        accounts.Rows.InsertAt(emptyRow, 0);
        accountRepositoryLookUp.Columns.Clear();
        // DataSource is cleared before DisplayMember and ValueMember change, and is set again only
        // after they point to the new columns.
        accountRepositoryLookUp.DataSource = null;
        accountRepositoryLookUp.DisplayMember = ResourceStrings.blt(1964389017);
        accountRepositoryLookUp.ValueMember = ResourceStrings.blt(1964389017);
        accountRepositoryLookUp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        accountRepositoryLookUp.DataSource = accounts;
        accountRepositoryLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceStrings.blt(1964389017), ResourceStrings.blt(1964389017), 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceStrings.blt(1964388919), ResourceStrings.blt(1964388919), 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        accounts = null;
    }

    /// <summary>
    /// Fills the template picker. The value member is the template id and the display member is its
    /// description. The id column is hidden (width 0, not visible), so the user sees only
    /// descriptions. A blank first row lets the picker show no template. TemplateLookUp_Enter calls
    /// this each time the picker gets focus.
    /// </summary>
    private void LoadTemplates() {
        System.Data.DataTable templates;
        string tableName = ResourceStrings.blt(1964388495);
        queryBuilder = new OleDbQueryBuilder(appContext);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964388504));
        templates = queryBuilder.FillTable(tableName);
        DataRow emptyRow = templates.NewRow();
        emptyRow[ResourceStrings.blt(1964389138)] = string.Empty;
        emptyRow[ResourceStrings.blt(1964388881)] = string.Empty;
        templates.Rows.InsertAt(emptyRow, 0);
        templateLookUp.Properties.Columns.Clear();
        templateLookUp.Properties.DataSource = null;
        templateLookUp.Properties.DisplayMember = ResourceStrings.blt(1964388881);
        templateLookUp.Properties.ValueMember = ResourceStrings.blt(1964389138);
        templateLookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        templateLookUp.Properties.DataSource = templates;
        templateLookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceStrings.blt(1964389138), ResourceStrings.blt(1964389138), 0, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceStrings.blt(1964388881), ResourceStrings.blt(1964388881), 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        templates = null;
    }

    /// <summary>
    /// Replaces the grid with the stored lines of a reference. Each copied line gets the loaded
    /// row-state marker, which CellValueChanged later turns into the modified marker and which
    /// SaveJournal treats as an update. When the query returns null, the method returns early and
    /// leaves the table empty and the header untouched.
    /// </summary>
    private void LoadJournal(string reference) {
        DataRow newRow;
        DataTable rows;
        object transactionDate;
        string journalType;
        string tableName = ResourceStrings.blt(1964388438);
        journalType = string.Empty;
        transactionDate = null;
        CreateJournalTable();
        queryBuilder = new OleDbQueryBuilder(appContext);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964388390));
        queryBuilder.AddParameter(ResourceStrings.blt(1964390240), reference);
        rows = queryBuilder.FillTable(tableName);
        if (rows == null) {
            return;
        }

        // The header date and journal type are taken from each row in turn, so the last row read
        // decides them. With zero rows the date stays null and the type maps to an empty combo
        // text.
        foreach (DataRow row in rows.Rows) {
            transactionDate = helpers.ToDateOrNull(row[ResourceStrings.blt(1964389040)]);
            journalType = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388654)]);
            newRow = journalTable.NewRow();
            newRow[ResourceStrings.blt(1964389138)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964389138)]);
            newRow[ResourceStrings.blt(1964389108)] = ResourceStrings.blt(1964390269);
            newRow[ResourceStrings.blt(1964389067)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964389067)]);
            newRow[ResourceStrings.blt(1964389040)] = transactionDate;
            newRow[ResourceStrings.blt(1964388962)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]);
            newRow[ResourceStrings.blt(1964388919)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388919)]);
            newRow[ResourceStrings.blt(1964388881)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388881)]);
            newRow[ResourceStrings.blt(1964388822)] = helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388822)]);
            newRow[ResourceStrings.blt(1964388740)] = helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388740)]);
            newRow[ResourceStrings.blt(1964388860)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]);
            journalTable.Rows.Add(newRow);
        }

        journalTypeCombo.EditValue = ToJournalTypeText(journalType);
        // The reference box is filled from the referenceNumber field, not from the parameter.
        referenceEdit.EditValue = referenceNumber;
        transactionDateEdit.EditValue = transactionDate;
        journalGrid.DataSource = journalTable;
        rows = null;
        UpdateTotals();
    }

    /// <summary>
    /// Replaces all current lines with one line per template row. Each line is marked new, so save
    /// inserts it. Its id, reference and date are empty, its amounts are zero, and its description
    /// is copied from the picker's displayed text. Account, name and side come from the template
    /// row.
    /// </summary>
    private void LoadTemplateRows(string templateId) {
        DataRow newRow;
        string tableName = ResourceStrings.blt(1964390209);
        CreateJournalTable();
        queryBuilder = new OleDbQueryBuilder(appContext);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964390226));
        queryBuilder.AddParameter(ResourceStrings.blt(1964389988), templateId);
        foreach (DataRow row in queryBuilder.FillTable(tableName).Rows) {
            newRow = journalTable.NewRow();
            newRow[ResourceStrings.blt(1964389138)] = string.Empty;
            newRow[ResourceStrings.blt(1964389108)] = ResourceStrings.blt(1964390005);
            newRow[ResourceStrings.blt(1964389067)] = string.Empty;
            newRow[ResourceStrings.blt(1964389040)] = System.DBNull.Value;
            newRow[ResourceStrings.blt(1964388962)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]);
            newRow[ResourceStrings.blt(1964388919)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388919)]);
            newRow[ResourceStrings.blt(1964388881)] = templateLookUp.Text;
            newRow[ResourceStrings.blt(1964388822)] = 0;
            newRow[ResourceStrings.blt(1964388740)] = 0;
            newRow[ResourceStrings.blt(1964388860)] = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]);
            journalTable.Rows.Add(newRow);
        }

        journalGrid.DataSource = journalTable;
    }

    private void UpdateTotals() {
        double debitTotal = 0D;
        double creditTotal = 0D;
        foreach (DataRow row in ((System.Data.DataTable)journalGrid.DataSource).Rows) {
            debitTotal = debitTotal + System.Math.Round(helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388822)]), 2);
            creditTotal = creditTotal + System.Math.Round(helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388740)]), 2);
        }

        debitTotalEdit.EditValue = debitTotal;
        creditTotalEdit.EditValue = creditTotal;
    }

    private void SaveJournal() {
        int result;
        int lineNumber;
        string errors = string.Empty;
        string reference;
        System.Data.DataTable table;
        System.DateTime dateValue;
        string tableName = ResourceStrings.blt(1964388438);
        string newId = string.Empty;
        reference = referenceEdit.Text.Trim();
        result = 0;
        double debitTotal = 0D;
        double creditTotal = 0D;
        lineNumber = 0;
        string rowState;
        System.DateTime transactionDate = System.DateTime.Now;
        // Totals are recomputed first so that the checks below see the grid as it is now and not
        // the last displayed totals.
        UpdateTotals();
        // If the totals cannot be converted, the failure is swallowed and both stay 0, so the
        // zero-total check below rejects the save.
        try {
            debitTotal = System.Convert.ToDouble(debitTotalEdit.EditValue);
            creditTotal = System.Convert.ToDouble(creditTotalEdit.EditValue);
            debitTotal = System.Math.Round(debitTotal, 2);
            creditTotal = System.Math.Round(creditTotal, 2);
        } catch (System.Exception ) {
        }

        // Unless SettingsStore.ViewState is 5, a count query runs first. Saving is refused once
        // the returned count is at or above SettingsStore.TimeoutSeconds. A null or empty result
        // leaves the count at 0.
        if (SettingsStore.ViewState != 5) {
            long recordCount = 0L;
            queryBuilder = new OleDbQueryBuilder(appContext);
            queryBuilder.SetCommandText(ResourceStrings.blt(1964390009));
            table = queryBuilder.FillTable(ResourceStrings.blt(1964389844));
            if (table != null && table.Rows.Count > 0) {
                recordCount = helpers.ToInt64OrZero(table.Rows[0][ResourceStrings.blt(1964389851)]);
            }

            if (recordCount >= SettingsStore.TimeoutSeconds) {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964389806), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
        }

        if (reference.Equals(string.Empty)) {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964389642), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            referenceEdit.Focus();
            return;
        }

        // Both totals are zero, so the journal has no amounts at all.
        if ((debitTotal + creditTotal) == 0D) {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964389617), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            journalGrid.Focus();
            return;
        }

        // Exact comparison after both totals are rounded to 2 decimals: 150.00 against 150.00
        // passes, and 150.00 against 149.99 is rejected.
        if (debitTotal != creditTotal) {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964389542), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            journalGrid.Focus();
            return;
        }

        table = (System.Data.DataTable)journalGrid.DataSource;
        if (table == null) {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964389520), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            journalGrid.Focus();
            return;
        }

        // The date is rebuilt from its parts down to seconds, which drops any fractional second.
        // For example, 09:15:42.600 is stored as 09:15:42.
        dateValue = transactionDateEdit.DateTime;
        int year = dateValue.Year;
        dateValue = transactionDateEdit.DateTime;
        int month = dateValue.Month;
        dateValue = transactionDateEdit.DateTime;
        int day = dateValue.Day;
        dateValue = transactionDateEdit.DateTime;
        int hour = dateValue.Hour;
        dateValue = transactionDateEdit.DateTime;
        int minute = dateValue.Minute;
        dateValue = transactionDateEdit.DateTime;
        transactionDate = new System.DateTime(year, month, day, hour, minute, dateValue.Second);
        if (mode == FormMode.New) {
            // A return of 1 means the reference already exists in the journal table, and the new
            // entry is refused.
            result = queryBuilder.RecordExistsWithParameter(ResourceStrings.blt(1964388438), ResourceStrings.blt(1964389067), reference);
            if (result == 1) {
                System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964389502), reference), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                referenceEdit.Focus();
                return;
            }

            // The choice stays 2 when a template was picked. Only when none was picked does the
            // dialog ask, and only a choice of 1 saves the lines as a new template after a
            // successful insert.
            int templateChoice = 2;
            string templateName = string.Empty;
            if (templateLookUp.EditValue.ToString().Trim().Equals(string.Empty)) {
                SelectionDialog dialog = new SelectionDialog();
                templateChoice = dialog.ShowAndGetChoice();
                templateName = dialog.GetTemplateName();
            }

            lineNumber = 1;
            // Inserts every grid line in display order with line numbers starting at 1. Each id is
            // today's date formatted and followed by the next suffix from keySuffixGenerator. The
            // journal type comes from the combo and is the same for every line.
            foreach (DataRow row in table.Rows) {
                dateValue = System.DateTime.Today;
                newId = dateValue.ToString(ResourceStrings.blt(1964389434)) + keySuffixGenerator.NextSuffix();
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, tableName);
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389138), newId);
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), lineNumber);
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389067), reference);
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389040), transactionDate);
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]));
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]));
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388654), ToJournalTypeCode(journalTypeCombo.Text));
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388822), helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388822)]));
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388740), helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388740)]));
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388881), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388881)]));
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
                // result is overwritten on each pass, so after the loop it holds the return value
                // of the last line's ExecuteQuery.
                result = -1;
                result = queryBuilder.ExecuteQuery();
                lineNumber++;
            }

            // On success the form is cleared for another entry and stays in New mode. The
            // template, if requested, is saved before ClearForm discards the lines it reads.
            if (result == 0) {
                if (templateChoice == 1) {
                    SaveTemplate(templateName);
                }

                System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964379116), referenceEdit.EditValue), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ClearForm();
                RefreshMainForm();
                return;
            }

            System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964379041), referenceEdit.EditValue, errors), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        } else {
            if (mode != FormMode.Edit) {
                return;
            }

            rowState = string.Empty;
            // Reads the stored lines for the reference as it is currently typed in the reference
            // box, which the reconciliation below compares with the grid.
            queryBuilder.SetCommandText(ResourceStrings.blt(1964378987) + tableName + ResourceStrings.blt(1964378950));
            queryBuilder.AddParameter(ResourceStrings.blt(1964390240), reference);
            System.Data.DataTable storedRows = queryBuilder.FillTable(tableName);
            if (storedRows != null) {
                // Each stored line whose id is not found in the grid's table was removed by the
                // user and is deleted. The first failed delete records its message and stops the
                // remaining deletes.
                foreach (DataRow storedRow in storedRows.Rows) {
                    string storedId = helpers.ToStringOrEmpty(storedRow[ResourceStrings.blt(1964389138)]);
                    if (helpers.FindRowIndex(table, ResourceStrings.blt(1964389138), storedId) == -1) {
                        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Delete, tableName);
                        queryBuilder.AddWhereClause(ResourceStrings.blt(1964389138), ResourceStrings.blt(1964378921), storedId, string.Empty);
                        try {
                            result = -1;
                            result = queryBuilder.ExecuteQuery();
                        } catch (DataAccessException ex) {
                            errors = errors + ex.Message + ResourceStrings.blt(1964390812);
                            break;
                        }
                    }
                }
            }

            lineNumber = 1;
            // Lines marked loaded or modified are updated in place by their id. Lines marked new
            // are inserted with a freshly built id. Lines with any other state, such as an empty
            // one, are skipped. The line number advances only after a successful statement, so the
            // numbers of the saved lines stay consecutive.
            foreach (DataRow row in table.Rows) {
                rowState = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964389108)]);
                if (rowState.Equals(ResourceStrings.blt(1964390269)) || rowState.Equals(ResourceStrings.blt(1964378929))) {
                    newId = helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964389138)]);
                    queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, tableName);
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964389067), reference);
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964389387), lineNumber);
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964389040), transactionDate);
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388962), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]));
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388654), ToJournalTypeCode(journalTypeCombo.Text));
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388860), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]));
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388822), helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388822)]));
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388740), helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388740)]));
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388881), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388881)]));
                    queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964378884), AuthenticationService.ProductVersion2);
                    queryBuilder.AddWhereClause(ResourceStrings.blt(1964389138), ResourceStrings.blt(1964378921), newId, string.Empty);
                    try {
                        result = -1;
                        result = queryBuilder.ExecuteQuery();
                        lineNumber++;
                    } catch (DataAccessException ex) {
                        errors = errors + ex.Message + ResourceStrings.blt(1964390812);
                    }
                } else if (rowState.Equals(ResourceStrings.blt(1964390005))) {
                    dateValue = System.DateTime.Today;
                    newId = dateValue.ToString(ResourceStrings.blt(1964389434)) + keySuffixGenerator.NextSuffix();
                    queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, tableName);
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389138), newId);
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), lineNumber);
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389067), reference);
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389040), transactionDate);
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]));
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388654), ToJournalTypeCode(journalTypeCombo.Text));
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388860)]));
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388822), helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388822)]));
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388740), helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388740)]));
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388881), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388881)]));
                    queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
                    try {
                        result = -1;
                        result = queryBuilder.ExecuteQuery();
                        lineNumber++;
                    } catch (DataAccessException ex) {
                        errors = errors + ex.Message + ResourceStrings.blt(1964390812);
                    }
                }
            }

            // Success needs both a zero return from the last statement and no collected error.
            // Afterwards the journal is reloaded from storage, so every row state returns to the
            // loaded marker.
            if (result == 0 && errors.Equals(string.Empty)) {
                System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964379116), referenceEdit.EditValue), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                referenceNumber = reference;
                ClearForm();
                LoadJournal(referenceNumber);
                RefreshMainForm();
                return;
            }

            System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964379041), referenceEdit.EditValue, errors), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Asks the main form host, if one exists, to reload its data so it shows the saved journal.
    /// </summary>
    private void RefreshMainForm() {
        if (MainFormHost.GetInstance() != null) {
            MainFormHost.GetInstance().LoadData();
        }
    }

    /// <summary>
    /// Saves the grid lines as a reusable template. The header row gets an id from
    /// periodProvider.GetNextNumber, and each line stores only the account and a side marker, not
    /// the amounts. Errors from the header and from each line are collected and shown together in
    /// one message at the end.
    /// </summary>
    private void SaveTemplate(string description) {
        string errors;
        int lineNumber;
        string templateTable = ResourceStrings.blt(1964388495);
        double credit;
        string templateId;
        string templateLinesTable = ResourceStrings.blt(1964390209);
        errors = string.Empty;
        lineNumber = 0;
        credit = 0D;
        System.Data.DataTable rows = (System.Data.DataTable)journalGrid.DataSource;
        templateId = periodProvider.GetNextNumber(ResourceStrings.blt(1964389138), templateTable);
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, templateTable);
        queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389138), templateId);
        queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388881), description);
        try {
            queryBuilder.ExecuteQuery();
        } catch (DataAccessException ex) {
            errors = errors + ex.Message + ResourceStrings.blt(1964390812);
        }

        lineNumber = 1;
        foreach (DataRow row in rows.Rows) {
            queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, templateLinesTable);
            queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389138), templateId);
            queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), lineNumber);
            queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), helpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]));
            double debit = helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388822)]);
            credit = helpers.ToDoubleOrZero(row[ResourceStrings.blt(1964388740)]);
            // The side is chosen by comparing amounts. Debit 200 against credit 0 gives the first
            // marker, and equal amounts such as 0 and 0 give the second.
            // JournalView_CustomDrawCell checks these same two markers to decide which amount cell
            // it shades.
            if (debit > credit) {
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964384308));
            } else {
                queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964386284));
            }

            try {
                queryBuilder.ExecuteQuery();
                lineNumber++;
            } catch (DataAccessException ex) {
                errors = errors + ex.Message + ResourceStrings.blt(1964390812);
            }
        }
        if (!errors.Equals(string.Empty)) {
            System.Windows.Forms.MessageBox.Show(errors, AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Keeps the account name and the row state in step with edits. A changed account looks up its
    /// name through amountCalculator.GetValue; a null account clears the name.
    /// </summary>
    private void JournalView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
        object value = e.Value;
        string rowState;
        if (e.Column.FieldName.Equals(ResourceStrings.blt(1964388962))) {
            string accountName = value == null ? string.Empty : amountCalculator.GetValue(value.ToString());
            journalView.SetRowCellValue(e.RowHandle, ResourceStrings.blt(1964388919), accountName);
        }

        // A row just added through the new-item row has a DBNull state, whose ToString is empty.
        // That row is marked new and its amounts are set to 0. A loaded row is marked modified on
        // its first edit, and rows already marked new or modified keep their marker.
        rowState = journalView.GetRowCellValue(e.RowHandle, ResourceStrings.blt(1964389108)).ToString();
        // Changes to the state column itself are excluded, so the state values written below are
        // not processed again as an edit.
        if (!e.Column.FieldName.Equals(ResourceStrings.blt(1964389108))) {
            if (rowState.Equals(string.Empty)) {
                journalView.SetRowCellValue(e.RowHandle, ResourceStrings.blt(1964389108), ResourceStrings.blt(1964390005));
                journalView.SetRowCellValue(e.RowHandle, ResourceStrings.blt(1964388822), 0);
                journalView.SetRowCellValue(e.RowHandle, ResourceStrings.blt(1964388740), 0);
            } else if (rowState.Equals(ResourceStrings.blt(1964390269))) {
                journalView.SetRowCellValue(e.RowHandle, ResourceStrings.blt(1964389108), ResourceStrings.blt(1964378929));
            }
        }

        UpdateTotals();
    }

    private void JournalView_CellValueChanging(object sender, CellValueChangedEventArgs e) {
    }

    /// <summary>
    /// Rejects a row whose account is blank or whitespace by flagging the account column and
    /// showing a message. If reading the account throws, the method returns and leaves the row
    /// valid.
    /// </summary>
    private void JournalView_ValidateRow(object sender, ValidateRowEventArgs e) {
        string account = string.Empty;
        GridView view = journalView;
        GridColumn column = view.Columns[ResourceStrings.blt(1964388962)];
        try {
            account = view.GetRowCellValue(e.RowHandle, ResourceStrings.blt(1964388962)).ToString();
        } catch (System.Exception) {
            return;
        }

        if (account.Trim().Equals(string.Empty)) {
            e.Valid = false;
            view.SetColumnError(column, ResourceStrings.blt(1964378890));
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964378878), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
    }

    /// <summary>
    /// Turns off the grid's own handling of invalid rows, so the message box from ValidateRow is
    /// the only notice the user gets.
    /// </summary>
    private void JournalView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// Picking a template replaces every current line with that template's lines. The blank first
    /// entry passes an empty id.
    /// </summary>
    private void TemplateLookUp_EditValueChanged(object sender, System.EventArgs e) {
        LoadTemplateRows(templateLookUp.EditValue.ToString());
    }

    private void SaveButton_Click(object sender, System.EventArgs e) {
        SaveJournal();
    }

    private void CloseButton_Click(object sender, System.EventArgs e) {
        Close();
    }

    private void JournalView_RowUpdated(object sender, RowObjectEventArgs e) {
        UpdateTotals();
    }

    /// <summary>
    /// Works on the first selected row. With no selection, the index access throws and a message is
    /// shown instead. The row is removed only from the table; in Edit mode its stored copy is
    /// deleted on the next save because its id is no longer in the grid.
    /// </summary>
    private void DeleteRowButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string account = string.Empty;
        try {
            rowHandle = journalView.GetSelectedRows()[0];
            journalView.GetRowCellValue(rowHandle, ResourceStrings.blt(1964389138)).ToString();
            account = journalView.GetRowCellValue(rowHandle, ResourceStrings.blt(1964388962)).ToString();
        } catch (System.Exception) {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964378771), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }

        if (System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964378750), account), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
            journalView.DeleteRow(rowHandle);
            UpdateTotals();
        }
    }

    /// <summary>
    /// In New mode this clears the form. In Edit mode it also reloads the stored journal, which
    /// discards any unsaved changes.
    /// </summary>
    private void NewButton_Click(object sender, System.EventArgs e) {
        if (mode == FormMode.New) {
            ClearForm();
        } else {
            ClearForm();
            LoadJournal(referenceNumber);
        }
    }

    /// <summary>
    /// Opens a MainForm4 dialog modally; nothing from it is read back into this form.
    /// </summary>
    private void LookupButton_Click(object sender, System.EventArgs e) {
        MainForm4 dialog = new MainForm4(appContext);
        dialog.ShowDialog();
    }

    /// <summary>
    /// Relies on the side cell being drawn before the debit and credit cells of the same row, which
    /// the visible column order gives (side, then debit, then credit). The first side marker shades
    /// the debit cell and the second shades the credit cell. The marker is cleared after use so it
    /// does not carry over to the next row.
    /// </summary>
    private void JournalView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
        if (e.Column.FieldName.Equals(ResourceStrings.blt(1964388860))) {
            if (e.CellValue != null) {
                currentSide = e.CellValue.ToString();
            }
        }

        if (e.Column.FieldName.Equals(ResourceStrings.blt(1964388822))) {
            if (currentSide.Equals(ResourceStrings.blt(1964384308))) {
                e.Appearance.BackColor = System.Drawing.Color.Silver;
                currentSide = string.Empty;
            }
        }

        if (e.Column.FieldName.Equals(ResourceStrings.blt(1964388740))) {
            if (currentSide.Equals(ResourceStrings.blt(1964386284))) {
                e.Appearance.BackColor = System.Drawing.Color.Silver;
                currentSide = string.Empty;
            }
        }
    }

    /// <summary>
    /// The template list is reloaded each time the picker gets focus, so templates saved from this
    /// form appear without reopening it.
    /// </summary>
    private void TemplateLookUp_Enter(object sender, System.EventArgs e) {
        LoadTemplates();
    }

    /// <summary>
    /// Reloads the account list on demand, for example to pick up accounts added elsewhere while
    /// the form is open.
    /// </summary>
    private void RefreshAccountsButton_Click(object sender, System.EventArgs e) {
        LoadAccounts();
    }

    /// <summary>
    /// Opens a fixed topic in the help file at AppMessages.BasePath.
    /// </summary>
    private void HelpButton_Click(object sender, System.EventArgs e) {
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic, ResourceStrings.blt(1964378659));
    }
}
