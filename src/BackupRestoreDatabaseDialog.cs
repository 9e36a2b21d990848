/*
 * A two-step dialog that either backs up the application's database file by copying it to a new
 * path, or restores it by overwriting the database file with a chosen backup. The database path
 * comes from AppContext.GetDatabase() and is written into two labels; the backup and restore
 * routines later read that path back from the label text. The first click on the accept button
 * moves from the mode choice to the Backup or Restore panel and relabels the button "Simpan File".
 * The second click runs the copy chosen by the same radio value. Restore first closes the database
 * and other child forms and takes a timestamped safety copy, which is copied back if the
 * replacement fails.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

public sealed class FileActionDialog : DevExpress.XtraEditors.XtraForm
{
    private PanelControl panelControl1;
    private RadioGroup radioGroup1;
    private LabelControl labelControl1;
    private SimpleButton cancelSimpleButton;
    private PanelControl panelControl2;
    private LabelControl outputLabelControl1;
    private LabelControl outputLabelControl2;
    private LabelControl outputLabelControl3;
    private SimpleButton acceptSimpleButton;
    private PanelControl backupPanelControl;
    private System.ComponentModel.IContainer components;
    private LabelControl databaseNameLabelControl1;
    private DevExpress.Utils.ImageCollection images;
    private SimpleButton folderBackupSimpleButton;
    private SaveFileDialog saveFileDialog;
    private MemoEdit pathBackupMemoEdit;
    private PanelControl restorePanelControl;
    private LabelControl fileNameRestoreLabelControl;
    private LabelControl labelControl7;
    private SimpleButton folderRestoreSimpleButton;
    private MemoEdit pathRestoreMemoEdit;
    private LabelControl databaseNameRestoreLabelControl;
    private OpenFileDialog openFileDialog;
    private SimpleButton helpSimpleButton;
    /// <summary>
    /// Supplies the database path in the constructor, and RenameFile closes the database through it
    /// before replacing the file.
    /// </summary>
    private AppContext appContext;

    public FileActionDialog(AppContext theAppContext)
    {
        InitializeComponent();
        appContext = theAppContext;
        outputLabelControl2.Text = appContext.GetDatabase();
        databaseNameRestoreLabelControl.Text = appContext.GetDatabase();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The mode panel and the Backup and Restore panels share one position and size, and the last
    /// two start hidden, so one panel is shown at a time. The radio items carry the values 0 for
    /// Backup and 1 for Restore, and 0 is selected first.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileActionDialog));
        this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
        this.outputLabelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.acceptSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.images = new DevExpress.Utils.ImageCollection(this.components);
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.backupPanelControl = new DevExpress.XtraEditors.PanelControl();
        this.pathBackupMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.folderBackupSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.outputLabelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.outputLabelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.databaseNameLabelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.restorePanelControl = new DevExpress.XtraEditors.PanelControl();
        this.pathRestoreMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.folderRestoreSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.databaseNameRestoreLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.fileNameRestoreLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.helpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.backupPanelControl)).BeginInit();
        this.backupPanelControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pathBackupMemoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.restorePanelControl)).BeginInit();
        this.restorePanelControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pathRestoreMemoEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // radioGroup1
        // 
        this.radioGroup1.EditValue = 0;
        this.radioGroup1.Location = new System.Drawing.Point(96, 6);
        this.radioGroup1.Name = "radioGroup1";
        this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
        this.radioGroup1.Properties.Appearance.Options.UseFont = true;
        this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.radioGroup1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
        this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), "Backup"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "Restore")});
        this.radioGroup1.Properties.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
        this.radioGroup1.Size = new System.Drawing.Size(138, 66);
        this.radioGroup1.TabIndex = 0;
        // 
        // outputLabelControl1
        // 
        this.outputLabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outputLabelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.outputLabelControl1.Location = new System.Drawing.Point(6, 6);
        this.outputLabelControl1.Name = "outputLabelControl1";
        this.outputLabelControl1.Size = new System.Drawing.Size(214, 20);
        this.outputLabelControl1.TabIndex = 1;
        this.outputLabelControl1.Text = "Mode :";
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.panelControl1.Controls.Add(this.radioGroup1);
        this.panelControl1.Location = new System.Drawing.Point(30, 6);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(324, 78);
        this.panelControl1.TabIndex = 2;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(9, 90);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(369, 109);
        this.labelControl1.TabIndex = 3;
        this.labelControl1.Text = "LabelControl";
        // 
        // cancelSimpleButton
        // 
        this.cancelSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelSimpleButton.Image")));
        this.cancelSimpleButton.Location = new System.Drawing.Point(240, 248);
        this.cancelSimpleButton.Name = "cancelSimpleButton";
        this.cancelSimpleButton.Size = new System.Drawing.Size(72, 24);
        this.cancelSimpleButton.TabIndex = 5;
        this.cancelSimpleButton.Text = "Keluar";
        this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
        // 
        // acceptSimpleButton
        // 
        this.acceptSimpleButton.ImageIndex = 0;
        this.acceptSimpleButton.ImageList = this.images;
        this.acceptSimpleButton.Location = new System.Drawing.Point(318, 248);
        this.acceptSimpleButton.Name = "acceptSimpleButton";
        this.acceptSimpleButton.Size = new System.Drawing.Size(72, 24);
        this.acceptSimpleButton.TabIndex = 6;
        this.acceptSimpleButton.Text = "Proses";
        this.acceptSimpleButton.Click += new System.EventHandler(this.acceptSimpleButton_Click);
        // 
        // images
        // 
        this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
        // 
        // panelControl2
        // 
        this.panelControl2.Controls.Add(this.labelControl1);
        this.panelControl2.Controls.Add(this.panelControl1);
        this.panelControl2.Location = new System.Drawing.Point(6, 36);
        this.panelControl2.Name = "panelControl2";
        this.panelControl2.Size = new System.Drawing.Size(384, 204);
        this.panelControl2.TabIndex = 7;
        // 
        // backupPanelControl
        // 
        this.backupPanelControl.Controls.Add(this.pathBackupMemoEdit);
        this.backupPanelControl.Controls.Add(this.folderBackupSimpleButton);
        this.backupPanelControl.Controls.Add(this.outputLabelControl2);
        this.backupPanelControl.Controls.Add(this.outputLabelControl3);
        this.backupPanelControl.Controls.Add(this.databaseNameLabelControl1);
        this.backupPanelControl.Location = new System.Drawing.Point(6, 36);
        this.backupPanelControl.Name = "backupPanelControl";
        this.backupPanelControl.Size = new System.Drawing.Size(384, 204);
        this.backupPanelControl.TabIndex = 8;
        this.backupPanelControl.Visible = false;
        // 
        // pathBackupMemoEdit
        // 
        this.pathBackupMemoEdit.EditValue = "";
        this.pathBackupMemoEdit.Location = new System.Drawing.Point(108, 72);
        this.pathBackupMemoEdit.Name = "pathBackupMemoEdit";
        this.pathBackupMemoEdit.Properties.ReadOnly = true;
        this.pathBackupMemoEdit.Size = new System.Drawing.Size(258, 72);
        this.pathBackupMemoEdit.TabIndex = 7;
        // 
        // folderBackupSimpleButton
        // 
        this.folderBackupSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("folderBackupSimpleButton.Image")));
        this.folderBackupSimpleButton.Location = new System.Drawing.Point(108, 156);
        this.folderBackupSimpleButton.Name = "folderBackupSimpleButton";
        this.folderBackupSimpleButton.Size = new System.Drawing.Size(102, 24);
        this.folderBackupSimpleButton.TabIndex = 6;
        this.folderBackupSimpleButton.Text = "Pilih Folder";
        this.folderBackupSimpleButton.Click += new System.EventHandler(this.folderBackupSimpleButton_Click);
        // 
        // outputLabelControl2
        // 
        this.outputLabelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outputLabelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.outputLabelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.outputLabelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.outputLabelControl2.Location = new System.Drawing.Point(108, 24);
        this.outputLabelControl2.Name = "outputLabelControl2";
        this.outputLabelControl2.Size = new System.Drawing.Size(258, 42);
        this.outputLabelControl2.TabIndex = 2;
        this.outputLabelControl2.Text = "LabelControl";
        // 
        // outputLabelControl3
        // 
        this.outputLabelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outputLabelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.outputLabelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.outputLabelControl3.Location = new System.Drawing.Point(12, 72);
        this.outputLabelControl3.Name = "outputLabelControl3";
        this.outputLabelControl3.Size = new System.Drawing.Size(84, 18);
        this.outputLabelControl3.TabIndex = 1;
        this.outputLabelControl3.Text = "Lokasi Backup :";
        // 
        // databaseNameLabelControl1
        // 
        this.databaseNameLabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.databaseNameLabelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.databaseNameLabelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.databaseNameLabelControl1.Location = new System.Drawing.Point(12, 24);
        this.databaseNameLabelControl1.Name = "databaseNameLabelControl1";
        this.databaseNameLabelControl1.Size = new System.Drawing.Size(84, 18);
        this.databaseNameLabelControl1.TabIndex = 0;
        this.databaseNameLabelControl1.Text = "Database :";
        // 
        // restorePanelControl
        // 
        this.restorePanelControl.Controls.Add(this.pathRestoreMemoEdit);
        this.restorePanelControl.Controls.Add(this.folderRestoreSimpleButton);
        this.restorePanelControl.Controls.Add(this.databaseNameRestoreLabelControl);
        this.restorePanelControl.Controls.Add(this.fileNameRestoreLabelControl);
        this.restorePanelControl.Controls.Add(this.labelControl7);
        this.restorePanelControl.Location = new System.Drawing.Point(6, 36);
        this.restorePanelControl.Name = "restorePanelControl";
        this.restorePanelControl.Size = new System.Drawing.Size(384, 204);
        this.restorePanelControl.TabIndex = 9;
        this.restorePanelControl.Visible = false;
        // 
        // pathRestoreMemoEdit
        // 
        this.pathRestoreMemoEdit.EditValue = "";
        this.pathRestoreMemoEdit.Location = new System.Drawing.Point(108, 72);
        this.pathRestoreMemoEdit.Name = "pathRestoreMemoEdit";
        this.pathRestoreMemoEdit.Properties.ReadOnly = true;
        this.pathRestoreMemoEdit.Size = new System.Drawing.Size(258, 72);
        this.pathRestoreMemoEdit.TabIndex = 7;
        // 
        // folderRestoreSimpleButton
        // 
        this.folderRestoreSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("folderRestoreSimpleButton.Image")));
        this.folderRestoreSimpleButton.Location = new System.Drawing.Point(108, 156);
        this.folderRestoreSimpleButton.Name = "folderRestoreSimpleButton";
        this.folderRestoreSimpleButton.Size = new System.Drawing.Size(102, 24);
        this.folderRestoreSimpleButton.TabIndex = 6;
        this.folderRestoreSimpleButton.Text = "Pilih File";
        this.folderRestoreSimpleButton.Click += new System.EventHandler(this.folderRestoreSimpleButton_Click);
        // 
        // databaseNameRestoreLabelControl
        // 
        this.databaseNameRestoreLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.databaseNameRestoreLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.databaseNameRestoreLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.databaseNameRestoreLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.databaseNameRestoreLabelControl.Location = new System.Drawing.Point(108, 24);
        this.databaseNameRestoreLabelControl.Name = "databaseNameRestoreLabelControl";
        this.databaseNameRestoreLabelControl.Size = new System.Drawing.Size(258, 42);
        this.databaseNameRestoreLabelControl.TabIndex = 2;
        this.databaseNameRestoreLabelControl.Text = "LabelControl";
        // 
        // fileNameRestoreLabelControl
        // 
        this.fileNameRestoreLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fileNameRestoreLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.fileNameRestoreLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fileNameRestoreLabelControl.Location = new System.Drawing.Point(12, 72);
        this.fileNameRestoreLabelControl.Name = "fileNameRestoreLabelControl";
        this.fileNameRestoreLabelControl.Size = new System.Drawing.Size(84, 18);
        this.fileNameRestoreLabelControl.TabIndex = 1;
        this.fileNameRestoreLabelControl.Text = "Nama File :";
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(12, 24);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Size = new System.Drawing.Size(84, 18);
        this.labelControl7.TabIndex = 0;
        this.labelControl7.Text = "Database :";
        // 
        // helpSimpleButton
        // 
        this.helpSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("helpSimpleButton.Image")));
        this.helpSimpleButton.Location = new System.Drawing.Point(12, 248);
        this.helpSimpleButton.Name = "helpSimpleButton";
        this.helpSimpleButton.Size = new System.Drawing.Size(90, 24);
        this.helpSimpleButton.TabIndex = 10;
        this.helpSimpleButton.Text = "Bantuan";
        this.helpSimpleButton.Click += new System.EventHandler(this.helpSimpleButton_Click);
        // 
        // FileActionDialog
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(396, 280);
        this.Controls.Add(this.helpSimpleButton);
        this.Controls.Add(this.acceptSimpleButton);
        this.Controls.Add(this.cancelSimpleButton);
        this.Controls.Add(this.outputLabelControl1);
        this.Controls.Add(this.panelControl2);
        this.Controls.Add(this.restorePanelControl);
        this.Controls.Add(this.backupPanelControl);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "BackupRestoreDatabaseDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Backup Restore Database";
        this.Load += new System.EventHandler(this.FileActionDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        this.panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.backupPanelControl)).EndInit();
        this.backupPanelControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pathBackupMemoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.restorePanelControl)).EndInit();
        this.restorePanelControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pathRestoreMemoEdit.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Radio value 0 gives the backup text. Any other value gives the restore text. It runs on load
    /// and on each mode change, so the text always matches the selection.
    /// </summary>
    private void UpdateDescription()
    {
        string outputString = string.Empty;
        if (Convert.ToInt16(radioGroup1.EditValue) == 0)
            outputString = "Masukkan nama backup database. Setelah dipilih tekan Simpan File untuk melakukan Backup Database.";
        else
            outputString = "Masukkan nama backup database. Pastikan tidak ada orang lain yang menggunakan system saat melakukan Restore Database.";
        this.labelControl1.Text = outputString;
    }

    private void FileActionDialog_Load(object sender, EventArgs e)
    {
        UpdateDescription();
    }

    private void radioGroup1_EditValueChanged(object sender, EventArgs e)
    {
        UpdateDescription();
    }

    /// <summary>
    /// The button text serves as the dialog's state. It starts as "Proses", and the first click
    /// sets it to "Simpan File", so a second click takes the first branch.
    /// </summary>
    private void acceptSimpleButton_Click(object sender, EventArgs e)
    {
        if (acceptSimpleButton.Text.Equals("Simpan File"))
        {
            // The mode can no longer change at this point, because the radio group sits inside
            // panelControl2, which the first click hides.
            if (Convert.ToInt16(radioGroup1.EditValue) == 0)
                acceptSimpleButton_Click();
            else
                RenameFile();
        }
        else
        {
            if (Convert.ToInt16(radioGroup1.EditValue) == 0)
            {
                panelControl2.Visible = false;
                backupPanelControl.Visible = true;
                restorePanelControl.Visible = false;
                acceptSimpleButton.Text = "Simpan File";
                acceptSimpleButton.ImageIndex = 1;
                outputLabelControl1.Text = "Tentukan letak lokasi folder yang diinginkan untuk menyimpan back-up database.";
            }
            else {
                panelControl2.Visible = false;
                backupPanelControl.Visible = false;
                restorePanelControl.Visible = true;
                acceptSimpleButton.Text = "Simpan File";
                acceptSimpleButton.ImageIndex = 1;
                outputLabelControl1.Text = "Tentukan letak lokasi file yang akan digunakan untuk merestore database.";
            }
        }
    }

    private void cancelSimpleButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Runs the backup. The checks run in order: an empty target path, a target that already exists
    /// (it is never overwritten), and a missing database file. Each failed check shows a message
    /// and leaves the dialog open.
    /// </summary>
    private void acceptSimpleButton_Click()
    {
        string databaseName = outputLabelControl2.Text.Trim();
        string filepath = pathBackupMemoEdit.Text.Trim();
        if (filepath.Equals(string.Empty))
        {
            MessageBox.Show("Lokasi file backup belum ditentukan.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (File.Exists(filepath))
        {
            MessageBox.Show("File backup sudah ada, gunakan nama file lain.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (!File.Exists(databaseName))
        {
            MessageBox.Show("File database tidak ditemukan.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        try {
            File.Copy(databaseName, filepath);
            MessageBox.Show("Backup database berhasil.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Backup database gagal: " + ex.Message, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Runs the restore, despite its name. Here filepath is the live database file and inputFile is
    /// the chosen backup.
    /// </summary>
    public void RenameFile()
    {
        string filepath = databaseNameRestoreLabelControl.Text.Trim();
        string inputFile = pathRestoreMemoEdit.Text.Trim();
        // The safety-copy name is the database path, then an underscore, a timestamp to the
        // second, and SettingsStore.DefaultName. Two restores within the same second would produce
        // the same name, and the copy step below would then fail.
        string outputFile = filepath + "_" + DateTime.Now.ToString("yyyy_MM_dd_HHmmss") + SettingsStore.DefaultName;
        if (inputFile.Equals(string.Empty))
        {
            MessageBox.Show("Lokasi file backup belum ditentukan.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (!File.Exists(filepath))
        {
            MessageBox.Show("File database tidak ditemukan.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // A Yes/No box returns only Yes or No, so any answer other than No continues the restore.
        if (MessageBox.Show("Database saat ini akan diganti dengan file backup. Lanjutkan?", AppMessages.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;
        MainForm2 mainForm = MainForm2.GetInstance();
        DataHelpers dataHelpers = new DataHelpers();
        // Other child forms are closed and the database is closed before the file is copied,
        // deleted and replaced, so nothing in the application still uses it.
        dataHelpers.CloseOtherChildForms(mainForm, string.Empty);
        appContext.CloseDatabase();
        try
        {
            // If the safety copy fails, the restore stops before any delete, and the original file
            // stays in place.
            File.Copy(filepath, outputFile);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Restore database gagal: " + ex.Message, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        try
        {
            // From here on, the current database file is removed before the backup is copied in.
            // If the copy fails, the timestamped safety copy made above is copied back in place
            // of the database file.
            File.Delete(filepath);
            File.Copy(inputFile, filepath);
            MessageBox.Show("Restore database berhasil.", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The dialog is hidden before the main form is handed the restored path, and then it
            // closes.
            this.Hide();
            mainForm.ShowMessage(filepath);
            mainForm = null;
            this.Close();
        }
        catch (Exception ex)
        {
            try
            {
                // Overwrite is allowed because the failed copy may have left a partial file at the
                // database path. A failure of this copy back is ignored, so the original error is
                // still reported.
                File.Copy(outputFile, filepath, true);
            }
            catch (Exception)
            {
            }
            MessageBox.Show("Restore database gagal: " + ex.Message, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void folderBackupSimpleButton_Click(object sender, EventArgs e)
    {
        saveFileDialog.Title = "Pilih File Backup";
        saveFileDialog.InitialDirectory = Application.StartupPath;
        // Both filter entries are built around SettingsStore.DefaultName, the same suffix
        // RenameFile appends to its safety copies.
        saveFileDialog.Filter = "Backup |*" + SettingsStore.DefaultName + "|All files|*.*" + SettingsStore.DefaultName;
        // The path box is read-only, so this dialog is the only way to set the backup target.
        // Nothing is written until the second accept click.
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
            pathBackupMemoEdit.Text = saveFileDialog.FileName;
    }

    private void folderRestoreSimpleButton_Click(object sender, EventArgs e)
    {
        openFileDialog.Title = "Pilih File Backup";
        openFileDialog.InitialDirectory = Application.StartupPath;
        // Multiselect is off, so FileName holds exactly one path.
        openFileDialog.Filter = "Backup |*" + SettingsStore.DefaultName + "|All files|*.*" + SettingsStore.DefaultName;
        openFileDialog.Multiselect = false;
        if (openFileDialog.ShowDialog() == DialogResult.OK)
            pathRestoreMemoEdit.Text = openFileDialog.FileName;
    }

    private void helpSimpleButton_Click(object sender, EventArgs e)
    {
        // Opens the "BackupRestoreDatabase" topic from the help file at AppMessages.BasePath.
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "BackupRestoreDatabase");
    }
}

/// <summary>
/// Holds one string through SetValue and GetValue. It returns null until SetValue is called, and it
/// reports kind 2 to KindBase.
/// </summary>
internal sealed class ValueHolder : KindBase
{
    private string fileName;
    public ValueHolder() { }

    public string GetValue()
    {
        return fileName;
    }

    public void SetValue(string fileName)
    {
        this.fileName = fileName;
    }

    public override byte GetKind()
    {
        return 2;
    }
}
