/*
 * A date-range report window built on the DevExpress print preview. The user picks a period, a
 * year and a value multiplier, then presses the print button. That handler checks the dates, runs
 * a fixed chain of database updates through one shared query builder, and loads the resulting
 * totals report into the embedded preview control. The order matters: ValidatePeriod sets
 * periodStart before UpdateBalances reads it, and each posting step reads columns that the step
 * before it wrote. Progress is shown on one bar that several steps move forward and that any
 * filter change resets to zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.Xml.Xsl;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraBars;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;


/// <summary>
/// The form is sealed and takes everything it needs from the AppContext given to its constructor;
/// all database work runs on the UI thread inside button handlers.
/// </summary>
public sealed class ReportForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Owns both preview bars and links every toolbar and menu item to printControl, so the items
    /// act on whatever PrintingSystem that control is showing.
    /// </summary>
    private DevExpress.XtraPrinting.Preview.PrintBarManager printBarManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer multiplePagesContainer;
    private DevExpress.XtraPrinting.Preview.ColorPopupControlContainer colorPopupContainer;
    private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox zoomComboBox;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewToolBar;
    private DevExpress.XtraPrinting.Preview.PreviewBar previewStatusBar;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem pageOfPagesItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem zoomFactorItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem documentModifiedItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem documentMapItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem findItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem customizeItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printDirectItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageSetupItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem editPageHFItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem handToolItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem magnifierItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomOutItem;
    private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomEditItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomInItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem firstPageItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem previousPageItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem nextPageItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem lastPageItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem multiplePagesItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem fillBackgroundItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem watermarkItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportFileItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem sendFileItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem closePreviewItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem fileSubItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem viewSubItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem backgroundSubItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem pageLayoutSubItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageLayoutFacingItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageLayoutContinuousItem;
    private DevExpress.XtraBars.BarToolbarsListItem toolbarsListItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportPdfItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportHtmItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportMhtItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportRtfItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportXlsItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportCsvItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportTxtItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem exportGraphicItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendPdfItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendMhtItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendRtfItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendXlsItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendCsvItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendTxtItem;
    private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem sendGraphicItem;
    private DevExpress.XtraEditors.LabelControl untilLabel;
    private DevExpress.XtraEditors.DateEdit endDateEdit;
    private DevExpress.XtraEditors.DateEdit startDateEdit;
    private DevExpress.XtraEditors.LabelControl periodLabel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    /// <summary>
    /// Fills the space below the filter panel; ShowReport swaps its PrintingSystem for the new
    /// report's each time a report is built.
    /// </summary>
    private DevExpress.XtraPrinting.Control.PrintControl printControl;
    private DevExpress.XtraEditors.PanelControl filterPanel;
    private DevExpress.XtraEditors.SimpleButton printButton;
    /// <summary>
    /// Used as a coarse step indicator; it is reset to 0 at load, when a filter changes and at the
    /// start of PostAccountTypeAmounts, and set to 100 only after a report is shown.
    /// </summary>
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private System.Windows.Forms.Panel buttonPanel;
    private DevExpress.XtraEditors.LabelControl multiplierLabel;
    /// <summary>
    /// Its four entries are added at load; ShowReport turns the chosen text into a divisor of 0,
    /// 100, 1000 or 1000000.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit multiplierComboBox;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        this.filterPanel = new DevExpress.XtraEditors.PanelControl();
        this.helpButton = new DevExpress.XtraEditors.SimpleButton();
        this.yearLabel = new DevExpress.XtraEditors.LabelControl();
        this.yearSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.multiplierLabel = new DevExpress.XtraEditors.LabelControl();
        this.multiplierComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.untilLabel = new DevExpress.XtraEditors.LabelControl();
        this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.periodLabel = new DevExpress.XtraEditors.LabelControl();
        this.printBarManager = new DevExpress.XtraPrinting.Preview.PrintBarManager();
        this.previewToolBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.documentMapItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.findItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.customizeItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.printDirectItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.pageSetupItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.editPageHFItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.handToolItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.magnifierItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomOutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.zoomEditItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
        this.zoomComboBox = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
        this.zoomInItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.firstPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.previousPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.nextPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.lastPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePagesItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.multiplePagesContainer = new DevExpress.XtraPrinting.Preview.MultiplePagesControlContainer();
        this.fillBackgroundItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.colorPopupContainer = new DevExpress.XtraPrinting.Preview.ColorPopupControlContainer();
        this.watermarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.exportFileItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.sendFileItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.closePreviewItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.previewStatusBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
        this.pageOfPagesItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.zoomFactorItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.documentModifiedItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.fileSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.viewSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.pageLayoutSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.pageLayoutFacingItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.pageLayoutContinuousItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
        this.toolbarsListItem = new DevExpress.XtraBars.BarToolbarsListItem();
        this.backgroundSubItem = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
        this.exportPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportHtmItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportMhtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportRtfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportXlsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportCsvItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportTxtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.exportGraphicItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendMhtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendRtfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendXlsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendCsvItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendTxtItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.sendGraphicItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
        this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.yearSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplierComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.zoomComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesContainer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupContainer)).BeginInit();
        this.SuspendLayout();
        // 
        // filterPanel
        // 
        this.filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.helpButton);
        this.filterPanel.Controls.Add(this.yearLabel);
        this.filterPanel.Controls.Add(this.yearSpinEdit);
        this.filterPanel.Controls.Add(this.multiplierLabel);
        this.filterPanel.Controls.Add(this.multiplierComboBox);
        this.filterPanel.Controls.Add(this.progressBar);
        this.filterPanel.Controls.Add(this.buttonPanel);
        this.filterPanel.Controls.Add(this.printButton);
        this.filterPanel.Controls.Add(this.untilLabel);
        this.filterPanel.Controls.Add(this.endDateEdit);
        this.filterPanel.Controls.Add(this.startDateEdit);
        this.filterPanel.Controls.Add(this.periodLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 26);
        this.filterPanel.Name = "panelControl2";
        this.filterPanel.Size = new System.Drawing.Size(694, 70);
        this.filterPanel.TabIndex = 3;
        // 
        // helpButton
        // 
        this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1964390922))));
        this.helpButton.Location = new System.Drawing.Point(408, 39);
        this.helpButton.Name = "btnBantuan";
        this.helpButton.Size = new System.Drawing.Size(72, 25);
        this.helpButton.TabIndex = 46;
        this.helpButton.Text = "&Bantuan";
        this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
        // 
        // yearLabel
        // 
        this.yearLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.yearLabel.Location = new System.Drawing.Point(12, 45);
        this.yearLabel.Name = "lbTahun";
        this.yearLabel.Size = new System.Drawing.Size(43, 13);
        this.yearLabel.TabIndex = 26;
        this.yearLabel.Text = "DIV FAK :";
        // 
        // yearSpinEdit
        // 
        this.yearSpinEdit.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.yearSpinEdit.Location = new System.Drawing.Point(108, 42);
        this.yearSpinEdit.Name = "nuTahun";
        this.yearSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.yearSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.yearSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.yearSpinEdit.Properties.DisplayFormat.FormatString = "####";
        this.yearSpinEdit.Properties.Mask.EditMask = "####";
        this.yearSpinEdit.Properties.MaxLength = 4;
        this.yearSpinEdit.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.yearSpinEdit.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.yearSpinEdit.Size = new System.Drawing.Size(52, 20);
        this.yearSpinEdit.TabIndex = 16;
        // 
        // multiplierLabel
        // 
        this.multiplierLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.multiplierLabel.Location = new System.Drawing.Point(174, 45);
        this.multiplierLabel.Name = "lbSatuan";
        this.multiplierLabel.Size = new System.Drawing.Size(68, 13);
        this.multiplierLabel.TabIndex = 22;
        this.multiplierLabel.Text = "Kelipatan nilai :";
        // 
        // multiplierComboBox
        // 
        this.multiplierComboBox.Location = new System.Drawing.Point(258, 42);
        this.multiplierComboBox.Name = "cbSatuan";
        this.multiplierComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.multiplierComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.multiplierComboBox.Size = new System.Drawing.Size(114, 20);
        this.multiplierComboBox.TabIndex = 17;
        this.multiplierComboBox.SelectedIndexChanged += new System.EventHandler(this.multiplierComboBox_SelectedIndexChanged);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(502, 14);
        this.progressBar.Name = "pgPersen";
        this.progressBar.Size = new System.Drawing.Size(100, 18);
        this.progressBar.TabIndex = 20;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonPanel.Location = new System.Drawing.Point(610, 0);
        this.buttonPanel.Name = "paneBtnPrint";
        this.buttonPanel.Size = new System.Drawing.Size(84, 70);
        this.buttonPanel.TabIndex = 19;
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1964391547))));
        this.closeButton.Location = new System.Drawing.Point(6, 10);
        this.closeButton.Name = "btnPreview";
        this.closeButton.Size = new System.Drawing.Size(72, 24);
        this.closeButton.TabIndex = 19;
        this.closeButton.Text = "&Preview";
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // printButton
        // 
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1964376932))));
        this.printButton.Location = new System.Drawing.Point(408, 10);
        this.printButton.Name = "btnCetak";
        this.printButton.Size = new System.Drawing.Size(72, 25);
        this.printButton.TabIndex = 18;
        this.printButton.Text = "&Cetak";
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // untilLabel
        // 
        this.untilLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.untilLabel.Location = new System.Drawing.Point(228, 15);
        this.untilLabel.Name = "lbStrip";
        this.untilLabel.Size = new System.Drawing.Size(21, 13);
        this.untilLabel.TabIndex = 16;
        this.untilLabel.Text = "s.d.";
        // 
        // endDateEdit
        // 
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new System.Drawing.Point(258, 12);
        this.endDateEdit.Name = "deAkhir";
        this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.endDateEdit.Size = new System.Drawing.Size(114, 20);
        this.endDateEdit.TabIndex = 15;
        this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
        // 
        // startDateEdit
        // 
        this.startDateEdit.EditValue = null;
        this.startDateEdit.Location = new System.Drawing.Point(108, 12);
        this.startDateEdit.Name = "deAwal";
        this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.startDateEdit.Size = new System.Drawing.Size(114, 20);
        this.startDateEdit.TabIndex = 14;
        this.startDateEdit.EditValueChanged += new System.EventHandler(this.startDateEdit_EditValueChanged);
        // 
        // periodLabel
        // 
        this.periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.periodLabel.Location = new System.Drawing.Point(12, 15);
        this.periodLabel.Name = "lbPeriode";
        this.periodLabel.Size = new System.Drawing.Size(75, 13);
        this.periodLabel.TabIndex = 13;
        this.periodLabel.Text = "Periode mulai :";
        // 
        // printBarManager
        // 
        this.printBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this.previewToolBar,
        this.previewStatusBar});
        this.printBarManager.DockControls.Add(this.barDockControlTop);
        this.printBarManager.DockControls.Add(this.barDockControlBottom);
        this.printBarManager.DockControls.Add(this.barDockControlLeft);
        this.printBarManager.DockControls.Add(this.barDockControlRight);
        this.printBarManager.Form = this;
        this.printBarManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("dsk.ImageStream")));
        this.printBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.fillBackgroundItem,
        this.pageOfPagesItem,
        this.zoomFactorItem,
        this.documentModifiedItem,
        this.documentMapItem,
        this.findItem,
        this.customizeItem,
        this.printItem,
        this.printDirectItem,
        this.pageSetupItem,
        this.editPageHFItem,
        this.handToolItem,
        this.magnifierItem,
        this.zoomOutItem,
        this.zoomEditItem,
        this.zoomInItem,
        this.firstPageItem,
        this.previousPageItem,
        this.nextPageItem,
        this.lastPageItem,
        this.multiplePagesItem,
        this.watermarkItem,
        this.exportFileItem,
        this.sendFileItem,
        this.closePreviewItem,
        this.fileSubItem,
        this.viewSubItem,
        this.backgroundSubItem,
        this.pageLayoutSubItem,
        this.pageLayoutFacingItem,
        this.pageLayoutContinuousItem,
        this.toolbarsListItem,
        this.exportPdfItem,
        this.exportHtmItem,
        this.exportMhtItem,
        this.exportRtfItem,
        this.exportXlsItem,
        this.exportCsvItem,
        this.exportTxtItem,
        this.exportGraphicItem,
        this.sendPdfItem,
        this.sendMhtItem,
        this.sendRtfItem,
        this.sendXlsItem,
        this.sendCsvItem,
        this.sendTxtItem,
        this.sendGraphicItem});
        this.printBarManager.MaxItemId = 47;
        this.printBarManager.PreviewBar = this.previewToolBar;
        this.printBarManager.PrintControl = this.printControl;
        this.printBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.zoomComboBox});
        this.printBarManager.StatusBar = this.previewStatusBar;
        // 
        // previewToolBar
        // 
        this.previewToolBar.BarName = "Toolbar";
        this.previewToolBar.DockCol = 0;
        this.previewToolBar.DockRow = 0;
        this.previewToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.previewToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.documentMapItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.findItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.customizeItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.printDirectItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.editPageHFItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.handToolItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.magnifierItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomEditItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomInItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.firstPageItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.previousPageItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.nextPageItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.lastPageItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.multiplePagesItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.fillBackgroundItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.exportFileItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendFileItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.closePreviewItem, true)});
        this.previewToolBar.Text = "Toolbar";
        // 
        // documentMapItem
        // 
        this.documentMapItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.documentMapItem.Caption = "Document Map";
        this.documentMapItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
        this.documentMapItem.Enabled = false;
        this.documentMapItem.Hint = "Document Map";
        this.documentMapItem.Id = 3;
        this.documentMapItem.ImageIndex = 19;
        this.documentMapItem.Name = "bciPrint";
        // 
        // findItem
        // 
        this.findItem.Caption = "Find...";
        this.findItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
        this.findItem.Enabled = false;
        this.findItem.Hint = "Find...";
        this.findItem.Id = 4;
        this.findItem.ImageIndex = 20;
        this.findItem.Name = "bciPrintDirect";
        this.findItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // customizeItem
        // 
        this.customizeItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.customizeItem.Caption = "Customize";
        this.customizeItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
        this.customizeItem.Enabled = false;
        this.customizeItem.Hint = "Customize";
        this.customizeItem.Id = 5;
        this.customizeItem.ImageIndex = 14;
        this.customizeItem.Name = "bciPageSetup";
        this.customizeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // printItem
        // 
        this.printItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.printItem.Caption = "&Print...";
        this.printItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
        this.printItem.Enabled = false;
        this.printItem.Hint = "Print";
        this.printItem.Id = 6;
        this.printItem.ImageIndex = 0;
        this.printItem.Name = "bciClearContent";
        // 
        // printDirectItem
        // 
        this.printDirectItem.Caption = "P&rint";
        this.printDirectItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
        this.printDirectItem.Enabled = false;
        this.printDirectItem.Hint = "Print Direct";
        this.printDirectItem.Id = 7;
        this.printDirectItem.ImageIndex = 1;
        this.printDirectItem.Name = "bciExportFile";
        // 
        // pageSetupItem
        // 
        this.pageSetupItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.pageSetupItem.Caption = "Page Set&up...";
        this.pageSetupItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
        this.pageSetupItem.Enabled = false;
        this.pageSetupItem.Hint = "Page Setup";
        this.pageSetupItem.Id = 8;
        this.pageSetupItem.ImageIndex = 2;
        this.pageSetupItem.Name = "bciSendFile";
        // 
        // editPageHFItem
        // 
        this.editPageHFItem.Caption = "Header and Footer";
        this.editPageHFItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
        this.editPageHFItem.Enabled = false;
        this.editPageHFItem.Hint = "Header and Footer";
        this.editPageHFItem.Id = 9;
        this.editPageHFItem.ImageIndex = 15;
        this.editPageHFItem.Name = "bciShowMarks";
        this.editPageHFItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // handToolItem
        // 
        this.handToolItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.handToolItem.Caption = "Hand Tool";
        this.handToolItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
        this.handToolItem.Enabled = false;
        this.handToolItem.Hint = "Hand Tool";
        this.handToolItem.Id = 10;
        this.handToolItem.ImageIndex = 16;
        this.handToolItem.Name = "bciZoom";
        // 
        // magnifierItem
        // 
        this.magnifierItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.magnifierItem.Caption = "Magnifier";
        this.magnifierItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
        this.magnifierItem.Enabled = false;
        this.magnifierItem.Hint = "Magnifier";
        this.magnifierItem.Id = 11;
        this.magnifierItem.ImageIndex = 3;
        this.magnifierItem.Name = "bciZoomOut";
        // 
        // zoomOutItem
        // 
        this.zoomOutItem.Caption = "Zoom Out";
        this.zoomOutItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
        this.zoomOutItem.Enabled = false;
        this.zoomOutItem.Hint = "Zoom Out";
        this.zoomOutItem.Id = 12;
        this.zoomOutItem.ImageIndex = 5;
        this.zoomOutItem.Name = "bciZoomIn";
        // 
        // zoomEditItem
        // 
        this.zoomEditItem.Caption = "Pages Zoom";
        this.zoomEditItem.Edit = this.zoomComboBox;
        this.zoomEditItem.EditValue = "100%";
        this.zoomEditItem.Enabled = false;
        this.zoomEditItem.Hint = "Pages Zoom";
        this.zoomEditItem.Id = 13;
        this.zoomEditItem.Name = "bceiPagesZoom";
        this.zoomEditItem.Width = 70;
        // 
        // zoomComboBox
        // 
        this.zoomComboBox.AutoComplete = false;
        this.zoomComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.zoomComboBox.DropDownRows = 11;
        this.zoomComboBox.Name = "riceZoom";
        // 
        // zoomInItem
        // 
        this.zoomInItem.Caption = "Zoom In";
        this.zoomInItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
        this.zoomInItem.Enabled = false;
        this.zoomInItem.Hint = "Zoom In";
        this.zoomInItem.Id = 14;
        this.zoomInItem.ImageIndex = 4;
        this.zoomInItem.Name = "bciZoomTrackBar";
        // 
        // firstPageItem
        // 
        this.firstPageItem.Caption = "First Page";
        this.firstPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
        this.firstPageItem.Enabled = false;
        this.firstPageItem.Hint = "First Page";
        this.firstPageItem.Id = 15;
        this.firstPageItem.ImageIndex = 7;
        this.firstPageItem.Name = "bciFirst";
        // 
        // previousPageItem
        // 
        this.previousPageItem.Caption = "Previous Page";
        this.previousPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
        this.previousPageItem.Enabled = false;
        this.previousPageItem.Hint = "Previous Page";
        this.previousPageItem.Id = 16;
        this.previousPageItem.ImageIndex = 8;
        this.previousPageItem.Name = "bciPrev";
        // 
        // nextPageItem
        // 
        this.nextPageItem.Caption = "Next Page";
        this.nextPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
        this.nextPageItem.Enabled = false;
        this.nextPageItem.Hint = "Next Page";
        this.nextPageItem.Id = 17;
        this.nextPageItem.ImageIndex = 9;
        this.nextPageItem.Name = "bciNext";
        // 
        // lastPageItem
        // 
        this.lastPageItem.Caption = "Last Page";
        this.lastPageItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
        this.lastPageItem.Enabled = false;
        this.lastPageItem.Hint = "Last Page";
        this.lastPageItem.Id = 18;
        this.lastPageItem.ImageIndex = 10;
        this.lastPageItem.Name = "bciLast";
        // 
        // multiplePagesItem
        // 
        this.multiplePagesItem.ActAsDropDown = true;
        this.multiplePagesItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.multiplePagesItem.Caption = "Multiple Pages";
        this.multiplePagesItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
        this.multiplePagesItem.DropDownControl = this.multiplePagesContainer;
        this.multiplePagesItem.Enabled = false;
        this.multiplePagesItem.Hint = "Multiple Pages";
        this.multiplePagesItem.Id = 19;
        this.multiplePagesItem.ImageIndex = 11;
        this.multiplePagesItem.Name = "bsiMultiplePages";
        // 
        // multiplePagesContainer
        // 
        this.multiplePagesContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.multiplePagesContainer.Location = new System.Drawing.Point(0, 0);
        this.multiplePagesContainer.Manager = this.printBarManager;
        this.multiplePagesContainer.Name = "multiplePagesControlContainer1";
        this.multiplePagesContainer.Size = new System.Drawing.Size(0, 0);
        this.multiplePagesContainer.TabIndex = 0;
        this.multiplePagesContainer.Visible = false;
        // 
        // fillBackgroundItem
        // 
        this.fillBackgroundItem.ActAsDropDown = true;
        this.fillBackgroundItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.fillBackgroundItem.Caption = "Page Color";
        this.fillBackgroundItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
        this.fillBackgroundItem.DropDownControl = this.colorPopupContainer;
        this.fillBackgroundItem.Enabled = false;
        this.fillBackgroundItem.Hint = "Page Background Image";
        this.fillBackgroundItem.Id = 20;
        this.fillBackgroundItem.ImageIndex = 12;
        this.fillBackgroundItem.Name = "bsiPageColor";
        // 
        // colorPopupContainer
        // 
        this.colorPopupContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.colorPopupContainer.DrawColorRectangle = false;
        this.colorPopupContainer.Item = this.fillBackgroundItem;
        this.colorPopupContainer.Location = new System.Drawing.Point(0, 0);
        this.colorPopupContainer.Manager = this.printBarManager;
        this.colorPopupContainer.Name = "colorPopupControlContainer1";
        this.colorPopupContainer.ResultColor = System.Drawing.Color.Empty;
        this.colorPopupContainer.Size = new System.Drawing.Size(188, 223);
        this.colorPopupContainer.TabIndex = 0;
        this.colorPopupContainer.Visible = false;
        // 
        // watermarkItem
        // 
        this.watermarkItem.Caption = "Watermark...";
        this.watermarkItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
        this.watermarkItem.Enabled = false;
        this.watermarkItem.Hint = "Watermark";
        this.watermarkItem.Id = 21;
        this.watermarkItem.ImageIndex = 21;
        this.watermarkItem.Name = "bciFind";
        // 
        // exportFileItem
        // 
        this.exportFileItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.exportFileItem.Caption = "Export...";
        this.exportFileItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
        this.exportFileItem.Enabled = false;
        this.exportFileItem.Hint = "Export...";
        this.exportFileItem.Id = 22;
        this.exportFileItem.ImageIndex = 18;
        this.exportFileItem.Name = "bciEditPageHF";
        // 
        // sendFileItem
        // 
        this.sendFileItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.sendFileItem.Caption = "Send via E-Mail...";
        this.sendFileItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
        this.sendFileItem.Enabled = false;
        this.sendFileItem.Hint = "Send via E-Mail...";
        this.sendFileItem.Id = 23;
        this.sendFileItem.ImageIndex = 17;
        this.sendFileItem.Name = "bciShowHelp";
        // 
        // closePreviewItem
        // 
        this.closePreviewItem.Caption = "Close";
        this.closePreviewItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
        this.closePreviewItem.Enabled = false;
        this.closePreviewItem.Hint = "Close Preview";
        this.closePreviewItem.Id = 24;
        this.closePreviewItem.ImageIndex = 13;
        this.closePreviewItem.Name = "bciCustomize";
        // 
        // previewStatusBar
        // 
        this.previewStatusBar.BarName = "Status Bar";
        this.previewStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.previewStatusBar.DockCol = 0;
        this.previewStatusBar.DockRow = 0;
        this.previewStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.previewStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageOfPagesItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.zoomFactorItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.documentModifiedItem)});
        this.previewStatusBar.OptionsBar.AllowQuickCustomization = false;
        this.previewStatusBar.OptionsBar.DrawDragBorder = false;
        this.previewStatusBar.OptionsBar.UseWholeRow = true;
        this.previewStatusBar.Text = "Status Bar";
        // 
        // pageOfPagesItem
        // 
        this.pageOfPagesItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.pageOfPagesItem.Caption = "Page {0} of {1}";
        this.pageOfPagesItem.Id = 0;
        this.pageOfPagesItem.LeftIndent = 1;
        this.pageOfPagesItem.Name = "bsiPageCount";
        this.pageOfPagesItem.RightIndent = 1;
        this.pageOfPagesItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.pageOfPagesItem.Type = "PageOfPages";
        this.pageOfPagesItem.Width = 200;
        // 
        // zoomFactorItem
        // 
        this.zoomFactorItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.zoomFactorItem.Caption = "100%";
        this.zoomFactorItem.Id = 1;
        this.zoomFactorItem.LeftIndent = 1;
        this.zoomFactorItem.Name = "bsiZoom";
        this.zoomFactorItem.RightIndent = 1;
        this.zoomFactorItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.zoomFactorItem.Type = "ZoomFactor";
        this.zoomFactorItem.Width = 200;
        // 
        // documentModifiedItem
        // 
        this.documentModifiedItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
        this.documentModifiedItem.Caption = "100%";
        this.documentModifiedItem.Id = 2;
        this.documentModifiedItem.LeftIndent = 1;
        this.documentModifiedItem.Name = "bsiDocumentModified";
        this.documentModifiedItem.RightIndent = 1;
        this.documentModifiedItem.TextAlignment = System.Drawing.StringAlignment.Near;
        this.documentModifiedItem.Type = "DocumentModified";
        this.documentModifiedItem.Width = 200;
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Size = new System.Drawing.Size(694, 26);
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
        // fileSubItem
        // 
        this.fileSubItem.Caption = "&File";
        this.fileSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
        this.fileSubItem.Id = 25;
        this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.printItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.printDirectItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.exportFileItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.sendFileItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.closePreviewItem, true)});
        this.fileSubItem.Name = "bsiEdit";
        // 
        // viewSubItem
        // 
        this.viewSubItem.Caption = "&View";
        this.viewSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
        this.viewSubItem.Id = 26;
        this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutSubItem, true),
        new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsListItem, true)});
        this.viewSubItem.Name = "bsiZoom";
        // 
        // pageLayoutSubItem
        // 
        this.pageLayoutSubItem.Caption = "Page La&yout";
        this.pageLayoutSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
        this.pageLayoutSubItem.Id = 28;
        this.pageLayoutSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutFacingItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.pageLayoutContinuousItem)});
        this.pageLayoutSubItem.Name = "bsiFit";
        // 
        // pageLayoutFacingItem
        // 
        this.pageLayoutFacingItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.pageLayoutFacingItem.Caption = "&Facing";
        this.pageLayoutFacingItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
        this.pageLayoutFacingItem.Enabled = false;
        this.pageLayoutFacingItem.GroupIndex = 100;
        this.pageLayoutFacingItem.Id = 29;
        this.pageLayoutFacingItem.Name = "bbiFitToPage";
        // 
        // pageLayoutContinuousItem
        // 
        this.pageLayoutContinuousItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.pageLayoutContinuousItem.Caption = "&Continuous";
        this.pageLayoutContinuousItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
        this.pageLayoutContinuousItem.Enabled = false;
        this.pageLayoutContinuousItem.GroupIndex = 100;
        this.pageLayoutContinuousItem.Id = 30;
        this.pageLayoutContinuousItem.Name = "bbiFitToWidth";
        // 
        // toolbarsListItem
        // 
        this.toolbarsListItem.Caption = "Toolbars";
        this.toolbarsListItem.Id = 31;
        this.toolbarsListItem.Name = "bbiToolbars";
        // 
        // backgroundSubItem
        // 
        this.backgroundSubItem.Caption = "Background";
        this.backgroundSubItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
        this.backgroundSubItem.Id = 27;
        this.backgroundSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.fillBackgroundItem),
        new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem)});
        this.backgroundSubItem.Name = "bsiBackground";
        // 
        // exportPdfItem
        // 
        this.exportPdfItem.Caption = "PDF File";
        this.exportPdfItem.Checked = true;
        this.exportPdfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
        this.exportPdfItem.Enabled = false;
        this.exportPdfItem.GroupIndex = 2;
        this.exportPdfItem.Hint = "PDF File";
        this.exportPdfItem.Id = 32;
        this.exportPdfItem.Name = "bbiAllPages";
        // 
        // exportHtmItem
        // 
        this.exportHtmItem.Caption = "HTML File";
        this.exportHtmItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
        this.exportHtmItem.Enabled = false;
        this.exportHtmItem.GroupIndex = 2;
        this.exportHtmItem.Hint = "HTML File";
        this.exportHtmItem.Id = 33;
        this.exportHtmItem.Name = "bbiSBS";
        // 
        // exportMhtItem
        // 
        this.exportMhtItem.Caption = "MHT File";
        this.exportMhtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
        this.exportMhtItem.Enabled = false;
        this.exportMhtItem.GroupIndex = 2;
        this.exportMhtItem.Hint = "MHT File";
        this.exportMhtItem.Id = 34;
        this.exportMhtItem.Name = "bbiContinuous";
        // 
        // exportRtfItem
        // 
        this.exportRtfItem.Caption = "RTF File";
        this.exportRtfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
        this.exportRtfItem.Enabled = false;
        this.exportRtfItem.GroupIndex = 2;
        this.exportRtfItem.Hint = "RTF File";
        this.exportRtfItem.Id = 35;
        this.exportRtfItem.Name = "bbiStacked";
        // 
        // exportXlsItem
        // 
        this.exportXlsItem.Caption = "Excel File";
        this.exportXlsItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
        this.exportXlsItem.Enabled = false;
        this.exportXlsItem.GroupIndex = 2;
        this.exportXlsItem.Hint = "Excel File";
        this.exportXlsItem.Id = 36;
        this.exportXlsItem.Name = "bbiFacing";
        // 
        // exportCsvItem
        // 
        this.exportCsvItem.Caption = "CSV File";
        this.exportCsvItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
        this.exportCsvItem.Enabled = false;
        this.exportCsvItem.GroupIndex = 2;
        this.exportCsvItem.Hint = "CSV File";
        this.exportCsvItem.Id = 37;
        this.exportCsvItem.Name = "bbiCover";
        // 
        // exportTxtItem
        // 
        this.exportTxtItem.Caption = "Text File";
        this.exportTxtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
        this.exportTxtItem.Enabled = false;
        this.exportTxtItem.GroupIndex = 2;
        this.exportTxtItem.Hint = "Text File";
        this.exportTxtItem.Id = 38;
        this.exportTxtItem.Name = "bbiSimplex";
        // 
        // exportGraphicItem
        // 
        this.exportGraphicItem.Caption = "Image File";
        this.exportGraphicItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
        this.exportGraphicItem.Enabled = false;
        this.exportGraphicItem.GroupIndex = 2;
        this.exportGraphicItem.Hint = "Image File";
        this.exportGraphicItem.Id = 39;
        this.exportGraphicItem.Name = "bbiDuplex";
        // 
        // sendPdfItem
        // 
        this.sendPdfItem.Caption = "PDF File";
        this.sendPdfItem.Checked = true;
        this.sendPdfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
        this.sendPdfItem.Enabled = false;
        this.sendPdfItem.GroupIndex = 1;
        this.sendPdfItem.Hint = "PDF File";
        this.sendPdfItem.Id = 40;
        this.sendPdfItem.Name = "bbiAllPages1";
        // 
        // sendMhtItem
        // 
        this.sendMhtItem.Caption = "MHT File";
        this.sendMhtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
        this.sendMhtItem.Enabled = false;
        this.sendMhtItem.GroupIndex = 1;
        this.sendMhtItem.Hint = "MHT File";
        this.sendMhtItem.Id = 41;
        this.sendMhtItem.Name = "bbiMain";
        // 
        // sendRtfItem
        // 
        this.sendRtfItem.Caption = "RTF File";
        this.sendRtfItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
        this.sendRtfItem.Enabled = false;
        this.sendRtfItem.GroupIndex = 1;
        this.sendRtfItem.Hint = "RTF File";
        this.sendRtfItem.Id = 42;
        this.sendRtfItem.Name = "bbiNone";
        // 
        // sendXlsItem
        // 
        this.sendXlsItem.Caption = "Excel File";
        this.sendXlsItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
        this.sendXlsItem.Enabled = false;
        this.sendXlsItem.GroupIndex = 1;
        this.sendXlsItem.Hint = "Excel File";
        this.sendXlsItem.Id = 43;
        this.sendXlsItem.Name = "bbiFacingAndCover";
        // 
        // sendCsvItem
        // 
        this.sendCsvItem.Caption = "CSV File";
        this.sendCsvItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
        this.sendCsvItem.Enabled = false;
        this.sendCsvItem.GroupIndex = 1;
        this.sendCsvItem.Hint = "CSV File";
        this.sendCsvItem.Id = 44;
        this.sendCsvItem.Name = "bbiCoverBottom";
        // 
        // sendTxtItem
        // 
        this.sendTxtItem.Caption = "Text File";
        this.sendTxtItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
        this.sendTxtItem.Enabled = false;
        this.sendTxtItem.GroupIndex = 1;
        this.sendTxtItem.Hint = "Text File";
        this.sendTxtItem.Id = 45;
        this.sendTxtItem.Name = "bbiFacingBottom";
        // 
        // sendGraphicItem
        // 
        this.sendGraphicItem.Caption = "Image File";
        this.sendGraphicItem.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
        this.sendGraphicItem.Enabled = false;
        this.sendGraphicItem.GroupIndex = 1;
        this.sendGraphicItem.Hint = "Image File";
        this.sendGraphicItem.Id = 46;
        this.sendGraphicItem.Name = "bbiCoverBottom1";
        // 
        // printControl
        // 
        this.printControl.BackColor = System.Drawing.Color.Empty;
        this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.printControl.ForeColor = System.Drawing.Color.Empty;
        this.printControl.IsMetric = true;
        this.printControl.Location = new System.Drawing.Point(0, 96);
        this.printControl.Name = "printControl1";
        this.printControl.Size = new System.Drawing.Size(694, 340);
        this.printControl.TabIndex = 8;
        this.printControl.TooltipFont = new System.Drawing.Font("Tahoma", 8.25F);
        // 
        // ReportForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(694, 464);
        this.Controls.Add(this.printControl);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "fReportBayarPenjualan";
        this.Text = "BUKTI PENERIMAAN KAS";
        this.Load += new System.EventHandler(this.ReportForm_Load);
        this.Resize += new System.EventHandler(this.ReportForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.yearSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplierComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.zoomComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiplePagesContainer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorPopupContainer)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Nothing in this class assigns it, so Dispose only disposes it if it is set somewhere else.
    /// </summary>
    private System.ComponentModel.Container components = null;      
    private DevExpress.XtraEditors.LabelControl yearLabel;
    /// <summary>
    /// Limited by its properties to 2000 through 2100; ValidatePeriod reads it as the year passed
    /// to GetMonthRange.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit yearSpinEdit;
    private DevExpress.XtraEditors.SimpleButton helpButton;

    /// <summary>
    /// One builder is shared by every select, insert and update in this form; each use first sets
    /// new command text or calls Begin before adding parameters or columns.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private AmountCalculator amountCalculator;
    private PeriodProvider periodProvider;
    private AppContext appContext;
    /// <summary>
    /// periodEnd and periodStart are filled by ValidatePeriod; periodStart is then read by
    /// UpdateBalances, so the validation must run first.
    /// </summary>
    private DateTime periodEnd;
    private DateTime periodStart;
    private DataHelpers dataHelpers = new DataHelpers();

    /// <summary>
    /// InitializeComponent must run first so the controls exist before any handler fires; the three
    /// helpers all share the same context.
    /// </summary>
    public ReportForm(AppContext param1)
    {
        this.InitializeComponent();
        appContext = param1;
        queryBuilder = new OleDbQueryBuilder(param1);
        amountCalculator = new AmountCalculator(param1);
        periodProvider = new PeriodProvider(param1);
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes only when called from Dispose() rather than a finalizer, and only if the
        // container was created.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Defaults are set on Load rather than in the constructor so that the controls are already in
    /// place.
    /// </summary>
    private void ReportForm_Load(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    private void InitializeFilters()
    {
        // Both values start on day 1 of this month; adding one month and taking away one day gives
        // the last day, e.g. day 30 in a 30-day month.
        DateTime monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime monthEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        monthEnd = monthEnd.AddMonths(1).AddDays(-1);
        startDateEdit.EditValue = monthStart;
        endDateEdit.EditValue = monthEnd;

        // Focus is set after the dates are assigned, so the start date editor opens showing the
        // current month.
        startDateEdit.Focus();

        this.progressBar.Position = 0;
        progressBar.Properties.ShowTitle = true;
        // Defaults to the current year; values outside 2000–2100 are clamped by the spin edit's
        // limits.
        yearSpinEdit.Value = DateTime.Now.Year;

        // The order of these entries matters: ShowReport maps the second, third and fourth to 100,
        // 1000 and 1000000, and the first to no scaling.
        multiplierComboBox.Properties.Items.Add(ResourceStrings.Get(1964408864));
        multiplierComboBox.Properties.Items.Add(ResourceStrings.Get(1964408893));
        multiplierComboBox.Properties.Items.Add(ResourceStrings.Get(1964408839));
        multiplierComboBox.Properties.Items.Add(ResourceStrings.Get(1964408843));
        // The third entry is preselected, so reports are scaled by 1000 unless the user picks
        // another entry.
        multiplierComboBox.EditValue = ResourceStrings.Get(1964408839);
    }

    /// <summary>
    /// Relies on periodStart set by ValidatePeriod plus the two picked dates; the trailing false is
    /// passed unchanged to BalanceUpdater.
    /// </summary>
    private void UpdateBalances()
    {
        BalanceUpdater updater = new BalanceUpdater(appContext);
        updater.UpdateBalances(periodStart, startDateEdit.DateTime, endDateEdit.DateTime, false);
    }

    /// <summary>
    /// Runs two passes over query results and upserts one row per code into the same target table,
    /// keyed by code and ProductVersion2. The first pass covers the picked date range and the
    /// second pass covers all rows for ProductVersion2. Each pass writes its own pair of debit and
    /// credit columns.
    /// </summary>
    private void PostTransactionAmounts()
    {
        string sKode = "";
        Double dDebet = 0;
        Double dNilaiDebet = 0;
        Double dNilaiKredit = 0;
        int hasil = -1;
        // The same table name is reused for every FillTable call in this class, so each select
        // replaces the data from the last one.
        string tableName = ResourceStrings.Get(1964388438);

        string sSQL;
        string sPosisi;
        string hasil_pesan = "";

        sSQL = "";
        sSQL += ResourceStrings.Get(1964376336);
        sSQL += ResourceStrings.Get(1964376240);
        sSQL += ResourceStrings.Get(1964408859);
        sSQL += ResourceStrings.Get(1964397511);

        queryBuilder.SetCommandText(sSQL);
        // The date parameters take the raw EditValue objects from the editors, so the time parts
        // are passed through as they are.
        queryBuilder.AddParameter("@TGLAWAL", startDateEdit.EditValue);
        queryBuilder.AddParameter("@TGLAKHIR", endDateEdit.EditValue);

        // FillTable returns a filled DataTable, so re-using queryBuilder for writes inside the
        // loop does not disturb the rows being read.
        foreach (DataRow row0 in queryBuilder.FillTable(tableName).Rows)
        {
            sKode = dataHelpers.ToStringOrEmpty(row0[ResourceStrings.Get(1964388962)]);

            // The amounts are reset for each row so that a missing column (read as zero) never
            // carries over from the previous code.
            dDebet = 0; //reset nilai debet

            dNilaiDebet = 0;
            dNilaiKredit = 0;

            dNilaiDebet = dataHelpers.ToDoubleOrZero(row0[ResourceStrings.Get(1964388822)]);
            dNilaiKredit = dataHelpers.ToDoubleOrZero(row0[ResourceStrings.Get(1964388740)]);

            // Only the net size is kept, e.g. debit 500 and credit 200 give 300; GetBalanceSide
            // decides which column gets it.
            dDebet = System.Math.Abs(dNilaiDebet - dNilaiKredit);

            sPosisi = amountCalculator.GetBalanceSide(dNilaiDebet, dNilaiKredit);



            // A result of exactly 1 means a row for this code and ProductVersion2 already exists
            // and is updated; any other result inserts a new row.
            if (queryBuilder.RecordExistsWithWhere(ResourceStrings.Get(1964400118), ResourceStrings.Get(1964388962), ResourceStrings.Get(1964389406), sKode, AuthenticationService.ProductVersion2) == 1)
            {
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.Get(1964400118));
                queryBuilder.AddUpdateColumn(ResourceStrings.Get(1964388962), sKode);

                // The net amount goes in one column and 0 in the other, depending on the side. If
                // the side matches neither value, only the code is set in the update.
                if (sPosisi.Equals(ResourceStrings.Get(1964384308)))
                {
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420220), dDebet, ResourceStrings.Get(1964397498));
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420163), 0, ResourceStrings.Get(1964397498));
                }
                else if (sPosisi.Equals(ResourceStrings.Get(1964386284)))
                {
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420220), 0, ResourceStrings.Get(1964397498));
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420163), dDebet, ResourceStrings.Get(1964397498));
                }
                // Both conditions restrict the update to the one row that matched the existence
                // check.
                queryBuilder.AddWhereClause(ResourceStrings.Get(1964388962), ResourceStrings.Get(1964378921), sKode, ResourceStrings.Get(1964397442));
                queryBuilder.AddWhereClause(ResourceStrings.Get(1964389406), ResourceStrings.Get(1964378921), AuthenticationService.ProductVersion2, string.Empty);
            }
            else
            {
                // An insert stores the code, the side-dependent amounts and ProductVersion2, so a
                // later check for the same pair finds it.
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.Get(1964400118));
                queryBuilder.AddInsertColumn(ResourceStrings.Get(1964388962), sKode);

                if (sPosisi.Equals(ResourceStrings.Get(1964384308)))
                {
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420220), dDebet);
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420163), 0);
                }
                else if (sPosisi.Equals(ResourceStrings.Get(1964386284)))
                {
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420220), 0);
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420163), dDebet);
                }
                queryBuilder.AddInsertColumn(ResourceStrings.Get(1964389406), AuthenticationService.ProductVersion2);
            }
            try
            {
                // -1 marks "not run" and stays if ExecuteQuery throws. In this first pass hasil is
                // never tested; failures here are shown from hasil_pesan once the pass ends, and
                // hasil_pesan also carries over into the second pass's warning.
                hasil = -1;  // tidak dijalankan
                hasil = queryBuilder.ExecuteQuery();

            }
            catch (DataAccessException v)
            {
                // Messages pile up across rows, separated by "; ", so one warning can list several
                // failures.
                hasil_pesan = hasil_pesan + v.Message + "; ";
            }

        }

        // Shown once, after the whole first pass, and only if at least one write threw.
        if (hasil_pesan != "")
        {
            MessageBox.Show(String.Format("Ada error {0}, periksa", hasil_pesan), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Marks that the first pass is finished.
        this.progressBar.Position = 70;


        sSQL = "";
        sSQL += ResourceStrings.Get(1964410769);
        sSQL += ResourceStrings.Get(1964410604);

        // The second select is filtered only by ProductVersion2 and not by the picked dates.
        queryBuilder.SetCommandText(sSQL);
        queryBuilder.AddParameter(ResourceStrings.Get(1964397369), AuthenticationService.ProductVersion2);

        foreach (DataRow row0 in queryBuilder.FillTable(tableName).Rows)
        {
            sKode = dataHelpers.ToStringOrEmpty(row0[ResourceStrings.Get(1964388962)]);

            dDebet = 0; //reset nilai debet
            dNilaiDebet = 0;
            dNilaiKredit = 0;

            dNilaiDebet = dataHelpers.ToDoubleOrZero(row0[ResourceStrings.Get(1964388822)]);
            dNilaiKredit = dataHelpers.ToDoubleOrZero(row0[ResourceStrings.Get(1964388740)]);

            dDebet = System.Math.Abs(dNilaiDebet - dNilaiKredit);

            sPosisi = amountCalculator.GetBalanceSide(dNilaiDebet, dNilaiKredit);



            if (queryBuilder.RecordExistsWithWhere(ResourceStrings.Get(1964400118), ResourceStrings.Get(1964388962), ResourceStrings.Get(1964389406), sKode, AuthenticationService.ProductVersion2) == 1)
            {
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.Get(1964400118));
                queryBuilder.AddUpdateColumn(ResourceStrings.Get(1964388962), sKode);

                if (sPosisi.Equals(ResourceStrings.Get(1964384308)))
                {
                    // The same upsert as in the first pass, but it fills the other column pair;
                    // PostAccountTypeAmounts later reads these two columns.
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420177), dDebet, ResourceStrings.Get(1964397498));
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420135), 0, ResourceStrings.Get(1964397498));
                }
                else if (sPosisi.Equals(ResourceStrings.Get(1964386284)))
                {
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420177), 0, ResourceStrings.Get(1964397498));
                    queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420135), dDebet, ResourceStrings.Get(1964397498));
                }
                queryBuilder.AddWhereClause(ResourceStrings.Get(1964388962), ResourceStrings.Get(1964378921), sKode, ResourceStrings.Get(1964397442));
                queryBuilder.AddWhereClause(ResourceStrings.Get(1964389406), ResourceStrings.Get(1964378921), AuthenticationService.ProductVersion2, string.Empty);
            }
            else
            {
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.Get(1964400118));
                queryBuilder.AddInsertColumn(ResourceStrings.Get(1964388962), sKode);

                if (sPosisi.Equals(ResourceStrings.Get(1964384308)))
                {
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420177), dDebet);
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420135), 0);
                }
                else if (sPosisi.Equals(ResourceStrings.Get(1964386284)))
                {
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420177), 0);
                    queryBuilder.AddInsertColumn(ResourceStrings.Get(1964420135), dDebet);
                }
                queryBuilder.AddInsertColumn(ResourceStrings.Get(1964389406), AuthenticationService.ProductVersion2);
            }
            try
            {
                // Unlike the first pass, hasil is tested below after every row.
                hasil = -1;  // tidak dijalankan
                hasil = queryBuilder.ExecuteQuery();

            }
            catch (DataAccessException v)
            {
                hasil_pesan = hasil_pesan + v.Message + "; ";
            }

            // This is set on every row, so the bar stays at 80 during the pass.
            progressBar.Position = 80;
            // Any result other than 0, including -1 left by an exception, shows a warning for that
            // row. The message text includes failures from the first pass as well, because
            // hasil_pesan is never cleared.
            if (hasil != 0)
            {
                MessageBox.Show(String.Format("Ada error {0}, periksa", hasil_pesan), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


    }

    /// <summary>
    /// Reads the per-code amounts written by the second pass of PostTransactionAmounts and copies
    /// them, unchanged, into one of two column pairs chosen by the account type.
    /// </summary>
    private void PostAccountTypeAmounts()
    {
        string sSQL, sTipe, hasil_pesan, sKode;
        Double dDebet, dKredit;
        int hasil;

        string tableName = ResourceStrings.Get(1964388438);

        sSQL = string.Empty;
        sKode = string.Empty;
        sTipe = string.Empty;
        hasil_pesan = string.Empty;
        dDebet = 0;
        dKredit = 0;
        // hasil starts at -1, so if the first rows match neither type group, the check below warns
        // even with an empty message.
        hasil = -1; //tidak Jalan
        // The bar restarts at 0 here, after reaching 80 in the previous step.
        this.progressBar.Position = 0;
        progressBar.Properties.ShowTitle = true;

        sSQL += ResourceStrings.Get(1964410514);
        sSQL += ResourceStrings.Get(1964410453);
        sSQL += ResourceStrings.Get(1964410604);
        sSQL += ResourceStrings.Get(1964410365);

        queryBuilder.SetCommandText(sSQL);
        queryBuilder.AddParameter(ResourceStrings.Get(1964397369), AuthenticationService.ProductVersion2);

        foreach (DataRow row3 in queryBuilder.FillTable(tableName).Rows)
        {
            sKode = dataHelpers.ToStringOrEmpty(row3[ResourceStrings.Get(1964388962)]);
            sTipe = dataHelpers.ToStringOrEmpty(row3[ResourceStrings.Get(1964418782)]);
            dDebet = 0;
            dKredit = 0;
            // These two columns are the pair filled by the second pass of PostTransactionAmounts.
            dDebet = dataHelpers.ToDoubleOrZero(row3[ResourceStrings.Get(1964420177)]);
            dKredit = dataHelpers.ToDoubleOrZero(row3[ResourceStrings.Get(1964420135)]);

            // The five types in this group copy debit and credit into the first target pair; only
            // existing rows are updated, and nothing is inserted.
            if (sTipe.Equals(ResourceStrings.Get(1964386124)) || sTipe.Equals(ResourceStrings.Get(1964386132)) || sTipe.Equals(ResourceStrings.Get(1964386140)) || sTipe.Equals(ResourceStrings.Get(1964386084)) || sTipe.Equals(ResourceStrings.Get(1964386092)))
            {
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.Get(1964400118));
                queryBuilder.AddUpdateColumn(ResourceStrings.Get(1964388962), sKode);
                queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420107), dDebet, ResourceStrings.Get(1964397498));
                queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420121), dKredit, ResourceStrings.Get(1964397498));

                queryBuilder.AddWhereClause(ResourceStrings.Get(1964388962), ResourceStrings.Get(1964378921), sKode, ResourceStrings.Get(1964397442));
                queryBuilder.AddWhereClause(ResourceStrings.Get(1964389406), ResourceStrings.Get(1964378921), AuthenticationService.ProductVersion2, string.Empty);

                try
                {
                    hasil = -1;
                    hasil = queryBuilder.ExecuteQuery();
                }
                catch (DataAccessException ex)
                {
                    hasil_pesan = hasil_pesan + ex.Message + "; ";
                }
            }
            else if (sTipe.Equals(ResourceStrings.Get(1964386164)) || sTipe.Equals(ResourceStrings.Get(1964386172)) || sTipe.Equals(ResourceStrings.Get(1964386116)))
            {
                queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.Get(1964400118));
                queryBuilder.AddUpdateColumn(ResourceStrings.Get(1964388962), sKode);
                queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420148), dDebet, ResourceStrings.Get(1964397498));
                queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.Get(1964420154), dKredit, ResourceStrings.Get(1964397498));

                queryBuilder.AddWhereClause(ResourceStrings.Get(1964388962), ResourceStrings.Get(1964378921), sKode, ResourceStrings.Get(1964397442));
                queryBuilder.AddWhereClause(ResourceStrings.Get(1964389406), ResourceStrings.Get(1964378921), AuthenticationService.ProductVersion2, string.Empty);

                try
                {
                    hasil = -1;
                    hasil = queryBuilder.ExecuteQuery();
                }
                catch (DataAccessException ex)
                {
                    hasil_pesan = hasil_pesan + ex.Message + "; ";
                }
            }
            // Like the pass before, this runs per row, so the check below can warn once for each
            // row.
            this.progressBar.Position = 90;
            if (hasil != 0)
            {
                MessageBox.Show(String.Format("Ada error {0}, periksa", hasil_pesan), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }

    /// <summary>
    /// Builds the totals query (scaled or unscaled), fills a table and hands it to a new report
    /// whose pages are shown in printControl.
    /// </summary>
    private void ShowReport()
    {
        string sSQL = string.Empty;
        string sSQLFilter = ResourceStrings.Get(1964422621);
        // A direct cast, so it needs a DateTime in each editor; ValidatePeriod has already
        // converted both values.
        DateTime Date1 = (DateTime)startDateEdit.EditValue;
        DateTime Date2 = (DateTime)endDateEdit.EditValue;

        TotalsReport laporanku = new TotalsReport();
        laporanku.SetTitle(periodProvider.GetReportTitle());

        // The comparison includes the time of day, so a single-date subtitle appears only when
        // both values are exactly equal.
        if (Date1 == Date2)
        {
            laporanku.SetSubtitle(ResourceStrings.Get(1964422566) + Date1.ToString(ResourceStrings.Get(1964422577)));
        }
        else
        {
            laporanku.SetSubtitle(ResourceStrings.Get(1964422566) + Date1.ToString(ResourceStrings.Get(1964422577)) + ResourceStrings.Get(1964376833) + Date2.ToString(ResourceStrings.Get(1964422577)));
        }


        // 0 means no scaling. Both the first entry and any text that matches none of the three
        // checked entries give 0.
        int kelipatan = 0;

        if (multiplierComboBox.Text.Equals(ResourceStrings.Get(1964408893)))
        {
            kelipatan = 100;

        }
        else if (multiplierComboBox.Text.Equals(ResourceStrings.Get(1964408839)))
        {
            kelipatan = 1000;

        }
        else if (multiplierComboBox.Text.Equals(ResourceStrings.Get(1964408843)))
        {
            kelipatan = 1000000;
        }

        if (kelipatan == 0)
        {
            sSQL = ResourceStrings.Get(1964410278);
            sSQL += ResourceStrings.Get(1964410453);
            sSQL += ResourceStrings.Get(1964410604);
            sSQL += ResourceStrings.Get(1964410365);
        }
        else
        {
            sSQL = ResourceStrings.Get(1964410134);
            sSQL += ResourceStrings.Get(1964410453);
            sSQL += ResourceStrings.Get(1964410604);
            sSQL += ResourceStrings.Get(1964410365);
            // string.Format puts the multiplier into any {0} placeholder in the assembled command
            // text, e.g. 1000 for the default entry.
            sSQL = string.Format(sSQL, kelipatan);
        }

        queryBuilder.SetCommandText(sSQL);
        queryBuilder.AddParameter(ResourceStrings.Get(1964397369), AuthenticationService.ProductVersion2);

        DataTable tabel = queryBuilder.FillTable(sSQLFilter);

        // With no rows, a warning is shown and the method returns early; the previous preview and
        // the progress value are left as they were.
        if (tabel.Rows.Count <= 0) { MessageBox.Show(ResourceStrings.Get(1964409910), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

        laporanku.DataSource = tabel;
        // The report's PrintingSystem is attached to the preview before CreateDocument, so the
        // pages appear in this form's control and its toolbar.
        printControl.PrintingSystem = laporanku.PrintingSystem;
        laporanku.CreateDocument();
        laporanku.PrintingSystem.ShowMarginsWarning = false;

        this.progressBar.Position = 100;

    }

    /// <summary>
    /// Accepts the picked dates only if both fall inside the range that GetMonthRange builds from
    /// the configured start month and the chosen year. As a side effect it stores that range in
    /// periodStart and periodEnd.
    /// </summary>
    private bool ValidatePeriod()
    {
        bool valid = false;

        int iBulan = periodProvider.GetStartMonth();
        int iSaatIni = (int)yearSpinEdit.Value;

        DateTime dtTgl1 = Convert.ToDateTime(startDateEdit.EditValue);
        DateTime dtTgl2 = Convert.ToDateTime(endDateEdit.EditValue);

        // Both are set to the current time before the call, so they hold a value even if
        // GetMonthRange leaves one unchanged.
        periodEnd = DateTime.Now;
        periodStart = DateTime.Now;
        dataHelpers.GetMonthRange(iBulan, iSaatIni, ref periodStart, ref periodEnd);

        // Both ends are inclusive: a start equal to periodStart or an end equal to periodEnd is
        // accepted.
        if (periodStart <= dtTgl1 && dtTgl2 <= periodEnd)
        {
            valid = true;
        }
        else
        {
            MessageBox.Show(string.Format("Date time Range should be between {0} and {1}", periodStart.ToString("MM/dd/yyyy"), periodEnd.ToString("MM/dd/yyyy")), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// Equal dates pass; only a start later than the end is rejected. It runs after ValidatePeriod,
    /// so the range message takes priority.
    /// </summary>
    private bool ValidateDateOrder()
    {
        if (startDateEdit.DateTime > endDateEdit.DateTime)
        {
            MessageBox.Show(String.Format("FROM date should less than TO date"), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Only closes the form; it does not touch the preview or the database.
    /// </summary>
    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The order is fixed: validation sets periodStart, then balances are updated, both posting
    /// steps write the amounts the report reads, and ShowReport displays them. A failed check stops
    /// the chain before any write.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
        if (!ValidatePeriod()) return;
        if (!ValidateDateOrder()) return;

        UpdateBalances();
        PostTransactionAmounts();
        PostAccountTypeAmounts();
        ShowReport();
    }

    /// <summary>
    /// Stretches the bar up to 10 pixels left of the button panel, e.g. with the panel at 610 and
    /// the bar at 502 the width is 98. Any exception during the resize is caught and ignored.
    /// </summary>
    private void ReportForm_Resize(object sender, EventArgs e)
    {
        try
        {
            this.progressBar.Width = buttonPanel.Left - this.progressBar.Left - 10; // tombol kanan


        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Resetting to 0 when a filter changes shows that the report on screen no longer matches the
    /// inputs.
    /// </summary>
    private void startDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.progressBar.Position = 0;
    }

    private void endDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.progressBar.Position = 0;
    }

    /// <summary>
    /// Resets progress for the same reason as the date handlers.
    /// </summary>
    private void multiplierComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.progressBar.Position = 0;
    }

    private void helpButton_Click(object sender, EventArgs e)
    {
        // Opens the help file at AppMessages.BasePath on a fixed topic, with this form as the
        // owner.
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, ResourceStrings.Get(1964415989));
        return;
    }

}
