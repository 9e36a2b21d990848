/// <summary>
/// Lets the user pick a date range and a year, rebuilds per-user working tables in the database
/// from account balances, and previews a hierarchical report built from them. The Preview button
/// runs CheckTglTransaksi and CheckTglNeraca, then BuildReport (net debit or kredit per account
/// into NERACA), BuildNeracaRows with the recursive AddChildRows (ordered, indented report rows),
/// UpdateTotals with the recursive SumChildRows (subtotal amounts), and AddReportPrev (binds the
/// rows to a report shown in PrintControl1). All these steps share one query builder, clsTransaksi,
/// and tag their rows with AuthenticationService.ProductVersion2 through the "user" column or
/// condition. The fields depth and sequenceNo carry indent level and row order across the recursive
/// calls, and CheckTglTransaksi must set PeriodeAwal before BuildReport reads it.
/// </summary>
public sealed class PrintPreviewForm4 : DevExpress.XtraEditors.XtraForm {

    /// <summary>
    /// Builds the window: a preview toolbar docked at the top and a status bar at the bottom, a
    /// 64-pixel panel under the toolbar, and PrintControl1 filling the rest. The panel holds the
    /// start and end date editors, the year spin limited to 2000 through 2100 with a four-digit
    /// mask, the Preview button (SimpleButton1), the help button (SimpleButton3), the progress bar,
    /// and a right-docked Panel1 with the close button (SimpleButton2). PrintBarManager1 ties each
    /// preview command item to PrintControl1. Every command item starts disabled, the find,
    /// customize and header/footer items are hidden, and the export and send check items form
    /// groups 2 and 1 with PDF checked.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm4));
        this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.LabelControl13 = new DevExpress.XtraEditors.LabelControl();
        this.SpinThnNeraca = new DevExpress.XtraEditors.SpinEdit();
        this.ProgresLoad = new DevExpress.XtraEditors.ProgressBarControl();
        this.Panel1 = new System.Windows.Forms.Panel();
        this.SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.Label1 = new DevExpress.XtraEditors.LabelControl();
        this.TglAkhirNeraca = new DevExpress.XtraEditors.DateEdit();
        this.TglAwalNeraca = new DevExpress.XtraEditors.DateEdit();
        this.Label2 = new DevExpress.XtraEditors.LabelControl();
        this.PrintBarManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
        this.PreviewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.DocumentMapItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.FindItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.CustomizeItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.PrintItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.QuickPrintItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.PageSetupItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.HeaderFooterItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.HandToolItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.MagnifierItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ZoomOutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ZoomBarItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
        this.RepositoryItemComboBoxZoom = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
        this.ZoomInItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ShowFirstPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ShowPrevPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ShowNextPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ShowLastPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.MultiplePageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.MultiplePagesControlContainer = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
        this.BackgroundColorItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ColorPageItemContainer = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
        this.WatermarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ExportFileItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.SendFileItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ClosePreviewItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.PreviewBar2 = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.PageLabelItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.TotalPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.ZoomFactorItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.DockControl3 = new DevExpress.XtraBars.BarDockControl();
        this.DockControl4 = new DevExpress.XtraBars.BarDockControl();
        this.DockControl1 = new DevExpress.XtraBars.BarDockControl();
        this.DockControl2 = new DevExpress.XtraBars.BarDockControl();
        this.FileBarSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.ViewBarSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.PageLayoutBarSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.PageLayoutFacingItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.PageLayoutContinuousItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.ToolbarListBarItem = new DevExpress.XtraBars.BarToolbarsListItem();
        this.BackgroundBarSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.ExportPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportHtmItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportTxtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportCsvItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportMhtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportXlsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportRtfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.ExportGraphicItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendTxtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendCsvItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendMhtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendXlsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendRtfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.SendGraphicItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.PrintControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
        ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).BeginInit();
        this.PanelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SpinThnNeraca.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ProgresLoad.Properties)).BeginInit();
        this.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TglAkhirNeraca.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TglAkhirNeraca.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TglAwalNeraca.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TglAwalNeraca.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrintBarManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemComboBoxZoom)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.MultiplePagesControlContainer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ColorPageItemContainer)).BeginInit();
        this.SuspendLayout();
        // 
        // PanelControl2
        // 
        this.PanelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.PanelControl2.Controls.Add(this.SimpleButton3);
        this.PanelControl2.Controls.Add(this.LabelControl13);
        this.PanelControl2.Controls.Add(this.SpinThnNeraca);
        this.PanelControl2.Controls.Add(this.ProgresLoad);
        this.PanelControl2.Controls.Add(this.Panel1);
        this.PanelControl2.Controls.Add(this.SimpleButton1);
        this.PanelControl2.Controls.Add(this.Label1);
        this.PanelControl2.Controls.Add(this.TglAkhirNeraca);
        this.PanelControl2.Controls.Add(this.TglAwalNeraca);
        this.PanelControl2.Controls.Add(this.Label2);
        this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Top;
        this.PanelControl2.Location = new System.Drawing.Point(0, 26);
        this.PanelControl2.Name = "PanelControl2";
        this.PanelControl2.Size = new System.Drawing.Size(694, 64);
        this.PanelControl2.TabIndex = 3;
        // 
        // SimpleButton3
        // 
        this.SimpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton3.Image")));
        this.SimpleButton3.Location = new System.Drawing.Point(408, 34);
        this.SimpleButton3.Name = "SimpleButton3";
        this.SimpleButton3.Size = new System.Drawing.Size(72, 25);
        this.SimpleButton3.TabIndex = 27;
        this.SimpleButton3.Text = "&Tutup";
        this.SimpleButton3.Click += new System.EventHandler(this.SimpleButton3_Click);
        // 
        // LabelControl13
        // 
        this.LabelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LabelControl13.Location = new System.Drawing.Point(12, 39);
        this.LabelControl13.Name = "LabelControl13";
        this.LabelControl13.Size = new System.Drawing.Size(43, 13);
        this.LabelControl13.TabIndex = 26;
        this.LabelControl13.Text = "Tahun : ";
        // 
        // SpinThnNeraca
        // 
        this.SpinThnNeraca.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.SpinThnNeraca.Location = new System.Drawing.Point(108, 36);
        this.SpinThnNeraca.Name = "SpinThnNeraca";
        this.SpinThnNeraca.Properties.Appearance.Options.UseTextOptions = true;
        this.SpinThnNeraca.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.SpinThnNeraca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.SpinThnNeraca.Properties.DisplayFormat.FormatString = "#0000";
        this.SpinThnNeraca.Properties.Mask.EditMask = "#0000";
        this.SpinThnNeraca.Properties.MaxLength = 4;
        this.SpinThnNeraca.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
        this.SpinThnNeraca.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.SpinThnNeraca.Size = new System.Drawing.Size(52, 20);
        this.SpinThnNeraca.TabIndex = 16;
        // 
        // ProgresLoad
        // 
        this.ProgresLoad.Location = new System.Drawing.Point(502, 14);
        this.ProgresLoad.Name = "ProgresLoad";
        this.ProgresLoad.Size = new System.Drawing.Size(100, 18);
        this.ProgresLoad.TabIndex = 20;
        // 
        // Panel1
        // 
        this.Panel1.Controls.Add(this.SimpleButton2);
        this.Panel1.Dock = System.Windows.Forms.DockStyle.Right;
        this.Panel1.Location = new System.Drawing.Point(610, 0);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new System.Drawing.Size(84, 64);
        this.Panel1.TabIndex = 19;
        // 
        // SimpleButton2
        // 
        this.SimpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton2.Image")));
        this.SimpleButton2.Location = new System.Drawing.Point(6, 10);
        this.SimpleButton2.Name = "SimpleButton2";
        this.SimpleButton2.Size = new System.Drawing.Size(72, 24);
        this.SimpleButton2.TabIndex = 18;
        this.SimpleButton2.Text = "&Keluar";
        this.SimpleButton2.Click += new System.EventHandler(this.SimpleButton2_Click);
        // 
        // SimpleButton1
        // 
        this.SimpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton1.Image")));
        this.SimpleButton1.Location = new System.Drawing.Point(408, 8);
        this.SimpleButton1.Name = "SimpleButton1";
        this.SimpleButton1.Size = new System.Drawing.Size(72, 25);
        this.SimpleButton1.TabIndex = 17;
        this.SimpleButton1.Text = "&Preview";
        this.SimpleButton1.Click += new System.EventHandler(this.SimpleButton1_Click);
        // 
        // Label1
        // 
        this.Label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.Label1.Location = new System.Drawing.Point(228, 15);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(21, 13);
        this.Label1.TabIndex = 16;
        this.Label1.Text = "s / d";
        // 
        // TglAkhirNeraca
        // 
        this.TglAkhirNeraca.EditValue = null;
        this.TglAkhirNeraca.Location = new System.Drawing.Point(258, 12);
        this.TglAkhirNeraca.Name = "TglAkhirNeraca";
        this.TglAkhirNeraca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.TglAkhirNeraca.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.TglAkhirNeraca.Size = new System.Drawing.Size(114, 20);
        this.TglAkhirNeraca.TabIndex = 15;
        this.TglAkhirNeraca.EditValueChanged += new System.EventHandler(this.EditValueChanged1);
        // 
        // TglAwalNeraca
        // 
        this.TglAwalNeraca.EditValue = null;
        this.TglAwalNeraca.Location = new System.Drawing.Point(108, 12);
        this.TglAwalNeraca.Name = "TglAwalNeraca";
        this.TglAwalNeraca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.TglAwalNeraca.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.TglAwalNeraca.Size = new System.Drawing.Size(114, 20);
        this.TglAwalNeraca.TabIndex = 14;
        this.TglAwalNeraca.EditValueChanged += new System.EventHandler(this.EditValueChanged);
        // 
        // Label2
        // 
        this.Label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.Label2.Location = new System.Drawing.Point(12, 15);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(75, 13);
        this.Label2.TabIndex = 13;
        this.Label2.Text = "Tanggal Transaksi";
        // 
        // PrintBarManager1
        // 
        this.PrintBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.PreviewBar1,
            this.PreviewBar2});
        this.PrintBarManager1.DockControls.Add(this.DockControl3);
        this.PrintBarManager1.DockControls.Add(this.DockControl4);
        this.PrintBarManager1.DockControls.Add(this.DockControl1);
        this.PrintBarManager1.DockControls.Add(this.DockControl2);
        this.PrintBarManager1.Form = this;
        this.PrintBarManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("PrintBarManager1.ImageStream")));
        this.PrintBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BackgroundColorItem,
            this.PageLabelItem,
            this.TotalPageItem,
            this.ZoomFactorItem,
            this.DocumentMapItem,
            this.FindItem,
            this.CustomizeItem,
            this.PrintItem,
            this.QuickPrintItem,
            this.PageSetupItem,
            this.HeaderFooterItem,
            this.HandToolItem,
            this.MagnifierItem,
            this.ZoomOutItem,
            this.ZoomBarItem,
            this.ZoomInItem,
            this.ShowFirstPageItem,
            this.ShowPrevPageItem,
            this.ShowNextPageItem,
            this.ShowLastPageItem,
            this.MultiplePageItem,
            this.WatermarkItem,
            this.ExportFileItem,
            this.SendFileItem,
            this.ClosePreviewItem,
            this.FileBarSubItem,
            this.ViewBarSubItem,
            this.BackgroundBarSubItem,
            this.PageLayoutBarSubItem,
            this.PageLayoutFacingItem,
            this.PageLayoutContinuousItem,
            this.ToolbarListBarItem,
            this.ExportPdfItem,
            this.ExportHtmItem,
            this.ExportTxtItem,
            this.ExportCsvItem,
            this.ExportMhtItem,
            this.ExportXlsItem,
            this.ExportRtfItem,
            this.ExportGraphicItem,
            this.SendPdfItem,
            this.SendTxtItem,
            this.SendCsvItem,
            this.SendMhtItem,
            this.SendXlsItem,
            this.SendRtfItem,
            this.SendGraphicItem});
        this.PrintBarManager1.MaxItemId = 47;
        this.PrintBarManager1.PreviewBar = this.PreviewBar1;
        this.PrintBarManager1.PrintControl = this.PrintControl1;
        this.PrintBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemComboBoxZoom});
        this.PrintBarManager1.StatusBar = this.PreviewBar2;
        // 
        // PreviewBar1
        // 
        this.PreviewBar1.BarName = "Preview Bar";
        this.PreviewBar1.DockCol = 0;
        this.PreviewBar1.DockRow = 0;
        this.PreviewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.PreviewBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DocumentMapItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.FindItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.CustomizeItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrintItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.QuickPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.PageSetupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.HeaderFooterItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.HandToolItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MagnifierItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZoomOutItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZoomBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZoomInItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowFirstPageItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowPrevPageItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowNextPageItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowLastPageItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.MultiplePageItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BackgroundColorItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WatermarkItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportFileItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.SendFileItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ClosePreviewItem, true)});
        this.PreviewBar1.Text = "Preview Bar";
        // 
        // DocumentMapItem
        // 
        this.DocumentMapItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.DocumentMapItem.Caption = ResourceStrings.blt(1964423292);
        this.DocumentMapItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
        this.DocumentMapItem.Enabled = false;
        this.DocumentMapItem.Hint = ResourceStrings.blt(1964423292);
        this.DocumentMapItem.Id = 3;
        this.DocumentMapItem.ImageIndex = 19;
        this.DocumentMapItem.Name = ResourceStrings.blt(1964423241);
        // 
        // FindItem
        // 
        this.FindItem.Caption = ResourceStrings.blt(1964423202);
        this.FindItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
        this.FindItem.Enabled = false;
        this.FindItem.Hint = ResourceStrings.blt(1964423202);
        this.FindItem.Id = 4;
        this.FindItem.ImageIndex = 20;
        this.FindItem.Name = ResourceStrings.blt(1964423217);
        this.FindItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // CustomizeItem
        // 
        this.CustomizeItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.CustomizeItem.Caption = ResourceStrings.blt(1964423178);
        this.CustomizeItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
        this.CustomizeItem.Enabled = false;
        this.CustomizeItem.Hint = ResourceStrings.blt(1964423178);
        this.CustomizeItem.Id = 5;
        this.CustomizeItem.ImageIndex = 14;
        this.CustomizeItem.Name = ResourceStrings.blt(1964423194);
        this.CustomizeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // PrintItem
        // 
        this.PrintItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.PrintItem.Caption = ResourceStrings.blt(1964425215);
        this.PrintItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
        this.PrintItem.Enabled = false;
        this.PrintItem.Hint = ResourceStrings.blt(1964425167);
        this.PrintItem.Id = 6;
        this.PrintItem.ImageIndex = 0;
        this.PrintItem.Name = ResourceStrings.blt(1964425171);
        // 
        // QuickPrintItem
        // 
        this.QuickPrintItem.Caption = ResourceStrings.blt(1964425140);
        this.QuickPrintItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
        this.QuickPrintItem.Enabled = false;
        this.QuickPrintItem.Hint = ResourceStrings.blt(1964425147);
        this.QuickPrintItem.Id = 7;
        this.QuickPrintItem.ImageIndex = 1;
        this.QuickPrintItem.Name = ResourceStrings.blt(1964425108);
        // 
        // PageSetupItem
        // 
        this.PageSetupItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.PageSetupItem.Caption = ResourceStrings.blt(1964425065);
        this.PageSetupItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
        this.PageSetupItem.Enabled = false;
        this.PageSetupItem.Hint = ResourceStrings.blt(1964425028);
        this.PageSetupItem.Id = 8;
        this.PageSetupItem.ImageIndex = 2;
        this.PageSetupItem.Name = ResourceStrings.blt(1964425047);
        // 
        // HeaderFooterItem
        // 
        this.HeaderFooterItem.Caption = ResourceStrings.blt(1964425000);
        this.HeaderFooterItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
        this.HeaderFooterItem.Enabled = false;
        this.HeaderFooterItem.Hint = ResourceStrings.blt(1964425000);
        this.HeaderFooterItem.Id = 9;
        this.HeaderFooterItem.ImageIndex = 15;
        this.HeaderFooterItem.Name = ResourceStrings.blt(1964424960);
        this.HeaderFooterItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // HandToolItem
        // 
        this.HandToolItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.HandToolItem.Caption = ResourceStrings.blt(1964424933);
        this.HandToolItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
        this.HandToolItem.Enabled = false;
        this.HandToolItem.Hint = ResourceStrings.blt(1964424933);
        this.HandToolItem.Id = 10;
        this.HandToolItem.ImageIndex = 16;
        this.HandToolItem.Name = ResourceStrings.blt(1964424949);
        // 
        // MagnifierItem
        // 
        this.MagnifierItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.MagnifierItem.Caption = ResourceStrings.blt(1964424910);
        this.MagnifierItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
        this.MagnifierItem.Enabled = false;
        this.MagnifierItem.Hint = ResourceStrings.blt(1964424910);
        this.MagnifierItem.Id = 11;
        this.MagnifierItem.ImageIndex = 3;
        this.MagnifierItem.Name = ResourceStrings.blt(1964424926);
        // 
        // ZoomOutItem
        // 
        this.ZoomOutItem.Caption = ResourceStrings.blt(1964424883);
        this.ZoomOutItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
        this.ZoomOutItem.Enabled = false;
        this.ZoomOutItem.Hint = ResourceStrings.blt(1964424883);
        this.ZoomOutItem.Id = 12;
        this.ZoomOutItem.ImageIndex = 5;
        this.ZoomOutItem.Name = ResourceStrings.blt(1964424832);
        // 
        // ZoomBarItem
        // 
        this.ZoomBarItem.Caption = ResourceStrings.blt(1964424804);
        this.ZoomBarItem.Edit = this.RepositoryItemComboBoxZoom;
        this.ZoomBarItem.EditValue = "75%";
        this.ZoomBarItem.Enabled = false;
        this.ZoomBarItem.Hint = ResourceStrings.blt(1964424804);
        this.ZoomBarItem.Id = 13;
        this.ZoomBarItem.Name = ResourceStrings.blt(1964424818);
        this.ZoomBarItem.Width = 70;
        // 
        // RepositoryItemComboBoxZoom
        // 
        this.RepositoryItemComboBoxZoom.AutoComplete = false;
        this.RepositoryItemComboBoxZoom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.RepositoryItemComboBoxZoom.DropDownRows = 11;
        this.RepositoryItemComboBoxZoom.Name = "RepositoryItemComboBoxZoom";
        // 
        // ZoomInItem
        // 
        this.ZoomInItem.Caption = ResourceStrings.blt(1964424765);
        this.ZoomInItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
        this.ZoomInItem.Enabled = false;
        this.ZoomInItem.Hint = ResourceStrings.blt(1964424765);
        this.ZoomInItem.Id = 14;
        this.ZoomInItem.ImageIndex = 4;
        this.ZoomInItem.Name = ResourceStrings.blt(1964424707);
        // 
        // ShowFirstPageItem
        // 
        this.ShowFirstPageItem.Caption = ResourceStrings.blt(1964424679);
        this.ShowFirstPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
        this.ShowFirstPageItem.Enabled = false;
        this.ShowFirstPageItem.Hint = ResourceStrings.blt(1964424679);
        this.ShowFirstPageItem.Id = 15;
        this.ShowFirstPageItem.ImageIndex = 7;
        this.ShowFirstPageItem.Name = ResourceStrings.blt(1964424694);
        // 
        // ShowPrevPageItem
        // 
        this.ShowPrevPageItem.Caption = ResourceStrings.blt(1964424650);
        this.ShowPrevPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
        this.ShowPrevPageItem.Enabled = false;
        this.ShowPrevPageItem.Hint = ResourceStrings.blt(1964424650);
        this.ShowPrevPageItem.Id = 16;
        this.ShowPrevPageItem.ImageIndex = 8;
        this.ShowPrevPageItem.Name = ResourceStrings.blt(1964424614);
        // 
        // ShowNextPageItem
        // 
        this.ShowNextPageItem.Caption = ResourceStrings.blt(1964424634);
        this.ShowNextPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
        this.ShowNextPageItem.Enabled = false;
        this.ShowNextPageItem.Hint = ResourceStrings.blt(1964424634);
        this.ShowNextPageItem.Id = 17;
        this.ShowNextPageItem.ImageIndex = 9;
        this.ShowNextPageItem.Name = ResourceStrings.blt(1964424586);
        // 
        // ShowLastPageItem
        // 
        this.ShowLastPageItem.Caption = ResourceStrings.blt(1964424558);
        this.ShowLastPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
        this.ShowLastPageItem.Enabled = false;
        this.ShowLastPageItem.Hint = ResourceStrings.blt(1964424558);
        this.ShowLastPageItem.Id = 18;
        this.ShowLastPageItem.ImageIndex = 10;
        this.ShowLastPageItem.Name = ResourceStrings.blt(1964424574);
        // 
        // MultiplePageItem
        // 
        this.MultiplePageItem.ActAsDropDown = true;
        this.MultiplePageItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.MultiplePageItem.Caption = ResourceStrings.blt(1964424530);
        this.MultiplePageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
        this.MultiplePageItem.DropDownControl = this.MultiplePagesControlContainer;
        this.MultiplePageItem.Enabled = false;
        this.MultiplePageItem.Hint = ResourceStrings.blt(1964424530);
        this.MultiplePageItem.Id = 19;
        this.MultiplePageItem.ImageIndex = 11;
        this.MultiplePageItem.Name = ResourceStrings.blt(1964424489);
        // 
        // MultiplePagesControlContainer
        // 
        this.MultiplePagesControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.MultiplePagesControlContainer.Location = new System.Drawing.Point(0, 0);
        this.MultiplePagesControlContainer.Manager = this.PrintBarManager1;
        this.MultiplePagesControlContainer.Name = "MultiplePagesControlContainer";
        this.MultiplePagesControlContainer.Size = new System.Drawing.Size(0, 0);
        this.MultiplePagesControlContainer.TabIndex = 0;
        this.MultiplePagesControlContainer.Visible = false;
        // 
        // BackgroundColorItem
        // 
        this.BackgroundColorItem.ActAsDropDown = true;
        this.BackgroundColorItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.BackgroundColorItem.Caption = ResourceStrings.blt(1964424424);
        this.BackgroundColorItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
        this.BackgroundColorItem.DropDownControl = this.ColorPageItemContainer;
        this.BackgroundColorItem.Enabled = false;
        this.BackgroundColorItem.Hint = ResourceStrings.blt(1964424440);
        this.BackgroundColorItem.Id = 20;
        this.BackgroundColorItem.ImageIndex = 12;
        this.BackgroundColorItem.Name = ResourceStrings.blt(1964424395);
        // 
        // ColorPageItemContainer
        // 
        this.ColorPageItemContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ColorPageItemContainer.DrawColorRectangle = false;
        this.ColorPageItemContainer.Item = this.BackgroundColorItem;
        this.ColorPageItemContainer.Location = new System.Drawing.Point(0, 0);
        this.ColorPageItemContainer.Manager = this.PrintBarManager1;
        this.ColorPageItemContainer.Name = "ColorPageItemContainer";
        this.ColorPageItemContainer.ResultColor = System.Drawing.Color.Empty;
        this.ColorPageItemContainer.Size = new System.Drawing.Size(188, 223);
        this.ColorPageItemContainer.TabIndex = 0;
        this.ColorPageItemContainer.Visible = false;
        // 
        // WatermarkItem
        // 
        this.WatermarkItem.Caption = ResourceStrings.blt(1964424329);
        this.WatermarkItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
        this.WatermarkItem.Enabled = false;
        this.WatermarkItem.Hint = ResourceStrings.blt(1964424293);
        this.WatermarkItem.Id = 21;
        this.WatermarkItem.ImageIndex = 21;
        this.WatermarkItem.Name = ResourceStrings.blt(1964424309);
        // 
        // ExportFileItem
        // 
        this.ExportFileItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.ExportFileItem.Caption = ResourceStrings.blt(1964424265);
        this.ExportFileItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
        this.ExportFileItem.Enabled = false;
        this.ExportFileItem.Hint = ResourceStrings.blt(1964424265);
        this.ExportFileItem.Id = 22;
        this.ExportFileItem.ImageIndex = 18;
        this.ExportFileItem.Name = ResourceStrings.blt(1964424224);
        // 
        // SendFileItem
        // 
        this.SendFileItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.SendFileItem.Caption = ResourceStrings.blt(1964424196);
        this.SendFileItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
        this.SendFileItem.Enabled = false;
        this.SendFileItem.Hint = ResourceStrings.blt(1964424196);
        this.SendFileItem.Id = 23;
        this.SendFileItem.ImageIndex = 17;
        this.SendFileItem.Name = ResourceStrings.blt(1964424211);
        // 
        // ClosePreviewItem
        // 
        this.ClosePreviewItem.Caption = ResourceStrings.blt(1964422135);
        this.ClosePreviewItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
        this.ClosePreviewItem.Enabled = false;
        this.ClosePreviewItem.Hint = ResourceStrings.blt(1964422139);
        this.ClosePreviewItem.Id = 24;
        this.ClosePreviewItem.ImageIndex = 13;
        this.ClosePreviewItem.Name = ResourceStrings.blt(1964422103);
        // 
        // PreviewBar2
        // 
        this.PreviewBar2.BarName = "Status Bar";
        this.PreviewBar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.PreviewBar2.DockCol = 0;
        this.PreviewBar2.DockRow = 0;
        this.PreviewBar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.PreviewBar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PageLabelItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.TotalPageItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZoomFactorItem)});
        this.PreviewBar2.OptionsBar.AllowQuickCustomization = false;
        this.PreviewBar2.OptionsBar.DrawDragBorder = false;
        this.PreviewBar2.OptionsBar.UseWholeRow = true;
        this.PreviewBar2.Text = "Status Bar";
        // 
        // PageLabelItem
        // 
        this.PageLabelItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.PageLabelItem.Caption = ResourceStrings.blt(1964422074);
        this.PageLabelItem.Id = 0;
        this.PageLabelItem.LeftIndent = 1;
        this.PageLabelItem.Name = ResourceStrings.blt(1964422046);
        this.PageLabelItem.RightIndent = 1;
        this.PageLabelItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.PageLabelItem.Type = ResourceStrings.blt(1964422012);
        this.PageLabelItem.Width = 200;
        // 
        // TotalPageItem
        // 
        this.TotalPageItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.TotalPageItem.Caption = ResourceStrings.blt(1964421960);
        this.TotalPageItem.Id = 1;
        this.TotalPageItem.LeftIndent = 1;
        this.TotalPageItem.Name = ResourceStrings.blt(1964421921);
        this.TotalPageItem.RightIndent = 1;
        this.TotalPageItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.TotalPageItem.Type = ResourceStrings.blt(1964421895);
        this.TotalPageItem.Width = 200;
        // 
        // ZoomFactorItem
        // 
        this.ZoomFactorItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.ZoomFactorItem.Caption = "75%";
        this.ZoomFactorItem.Id = 2;
        this.ZoomFactorItem.LeftIndent = 1;
        this.ZoomFactorItem.Name = ResourceStrings.blt(1964421905);
        this.ZoomFactorItem.RightIndent = 1;
        this.ZoomFactorItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.ZoomFactorItem.Type = ResourceStrings.blt(1964421879);
        this.ZoomFactorItem.Width = 200;
        // 
        // DockControl3
        // 
        this.DockControl3.CausesValidation = false;
        this.DockControl3.Dock = System.Windows.Forms.DockStyle.Top;
        this.DockControl3.Location = new System.Drawing.Point(0, 0);
        this.DockControl3.Size = new System.Drawing.Size(694, 26);
        // 
        // DockControl4
        // 
        this.DockControl4.CausesValidation = false;
        this.DockControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.DockControl4.Location = new System.Drawing.Point(0, 436);
        this.DockControl4.Size = new System.Drawing.Size(694, 28);
        // 
        // DockControl1
        // 
        this.DockControl1.CausesValidation = false;
        this.DockControl1.Dock = System.Windows.Forms.DockStyle.Left;
        this.DockControl1.Location = new System.Drawing.Point(0, 26);
        this.DockControl1.Size = new System.Drawing.Size(0, 410);
        // 
        // DockControl2
        // 
        this.DockControl2.CausesValidation = false;
        this.DockControl2.Dock = System.Windows.Forms.DockStyle.Right;
        this.DockControl2.Location = new System.Drawing.Point(694, 26);
        this.DockControl2.Size = new System.Drawing.Size(0, 410);
        // 
        // FileBarSubItem
        // 
        this.FileBarSubItem.Caption = ResourceStrings.blt(1964421830);
        this.FileBarSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
        this.FileBarSubItem.Id = 25;
        this.FileBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PageSetupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.QuickPrintItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportFileItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.SendFileItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ClosePreviewItem, true)});
        this.FileBarSubItem.Name = ResourceStrings.blt(1964421834);
        // 
        // ViewBarSubItem
        // 
        this.ViewBarSubItem.Caption = ResourceStrings.blt(1964421807);
        this.ViewBarSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
        this.ViewBarSubItem.Id = 26;
        this.ViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PageLayoutBarSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolbarListBarItem, true)});
        this.ViewBarSubItem.Name = ResourceStrings.blt(1964421811);
        // 
        // PageLayoutBarSubItem
        // 
        this.PageLayoutBarSubItem.Caption = ResourceStrings.blt(1964421780);
        this.PageLayoutBarSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
        this.PageLayoutBarSubItem.Id = 28;
        this.PageLayoutBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PageLayoutFacingItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.PageLayoutContinuousItem)});
        this.PageLayoutBarSubItem.Name = ResourceStrings.blt(1964421729);
        // 
        // PageLayoutFacingItem
        // 
        this.PageLayoutFacingItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.PageLayoutFacingItem.Caption = ResourceStrings.blt(1964421754);
        this.PageLayoutFacingItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
        this.PageLayoutFacingItem.Enabled = false;
        this.PageLayoutFacingItem.GroupIndex = 100;
        this.PageLayoutFacingItem.Id = 29;
        this.PageLayoutFacingItem.Name = ResourceStrings.blt(1964421704);
        // 
        // PageLayoutContinuousItem
        // 
        this.PageLayoutContinuousItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.PageLayoutContinuousItem.Caption = ResourceStrings.blt(1964421676);
        this.PageLayoutContinuousItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
        this.PageLayoutContinuousItem.Enabled = false;
        this.PageLayoutContinuousItem.GroupIndex = 100;
        this.PageLayoutContinuousItem.Id = 30;
        this.PageLayoutContinuousItem.Name = ResourceStrings.blt(1964421694);
        // 
        // ToolbarListBarItem
        // 
        this.ToolbarListBarItem.Caption = "Toolbar";
        this.ToolbarListBarItem.Id = 31;
        this.ToolbarListBarItem.Name = "ToolbarListBarItem";
        // 
        // BackgroundBarSubItem
        // 
        this.BackgroundBarSubItem.Caption = ResourceStrings.blt(1964421624);
        this.BackgroundBarSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
        this.BackgroundBarSubItem.Id = 27;
        this.BackgroundBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BackgroundColorItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WatermarkItem)});
        this.BackgroundBarSubItem.Name = ResourceStrings.blt(1964421578);
        // 
        // ExportPdfItem
        // 
        this.ExportPdfItem.Caption = ResourceStrings.blt(1964421551);
        this.ExportPdfItem.Checked = true;
        this.ExportPdfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
        this.ExportPdfItem.Enabled = false;
        this.ExportPdfItem.GroupIndex = 2;
        this.ExportPdfItem.Hint = ResourceStrings.blt(1964421551);
        this.ExportPdfItem.Id = 32;
        this.ExportPdfItem.Name = ResourceStrings.blt(1964421560);
        // 
        // ExportHtmItem
        // 
        this.ExportHtmItem.Caption = ResourceStrings.blt(1964421528);
        this.ExportHtmItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
        this.ExportHtmItem.Enabled = false;
        this.ExportHtmItem.GroupIndex = 2;
        this.ExportHtmItem.Hint = ResourceStrings.blt(1964421528);
        this.ExportHtmItem.Id = 33;
        this.ExportHtmItem.Name = ResourceStrings.blt(1964421492);
        // 
        // ExportTxtItem
        // 
        this.ExportTxtItem.Caption = ResourceStrings.blt(1964421460);
        this.ExportTxtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
        this.ExportTxtItem.Enabled = false;
        this.ExportTxtItem.GroupIndex = 2;
        this.ExportTxtItem.Hint = ResourceStrings.blt(1964421460);
        this.ExportTxtItem.Id = 34;
        this.ExportTxtItem.Name = ResourceStrings.blt(1964421408);
        // 
        // ExportCsvItem
        // 
        this.ExportCsvItem.Caption = ResourceStrings.blt(1964421376);
        this.ExportCsvItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
        this.ExportCsvItem.Enabled = false;
        this.ExportCsvItem.GroupIndex = 2;
        this.ExportCsvItem.Hint = ResourceStrings.blt(1964421376);
        this.ExportCsvItem.Id = 35;
        this.ExportCsvItem.Name = ResourceStrings.blt(1964421405);
        // 
        // ExportMhtItem
        // 
        this.ExportMhtItem.Caption = ResourceStrings.blt(1964421373);
        this.ExportMhtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
        this.ExportMhtItem.Enabled = false;
        this.ExportMhtItem.GroupIndex = 2;
        this.ExportMhtItem.Hint = ResourceStrings.blt(1964421373);
        this.ExportMhtItem.Id = 36;
        this.ExportMhtItem.Name = ResourceStrings.blt(1964421326);
        // 
        // ExportXlsItem
        // 
        this.ExportXlsItem.Caption = ResourceStrings.blt(1964421294);
        this.ExportXlsItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
        this.ExportXlsItem.Enabled = false;
        this.ExportXlsItem.GroupIndex = 2;
        this.ExportXlsItem.Hint = ResourceStrings.blt(1964421294);
        this.ExportXlsItem.Id = 37;
        this.ExportXlsItem.Name = ResourceStrings.blt(1964421253);
        // 
        // ExportRtfItem
        // 
        this.ExportRtfItem.Caption = ResourceStrings.blt(1964421221);
        this.ExportRtfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
        this.ExportRtfItem.Enabled = false;
        this.ExportRtfItem.GroupIndex = 2;
        this.ExportRtfItem.Hint = ResourceStrings.blt(1964421221);
        this.ExportRtfItem.Id = 38;
        this.ExportRtfItem.Name = ResourceStrings.blt(1964421244);
        // 
        // ExportGraphicItem
        // 
        this.ExportGraphicItem.Caption = ResourceStrings.blt(1964421212);
        this.ExportGraphicItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
        this.ExportGraphicItem.Enabled = false;
        this.ExportGraphicItem.GroupIndex = 2;
        this.ExportGraphicItem.Hint = ResourceStrings.blt(1964421212);
        this.ExportGraphicItem.Id = 39;
        this.ExportGraphicItem.Name = ResourceStrings.blt(1964421173);
        // 
        // SendPdfItem
        // 
        this.SendPdfItem.Caption = ResourceStrings.blt(1964421551);
        this.SendPdfItem.Checked = true;
        this.SendPdfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
        this.SendPdfItem.Enabled = false;
        this.SendPdfItem.GroupIndex = 1;
        this.SendPdfItem.Hint = ResourceStrings.blt(1964421551);
        this.SendPdfItem.Id = 40;
        this.SendPdfItem.Name = ResourceStrings.blt(1964421141);
        // 
        // SendTxtItem
        // 
        this.SendTxtItem.Caption = ResourceStrings.blt(1964421460);
        this.SendTxtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
        this.SendTxtItem.Enabled = false;
        this.SendTxtItem.GroupIndex = 1;
        this.SendTxtItem.Hint = ResourceStrings.blt(1964421460);
        this.SendTxtItem.Id = 41;
        this.SendTxtItem.Name = ResourceStrings.blt(1964423157);
        // 
        // SendCsvItem
        // 
        this.SendCsvItem.Caption = ResourceStrings.blt(1964421376);
        this.SendCsvItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
        this.SendCsvItem.Enabled = false;
        this.SendCsvItem.GroupIndex = 1;
        this.SendCsvItem.Hint = ResourceStrings.blt(1964421376);
        this.SendCsvItem.Id = 42;
        this.SendCsvItem.Name = ResourceStrings.blt(1964423124);
        // 
        // SendMhtItem
        // 
        this.SendMhtItem.Caption = ResourceStrings.blt(1964421373);
        this.SendMhtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
        this.SendMhtItem.Enabled = false;
        this.SendMhtItem.GroupIndex = 1;
        this.SendMhtItem.Hint = ResourceStrings.blt(1964421373);
        this.SendMhtItem.Id = 43;
        this.SendMhtItem.Name = ResourceStrings.blt(1964423095);
        // 
        // SendXlsItem
        // 
        this.SendXlsItem.Caption = ResourceStrings.blt(1964421294);
        this.SendXlsItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
        this.SendXlsItem.Enabled = false;
        this.SendXlsItem.GroupIndex = 1;
        this.SendXlsItem.Hint = ResourceStrings.blt(1964421294);
        this.SendXlsItem.Id = 44;
        this.SendXlsItem.Name = ResourceStrings.blt(1964423062);
        // 
        // SendRtfItem
        // 
        this.SendRtfItem.Caption = ResourceStrings.blt(1964421221);
        this.SendRtfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
        this.SendRtfItem.Enabled = false;
        this.SendRtfItem.GroupIndex = 1;
        this.SendRtfItem.Hint = ResourceStrings.blt(1964421221);
        this.SendRtfItem.Id = 45;
        this.SendRtfItem.Name = ResourceStrings.blt(1964423025);
        // 
        // SendGraphicItem
        // 
        this.SendGraphicItem.Caption = ResourceStrings.blt(1964421212);
        this.SendGraphicItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
        this.SendGraphicItem.Enabled = false;
        this.SendGraphicItem.GroupIndex = 1;
        this.SendGraphicItem.Hint = ResourceStrings.blt(1964421212);
        this.SendGraphicItem.Id = 46;
        this.SendGraphicItem.Name = ResourceStrings.blt(1964422992);
        // 
        // PrintControl1
        // 
        this.PrintControl1.BackColor = System.Drawing.Color.Empty;
        this.PrintControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PrintControl1.ForeColor = System.Drawing.Color.Empty;
        this.PrintControl1.IsMetric = true;
        this.PrintControl1.Location = new System.Drawing.Point(0, 90);
        this.PrintControl1.Name = "PrintControl1";
        this.PrintControl1.Size = new System.Drawing.Size(694, 346);
        this.PrintControl1.TabIndex = 8;
        this.PrintControl1.TooltipFont = new System.Drawing.Font("Arial", 8.25F);
        // 
        // Form2
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(694, 464);
        this.Controls.Add(this.PrintControl1);
        this.Controls.Add(this.PanelControl2);
        this.Controls.Add(this.DockControl1);
        this.Controls.Add(this.DockControl2);
        this.Controls.Add(this.DockControl4);
        this.Controls.Add(this.DockControl3);
        this.Name = "Form2";
        this.Text = "Preview Neraca";
        this.Load += new System.EventHandler(this.Form2_Load);
        this.Resize += new System.EventHandler(this.Form2_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).EndInit();
        this.PanelControl2.ResumeLayout(false);
        this.PanelControl2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SpinThnNeraca.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ProgresLoad.Properties)).EndInit();
        this.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TglAkhirNeraca.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TglAkhirNeraca.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TglAwalNeraca.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TglAwalNeraca.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrintBarManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemComboBoxZoom)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.MultiplePagesControlContainer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ColorPageItemContainer)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Owns the toolbar and status bar items and routes their commands to PrintControl1, which is
    /// set as its PrintControl.
    /// </summary>
    private DevExpress.XtraPrinting.Preview.PrintBarManager PrintBarManager1;

    private DevExpress.XtraBars.BarDockControl DockControl3;

    private DevExpress.XtraBars.BarDockControl DockControl4;

    private DevExpress.XtraBars.BarDockControl DockControl1;

    private DevExpress.XtraBars.BarDockControl DockControl2;

    private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer MultiplePagesControlContainer;

    private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer ColorPageItemContainer;

    private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox RepositoryItemComboBoxZoom;

    private DevExpress.XtraPrinting.Preview.PreviewBar PreviewBar1;

    private DevExpress.XtraPrinting.Preview.PreviewBar PreviewBar2;

    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem PageLabelItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem TotalPageItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem ZoomFactorItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem DocumentMapItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem FindItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem CustomizeItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem PrintItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem QuickPrintItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem PageSetupItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem HeaderFooterItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem HandToolItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem MagnifierItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ZoomOutItem;

    private DevExpress.XtraPrinting.Preview.ZoomBarEditItem ZoomBarItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ZoomInItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ShowFirstPageItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ShowPrevPageItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ShowNextPageItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ShowLastPageItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem MultiplePageItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem BackgroundColorItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem WatermarkItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ExportFileItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem SendFileItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ClosePreviewItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem FileBarSubItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem ViewBarSubItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem BackgroundBarSubItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem PageLayoutBarSubItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem PageLayoutFacingItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem PageLayoutContinuousItem;

    private DevExpress.XtraBars.BarToolbarsListItem ToolbarListBarItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportPdfItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportHtmItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportTxtItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportCsvItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportMhtItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportXlsItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportRtfItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem ExportGraphicItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendPdfItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendTxtItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendCsvItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendMhtItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendXlsItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendRtfItem;

    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem SendGraphicItem;

    private DevExpress.XtraEditors.LabelControl Label1;

    /// <summary>
    /// End of the chosen range; BuildReport extends it to the last minute of that day, and its
    /// EditValueChanged handler resets the progress bar.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit TglAkhirNeraca;

    /// <summary>
    /// Start of the chosen range; BuildReport reads it to decide whether opening balances are
    /// needed and to bound both of its date queries.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit TglAwalNeraca;

    private DevExpress.XtraEditors.LabelControl Label2;

    private DevExpress.XtraEditors.SimpleButton SimpleButton2;

    /// <summary>
    /// Shows the document that AddReportPrev creates, because AddReportPrev hands it the report's
    /// PrintingSystem.
    /// </summary>
    private DevExpress.XtraPrinting.Control.PrintControl PrintControl1;

    private DevExpress.XtraEditors.PanelControl PanelControl2;

    private DevExpress.XtraEditors.SimpleButton SimpleButton1;

    /// <summary>
    /// Shows how far a Preview run has got: BuildReport moves it through 0, 10, 20, 30, 50 and 60,
    /// and AddReportPrev sets 100. The date change handlers put it back to 0.
    /// </summary>
    private DevExpress.XtraEditors.ProgressBarControl ProgresLoad;

    private System.Windows.Forms.Panel Panel1;

    private System.ComponentModel.Container components;

    /// <summary>
    /// The single query builder used for every delete, insert, update and select on this form. Each
    /// statement is set up with Begin or SetCommandText, given its columns, conditions or
    /// parameters, then run with ExecuteQuery or FillTable before the next one starts. Loops read a
    /// whole DataTable from FillTable before their body reuses the builder, which is why nested
    /// queries and recursion inside those loops leave the outer iteration intact.
    /// </summary>
    private OleDbQueryBuilder clsTransaksi;

    /// <summary>
    /// Supplies the balance arithmetic and the debit-or-kredit side (ComputeAdjustedAmount,
    /// ComputeAdjustment, GetDirection, TrendLabel); its "D" or "K" answers decide which column
    /// receives an amount.
    /// </summary>
    private AmountCalculator clsRekening;

    /// <summary>
    /// Provides GetScale, the period number for the range check, and GetSiteCode, the report header
    /// title.
    /// </summary>
    private PeriodProvider clsPeriode;

    /// <summary>
    /// Current indent level while report rows are written: top-level rows use 1, and each
    /// AddChildRows call adds one, so a grandchild of a top-level entry lands in slot 3.
    /// </summary>
    private int depth;

    /// <summary>
    /// Reset to 0 at the start of BuildNeracaRows and raised before each insert, so the first
    /// report row gets 1 and no two rows of one run share a number.
    /// </summary>
    private int sequenceNo;

    private AppContext myConnection;

    /// <summary>
    /// Set by SetDefaultDate to the last day of the current month, then replaced by
    /// CheckTglTransaksi with the end of the allowed period used in its message.
    /// </summary>
    private System.DateTime PeriodeAkhir;

    private DevExpress.XtraEditors.LabelControl LabelControl13;

    /// <summary>
    /// Year passed to the period lookup in CheckTglTransaksi; SetDefaultDate puts the current year
    /// in it.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit SpinThnNeraca;

    private DevExpress.XtraEditors.SimpleButton SimpleButton3;

    /// <summary>
    /// Set by SetDefaultDate to the first day of the current month, then replaced by
    /// CheckTglTransaksi. BuildReport passes the replaced value as the "Tanggal" parameter, so the
    /// check must run first.
    /// </summary>
    private System.DateTime PeriodeAwal;

    private DataHelpers clsHelper = new DataHelpers();

    public PrintPreviewForm4(AppContext clsConnection) {
        // Controls must exist before the helpers are built, since the Load handler and later steps
        // read the editors.
        InitializeComponent();
        this.myConnection = clsConnection;
        // The three helpers all receive the same connection context, so their queries go through
        // one connection setup.
        this.clsTransaksi = new OleDbQueryBuilder(clsConnection);
        this.clsRekening = new AmountCalculator(clsConnection);
        this.clsPeriode = new PeriodProvider(clsConnection);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing) {
        // Disposes the designer container when the form is disposed explicitly, then lets the base
        // form release its controls.
        if ((disposing && (this.components != null))) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wired to Load in InitializeComponent, so the defaults are applied once the controls exist
    /// and before the user can press Preview.
    /// </summary>
    private void Form2_Load(object sender, System.EventArgs e) {
        this.SetDefaultDate();
    }

    private void SetDefaultDate() {
        // The default range is the whole current month: start on day 1, end at the first of next
        // month minus one day. A 31-day month therefore ends on day 31, and February in a leap
        // year on day 29.
        this.PeriodeAwal = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        this.PeriodeAkhir = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        this.PeriodeAkhir = this.PeriodeAkhir.AddMonths(1).AddDays(-1);
        this.TglAwalNeraca.EditValue = this.PeriodeAwal;
        this.TglAkhirNeraca.EditValue = this.PeriodeAkhir;
        this.TglAwalNeraca.Focus();
        // Shows an empty, titled progress bar until a Preview run moves it.
        this.ProgresLoad.Position = 0;
        this.ProgresLoad.Properties.ShowTitle = true;
        // The spin only accepts 2000 through 2100, so the current year is used as the default
        // period year.
        this.SpinThnNeraca.Value = System.DateTime.Now.Year;
    }

    /// <summary>
    /// Returns true only when the chosen start and end dates lie inside the period that
    /// clsHelper.GetMonthRange derives from clsPeriode.GetScale and the spin year. As a side effect
    /// it always overwrites PeriodeAwal and PeriodeAkhir with that period, even when the check
    /// fails, and BuildReport relies on those values.
    /// </summary>
    private bool CheckTglTransaksi() {
        bool rv = false;
        int iBulan = this.clsPeriode.GetScale();
        int iTahun = ((int)(this.SpinThnNeraca.Value));
        // Convert.ToDateTime turns a cleared editor (null) into DateTime.MinValue, so an empty
        // start date falls before any real period start and fails the check.
        System.DateTime tgl_awal = System.Convert.ToDateTime(this.TglAwalNeraca.EditValue);
        System.DateTime tgl_akhir = System.Convert.ToDateTime(this.TglAkhirNeraca.EditValue);
        // Both fields get the current moment before they are passed by ref, so anything
        // GetMonthRange leaves unchanged keeps that value.
        this.PeriodeAkhir = System.DateTime.Now;
        this.PeriodeAwal = System.DateTime.Now;
        this.clsHelper.GetMonthRange(iBulan, iTahun, ref this.PeriodeAwal, ref this.PeriodeAkhir);
        // Both bounds are inclusive. For a period from the 1st to the 31st, a range from the 1st
        // to the 31st passes, while a start on the last day of the month before fails.
        if ((this.PeriodeAwal <= tgl_awal)
                    && (tgl_akhir <= this.PeriodeAkhir)) {
            rv = true;
        }
        else {
            // Tells the user which period is allowed, formatted as day, abbreviated month and
            // year.
            System.Windows.Forms.MessageBox.Show(string.Format("Periode yang dipilih: {0} s/d {1}", this.PeriodeAwal.ToString("dd-MMM-yyyy"), this.PeriodeAkhir.ToString("dd-MMM-yyyy")), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            rv = false;
        }
        return rv;
    }

    /// <summary>
    /// Rebuilds this user's NERACA rows in three steps: opening balances up to just before the
    /// start date (only when the start is not 1 January), movements inside the chosen range, then a
    /// correction pass over the codes a stored procedure returns. No failure stops the method. Each
    /// DataAccessException message is appended to strError, and one warning at the end lists them
    /// all. The progress bar marks each step.
    /// </summary>
    private void BuildReport() {
        string strSQL;
        double fSaldoAkhir;
        double fDebitTotal;
        double fKreditTotal;
        string strKode;
        System.Data.DataTable dt = null;
        string strError;
        int intReturnVal;
        string strKB;
        double fNilaiLabaDitahan;
        // Name passed to each FillTable call in this method.
        string strTable = ResourceStrings.blt(1964388438);
        strSQL = string.Empty;
        strKode = string.Empty;
        string strKodePerkBefore = string.Empty;
        strKB = string.Empty;
        strError = string.Empty;
        string strKodePerkBeforeCloseYear = string.Empty;
        fDebitTotal = 0;
        fKreditTotal = 0;
        fSaldoAkhir = 0;
        fNilaiLabaDitahan = 0;
        intReturnVal = -1;
        this.ProgresLoad.Position = 0;
        this.ProgresLoad.Properties.ShowTitle = true;
        // Removes this user's previous NERACA rows first. Otherwise the period step, which checks
        // RecordExistsWithWhere, would update leftover rows from an earlier run instead of
        // inserting fresh ones.
        this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Delete, "NERACA");
        this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
        try {
            intReturnVal = -1;
            intReturnVal = this.clsTransaksi.ExecuteQuery();
        }
        catch (DataAccessException ex) {
            strError = strError + ex.Message + "\n";
        }
        // The first row of this call supplies strKodePerkBeforeCloseYear, the account that later
        // receives the opening difference; with no rows it stays empty.
        strSQL = "SP_Pro_Laba_Rugi";
        this.clsTransaksi.SetCommandText(strSQL);
        dt = this.clsTransaksi.FillTable("SP_SEL_LAST_KODE_PERK");
        if ((dt.Rows.Count > 0)) {
            strKodePerkBeforeCloseYear = this.clsHelper.ToStringOrEmpty(dt.Rows[0]["kode_perkiraan"]);
        }
        // The opening-balance block runs whenever the start is not 1 January. A start on 2 January
        // (day is not 1) or on 1 February (month is not 1) runs it; a start on 1 January skips all
        // three opening queries.
        if (((this.TglAwalNeraca.DateTime.Day != 1)
                    || (this.TglAwalNeraca.DateTime.Month != 1))) {
            dt = null;
            strSQL = string.Empty;
            // The three opening queries are built from four fragments; the first, second and
            // fourth are shared, and only the third differs between them.
            strSQL += ResourceStrings.blt(1964376336);
            strSQL += ResourceStrings.blt(1964376240);
            strSQL += ResourceStrings.blt(1964400088);
            strSQL += ResourceStrings.blt(1964378023);
            // Going back one minute from the start editor's value gives 23:59 of the previous day
            // when the editor holds a midnight date, so the query covers entries up to the day
            // before the chosen start.
            System.DateTime myDate = System.Convert.ToDateTime(this.TglAwalNeraca.EditValue);
            myDate = myDate.AddMinutes(-1);
            this.clsTransaksi.SetCommandText(strSQL);
            // PeriodeAwal comes from CheckTglTransaksi, which is why the Preview handler calls it
            // before BuildReport.
            this.clsTransaksi.AddParameter("Tanggal", this.PeriodeAwal);
            this.clsTransaksi.AddParameter("Tgl_kasbank_awal", myDate);
            dt = this.clsTransaksi.FillTable(strTable);
            foreach (System.Data.DataRow myDataRow in dt.Rows) {
                strKode = this.clsHelper.ToStringOrEmpty(myDataRow["kode_perkiraan"]);
                // The running balance is reset whenever the account code changes between
                // consecutive rows.
                if ((strKode.Equals(strKodePerkBefore) == false)) {
                    fSaldoAkhir = 0;
                    strKodePerkBefore = strKode;
                }
                fDebitTotal = 0;
                fKreditTotal = 0;
                fDebitTotal = this.clsHelper.ToDoubleOrZero(myDataRow["debit"]);
                fKreditTotal = this.clsHelper.ToDoubleOrZero(myDataRow["kredit"]);
                fSaldoAkhir = this.clsRekening.ComputeAdjustedAmount(strKode, fSaldoAkhir, fDebitTotal, fKreditTotal);
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, "NERACA");
                this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKode);
                // The stored amount is the absolute net of the row. Debit 500 and kredit 200
                // insert debit 300 and kredit 0; debit 200 and kredit 500 insert kredit 300 and
                // debit 0; equal sides insert zero in both columns through the else branch.
                fSaldoAkhir = System.Math.Abs((fDebitTotal - fKreditTotal));
                if ((fDebitTotal > fKreditTotal)) {
                    this.clsTransaksi.AddInsertColumn("debit", fSaldoAkhir);
                    this.clsTransaksi.AddInsertColumn("kredit", 0);
                }
                else {
                    this.clsTransaksi.AddInsertColumn("kredit", fSaldoAkhir);
                    this.clsTransaksi.AddInsertColumn("debit", 0);
                }
                this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                try {
                    intReturnVal = -1;
                    intReturnVal = this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
            }
            this.ProgresLoad.Position = 10;
            dt = null;
            strSQL = string.Empty;
            strSQL += ResourceStrings.blt(1964376336);
            strSQL += ResourceStrings.blt(1964376240);
            strSQL += ResourceStrings.blt(1964399907);
            strSQL += ResourceStrings.blt(1964378023);
            System.DateTime aDate = System.Convert.ToDateTime(this.TglAwalNeraca.EditValue);
            aDate = aDate.AddMinutes(-1);
            this.clsTransaksi.SetCommandText(strSQL);
            this.clsTransaksi.AddParameter("Tanggal", this.PeriodeAwal);
            this.clsTransaksi.AddParameter("Tgl_kasbank_awal", aDate);
            dt = this.clsTransaksi.FillTable(strTable);
            fNilaiLabaDitahan = 0;
            // Folds every returned row into one total, passing the running value into
            // ComputeAdjustedAmount each time, instead of keeping a total per account.
            foreach (System.Data.DataRow myRow in dt.Rows) {
                fDebitTotal = 0;
                fKreditTotal = 0;
                strKode = this.clsHelper.ToStringOrEmpty(myRow["kode_perkiraan"]);
                fDebitTotal = this.clsHelper.ToDoubleOrZero(myRow["debit"]);
                fKreditTotal = this.clsHelper.ToDoubleOrZero(myRow["kredit"]);
                fNilaiLabaDitahan = this.clsRekening.ComputeAdjustedAmount(strKode, fNilaiLabaDitahan, fDebitTotal, fKreditTotal);
            }
            this.ProgresLoad.Position = 20;
            dt = null;
            strSQL = string.Empty;
            strSQL += ResourceStrings.blt(1964376336);
            strSQL += ResourceStrings.blt(1964376240);
            strSQL += ResourceStrings.blt(1964399818);
            strSQL += ResourceStrings.blt(1964378023);
            System.DateTime tDate = System.Convert.ToDateTime(this.TglAwalNeraca.EditValue);
            tDate = tDate.AddMinutes(-1);
            this.clsTransaksi.SetCommandText(strSQL);
            this.clsTransaksi.AddParameter("Tanggal", this.PeriodeAwal);
            this.clsTransaksi.AddParameter("Tgl_kasbank_awal", tDate);
            dt = this.clsTransaksi.FillTable(strTable);
            // The same folding over the third query gives a second total, which is subtracted from
            // the first below.
            fSaldoAkhir = 0;
            foreach (System.Data.DataRow myRow in dt.Rows) {
                fDebitTotal = 0;
                fKreditTotal = 0;
                strKode = this.clsHelper.ToStringOrEmpty(myRow["kode_perkiraan"]);
                fDebitTotal = this.clsHelper.ToDoubleOrZero(myRow["debit"]);
                fKreditTotal = this.clsHelper.ToDoubleOrZero(myRow["kredit"]);
                fSaldoAkhir = this.clsRekening.ComputeAdjustedAmount(strKode, fSaldoAkhir, fDebitTotal, fKreditTotal);
            }
            // Only the difference is booked. A first total of 1000 and a second of 400 insert 600
            // on strKodePerkBeforeCloseYear; a difference of exactly 0 inserts nothing.
            fNilaiLabaDitahan = fNilaiLabaDitahan - fSaldoAkhir;
            if ((fNilaiLabaDitahan != 0)) {
                fDebitTotal = 0;
                fKreditTotal = 0;
                // GetDirection picks the column: "D" puts the difference in debit and "K" in
                // kredit, keeping its sign, so a negative difference is stored as a negative
                // amount. Any other answer inserts a row with only the code and user.
                strKB = this.clsRekening.GetDirection(strKodePerkBeforeCloseYear);
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, "NERACA");
                this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKodePerkBeforeCloseYear);
                if (strKB.Equals("D")) {
                    fDebitTotal = fNilaiLabaDitahan;
                    this.clsTransaksi.AddInsertColumn("debit", fDebitTotal);
                    this.clsTransaksi.AddInsertColumn("kredit", 0);
                }
                else if (strKB.Equals("K")) {
                    fKreditTotal = fNilaiLabaDitahan;
                    this.clsTransaksi.AddInsertColumn("kredit", fKreditTotal);
                    this.clsTransaksi.AddInsertColumn("debit", 0);
                }
                this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                try {
                    intReturnVal = -1;
                    intReturnVal = this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
            }
        }
        this.ProgresLoad.Position = 30;
        dt = null;
        strSQL = string.Empty;
        strSQL += ResourceStrings.blt(1964376336);
        strSQL += ResourceStrings.blt(1964376240);
        strSQL += ResourceStrings.blt(1964399736);
        strSQL += ResourceStrings.blt(1964397511);
        // Adding 1439 minutes moves a midnight end date to 23:59 of the same day, so entries made
        // during the last day fall inside the range.
        System.DateTime myDateNeeraca = System.Convert.ToDateTime(this.TglAkhirNeraca.EditValue);
        myDateNeeraca = myDateNeeraca.AddMinutes(1439);
        this.clsTransaksi.SetCommandText(strSQL);
        // The start editor's value and the end-of-day moment are passed in that order as the two
        // date parameters of the period query.
        this.clsTransaksi.AddParameter("Tgl_kasbank_awal", this.TglAwalNeraca.EditValue);
        this.clsTransaksi.AddParameter("Tgl_kasbank_awal", myDateNeeraca);
        dt = this.clsTransaksi.FillTable(strTable);
        foreach (System.Data.DataRow myDataRow in dt.Rows) {
            strKode = this.clsHelper.ToStringOrEmpty(myDataRow["kode_perkiraan"]);
            if ((strKode.Equals(strKodePerkBefore) == false)) {
                fSaldoAkhir = 0;
                strKodePerkBefore = strKode;
            }
            fDebitTotal = 0;
            fKreditTotal = 0;
            fDebitTotal = this.clsHelper.ToDoubleOrZero(myDataRow["debit"]);
            fKreditTotal = this.clsHelper.ToDoubleOrZero(myDataRow["kredit"]);
            // As in the opening step, the amount is the absolute net, and TrendLabel decides
            // whether it goes to debit ("D") or kredit ("K").
            fSaldoAkhir = System.Math.Abs((fDebitTotal - fKreditTotal));
            strKB = this.clsRekening.TrendLabel(fDebitTotal, fKreditTotal);
            // An account that already has a NERACA row for this user, for example from the opening
            // step, is updated through AddUpdateColumnWithLabel; when the count is anything other
            // than 1, a new row is inserted. An answer other than "D" or "K" sets neither amount
            // column.
            if (this.clsTransaksi.RecordExistsWithWhere("NERACA", "kode_perkiraan", "user", strKode, AuthenticationService.ProductVersion2) == 1) {
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Update, "NERACA");
                this.clsTransaksi.AddUpdateColumn("kode_perkiraan", strKode);
                if (strKB.Equals("D")) {
                    this.clsTransaksi.AddUpdateColumnWithLabel("debit", fSaldoAkhir, ResourceStrings.blt(1964397498));
                    this.clsTransaksi.AddUpdateColumnWithLabel("kredit", 0, ResourceStrings.blt(1964397498));
                }
                else if (strKB.Equals("K")) {
                    this.clsTransaksi.AddUpdateColumnWithLabel("debit", 0, ResourceStrings.blt(1964397498));
                    this.clsTransaksi.AddUpdateColumnWithLabel("kredit", fSaldoAkhir, ResourceStrings.blt(1964397498));
                }
                this.clsTransaksi.AddWhereClause("kode_perkiraan", ResourceStrings.blt(1964378921), strKode, ResourceStrings.blt(1964397442));
                this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
                try {
                    intReturnVal = -1;
                    intReturnVal = this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
            }
            else {
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, "NERACA");
                this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKode);
                if (strKB.Equals("D")) {
                    this.clsTransaksi.AddInsertColumn("debit", fSaldoAkhir);
                    this.clsTransaksi.AddInsertColumn("kredit", 0);
                }
                else if (strKB.Equals("K")) {
                    this.clsTransaksi.AddInsertColumn("debit", 0);
                    this.clsTransaksi.AddInsertColumn("kredit", fSaldoAkhir);
                }
                this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                try {
                    intReturnVal = -1;
                    intReturnVal = this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
            }
        }
        this.ProgresLoad.Position = 50;
        dt = null;
        // The correction pass rewrites debit and kredit for each code this procedure returns for
        // the user. It uses plain AddUpdateColumn and no existence check, so a code with no NERACA
        // row for this user matches nothing and changes nothing.
        strSQL = "SP_SEL_KODE_LABA_RUGI_BALANCE";
        this.clsTransaksi.SetCommandText(strSQL);
        this.clsTransaksi.AddParameter("user", AuthenticationService.ProductVersion2);
        dt = this.clsTransaksi.FillTable(strTable);
        foreach (System.Data.DataRow myRow in dt.Rows) {
            fSaldoAkhir = 0;
            fDebitTotal = 0;
            fKreditTotal = 0;
            strKode = this.clsHelper.ToStringOrEmpty(myRow["kode_perkiraan"]);
            fDebitTotal = this.clsHelper.ToDoubleOrZero(myRow["debit"]);
            fKreditTotal = this.clsHelper.ToDoubleOrZero(myRow["kredit"]);
            fSaldoAkhir = System.Math.Abs((fDebitTotal - fKreditTotal));
            strKB = this.clsRekening.TrendLabel(fDebitTotal, fKreditTotal);
            this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Update, "NERACA");
            this.clsTransaksi.AddUpdateColumn("kode_perkiraan", strKode);
            if (strKB.Equals("D")) {
                this.clsTransaksi.AddUpdateColumn("debit", fSaldoAkhir);
                this.clsTransaksi.AddUpdateColumn("kredit", 0);
            }
            else if (strKB.Equals("K")) {
                this.clsTransaksi.AddUpdateColumn("debit", 0);
                this.clsTransaksi.AddUpdateColumn("kredit", fSaldoAkhir);
            }
            this.clsTransaksi.AddWhereClause("kode_perkiraan", ResourceStrings.blt(1964378921), strKode, ResourceStrings.blt(1964397442));
            this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
            try {
                intReturnVal = -1;
                intReturnVal = this.clsTransaksi.ExecuteQuery();
            }
            catch (DataAccessException ex) {
                strError = strError + ex.Message + "\n";
            }
        }
        // BuildReport stops at 60; AddReportPrev sets 100 at the end of the run.
        this.ProgresLoad.Position = 60;
        // The warning appears when the last statement failed or any error was collected above. The
        // message lists every error collected above.
        if ((intReturnVal != 0) || (strError.Length > 0)) {
            System.Windows.Forms.MessageBox.Show(string.Format("Jurnal Neraca gagal dilakukan!\n{0}", strError), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Writes text into exactly one of the eight level slots, chosen by level from 1 to 8, and
    /// clears the other seven. Any other level, including a depth above 8, leaves all eight slots
    /// empty, so the name disappears from the row.
    /// </summary>
    private void SetLevelText(string text, int level, ref string level1, ref string level2, ref string level3, ref string level4, ref string level5, ref string level6, ref string level7, ref string level8) {
        string value1 = string.Empty;
        string value2 = string.Empty;
        string value3 = string.Empty;
        string value4 = string.Empty;
        string value5 = string.Empty;
        string value6 = string.Empty;
        string value7 = string.Empty;
        string value8 = string.Empty;
        // Example: level 3 with the text "Kas" yields two empty slots, "Kas" in the third slot,
        // and five empty slots after it.
        switch (level) {
            case 1:
                value1 = text;
                value2 = string.Empty;
                value3 = string.Empty;
                value4 = string.Empty;
                value5 = string.Empty;
                value6 = string.Empty;
                value7 = string.Empty;
                value8 = string.Empty;
                break;
            case 2:
                value1 = string.Empty;
                value2 = text;
                value3 = string.Empty;
                value4 = string.Empty;
                value5 = string.Empty;
                value6 = string.Empty;
                value7 = string.Empty;
                value8 = string.Empty;
                break;
            case 3:
                value1 = string.Empty;
                value2 = string.Empty;
                value3 = text;
                value4 = string.Empty;
                value5 = string.Empty;
                value6 = string.Empty;
                value7 = string.Empty;
                value8 = string.Empty;
                break;
            case 4:
                value1 = string.Empty;
                value2 = string.Empty;
                value3 = string.Empty;
                value4 = text;
                value5 = string.Empty;
                value6 = string.Empty;
                value7 = string.Empty;
                value8 = string.Empty;
                break;
            case 5:
                value1 = string.Empty;
                value2 = string.Empty;
                value3 = string.Empty;
                value4 = string.Empty;
                value5 = text;
                value6 = string.Empty;
                value7 = string.Empty;
                value8 = string.Empty;
                break;
            case 6:
                value1 = string.Empty;
                value2 = string.Empty;
                value3 = string.Empty;
                value4 = string.Empty;
                value5 = string.Empty;
                value6 = text;
                value7 = string.Empty;
                value8 = string.Empty;
                break;
            case 7:
                value1 = string.Empty;
                value2 = string.Empty;
                value3 = string.Empty;
                value4 = string.Empty;
                value5 = string.Empty;
                value6 = string.Empty;
                value7 = text;
                value8 = string.Empty;
                break;
            case 8:
                value1 = string.Empty;
                value2 = string.Empty;
                value3 = string.Empty;
                value4 = string.Empty;
                value5 = string.Empty;
                value6 = string.Empty;
                value7 = string.Empty;
                value8 = text;
                break;
        }
        level1 = value1;
        level2 = value2;
        level3 = value3;
        level4 = value4;
        level5 = value5;
        level6 = value6;
        level7 = value7;
        level8 = value8;
    }

    /// <summary>
    /// Runs a full report pass. If either date check fails, nothing is written. After that the four
    /// steps run in a fixed order: BuildReport fills NERACA, BuildNeracaRows writes the report
    /// rows, UpdateTotals rewrites amounts on those rows, and AddReportPrev previews them. An error
    /// inside one step only produces that step's warning; the next steps still run.
    /// </summary>
    private void SimpleButton1_Click(object sender, System.EventArgs e) {
        // CheckTglTransaksi comes first because it also sets PeriodeAwal and PeriodeAkhir; when it
        // fails, CheckTglNeraca is never reached.
        if ((this.CheckTglTransaksi() == false)) {
            return;
        }
        if ((this.CheckTglNeraca() == false)) {
            return;
        }
        this.BuildReport();
        this.BuildNeracaRows();
        this.UpdateTotals();
        this.AddReportPrev();
    }

    /// <summary>
    /// Writes the report rows for this user. It reads the top-level entries, writes each at depth 1
    /// with its name in slot 1, and lets AddChildRows write the entry's descendants. Entries of one
    /// particular type also get a closing total row. Top-level rows are always written with no
    /// amount column, unlike child rows, which are filtered by value. Two specific total codes also
    /// add a summary row whose amount UpdateTotals fills in.
    /// </summary>
    private void BuildNeracaRows() {
        string strError;
        string strLevel1, strLevel2, strLevel3, strLevel4, strLevel5, strLevel6, strLevel7, strLevel8;
        string strKode = string.Empty;
        string strTipe = string.Empty;
        string strNama = string.Empty;
        string strGroup = string.Empty;
        string strKodeTotal;
        string strTable = ResourceStrings.blt(1964397326);
        strError = string.Empty;
        strLevel1 = string.Empty;
        strLevel2 = string.Empty;
        strLevel3 = string.Empty;
        strLevel4 = string.Empty;
        strLevel5 = string.Empty;
        strLevel6 = string.Empty;
        strLevel7 = string.Empty;
        strLevel8 = string.Empty;
        this.sequenceNo = 0;
        this.depth = 0;
        // Clears this user's report rows first, so the sequence numbers from sequenceNo start fresh.
        this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Delete, ResourceStrings.blt(1964422882));
        this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
        try {
            this.clsTransaksi.ExecuteQuery();
        }
        catch (DataAccessException ex) {
            strError = strError + ex.Message + "\n";
        }
        this.clsTransaksi.SetCommandText(ResourceStrings.blt(1964397289));
        // The entry list is fully read before the loop, so the nested inserts and AddChildRows
        // queries inside it leave the iteration intact.
        System.Data.DataTable dt = this.clsTransaksi.FillTable(strTable);
        // depth becomes 1 here and stays there for the whole loop, because AddChildRows gives back
        // the level it adds.
        this.depth++;
        foreach (System.Data.DataRow myRow in dt.Rows) {
            strLevel1 = string.Empty;
            strLevel2 = string.Empty;
            strLevel3 = string.Empty;
            strLevel4 = string.Empty;
            strLevel5 = string.Empty;
            strLevel6 = string.Empty;
            strLevel7 = string.Empty;
            strLevel8 = string.Empty;
            // Column names for the code, type, name and group are taken from resource strings and
            // must match the columns of the result.
            strKode = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964389017)]);
            strTipe = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964397162)]);
            strNama = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964388919)]);
            strGroup = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964422909)]);
            this.SetLevelText(strNama, this.depth, ref strLevel1, ref strLevel2, ref strLevel3, ref strLevel4, ref strLevel5, ref strLevel6, ref strLevel7, ref strLevel8);
            // sequenceNo is a running sequence number that fixes the report order. Rows are numbered
            // depth-first: a parent, then its children, then the parent's subtotal.
            this.sequenceNo++;
            this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.blt(1964422882));
            this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKode);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964389387), this.sequenceNo);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397162), strTipe);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397134), strLevel1);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419344), strLevel2);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419303), strLevel3);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419306), strLevel4);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419321), strLevel5);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419276), strLevel6);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419283), strLevel7);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419238), strLevel8);
            this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
            this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397183), strGroup);
            try {
                this.clsTransaksi.ExecuteQuery();
            }
            catch (DataAccessException ex) {
                strError = strError + ex.Message + "\n";
            }
            // Children are written after the parent row and before its closing total, so they get
            // the sequence numbers in between.
            this.AddChildRows(strKode);
            // Only entries of this type get a closing total row. Its code is the entry code plus a
            // fixed suffix, and its amount is filled later. UpdateTotals strips the last three
            // characters from each code it reads to find the parent again, which gives back
            // strKode only if this suffix is three characters long.
            if (strTipe.Equals(ResourceStrings.blt(1964384276))) {
                strLevel1 = string.Empty;
                strLevel2 = string.Empty;
                strLevel3 = string.Empty;
                strLevel4 = string.Empty;
                strLevel5 = string.Empty;
                strLevel6 = string.Empty;
                strLevel7 = string.Empty;
                strLevel8 = string.Empty;
                // The total row's label is a fixed prefix followed by the entry name, placed in
                // the same level slot as the entry itself.
                this.SetLevelText(ResourceStrings.blt(1964397102) + strNama, this.depth, ref strLevel1, ref strLevel2, ref strLevel3, ref strLevel4, ref strLevel5, ref strLevel6, ref strLevel7, ref strLevel8);
                strKodeTotal = strKode + ResourceStrings.blt(1964397149);
                this.sequenceNo++;
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.blt(1964422882));
                this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKode + ResourceStrings.blt(1964397149));
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964389387), this.sequenceNo);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397134), strLevel1);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419344), strLevel2);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419303), strLevel3);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419306), strLevel4);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419321), strLevel5);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419276), strLevel6);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419283), strLevel7);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419238), strLevel8);
                this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397183), ResourceStrings.blt(1964386204));
                try {
                    this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
                // After the total row for this one code, a summary row with its own fixed code is
                // written in slot 1. UpdateTotals later stores fSelisih in it.
                if (strKodeTotal.Equals(ResourceStrings.blt(1964397117))) {
                    strLevel1 = ResourceStrings.blt(1964397069);
                    strLevel2 = string.Empty;
                    strLevel3 = string.Empty;
                    strLevel4 = string.Empty;
                    strLevel5 = string.Empty;
                    strLevel6 = string.Empty;
                    strLevel7 = string.Empty;
                    strLevel8 = string.Empty;
                    this.sequenceNo++;
                    this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.blt(1964422882));
                    this.clsTransaksi.AddInsertColumn("kode_perkiraan", ResourceStrings.blt(1964397030));
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964389387), this.sequenceNo);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397134), strLevel1);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419344), strLevel2);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419303), strLevel3);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419306), strLevel4);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419321), strLevel5);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419276), strLevel6);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419283), strLevel7);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419238), strLevel8);
                    this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397183), ResourceStrings.blt(1964386204));
                    try {
                        this.clsTransaksi.ExecuteQuery();
                        // Both branches continue to the next entry, so the second comparison is
                        // skipped whether or not the insert failed.
                        continue;
                    }
                    catch (DataAccessException ex) {
                        strError = strError + ex.Message + "\n";
                        continue;
                    }
                }
                // After the total row for this code, a second summary row is written in slot 1.
                // UpdateTotals later stores fHasil in it.
                if (strKodeTotal.Equals(ResourceStrings.blt(1964397034))) {
                    strLevel1 = ResourceStrings.blt(1964397050);
                    strLevel2 = string.Empty;
                    strLevel3 = string.Empty;
                    strLevel4 = string.Empty;
                    strLevel5 = string.Empty;
                    strLevel6 = string.Empty;
                    strLevel7 = string.Empty;
                    strLevel8 = string.Empty;
                    this.sequenceNo++;
                    this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.blt(1964422882));
                    this.clsTransaksi.AddInsertColumn("kode_perkiraan", ResourceStrings.blt(1964397012));
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964389387), this.sequenceNo);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397134), strLevel1);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419344), strLevel2);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419303), strLevel3);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419306), strLevel4);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419321), strLevel5);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419276), strLevel6);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419283), strLevel7);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419238), strLevel8);
                    this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397183), ResourceStrings.blt(1964386204));
                    try {
                        this.clsTransaksi.ExecuteQuery();
                    }
                    catch (DataAccessException ex) {
                        strError = strError + ex.Message + "\n";
                    }
                }
            }
        }
        // Only errors from this method's own statements are listed here; each AddChildRows call
        // shows its own warning.
        if ((strError.Length > 0)) {
            System.Windows.Forms.MessageBox.Show(strError, AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Writes the subtree under strParent, one row per child, then recurses into each child. For
    /// each child it reads the user's debit and kredit for that code, turns them into fNilai with
    /// ComputeAdjustment, and writes a row only for a "D" type with a non-zero value or for the
    /// heading type. A heading type also gets a closing total row after its descendants. The
    /// recursion ends at codes that have no children.
    /// </summary>
    private void AddChildRows(string strParent) {
        string strSQL = string.Empty;
        string strKode = string.Empty;
        string strTipe = string.Empty;
        string strError;
        string strLevel1, strLevel2, strLevel3, strLevel4, strLevel5, strLevel6, strLevel7, strLevel8;
        double fNilai;
        System.Data.DataTable dtSaldo;
        string strNama = string.Empty;
        string strGroup = string.Empty;
        string strTable = ResourceStrings.blt(1964397326);
        strError = string.Empty;
        strLevel1 = string.Empty;
        strLevel2 = string.Empty;
        strLevel3 = string.Empty;
        strLevel4 = string.Empty;
        strLevel5 = string.Empty;
        strLevel6 = string.Empty;
        strLevel7 = string.Empty;
        strLevel8 = string.Empty;
        // The field depth is the current nesting depth. It goes up on entry and back down on exit, so
        // sibling rows share one level and SetLevelText puts each name in the slot for its depth.
        this.depth++;
        strSQL = ResourceStrings.blt(1964396965);
        this.clsTransaksi.SetCommandText(strSQL);
        this.clsTransaksi.AddParameter(ResourceStrings.blt(1964396909), strParent);
        // The child list is read completely before the loop runs, so the balance query and the
        // recursive calls in its body can reuse clsTransaksi.
        foreach (System.Data.DataRow myRow in this.clsTransaksi.FillTable(strTable).Rows) {
            strKode = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964389017)]);
            strTipe = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964397162)]);
            strNama = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964388919)]);
            strGroup = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964397183)]);
            double fDebitTotal = 0;
            double fKreditTotal = 0;
            fNilai = 0;
            strSQL = ResourceStrings.blt(1964396913);
            strSQL += ResourceStrings.blt(1964396781);
            this.clsTransaksi.SetCommandText(strSQL);
            this.clsTransaksi.AddParameter(ResourceStrings.blt(1964377636), strKode);
            this.clsTransaksi.AddParameter("user", AuthenticationService.ProductVersion2);
            dtSaldo = this.clsTransaksi.FillTable(strTable);
            // When no balance row comes back, debit and kredit stay 0, and fNilai is computed from
            // zeros.
            if ((dtSaldo.Rows.Count > 0)) {
                fDebitTotal = this.clsHelper.ToDoubleOrZero(dtSaldo.Rows[0]["debit"]);
                fKreditTotal = this.clsHelper.ToDoubleOrZero(dtSaldo.Rows[0]["kredit"]);
            }
            strLevel1 = string.Empty;
            strLevel2 = string.Empty;
            strLevel3 = string.Empty;
            strLevel4 = string.Empty;
            strLevel5 = string.Empty;
            strLevel6 = string.Empty;
            strLevel7 = string.Empty;
            strLevel8 = string.Empty;
            fNilai = this.clsRekening.ComputeAdjustment(strKode, fDebitTotal, fKreditTotal);
            dtSaldo = null;
            // Row filter: a "D" row whose fNilai is 0 is left out of the report, a heading-type
            // row is always written even at zero, and any other type is never written.
            if (((strTipe.Equals("D") && (fNilai != 0)) || strTipe.Equals(ResourceStrings.blt(1964384276)))) {
                this.SetLevelText(strNama, this.depth, ref strLevel1, ref strLevel2, ref strLevel3, ref strLevel4, ref strLevel5, ref strLevel6, ref strLevel7, ref strLevel8);
                this.sequenceNo++;
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.blt(1964422882));
                this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKode);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964389387), this.sequenceNo);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397162), strTipe);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397134), strLevel1);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419344), strLevel2);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419303), strLevel3);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419306), strLevel4);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419321), strLevel5);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419276), strLevel6);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419283), strLevel7);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419238), strLevel8);
                // The amount column is skipped only for a type ending with the heading string
                // whose value is 0, so zero headings have no amount, while "D" rows that passed
                // the filter always carry theirs.
                if ((!strTipe.EndsWith(ResourceStrings.blt(1964384276)) || (fNilai != 0))) {
                    this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964396673), fNilai);
                }
                this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397183), strGroup);
                try {
                    this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
            }
            // Recursion runs for every child, written or not, so the descendants of a hidden "D"
            // row can still appear in the report.
            this.AddChildRows(strKode);
            if (strTipe.Equals(ResourceStrings.blt(1964384276))) {
                strLevel1 = string.Empty;
                strLevel2 = string.Empty;
                strLevel3 = string.Empty;
                strLevel4 = string.Empty;
                strLevel5 = string.Empty;
                strLevel6 = string.Empty;
                strLevel7 = string.Empty;
                strLevel8 = string.Empty;
                this.SetLevelText(ResourceStrings.blt(1964397102) + strNama, this.depth, ref strLevel1, ref strLevel2, ref strLevel3, ref strLevel4, ref strLevel5, ref strLevel6, ref strLevel7, ref strLevel8);
                this.sequenceNo++;
                this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.blt(1964422882));
                this.clsTransaksi.AddInsertColumn("kode_perkiraan", strKode + ResourceStrings.blt(1964397149));
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964389387), this.sequenceNo);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397162), ResourceStrings.blt(1964397095));
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397134), strLevel1);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419344), strLevel2);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419303), strLevel3);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419306), strLevel4);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419321), strLevel5);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419276), strLevel6);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419283), strLevel7);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964419238), strLevel8);
                // The closing total starts at 0; UpdateTotals sets the amount on the total rows it
                // reads.
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964396673), 0);
                this.clsTransaksi.AddInsertColumn("user", AuthenticationService.ProductVersion2);
                this.clsTransaksi.AddInsertColumn(ResourceStrings.blt(1964397183), strGroup);
                try {
                    this.clsTransaksi.ExecuteQuery();
                }
                catch (DataAccessException ex) {
                    strError = strError + ex.Message + "\n";
                }
            }
        }
        // Each call, including each recursive one, shows its own warning, so failures in several
        // branches can produce several messages.
        if ((strError.Length > 0)) {
            System.Windows.Forms.MessageBox.Show(strError, AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
        this.depth--;
    }

    /// <summary>
    /// Adds the ComputeAdjustment value of every descendant of strParent, at any depth and of any
    /// type, to fTotal. It carries the running sum in fJumlah and hands it by ref to each child's
    /// recursion. Example: a parent with children A = 30 and B = 50, where A has a child C = 20,
    /// adds A, then C through the recursion, then B, and returns 100 plus the incoming fTotal.
    /// </summary>
    private void SumChildRows(string strParent, ref double fTotal) {
        string strSQL = string.Empty;
        string strKode = string.Empty;
        System.Data.DataTable dtSaldo;
        double fJumlah;
        string strTable = ResourceStrings.blt(1964397326);
        fJumlah = fTotal;
        this.clsTransaksi.SetCommandText(ResourceStrings.blt(1964396965));
        this.clsTransaksi.AddParameter(ResourceStrings.blt(1964396909), strParent);
        // The child list is read completely before the body runs, so the balance query and the
        // recursive call inside it can reuse clsTransaksi.
        foreach (System.Data.DataRow myRow in this.clsTransaksi.FillTable(strTable).Rows) {
            strKode = this.clsHelper.ToStringOrEmpty(myRow[ResourceStrings.blt(1964389017)]);
            double fDebitTotal = 0;
            double fKreditTotal = 0;
            double fNilai = 0;
            strSQL = ResourceStrings.blt(1964396913);
            strSQL += ResourceStrings.blt(1964396781);
            this.clsTransaksi.SetCommandText(strSQL);
            this.clsTransaksi.AddParameter(ResourceStrings.blt(1964377636), strKode);
            this.clsTransaksi.AddParameter("user", AuthenticationService.ProductVersion2);
            dtSaldo = this.clsTransaksi.FillTable(strTable);
            // A code with no balance row for this user adds 0 but is still recursed into.
            if ((dtSaldo.Rows.Count > 0)) {
                fDebitTotal = this.clsHelper.ToDoubleOrZero(dtSaldo.Rows[0]["debit"]);
                fKreditTotal = this.clsHelper.ToDoubleOrZero(dtSaldo.Rows[0]["kredit"]);
            }
            fNilai = this.clsRekening.ComputeAdjustment(strKode, fDebitTotal, fKreditTotal);
            dtSaldo = null;
            fJumlah += fNilai;
            this.SumChildRows(strKode, ref fJumlah);
        }
        fTotal = fJumlah;
    }

    /// <summary>
    /// Fills in amounts in two passes. First, for each row the first query returns for this user,
    /// it strips the last three characters from the code, sums all descendants of the remaining
    /// code with SumChildRows, and writes the sum to that row. Then it reads five specific codes,
    /// combines them, and writes the two results to the summary rows that BuildNeracaRows created.
    /// </summary>
    private void UpdateTotals() {
        string strKode;
        string strError;
        string strKodeTotal;
        double fNilai;
        string strSQL;
        double fSelisih;
        double fTotal = 0;
        strKode = string.Empty;
        string strKodeAsal = string.Empty;
        strError = string.Empty;
        this.clsTransaksi.SetCommandText(ResourceStrings.blt(1964422860));
        this.clsTransaksi.AddParameter("user", AuthenticationService.ProductVersion2);
        double fHasil, fNilai1, fNilai2, fNilai3, fNilai4, fNilai5;
        foreach (System.Data.DataRow myRow in this.clsTransaksi.FillTable(ResourceStrings.blt(1964396595)).Rows) {
            // fTotal is reset for each row, so every total starts from 0 and covers only its own
            // parent's descendants.
            fTotal = 0;
            strKode = this.clsHelper.ToStringOrEmpty(myRow["kode_perkiraan"]);
            strKodeAsal = strKode;
            // A seven-character code keeps its first four characters. A code shorter than three
            // characters makes Remove throw ArgumentOutOfRangeException, which this method does
            // not catch.
            strKode = strKode.Remove(strKode.Length - 3, 3);
            this.SumChildRows(strKode, ref fTotal);
            this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.blt(1964422882));
            this.clsTransaksi.AddUpdateColumn(ResourceStrings.blt(1964396673), fTotal);
            // strKodeAsal keeps the full code, so the update hits the row that was read, not the
            // parent it was summed for.
            this.clsTransaksi.AddWhereClause("kode_perkiraan", ResourceStrings.blt(1964378921), strKodeAsal, ResourceStrings.blt(1964397442));
            this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
            try {
                this.clsTransaksi.ExecuteQuery();
            }
            catch (DataAccessException ex) {
                strError = strError + ex.Message + "\n";
            }
        }
        strSQL = string.Empty;
        strKodeTotal = string.Empty;
        fNilai = 0;
        fSelisih = 0;
        fHasil = 0;
        fNilai1 = 0;
        fNilai2 = 0;
        fNilai3 = 0;
        fNilai4 = 0;
        fNilai5 = 0;
        strSQL += ResourceStrings.blt(1964422760);
        strSQL += ResourceStrings.blt(1964422693);
        this.clsTransaksi.SetCommandText(strSQL);
        this.clsTransaksi.AddParameter("user", AuthenticationService.ProductVersion2);
        // This read comes after the first pass's updates, so any of those rows it returns already
        // carry their new totals.
        foreach (System.Data.DataRow myRow in this.clsTransaksi.FillTable(ResourceStrings.blt(1964396595)).Rows) {
            fNilai = this.clsHelper.ToDoubleOrZero(myRow[ResourceStrings.blt(1964396673)]);
            strKodeTotal = this.clsHelper.ToStringOrEmpty(myRow["kode_perkiraan"]);
            // Each code fills one slot; a code that is not returned leaves its slot at 0, and a
            // repeated code keeps the last value read.
            if (strKodeTotal == ResourceStrings.blt(1964398438)) {
                fNilai1 = fNilai;
            }
            else if (strKodeTotal == ResourceStrings.blt(1964397117)) {
                fNilai2 = fNilai;
            }
            else if (strKodeTotal == ResourceStrings.blt(1964398454)) {
                fNilai3 = fNilai;
            }
            else if (strKodeTotal == ResourceStrings.blt(1964398406)) {
                fNilai4 = fNilai;
            }
            else if (strKodeTotal == ResourceStrings.blt(1964397034)) {
                fNilai5 = fNilai;
            }
        }
        // fSelisih is the first value minus the second, and fHasil then subtracts the third, adds
        // the fourth and subtracts the fifth. With 1000, 400, 100, 50 and 200, fSelisih is 600 and
        // fHasil is 600 - 100 + 50 - 200 = 350.
        fSelisih = fNilai1 - fNilai2;
        fHasil = fSelisih - fNilai3 + fNilai4 - fNilai5;
        this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.blt(1964422882));
        this.clsTransaksi.AddUpdateColumn(ResourceStrings.blt(1964396673), fSelisih);
        this.clsTransaksi.AddWhereClause("kode_perkiraan", ResourceStrings.blt(1964378921), ResourceStrings.blt(1964397030), ResourceStrings.blt(1964397442));
        this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
        try {
            this.clsTransaksi.ExecuteQuery();
        }
        catch (DataAccessException ex) {
            strError = strError + ex.Message + "\n";
        }
        this.clsTransaksi.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.blt(1964422882));
        this.clsTransaksi.AddUpdateColumn(ResourceStrings.blt(1964396673), fHasil);
        this.clsTransaksi.AddWhereClause("kode_perkiraan", ResourceStrings.blt(1964378921), ResourceStrings.blt(1964397012), ResourceStrings.blt(1964397442));
        this.clsTransaksi.AddWhereClause("user", ResourceStrings.blt(1964378921), AuthenticationService.ProductVersion2, string.Empty);
        try {
            this.clsTransaksi.ExecuteQuery();
        }
        catch (DataAccessException ex) {
            strError = strError + ex.Message + "\n";
        }
        if ((strError.Length > 0)) {
            System.Windows.Forms.MessageBox.Show(strError, AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Builds the preview from the finished report rows. It titles the report with the site code,
    /// shows the date or range in the header, loads this user's rows into a DataTable as the data
    /// source, attaches the report's printing system to PrintControl1, and creates the document so
    /// the control shows its pages.
    /// </summary>
    private void AddReportPrev() {
        ItemListReport7 myReport;
        System.Data.DataTable dt;
        string strTable = "SP_NERACA_REPORT2";
        // EditValue is unboxed straight to DateTime here; CheckTglTransaksi has already rejected a
        // cleared start date.
        System.DateTime aDate = ((System.DateTime)(this.TglAwalNeraca.EditValue));
        System.DateTime bDate = ((System.DateTime)(this.TglAkhirNeraca.EditValue));
        myReport = new ItemListReport7();
        myReport.SetHeaderTitle(this.clsPeriode.GetSiteCode());
        // The comparison uses the full DateTime, so a single date appears only when both editors
        // hold exactly the same moment; otherwise the header shows both dates joined by "s/d".
        if ((aDate == bDate)) {
            myReport.SetHeaderInfo("Tanggal: " + aDate.ToString("dd/MM/yyyy"));
        }
        else {
            myReport.SetHeaderInfo("Tanggal: " + aDate.ToString("dd/MM/yyyy") + " s/d " + bDate.ToString("dd/MM/yyyy"));
        }
        this.clsTransaksi.SetCommandText(ResourceStrings.blt(1964422528));
        this.clsTransaksi.AddParameter("user", AuthenticationService.ProductVersion2);
        dt = this.clsTransaksi.FillTable(strTable);
        myReport.DataSource = dt;
        // The printing system is attached before CreateDocument, so the generated pages go to the
        // control already on screen.
        this.PrintControl1.PrintingSystem = myReport.PrintingSystem;
        myReport.CreateDocument();
        // Suppresses the margins warning for this document.
        myReport.PrintingSystem.ShowMarginsWarning = false;
        this.ProgresLoad.Position = 100;
    }

    /// <summary>
    /// Rejects a start later than the end; equal dates pass, giving a one-day range.
    /// </summary>
    private bool CheckTglNeraca() {
        if ((this.TglAwalNeraca.DateTime > this.TglAkhirNeraca.DateTime)) {
            System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964423702)), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return false;
        }
        return true;
    }

    private void SimpleButton2_Click(object sender, System.EventArgs e) {
        // Closes the form without touching the rows already written for this user.
        this.Close();
    }

    private void Form2_Resize(object sender, System.EventArgs e) {
        try {
            // Stretches the progress bar to stop 10 pixels before the right-docked Panel1. At the
            // designed width of 694, Panel1.Left is 610, so 610 - 502 - 10 gives 98. Any exception
            // from the assignment is swallowed.
            this.ProgresLoad.Width = (this.Panel1.Left - this.ProgresLoad.Left - 10);
        }
        catch {
        }
    }

    private void EditValueChanged(object sender, System.EventArgs e) {
        // Wired to the start date editor; changing the input drops the bar to 0 so an earlier
        // run's progress is not shown for new dates.
        this.ProgresLoad.Position = 0;
    }

    private void EditValueChanged1(object sender, System.EventArgs e) {
        // Wired to the end date editor, with the same reset as the start date handler.
        this.ProgresLoad.Position = 0;
    }

    private void SpinEditChange(object sender, System.EventArgs e) {
        // Resets the progress bar in the same way as the date handlers.
        this.ProgresLoad.Position = 0;
    }

    private void SimpleButton3_Click(object sender, System.EventArgs e) {
        // Opens one topic page of the help file named by AppMessages.BasePath.
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic, "htmfile/pros_neraca.htm");
    }
}
