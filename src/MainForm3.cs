/*
 * Main menu form. On load it reads one row through OleDbQueryBuilder to get a logo image and a
 * marker that decides whether the four-button panel is shown, then shows or hides the top strip
 * from SettingsStore.ViewState. The Master, Informasi, Jurnal and Laporan buttons and the five
 * context-menu items only forward numbered mode, layout or style requests to the MainForm2 that is
 * the MDI parent. They do nothing when the form has no parent. A static field exposes the most
 * recently constructed instance until that form closes, and Resize keeps the close button and
 * button panel positioned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base ;
using System.ComponentModel ;
using System.Data.SqlClient ;

public sealed class MainForm3 : DevExpress.XtraEditors.XtraForm
{

    private System.ComponentModel.IContainer components;
    private OleDbQueryBuilder queryBuilder ;
    private AppContext db ;
    /// <summary>
    /// Set by every constructor call and reset to null in MainForm3_Closed. GetInstance can
    /// therefore return null before construction or after close.
    /// </summary>
    private static MainForm3 mMain ;
    private System.Windows.Forms.Panel pnlLogo;
    private System.Windows.Forms.PictureBox picLogo;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.LabelControl lblUserLogin;
    private DevExpress.XtraEditors.SimpleButton btnGanti;
    private System.Windows.Forms.Panel pnlMenu;
    private DevExpress.XtraEditors.SimpleButton btnInformasi;
    /// <summary>
    /// Container for the four main buttons. LoadContent may show or hide it, and Resize re-centres
    /// it.
    /// </summary>
    private ButtonPanel btnUtama ;
    private System.Windows.Forms.ContextMenu mnuInformasi;
    private DevExpress.XtraEditors.SimpleButton btnJurnal;
    private System.Windows.Forms.MenuItem mnuItem1;
    private System.Windows.Forms.MenuItem mnuItem2;
    private System.Windows.Forms.MenuItem mnuItem3;
    private System.Windows.Forms.MenuItem mnuItem4;
    private System.Windows.Forms.MenuItem mnuItem5;
    private DevExpress.XtraEditors.SimpleButton btnMaster;
    private DevExpress.XtraEditors.SimpleButton btnLaporan;
    private System.Windows.Forms.Panel pnlInformasi;
    private System.Windows.Forms.PictureBox PictureBox1;
    private DevExpress.XtraEditors.LabelControl lblCopyRight;

    private DataHelpers helpers = new DataHelpers() ;
    /// <summary>
    /// Supplies the user-login label text, but only when SettingsStore.DisplayMode is 0.
    /// </summary>
    private AppState appState = new AppState();
    public MainForm3(AppContext db)
    {
        InitializeComponent();
        this.db = db ;
        queryBuilder = new OleDbQueryBuilder(db);
        mMain = this;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
        this.pnlLogo = new System.Windows.Forms.Panel();
        this.mnuInformasi = new System.Windows.Forms.ContextMenu();
        this.mnuItem1 = new System.Windows.Forms.MenuItem();
        this.mnuItem2 = new System.Windows.Forms.MenuItem();
        this.mnuItem3 = new System.Windows.Forms.MenuItem();
        this.mnuItem4 = new System.Windows.Forms.MenuItem();
        this.mnuItem5 = new System.Windows.Forms.MenuItem();
        this.picLogo = new System.Windows.Forms.PictureBox();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.lblUserLogin = new DevExpress.XtraEditors.LabelControl();
        this.pnlMenu = new System.Windows.Forms.Panel();
        this.btnGanti = new DevExpress.XtraEditors.SimpleButton();
        this.lblCopyRight = new DevExpress.XtraEditors.LabelControl();
        this.pnlInformasi = new System.Windows.Forms.Panel();
        this.PictureBox1 = new System.Windows.Forms.PictureBox();
        this.btnLaporan = new DevExpress.XtraEditors.SimpleButton();
        this.btnJurnal = new DevExpress.XtraEditors.SimpleButton();
        this.btnInformasi = new DevExpress.XtraEditors.SimpleButton();
        this.btnMaster = new DevExpress.XtraEditors.SimpleButton();
        this.btnUtama = new ButtonPanel();
        this.pnlLogo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
        this.pnlMenu.SuspendLayout();
        this.pnlInformasi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
        this.btnUtama.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlLogo
        // 
        this.pnlLogo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(239)), ((System.Byte)(255)));
        this.pnlLogo.Controls.Add(this.btnUtama);
        this.pnlLogo.Controls.Add(this.picLogo);
        this.pnlLogo.Location = new System.Drawing.Point(24, 108);
        this.pnlLogo.Name = "pnlLogo";
        this.pnlLogo.Size = new System.Drawing.Size(828, 324);
        this.pnlLogo.TabIndex = 1;
        // 
        // mnuInformasi
        // 
        this.mnuInformasi.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.mnuItem1,
        this.mnuItem2,
        this.mnuItem3,
        this.mnuItem4,
        this.mnuItem5});
        // 
        // mnuItem1
        // 
        this.mnuItem1.Index = 0;
        this.mnuItem1.Text = "Pemakaian Kwitansi";
        this.mnuItem1.Click += new System.EventHandler(this.mnuItem1_Click);
        // 
        // mnuItem2
        // 
        this.mnuItem2.Index = 1;
        this.mnuItem2.Text = "Pelanggan Telah Masuk Command";
        this.mnuItem2.Click += new System.EventHandler(this.mnuItem2_Click);
        // 
        // mnuItem3
        // 
        this.mnuItem3.Index = 2;
        this.mnuItem3.Text = "Pelanggan Belum Masuk Command";
        this.mnuItem3.Click += new System.EventHandler(this.mnuItem3_Click);
        // 
        // mnuItem4
        // 
        this.mnuItem4.Index = 3;
        this.mnuItem4.Text = "Pelanggan Blocking";
        this.mnuItem4.Click += new System.EventHandler(this.mnuItem4_Click);
        // 
        // mnuItem5
        // 
        this.mnuItem5.Index = 4;
        this.mnuItem5.Text = "Pelanggan Pasca Bayar";
        this.mnuItem5.Click += new System.EventHandler(this.mnuItem5_Click);
        // 
        // picLogo
        // 
        this.picLogo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(245)), ((System.Byte)(241)));
        this.picLogo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.picLogo.ForeColor = System.Drawing.Color.Black;
        this.picLogo.Location = new System.Drawing.Point(24, 12);
        this.picLogo.Name = "picLogo";
        this.picLogo.Size = new System.Drawing.Size(72, 66);
        this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picLogo.TabIndex = 0;
        this.picLogo.TabStop = false;
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.Location = new System.Drawing.Point(756, 468);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(102, 48);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = "&Keluar";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // lblUserLogin
        // 
        this.lblUserLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblUserLogin.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblUserLogin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblUserLogin.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.lblUserLogin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblUserLogin.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblUserLogin.Location = new System.Drawing.Point(0, 0);
        this.lblUserLogin.Name = "lblUserLogin";
        this.lblUserLogin.Size = new System.Drawing.Size(872, 33);
        this.lblUserLogin.TabIndex = 3;
        this.lblUserLogin.Text = "USER ANDA ADALAH : ";
        // 
        // pnlMenu
        // 
        this.pnlMenu.Controls.Add(this.btnGanti);
        this.pnlMenu.Controls.Add(this.lblUserLogin);
        this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlMenu.Location = new System.Drawing.Point(0, 0);
        this.pnlMenu.Name = "pnlMenu";
        this.pnlMenu.Size = new System.Drawing.Size(872, 36);
        this.pnlMenu.TabIndex = 4;
        // 
        // btnGanti
        // 
        this.btnGanti.Image = ((System.Drawing.Image)(resources.GetObject("btnGanti.Image")));
        this.btnGanti.Location = new System.Drawing.Point(666, 6);
        this.btnGanti.Name = "btnGanti";
        this.btnGanti.Size = new System.Drawing.Size(78, 23);
        this.btnGanti.TabIndex = 4;
        this.btnGanti.Text = "Ganti &Kunci";
        this.btnGanti.Click += new System.EventHandler(this.btnGanti_Click);
        // 
        // lblCopyRight
        // 
        this.lblCopyRight.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblCopyRight.Location = new System.Drawing.Point(115, 12);
        this.lblCopyRight.Name = "lblCopyRight";
        this.lblCopyRight.Size = new System.Drawing.Size(5, 14);
        this.lblCopyRight.TabIndex = 1;
        this.lblCopyRight.Text = "";
        // 
        // pnlInformasi
        // 
        this.pnlInformasi.Controls.Add(this.lblCopyRight);
        this.pnlInformasi.Controls.Add(this.PictureBox1);
        this.pnlInformasi.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlInformasi.Location = new System.Drawing.Point(0, 496);
        this.pnlInformasi.Name = "pnlInformasi";
        this.pnlInformasi.Size = new System.Drawing.Size(872, 36);
        this.pnlInformasi.TabIndex = 6;
        // 
        // PictureBox1
        // 
        this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
        this.PictureBox1.Location = new System.Drawing.Point(5, 1);
        this.PictureBox1.Name = "PictureBox1";
        this.PictureBox1.Size = new System.Drawing.Size(100, 36);
        this.PictureBox1.TabIndex = 0;
        this.PictureBox1.TabStop = false;
        // 
        // btnLaporan
        // 
        this.btnLaporan.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.btnLaporan.Appearance.Options.UseFont = true;
        this.btnLaporan.Appearance.Options.UseTextOptions = true;
        this.btnLaporan.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.btnLaporan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnLaporan.Image = ((System.Drawing.Image)(resources.GetObject("btnLaporan.Image")));
        this.btnLaporan.Location = new System.Drawing.Point(636, 90);
        this.btnLaporan.Name = "btnLaporan";
        this.btnLaporan.Size = new System.Drawing.Size(126, 66);
        this.btnLaporan.TabIndex = 3;
        this.btnLaporan.Text = "&Laporan";
        this.btnLaporan.Click += new System.EventHandler(this.btnLaporan_Click);
        // 
        // btnJurnal
        // 
        this.btnJurnal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.btnJurnal.Appearance.Options.UseFont = true;
        this.btnJurnal.Appearance.Options.UseTextOptions = true;
        this.btnJurnal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.btnJurnal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnJurnal.ContextMenu = this.mnuInformasi;
        this.btnJurnal.Image = ((System.Drawing.Image)(resources.GetObject("btnJurnal.Image")));
        this.btnJurnal.Location = new System.Drawing.Point(438, 90);
        this.btnJurnal.Name = "btnJurnal";
        this.btnJurnal.Size = new System.Drawing.Size(126, 66);
        this.btnJurnal.TabIndex = 2;
        this.btnJurnal.Text = "&Jurnal";
        this.btnJurnal.Click += new System.EventHandler(this.btnJurnal_Click);
        // 
        // btnInformasi
        // 
        this.btnInformasi.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.btnInformasi.Appearance.Options.UseFont = true;
        this.btnInformasi.Appearance.Options.UseTextOptions = true;
        this.btnInformasi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.btnInformasi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnInformasi.Image = ((System.Drawing.Image)(resources.GetObject("btnInformasi.Image")));
        this.btnInformasi.Location = new System.Drawing.Point(228, 90);
        this.btnInformasi.Name = "btnInformasi";
        this.btnInformasi.Size = new System.Drawing.Size(126, 66);
        this.btnInformasi.TabIndex = 1;
        this.btnInformasi.Text = "I&nformasi";
        this.btnInformasi.Click += new System.EventHandler(this.btnInformasi_Click);
        // 
        // btnMaster
        // 
        this.btnMaster.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.btnMaster.Appearance.Options.UseFont = true;
        this.btnMaster.Appearance.Options.UseTextOptions = true;
        this.btnMaster.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.btnMaster.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnMaster.Image = ((System.Drawing.Image)(resources.GetObject("btnMaster.Image")));
        this.btnMaster.Location = new System.Drawing.Point(18, 90);
        this.btnMaster.Name = "btnMaster";
        this.btnMaster.Size = new System.Drawing.Size(126, 66);
        this.btnMaster.TabIndex = 0;
        this.btnMaster.Text = "&Master";
        this.btnMaster.Click += new System.EventHandler(this.btnMaster_Click);
        // 
        // btnUtama
        // 
        this.btnUtama.BackColor = System.Drawing.Color.Transparent;
        this.btnUtama.Controls.Add(this.btnLaporan);
        this.btnUtama.Controls.Add(this.btnJurnal);
        this.btnUtama.Controls.Add(this.btnInformasi);
        this.btnUtama.Controls.Add(this.btnMaster);
        this.btnUtama.Location = new System.Drawing.Point(18, 36);
        this.btnUtama.Name = "btnUtama";
        this.btnUtama.Size = new System.Drawing.Size(780, 246);
        this.btnUtama.TabIndex = 1;
        // 
        // MainForm3
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(872, 532);
        this.ControlBox = false;
        this.Controls.Add(this.pnlMenu);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.pnlLogo);
        this.Controls.Add(this.pnlInformasi);
        this.Name = "MainForm3";
        this.Text = "Akuntansi";
        this.TransparencyKey = System.Drawing.Color.White;
        this.Load += new System.EventHandler(this.MainForm3_Load);
        this.Closed += new System.EventHandler(this.MainForm3_Closed);
        this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm3_Closing);
        this.Resize += new System.EventHandler(this.MainForm3_Resize);
        this.pnlLogo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        this.pnlMenu.ResumeLayout(false);
        this.pnlInformasi.ResumeLayout(false);
        this.pnlInformasi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
        this.btnUtama.ResumeLayout(false);
        this.ResumeLayout(false);

    }
	
	public static MainForm3 GetInstance() {
        return mMain;
    }

    public void LoadContent()
    {
        // Both the query text and the table name come from ResourceStrings. A null table returns
        // at once, so the logo, panel and top strip are left as they were.
        queryBuilder.SetCommandText(ResourceStrings.blt(1964432362)) ;
        System.Data.DataTable dtbl = queryBuilder.FillTable(ResourceStrings.blt(1964392346)) ;
        if (dtbl == null)
        {
            return ;
        }
        
        // The "download" default only matters inside the row branch. With zero rows, the image,
        // docking and btnUtama visibility all stay unchanged.
        string mLogo = "download";
        Image mImage = null ;
        if (dtbl.Rows.Count > 0)
        {
            // Only the first row is read: one column gives the marker string and another the
            // image. A marker matching neither compared value leaves btnUtama's visibility as it
            // was.
            mLogo = helpers.ToStringOrEmpty(dtbl.Rows[0][ResourceStrings.blt(1964432339)]);
            mImage = helpers.ToImageOrNull(dtbl.Rows[0][ResourceStrings.blt(1964432288)]);
            picLogo.Image = mImage ;
            pnlLogo.Visible = true;
            // Docking both to Fill makes the logo panel take the remaining client area and the
            // stretched picture cover it.
            pnlLogo.Dock = DockStyle.Fill ;
            picLogo.Dock = DockStyle.Fill ;
            if (mLogo.Equals(ResourceStrings.blt(1964386172)))
            {
                btnUtama.Visible = false;
            }
            else if (mLogo.Equals("download"))
            {
                btnUtama.Visible = true;
            }
        }
        this.Refresh();
        btnUtama.Refresh();
        this_CustomerInformation() ;
    }

    private void this_CustomerInformation()
    {
        // ViewState 5 hides the strip holding the login label and the change-key button; any other
        // value shows it. The method runs again after the key dialog closes, so a ViewState change
        // made there shows at once.
        if (SettingsStore.ViewState == 5)
        {
            pnlMenu.Visible = false ;
            return ;
        }
        pnlMenu.Visible = true ;
    }

    public void CloseForm()
    {
        this.Close() ;
    }

    private void MainForm3_Load(object sender, System.EventArgs e)
    {
        LoadContent();
        
        // Any DisplayMode other than 0 keeps the label's design-time text.
        if (SettingsStore.DisplayMode == 0)
        {
            lblUserLogin.Text = appState.bit();
        }
        // Builds the bottom-strip text from the assembly's product version.
        lblCopyRight.Text = "Ver. " + System.Windows.Forms.Application.ProductVersion + " - Copyright PT. Contoh Karya Digital" ;
        
    }

    private void MainForm3_Closed(object sender, System.EventArgs e)
    {
        mMain = null;
    }

    private void MainForm3_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }

    private void MainForm3_Resize(object sender, System.EventArgs e)
    {
        // Keeps the close button 5 pixels inside the bottom-right corner whenever the form is
        // resized. Client width 872 and button width 102 give Left = 765.
        btnClose.Left = this.ClientSize.Width - btnClose.Width - 5 ;
        // Uses the same 5-pixel inset from the bottom: client height 532 minus button height 48
        // minus 5 gives Top 479.
        btnClose.Top = this.ClientSize.Height - btnClose.Height - 5 ;
        // Measured from the outer Width, not ClientSize, and with btnClose's width rather than
        // btnGanti's own.
        btnGanti.Left = this.Width - btnClose.Width - 5 ;
        // Centres on the outer form size, while Top and Left are relative to pnlLogo. For example,
        // a form height of 560 and a panel height of 246 give Top 280 - 123 = 157.
        btnUtama.Top = this.Height / 2 - btnUtama.Height / 2 ;
        btnUtama.Left = this.Width / 2 - btnUtama.Width / 2 ;
        btnUtama.Refresh() ;
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        // Ends the whole application, not only this form.
        System.Windows.Forms.Application.Exit();
    }

    private void btnGanti_Click(object sender, System.EventArgs e)
    {
        // Shows the dialog modally with argument 1. The strip visibility is checked again only
        // after the dialog returns.
        ActivationForm frmInputPassword = new ActivationForm(1);
        frmInputPassword.ShowDialog() ;
        this_CustomerInformation() ;
    }

    private void btnInformasi_Click(object sender, System.EventArgs e)
    {
        // A null parent skips the calls, while a parent of any other form type makes the cast
        // throw. Master, Informasi and Laporan all set mode 1 and differ only in the layout
        // number: 1, 2 and 3.
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetMode(1) ;
            frmFrontMdi.SetLayout(2) ;
        }
        frmFrontMdi = null ;
    }

    private void btnJurnal_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            // Jurnal sets mode 2 without a layout, then opens the five-item context menu.
            frmFrontMdi.SetMode(2) ;
        }
        frmFrontMdi = null ;
        // Placed just under the button in btnUtama's coordinates, since btnJurnal sits inside that
        // panel.
        Point location = new Point(btnJurnal.Location.X, btnJurnal.Location.Y + btnJurnal.Height);
        mnuInformasi.Show(btnUtama, location);
    }


    private void btnMaster_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetMode(1) ;
            frmFrontMdi.SetLayout(1) ;
        }
        frmFrontMdi = null ;
    }

    private void btnLaporan_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetMode(1) ;
            frmFrontMdi.SetLayout(3) ;
        }
        frmFrontMdi = null ;
    }

    private void mnuItem1_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            // Each menu item sends its Index plus one as the style, so the items map to styles 1
            // to 5.
            frmFrontMdi.SetStyle(1) ;
        }
        frmFrontMdi = null ;
    }

    private void mnuItem2_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetStyle(2) ;
        }
        frmFrontMdi = null ;
    }

    private void mnuItem3_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetStyle(3) ;
        }
        frmFrontMdi = null ;
    }

    private void mnuItem4_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetStyle(4) ;
        }
        frmFrontMdi = null ;
    }

    private void mnuItem5_Click(object sender, System.EventArgs e)
    {
        MainForm2 frmFrontMdi = (MainForm2) this.MdiParent ;
        if (frmFrontMdi != null)
        {
            frmFrontMdi.SetStyle(5) ;
        }
        frmFrontMdi = null ;
    }

}
