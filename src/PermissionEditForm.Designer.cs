using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

public sealed partial class PermissionEditForm
{
    private SimpleButton batalbutton;
    private SimpleButton tutupbutton;
    private System.ComponentModel.Container components = null;

    private SimpleButton simpanbutton;
    private DevExpress.XtraEditors.TextEdit NamaText;
    private LabelControl PasswordLabelControl;
    private LabelControl NamaLabelControl;
    private LabelControl KonfirmPasswordLabelControl;
    private LabelControl NamaLengkapLabelControl;
    private GridControl AksesGridControl;
    private GridView AksesGridView;
    private RepositoryItemLookUpEdit AksesLookUpEdit;
    private RepositoryItemTextEdit AksesNumberEdit;
    private RepositoryItemTextEdit AksesNumberEdit2;
    private GridColumn LihatColumn;
    private RepositoryItemCheckEdit CheckView;
    private GridColumn TambahColumn;
    private RepositoryItemCheckEdit CheckAdd;
    private GridColumn UbahColumn;
    private GridColumn HapusColumn;
    private RepositoryItemCheckEdit CheckEdit;
    private RepositoryItemCheckEdit CheckDelete;
    private GridColumn NamaColumn;
    private GridColumn KodeColumn;
    private GridColumn MenuKodeColumn;
    private GridColumn MenuNamaColumn;
    private GridColumn MenuAksesColumn;
    private RepositoryItemCheckEdit MenuCheckView;
    private RepositoryItemCheckEdit MenuCheckAdd;
    private RepositoryItemCheckEdit MenuCheckEdit;
    private RepositoryItemCheckEdit MenuCheckDelete;
    private RepositoryItemLookUpEdit MenuLookUpEdit;
    private RepositoryItemTextEdit MenuNumberEdit;
    private RepositoryItemTextEdit MenuNumberEdit2;
    private GridControl MenuGridControl;
    private GridView MenuGridView;
    private TextEdit NamaLengkapText;
    private LabelControl InfoLabelControl;
    private CustomTextEditControl PasswordText;
    private CustomTextEditControl KonfirmPasswordText;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionEditForm));
        this.batalbutton = new DevExpress.XtraEditors.SimpleButton();
        this.tutupbutton = new DevExpress.XtraEditors.SimpleButton();
        this.simpanbutton = new DevExpress.XtraEditors.SimpleButton();
        this.NamaText = new DevExpress.XtraEditors.TextEdit();
        this.PasswordLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.NamaLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.KonfirmPasswordLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.NamaLengkapText = new DevExpress.XtraEditors.TextEdit();
        this.NamaLengkapLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.AksesGridControl = new DevExpress.XtraGrid.GridControl();
        this.AksesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.KodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.NamaColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.LihatColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CheckView = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.TambahColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CheckAdd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.UbahColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.HapusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CheckDelete = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.AksesLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.AksesNumberEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.AksesNumberEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.MenuGridControl = new DevExpress.XtraGrid.GridControl();
        this.MenuGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.MenuKodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.MenuNamaColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.MenuAksesColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.MenuCheckView = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.MenuLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.MenuNumberEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.MenuNumberEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.MenuCheckAdd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.MenuCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.MenuCheckDelete = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.InfoLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.PasswordText = new CustomTextEditControl();
        this.KonfirmPasswordText = new CustomTextEditControl();
        ((System.ComponentModel.ISupportInitialize)(this.NamaText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NamaLengkapText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckAdd)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckDelete)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesLookUpEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesNumberEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesNumberEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuLookUpEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuNumberEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuNumberEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckAdd)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckDelete)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PasswordText.GetRepositoryItem())).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.KonfirmPasswordText.GetRepositoryItem())).BeginInit();
        this.SuspendLayout();
        // 
        // batalbutton
        // 
        this.batalbutton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1964391547))));
        this.batalbutton.Location = new System.Drawing.Point(99, -52);
        this.batalbutton.Name = ResourceStrings.GetString(1964391505);
        this.batalbutton.Size = new System.Drawing.Size(90, 34);
        this.batalbutton.TabIndex = 10;
        this.batalbutton.Text = ResourceStrings.GetString(1964391457);
        // 
        // tutupbutton
        // 
        this.tutupbutton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1964439141))));
        this.tutupbutton.Location = new System.Drawing.Point(440, 440);
        this.tutupbutton.Name = ResourceStrings.GetString(1964439152);
        this.tutupbutton.Size = new System.Drawing.Size(80, 25);
        this.tutupbutton.TabIndex = 12;
        this.tutupbutton.Text = ResourceStrings.GetString(1964391457);
        this.tutupbutton.Click += new System.EventHandler(this.tutupbutton_Click);
        // 
        // simpanbutton
        // 
        this.simpanbutton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1964380974))));
        this.simpanbutton.Location = new System.Drawing.Point(352, 440);
        this.simpanbutton.Name = ResourceStrings.GetString(1964380932);
        this.simpanbutton.Size = new System.Drawing.Size(80, 25);
        this.simpanbutton.TabIndex = 11;
        this.simpanbutton.Text = ResourceStrings.GetString(1964391574);
        this.simpanbutton.Click += new System.EventHandler(this.simpanbutton_Click);
        // 
        // NamaText
        // 
        this.NamaText.Location = new System.Drawing.Point(96, 24);
        this.NamaText.Name = ResourceStrings.GetString(1964425449);
        this.NamaText.Properties.MaxLength = 15;
        this.NamaText.Properties.ValidateOnEnterKey = true;
        this.NamaText.Size = new System.Drawing.Size(126, 20);
        this.NamaText.TabIndex = 1;
        // 
        // PasswordLabelControl
        // 
        this.PasswordLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.PasswordLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.PasswordLabelControl.Location = new System.Drawing.Point(16, 75);
        this.PasswordLabelControl.Name = ResourceStrings.GetString(1964391090);
        this.PasswordLabelControl.Size = new System.Drawing.Size(74, 13);
        this.PasswordLabelControl.TabIndex = 4;
        this.PasswordLabelControl.Text = ResourceStrings.GetString(1964425502);
        // 
        // NamaLabelControl
        // 
        this.NamaLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NamaLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.NamaLabelControl.Location = new System.Drawing.Point(16, 27);
        this.NamaLabelControl.Name = ResourceStrings.GetString(1964390945);
        this.NamaLabelControl.Size = new System.Drawing.Size(74, 13);
        this.NamaLabelControl.TabIndex = 0;
        this.NamaLabelControl.Text = ResourceStrings.GetString(1964431400);
        // 
        // KonfirmPasswordLabelControl
        // 
        this.KonfirmPasswordLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.KonfirmPasswordLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.KonfirmPasswordLabelControl.Location = new System.Drawing.Point(16, 99);
        this.KonfirmPasswordLabelControl.Name = ResourceStrings.GetString(1964391135);
        this.KonfirmPasswordLabelControl.Size = new System.Drawing.Size(74, 13);
        this.KonfirmPasswordLabelControl.TabIndex = 6;
        this.KonfirmPasswordLabelControl.Text = ResourceStrings.GetString(1964431416);
        // 
        // NamaLengkapText
        // 
        this.NamaLengkapText.Location = new System.Drawing.Point(96, 48);
        this.NamaLengkapText.Name = ResourceStrings.GetString(1964431381);
        this.NamaLengkapText.Properties.MaxLength = 50;
        this.NamaLengkapText.Properties.ValidateOnEnterKey = true;
        this.NamaLengkapText.Size = new System.Drawing.Size(240, 20);
        this.NamaLengkapText.TabIndex = 3;
        // 
        // NamaLengkapLabelControl
        // 
        this.NamaLengkapLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NamaLengkapLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.NamaLengkapLabelControl.Location = new System.Drawing.Point(16, 51);
        this.NamaLengkapLabelControl.Name = ResourceStrings.GetString(1964391150);
        this.NamaLengkapLabelControl.Size = new System.Drawing.Size(74, 13);
        this.NamaLengkapLabelControl.TabIndex = 2;
        this.NamaLengkapLabelControl.Text = ResourceStrings.GetString(1964431387);
        // 
        // AksesGridControl
        // 
        this.AksesGridControl.Location = new System.Drawing.Point(8, 128);
        this.AksesGridControl.MainView = this.AksesGridView;
        this.AksesGridControl.Name = ResourceStrings.GetString(1964435890);
        this.AksesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.AksesLookUpEdit,
            this.AksesNumberEdit,
            this.AksesNumberEdit2,
            this.CheckView,
            this.CheckAdd,
            this.CheckEdit,
            this.CheckDelete});
        this.AksesGridControl.Size = new System.Drawing.Size(336, 304);
        this.AksesGridControl.TabIndex = 9;
        this.AksesGridControl.TabStop = false;
        this.AksesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AksesGridView});
        // 
        // AksesGridView
        // 
        this.AksesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KodeColumn,
            this.NamaColumn,
            this.LihatColumn,
            this.TambahColumn,
            this.UbahColumn,
            this.HapusColumn});
        this.AksesGridView.GridControl = this.AksesGridControl;
        this.AksesGridView.Name = ResourceStrings.GetString(1964435843);
        this.AksesGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        this.AksesGridView.OptionsView.ShowGroupPanel = false;
        this.AksesGridView.OptionsView.ShowIndicator = false;
        // 
        // KodeColumn
        // 
        this.KodeColumn.Caption = ResourceStrings.GetString(1964433397);
        this.KodeColumn.FieldName = ResourceStrings.GetString(1964433397);
        this.KodeColumn.Name = ResourceStrings.GetString(1964433403);
        this.KodeColumn.OptionsColumn.AllowEdit = false;
        this.KodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.KodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.KodeColumn.OptionsFilter.AllowFilter = false;
        this.KodeColumn.Width = 20;
        // 
        // NamaColumn
        // 
        this.NamaColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.NamaColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.NamaColumn.Caption = ResourceStrings.GetString(1964433352);
        this.NamaColumn.FieldName = ResourceStrings.GetString(1964433352);
        this.NamaColumn.Name = ResourceStrings.GetString(1964433372);
        this.NamaColumn.OptionsColumn.AllowEdit = false;
        this.NamaColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.NamaColumn.OptionsColumn.ReadOnly = true;
        this.NamaColumn.OptionsFilter.AllowAutoFilter = false;
        this.NamaColumn.OptionsFilter.AllowFilter = false;
        this.NamaColumn.Visible = true;
        this.NamaColumn.VisibleIndex = 0;
        this.NamaColumn.Width = 40;
        // 
        // LihatColumn
        // 
        this.LihatColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.LihatColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.LihatColumn.Caption = ResourceStrings.GetString(1964433315);
        this.LihatColumn.ColumnEdit = this.CheckView;
        this.LihatColumn.FieldName = ResourceStrings.GetString(1964439529);
        this.LihatColumn.Name = ResourceStrings.GetString(1964433332);
        this.LihatColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.LihatColumn.OptionsFilter.AllowAutoFilter = false;
        this.LihatColumn.OptionsFilter.AllowFilter = false;
        this.LihatColumn.Visible = true;
        this.LihatColumn.VisibleIndex = 1;
        this.LihatColumn.Width = 20;
        // 
        // CheckView
        // 
        this.CheckView.AutoHeight = false;
        this.CheckView.Name = ResourceStrings.GetString(1964433336);
        // 
        // TambahColumn
        // 
        this.TambahColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.TambahColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.TambahColumn.Caption = ResourceStrings.GetString(1964433289);
        this.TambahColumn.ColumnEdit = this.CheckAdd;
        this.TambahColumn.FieldName = ResourceStrings.GetString(1964439487);
        this.TambahColumn.Name = ResourceStrings.GetString(1964433298);
        this.TambahColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.TambahColumn.OptionsFilter.AllowAutoFilter = false;
        this.TambahColumn.OptionsFilter.AllowFilter = false;
        this.TambahColumn.Visible = true;
        this.TambahColumn.VisibleIndex = 2;
        this.TambahColumn.Width = 20;
        // 
        // CheckAdd
        // 
        this.CheckAdd.AutoHeight = false;
        this.CheckAdd.Name = ResourceStrings.GetString(1964433254);
        // 
        // UbahColumn
        // 
        this.UbahColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.UbahColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.UbahColumn.Caption = ResourceStrings.GetString(1964433268);
        this.UbahColumn.ColumnEdit = this.CheckEdit;
        this.UbahColumn.FieldName = ResourceStrings.GetString(1964439306);
        this.UbahColumn.Name = ResourceStrings.GetString(1964433273);
        this.UbahColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.UbahColumn.OptionsFilter.AllowAutoFilter = false;
        this.UbahColumn.OptionsFilter.AllowFilter = false;
        this.UbahColumn.Visible = true;
        this.UbahColumn.VisibleIndex = 3;
        this.UbahColumn.Width = 20;
        // 
        // CheckEdit
        // 
        this.CheckEdit.AutoHeight = false;
        this.CheckEdit.Name = ResourceStrings.GetString(1964433229);
        // 
        // HapusColumn
        // 
        this.HapusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.HapusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.HapusColumn.Caption = ResourceStrings.GetString(1964435905);
        this.HapusColumn.ColumnEdit = this.CheckDelete;
        this.HapusColumn.FieldName = ResourceStrings.GetString(1964439361);
        this.HapusColumn.Name = ResourceStrings.GetString(1964433233);
        this.HapusColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.HapusColumn.OptionsFilter.AllowAutoFilter = false;
        this.HapusColumn.OptionsFilter.AllowFilter = false;
        this.HapusColumn.Visible = true;
        this.HapusColumn.VisibleIndex = 4;
        this.HapusColumn.Width = 20;
        // 
        // CheckDelete
        // 
        this.CheckDelete.AutoHeight = false;
        this.CheckDelete.Name = ResourceStrings.GetString(1964433188);
        // 
        // AksesLookUpEdit
        // 
        this.AksesLookUpEdit.AutoHeight = false;
        this.AksesLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.AksesLookUpEdit.Name = ResourceStrings.GetString(1964388937);
        this.AksesLookUpEdit.NullText = string.Empty;
        this.AksesLookUpEdit.ValidateOnEnterKey = true;
        // 
        // AksesNumberEdit
        // 
        this.AksesNumberEdit.Appearance.Options.UseTextOptions = true;
        this.AksesNumberEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.AksesNumberEdit.AutoHeight = false;
        this.AksesNumberEdit.DisplayFormat.FormatString = ResourceStrings.GetString(1964386244);
        this.AksesNumberEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.AksesNumberEdit.Mask.EditMask = ResourceStrings.GetString(1964386244);
        this.AksesNumberEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.AksesNumberEdit.Name = ResourceStrings.GetString(1964388779);
        // 
        // AksesNumberEdit2
        // 
        this.AksesNumberEdit2.Appearance.Options.UseTextOptions = true;
        this.AksesNumberEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.AksesNumberEdit2.AutoHeight = false;
        this.AksesNumberEdit2.DisplayFormat.FormatString = ResourceStrings.GetString(1964386244);
        this.AksesNumberEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.AksesNumberEdit2.Mask.EditMask = ResourceStrings.GetString(1964386244);
        this.AksesNumberEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.AksesNumberEdit2.Name = ResourceStrings.GetString(1964388763);
        // 
        // MenuGridControl
        // 
        this.MenuGridControl.Location = new System.Drawing.Point(352, 128);
        this.MenuGridControl.MainView = this.MenuGridView;
        this.MenuGridControl.Name = ResourceStrings.GetString(1964435761);
        this.MenuGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.MenuLookUpEdit,
            this.MenuNumberEdit,
            this.MenuNumberEdit2,
            this.MenuCheckView,
            this.MenuCheckAdd,
            this.MenuCheckEdit,
            this.MenuCheckDelete});
        this.MenuGridControl.Size = new System.Drawing.Size(168, 304);
        this.MenuGridControl.TabIndex = 10;
        this.MenuGridControl.TabStop = false;
        this.MenuGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MenuGridView});
        // 
        // MenuGridView
        // 
        this.MenuGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MenuKodeColumn,
            this.MenuNamaColumn,
            this.MenuAksesColumn});
        this.MenuGridView.GridControl = this.MenuGridControl;
        this.MenuGridView.Name = ResourceStrings.GetString(1964435718);
        this.MenuGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        this.MenuGridView.OptionsView.ShowGroupPanel = false;
        this.MenuGridView.OptionsView.ShowIndicator = false;
        // 
        // MenuKodeColumn
        // 
        this.MenuKodeColumn.Caption = ResourceStrings.GetString(1964433397);
        this.MenuKodeColumn.FieldName = ResourceStrings.GetString(1964433397);
        this.MenuKodeColumn.Name = ResourceStrings.GetString(1964433193);
        this.MenuKodeColumn.OptionsColumn.AllowEdit = false;
        this.MenuKodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.MenuKodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.MenuKodeColumn.OptionsFilter.AllowFilter = false;
        this.MenuKodeColumn.Width = 30;
        // 
        // MenuNamaColumn
        // 
        this.MenuNamaColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.MenuNamaColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.MenuNamaColumn.Caption = ResourceStrings.GetString(1964433352);
        this.MenuNamaColumn.FieldName = ResourceStrings.GetString(1964433352);
        this.MenuNamaColumn.Name = ResourceStrings.GetString(1964433211);
        this.MenuNamaColumn.OptionsColumn.AllowEdit = false;
        this.MenuNamaColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.MenuNamaColumn.OptionsColumn.ReadOnly = true;
        this.MenuNamaColumn.OptionsFilter.AllowAutoFilter = false;
        this.MenuNamaColumn.OptionsFilter.AllowFilter = false;
        this.MenuNamaColumn.Visible = true;
        this.MenuNamaColumn.VisibleIndex = 0;
        this.MenuNamaColumn.Width = 70;
        // 
        // MenuAksesColumn
        // 
        this.MenuAksesColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.MenuAksesColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.MenuAksesColumn.Caption = ResourceStrings.GetString(1964433315);
        this.MenuAksesColumn.ColumnEdit = this.MenuCheckView;
        this.MenuAksesColumn.FieldName = ResourceStrings.GetString(1964439529);
        this.MenuAksesColumn.Name = ResourceStrings.GetString(1964433173);
        this.MenuAksesColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.MenuAksesColumn.OptionsFilter.AllowAutoFilter = false;
        this.MenuAksesColumn.OptionsFilter.AllowFilter = false;
        this.MenuAksesColumn.Visible = true;
        this.MenuAksesColumn.VisibleIndex = 1;
        this.MenuAksesColumn.Width = 30;
        // 
        // MenuCheckView
        // 
        this.MenuCheckView.AutoHeight = false;
        this.MenuCheckView.Name = ResourceStrings.GetString(1964433127);
        // 
        // MenuLookUpEdit
        // 
        this.MenuLookUpEdit.AutoHeight = false;
        this.MenuLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.MenuLookUpEdit.Name = ResourceStrings.GetString(1964435637);
        this.MenuLookUpEdit.NullText = string.Empty;
        this.MenuLookUpEdit.ValidateOnEnterKey = true;
        // 
        // MenuNumberEdit
        // 
        this.MenuNumberEdit.Appearance.Options.UseTextOptions = true;
        this.MenuNumberEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.MenuNumberEdit.AutoHeight = false;
        this.MenuNumberEdit.DisplayFormat.FormatString = ResourceStrings.GetString(1964386244);
        this.MenuNumberEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.MenuNumberEdit.Mask.EditMask = ResourceStrings.GetString(1964386244);
        this.MenuNumberEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.MenuNumberEdit.Name = ResourceStrings.GetString(1964435605);
        // 
        // MenuNumberEdit2
        // 
        this.MenuNumberEdit2.Appearance.Options.UseTextOptions = true;
        this.MenuNumberEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.MenuNumberEdit2.AutoHeight = false;
        this.MenuNumberEdit2.DisplayFormat.FormatString = ResourceStrings.GetString(1964386244);
        this.MenuNumberEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.MenuNumberEdit2.Mask.EditMask = ResourceStrings.GetString(1964386244);
        this.MenuNumberEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.MenuNumberEdit2.Name = ResourceStrings.GetString(1964435563);
        // 
        // MenuCheckAdd
        // 
        this.MenuCheckAdd.AutoHeight = false;
        this.MenuCheckAdd.Name = ResourceStrings.GetString(1964433092);
        // 
        // MenuCheckEdit
        // 
        this.MenuCheckEdit.AutoHeight = false;
        this.MenuCheckEdit.Name = ResourceStrings.GetString(1964433061);
        // 
        // MenuCheckDelete
        // 
        this.MenuCheckDelete.AutoHeight = false;
        this.MenuCheckDelete.Name = ResourceStrings.GetString(1964433082);
        // 
        // InfoLabelControl
        // 
        this.InfoLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.InfoLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.InfoLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.InfoLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.InfoLabelControl.Location = new System.Drawing.Point(360, 48);
        this.InfoLabelControl.Name = ResourceStrings.GetString(1964391206);
        this.InfoLabelControl.Size = new System.Drawing.Size(160, 50);
        this.InfoLabelControl.TabIndex = 8;
        this.InfoLabelControl.Text = ResourceStrings.GetString(1964433051);
        // 
        // PasswordText
        // 
        this.PasswordText.Location = new System.Drawing.Point(96, 74);
        this.PasswordText.Name = ResourceStrings.GetString(1964425391);
        this.PasswordText.GetRepositoryItem().MaxLength = 15;
        this.PasswordText.GetRepositoryItem().PasswordChar = '*';
        this.PasswordText.Size = new System.Drawing.Size(126, 20);
        this.PasswordText.TabIndex = 5;
        // 
        // KonfirmPasswordText
        // 
        this.KonfirmPasswordText.Location = new System.Drawing.Point(96, 98);
        this.KonfirmPasswordText.Name = ResourceStrings.GetString(1964432908);
        this.KonfirmPasswordText.GetRepositoryItem().MaxLength = 15;
        this.KonfirmPasswordText.GetRepositoryItem().PasswordChar = '*';
        this.KonfirmPasswordText.Size = new System.Drawing.Size(126, 20);
        this.KonfirmPasswordText.TabIndex = 7;
        // 
        // PermissionEditForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(530, 472);
        this.Controls.Add(this.KonfirmPasswordText);
        this.Controls.Add(this.PasswordText);
        this.Controls.Add(this.MenuGridControl);
        this.Controls.Add(this.InfoLabelControl);
        this.Controls.Add(this.AksesGridControl);
        this.Controls.Add(this.NamaLengkapText);
        this.Controls.Add(this.NamaLengkapLabelControl);
        this.Controls.Add(this.KonfirmPasswordLabelControl);
        this.Controls.Add(this.NamaText);
        this.Controls.Add(this.PasswordLabelControl);
        this.Controls.Add(this.NamaLabelControl);
        this.Controls.Add(this.simpanbutton);
        this.Controls.Add(this.tutupbutton);
        this.Controls.Add(this.batalbutton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1964390848))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1964432925);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(1964432876);
        this.Load += new System.EventHandler(this.Fmenu_Load);
        ((System.ComponentModel.ISupportInitialize)(this.NamaText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NamaLengkapText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckAdd)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CheckDelete)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesLookUpEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesNumberEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AksesNumberEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuLookUpEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuNumberEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuNumberEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckAdd)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MenuCheckDelete)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PasswordText.GetRepositoryItem())).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.KonfirmPasswordText.GetRepositoryItem())).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
