partial class ReportPreviewForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPreviewForm));
        this.pcToolBar = new DevExpress.XtraEditors.PanelControl();
        this.sbHelp = new DevExpress.XtraEditors.SimpleButton();
        this.lbTahun_cawal = new DevExpress.XtraEditors.LabelControl();
        this.seTahun_cakhir = new DevExpress.XtraEditors.SpinEdit();
        this.cmbBulan_cakhir = new DevExpress.XtraEditors.ComboBoxEdit();
        this.seTahun_cawal = new DevExpress.XtraEditors.SpinEdit();
        this.lbTanggal_transaksi = new DevExpress.XtraEditors.LabelControl();
        this.cmbBulan_cawal = new DevExpress.XtraEditors.ComboBoxEdit();
        this.pbrpengerjaan = new DevExpress.XtraEditors.ProgressBarControl();
        this.pnPreview = new System.Windows.Forms.Panel();
        this.sbRefresh = new DevExpress.XtraEditors.SimpleButton();
        this.sbPreview = new DevExpress.XtraEditors.SimpleButton();
        this.lbBulan_cawal = new DevExpress.XtraEditors.LabelControl();
        this.printBarManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
        this.previewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.printPreviewBarItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomBarEditItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
        this.printPreviewRepositoryItemComboBox1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
        this.printPreviewBarItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePagesControlContainer1 = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
        this.printPreviewBarItem18 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.colorPopupControlContainer = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
        this.watermarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem19 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem20 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem21 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.statusBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.statusLabelItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.previewStatusItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.zoomStatusItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.printPreviewSubItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.printPreviewSubItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.printPreviewSubItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.printPreviewBarItem23 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printPreviewBarItem24 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
        this.printPreviewSubItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.printPreviewBarItem30 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem31 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem32 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem33 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem34 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem35 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem36 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem37 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem38 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem39 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem40 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem41 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem42 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem43 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printPreviewBarItem44 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
        ((System.ComponentModel.ISupportInitialize)(this.pcToolBar)).BeginInit();
        this.pcToolBar.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.seTahun_cakhir.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBulan_cakhir.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.seTahun_cawal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBulan_cawal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbrpengerjaan.Properties)).BeginInit();
        this.pnPreview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesControlContainer1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupControlContainer)).BeginInit();
        this.SuspendLayout();
        // 
        // pcToolBar
        // 
        this.pcToolBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pcToolBar.Controls.Add(this.sbHelp);
        this.pcToolBar.Controls.Add(this.lbTahun_cawal);
        this.pcToolBar.Controls.Add(this.seTahun_cakhir);
        this.pcToolBar.Controls.Add(this.cmbBulan_cakhir);
        this.pcToolBar.Controls.Add(this.seTahun_cawal);
        this.pcToolBar.Controls.Add(this.lbTanggal_transaksi);
        this.pcToolBar.Controls.Add(this.cmbBulan_cawal);
        this.pcToolBar.Controls.Add(this.pbrpengerjaan);
        this.pcToolBar.Controls.Add(this.pnPreview);
        this.pcToolBar.Controls.Add(this.sbPreview);
        this.pcToolBar.Controls.Add(this.lbBulan_cawal);
        this.pcToolBar.Dock = System.Windows.Forms.DockStyle.Top;
        this.pcToolBar.Location = new System.Drawing.Point(0, 26);
        this.pcToolBar.Name = "pcToolBar";
        this.pcToolBar.Size = new System.Drawing.Size(694, 64);
        this.pcToolBar.TabIndex = 3;
        // 
        // sbHelp
        // 
        this.sbHelp.Image = ((System.Drawing.Image)(resources.GetObject("sbHelp.Image")));
        this.sbHelp.Location = new System.Drawing.Point(408, 34);
        this.sbHelp.Name = "sbHelp";
        this.sbHelp.Size = new System.Drawing.Size(72, 25);
        this.sbHelp.TabIndex = 38;
        this.sbHelp.Text = "Bantuan";
        this.sbHelp.Click += new System.EventHandler(this.sbHelp_Click);
        // 
        // lbTahun_cawal
        // 
        this.lbTahun_cawal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbTahun_cawal.Location = new System.Drawing.Point(216, 15);
        this.lbTahun_cawal.Name = "lbTahun_cawal";
        this.lbTahun_cawal.Size = new System.Drawing.Size(39, 13);
        this.lbTahun_cawal.TabIndex = 37;
        this.lbTahun_cawal.Text = "Tahun-2";
        // 
        // seTahun_cakhir
        // 
        this.seTahun_cakhir.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.seTahun_cakhir.Location = new System.Drawing.Point(264, 36);
        this.seTahun_cakhir.Name = "seTahun_cakhir";
        this.seTahun_cakhir.Properties.Appearance.Options.UseTextOptions = true;
        this.seTahun_cakhir.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.seTahun_cakhir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.seTahun_cakhir.Properties.DisplayFormat.FormatString = "0000";
        this.seTahun_cakhir.Properties.Mask.EditMask = "0000";
        this.seTahun_cakhir.Properties.MaxLength = 4;
        this.seTahun_cakhir.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.seTahun_cakhir.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.seTahun_cakhir.Size = new System.Drawing.Size(66, 20);
        this.seTahun_cakhir.TabIndex = 3;
        // 
        // cmbBulan_cakhir
        // 
        this.cmbBulan_cakhir.Location = new System.Drawing.Point(264, 12);
        this.cmbBulan_cakhir.Name = "cmbBulan_cakhir";
        this.cmbBulan_cakhir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbBulan_cakhir.Size = new System.Drawing.Size(96, 20);
        this.cmbBulan_cakhir.TabIndex = 2;
        // 
        // seTahun_cawal
        // 
        this.seTahun_cawal.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.seTahun_cawal.Location = new System.Drawing.Point(108, 36);
        this.seTahun_cawal.Name = "seTahun_cawal";
        this.seTahun_cawal.Properties.Appearance.Options.UseTextOptions = true;
        this.seTahun_cawal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.seTahun_cawal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.seTahun_cawal.Properties.DisplayFormat.FormatString = "0000";
        this.seTahun_cawal.Properties.Mask.EditMask = "0000";
        this.seTahun_cawal.Properties.MaxLength = 4;
        this.seTahun_cawal.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.seTahun_cawal.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.seTahun_cawal.Size = new System.Drawing.Size(66, 20);
        this.seTahun_cawal.TabIndex = 1;
        // 
        // lbTanggal_transaksi
        // 
        this.lbTanggal_transaksi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTanggal_transaksi.Location = new System.Drawing.Point(12, 39);
        this.lbTanggal_transaksi.Name = "lbTanggal_transaksi";
        this.lbTanggal_transaksi.Size = new System.Drawing.Size(37, 13);
        this.lbTanggal_transaksi.TabIndex = 34;
        this.lbTanggal_transaksi.Text = "Bulan-1";
        // 
        // cmbBulan_cawal
        // 
        this.cmbBulan_cawal.Location = new System.Drawing.Point(108, 12);
        this.cmbBulan_cawal.Name = "cmbBulan_cawal";
        this.cmbBulan_cawal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbBulan_cawal.Size = new System.Drawing.Size(96, 20);
        this.cmbBulan_cawal.TabIndex = 0;
        // 
        // pbrpengerjaan
        // 
        this.pbrpengerjaan.Location = new System.Drawing.Point(502, 14);
        this.pbrpengerjaan.Name = "pbrpengerjaan";
        this.pbrpengerjaan.Size = new System.Drawing.Size(100, 18);
        this.pbrpengerjaan.TabIndex = 20;
        // 
        // pnPreview
        // 
        this.pnPreview.Controls.Add(this.sbRefresh);
        this.pnPreview.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnPreview.Location = new System.Drawing.Point(610, 0);
        this.pnPreview.Name = "pnPreview";
        this.pnPreview.Size = new System.Drawing.Size(84, 64);
        this.pnPreview.TabIndex = 19;
        // 
        // sbRefresh
        // 
        this.sbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("sbRefresh.Image")));
        this.sbRefresh.Location = new System.Drawing.Point(6, 10);
        this.sbRefresh.Name = "sbRefresh";
        this.sbRefresh.Size = new System.Drawing.Size(72, 24);
        this.sbRefresh.TabIndex = 18;
        this.sbRefresh.Text = "Refresh";
        this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
        // 
        // sbPreview
        // 
        this.sbPreview.Image = ((System.Drawing.Image)(resources.GetObject("sbPreview.Image")));
        this.sbPreview.Location = new System.Drawing.Point(408, 8);
        this.sbPreview.Name = "sbPreview";
        this.sbPreview.Size = new System.Drawing.Size(72, 25);
        this.sbPreview.TabIndex = 17;
        this.sbPreview.Text = "Preview";
        this.sbPreview.Click += new System.EventHandler(this.sbPreview_Click);
        // 
        // lbBulan_cawal
        // 
        this.lbBulan_cawal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbBulan_cawal.Location = new System.Drawing.Point(12, 15);
        this.lbBulan_cawal.Name = "lbBulan_cawal";
        this.lbBulan_cawal.Size = new System.Drawing.Size(62, 13);
        this.lbBulan_cawal.TabIndex = 13;
        this.lbBulan_cawal.Text = "Bulan-2";
        // 
        // printBarManager1
        // 
        this.printBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this.previewBar1,
        this.statusBar});
        this.printBarManager1.DockControls.Add(this.barDockControl1);
        this.printBarManager1.DockControls.Add(this.barDockControlBottom);
        this.printBarManager1.DockControls.Add(this.barDockControlLeft);
        this.printBarManager1.DockControls.Add(this.barDockControlRight);
        this.printBarManager1.Form = this;
        this.printBarManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printBarManager1.ImageStream")));
        this.printBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.printPreviewBarItem18,
        this.statusLabelItem,
        this.previewStatusItem,
        this.zoomStatusItem,
        this.printPreviewBarItem2,
        this.printPreviewBarItem3,
        this.printPreviewBarItem4,
        this.printPreviewBarItem5,
        this.printPreviewBarItem6,
        this.printPreviewBarItem7,
        this.printPreviewBarItem8,
        this.printPreviewBarItem9,
        this.printPreviewBarItem10,
        this.printPreviewBarItem11,
        this.zoomBarEditItem,
        this.printPreviewBarItem12,
        this.printPreviewBarItem13,
        this.printPreviewBarItem14,
        this.printPreviewBarItem15,
        this.printPreviewBarItem16,
        this.printPreviewBarItem17,
        this.watermarkItem,
        this.printPreviewBarItem19,
        this.printPreviewBarItem20,
        this.printPreviewBarItem21,
        this.printPreviewSubItem1,
        this.printPreviewSubItem2,
        this.printPreviewSubItem3,
        this.printPreviewSubItem4,
        this.printPreviewBarItem23,
        this.printPreviewBarItem24,
        this.barToolbarsListItem1,
        this.printPreviewBarItem30,
        this.printPreviewBarItem31,
        this.printPreviewBarItem32,
        this.printPreviewBarItem33,
        this.printPreviewBarItem34,
        this.printPreviewBarItem35,
        this.printPreviewBarItem36,
        this.printPreviewBarItem37,
        this.printPreviewBarItem38,
        this.printPreviewBarItem39,
        this.printPreviewBarItem40,
        this.printPreviewBarItem41,
        this.printPreviewBarItem42,
        this.printPreviewBarItem43,
        this.printPreviewBarItem44});
        this.printBarManager1.MaxItemId = 47;
        this.printBarManager1.PreviewBar = this.previewBar1;
        this.printBarManager1.PrintControl = this.printControl;
        this.printBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.printPreviewRepositoryItemComboBox1});
        this.printBarManager1.StatusBar = this.statusBar;
        // 
        // previewBar1
        // 
        this.previewBar1.BarName = "Preview";
        this.previewBar1.DockCol = 0;
        this.previewBar1.DockRow = 0;
        this.previewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.previewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem2),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem3),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem4, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem5, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem6),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem7),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem8),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem9, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem10),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem11, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomBarEditItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem12),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem13, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem14),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem15),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem16),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem17, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem18),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem19, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem20),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem21, true)});
        this.previewBar1.Text = "Preview";
        // 
        // printPreviewBarItem2
        // 
        this.printPreviewBarItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem2.Caption = "Document Map";
        this.printPreviewBarItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
        this.printPreviewBarItem2.Enabled = false;
        this.printPreviewBarItem2.Hint = "Document Map";
        this.printPreviewBarItem2.Id = 3;
        this.printPreviewBarItem2.ImageIndex = 19;
        this.printPreviewBarItem2.Name = "printPreviewBarItem2";
        // 
        // printPreviewBarItem3
        // 
        this.printPreviewBarItem3.Caption = "Find";
        this.printPreviewBarItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
        this.printPreviewBarItem3.Enabled = false;
        this.printPreviewBarItem3.Hint = "Find";
        this.printPreviewBarItem3.Id = 4;
        this.printPreviewBarItem3.ImageIndex = 20;
        this.printPreviewBarItem3.Name = "printPreviewBarItem3";
        this.printPreviewBarItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // printPreviewBarItem4
        // 
        this.printPreviewBarItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem4.Caption = "Customize";
        this.printPreviewBarItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
        this.printPreviewBarItem4.Enabled = false;
        this.printPreviewBarItem4.Hint = "Customize";
        this.printPreviewBarItem4.Id = 5;
        this.printPreviewBarItem4.ImageIndex = 14;
        this.printPreviewBarItem4.Name = "printPreviewBarItem4";
        this.printPreviewBarItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // printPreviewBarItem5
        // 
        this.printPreviewBarItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem5.Caption = "&Print...";
        this.printPreviewBarItem5.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
        this.printPreviewBarItem5.Enabled = false;
        this.printPreviewBarItem5.Hint = "Print";
        this.printPreviewBarItem5.Id = 6;
        this.printPreviewBarItem5.ImageIndex = 0;
        this.printPreviewBarItem5.Name = "printPreviewBarItem5";
        // 
        // printPreviewBarItem6
        // 
        this.printPreviewBarItem6.Caption = "P&rint";
        this.printPreviewBarItem6.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
        this.printPreviewBarItem6.Enabled = false;
        this.printPreviewBarItem6.Hint = "Quick Print";
        this.printPreviewBarItem6.Id = 7;
        this.printPreviewBarItem6.ImageIndex = 1;
        this.printPreviewBarItem6.Name = "printPreviewBarItem6";
        // 
        // printPreviewBarItem7
        // 
        this.printPreviewBarItem7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem7.Caption = "Page Set&up...";
        this.printPreviewBarItem7.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
        this.printPreviewBarItem7.Enabled = false;
        this.printPreviewBarItem7.Hint = "Page Setup";
        this.printPreviewBarItem7.Id = 8;
        this.printPreviewBarItem7.ImageIndex = 2;
        this.printPreviewBarItem7.Name = "printPreviewBarItem7";
        // 
        // printPreviewBarItem8
        // 
        this.printPreviewBarItem8.Caption = "&Header and Footer...";
        this.printPreviewBarItem8.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
        this.printPreviewBarItem8.Enabled = false;
        this.printPreviewBarItem8.Hint = "Edit Page Header/Footer";
        this.printPreviewBarItem8.Id = 9;
        this.printPreviewBarItem8.ImageIndex = 15;
        this.printPreviewBarItem8.Name = "printPreviewBarItem8";
        this.printPreviewBarItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // printPreviewBarItem9
        // 
        this.printPreviewBarItem9.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem9.Caption = "Hand Tool";
        this.printPreviewBarItem9.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
        this.printPreviewBarItem9.Enabled = false;
        this.printPreviewBarItem9.Hint = "Hand Tool";
        this.printPreviewBarItem9.Id = 10;
        this.printPreviewBarItem9.ImageIndex = 16;
        this.printPreviewBarItem9.Name = "printPreviewBarItem9";
        // 
        // printPreviewBarItem10
        // 
        this.printPreviewBarItem10.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem10.Caption = "Magnifier";
        this.printPreviewBarItem10.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
        this.printPreviewBarItem10.Enabled = false;
        this.printPreviewBarItem10.Hint = "Magnifier";
        this.printPreviewBarItem10.Id = 11;
        this.printPreviewBarItem10.ImageIndex = 3;
        this.printPreviewBarItem10.Name = "printPreviewBarItem10";
        // 
        // printPreviewBarItem11
        // 
        this.printPreviewBarItem11.Caption = "Zoom Out";
        this.printPreviewBarItem11.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
        this.printPreviewBarItem11.Enabled = false;
        this.printPreviewBarItem11.Hint = "Zoom Out";
        this.printPreviewBarItem11.Id = 12;
        this.printPreviewBarItem11.ImageIndex = 5;
        this.printPreviewBarItem11.Name = "printPreviewBarItem11";
        // 
        // zoomBarEditItem
        // 
        this.zoomBarEditItem.Caption = "Zoom";
        this.zoomBarEditItem.Edit = this.printPreviewRepositoryItemComboBox1;
        this.zoomBarEditItem.EditValue = "100%";
        this.zoomBarEditItem.Enabled = false;
        this.zoomBarEditItem.Hint = "Zoom";
        this.zoomBarEditItem.Id = 13;
        this.zoomBarEditItem.Name = "zoomBarEditItem";
        this.zoomBarEditItem.Width = 70;
        // 
        // printPreviewRepositoryItemComboBox1
        // 
        this.printPreviewRepositoryItemComboBox1.AutoComplete = false;
        this.printPreviewRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.printPreviewRepositoryItemComboBox1.DropDownRows = 11;
        this.printPreviewRepositoryItemComboBox1.Name = "printPreviewRepositoryItemComboBox1";
        // 
        // printPreviewBarItem12
        // 
        this.printPreviewBarItem12.Caption = "Zoom In";
        this.printPreviewBarItem12.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
        this.printPreviewBarItem12.Enabled = false;
        this.printPreviewBarItem12.Hint = "Zoom In";
        this.printPreviewBarItem12.Id = 14;
        this.printPreviewBarItem12.ImageIndex = 4;
        this.printPreviewBarItem12.Name = "printPreviewBarItem12";
        // 
        // printPreviewBarItem13
        // 
        this.printPreviewBarItem13.Caption = "First Page";
        this.printPreviewBarItem13.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
        this.printPreviewBarItem13.Enabled = false;
        this.printPreviewBarItem13.Hint = "First Page";
        this.printPreviewBarItem13.Id = 15;
        this.printPreviewBarItem13.ImageIndex = 7;
        this.printPreviewBarItem13.Name = "printPreviewBarItem13";
        // 
        // printPreviewBarItem14
        // 
        this.printPreviewBarItem14.Caption = "Previous Page";
        this.printPreviewBarItem14.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
        this.printPreviewBarItem14.Enabled = false;
        this.printPreviewBarItem14.Hint = "Previous Page";
        this.printPreviewBarItem14.Id = 16;
        this.printPreviewBarItem14.ImageIndex = 8;
        this.printPreviewBarItem14.Name = "printPreviewBarItem14";
        // 
        // printPreviewBarItem15
        // 
        this.printPreviewBarItem15.Caption = "Next Page";
        this.printPreviewBarItem15.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
        this.printPreviewBarItem15.Enabled = false;
        this.printPreviewBarItem15.Hint = "Next Page";
        this.printPreviewBarItem15.Id = 17;
        this.printPreviewBarItem15.ImageIndex = 9;
        this.printPreviewBarItem15.Name = "printPreviewBarItem15";
        // 
        // printPreviewBarItem16
        // 
        this.printPreviewBarItem16.Caption = "Last Page";
        this.printPreviewBarItem16.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
        this.printPreviewBarItem16.Enabled = false;
        this.printPreviewBarItem16.Hint = "Last Page";
        this.printPreviewBarItem16.Id = 18;
        this.printPreviewBarItem16.ImageIndex = 10;
        this.printPreviewBarItem16.Name = "printPreviewBarItem16";
        // 
        // printPreviewBarItem17
        // 
        this.printPreviewBarItem17.ActAsDropDown = true;
        this.printPreviewBarItem17.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItem17.Caption = "Multiple Pages";
        this.printPreviewBarItem17.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
        this.printPreviewBarItem17.DropDownControl = this.multiplePagesControlContainer1;
        this.printPreviewBarItem17.Enabled = false;
        this.printPreviewBarItem17.Hint = "Multiple Pages";
        this.printPreviewBarItem17.Id = 19;
        this.printPreviewBarItem17.ImageIndex = 11;
        this.printPreviewBarItem17.Name = "printPreviewBarItem17";
        // 
        // multiplePagesControlContainer1
        // 
        this.multiplePagesControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.multiplePagesControlContainer1.Location = new System.Drawing.Point(0, 0);
        this.multiplePagesControlContainer1.Manager = this.printBarManager1;
        this.multiplePagesControlContainer1.Name = "multiplePagesControlContainer1";
        this.multiplePagesControlContainer1.Size = new System.Drawing.Size(0, 0);
        this.multiplePagesControlContainer1.TabIndex = 0;
        this.multiplePagesControlContainer1.Visible = false;
        // 
        // printPreviewBarItem18
        // 
        this.printPreviewBarItem18.ActAsDropDown = true;
        this.printPreviewBarItem18.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItem18.Caption = "Background";
        this.printPreviewBarItem18.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
        this.printPreviewBarItem18.DropDownControl = this.colorPopupControlContainer;
        this.printPreviewBarItem18.Enabled = false;
        this.printPreviewBarItem18.Hint = "Change Background";
        this.printPreviewBarItem18.Id = 20;
        this.printPreviewBarItem18.ImageIndex = 12;
        this.printPreviewBarItem18.Name = "printPreviewBarItem18";
        // 
        // colorPopupControlContainer
        // 
        this.colorPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.colorPopupControlContainer.DrawColorRectangle = false;
        this.colorPopupControlContainer.Item = this.printPreviewBarItem18;
        this.colorPopupControlContainer.Location = new System.Drawing.Point(0, 0);
        this.colorPopupControlContainer.Manager = this.printBarManager1;
        this.colorPopupControlContainer.Name = "colorPopupControlContainer";
        this.colorPopupControlContainer.ResultColor = System.Drawing.Color.Empty;
        this.colorPopupControlContainer.Size = new System.Drawing.Size(188, 223);
        this.colorPopupControlContainer.TabIndex = 0;
        this.colorPopupControlContainer.Visible = false;
        // 
        // watermarkItem
        // 
        this.watermarkItem.Caption = "Watermark";
        this.watermarkItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
        this.watermarkItem.Enabled = false;
        this.watermarkItem.Hint = "Watermark";
        this.watermarkItem.Id = 21;
        this.watermarkItem.ImageIndex = 21;
        this.watermarkItem.Name = "saveFileDialog1";
        // 
        // printPreviewBarItem19
        // 
        this.printPreviewBarItem19.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItem19.Caption = "Export Document...";
        this.printPreviewBarItem19.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
        this.printPreviewBarItem19.Enabled = false;
        this.printPreviewBarItem19.Hint = "Export Document...";
        this.printPreviewBarItem19.Id = 22;
        this.printPreviewBarItem19.ImageIndex = 18;
        this.printPreviewBarItem19.Name = "printPreviewBarItem19";
        // 
        // printPreviewBarItem20
        // 
        this.printPreviewBarItem20.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.printPreviewBarItem20.Caption = "Send via E-Mail...";
        this.printPreviewBarItem20.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
        this.printPreviewBarItem20.Enabled = false;
        this.printPreviewBarItem20.Hint = "Send via E-Mail...";
        this.printPreviewBarItem20.Id = 23;
        this.printPreviewBarItem20.ImageIndex = 17;
        this.printPreviewBarItem20.Name = "printPreviewBarItem20";
        // 
        // printPreviewBarItem21
        // 
        this.printPreviewBarItem21.Caption = "&Close";
        this.printPreviewBarItem21.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
        this.printPreviewBarItem21.Enabled = false;
        this.printPreviewBarItem21.Hint = "Close Preview";
        this.printPreviewBarItem21.Id = 24;
        this.printPreviewBarItem21.ImageIndex = 13;
        this.printPreviewBarItem21.Name = "printPreviewBarItem21";
        // 
        // statusBar
        // 
        this.statusBar.BarName = "Tools";
        this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.statusBar.DockCol = 0;
        this.statusBar.DockRow = 0;
        this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.statusLabelItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.previewStatusItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomStatusItem)});
        this.statusBar.OptionsBar.AllowQuickCustomization = false;
        this.statusBar.OptionsBar.DrawDragBorder = false;
        this.statusBar.OptionsBar.UseWholeRow = true;
        this.statusBar.Text = "Tools";
        // 
        // statusLabelItem
        // 
        this.statusLabelItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.statusLabelItem.Caption = "Page: {0} of {1}";
        this.statusLabelItem.Id = 0;
        this.statusLabelItem.LeftIndent = 1;
        this.statusLabelItem.Name = "statusLabelItem";
        this.statusLabelItem.RightIndent = 1;
        this.statusLabelItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.statusLabelItem.Type = "PageOfPages";
        this.statusLabelItem.Width = 200;
        // 
        // previewStatusItem
        // 
        this.previewStatusItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.previewStatusItem.Caption = "Document is being prepared...";
        this.previewStatusItem.Id = 1;
        this.previewStatusItem.LeftIndent = 1;
        this.previewStatusItem.Name = "statusLabelItemPages";
        this.previewStatusItem.RightIndent = 1;
        this.previewStatusItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.previewStatusItem.Type = "PreviewStatus";
        this.previewStatusItem.Width = 200;
        // 
        // zoomStatusItem
        // 
        this.zoomStatusItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.zoomStatusItem.Caption = "100%";
        this.zoomStatusItem.Id = 2;
        this.zoomStatusItem.LeftIndent = 1;
        this.zoomStatusItem.Name = "statusLabelItemFilter";
        this.zoomStatusItem.RightIndent = 1;
        this.zoomStatusItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.zoomStatusItem.Type = "Zoom";
        this.zoomStatusItem.Width = 200;
        // 
        // barDockControl1
        // 
        this.barDockControl1.CausesValidation = false;
        this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControl1.Location = new System.Drawing.Point(0, 0);
        this.barDockControl1.Size = new System.Drawing.Size(694, 26);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 436);
        this.barDockControlBottom.Size = new System.Drawing.Size(694, 28);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(694, 26);
        this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
        // 
        // printPreviewSubItem1
        // 
        this.printPreviewSubItem1.Caption = "&File";
        this.printPreviewSubItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
        this.printPreviewSubItem1.Id = 25;
        this.printPreviewSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem7),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem5),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem6),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem19, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem20),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem21, true)});
        this.printPreviewSubItem1.Name = "printPreviewSubItem1";
        // 
        // printPreviewSubItem2
        // 
        this.printPreviewSubItem2.Caption = "View";
        this.printPreviewSubItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
        this.printPreviewSubItem2.Id = 26;
        this.printPreviewSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewSubItem4, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarsListItem1, true)});
        this.printPreviewSubItem2.Name = "printPreviewSubItem2";
        // 
        // printPreviewSubItem3
        // 
        this.printPreviewSubItem3.Caption = "&Background";
        this.printPreviewSubItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
        this.printPreviewSubItem3.Id = 27;
        this.printPreviewSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem18),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem)});
        this.printPreviewSubItem3.Name = "printPreviewSubItem3";
        // 
        // printPreviewBarItem23
        // 
        this.printPreviewBarItem23.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem23.Caption = "Facing";
        this.printPreviewBarItem23.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
        this.printPreviewBarItem23.Enabled = false;
        this.printPreviewBarItem23.GroupIndex = 100;
        this.printPreviewBarItem23.Id = 29;
        this.printPreviewBarItem23.Name = "printPreviewBarItem23";
        // 
        // printPreviewBarItem24
        // 
        this.printPreviewBarItem24.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printPreviewBarItem24.Caption = "Continuous";
        this.printPreviewBarItem24.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
        this.printPreviewBarItem24.Enabled = false;
        this.printPreviewBarItem24.GroupIndex = 100;
        this.printPreviewBarItem24.Id = 30;
        this.printPreviewBarItem24.Name = "printPreviewBarItem24";
        // 
        // barToolbarsListItem1
        // 
        this.barToolbarsListItem1.Caption = "&Toolbars";
        this.barToolbarsListItem1.Id = 31;
        this.barToolbarsListItem1.Name = "barToolbarsListItem1";
        // 
        // printPreviewSubItem4
        // 
        this.printPreviewSubItem4.Caption = "&Page Layout";
        this.printPreviewSubItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
        this.printPreviewSubItem4.Id = 28;
        this.printPreviewSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem23),
        new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewBarItem24)});
        this.printPreviewSubItem4.Name = "printPreviewSubItem4";
        // 
        // printPreviewBarItem30
        // 
        this.printPreviewBarItem30.Caption = "PDF File";
        this.printPreviewBarItem30.Checked = true;
        this.printPreviewBarItem30.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
        this.printPreviewBarItem30.Enabled = false;
        this.printPreviewBarItem30.GroupIndex = 2;
        this.printPreviewBarItem30.Hint = "PDF File";
        this.printPreviewBarItem30.Id = 32;
        this.printPreviewBarItem30.Name = "printPreviewBarItem30";
        // 
        // printPreviewBarItem31
        // 
        this.printPreviewBarItem31.Caption = "HTML File";
        this.printPreviewBarItem31.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
        this.printPreviewBarItem31.Enabled = false;
        this.printPreviewBarItem31.GroupIndex = 2;
        this.printPreviewBarItem31.Hint = "HTML File";
        this.printPreviewBarItem31.Id = 33;
        this.printPreviewBarItem31.Name = "printPreviewBarItem31";
        // 
        // printPreviewBarItem32
        // 
        this.printPreviewBarItem32.Caption = "MHT File";
        this.printPreviewBarItem32.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
        this.printPreviewBarItem32.Enabled = false;
        this.printPreviewBarItem32.GroupIndex = 2;
        this.printPreviewBarItem32.Hint = "MHT File";
        this.printPreviewBarItem32.Id = 34;
        this.printPreviewBarItem32.Name = "printPreviewBarItem32";
        // 
        // printPreviewBarItem33
        // 
        this.printPreviewBarItem33.Caption = "RTF File";
        this.printPreviewBarItem33.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
        this.printPreviewBarItem33.Enabled = false;
        this.printPreviewBarItem33.GroupIndex = 2;
        this.printPreviewBarItem33.Hint = "RTF File";
        this.printPreviewBarItem33.Id = 35;
        this.printPreviewBarItem33.Name = "printPreviewBarItem33";
        // 
        // printPreviewBarItem34
        // 
        this.printPreviewBarItem34.Caption = "Excel File";
        this.printPreviewBarItem34.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
        this.printPreviewBarItem34.Enabled = false;
        this.printPreviewBarItem34.GroupIndex = 2;
        this.printPreviewBarItem34.Hint = "Excel File";
        this.printPreviewBarItem34.Id = 36;
        this.printPreviewBarItem34.Name = "printPreviewBarItem34";
        // 
        // printPreviewBarItem35
        // 
        this.printPreviewBarItem35.Caption = "CSV File";
        this.printPreviewBarItem35.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
        this.printPreviewBarItem35.Enabled = false;
        this.printPreviewBarItem35.GroupIndex = 2;
        this.printPreviewBarItem35.Hint = "CSV File";
        this.printPreviewBarItem35.Id = 37;
        this.printPreviewBarItem35.Name = "printPreviewBarItem35";
        // 
        // printPreviewBarItem36
        // 
        this.printPreviewBarItem36.Caption = "Text File";
        this.printPreviewBarItem36.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
        this.printPreviewBarItem36.Enabled = false;
        this.printPreviewBarItem36.GroupIndex = 2;
        this.printPreviewBarItem36.Hint = "Text File";
        this.printPreviewBarItem36.Id = 38;
        this.printPreviewBarItem36.Name = "printPreviewBarItem36";
        // 
        // printPreviewBarItem37
        // 
        this.printPreviewBarItem37.Caption = "Image File";
        this.printPreviewBarItem37.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
        this.printPreviewBarItem37.Enabled = false;
        this.printPreviewBarItem37.GroupIndex = 2;
        this.printPreviewBarItem37.Hint = "Image File";
        this.printPreviewBarItem37.Id = 39;
        this.printPreviewBarItem37.Name = "printPreviewBarItem37";
        // 
        // printPreviewBarItem38
        // 
        this.printPreviewBarItem38.Caption = "PDF File";
        this.printPreviewBarItem38.Checked = true;
        this.printPreviewBarItem38.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
        this.printPreviewBarItem38.Enabled = false;
        this.printPreviewBarItem38.GroupIndex = 1;
        this.printPreviewBarItem38.Hint = "PDF File";
        this.printPreviewBarItem38.Id = 40;
        this.printPreviewBarItem38.Name = "printPreviewBarItem38";
        // 
        // printPreviewBarItem39
        // 
        this.printPreviewBarItem39.Caption = "MHT File";
        this.printPreviewBarItem39.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
        this.printPreviewBarItem39.Enabled = false;
        this.printPreviewBarItem39.GroupIndex = 1;
        this.printPreviewBarItem39.Hint = "MHT File";
        this.printPreviewBarItem39.Id = 41;
        this.printPreviewBarItem39.Name = "printPreviewBarItem39";
        // 
        // printPreviewBarItem40
        // 
        this.printPreviewBarItem40.Caption = "RTF File";
        this.printPreviewBarItem40.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
        this.printPreviewBarItem40.Enabled = false;
        this.printPreviewBarItem40.GroupIndex = 1;
        this.printPreviewBarItem40.Hint = "RTF File";
        this.printPreviewBarItem40.Id = 42;
        this.printPreviewBarItem40.Name = "printPreviewBarItem40";
        // 
        // printPreviewBarItem41
        // 
        this.printPreviewBarItem41.Caption = "Excel File";
        this.printPreviewBarItem41.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
        this.printPreviewBarItem41.Enabled = false;
        this.printPreviewBarItem41.GroupIndex = 1;
        this.printPreviewBarItem41.Hint = "Excel File";
        this.printPreviewBarItem41.Id = 43;
        this.printPreviewBarItem41.Name = "printPreviewBarItem41";
        // 
        // printPreviewBarItem42
        // 
        this.printPreviewBarItem42.Caption = "CSV File";
        this.printPreviewBarItem42.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
        this.printPreviewBarItem42.Enabled = false;
        this.printPreviewBarItem42.GroupIndex = 1;
        this.printPreviewBarItem42.Hint = "CSV File";
        this.printPreviewBarItem42.Id = 44;
        this.printPreviewBarItem42.Name = "printPreviewBarItem42";
        // 
        // printPreviewBarItem43
        // 
        this.printPreviewBarItem43.Caption = "Text File";
        this.printPreviewBarItem43.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
        this.printPreviewBarItem43.Enabled = false;
        this.printPreviewBarItem43.GroupIndex = 1;
        this.printPreviewBarItem43.Hint = "Text File";
        this.printPreviewBarItem43.Id = 45;
        this.printPreviewBarItem43.Name = "printPreviewBarItem43";
        // 
        // printPreviewBarItem44
        // 
        this.printPreviewBarItem44.Caption = "Image File";
        this.printPreviewBarItem44.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
        this.printPreviewBarItem44.Enabled = false;
        this.printPreviewBarItem44.GroupIndex = 1;
        this.printPreviewBarItem44.Hint = "Image File";
        this.printPreviewBarItem44.Id = 46;
        this.printPreviewBarItem44.Name = "printPreviewBarItem44";
        // 
        // printControl
        // 
        this.printControl.BackColor = System.Drawing.Color.Empty;
        this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.printControl.ForeColor = System.Drawing.Color.Empty;
        this.printControl.IsMetric = true;
        this.printControl.Location = new System.Drawing.Point(0, 90);
        this.printControl.Name = "printControl";
        this.printControl.Size = new System.Drawing.Size(694, 346);
        this.printControl.TabIndex = 8;
        this.printControl.TooltipFont = new System.Drawing.Font("Tahoma", 8.25F);
        // 
        // ReportPreviewForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(694, 464);
        this.Controls.Add(this.printControl);
        this.Controls.Add(this.pcToolBar);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControl1);
        this.Name = "ReportPreviewForm";
        this.Text = "Neraca Periode";
        this.Load += new System.EventHandler(this.ReportPreviewForm_Load);
        this.Resize += new System.EventHandler(this.f_neraca_percabang_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.pcToolBar)).EndInit();
        this.pcToolBar.ResumeLayout(false);
        this.pcToolBar.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.seTahun_cakhir.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBulan_cakhir.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.seTahun_cawal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBulan_cawal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbrpengerjaan.Properties)).EndInit();
        this.pnPreview.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPreviewRepositoryItemComboBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesControlContainer1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupControlContainer)).EndInit();
        this.ResumeLayout(false);

    }

    private DevExpress.XtraPrinting.Preview.PrintBarManager printBarManager1;
    private DevExpress.XtraBars.BarDockControl barDockControl1;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer multiplePagesControlContainer1;
    private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer colorPopupControlContainer;
    private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewBar1;
    private DevExpress.XtraPrinting.Preview.PreviewBar statusBar;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem statusLabelItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem previewStatusItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem zoomStatusItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem2;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem3;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem4;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem5;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem6;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem7;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem8;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem9;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem10;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem11;
    private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomBarEditItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem12;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem13;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem14;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem15;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem16;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem17;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem18;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem watermarkItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem19;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem20;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem21;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem2;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem3;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem23;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem24;
    private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem4;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem30;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem31;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem32;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem33;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem34;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem35;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem36;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem37;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem38;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem39;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem40;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem41;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem42;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem43;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarItem44;
    private DevExpress.XtraEditors.LabelControl lbTahun_cawal;
    private DevExpress.XtraEditors.SimpleButton sbHelp;
     private DevExpress.XtraEditors.SimpleButton sbRefresh;
    private DevExpress.XtraPrinting.Control.PrintControl printControl;
     private DevExpress.XtraEditors.PanelControl pcToolBar;
    private DevExpress.XtraEditors.SimpleButton sbPreview;
    private DevExpress.XtraEditors.ProgressBarControl pbrpengerjaan; 
    private System.Windows.Forms.Panel pnPreview;
    private DevExpress.XtraEditors.ComboBoxEdit cmbBulan_cawal;
    private DevExpress.XtraEditors.LabelControl lbBulan_cawal;
    private DevExpress.XtraEditors.LabelControl lbTanggal_transaksi;
    private DevExpress.XtraEditors.ComboBoxEdit cmbBulan_cakhir;
    private DevExpress.XtraEditors.SpinEdit seTahun_cakhir;
    private DevExpress.XtraEditors.SpinEdit seTahun_cawal;
}
