/*
 * Modal dialog that holds the user until a password and PIN pass
 * AuthenticationService.ValidateUser or the Keluar button is pressed. Closing is cancelled while
 * isClose is 0, and only those two paths set it to 1. ShowAndGetResult returns 0 after a
 * successful check and 2 after Keluar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


public sealed class PasswordPromptForm : XtraForm
{
    private PictureBox pictureBox1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private SimpleButton simpleButton2;
    private TextEdit textEdit1;
    private SimpleButton simpleButton1;
    private System.ComponentModel.Container components;

    private int isClose;
    private AuthenticationService authService;
    private CustomTextEditControl pinEdit;
    private AppContext connectDB;

    /// <summary>
    /// Stays -1 unless a successful check sets it to 0 or Keluar sets it to 2.
    /// </summary>
    private int result = -1;

    public PasswordPromptForm(AppContext connectDB)
    {
        InitializeComponent();

        isClose = 0;

        this.connectDB = connectDB;
        authService = new AuthenticationService(this.connectDB);

        result = -1;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordPromptForm));
        this.pictureBox1 = new PictureBox();
        this.labelControl1 = new LabelControl();
        this.labelControl2 = new LabelControl();
        this.textEdit1 = new TextEdit();
        this.simpleButton2 = new SimpleButton();
        this.simpleButton1 = new SimpleButton();
        this.pinEdit = new CustomTextEditControl();
        ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.textEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.pinEdit.GetRepositoryItem()).BeginInit();
        this.SuspendLayout();

        this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(12, 12);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(102, 120);
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;

        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(127, 33);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(53, 13);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Password";

        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(127, 61);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(53, 13);
        this.labelControl2.TabIndex = 2;
        this.labelControl2.Text = "PIN";

        this.textEdit1.Location = new System.Drawing.Point(199, 30);
        this.textEdit1.Name = "textEdit1";
        this.textEdit1.Properties.MaxLength = 20;
        this.textEdit1.Properties.PasswordChar = '*';
        this.textEdit1.Properties.ValidateOnEnterKey = true;
        this.textEdit1.Size = new System.Drawing.Size(126, 20);
        this.textEdit1.TabIndex = 1;
        this.textEdit1.KeyDown += new KeyEventHandler(textEdit1_KeyDown);

        this.simpleButton2.Image = ((Image)(resources.GetObject("simpleButton2.Image")));
        this.simpleButton2.Location = new System.Drawing.Point(252, 108);
        this.simpleButton2.Name = "simpleButton2";
        this.simpleButton2.Size = new System.Drawing.Size(78, 24);
        this.simpleButton2.TabIndex = 5;
        this.simpleButton2.Text = "&Keluar";
        this.simpleButton2.Click += new EventHandler(simpleButton2_Click);

        this.simpleButton1.Image = ((Image)(resources.GetObject("simpleButton1.Image")));
        this.simpleButton1.Location = new System.Drawing.Point(168, 108);
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Size = new System.Drawing.Size(78, 24);
        this.simpleButton1.TabIndex = 4;
        this.simpleButton1.Text = "O&k";
        this.simpleButton1.Click += new EventHandler(simpleButton1_Click);

        this.pinEdit.Location = new System.Drawing.Point(199, 58);
        this.pinEdit.Name = "toolLog_temporarily";
        this.pinEdit.GetRepositoryItem().PasswordChar = '*';
        this.pinEdit.Size = new System.Drawing.Size(126, 20);
        this.pinEdit.TabIndex = 3;
        this.pinEdit.KeyDown += new KeyEventHandler(pinEdit_KeyDown);

        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(342, 142);
        this.ControlBox = false;
        this.Controls.Add(this.pinEdit);
        this.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.simpleButton2);
        this.Controls.Add(this.textEdit1);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.pictureBox1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "frmLockApp";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Security PIN";
        this.Closing += new System.ComponentModel.CancelEventHandler(frmLockApp_Closing);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pinEdit.GetRepositoryItem())).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// ShowDialog blocks, so result already holds the final result when this returns.
    /// </summary>
    public int ShowAndGetResult()
    {
        this.ShowDialog();
        return result;
    }

    private void CheckLogin()
    {
        // Blank or whitespace-only fields are rejected before ValidateUser runs. The blank field
        // gets focus and the dialog stays open.
        if (textEdit1.Text.Trim().Equals(string.Empty) == true)
        {
            MessageBox.Show("Password belum diisi!", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            textEdit1.Focus();
            return;
        }

        if (pinEdit.Text.Trim().Equals(string.Empty) == true)
        {
            MessageBox.Show("PIN belum diisi!", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            pinEdit.Focus();
            return;
        }

        // Both values are trimmed before validation. A return of 0 counts as a match; any other
        // value shows the mismatch warning and leaves the dialog open.
        if (authService.ValidateUser(textEdit1.Text.Trim(), pinEdit.Text.Trim()) == 0)
        {
            result = 0;

            // Must be set before Close, otherwise frmLockApp_Closing cancels the close.
            isClose = 1;
            Close();
        }
        else
        {
            MessageBox.Show("Password dan PIN tidak cocok!", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            textEdit1.Focus();
        }
    }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
        result = 2;

        isClose = 1;
        Close();
    }

    private void frmLockApp_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (isClose == 0)
        {
            e.Cancel = true;
        }
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        CheckLogin();
    }

    /// <summary>
    /// Enter moves focus from the password box to the PIN box, and from the PIN box to the Ok
    /// button, instead of submitting directly.
    /// </summary>
    private void pinEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            simpleButton1.Focus();
        }
    }

    private void textEdit1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            pinEdit.Focus();
        }
    }
}
