/*
 * A two-step license activation dialog. Step 1 shows a license text file from the startup folder
 * in a read-only rich text box. Step 2 shows a panel where the user types an 8-character serial
 * part; if AppState accepts it, a read-only box is filled with that part split 4-4 plus two
 * hardware codes. cntKonfLisensi holds the current step, Back and Next move between the steps, and
 * LoadKonfigurasi swaps the visible controls to match. Processing passes the built number and a
 * second serial part to GenerateLisensiKey and records the result in SettingsStore.ViewState as 5
 * or 10. A TextEdit subclass that registers its own repository item is also defined here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// Summary description for fLisensi.
/// </summary>
public sealed class ActivationForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared by the validation, display and processing handlers: it checks serial part 1, supplies
    /// both hardware codes and builds the license key.
    /// </summary>
    private AppState _usrCls = new AppState();
    private ResourceStore _ctrl = new ResourceStore();

    /// <summary>
    /// Current wizard step: 1 is the license text, 2 is serial entry. Back lowers it only when it
    /// is not 1, and Next raises it only when it is not 2, so it stays in 1..2.
    /// </summary>
    private int cntKonfLisensi = 1;
    /// <summary>
    /// Set from the constructor argument. On a confirmed cancel at step 1, the value 1 closes only
    /// this form, and any other value ends the whole application.
    /// </summary>
    private int fCls = -1;

    #region Vareabel

    private DevExpress.XtraEditors.SimpleButton btnBack;
    private DevExpress.XtraEditors.SimpleButton btnNext;
    private System.Windows.Forms.RichTextBox rtbLisensi;
    private System.Windows.Forms.Panel pnlLisensi;
    private DevExpress.XtraEditors.LabelControl lblJudul;
    private DevExpress.XtraEditors.LabelControl lblSerialNo;
    private DevExpress.XtraEditors.LabelControl lblKonf;
    private DevExpress.XtraEditors.LabelControl lblHardware;
    private DevExpress.XtraEditors.LabelControl lblHardware2;
    private DevExpress.XtraEditors.LabelControl lblCopy;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl lblSN;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl lblNext;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl lblLblKode;
    private DevExpress.XtraEditors.LabelControl lblo;
    private System.ComponentModel.Container components = null;
    private DevExpress.XtraEditors.TextEdit txtLisensiSN2;
    private DevExpress.XtraEditors.TextEdit txtLisensiNoSN;
    private DevExpress.XtraEditors.TextEdit txtLisensiSN1;
    private System.Windows.Forms.PictureBox icoLisensiSucces;
    
    private DevExpress.XtraEditors.SimpleButton btnHelp;

    #endregion

    #region Constructor, destructor, dan method InitializeComponent
    public ActivationForm(int i)
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        fCls = i;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
        this.btnNext = new DevExpress.XtraEditors.SimpleButton();
        this.btnBack = new DevExpress.XtraEditors.SimpleButton();
        this.rtbLisensi = new System.Windows.Forms.RichTextBox();
        this.pnlLisensi = new System.Windows.Forms.Panel();
        this.icoLisensiSucces = new System.Windows.Forms.PictureBox();
        this.lblHardware2 = new DevExpress.XtraEditors.LabelControl();
        this.lblHardware = new DevExpress.XtraEditors.LabelControl();
        this.txtLisensiSN2 = new DevExpress.XtraEditors.TextEdit();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.lblo = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.lblKonf = new DevExpress.XtraEditors.LabelControl();
        this.txtLisensiNoSN = new DevExpress.XtraEditors.TextEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.lblCopy = new DevExpress.XtraEditors.LabelControl();
        this.lblSerialNo = new DevExpress.XtraEditors.LabelControl();
        this.txtLisensiSN1 = new DevExpress.XtraEditors.TextEdit();
        this.lblSN = new DevExpress.XtraEditors.LabelControl();
        this.lblLblKode = new DevExpress.XtraEditors.LabelControl();
        this.lblNext = new DevExpress.XtraEditors.LabelControl();
        this.lblJudul = new DevExpress.XtraEditors.LabelControl();
        this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
        this.pnlLisensi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.icoLisensiSucces)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLisensiSN2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLisensiNoSN.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLisensiSN1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnNext
        // 
        this.btnNext.Location = new System.Drawing.Point(344, 406);
        this.btnNext.Name = "btnNext";
        this.btnNext.Size = new System.Drawing.Size(88, 24);
        this.btnNext.TabIndex = 0;
        this.btnNext.Text = "Se&lanjut >>";
        this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
        // 
        // btnBack
        // 
        this.btnBack.Location = new System.Drawing.Point(248, 406);
        this.btnBack.Name = "btnBack";
        this.btnBack.Size = new System.Drawing.Size(88, 24);
        this.btnBack.TabIndex = 1;
        this.btnBack.Text = "<< &Batal";
        this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
        // 
        // rtbLisensi
        // 
        this.rtbLisensi.BackColor = System.Drawing.Color.White;
        this.rtbLisensi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.rtbLisensi.Location = new System.Drawing.Point(8, 8);
        this.rtbLisensi.Name = "rtbLisensi";
        this.rtbLisensi.ReadOnly = true;
        this.rtbLisensi.Size = new System.Drawing.Size(424, 392);
        this.rtbLisensi.TabIndex = 2;
        this.rtbLisensi.Text = "";
        // 
        // pnlLisensi
        // 
        this.pnlLisensi.Controls.Add(this.icoLisensiSucces);
        this.pnlLisensi.Controls.Add(this.lblHardware2);
        this.pnlLisensi.Controls.Add(this.lblHardware);
        this.pnlLisensi.Controls.Add(this.txtLisensiSN2);
        this.pnlLisensi.Controls.Add(this.labelControl6);
        this.pnlLisensi.Controls.Add(this.labelControl3);
        this.pnlLisensi.Controls.Add(this.lblo);
        this.pnlLisensi.Controls.Add(this.labelControl8);
        this.pnlLisensi.Controls.Add(this.lblKonf);
        this.pnlLisensi.Controls.Add(this.txtLisensiNoSN);
        this.pnlLisensi.Controls.Add(this.labelControl2);
        this.pnlLisensi.Controls.Add(this.lblCopy);
        this.pnlLisensi.Controls.Add(this.lblSerialNo);
        this.pnlLisensi.Controls.Add(this.txtLisensiSN1);
        this.pnlLisensi.Controls.Add(this.lblSN);
        this.pnlLisensi.Controls.Add(this.lblLblKode);
        this.pnlLisensi.Controls.Add(this.lblNext);
        this.pnlLisensi.Controls.Add(this.lblJudul);
        this.pnlLisensi.Location = new System.Drawing.Point(8, 8);
        this.pnlLisensi.Name = "pnlLisensi";
        this.pnlLisensi.Size = new System.Drawing.Size(424, 392);
        this.pnlLisensi.TabIndex = 3;
        // 
        // icoLisensiSucces
        // 
        this.icoLisensiSucces.Image = ((System.Drawing.Image)(resources.GetObject("icoLisensiSucces.Image")));
        this.icoLisensiSucces.Location = new System.Drawing.Point(344, 72);
        this.icoLisensiSucces.Name = "icoLisensiSucces";
        this.icoLisensiSucces.Size = new System.Drawing.Size(56, 56);
        this.icoLisensiSucces.TabIndex = 17;
        this.icoLisensiSucces.TabStop = false;
        // 
        // lblHardware2
        // 
        this.lblHardware2.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblHardware2.Location = new System.Drawing.Point(61, 354);
        this.lblHardware2.Name = "lblHardware2";
        this.lblHardware2.Size = new System.Drawing.Size(205, 19);
        this.lblHardware2.TabIndex = 16;
        this.lblHardware2.Text = "Hubungi Wajar Plus Accounting";
        // 
        // lblHardware
        // 
        this.lblHardware.Appearance.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblHardware.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblHardware.Location = new System.Drawing.Point(21, 344);
        this.lblHardware.Name = "lblHardware";
        this.lblHardware.Size = new System.Drawing.Size(27, 39);
        this.lblHardware.TabIndex = 15;
        this.lblHardware.Text = "3";
        // 
        // txtLisensiSN2
        // 
        this.txtLisensiSN2.EditValue = "";
        this.txtLisensiSN2.Location = new System.Drawing.Point(245, 304);
        this.txtLisensiSN2.Name = "txtLisensiSN2";
        this.txtLisensiSN2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.txtLisensiSN2.Properties.Appearance.Options.UseFont = true;
        this.txtLisensiSN2.Size = new System.Drawing.Size(104, 28);
        this.txtLisensiSN2.TabIndex = 14;
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(61, 280);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(322, 45);
        this.labelControl6.TabIndex = 13;
        this.labelControl6.Text = "Masukkan Serial Numbernya pada kedua kotak tersebut dan tambahkan keterangan pen" +
            "ting berikut (harus dengan huruf besar):";
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl3.Location = new System.Drawing.Point(21, 275);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(27, 39);
        this.labelControl3.TabIndex = 12;
        this.labelControl3.Text = "2";
        // 
        // lblo
        // 
        this.lblo.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblo.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblo.Location = new System.Drawing.Point(51, 256);
        this.lblo.Name = "lblo";
        this.lblo.Size = new System.Drawing.Size(284, 14);
        this.lblo.TabIndex = 11;
        this.lblo.Text = "Tulis Nomor Seri Tanpa Ada Tanda-Tanda Apapun";
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl8.Location = new System.Drawing.Point(51, 240);
        this.labelControl8.Name = "labelControl8";
        this.labelControl8.Size = new System.Drawing.Size(218, 14);
        this.labelControl8.TabIndex = 10;
        this.labelControl8.Text = "Nomor Seri Terdiri Dari 2 x 8 Karakter";
        // 
        // lblKonf
        // 
        this.lblKonf.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblKonf.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblKonf.Location = new System.Drawing.Point(61, 216);
        this.lblKonf.Name = "lblKonf";
        this.lblKonf.Size = new System.Drawing.Size(269, 14);
        this.lblKonf.TabIndex = 9;
        this.lblKonf.Text = "Nomor Seri Dapat Ditemukan Pada Kartu Registrasi Di Bagian Bawah";
        // 
        // txtLisensiNoSN
        // 
        this.txtLisensiNoSN.EditValue = "";
        this.txtLisensiNoSN.Location = new System.Drawing.Point(85, 184);
        this.txtLisensiNoSN.Name = "txtLisensiNoSN";
        this.txtLisensiNoSN.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.txtLisensiNoSN.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.txtLisensiNoSN.Properties.Appearance.Options.UseBackColor = true;
        this.txtLisensiNoSN.Properties.Appearance.Options.UseFont = true;
        this.txtLisensiNoSN.Properties.Appearance.Options.UseTextOptions = true;
        this.txtLisensiNoSN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txtLisensiNoSN.Properties.ReadOnly = true;
        this.txtLisensiNoSN.Size = new System.Drawing.Size(288, 28);
        this.txtLisensiNoSN.TabIndex = 8;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.labelControl2.Location = new System.Drawing.Point(61, 160);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(342, 19);
        this.labelControl2.TabIndex = 7;
        this.labelControl2.Text = "Hubungi Wajar Plus Accounting";
        // 
        // lblCopy
        // 
        this.lblCopy.Appearance.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblCopy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCopy.Location = new System.Drawing.Point(21, 159);
        this.lblCopy.Name = "lblCopy";
        this.lblCopy.Size = new System.Drawing.Size(27, 39);
        this.lblCopy.TabIndex = 6;
        this.lblCopy.Text = "1";
        // 
        // lblSerialNo
        // 
        this.lblSerialNo.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblSerialNo.Location = new System.Drawing.Point(133, 119);
        this.lblSerialNo.Name = "lblSerialNo";
        this.lblSerialNo.Size = new System.Drawing.Size(175, 14);
        this.lblSerialNo.TabIndex = 5;
        this.lblSerialNo.Text = "Silakan Masukkan Nomor Serial Anda";
        // 
        // txtLisensiSN1
        // 
        this.txtLisensiSN1.EditValue = "";
        this.txtLisensiSN1.Location = new System.Drawing.Point(229, 85);
        this.txtLisensiSN1.Name = "txtLisensiSN1";
        this.txtLisensiSN1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.txtLisensiSN1.Properties.Appearance.Options.UseFont = true;
        this.txtLisensiSN1.Properties.MaxLength = 8;
        this.txtLisensiSN1.Size = new System.Drawing.Size(104, 28);
        this.txtLisensiSN1.TabIndex = 0;
        this.txtLisensiSN1.EditValueChanged += new System.EventHandler(this.txtLisensiSN1_EditValueChanged);
        this.txtLisensiSN1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLisensiSN1_EditValueChanging);
        // 
        // lblSN
        // 
        this.lblSN.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblSN.Location = new System.Drawing.Point(61, 88);
        this.lblSN.Name = "lblSN";
        this.lblSN.Size = new System.Drawing.Size(149, 19);
        this.lblSN.TabIndex = 4;
        this.lblSN.Text = "Nomor Serial Bagian-1";
        // 
        // lblLblKode
        // 
        this.lblLblKode.Appearance.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblLblKode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblLblKode.Location = new System.Drawing.Point(21, 88);
        this.lblLblKode.Name = "lblLblKode";
        this.lblLblKode.Size = new System.Drawing.Size(27, 39);
        this.lblLblKode.TabIndex = 3;
        this.lblLblKode.Text = "a";
        // 
        // lblNext
        // 
        this.lblNext.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblNext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNext.Location = new System.Drawing.Point(32, 39);
        this.lblNext.Name = "lblNext";
        this.lblNext.Size = new System.Drawing.Size(326, 40);
        this.lblNext.TabIndex = 2;
        this.lblNext.Text = "Aktifkan produk Wajar Plus Accounting ini dengan mengirimkan Copy Kartu Registras" +
            "i yang diisi sekaligus Nama Pemegang Kartu dan Nama Perusahaannya.";
        // 
        // lblJudul
        // 
        this.lblJudul.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblJudul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblJudul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblJudul.Location = new System.Drawing.Point(32, 8);
        this.lblJudul.Name = "lblJudul";
        this.lblJudul.Size = new System.Drawing.Size(351, 19);
        this.lblJudul.TabIndex = 1;
        this.lblJudul.Text = "Aktifasi Produk";
        // 
        // btnHelp
        // 
        this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
        this.btnHelp.Location = new System.Drawing.Point(8, 406);
        this.btnHelp.Name = "btnHelp";
        this.btnHelp.Size = new System.Drawing.Size(90, 24);
        this.btnHelp.TabIndex = 9;
        this.btnHelp.Text = "Ba&ntuan";
        this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
        // 
        // fLisensi
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(442, 436);
        this.ControlBox = false;
        this.Controls.Add(this.btnHelp);
        this.Controls.Add(this.btnBack);
        this.Controls.Add(this.btnNext);
        this.Controls.Add(this.pnlLisensi);
        this.Controls.Add(this.rtbLisensi);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "fLisensi";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Konfigurasi Lisensi";
        this.Load += new System.EventHandler(this.fLisensi_Load);
        this.pnlLisensi.ResumeLayout(false);
        this.pnlLisensi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.icoLisensiSucces)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLisensiSN2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLisensiNoSN.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLisensiSN1.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    #region Method Konfigurasi
    private void LoadRisalah()
    {
        //Variabel untuk menyimpan
        string sLine = string.Empty;
        string sText = string.Empty;

        //Lokasi file
        string sLoc = System.Windows.Forms.Application.StartupPath + "\\Lisensi.rtf";

        //Cek apakah lokasi file tersebut ada
        if (!System.IO.File.Exists(sLoc))
            return;

        //Baca File ini
        System.IO.TextReader f = new System.IO.StreamReader(sLoc);
        // Rebuilds the file line by line with "\n" endings. The result is assigned to Text, so it
        // is shown as plain characters rather than rendered rich text.
        while ((sLine = f.ReadLine()) != null)
            sText += sLine + "\n";

        //Load ke control
        rtbLisensi.Text = sText;
        f.Close();
    }

    /// <summary>
    /// Any step other than 1 or 2 changes nothing on screen.
    /// </summary>
    private void LoadKonfigurasi(int iStep)
    {
        switch (iStep)
        {
            // The file is re-read each time, so returning to step 1 reloads it from disk.
            case (1):
                // Dump File Lisensi
                LoadRisalah();

                //Tampilkan Obyeknya
                rtbLisensi.Visible = true;
                pnlLisensi.Visible = false;
                btnBack.Text = "<< &Batal";
                btnNext.Text = "Se&lanjut >>";
                btnNext.Focus();
                break;
            case (2):
                //Tampilkan Obyeknya
                rtbLisensi.Visible = false;
                pnlLisensi.Visible = true;
                btnBack.Text = "<< Se&belumnya";
                btnNext.Text = "Pr&oses";
                txtLisensiSN1.Focus();
                break;
            default:
                break;
        }
    }
    #endregion

    #region Event Worker
    private void btnBack_Click(object sender, System.EventArgs e)
    {
        if (cntKonfLisensi == 1)
        {
            if (System.Windows.Forms.MessageBox.Show("Aktifasi Produk Wajar Plus Accounting Belum Dilakukan" +
                ", Batal Dilakukan?", "Informasi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The value of fCls decides whether cancelling leaves only this dialog or the
                // whole program.
                if (fCls == 1)
                    this.Close();
                else
                {
                    System.Windows.Forms.Application.Exit();
                    System.Windows.Forms.Application.ExitThread();
                    return;
                }
            }
        }
        else
        {
            // Going back from step 2 lowers the counter to 1 and shows the license text again.
            cntKonfLisensi--;
            LoadKonfigurasi(cntKonfLisensi);
        }
    }

    private void btnNext_Click(object sender, System.EventArgs e)
    {
        // At step 2 Next runs the processing instead of advancing, so the counter never exceeds 2.
        if (cntKonfLisensi == 2)
        {
            //Panggil Prosesnya
            ProsesLisensi();
        }
        else
        {
            cntKonfLisensi++;
            LoadKonfigurasi(cntKonfLisensi);
        }
    }
    #endregion

    private void fLisensi_Load(object sender, System.EventArgs e)
    {
        //Insiasi awal
        LoadKonfigurasi(1);

        //Kosongkan
        txtLisensiSN1.Text = string.Empty;
        txtLisensiNoSN.Text = string.Empty;
        txtLisensiSN2.Text = string.Empty;
        icoLisensiSucces.Visible = false;

        // A ViewState of 5 is what a failed key generation in ProsesLisensi stores, so after a
        // failure the next opening shows a notice and closes at once.
        if (SettingsStore.ViewState == 5)
        {
            System.Windows.Forms.MessageBox.Show("Anda Belum Melakukan Aktifasi Produk Wajar Plus Accounting, Tanpa Proses Aktifasi Ini Anda Tidak Dapat Menggunakan Produk Wajar Plus Accounting Ini, Hubungi Wajar Plus Accounting Untuk Informasi Lebih Lanjut.",
                "Informasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            this.Close();
        }
    }

    private void txtLisensiSN1_EditValueChanged(object sender, System.EventArgs e)
    {
        // Upper-cases serial part 1 as it is typed, which matches the upper-case value passed to
        // ValidHardware.
        txtLisensiSN1.Text = txtLisensiSN1.Text.ToUpper();
    }

    private void txtLisensiSN1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        // The check runs only at exactly 8 characters, the MaxLength of the box. Any other length
        // hides the success icon and clears the built number.
        if (txtLisensiSN1.Text.Length == 8)
        {
            if (_usrCls.ValidHardware(txtLisensiSN1.Text.Trim().ToUpper()))
            {
                icoLisensiSucces.Visible = true;
                TampilkanNoSN();
            }
            else
            {
                icoLisensiSucces.Visible = false;
                txtLisensiNoSN.Text = string.Empty;
            }
        }
        else
        {
            icoLisensiSucces.Visible = false;
            txtLisensiNoSN.Text = string.Empty;
        }
    }

    private void TampilkanNoSN()
    {
        string sNoSN = string.Empty;
        string sSN = string.Empty;

        // TampilkanNoSN relies on the caller having just set the icon's visibility, and treats a
        // visible icon as meaning the serial part was accepted.
        if (icoLisensiSucces.Visible)
        {
            // Splits the 8 characters into two groups of 4. For example, "ABCD1234" becomes
            // "ABCD-1234", then "-code1-code2" is appended from the two hardware code getters.
            sSN = txtLisensiSN1.Text.Substring(0, 4) + "-" + txtLisensiSN1.Text.Substring(4, 4);
            sNoSN = sSN + "-" + _usrCls.GetKodeHardware1() + "-" + _usrCls.GetKodeHardware2();
            txtLisensiNoSN.Text = sNoSN.ToUpper();
            return;
        }
        txtLisensiNoSN.Text = string.Empty;
    }

    /// <summary>
    /// Checks serial part 1, the built number and serial part 2 in that order. The first empty one
    /// shows a message and moves focus, and the key is not generated.
    /// </summary>
    private void ProsesLisensi()
    {
        //Check Data Tersedia
        if (txtLisensiSN1.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show("Nomor Serial Masukkan Dengan Rangkaian Nomor Serial Yang Tertera Pada Kartu Aktifasi",
                "Informasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            txtLisensiSN1.Focus();
            return;
        }
        // The built number is empty whenever part 1 was not 8 characters or was rejected, so this
        // also catches an invalid part 1.
        if (txtLisensiNoSN.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show("Nomor Serial Masukkan Dengan Rangkaian Nomor Serial Yang Tertera Pada Kartu ATM Dan Cetak Bersama Dengan Bank Lorrerix",
                "Informasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            txtLisensiSN1.Focus();
            return;
        }
        if (txtLisensiSN2.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show("Nomor Serial Masukkan Dengan Rangkaian Nomor Serial Yang Tertera Pada Kartu ATM Dan Cetak Bersama Dengan Bank Lorrerix",
                "Informasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            txtLisensiSN2.Focus();
            return;
        }

        // Serial part 2 is upper-cased here because, unlike part 1, it has no change handler.
        txtLisensiSN2.Text = txtLisensiSN2.Text.ToUpper();
        
        //Bentuk Lisensi Key
        if (_usrCls.GenerateLisensiKey(txtLisensiNoSN.Text, txtLisensiSN2.Text.Trim()) == 0)
        {
            // A return of 0 is treated as failure: ViewState 5 is stored and the form closes, and
            // the next load of this form then closes it again.
            SettingsStore.ViewState = 5;
            System.Windows.Forms.MessageBox.Show("Nomor Serial Masukkan Dengan Rangkaian Nomor Serial Yang Tertera Pada Kartu Aktifasi",
                "Informasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            Close();
            return;
        }
        else
        {
            // Any nonzero return is treated as success and stores ViewState 10. The form stays
            // open until the user leaves it.
            SettingsStore.ViewState = 10;
            System.Windows.Forms.MessageBox.Show("Pemasukan nomor seri berhasil! Pada saat Anda keluar dari form ini, komputer akan melakukan Restart." +
                "\n\rSetelah komputer dinyalakan ulang, \n\rAnda diharapkan menghubungi Wajar Plus Accounting untuk memastikan Produk Bussines Solution" +
                "\n\rAnda terdaftar sebagai pelanggan sah.", "Informasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Opens the help topic for this screen from the help file at AppMessages.BasePath.
    /// </summary>
    private void btnHelp_Click(object sender, System.EventArgs e)
    {
        //Inisiasi Help
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic,
            "Admin_Header_Lisensi.htm");
    }
}

[System.ComponentModel.ToolboxItem(true)]
public sealed class CustomTextEditControl : DevExpress.XtraEditors.TextEdit
{
    public CustomTextEditControl()
    {
    }

    /// <summary>
    /// Runs once for the type before its first use, so the custom repository item is registered
    /// before any instance needs it.
    /// </summary>
    static CustomTextEditControl()
    {
        CustomTextEditDX.RepositoryItemCustomTextEdit.RegisterCustomTextEdit();
    }
    /// <summary>
    /// Builds the accessibility object from GetRepositoryItem, which returns null when Properties
    /// is not a RepositoryItemCustomTextEdit, because it uses "as".
    /// </summary>
    protected override DevExpress.Accessibility.BaseAccessible CreateAccessibleInstance()
    {
        return new CustomTextEditAccessible(this.GetRepositoryItem());
    }

    public CustomTextEditDX.RepositoryItemCustomTextEdit GetRepositoryItem()
    {
        return this.Properties as CustomTextEditDX.RepositoryItemCustomTextEdit;
    }
    public override string EditorTypeName
    {
        get
        {
            return "fj";
        }
    }
}
