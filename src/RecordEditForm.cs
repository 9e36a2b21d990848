/*
 * Dialog that adds a new row or edits an existing one keyed by a two-part code, which is a group
 * code and a number joined by a hyphen. The constructor picks the mode: with no key it opens blank
 * in Tambah mode, and with a key it resets the form and then fills it from the stored row in Edit
 * mode. Picking a group reloads the account lookup, and changing the transaction type locks or
 * zeroes the amount fields; these handlers also fire while the form is being filled. On save the
 * fields are validated, the key is checked for duplicates, and one insert or update is built
 * through the shared OleDbQueryBuilder; an edit also rewrites rows whose TJD held the old key. The
 * Load handler closes the form when the user lacks the right for the current mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

public sealed partial class RecordEditForm : DevExpress.XtraEditors.XtraForm {
	private PanelControl mainPanel;
	private SimpleButton cancelButton;
	private LabelControl transactionTypeLabel;
	private LabelControl transactionTypeColonLabel;
	private LabelControl groupColonLabel;
	private LabelControl groupLabel;
	private LabelControl accountColonLabel;
	private LabelControl accountLabel;
	private LabelControl codeColonLabel;
	private LabelControl codeLabel;
	private LabelControl codeSeparatorLabel;
	private LabelControl descriptionColonLabel;
	private LabelControl descriptionLabel;
	private LabelControl payableColonLabel;
	private LabelControl payableLabel;
	private LabelControl balanceColonLabel;
	private LabelControl balanceLabel;
	private RadioGroup transactionTypeRadio;
	private LookUpEdit groupLookUp;
	private LookUpEdit accountLookUp;
	private TextEdit groupCodeEdit;
	private TextEdit accountNumberEdit;
	private TextEdit descriptionEdit;
	private TextEdit debitEdit;
	private TextEdit balanceEdit;
	private System.ComponentModel.Container components;
	/// <summary>
	/// Shared by every load and save step: each use sets up a query with SetCommandText or Begin,
	/// adds parameters or columns, then runs it with FillTable or ExecuteQuery.
	/// </summary>
	private OleDbQueryBuilder queryBuilder;
	private AppContext appContext;
	private AmountCalculator amountCalculator;
	private AuthenticationService authService;
	private SimpleButton saveButton;
	private LabelControl accountNameLabel;
	private LabelControl dueDateColonLabel;
	private LabelControl dueDateLabel;
	private DateEdit dueDateEdit;
	private LabelControl valuationMethodLabel;
	private LabelControl valuationMethodColonLabel;
	private RadioGroup valuationMethodRadio;
	/// <summary>
	/// Tambah for a new row, Edit for an existing one; only the constructors set it, and SaveRecord
	/// and the Load handler read it.
	/// </summary>
	private EditMode editMode;
	private DataHelpers helpers = new DataHelpers();
	/// <summary>
	/// Key of the row being edited, in group-number form such as "12-3456"; empty in Tambah mode.
	/// SaveRecord uses it as the WHERE value and replaces it with the new key after a successful
	/// update.
	/// </summary>
	private string recordKey = string.Empty;
	/// <summary>
	/// Tambah-mode constructor: there is no key, so the form only gets the blank state from
	/// ResetForm.
	/// </summary>
	public RecordEditForm(AppContext context) {
		InitializeComponent();
		this.appContext = context;
		this.queryBuilder = new OleDbQueryBuilder(context);
		this.amountCalculator = new AmountCalculator(context);
		this.authService = new AuthenticationService(this.appContext);
		this.recordKey = string.Empty;
		this.editMode = EditMode.Tambah;
		ResetForm();
	}
	/// <summary>
	/// Edit-mode constructor. ResetForm runs before LoadRecord because it fills the group lookup
	/// whose value LoadRecord then sets.
	/// </summary>
	public RecordEditForm(AppContext context, string key) {
		InitializeComponent();
		this.appContext = context;
		this.queryBuilder = new OleDbQueryBuilder(context);
		this.amountCalculator = new AmountCalculator(context);
		this.authService = new AuthenticationService(this.appContext);
		this.recordKey = key;
		this.editMode = EditMode.Edit;
		ResetForm();
		LoadRecord();
	}
	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Designer layout. The debit, balance and due-date editors and their labels start hidden and
	/// nothing in this class shows them, so their values come only from LoadRecord or from the
	/// zeroing in UpdateAmountFields. The event hooks wired here are what make later EditValue
	/// assignments run the handlers.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
		this.mainPanel = new PanelControl();
		this.valuationMethodRadio = new DevExpress.XtraEditors.RadioGroup();
		this.valuationMethodColonLabel = new LabelControl();
		this.valuationMethodLabel = new LabelControl();
		this.dueDateEdit = new DevExpress.XtraEditors.DateEdit();
		this.dueDateColonLabel = new LabelControl();
		this.dueDateLabel = new LabelControl();
		this.accountNameLabel = new LabelControl();
		this.balanceEdit = new TextEdit();
		this.debitEdit = new TextEdit();
		this.balanceColonLabel = new LabelControl();
		this.balanceLabel = new LabelControl();
		this.payableColonLabel = new LabelControl();
		this.payableLabel = new LabelControl();
		this.descriptionColonLabel = new LabelControl();
		this.descriptionLabel = new LabelControl();
		this.descriptionEdit = new TextEdit();
		this.accountNumberEdit = new TextEdit();
		this.codeSeparatorLabel = new LabelControl();
		this.codeColonLabel = new LabelControl();
		this.codeLabel = new LabelControl();
		this.groupCodeEdit = new TextEdit();
		this.accountLookUp = new LookUpEdit();
		this.accountColonLabel = new LabelControl();
		this.accountLabel = new LabelControl();
		this.groupLookUp = new LookUpEdit();
		this.groupColonLabel = new LabelControl();
		this.groupLabel = new LabelControl();
		this.transactionTypeColonLabel = new LabelControl();
		this.transactionTypeLabel = new LabelControl();
		this.transactionTypeRadio = new RadioGroup();
		this.cancelButton = new SimpleButton();
		this.saveButton = new SimpleButton();
		((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
		this.mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.valuationMethodRadio.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.debitEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.accountNumberEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.groupCodeEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.accountLookUp.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.groupLookUp.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.transactionTypeRadio.Properties)).BeginInit();
		this.SuspendLayout();
		this.mainPanel.Controls.Add(this.valuationMethodRadio);
		this.mainPanel.Controls.Add(this.valuationMethodColonLabel);
		this.mainPanel.Controls.Add(this.valuationMethodLabel);
		this.mainPanel.Controls.Add(this.dueDateEdit);
		this.mainPanel.Controls.Add(this.dueDateColonLabel);
		this.mainPanel.Controls.Add(this.dueDateLabel);
		this.mainPanel.Controls.Add(this.accountNameLabel);
		this.mainPanel.Controls.Add(this.balanceEdit);
		this.mainPanel.Controls.Add(this.debitEdit);
		this.mainPanel.Controls.Add(this.balanceColonLabel);
		this.mainPanel.Controls.Add(this.balanceLabel);
		this.mainPanel.Controls.Add(this.payableColonLabel);
		this.mainPanel.Controls.Add(this.payableLabel);
		this.mainPanel.Controls.Add(this.descriptionColonLabel);
		this.mainPanel.Controls.Add(this.descriptionLabel);
		this.mainPanel.Controls.Add(this.descriptionEdit);
		this.mainPanel.Controls.Add(this.accountNumberEdit);
		this.mainPanel.Controls.Add(this.codeSeparatorLabel);
		this.mainPanel.Controls.Add(this.codeColonLabel);
		this.mainPanel.Controls.Add(this.codeLabel);
		this.mainPanel.Controls.Add(this.groupCodeEdit);
		this.mainPanel.Controls.Add(this.accountLookUp);
		this.mainPanel.Controls.Add(this.accountColonLabel);
		this.mainPanel.Controls.Add(this.accountLabel);
		this.mainPanel.Controls.Add(this.groupLookUp);
		this.mainPanel.Controls.Add(this.groupColonLabel);
		this.mainPanel.Controls.Add(this.groupLabel);
		this.mainPanel.Controls.Add(this.transactionTypeColonLabel);
		this.mainPanel.Controls.Add(this.transactionTypeLabel);
		this.mainPanel.Controls.Add(this.transactionTypeRadio);
		this.mainPanel.Location = new System.Drawing.Point(6, 6);
		this.mainPanel.Name = "mainPanel";
		this.mainPanel.Size = new System.Drawing.Size(396, 228);
		this.mainPanel.TabIndex = 0;
		this.valuationMethodRadio.EditValue = "TUNAI";
		this.valuationMethodRadio.Location = new System.Drawing.Point(120, 174);
		this.valuationMethodRadio.Name = "valuationMethodRadio";
		this.valuationMethodRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.valuationMethodRadio.Properties.Appearance.Options.UseBackColor = true;
		this.valuationMethodRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.valuationMethodRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
		new DevExpress.XtraEditors.Controls.RadioGroupItem("TUNAI", "TUNAI"), 
		new DevExpress.XtraEditors.Controls.RadioGroupItem("KREDIT", "KREDIT")});
		this.valuationMethodRadio.Size = new System.Drawing.Size(240, 48);
		this.valuationMethodRadio.TabIndex = 28;
		this.valuationMethodColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.valuationMethodColonLabel.Location = new System.Drawing.Point(102, 180);
		this.valuationMethodColonLabel.Name = "valuationMethodColonLabel";
		this.valuationMethodColonLabel.Size = new System.Drawing.Size(4, 13);
		this.valuationMethodColonLabel.TabIndex = 27;
		this.valuationMethodColonLabel.Text = ":";
		this.valuationMethodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.valuationMethodLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.valuationMethodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.valuationMethodLabel.Location = new System.Drawing.Point(6, 180);
		this.valuationMethodLabel.Name = "valuationMethodLabel";
		this.valuationMethodLabel.Size = new System.Drawing.Size(90, 42);
		this.valuationMethodLabel.TabIndex = 26;
		this.valuationMethodLabel.Text = "CARA PENILAIAN PERSEDIAAN BARANG";
		this.dueDateEdit.EditValue = null;
		this.dueDateEdit.Location = new System.Drawing.Point(354, 6);
		this.dueDateEdit.Name = "dueDateEdit";
		this.dueDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dueDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dueDateEdit.Size = new System.Drawing.Size(36, 20);
		this.dueDateEdit.TabIndex = 6;
		this.dueDateEdit.Visible = false;
		this.dueDateColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.dueDateColonLabel.Location = new System.Drawing.Point(378, 78);
		this.dueDateColonLabel.Name = "dueDateColonLabel";
		this.dueDateColonLabel.Size = new System.Drawing.Size(4, 13);
		this.dueDateColonLabel.TabIndex = 25;
		this.dueDateColonLabel.Text = ":";
		this.dueDateColonLabel.Visible = false;
		this.dueDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.dueDateLabel.Location = new System.Drawing.Point(348, 84);
		this.dueDateLabel.Name = "dueDateLabel";
		this.dueDateLabel.Size = new System.Drawing.Size(69, 13);
		this.dueDateLabel.TabIndex = 24;
		this.dueDateLabel.Text = "Tgl. Jatuh Tempo";
		this.dueDateLabel.Visible = false;
		this.accountNameLabel.Location = new System.Drawing.Point(264, 105);
		this.accountNameLabel.Name = "accountNameLabel";
		this.accountNameLabel.Size = new System.Drawing.Size(69, 13);
		this.accountNameLabel.TabIndex = 23;
		this.accountNameLabel.Text = "Nama Pemilik";
		this.balanceEdit.EditValue = 0;
		this.balanceEdit.Location = new System.Drawing.Point(354, 54);
		this.balanceEdit.Name = "balanceEdit";
		this.balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.balanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.balanceEdit.Properties.DisplayFormat.FormatString = "c";
		this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.balanceEdit.Properties.Mask.EditMask = "c";
		this.balanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.balanceEdit.Size = new System.Drawing.Size(36, 20);
		this.balanceEdit.TabIndex = 8;
		this.balanceEdit.Visible = false;
		this.debitEdit.EditValue = 0;
		this.debitEdit.Location = new System.Drawing.Point(354, 30);
		this.debitEdit.Name = "debitEdit";
		this.debitEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.debitEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.debitEdit.Properties.DisplayFormat.FormatString = "c";
		this.debitEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.debitEdit.Properties.Mask.EditMask = "c";
		this.debitEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.debitEdit.Size = new System.Drawing.Size(36, 20);
		this.debitEdit.TabIndex = 7;
		this.debitEdit.Visible = false;
		this.balanceColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.balanceColonLabel.Location = new System.Drawing.Point(378, 126);
		this.balanceColonLabel.Name = "balanceColonLabel";
		this.balanceColonLabel.Size = new System.Drawing.Size(4, 13);
		this.balanceColonLabel.TabIndex = 20;
		this.balanceColonLabel.Text = ":";
		this.balanceColonLabel.Visible = false;
		this.balanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.balanceLabel.Location = new System.Drawing.Point(348, 126);
		this.balanceLabel.Name = "balanceLabel";
		this.balanceLabel.Size = new System.Drawing.Size(26, 13);
		this.balanceLabel.TabIndex = 19;
		this.balanceLabel.Text = "Saldo";
		this.balanceLabel.Visible = false;
		this.payableColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.payableColonLabel.Location = new System.Drawing.Point(378, 102);
		this.payableColonLabel.Name = "payableColonLabel";
		this.payableColonLabel.Size = new System.Drawing.Size(4, 13);
		this.payableColonLabel.TabIndex = 18;
		this.payableColonLabel.Text = ":";
		this.payableColonLabel.Visible = false;
		this.payableLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.payableLabel.Location = new System.Drawing.Point(348, 102);
		this.payableLabel.Name = "payableLabel";
		this.payableLabel.Size = new System.Drawing.Size(52, 13);
		this.payableLabel.TabIndex = 17;
		this.payableLabel.Text = "Hutang Po.";
		this.payableLabel.Visible = false;
		this.descriptionColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.descriptionColonLabel.Location = new System.Drawing.Point(102, 153);
		this.descriptionColonLabel.Name = "descriptionColonLabel";
		this.descriptionColonLabel.Size = new System.Drawing.Size(4, 13);
		this.descriptionColonLabel.TabIndex = 16;
		this.descriptionColonLabel.Text = ":";
		this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.descriptionLabel.Location = new System.Drawing.Point(12, 153);
		this.descriptionLabel.Name = "descriptionLabel";
		this.descriptionLabel.Size = new System.Drawing.Size(27, 13);
		this.descriptionLabel.TabIndex = 15;
		this.descriptionLabel.Text = "KET";
		this.descriptionEdit.Location = new System.Drawing.Point(120, 150);
		this.descriptionEdit.Name = "descriptionEdit";
		this.descriptionEdit.Size = new System.Drawing.Size(264, 20);
		this.descriptionEdit.TabIndex = 5;
		this.accountNumberEdit.Location = new System.Drawing.Point(168, 126);
		this.accountNumberEdit.Name = "accountNumberEdit";
		this.accountNumberEdit.Properties.MaxLength = 8;
		this.accountNumberEdit.Size = new System.Drawing.Size(90, 20);
		this.accountNumberEdit.TabIndex = 4;
		this.codeSeparatorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.codeSeparatorLabel.Location = new System.Drawing.Point(153, 129);
		this.codeSeparatorLabel.Name = "codeSeparatorLabel";
		this.codeSeparatorLabel.Size = new System.Drawing.Size(4, 13);
		this.codeSeparatorLabel.TabIndex = 12;
		this.codeSeparatorLabel.Text = "-";
		this.codeColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.codeColonLabel.Location = new System.Drawing.Point(102, 129);
		this.codeColonLabel.Name = "codeColonLabel";
		this.codeColonLabel.Size = new System.Drawing.Size(4, 13);
		this.codeColonLabel.TabIndex = 11;
		this.codeColonLabel.Text = ":";
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.codeLabel.Location = new System.Drawing.Point(12, 129);
		this.codeLabel.Name = "codeLabel";
		this.codeLabel.Size = new System.Drawing.Size(72, 13);
		this.codeLabel.TabIndex = 10;
		this.codeLabel.Text = "COA Perkiraan";
		this.groupCodeEdit.Enabled = false;
		this.groupCodeEdit.Location = new System.Drawing.Point(120, 126);
		this.groupCodeEdit.Name = "groupCodeEdit";
		this.groupCodeEdit.Size = new System.Drawing.Size(30, 20);
		this.groupCodeEdit.TabIndex = 3;
		this.accountLookUp.Location = new System.Drawing.Point(120, 102);
		this.accountLookUp.Name = "accountLookUp";
		this.accountLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.accountLookUp.Properties.NullText = string.Empty;
		this.accountLookUp.Size = new System.Drawing.Size(138, 20);
		this.accountLookUp.TabIndex = 2;
		this.accountLookUp.EditValueChanged += new System.EventHandler(this.accountLookUp_EditValueChanged);
		this.accountColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.accountColonLabel.Location = new System.Drawing.Point(102, 105);
		this.accountColonLabel.Name = "accountColonLabel";
		this.accountColonLabel.Size = new System.Drawing.Size(4, 13);
		this.accountColonLabel.TabIndex = 7;
		this.accountColonLabel.Text = ":";
		this.accountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.accountLabel.Location = new System.Drawing.Point(12, 105);
		this.accountLabel.Name = "accountLabel";
		this.accountLabel.Size = new System.Drawing.Size(69, 13);
		this.accountLabel.TabIndex = 6;
		this.accountLabel.Text = "Nama Pemilik";
		this.groupLookUp.Location = new System.Drawing.Point(120, 78);
		this.groupLookUp.Name = "groupLookUp";
		this.groupLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.groupLookUp.Properties.NullText = string.Empty;
		this.groupLookUp.Size = new System.Drawing.Size(138, 20);
		this.groupLookUp.TabIndex = 1;
		this.groupLookUp.EditValueChanged += new System.EventHandler(this.groupLookUp_EditValueChanged);
		this.groupColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.groupColonLabel.Location = new System.Drawing.Point(102, 81);
		this.groupColonLabel.Name = "groupColonLabel";
		this.groupColonLabel.Size = new System.Drawing.Size(4, 13);
		this.groupColonLabel.TabIndex = 4;
		this.groupColonLabel.Text = ":";
		this.groupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.groupLabel.Location = new System.Drawing.Point(12, 81);
		this.groupLabel.Name = "groupLabel";
		this.groupLabel.Size = new System.Drawing.Size(45, 13);
		this.groupLabel.TabIndex = 3;
		this.groupLabel.Text = "Debitur";
		this.transactionTypeColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.transactionTypeColonLabel.Location = new System.Drawing.Point(102, 18);
		this.transactionTypeColonLabel.Name = "transactionTypeColonLabel";
		this.transactionTypeColonLabel.Size = new System.Drawing.Size(4, 13);
		this.transactionTypeColonLabel.TabIndex = 2;
		this.transactionTypeColonLabel.Text = ":";
		this.transactionTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.transactionTypeLabel.Location = new System.Drawing.Point(12, 18);
		this.transactionTypeLabel.Name = "transactionTypeLabel";
		this.transactionTypeLabel.Size = new System.Drawing.Size(71, 13);
		this.transactionTypeLabel.TabIndex = 1;
		this.transactionTypeLabel.Text = "Jenis Transaksi";
		this.transactionTypeRadio.EditValue = "PENJUALAN BARANG";
		this.transactionTypeRadio.Location = new System.Drawing.Point(114, 12);
		this.transactionTypeRadio.Name = "transactionTypeRadio";
		this.transactionTypeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.transactionTypeRadio.Properties.Appearance.Options.UseBackColor = true;
		this.transactionTypeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.transactionTypeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
		new DevExpress.XtraEditors.Controls.RadioGroupItem("PENJUALAN BARANG", "Penjualan Barang"), 
		new DevExpress.XtraEditors.Controls.RadioGroupItem("PEMBELIAN BARANG", "Pembelian Barang")});
		this.transactionTypeRadio.Size = new System.Drawing.Size(240, 60);
		this.transactionTypeRadio.TabIndex = 0;
		this.transactionTypeRadio.EditValueChanged += new System.EventHandler(this.transactionTypeRadio_EditValueChanged);
		this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("xx.Image")));
		this.cancelButton.Location = new System.Drawing.Point(308, 240);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(90, 25);
		this.cancelButton.TabIndex = 10;
		this.cancelButton.Text = "&Batal";
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("zb.Image")));
		this.saveButton.Location = new System.Drawing.Point(212, 240);
		this.saveButton.Name = "saveButton";
		this.saveButton.Size = new System.Drawing.Size(90, 24);
		this.saveButton.TabIndex = 9;
		this.saveButton.Text = "&Simpan";
		this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		this.ClientSize = new System.Drawing.Size(406, 268);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.mainPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "RecordEditForm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Mode Penilaian Persediaan Barang";
		this.Load += new System.EventHandler(this.RecordEditForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.valuationMethodRadio.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.debitEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.accountNumberEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupCodeEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.accountLookUp.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupLookUp.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.transactionTypeRadio.Properties)).EndInit();
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Returns every field to its blank default and is called by both constructors. The transaction
	/// type already holds PENJUALAN BARANG from the designer, so assigning it may raise no change
	/// event; the explicit UpdateAmountFields call applies the amount rules anyway. The account
	/// list is loaded with an empty group code.
	/// </summary>
	private void ResetForm() {
		this.transactionTypeRadio.EditValue = "PENJUALAN BARANG";
		this.groupLookUp.EditValue = string.Empty;
		this.accountLookUp.EditValue = string.Empty;
		this.groupCodeEdit.EditValue = string.Empty;
		this.accountNumberEdit.EditValue = string.Empty;
		this.descriptionEdit.EditValue = string.Empty;
		this.debitEdit.EditValue = decimal.Zero;
		this.balanceEdit.EditValue = decimal.Zero;
		this.dueDateEdit.EditValue = null;
		this.valuationMethodRadio.EditValue = "TUNAI";
		LoadGroupLookUp();
		UpdateAmountFields();
		LoadAccountLookUp(string.Empty);
	}
	/// <summary>
	/// Splits the key on '-' and stops unless there are exactly two parts. For example, "12-3456"
	/// gives group "12" and number "3456", while "12-34-56" gives three parts and leaves the form
	/// blank. The two parts are shown before the query runs, so they remain even when no row is
	/// found.
	/// </summary>
	private void LoadRecord() {
		DataTable table;
		string tableName = "evintentanyaperkiraanps";
		string[] keyParts = this.recordKey.Split(new char[] {
			'-'});
		if (keyParts.Length != 2) {
			return;
		}
		this.groupCodeEdit.EditValue = keyParts[0];
		this.accountNumberEdit.EditValue = keyParts[1];
		this.queryBuilder.SetCommandText("qrySelectByIdx");
		this.queryBuilder.AddParameter("IDX", this.recordKey);
		table = this.queryBuilder.FillTable(tableName);
		if (table == null) {
			return;
		}
		if (table.Rows.Count > 0) {
			// Assignment order matters. Setting the group fires groupLookUp_EditValueChanged,
			// which rewrites the group code and reloads the account list before the account is
			// set. Setting the transaction type may fire UpdateAmountFields, which zeroes debit
			// and balance, so those two are read from the row afterwards.
			this.groupLookUp.EditValue = this.amountCalculator.FindGroupByCode(keyParts[0]);
			this.accountLookUp.EditValue = this.helpers.ToStringOrEmpty(table.Rows[0]["TJD"]);
			this.transactionTypeRadio.EditValue = this.helpers.ToStringOrEmpty(table.Rows[0]["TST"]);
			this.descriptionEdit.EditValue = this.helpers.ToStringOrEmpty(table.Rows[0]["KET"]);
			this.debitEdit.EditValue = this.helpers.ToDoubleOrZero(table.Rows[0]["DEBIT"]);
			this.dueDateEdit.EditValue = this.helpers.ToDateOrNull(table.Rows[0]["TGJ"]);
			this.balanceEdit.EditValue = this.helpers.ToDoubleOrZero(table.Rows[0]["Saldo"]);
			this.valuationMethodRadio.EditValue = this.helpers.ToStringOrEmpty(table.Rows[0]["SUKU"]);
			// The group of a stored row cannot be changed here. For a sale the debit stays locked,
			// and for number 480002 the type, account, number and debit are all locked.
			this.groupLookUp.Enabled = false;
			if (this.transactionTypeRadio.Text.Equals("PENJUALAN BARANG")) {
				this.debitEdit.Enabled = false;
			}
			if (this.accountNumberEdit.Text.Equals("480002")) {
				this.transactionTypeRadio.Enabled = false;
				this.accountLookUp.Enabled = false;
				this.accountNumberEdit.Enabled = false;
				this.debitEdit.Enabled = false;
			}
		}
		table = null;
	}
	/// <summary>
	/// Rebinds the group lookup from qrySelectGroups. A blank PNR/KET row is inserted first so the
	/// lookup can hold the empty value that ResetForm assigns and that SaveRecord rejects. The list
	/// shows KET and stores PNR.
	/// </summary>
	private void LoadGroupLookUp() {
		string tableName = "evintentanyaperkiraanps";
		this.groupLookUp.Properties.Columns.Clear();
		this.groupLookUp.Properties.DataSource = null;
		this.queryBuilder.SetCommandText("qrySelectGroups");
		DataTable table = this.queryBuilder.FillTable(tableName);
		DataRow emptyRow = table.NewRow();
		emptyRow["PNR"] = string.Empty;
		emptyRow["KET"] = string.Empty;
		table.Rows.InsertAt(emptyRow, 0);
		this.groupLookUp.Properties.DisplayMember = "KET";
		this.groupLookUp.Properties.ValueMember = "PNR";
		this.groupLookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		this.groupLookUp.Properties.DataSource = table;
		this.groupLookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PNR", "PNR", 30, FormatType.None, "", 
			true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KET", "KET", 70, DevExpress.Utils.FormatType.None, "", 
			true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
		table = null;
	}
	/// <summary>
	/// Uses the same pattern as LoadGroupLookUp but filters by the PNR parameter, which here is the
	/// group code; ResetForm passes an empty code. Display and value are both PNR, so
	/// accountLookUp.Text is the value saved as TJD.
	/// </summary>
	private void LoadAccountLookUp(string groupCode) {
		string tableName = "evintentanyaperkiraanps";
		this.accountLookUp.Properties.Columns.Clear();
		this.accountLookUp.Properties.DataSource = null;
		this.queryBuilder.SetCommandText("qrySelectAccounts");
		this.queryBuilder.AddParameter("PNR", groupCode);
		DataTable table = this.queryBuilder.FillTable(tableName);
		DataRow emptyRow = table.NewRow();
		emptyRow["PNR"] = string.Empty;
		emptyRow["KET"] = string.Empty;
		table.Rows.InsertAt(emptyRow, 0);
		this.accountLookUp.Properties.DisplayMember = "PNR";
		this.accountLookUp.Properties.ValueMember = "PNR";
		this.accountLookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		this.accountLookUp.Properties.DataSource = table;
		this.accountLookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PNR", "PNR", 30, FormatType.None, "", 
			true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KET", "KET", 70, DevExpress.Utils.FormatType.None, "", 
			true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
		table = null;
	}
	/// <summary>
	/// Applies the transaction type rules. PENJUALAN BARANG locks debit, balance and due date,
	/// zeroes both amounts and forces the valuation to TUNAI; any other type unlocks debit, due
	/// date and valuation. Balance is locked in both cases, and both amounts are zeroed on every
	/// call, so switching type discards an entered debit.
	/// </summary>
	private void UpdateAmountFields() {
		if (this.transactionTypeRadio.EditValue.ToString().Equals("PENJUALAN BARANG")) {
			this.debitEdit.Enabled = false;
			this.balanceEdit.Enabled = false;
			this.dueDateEdit.Enabled = false;
			this.debitEdit.EditValue = decimal.Zero;
			this.balanceEdit.EditValue = decimal.Zero;
			this.valuationMethodRadio.EditValue = "TUNAI";
			this.valuationMethodRadio.Enabled = false;
		} else {
			this.debitEdit.Enabled = true;
			this.balanceEdit.Enabled = false;
			this.dueDateEdit.Enabled = true;
			this.debitEdit.EditValue = decimal.Zero;
			this.balanceEdit.EditValue = decimal.Zero;
			this.valuationMethodRadio.Enabled = true;
		}
	}
	/// <summary>
	/// Reloads the main window's tree so a saved row appears there; this is skipped when no main
	/// form instance exists.
	/// </summary>
	private void RefreshMainForm() {
		if (MainForm.GetInstance() != null) {
			MainForm.GetInstance().LoadTreeForSelectedTab();
		}
	}
	/// <summary>
	/// Validates the fields, checks the key and writes the row. Each failed check shows a message,
	/// focuses its field and returns before anything is written.
	/// </summary>
	private void SaveRecord() {
		string errors = string.Empty;
		int result = -1;
		string key = string.Empty;
		if (this.groupLookUp.Text.Equals(string.Empty)) {
			System.Windows.Forms.MessageBox.Show("Kode Perkiraan tidak boleh kosong", AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			this.groupLookUp.Focus();
			return;
		}
		if (this.accountLookUp.Text.Equals(string.Empty)) {
			System.Windows.Forms.MessageBox.Show("Debitur tidak boleh kosong", AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			this.accountLookUp.Focus();
			return;
		}
		if (this.accountNumberEdit.Text.Equals(string.Empty)) {
			System.Windows.Forms.MessageBox.Show("Kode Transaksi tidak boleh kosong", AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			this.accountNumberEdit.Focus();
			return;
		}
		if (this.descriptionEdit.Text.Equals(string.Empty)) {
			System.Windows.Forms.MessageBox.Show("Nomor Transaksi tidak boleh kosong", AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			this.descriptionEdit.Focus();
			return;
		}
		// A positive debit needs a due date; with a debit of 0 the date may stay empty.
		if (System.Convert.ToDouble(this.debitEdit.EditValue) > 0d && this.dueDateEdit.EditValue == null) {
			System.Windows.Forms.MessageBox.Show("Tanggal jatuh tempo harus diisi", AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			this.dueDateEdit.Focus();
			return;
		}
		// Builds the key from the disabled group code and the number, so "12" and "3456" give
		// "12-3456", the same form that LoadRecord splits.
		key = this.groupCodeEdit.Text + "-" + this.accountNumberEdit.Text;
		if (this.editMode == EditMode.Tambah || !key.Equals(this.recordKey)) {
			// The duplicate check runs when adding and when an edit changes the number, so that
			// no row takes another row's key. A result of 1 means a row with this PNR already exists.
			result = this.queryBuilder.RecordExistsWithParameter("evintentanyaperkiraanps", "PNR", key);
			if (result == 1) {
				System.Windows.Forms.MessageBox.Show(string.Format("Kode Hutang '{0}' sudah ada", key), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.accountNumberEdit.Focus();
				return;
			}
		}
		if (this.editMode == EditMode.Tambah) {
			this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Tambah, "evintentanyaperkiraanps");
			this.queryBuilder.AddInsertColumn("PNR", key);
			this.queryBuilder.AddInsertColumn("TJD", this.accountLookUp.Text);
			this.queryBuilder.AddInsertColumn("Debitur", this.groupCodeEdit.Text);
			this.queryBuilder.AddInsertColumn("TST", this.transactionTypeRadio.Text);
			this.queryBuilder.AddInsertColumn("KET", this.descriptionEdit.Text);
			this.queryBuilder.AddInsertColumn("SUKU", this.valuationMethodRadio.EditValue);
			// TGJ is left out of the column list when no due date is set.
			if (this.dueDateEdit.EditValue != null) {
				this.queryBuilder.AddInsertColumn("TGJ", this.dueDateEdit.EditValue);
			}
			this.queryBuilder.AddInsertColumn("DEBIT", this.debitEdit.EditValue);
			this.queryBuilder.AddInsertColumn("Saldo", this.balanceEdit.EditValue);
			try {
				// Resetting to -1 before the call means an exception leaves a failure code, since
				// only 0 counts as success below.
				result = -1;
				result = this.queryBuilder.ExecuteQuery();
			}
			catch (DataAccessException ex) {
				errors = errors + ex.Message + "\r\n";
			}
			if (result == 0) {
				RefreshMainForm();
				System.Windows.Forms.MessageBox.Show(string.Format("Data '{0}' telah disimpan", key), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				// After a successful insert the form is cleared and stays open for the next entry.
				ResetForm();
			} else {
				System.Windows.Forms.MessageBox.Show(string.Format("Data '{0}' gagal disimpan\r{1}", key, errors), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		} else if (this.editMode == EditMode.Edit) {
			// The update finds the row by the old recordKey, so a changed number moves that row to
			// the new PNR.
			this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Edit, "evintentanyaperkiraanps");
			this.queryBuilder.AddUpdateColumn("PNR", key);
			this.queryBuilder.AddUpdateColumn("TJD", this.accountLookUp.Text);
			this.queryBuilder.AddUpdateColumn("Debitur", this.groupCodeEdit.Text);
			this.queryBuilder.AddUpdateColumn("TST", this.transactionTypeRadio.Text);
			this.queryBuilder.AddUpdateColumn("KET", this.descriptionEdit.Text);
			this.queryBuilder.AddUpdateColumn("SUKU", this.valuationMethodRadio.EditValue);
			if (this.dueDateEdit.EditValue != null) {
				this.queryBuilder.AddUpdateColumn("TGJ", this.dueDateEdit.EditValue);
			}
			this.queryBuilder.AddUpdateColumn("DEBIT", this.debitEdit.EditValue);
			this.queryBuilder.AddUpdateColumn("Saldo", this.balanceEdit.EditValue);
			this.queryBuilder.AddWhereClause("PNR", "=", this.recordKey, string.Empty);
			try {
				result = -1;
				result = this.queryBuilder.ExecuteQuery();
				string keyErrors = string.Empty;
				// Rows whose TJD holds the old key are moved to the new key. This runs even when
				// the key is unchanged, and its error text is shown with the save's.
				UpdateRecordKey(this.recordKey, key, out keyErrors);
				errors = errors + keyErrors;
			}
			catch (DataAccessException ex) {
				errors = errors + ex.Message + "\r\n";
			}
			if (result == 0) {
				RefreshMainForm();
				// Later saves from this same form then compare against, and update, the new key.
				this.recordKey = key;
			}
			// Success is reported only when the update returned 0 and the key rewrite added no
			// error text. A failed rewrite after a good update shows the failure message even
			// though the row was changed.
			if (result == 0 && errors.Equals(string.Empty)) {
				System.Windows.Forms.MessageBox.Show(string.Format("Data '{0}' telah disimpan", key), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			} else {
				System.Windows.Forms.MessageBox.Show(string.Format("Data '{0}' gagal disimpan\r{1}", key, errors), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}
	}
	/// <summary>
	/// Sets TJD to newKey on every row whose TJD equals oldKey. errors is assigned on both paths:
	/// empty on success, the exception message otherwise; exceptions other than DataAccessException
	/// are not caught here.
	/// </summary>
	private void UpdateRecordKey(string oldKey, string newKey, out string errors) {
		this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Edit, "evintentanyaperkiraanps");
		this.queryBuilder.AddUpdateColumn("TJD", newKey);
		this.queryBuilder.AddWhereClause("TJD", "=", oldKey, string.Empty);
		try {
			this.queryBuilder.ExecuteQuery();
			errors = string.Empty;
		}
		catch (DataAccessException ex) {
			errors = ex.Message + "\r\n";
		}
	}
	private void saveButton_Click(object sender, System.EventArgs e) {
		SaveRecord();
	}
	private void transactionTypeRadio_EditValueChanged(object sender, System.EventArgs e) {
		UpdateAmountFields();
	}
	/// <summary>
	/// A group pick sets the group code from the selected PNR through GetGroupCode and reloads the
	/// account list for that code, so the account choices follow the group.
	/// </summary>
	private void groupLookUp_EditValueChanged(object sender, System.EventArgs e) {
		this.groupCodeEdit.EditValue = this.amountCalculator.GetGroupCode(this.groupLookUp.EditValue.ToString());
		LoadAccountLookUp(this.groupCodeEdit.Text);
	}
	/// <summary>
	/// Shows the name for the chosen account in the label beside the lookup.
	/// </summary>
	private void accountLookUp_EditValueChanged(object sender, System.EventArgs e) {
		this.accountNameLabel.Text = this.amountCalculator.GetAccountName(this.accountLookUp.Text);
	}
	private void cancelButton_Click(object sender, System.EventArgs e) {
		this.Close();
	}
	/// <summary>
	/// Checks the right for the current mode, InsertData for Tambah and UpdateData for Edit;
	/// without it the form closes as it loads.
	/// </summary>
	private void RecordEditForm_Load(object sender, System.EventArgs e) {
		if (this.editMode == EditMode.Tambah) {
			if (!this.authService.CheckRight("WAKTMUR", AuthenticationService.AccessRight.InsertData, true)) {
				this.Close();
			}
		} else {
			if (this.editMode == EditMode.Edit && !this.authService.CheckRight("WAKTMUR", AuthenticationService.AccessRight.UpdateData, true)) {
				this.Close();
			}
		}
	}
}
