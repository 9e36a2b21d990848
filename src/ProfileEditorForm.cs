/*
 * Dialog that edits the first row of the konfpenda table. On the first tab, two lookups pick tbfol
 * ids; on the second, a radio group picks an image type and a picture box holds an image. Loading
 * fills the lookups from tbfol first, then reads the stored values into the controls. Saving sends
 * two separate updates through the shared din builder, then refreshes the MainForm3 instance if
 * one exists. Each din query must begin with SetCommandText or Begin before it is filled or
 * executed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System.Drawing.Imaging;
using DevExpress.XtraReports.UI;

public sealed class ProfileEditorForm : XtraForm
{
    /// <summary>
    /// The Simpan button, which triggers havSimDat.
    /// </summary>
    private SimpleButton sbBat;
    private XtraTabControl ibPenTab;
    private XtraTabPage ibPenTab1;
    private XtraTabPage ibPenTab2;
    private LabelControl lbMagToKas;
    private LabelControl lbMagDriKas;
    private LabelControl lbTip;
    private LabelControl lbFol;
    private RadioGroup rbgTipImg;
    private SimpleButton sbLgs;
    private SimpleButton sbBatLga;
    private PictureEdit ptbPenImg;
    private LookUpEdit lupPenSliDriKas;
    private LookUpEdit lupPenSliSliKas;
    private OpenFileDialog ofdImgPen;
    private System.ComponentModel.Container components;
    /// <summary>
    /// Built from the context in the constructor and reused for every read and write on this form.
    /// </summary>
    private OleDbQueryBuilder din;
    private AppContext appContext;
    private DataHelpers helper = new DataHelpers();
    private SimpleButton sbGanti;
    private LabelControl lbKnpLinRow4;
    /// <summary>
    /// The Tutup button, wired to havHapDat, which closes without saving.
    /// </summary>
    private SimpleButton sbTutup;
    private LabelControl lbKnpLinRow2;

    public ProfileEditorForm(AppContext context)
    {
        InitializeComponent();
        appContext = context;
        din = new OleDbQueryBuilder(context);
    }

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

    /// <summary>
    /// Lays out the two tabs and wires the events: sbTutup to havHapDat, sbBat to sbBat_Click,
    /// sbGanti to DetailsForm, sbBatLga and sbLgs to the picture box, and Load to havLod.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileEditorForm));
        this.sbTutup = new DevExpress.XtraEditors.SimpleButton();
        this.sbBat = new DevExpress.XtraEditors.SimpleButton();
        this.ibPenTab = new DevExpress.XtraTab.XtraTabControl();
        this.ibPenTab1 = new DevExpress.XtraTab.XtraTabPage();
        this.lbKnpLinRow2 = new DevExpress.XtraEditors.LabelControl();
        this.sbGanti = new DevExpress.XtraEditors.SimpleButton();
        this.lupPenSliSliKas = new DevExpress.XtraEditors.LookUpEdit();
        this.lbMagToKas = new DevExpress.XtraEditors.LabelControl();
        this.lupPenSliDriKas = new DevExpress.XtraEditors.LookUpEdit();
        this.lbMagDriKas = new DevExpress.XtraEditors.LabelControl();
        this.ibPenTab2 = new DevExpress.XtraTab.XtraTabPage();
        this.lbKnpLinRow4 = new DevExpress.XtraEditors.LabelControl();
        this.sbLgs = new DevExpress.XtraEditors.SimpleButton();
        this.sbBatLga = new DevExpress.XtraEditors.SimpleButton();
        this.ptbPenImg = new DevExpress.XtraEditors.PictureEdit();
        this.rbgTipImg = new DevExpress.XtraEditors.RadioGroup();
        this.lbTip = new DevExpress.XtraEditors.LabelControl();
        this.lbFol = new DevExpress.XtraEditors.LabelControl();
        this.ofdImgPen = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.ibPenTab)).BeginInit();
        this.ibPenTab.SuspendLayout();
        this.ibPenTab1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lupPenSliSliKas.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lupPenSliDriKas.Properties)).BeginInit();
        this.ibPenTab2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ptbPenImg.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rbgTipImg.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // sbTutup
        // 
        this.sbTutup.Image = ((System.Drawing.Image)(resources.GetObject("btu.Image")));
        this.sbTutup.Location = new System.Drawing.Point(288, 292);
        this.sbTutup.Name = "sbTutup";
        this.sbTutup.Size = new System.Drawing.Size(90, 24);
        this.sbTutup.TabIndex = 14;
        this.sbTutup.Text = "Tutup";
        this.sbTutup.Click += new System.EventHandler(this.havHapDat);
        // 
        // sbBat
        // 
        this.sbBat.Image = ((System.Drawing.Image)(resources.GetObject("sbBat.Image")));
        this.sbBat.Location = new System.Drawing.Point(192, 292);
        this.sbBat.Name = "sbBat";
        this.sbBat.Size = new System.Drawing.Size(90, 24);
        this.sbBat.TabIndex = 13;
        this.sbBat.Text = "Simpan";
        this.sbBat.Click += new System.EventHandler(this.sbBat_Click);
        // 
        // ibPenTab
        // 
        this.ibPenTab.Location = new System.Drawing.Point(6, 6);
        this.ibPenTab.Name = "ibPenTab";
        this.ibPenTab.SelectedTabPage = this.ibPenTab1;
        this.ibPenTab.Size = new System.Drawing.Size(372, 282);
        this.ibPenTab.TabIndex = 15;
        this.ibPenTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.ibPenTab1,
        this.ibPenTab2});
        // 
        // ibPenTab1
        // 
        this.ibPenTab1.Controls.Add(this.lbKnpLinRow2);
        this.ibPenTab1.Controls.Add(this.sbGanti);
        this.ibPenTab1.Controls.Add(this.lupPenSliSliKas);
        this.ibPenTab1.Controls.Add(this.lbMagToKas);
        this.ibPenTab1.Controls.Add(this.lupPenSliDriKas);
        this.ibPenTab1.Controls.Add(this.lbMagDriKas);
        this.ibPenTab1.Name = "ibPenTab1";
        this.ibPenTab1.Size = new System.Drawing.Size(366, 256);
        this.ibPenTab1.Text = "Klasifikasi";
        // 
        // lbKnpLinRow2
        // 
        this.lbKnpLinRow2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbKnpLinRow2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbKnpLinRow2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lbKnpLinRow2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbKnpLinRow2.Location = new System.Drawing.Point(12, 192);
        this.lbKnpLinRow2.Name = "lbKnpLinRow2";
        this.lbKnpLinRow2.Size = new System.Drawing.Size(156, 24);
        this.lbKnpLinRow2.TabIndex = 45;
        this.lbKnpLinRow2.Text = "       ";
        // 
        // sbGanti
        // 
        this.sbGanti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbGanti.Appearance.Options.UseFont = true;
        this.sbGanti.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
        this.sbGanti.Location = new System.Drawing.Point(174, 192);
        this.sbGanti.Name = "sbGanti";
        this.sbGanti.Size = new System.Drawing.Size(104, 24);
        this.sbGanti.TabIndex = 44;
        this.sbGanti.Text = "Ganti         >>";
        this.sbGanti.Click += new System.EventHandler(this.sbGanti_Click);
        // 
        // lupPenSliSliKas
        // 
        this.lupPenSliSliKas.Location = new System.Drawing.Point(174, 132);
        this.lupPenSliSliKas.Name = "lupPenSliSliKas";
        this.lupPenSliSliKas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lupPenSliSliKas.Properties.NullText = "";
        this.lupPenSliSliKas.Size = new System.Drawing.Size(138, 20);
        this.lupPenSliSliKas.TabIndex = 10;
        // 
        // lbMagToKas
        // 
        this.lbMagToKas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbMagToKas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbMagToKas.Location = new System.Drawing.Point(12, 138);
        this.lbMagToKas.Name = "lbMagToKas";
        this.lbMagToKas.Size = new System.Drawing.Size(145, 13);
        this.lbMagToKas.TabIndex = 9;
        this.lbMagToKas.Text = "Majemuk Ke";
        // 
        // lupPenSliDriKas
        // 
        this.lupPenSliDriKas.Location = new System.Drawing.Point(174, 96);
        this.lupPenSliDriKas.Name = "lupPenSliDriKas";
        this.lupPenSliDriKas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lupPenSliDriKas.Properties.NullText = "";
        this.lupPenSliDriKas.Size = new System.Drawing.Size(138, 20);
        this.lupPenSliDriKas.TabIndex = 7;
        // 
        // lbMagDriKas
        // 
        this.lbMagDriKas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbMagDriKas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbMagDriKas.Location = new System.Drawing.Point(12, 96);
        this.lbMagDriKas.Name = "lbMagDriKas";
        this.lbMagDriKas.Size = new System.Drawing.Size(145, 13);
        this.lbMagDriKas.TabIndex = 8;
        this.lbMagDriKas.Text = "Majemuk Dari";
        // 
        // ibPenTab2
        // 
        this.ibPenTab2.Controls.Add(this.lbKnpLinRow4);
        this.ibPenTab2.Controls.Add(this.sbLgs);
        this.ibPenTab2.Controls.Add(this.sbBatLga);
        this.ibPenTab2.Controls.Add(this.ptbPenImg);
        this.ibPenTab2.Controls.Add(this.rbgTipImg);
        this.ibPenTab2.Controls.Add(this.lbTip);
        this.ibPenTab2.Controls.Add(this.lbFol);
        this.ibPenTab2.Name = "ibPenTab2";
        this.ibPenTab2.Size = new System.Drawing.Size(367, 257);
        this.ibPenTab2.Text = "Image";
        // 
        // lbKnpLinRow4
        // 
        this.lbKnpLinRow4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbKnpLinRow4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lbKnpLinRow4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbKnpLinRow4.Location = new System.Drawing.Point(6, 222);
        this.lbKnpLinRow4.Name = "lbKnpLinRow4";
        this.lbKnpLinRow4.Size = new System.Drawing.Size(342, 31);
        this.lbKnpLinRow4.TabIndex = 31;
        this.lbKnpLinRow4.Text = "Gambar tidak akan tersimpan jika tipe image tidak dipilih";
        // 
        // sbLgs
        // 
        this.sbLgs.Image = ((System.Drawing.Image)(resources.GetObject("sbLgs.Image")));
        this.sbLgs.Location = new System.Drawing.Point(84, 192);
        this.sbLgs.Name = "sbLgs";
        this.sbLgs.Size = new System.Drawing.Size(84, 24);
        this.sbLgs.TabIndex = 30;
        this.sbLgs.Text = "Kosongkan";
        this.sbLgs.Click += new System.EventHandler(this.sbLgs_Click);
        // 
        // sbBatLga
        // 
        this.sbBatLga.Image = ((System.Drawing.Image)(resources.GetObject("sbBatLga.Image")));
        this.sbBatLga.Location = new System.Drawing.Point(84, 162);
        this.sbBatLga.Name = "sbBatLga";
        this.sbBatLga.Size = new System.Drawing.Size(84, 24);
        this.sbBatLga.TabIndex = 29;
        this.sbBatLga.Text = "Bersihkan";
        this.sbBatLga.Click += new System.EventHandler(this.sbBatLga_Click);
        // 
        // ptbPenImg
        // 
        this.ptbPenImg.Location = new System.Drawing.Point(174, 78);
        this.ptbPenImg.Name = "ptbPenImg";
        this.ptbPenImg.Properties.NullText = "Seret gambar ke sini..";
        this.ptbPenImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.ptbPenImg.Size = new System.Drawing.Size(174, 138);
        this.ptbPenImg.TabIndex = 28;
        // 
        // rbgTipImg
        // 
        this.rbgTipImg.EditValue = "Tipe 1";
        this.rbgTipImg.Location = new System.Drawing.Point(174, 6);
        this.rbgTipImg.Name = "rbgTipImg";
        this.rbgTipImg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rbgTipImg.Properties.Appearance.Options.UseBackColor = true;
        this.rbgTipImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rbgTipImg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem("Tipe 1", "Tipe 1"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("Tipe 2", "Tipe 2")});
        this.rbgTipImg.Size = new System.Drawing.Size(174, 60);
        this.rbgTipImg.TabIndex = 11;
        // 
        // lbTip
        // 
        this.lbTip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTip.Location = new System.Drawing.Point(12, 78);
        this.lbTip.Name = "lbTip";
        this.lbTip.Size = new System.Drawing.Size(156, 13);
        this.lbTip.TabIndex = 10;
        this.lbTip.Text = "Keterangan";
        // 
        // lbFol
        // 
        this.lbFol.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbFol.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbFol.Location = new System.Drawing.Point(12, 12);
        this.lbFol.Name = "lbFol";
        this.lbFol.Size = new System.Drawing.Size(156, 13);
        this.lbFol.TabIndex = 9;
        this.lbFol.Text = "Keterangan";
        // 
        // ProfileEditorForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(384, 322);
        this.Controls.Add(this.ibPenTab);
        this.Controls.Add(this.sbTutup);
        this.Controls.Add(this.sbBat);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ProfileEditorForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = " Majemuk";
        this.Load += new System.EventHandler(this.havLod);
        ((System.ComponentModel.ISupportInitialize)(this.ibPenTab)).EndInit();
        this.ibPenTab.ResumeLayout(false);
        this.ibPenTab1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lupPenSliSliKas.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lupPenSliDriKas.Properties)).EndInit();
        this.ibPenTab2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ptbPenImg.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rbgTipImg.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #region DataRead&Write

    /// <summary>
    /// Loads tbfol ordered by id and binds the same DataTable to both lookups, so they offer
    /// identical rows.
    /// </summary>
    private void sliFol()
    {
        string nmtab = "tbfol";

        lupPenSliDriKas.Properties.Columns.Clear();
        lupPenSliDriKas.Properties.DataSource = null;

        din.SetCommandText("SELECT * FROM " + nmtab + " ORDER BY id");
        
        DataTable dt = din.FillTable(nmtab);

        // A blank first row lets either lookup hold an empty id; it needs the columns id and nmfol
        // to exist in tbfol.
        DataRow dr = dt.NewRow();
        dr["id"] = string.Empty;
        dr["nmfol"] = string.Empty;
        dt.Rows.InsertAt(dr, 0);
        lupPenSliDriKas.Properties.DisplayMember = "id";
        lupPenSliDriKas.Properties.ValueMember = "id";
        lupPenSliDriKas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lupPenSliDriKas.Properties.DataSource = dt;
        lupPenSliDriKas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nmfol", "nmfol", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        lupPenSliSliKas.Properties.DisplayMember = "id";
        lupPenSliSliKas.Properties.ValueMember = "id";                                 
        lupPenSliSliKas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lupPenSliSliKas.Properties.DataSource = dt;
        lupPenSliSliKas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nmfol", "nmfol", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        dt = null;
    }

    /// <summary>
    /// Only the first konfpenda row is read. DBNull ids become empty strings, which match the blank
    /// row added by sliFol.
    /// </summary>
    private void usaAda()
    {
        din.SetCommandText("SELECT * FROM konfpenda");
        DataTable dt = din.FillTable("tbKonfPenda");

        if (dt == null) return;

        if (dt.Rows.Count > 0)
        {
            lupPenSliDriKas.EditValue = helper.ToStringOrEmpty(dt.Rows[0]["id1"]);
            lupPenSliSliKas.EditValue = helper.ToStringOrEmpty(dt.Rows[0]["id2"]);

        }

        dt = null;
    }

    /// <summary>
    /// Queries konfpenda again for the image fields. An undecodable or missing image leaves the
    /// picture box empty.
    /// </summary>
    private void gbrImgAda()
    {
        din.SetCommandText("SELECT * FROM konfpenda");
        DataTable dt = din.FillTable("tbKonfPenda");

        if (dt == null) return;

        if (dt.Rows.Count > 0)
        {
            rbgTipImg.EditValue = helper.ToStringOrEmpty(dt.Rows[0]["tipeimg"]);
            ptbPenImg.Image = helper.ToImageOrNull(dt.Rows[0]["gmbrimg"]);
        }

        dt = null;
    }

    private void havSimDat()
    {
        #region Simpan Data Klassifikasi Slip Baru
        // The first update stores the two lookup ids. If it fails, the method returns and the
        // image update is not attempted.
        din.Begin(OleDbQueryBuilder.QueryKind.Update, "konfpenda");
        din.AddUpdateColumn("id1", lupPenSliDriKas.EditValue);
        din.AddUpdateColumn("id2", lupPenSliSliKas.EditValue);

        try { din.ExecuteQuery(); }
        catch (DataAccessException ex)
        {
            MessageBox.Show(string.Format("Terjadi kesalahan saat menyimpan data. Silahkan coba kembali!!!\nERROR_MESSAGE : {0}", ex.Message), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        #endregion
        #region Simpan Data Image Slip Baru

        // The second update stores the image type, and the picture as bytes or DBNull when the box
        // is empty.
        din.Begin(OleDbQueryBuilder.QueryKind.Update, "konfpenda");
        din.AddUpdateColumn("tipeimg", rbgTipImg.EditValue);

        if (ptbPenImg.Image != null)
        {
            din.AddUpdateColumn("gmbrimg", helper.ImageToBytes(ptbPenImg.Image));
        }
        else
        {
            din.AddUpdateColumn("gmbrimg", DBNull.Value);
        }
        try
        {
            din.ExecuteQuery();

            // Only after the image update succeeds is the main form reloaded. Other exception
            // types than DataAccessException are not caught here.
            if (MainForm3.GetInstance() != null)
            {
                MainForm3.GetInstance().LoadContent();
                MainForm3.GetInstance().Focus();
            }
        }
        catch (DataAccessException ex)
        {

            MessageBox.Show(string.Format("Terjadi kesalahan saat menyimpan data. Silahkan coba kembali!!!\nERROR_MESSAGE : {0}", ex.Message), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        #endregion
        // Reached only when both updates succeeded.
        MessageBox.Show("Pengaturan Slip telah disimpan", AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    #endregion
    #region Event

    /// <summary>
    /// Lookups are bound to tbfol before usaAda sets their values, and the image fields are loaded
    /// last.
    /// </summary>
    private void havLod(object sender, EventArgs e)
    {
        sliFol();
        usaAda();
        gbrImgAda();
    }

    private void sbBatLga_Click(object sender, EventArgs e)
    {
        #region Eventnya

        string open = string.Empty;
        ofdImgPen.Title = "Ambil Gambar";
        ofdImgPen.Filter = "File Image (.jpg) | *.jpg";
        ofdImgPen.Multiselect = false;
        // Only .jpg files are offered; Cancel returns and leaves the current picture unchanged.
        ofdImgPen.InitialDirectory = Application.StartupPath;
        if (ofdImgPen.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
        { open = string.Empty; return; }

        open = ofdImgPen.FileName.Trim();
        ptbPenImg.Image = Image.FromFile(open);


        #endregion
    }

    private void sbLgs_Click(object sender, EventArgs e)
    {
        // An empty picture box makes the next save write DBNull to gmbrimg.
        ptbPenImg.Image = null;
    }

    private void sbBat_Click(object sender, EventArgs e)
    {
        havSimDat();
    }

    private void sbGanti_Click(object sender, EventArgs e)
    {
        // Opened modally, so this form waits until DetailsForm closes.
        DetailsForm f = new DetailsForm(appContext);
        f.ShowDialog();
    }

    private void havHapDat(object sender, EventArgs e)
    {
        // Closes without saving; unsaved changes are discarded.
        Close();

    }

    #endregion
}
