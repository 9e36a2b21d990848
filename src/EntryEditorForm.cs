/*
 * Shows a modal editor for one entry's name, description, two extra text fields, month and year,
 * and writes them back through an OleDbQueryBuilder update. On Load the month list and current
 * year are filled in, the period label is computed once and the name field may be locked and
 * prefilled by the display mode. After the form's first Activated event, month or year changes
 * recompute the period label. The form refuses to close until a save has succeeded.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed class EntryEditorForm: XtraForm
  {
    private PanelControl mainPanel;
    private LabelControl extraLabel2;
    private TextEdit extraEdit2;
    private LabelControl extraLabel1;
    private TextEdit extraEdit1;
    private LabelControl descriptionLabel;
    private MemoEdit descriptionMemo;
    private LabelControl nameLabel;
    private TextEdit nameEdit;
    private SimpleButton saveButton;
    private LabelControl monthLabel;
    private ComboBoxEdit monthCombo;
    /// <summary>
    /// Supplies EmptyToDbNull for update values and GetMonthRange for the period label.
    /// </summary>
    private DataHelpers dataHelpers = new DataHelpers();
    private System.ComponentModel.Container components;
    private OleDbQueryBuilder queryBuilder;
    private AppContext appContext;
    private LabelControl infoLabel;
    private LabelControl hintLabel;
    private LabelControl yearLabel;
    private LabelControl periodLabel;
    private LabelControl periodRangeLabel;
    /// <summary>
    /// Set to 1 only after ExecuteQuery returns without a DataAccessException; the Closing handler
    /// reads it to allow the form to close.
    /// </summary>
    private int saved;
    private SpinEdit yearSpin;
    /// <summary>
    /// Starts at -1 and becomes 1 on the first Activated event. It keeps the change handlers quiet
    /// while LoadDefaults assigns values during Load, before activation.
    /// </summary>
    private int activated = -1;
    
    public EntryEditorForm(AppContext context)
      {
        InitializeComponent();
        appContext = context;
        queryBuilder = new OleDbQueryBuilder(context);
        saved = 0;
        activated = -1;
      }
    
    protected override void Dispose(bool disposing)
      {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
      }
    
    /// <summary>
    /// The year spinner accepts 2000 to 2100 and starts at 2000; SaveEntry applies its own lower
    /// bound of 2005.
    /// </summary>
    private void InitializeComponent()
      {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditorForm));
        this.mainPanel = new PanelControl();
        this.yearSpin = new SpinEdit();
        this.periodRangeLabel = new LabelControl();
        this.periodLabel = new LabelControl();
        this.yearLabel = new LabelControl();
        this.hintLabel = new LabelControl();
        this.infoLabel = new LabelControl();
        this.monthCombo = new ComboBoxEdit();
        this.monthLabel = new LabelControl();
        this.extraLabel2 = new LabelControl();
        this.extraEdit2 = new TextEdit();
        this.extraLabel1 = new LabelControl();
        this.extraEdit1 = new TextEdit();
        this.descriptionLabel = new LabelControl();
        this.descriptionMemo = new MemoEdit();
        this.nameLabel = new LabelControl();
        this.nameEdit = new TextEdit();
        this.saveButton = new SimpleButton();
        ((ISupportInitialize)this.mainPanel).BeginInit();
        this.mainPanel.SuspendLayout();
        ((ISupportInitialize)this.yearSpin.Properties).BeginInit();
        ((ISupportInitialize)this.monthCombo.Properties).BeginInit();
        ((ISupportInitialize)this.extraEdit2.Properties).BeginInit();
        ((ISupportInitialize)this.extraEdit1.Properties).BeginInit();
        ((ISupportInitialize)this.descriptionMemo.Properties).BeginInit();
        ((ISupportInitialize)this.nameEdit.Properties).BeginInit();
        base.SuspendLayout();
        this.mainPanel.Controls.Add((Control)this.yearSpin);
        this.mainPanel.Controls.Add((Control)this.periodRangeLabel);
        this.mainPanel.Controls.Add((Control)this.periodLabel);
        this.mainPanel.Controls.Add((Control)this.yearLabel);
        this.mainPanel.Controls.Add((Control)this.hintLabel);
        this.mainPanel.Controls.Add((Control)this.infoLabel);
        this.mainPanel.Controls.Add((Control)this.monthCombo);
        this.mainPanel.Controls.Add((Control)this.monthLabel);
        this.mainPanel.Controls.Add((Control)this.extraLabel2);
        this.mainPanel.Controls.Add((Control)this.extraEdit2);
        this.mainPanel.Controls.Add((Control)this.extraLabel1);
        this.mainPanel.Controls.Add((Control)this.extraEdit1);
        this.mainPanel.Controls.Add((Control)this.descriptionLabel);
        this.mainPanel.Controls.Add((Control)this.descriptionMemo);
        this.mainPanel.Controls.Add((Control)this.nameLabel);
        this.mainPanel.Controls.Add((Control)this.nameEdit);
        this.mainPanel.Location = new Point(6, 6);
        this.mainPanel.Name = ResourceStrings.GetString(1964391786);
        this.mainPanel.Size = new Size(408, 306);
        this.mainPanel.TabIndex = 14;
        this.yearSpin.EditValue = (object)new decimal(new int[4]
        {
          2000,
          0,
          0,
          0
        });
        this.yearSpin.Location = new Point(126, 246);
        this.yearSpin.Name = ResourceStrings.GetString(1964377026);
        this.yearSpin.Properties.Appearance.Options.UseTextOptions = true;
        this.yearSpin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.yearSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
          new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.yearSpin.Properties.DisplayFormat.FormatString = ResourceStrings.GetString(1964377040);
        this.yearSpin.Properties.Mask.EditMask = ResourceStrings.GetString(1964377040);
        this.yearSpin.Properties.MaxLength = 4;
        this.yearSpin.Properties.MaxValue = new decimal(new int[4]
        {
          2100,
          0,
          0,
          0
        });
        this.yearSpin.Properties.MinValue = new decimal(new int[4]
        {
          2000,
          0,
          0,
          0
        });
        this.yearSpin.Size = new Size(66, 20);
        this.yearSpin.TabIndex = 33;
        this.yearSpin.EditValueChanged += new EventHandler(yearSpin_EditValueChanged);
        this.periodRangeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.periodRangeLabel.Location = new Point(126, 276);
        this.periodRangeLabel.Name = ResourceStrings.GetString(1964377001);
        this.periodRangeLabel.Size = new Size(264, 13);
        this.periodRangeLabel.TabIndex = 32;
        this.periodRangeLabel.Text = ResourceStrings.GetString(1964384377);
        this.periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.periodLabel.Location = new Point(18, 276);
        this.periodLabel.Name = ResourceStrings.GetString(1964391405);
        this.periodLabel.Size = new Size(102, 13);
        this.periodLabel.TabIndex = 31;
        this.periodLabel.Text = ResourceStrings.GetString(1964377023);
        this.yearLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.yearLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.yearLabel.Location = new Point(18, 248);
        this.yearLabel.Name = ResourceStrings.GetString(1964391235);
        this.yearLabel.Size = new Size(102, 13);
        this.yearLabel.TabIndex = 30;
        this.yearLabel.Text = ResourceStrings.GetString(1964377051);
        this.hintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.hintLabel.Location = new Point(12, 222);
        this.hintLabel.Name = ResourceStrings.GetString(1964391352);
        this.hintLabel.Size = new Size(259, 13);
        this.hintLabel.TabIndex = 28;
        this.hintLabel.Text = ResourceStrings.GetString(1964432107);
        this.infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.infoLabel.Location = new Point(12, 168);
        this.infoLabel.Name = ResourceStrings.GetString(1964391206);
        this.infoLabel.Size = new Size(286, 13);
        this.infoLabel.TabIndex = 27;
        this.infoLabel.Text = ResourceStrings.GetString(1964432034);
        this.monthCombo.Location = new Point(126, 192);
        this.monthCombo.Name = ResourceStrings.GetString(1964431981);
        this.monthCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.monthCombo.Properties.DropDownRows = 12;
        this.monthCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.monthCombo.Size = new Size(138, 20);
        this.monthCombo.TabIndex = 26;
        this.monthCombo.SelectedIndexChanged += new EventHandler(monthCombo_SelectedIndexChanged);
        this.monthLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.monthLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.monthLabel.Location = new Point(18, 192);
        this.monthLabel.Name = ResourceStrings.GetString(1964391150);
        this.monthLabel.Size = new Size(102, 13);
        this.monthLabel.TabIndex = 24;
        this.monthLabel.Text = ResourceStrings.GetString(1964431998);
        this.extraLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraLabel2.AutoSizeMode = LabelAutoSizeMode.None;
        this.extraLabel2.Location = new Point(18, 137);
        this.extraLabel2.Name = ResourceStrings.GetString(1964391135);
        this.extraLabel2.Size = new Size(102, 13);
        this.extraLabel2.TabIndex = 23;
        this.extraLabel2.Text = ResourceStrings.GetString(1964427182);
        this.extraEdit2.Location = new Point(126, 134);
        this.extraEdit2.Name = ResourceStrings.GetString(1964427186);
        this.extraEdit2.Properties.MaxLength = 50;
        this.extraEdit2.Size = new Size(180, 20);
        this.extraEdit2.TabIndex = 22;
        this.extraLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraLabel1.AutoSizeMode = LabelAutoSizeMode.None;
        this.extraLabel1.Location = new Point(18, 111);
        this.extraLabel1.Name = ResourceStrings.GetString(1964391090);
        this.extraLabel1.Size = new Size(102, 13);
        this.extraLabel1.TabIndex = 21;
        this.extraLabel1.Text = ResourceStrings.GetString(1964427143);
        this.extraEdit1.Location = new Point(126, 108);
        this.extraEdit1.Name = ResourceStrings.GetString(1964427159);
        this.extraEdit1.Properties.MaxLength = 50;
        this.extraEdit1.Size = new Size(180, 20);
        this.extraEdit1.TabIndex = 20;
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new Point(18, 46);
        this.descriptionLabel.Name = ResourceStrings.GetString(1964390945);
        this.descriptionLabel.Size = new Size(102, 13);
        this.descriptionLabel.TabIndex = 19;
        this.descriptionLabel.Text = ResourceStrings.GetString(1964427163);
        this.descriptionMemo.Location = new Point(126, 43);
        this.descriptionMemo.Name = ResourceStrings.GetString(1964427133);
        this.descriptionMemo.Properties.MaxLength = 150;
        this.descriptionMemo.Size = new Size(264, 60);
        this.descriptionMemo.TabIndex = 18;
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.nameLabel.Location = new Point(18, 22);
        this.nameLabel.Name = ResourceStrings.GetString(1964385418);
        this.nameLabel.Size = new Size(102, 13);
        this.nameLabel.TabIndex = 17;
        this.nameLabel.Text = ResourceStrings.GetString(1964427075);
        this.nameEdit.Location = new Point(126, 19);
        this.nameEdit.Name = ResourceStrings.GetString(1964427099);
        this.nameEdit.Properties.MaxLength = 80;
        this.nameEdit.Size = new Size(264, 20);
        this.nameEdit.TabIndex = 16;
        this.saveButton.Image = (Image)resources.GetObject(ResourceStrings.GetString(1964380974));
        this.saveButton.Location = new Point(324, 318);
        this.saveButton.Name = ResourceStrings.GetString(1964380932);
        this.saveButton.Size = new Size(90, 24);
        this.saveButton.TabIndex = 15;
        this.saveButton.Text = ResourceStrings.GetString(1964391574);
        this.saveButton.Click += new EventHandler(saveButton_Click);
        this.AutoScaleBaseSize = new Size(5, 14);
        base.ClientSize = new Size(422, 350);
        base.Controls.Add((Control)this.saveButton);
        base.Controls.Add((Control)this.mainPanel);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1964390848));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1964431953);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(1964431919);
        this.Load += new EventHandler(EntryEditorForm_Load);
        this.Activated += new EventHandler(EntryEditorForm_Activated);
        this.Closing += new CancelEventHandler(EntryEditorForm_Closing);
        ((ISupportInitialize)this.mainPanel).EndInit();
        this.mainPanel.ResumeLayout(false);
        ((ISupportInitialize)this.yearSpin.Properties).EndInit();
        ((ISupportInitialize)this.monthCombo.Properties).EndInit();
        ((ISupportInitialize)this.extraEdit2.Properties).EndInit();
        ((ISupportInitialize)this.extraEdit1.Properties).EndInit();
        ((ISupportInitialize)this.descriptionMemo.Properties).EndInit();
        ((ISupportInitialize)this.nameEdit.Properties).EndInit();
        base.ResumeLayout(false);
      }
    
    /// <summary>
    /// Adds the twelve month entries in order, so a month number is always SelectedIndex + 1. It
    /// then selects the last entry and sets the year to the current year.
    /// </summary>
    private void LoadDefaults()
      {
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422286));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422300));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422253));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422257));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422213));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422223));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422224));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422181));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422187));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422203));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422153));
          this.monthCombo.Properties.Items.Add((Object)ResourceStrings.GetString(1964422174));
          this.monthCombo.EditValue = (Object)ResourceStrings.GetString(1964422174);
          this.yearSpin.EditValue = (Object)System.DateTime.Now.Year;
      }
    
    /// <summary>
    /// Load runs before Activated, so the label would stay at its designer text without the
    /// explicit UpdatePeriodRange call here.
    /// </summary>
    private void EntryEditorForm_Load(Object sender, EventArgs e)
      {
          LoadDefaults();
          UpdatePeriodRange();
          ApplyDisplayMode();
      }

    private void ApplyDisplayMode()
    {
        PeriodProvider provider = new PeriodProvider(appContext);
        // In mode 1 the name is taken from PeriodProvider and locked, so it still passes the
        // empty-name check in SaveEntry.
        if (SettingsStore.DisplayMode == 1)
        {
            nameEdit.Enabled = false;
            nameEdit.EditValue = provider.GetPeriodName();
        }
        else
        {
            nameEdit.Enabled = true;
        }
        provider = null;
    }
    
    /// <summary>
    /// Checks that the name is not blank after trimming and that the year is non-zero and at least
    /// 2005. It focuses the first failing field and stops there. For example, a year of 2003 is
    /// allowed by the spinner but is rejected here.
    /// </summary>
    private void SaveEntry()
      {
        if (nameEdit.Text.Trim().Equals(string.Empty))
          {
              MessageBox.Show(ResourceStrings.GetString(1964431879), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            nameEdit.Focus();
          }
        else if (Convert.ToInt32(yearSpin.EditValue) == 0 || Convert.ToInt32(yearSpin.EditValue) < 2005)
          {
              MessageBox.Show(ResourceStrings.GetString(1964431840), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            yearSpin.Focus();
          }
        else
          {
            // Every field is added as a column of one update statement. Blank text becomes a
            // database null through EmptyToDbNull.
            queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964441297));
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964388919), dataHelpers.EmptyToDbNull(nameEdit.Text));
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964427025), dataHelpers.EmptyToDbNull(descriptionMemo.Text));
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964426980), dataHelpers.EmptyToDbNull(extraEdit1.Text));
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964426986), dataHelpers.EmptyToDbNull(extraEdit2.Text));
            // Stores the month as a 1-based number. For example, the twelfth entry has index 11
            // and is written as "12".
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964441367), dataHelpers.EmptyToDbNull((monthCombo.SelectedIndex + 1).ToString ()));
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964441344), dataHelpers.EmptyToDbNull(yearSpin.Text));
            // This column always gets a fixed resource value, not a value taken from any control.
            queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964441395), (Object) ResourceStrings.GetString(1964386164));
            try
              {
                queryBuilder.ExecuteQuery();
                MessageBox.Show(ResourceStrings.GetString(1964426902), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Must be set before Close(), or the Closing handler would cancel the close.
                saved = 1;
                Close();
              }
            catch (DataAccessException dbExcp)
              {
                // On a database error the form stays open with the entered values kept, so the
                // user can retry.
                MessageBox.Show(string.Format(ResourceStrings.GetString(1964426873), (Object) dbExcp.Message), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
          }
      }
    
    /// <summary>
    /// Asks GetMonthRange to fill the first and last dates for the selected month and year. It
    /// shows them as two formatted dates joined by a separator; the initial Now values are
    /// overwritten through the ref arguments.
    /// </summary>
    private void UpdatePeriodRange()
      {
        int month = monthCombo.SelectedIndex + 1;
        int year = Convert.ToInt32(yearSpin.EditValue);
        DateTime maxDate = DateTime.Now;
        DateTime minDate = DateTime.Now;
          this.dataHelpers.GetMonthRange(month, year, ref minDate, ref maxDate);
          periodRangeLabel.Text = minDate.ToString(ResourceStrings.GetString(1964423687)) + ResourceStrings.GetString(1964376833) + maxDate.ToString(ResourceStrings.GetString(1964423687));
      }
    
    private void saveButton_Click(Object sender, EventArgs e)
      {
        SaveEntry();
      }
    
    /// <summary>
    /// Cancels every close attempt, including the title-bar close button, until SaveEntry has set
    /// saved to 1.
    /// </summary>
    private void EntryEditorForm_Closing(Object sender, CancelEventArgs e)
      {
        if (saved == 0)
            e.Cancel = true;
      }
    
    private void monthCombo_SelectedIndexChanged(Object sender, EventArgs e)
    {
        if (activated == 1) UpdatePeriodRange();
    }
    
    private void EntryEditorForm_Activated(Object sender, EventArgs e)
      {
        activated = 1;
      }
    
    private void yearSpin_EditValueChanged(Object sender, EventArgs e)
    {
        if (activated == 1) UpdatePeriodRange();
    }
    
}
