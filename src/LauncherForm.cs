/*
 * Shows a fixed dialog where the user picks the database to work with: create a new .mdb file,
 * open an existing one, or take SAMPLE.mdb from the application folder, with buttons for help and
 * cancel. SetupValidator checks each chosen file, and on success the form keeps the path for the
 * caller to read with GetSelectedPath after the form closes; an empty result means no choice was
 * made. The form refuses to close until a handler sets mnCancel, and SetMode, called before
 * showing, decides the title and whether cancelling ends the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class LauncherForm : XtraForm
{
    private SimpleButton btnBlankData;
    private SimpleButton btnPreviousData;
    private SimpleButton simpleButton3;
    private SimpleButton simpleButton4;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private Container components;
    private SaveFileDialog saveFileDialog1;
    /// <summary>
    /// Zero while no action has completed; until a handler sets it to 1, LauncherForm_Closing
    /// cancels every close attempt, including the title-bar button.
    /// </summary>
    private int mnCancel;
    private OpenFileDialog openFileDialog1;
    private SimpleButton btnConfigDB;
    /// <summary>
    /// A value of 1 gives the login title and makes Cancel quit the application; 2 gives the
    /// database configuration title. The default is 1.
    /// </summary>
    private int mnMasterDBStatus;
    private string masMasterDBFilename = string.Empty;

    public LauncherForm()
    {
        //
        // Required for Windows Form Designer support
        //  
        InitializeComponent();

        mnCancel = 0;
        mnMasterDBStatus = 1;
        masMasterDBFilename = string.Empty;
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherForm));
        this.btnBlankData = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreviousData = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.btnConfigDB = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        // 
        // btnBlankData
        // 
        this.btnBlankData.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
        this.btnBlankData.Appearance.Options.UseFont = true;
        this.btnBlankData.Image = ((System.Drawing.Image)(resources.GetObject("btnBlankData.Image")));
        this.btnBlankData.Location = new System.Drawing.Point(24, 18);
        this.btnBlankData.Name = "btnBlankData";
        this.btnBlankData.Size = new System.Drawing.Size(198, 48);
        this.btnBlankData.TabIndex = 0;
        this.btnBlankData.Text = "Baru (Mulai data baru)";
        this.btnBlankData.Click += new System.EventHandler(this.btnBlankData_Click);
        // 
        // btnPreviousData
        // 
        this.btnPreviousData.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
        this.btnPreviousData.Appearance.Options.UseFont = true;
        this.btnPreviousData.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousData.Image")));
        this.btnPreviousData.Location = new System.Drawing.Point(24, 78);
        this.btnPreviousData.Name = "btnPreviousData";
        this.btnPreviousData.Size = new System.Drawing.Size(198, 48);
        this.btnPreviousData.TabIndex = 1;
        this.btnPreviousData.Text = "Buka Data";
        this.btnPreviousData.Click += new System.EventHandler(this.btnPreviousData_Click);
        // 
        // simpleButton3
        // 
        this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
        this.simpleButton3.Location = new System.Drawing.Point(192, 144);
        this.simpleButton3.Name = "simpleButton3";
        this.simpleButton3.Size = new System.Drawing.Size(84, 30);
        this.simpleButton3.TabIndex = 4;
        this.simpleButton3.Text = "Batal";
        this.simpleButton3.Click += new System.EventHandler(this.btnMasterClose_Click);
        // 
        // simpleButton4
        // 
        this.simpleButton4.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
        this.simpleButton4.Appearance.Options.UseFont = true;
        this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
        this.simpleButton4.Location = new System.Drawing.Point(258, 78);
        this.simpleButton4.Name = "simpleButton4";
        this.simpleButton4.Size = new System.Drawing.Size(198, 48);
        this.simpleButton4.TabIndex = 3;
        this.simpleButton4.Text = "Bantuan";
        this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
        // 
        // btnConfigDB
        // 
        this.btnConfigDB.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
        this.btnConfigDB.Appearance.Options.UseFont = true;
        this.btnConfigDB.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigDB.Image")));
        this.btnConfigDB.Location = new System.Drawing.Point(258, 18);
        this.btnConfigDB.Name = "btnConfigDB";
        this.btnConfigDB.Size = new System.Drawing.Size(198, 48);
        this.btnConfigDB.TabIndex = 2;
        this.btnConfigDB.Text = "Konfigurasi";
        this.btnConfigDB.Click += new System.EventHandler(this.btnConfigDB_Click);
        // 
        // LauncherForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(486, 190);
        this.Controls.Add(this.btnConfigDB);
        this.Controls.Add(this.simpleButton4);
        this.Controls.Add(this.simpleButton3);
        this.Controls.Add(this.btnPreviousData);
        this.Controls.Add(this.btnBlankData);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LauncherForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Login";
        this.Load += new System.EventHandler(this.LauncherForm_Load);
        this.Closed += new System.EventHandler(this.LauncherForm_Closed);
        this.Closing += new System.ComponentModel.CancelEventHandler(this.LauncherForm_Closing);
        this.ResumeLayout(false);

    }
    #endregion

    public string GetSelectedPath()
    {
        return masMasterDBFilename;
    }

    /// <summary>
    /// Call this before the form loads, since LauncherForm_Load reads the mode only once, to set
    /// the title.
    /// </summary>
    public void SetMode(int nDBType)
    {
        mnMasterDBStatus = nDBType;
    }

    private void btnMasterClose_Click(object sender, System.EventArgs e)
    {
        // Set before Close so that LauncherForm_Closing lets the form go.
        mnCancel = 1;
        this.Close();
        if (mnMasterDBStatus == 1)
            System.Windows.Forms.Application.Exit();
    }

    private void LauncherForm_Closed(object sender, System.EventArgs e)
    {
        // Runs whenever the form closes, whichever button closed it.
        MainForm2.openCount = 1;
    }

    private void LauncherForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (mnCancel == 0)
            e.Cancel = true;
    }

    private void btnBlankData_Click(object sender, System.EventArgs e)
    {

        string lsPath = string.Empty;
        // Stays -1 if the dialog is cancelled or returns an empty name, so the success branch
        // below is skipped and the form stays open.
        int lnResult = -1;
        SetupValidator loC = new SetupValidator();

        saveFileDialog1.Title = "Simpan Data Baru Dengan Nama";
        saveFileDialog1.InitialDirectory = Application.StartupPath;
        saveFileDialog1.Filter = "Database Files|*.mdb";
        if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            lsPath = string.Empty;
        else
            lsPath = saveFileDialog1.FileName.Trim();

        if (!lsPath.Equals(string.Empty))
        {
            lnResult = loC.InstallFile(lsPath);
        }

        // InstallFile returns 0 on success; any other value leaves the form open with no message.
        if (lnResult == 0)
        {
            masMasterDBFilename = lsPath;
            mnCancel = 1;
            this.Close();
            // After closing, passes the main form instance and an empty string to
            // CloseOtherChildForms.
            MainForm2 loClass = MainForm2.GetInstance();
                DataHelpers loCls = new DataHelpers();
                loCls.CloseOtherChildForms(loClass, string.Empty);
                loClass = null;
                return;
        }
    }

    private void btnPreviousData_Click(object sender, System.EventArgs e)
    {
        string lsPath = string.Empty;
        SetupValidator loC = new SetupValidator();

        openFileDialog1.Title = "Buka Data";
        openFileDialog1.InitialDirectory = Application.StartupPath;
        openFileDialog1.Filter = "Database Files|*.mdb";
        openFileDialog1.Multiselect = false;
        if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            lsPath = string.Empty;
        else
            lsPath = openFileDialog1.FileName.Trim();

        if (!lsPath.Equals(string.Empty))
        {
            // ValidateDatabase returns 0 for a usable file; otherwise the user sees an error and
            // can choose again.
            if (loC.ValidateDatabase(lsPath) == 0)
            {
                masMasterDBFilename = lsPath;
                mnCancel = 1;
                this.Close();
                MainForm2 loClass = MainForm2.GetInstance();
                    DataHelpers loCls = new DataHelpers();
                    loCls.CloseOtherChildForms(loClass, string.Empty);
                    loClass = null;
                    return;
            }
            else
                MessageBox.Show("Maaf, file yang anda pilih tidak valid!", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void LauncherForm_Load(object sender, System.EventArgs e)
    {
        if (mnMasterDBStatus == 1)
            this.Text = "Login";
        else if (mnMasterDBStatus == 2)
            this.Text = "Konfigurasi Database";           
    }

    private void simpleButton4_Click(object sender, System.EventArgs e)
    {
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "10019");
    }
    private void btnConfigDB_Click(object sender, System.EventArgs e)
    {
        // Uses SAMPLE.mdb in the application folder without asking for a file; if validation fails
        // the path is cleared and the form stays open, but since mnCancel is already 1, a later
        // close is no longer blocked.
        SetupValidator loC = new SetupValidator();
        mnCancel = 1;
        masMasterDBFilename = Application.StartupPath + "\\SAMPLE.mdb";

        if (loC.ValidateDatabase(masMasterDBFilename) != 0)
        {
            masMasterDBFilename = string.Empty;
            MessageBox.Show("Tidak dapat mengganti sumber database!", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        this.Close();

    }
}
