/*
 * Edits one stored record (name, address, phone, fax and a logo image) in a fixed dialog. When the
 * form loads, LoadData reads the record through queryBuilder and fills the editors from the first
 * row, then ApplyNameAccess may lock the name field. The image buttons change only the picture
 * shown in the editor. Save builds an update from the current editor values and runs it, showing a
 * message box for success or for a DataAccessException.
 */
using System;

public sealed class EntryEditForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.PanelControl mainPanel;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.LabelControl addressLabel;
    private DevExpress.XtraEditors.LabelControl phoneLabel;
    private DevExpress.XtraEditors.LabelControl faxLabel;
    private DevExpress.XtraEditors.TextEdit nameEdit;
    private DevExpress.XtraEditors.MemoEdit addressMemo;
    private DevExpress.XtraEditors.TextEdit phoneEdit;
    private DevExpress.XtraEditors.TextEdit faxEdit;
    private DevExpress.XtraEditors.LabelControl logoLabel;
    private DevExpress.XtraEditors.PictureEdit logoPicture;
    private DevExpress.XtraEditors.SimpleButton browseImageButton;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private DevExpress.XtraEditors.SimpleButton clearImageButton;
    System.ComponentModel.Container components = null;
    /// <summary>
    /// Built in the constructor from the same AppContext. LoadData uses it for SetCommandText and
    /// FillTable, and saveButton_Click uses it for Begin, AddUpdateColumn and ExecuteQuery.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private AppContext appContext;
    private DevExpress.XtraEditors.SimpleButton helpButton;
    private DataHelpers dataHelpers = new DataHelpers();

    public EntryEditForm(AppContext source)
    {
        // Runs before the context fields are set, so every control exists before the Load event
        // can reach LoadData.
        this.InitializeComponent();
        this.appContext = source;
        this.queryBuilder = new OleDbQueryBuilder(source);
    }

    protected override void Dispose(bool disposing)
    {
        if ((disposing) && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm));
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.mainPanel = new DevExpress.XtraEditors.PanelControl();
        this.clearImageButton = new DevExpress.XtraEditors.SimpleButton();
        this.browseImageButton = new DevExpress.XtraEditors.SimpleButton();
        this.logoPicture = new DevExpress.XtraEditors.PictureEdit();
        this.logoLabel = new DevExpress.XtraEditors.LabelControl();
        this.faxLabel = new DevExpress.XtraEditors.LabelControl();
        this.faxEdit = new DevExpress.XtraEditors.TextEdit();
        this.phoneLabel = new DevExpress.XtraEditors.LabelControl();
        this.phoneEdit = new DevExpress.XtraEditors.TextEdit();
        this.addressLabel = new DevExpress.XtraEditors.LabelControl();
        this.addressMemo = new DevExpress.XtraEditors.MemoEdit();
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameEdit = new DevExpress.XtraEditors.TextEdit();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.helpButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.faxEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressMemo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964434107))));
        this.closeButton.Location = new System.Drawing.Point(318, 276);
        this.closeButton.Name = ResourceStrings.blt(1964434077);
        this.closeButton.Size = new System.Drawing.Size(90, 24);
        this.closeButton.TabIndex = 12;
        this.closeButton.Text = ResourceStrings.blt(1964385748);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964380974))));
        this.saveButton.Location = new System.Drawing.Point(222, 276);
        this.saveButton.Name = ResourceStrings.blt(1964380932);
        this.saveButton.Size = new System.Drawing.Size(90, 24);
        this.saveButton.TabIndex = 11;
        this.saveButton.Text = ResourceStrings.blt(1964391574);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.clearImageButton);
        this.mainPanel.Controls.Add(this.browseImageButton);
        this.mainPanel.Controls.Add(this.logoPicture);
        this.mainPanel.Controls.Add(this.logoLabel);
        this.mainPanel.Controls.Add(this.faxLabel);
        this.mainPanel.Controls.Add(this.faxEdit);
        this.mainPanel.Controls.Add(this.phoneLabel);
        this.mainPanel.Controls.Add(this.phoneEdit);
        this.mainPanel.Controls.Add(this.addressLabel);
        this.mainPanel.Controls.Add(this.addressMemo);
        this.mainPanel.Controls.Add(this.nameLabel);
        this.mainPanel.Controls.Add(this.nameEdit);
        this.mainPanel.Location = new System.Drawing.Point(4, 6);
        this.mainPanel.Name = ResourceStrings.blt(1964391786);
        this.mainPanel.Size = new System.Drawing.Size(408, 264);
        this.mainPanel.TabIndex = 13;
        // 
        // clearImageButton
        // 
        this.clearImageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964425218))));
        this.clearImageButton.Location = new System.Drawing.Point(234, 192);
        this.clearImageButton.Name = ResourceStrings.blt(1964425240);
        this.clearImageButton.Size = new System.Drawing.Size(84, 24);
        this.clearImageButton.TabIndex = 27;
        this.clearImageButton.Text = ResourceStrings.blt(1964427240);
        this.clearImageButton.Click += new System.EventHandler(this.clearImageButton_Click);
        // 
        // browseImageButton
        // 
        this.browseImageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964381196))));
        this.browseImageButton.Location = new System.Drawing.Point(234, 161);
        this.browseImageButton.Name = ResourceStrings.blt(1964403684);
        this.browseImageButton.Size = new System.Drawing.Size(84, 24);
        this.browseImageButton.TabIndex = 26;
        this.browseImageButton.Text = ResourceStrings.blt(1964403702);
        this.browseImageButton.Click += new System.EventHandler(this.browseImageButton_Click);
        // 
        // logoPicture
        // 
        this.logoPicture.Location = new System.Drawing.Point(126, 161);
        this.logoPicture.Name = ResourceStrings.blt(1964427256);
        this.logoPicture.Properties.NullText = ResourceStrings.blt(1964427212);
        this.logoPicture.Size = new System.Drawing.Size(102, 84);
        this.logoPicture.TabIndex = 25;
        // 
        // logoLabel
        // 
        this.logoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.logoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.logoLabel.Location = new System.Drawing.Point(18, 161);
        this.logoLabel.Name = ResourceStrings.blt(1964391150);
        this.logoLabel.Size = new System.Drawing.Size(100, 13);
        this.logoLabel.TabIndex = 24;
        this.logoLabel.Text = ResourceStrings.blt(1964427227);
        // 
        // faxLabel
        // 
        this.faxLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.faxLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.faxLabel.Location = new System.Drawing.Point(18, 137);
        this.faxLabel.Name = ResourceStrings.blt(1964391135);
        this.faxLabel.Size = new System.Drawing.Size(100, 13);
        this.faxLabel.TabIndex = 23;
        this.faxLabel.Text = ResourceStrings.blt(1964427182);
        // 
        // faxEdit
        // 
        this.faxEdit.Location = new System.Drawing.Point(126, 134);
        this.faxEdit.Name = ResourceStrings.blt(1964427186);
        this.faxEdit.Properties.MaxLength = 50;
        this.faxEdit.Size = new System.Drawing.Size(180, 20);
        this.faxEdit.TabIndex = 22;
        // 
        // phoneLabel
        // 
        this.phoneLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.phoneLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.phoneLabel.Location = new System.Drawing.Point(18, 111);
        this.phoneLabel.Name = ResourceStrings.blt(1964391090);
        this.phoneLabel.Size = new System.Drawing.Size(100, 13);
        this.phoneLabel.TabIndex = 21;
        this.phoneLabel.Text = ResourceStrings.blt(1964427143);
        // 
        // phoneEdit
        // 
        this.phoneEdit.Location = new System.Drawing.Point(126, 108);
        this.phoneEdit.Name = ResourceStrings.blt(1964427159);
        this.phoneEdit.Properties.MaxLength = 50;
        this.phoneEdit.Size = new System.Drawing.Size(180, 20);
        this.phoneEdit.TabIndex = 20;
        // 
        // addressLabel
        // 
        this.addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.addressLabel.Location = new System.Drawing.Point(18, 46);
        this.addressLabel.Name = ResourceStrings.blt(1964390945);
        this.addressLabel.Size = new System.Drawing.Size(100, 13);
        this.addressLabel.TabIndex = 19;
        this.addressLabel.Text = ResourceStrings.blt(1964427163);
        // 
        // addressMemo
        // 
        this.addressMemo.Location = new System.Drawing.Point(126, 43);
        this.addressMemo.Name = ResourceStrings.blt(1964427133);
        this.addressMemo.Properties.MaxLength = 150;
        this.addressMemo.Size = new System.Drawing.Size(264, 60);
        this.addressMemo.TabIndex = 18;
        // 
        // nameLabel
        // 
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.nameLabel.Location = new System.Drawing.Point(18, 22);
        this.nameLabel.Name = ResourceStrings.blt(1964385418);
        this.nameLabel.Size = new System.Drawing.Size(100, 13);
        this.nameLabel.TabIndex = 17;
        this.nameLabel.Text = ResourceStrings.blt(1964427075);
        // 
        // nameEdit
        // 
        this.nameEdit.Location = new System.Drawing.Point(126, 19);
        this.nameEdit.Name = ResourceStrings.blt(1964427099);
        this.nameEdit.Properties.MaxLength = 80;
        this.nameEdit.Size = new System.Drawing.Size(264, 20);
        this.nameEdit.TabIndex = 16;
        // 
        // helpButton
        // 
        this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964390922))));
        this.helpButton.Location = new System.Drawing.Point(6, 276);
        this.helpButton.Name = ResourceStrings.blt(1964390883);
        this.helpButton.Size = new System.Drawing.Size(90, 24);
        this.helpButton.TabIndex = 14;
        this.helpButton.Text = ResourceStrings.blt(1964390898);
        this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
        // 
        // EntryEditForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(418, 304);
        this.Controls.Add(this.helpButton);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.saveButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.blt(1964390848))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.blt(1964427055);
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.blt(1964427067);
        this.Load += new System.EventHandler(this.EntryEditForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
        this.mainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.faxEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressMemo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
        base.ResumeLayout(false);

    }

    /// <summary>
    /// If the table is null, the editors keep their designer defaults and ApplyNameAccess is
    /// skipped as well. If the table has no rows, the fields stay blank but name access is still
    /// applied. Only row 0 is read, using the same column keys that saveButton_Click writes back.
    /// </summary>
    private void LoadData()
    {
        this.queryBuilder.SetCommandText(ResourceStrings.blt(1964441430));
        System.Data.DataTable myTable = this.queryBuilder.FillTable(ResourceStrings.blt(1964392346));
        if (myTable == null)
        {
            return;
        }
        if (myTable.Rows.Count > 0)
        {
            nameEdit.Text = this.dataHelpers.ToStringOrEmpty(myTable.Rows[0][ResourceStrings.blt(1964388919)]);
            addressMemo.Text = this.dataHelpers.ToStringOrEmpty(myTable.Rows[0][ResourceStrings.blt(1964427025)]);
            phoneEdit.Text = this.dataHelpers.ToStringOrEmpty(myTable.Rows[0][ResourceStrings.blt(1964426980)]);
            faxEdit.Text = this.dataHelpers.ToStringOrEmpty(myTable.Rows[0][ResourceStrings.blt(1964426986)]);
            // The logo column goes through ToImageOrNull instead of ToStringOrEmpty, so the
            // picture editor can end up empty here.
            logoPicture.Image = this.dataHelpers.ToImageOrNull(myTable.Rows[0][ResourceStrings.blt(1964427004)]);
        }
        // Runs after the fields are filled, so in display mode 1 the site code overwrites whatever
        // name was just loaded.
        this.ApplyNameAccess();
    }

    private void ApplyNameAccess()
    {
        PeriodProvider periodProvider = new PeriodProvider(appContext);
        // DisplayMode 1 disables the name field and replaces its value with the one from GetSiteCode().
        // Any other mode leaves it editable.
        if (SettingsStore.DisplayMode == 1)
        {
            nameEdit.Enabled = false;
            nameEdit.EditValue = periodProvider.GetSiteCode();
        }
        else
        {
            nameEdit.Enabled = true;
        }
        periodProvider = null;
    }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
        base.Close();
    }

    private void EntryEditForm_Load(object sender, System.EventArgs e)
    {
        this.LoadData();
    }

    private void browseImageButton_Click(object sender, System.EventArgs e)
    {
        // The picture changes only in the editor. Nothing is written to the data source until Save
        // is pressed.
        string fileImage = string.Empty;
        openFileDialog.Title = ResourceStrings.blt(1964426957);
        openFileDialog.Filter = ResourceStrings.blt(1964426917);
        openFileDialog.Multiselect = false;
        openFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
        // On Cancel the current picture is left untouched.
        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
        {
            fileImage = string.Empty;
            return;
        }
        fileImage = openFileDialog.FileName.Trim(); 
        logoPicture.Image = System.Drawing.Image.FromFile(fileImage);
    }

    private void saveButton_Click(object sender, System.EventArgs e)
    {
        // The column keys match those read in LoadData. In display mode 1 the saved name is the
        // site code, because the disabled editor holds that value.
        this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.blt(1964441297));
        this.queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964388919), nameEdit.EditValue);
        this.queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964427025), addressMemo.EditValue);
        this.queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964426980), phoneEdit.EditValue);
        this.queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964426986), faxEdit.EditValue);
        // An empty picture writes DBNull, so clearing the image removes the stored logo rather
        // than leaving the old one in place.
        if (logoPicture.Image != null)
        {
            this.queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964427004), dataHelpers.ImageToBytes(logoPicture.Image));
        }
        else
        {
            this.queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964427004), System.DBNull.Value);
        }
        try
        {
            this.queryBuilder.ExecuteQuery();
            System.Windows.Forms.MessageBox.Show(ResourceStrings.blt(1964426902), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        catch (DataAccessException ex)
        {
            System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964426873), ex.Message), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }

    private void clearImageButton_Click(object sender, System.EventArgs e)
    {
        // Affects only the editor. The stored logo becomes DBNull only after the next save.
        logoPicture.Image = null;
    }

    private void helpButton_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic, ResourceStrings.blt(1964426812));
    }
}
