/*
 * Shows a fixed dialog in which the user picks a year and, after confirming, runs a posting
 * sequence against the database through OleDbQueryBuilder. Loading the form sets the year to the
 * current one, and EditValueChanged then calls UpdatePeriodRange. That method stores periodStart
 * and periodEnd in fields, and posting_proses later reads them as its query bounds. posting_proses
 * starts a transaction-kind query and reads one account. It inserts one entry per fetched row,
 * adds a balancing entry for that account when its sums differ, and deletes law rows in the
 * period. Errors from each step are gathered into one warning message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;

/// <summary>
/// Every helper except DataHelpers is created with the AppContext given to the constructor.
/// </summary>
public sealed class ReportForm2 : XtraForm
{
    /// <summary>
    /// Holds the selected year, limited to 2000–2100 and four characters in InitializeComponent.
    /// Its value sets the period range and also feeds the text columns written during posting.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit yearSpinEdit;
    private DevExpress.XtraEditors.LabelControl yearLabel;
    private DevExpress.XtraEditors.LabelControl periodValueLabel;
    private DevExpress.XtraEditors.LabelControl periodLabel;
    private System.Windows.Forms.PictureBox iconPictureBox;
    private DevExpress.XtraEditors.SimpleButton postButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.LabelControl infoLabel;
    private OleDbQueryBuilder queryBuilder;
    private AppContext appContext;
    private PeriodProvider periodProvider;
    private AmountCalculator amountCalculator;
    /// <summary>
    /// periodEnd and periodStart are assigned only in UpdatePeriodRange and read by posting_proses,
    /// so posting uses the range the year selector last produced.
    /// </summary>
    private System.DateTime periodEnd;
    private System.DateTime periodStart;
    /// <summary>
    /// One instance serves the whole form, so every NextSuffix call from both insert steps draws on
    /// the same generator.
    /// </summary>
    private KeySuffixGenerator keySuffixGenerator;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.SimpleButton helpButton;
    private System.ComponentModel.Container components;
    /// <summary>
    /// Created at field initialization, so it already exists before the constructor body and
    /// InitializeComponent run.
    /// </summary>
    private DataHelpers dataHelpers = new DataHelpers();
    /// <summary>
    /// InitializeComponent runs before the helpers are created. This works because the initial year
    /// is assigned before EditValueChanged is attached, so UpdatePeriodRange is not reached while
    /// periodProvider is still null.
    /// </summary>
    public ReportForm2(AppContext appContext)
    {
        InitializeComponent();
        this.appContext = appContext;
        this.queryBuilder = new OleDbQueryBuilder(appContext);
        this.periodProvider = new PeriodProvider(appContext);
        this.amountCalculator = new AmountCalculator(appContext);
        this.keySuffixGenerator = new KeySuffixGenerator(appContext, ResourceStrings.blt(1964391779));
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property setup so the editors
    /// and layout take the settings as one batch.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm2));
        this.yearSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.yearLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodValueLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        this.iconPictureBox = new System.Windows.Forms.PictureBox();
        this.postButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.helpButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.yearSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // yearSpinEdit
        // 
        this.yearSpinEdit.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.yearSpinEdit.Location = new System.Drawing.Point(128, 200);
        this.yearSpinEdit.Name = ResourceStrings.blt(1964377026);
        this.yearSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.yearSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.yearSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        this.yearSpinEdit.Properties.DisplayFormat.FormatString = ResourceStrings.blt(1964377040);
        this.yearSpinEdit.Properties.Mask.EditMask = ResourceStrings.blt(1964377040);
        this.yearSpinEdit.Properties.MaxLength = 4;
        this.yearSpinEdit.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
        this.yearSpinEdit.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.yearSpinEdit.Size = new System.Drawing.Size(66, 20);
        this.yearSpinEdit.TabIndex = 35;
        this.yearSpinEdit.EditValueChanged += new System.EventHandler(this.yearSpinEdit_EditValueChanged);
        // 
        // yearLabel
        // 
        this.yearLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.yearLabel.Location = new System.Drawing.Point(24, 200);
        this.yearLabel.Name = ResourceStrings.blt(1964391235);
        this.yearLabel.Size = new System.Drawing.Size(37, 13);
        this.yearLabel.TabIndex = 34;
        this.yearLabel.Text = ResourceStrings.blt(1964377051);
        // 
        // periodValueLabel
        // 
        this.periodValueLabel.Location = new System.Drawing.Point(128, 224);
        this.periodValueLabel.Name = ResourceStrings.blt(1964377001);
        this.periodValueLabel.Size = new System.Drawing.Size(4, 13);
        this.periodValueLabel.TabIndex = 37;
        this.periodValueLabel.Text = ResourceStrings.blt(1964384377);
        // 
        // periodLabel
        // 
        this.periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.periodLabel.Location = new System.Drawing.Point(24, 224);
        this.periodLabel.Name = ResourceStrings.blt(1964391405);
        this.periodLabel.Size = new System.Drawing.Size(96, 13);
        this.periodLabel.TabIndex = 36;
        this.periodLabel.Text = ResourceStrings.blt(1964377023);
        // 
        // infoLabel
        // 
        this.infoLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.blt(1964385652), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.infoLabel.Location = new System.Drawing.Point(104, 16);
        this.infoLabel.Name = ResourceStrings.blt(1964376976);
        this.infoLabel.Size = new System.Drawing.Size(280, 178);
        this.infoLabel.TabIndex = 38;
        // 
        // iconPictureBox
        // 
        this.iconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964379412))));
        this.iconPictureBox.Location = new System.Drawing.Point(12, 16);
        this.iconPictureBox.Name = ResourceStrings.blt(1964379372);
        this.iconPictureBox.Size = new System.Drawing.Size(88, 88);
        this.iconPictureBox.TabIndex = 39;
        this.iconPictureBox.TabStop = false;
        // 
        // postButton
        // 
        this.postButton.Appearance.Font = new System.Drawing.Font(ResourceStrings.blt(1964385652), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.postButton.Appearance.Options.UseFont = true;
        this.postButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964376932))));
        this.postButton.Location = new System.Drawing.Point(200, 288);
        this.postButton.Name = ResourceStrings.blt(1964376946);
        this.postButton.Size = new System.Drawing.Size(104, 24);
        this.postButton.TabIndex = 40;
        this.postButton.Text = ResourceStrings.blt(1964390772);
        this.postButton.Click += new System.EventHandler(this.postButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964391547))));
        this.cancelButton.Location = new System.Drawing.Point(312, 288);
        this.cancelButton.Name = ResourceStrings.blt(1964391505);
        this.cancelButton.Size = new System.Drawing.Size(72, 24);
        this.cancelButton.TabIndex = 41;
        this.cancelButton.Text = ResourceStrings.blt(1964391457);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(16, 256);
        this.progressBar.Name = ResourceStrings.blt(1964376898);
        this.progressBar.Size = new System.Drawing.Size(360, 18);
        this.progressBar.TabIndex = 42;
        // 
        // helpButton
        // 
        this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.blt(1964390922))));
        this.helpButton.Location = new System.Drawing.Point(8, 288);
        this.helpButton.Name = ResourceStrings.blt(1964390883);
        this.helpButton.Size = new System.Drawing.Size(90, 24);
        this.helpButton.TabIndex = 45;
        this.helpButton.Text = ResourceStrings.blt(1964390898);
        this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
        // 
        // ReportForm2
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(392, 316);
        this.ControlBox = false;
        this.Controls.Add(this.helpButton);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.postButton);
        this.Controls.Add(this.iconPictureBox);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.periodValueLabel);
        this.Controls.Add(this.periodLabel);
        this.Controls.Add(this.yearSpinEdit);
        this.Controls.Add(this.yearLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.blt(1964376913);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.blt(1964376876);
        this.Load += new System.EventHandler(this.ReportForm2_Load);
        this.Activated += new System.EventHandler(this.ReportForm2_Activated);
        ((System.ComponentModel.ISupportInitialize)(this.yearSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #region rincian kode program
    /// <summary>
    /// Reads the active period from periodProvider and the year from the selector, and lets
    /// GetMonthRange write both bounds through ref arguments. It then shows them with default
    /// DateTime formatting, so the label follows the current culture.
    /// </summary>
    private void UpdatePeriodRange()
    {
        Int32 activePeriod = this.periodProvider.GetScale();
        Int32 year = System.Convert.ToInt32(yearSpinEdit.EditValue);
        // Both bounds start at the current time; any bound GetMonthRange does not change keeps
        // that value.
        this.periodEnd = DateTime.Now;
        this.periodStart = DateTime.Now;
        this.dataHelpers.GetMonthRange(activePeriod, year, ref periodStart, ref periodEnd); //Mendapatklan tanggal terawal dan terakhir transaksi
        periodValueLabel.Text = this.periodStart.ToString() + " s/d " + this.periodEnd.ToString();
    }
    private void ReportForm2_Load(object sender, EventArgs e)
    {
        String text = "";
        text += "Untuk melakukan kegiatan Posting ke Neraca, Rugi Laba, \r\n";   
        text += "dan Perubahan Modal harus tidak ada lagi transaksi \r\n";    
        text += "dalam bulan berjalan serta semua transaksi sebelumnya \r\n";
        text += "telah di Verifikasi";
        infoLabel.Text = text;
        // Changing the year raises EditValueChanged, which fills the period range before the user
        // can post.
        this.yearSpinEdit.EditValue = System.DateTime.Today.Year;
    }
    private void ReportForm2_Activated(object sender, EventArgs e)
    {
    }
    private void cancelButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    private void yearSpinEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.UpdatePeriodRange();
    }
    private void postButton_Click(object sender, EventArgs e)
    {
        // Only a Yes answer continues; the dialog offers no Cancel, so No is the single way out.
        if (MessageBox.Show("Lanjutkan dengan Posting Laba/Rugi dan Perubahan Modal ?", AppMessages.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
        this.posting_proses();
    }
    /// <summary>
    /// Runs the stages in a fixed order: begin, look up the account, insert per-row entries, sum
    /// and insert a balancing entry, then delete from law. Each execute call catches
    /// DataAccessException, appends its message to errors and moves on. FillTable calls are not
    /// wrapped, so an exception there ends the method.
    /// </summary>
    private void posting_proses()
    {
        String sql; DataTable table = null;
        double balance, debit, credit;
        String errors; Int32 result;
        String account, side, retainedAccount, entryKey;
        Int32 sequence; double difference;
        String tableName = ResourceStrings.blt(1964388438);
        sql = ""; account = ""; String previousAccount = ""; side = ""; errors = ""; retainedAccount = ""; String targetTable = ResourceStrings.blt(1964388438);
        // sequence starts at 1 and rises with each per-row insert. The balancing insert takes the
        // value that follows the last row.
        entryKey = ""; sequence = 1;
        // Set one minute after periodEnd, which places the posted rows just past the range that
        // the period queries and the final DELETE filter with BETWEEN.
        System.DateTime postingTime = this.periodEnd.AddMinutes((double)1);
        balance = 0; debit = 0; credit = 0; difference = 0; result = -1;
        // Progress then moves to 10, 40, 60, 80 and 100 as the stages finish.
        progressBar.Position = 0;
        progressBar.Properties.ShowTitle = true;
        this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.transaksi_begintrans, targetTable); //Mulai Menjalankan Query SQL
        // Filters on a column equal to a resource prefix followed by the selected year; the same
        // prefixed year is written into each inserted row.
        this.queryBuilder.AddWhereClause(ResourceStrings.blt(1964389067), ResourceStrings.blt(1964378921), ResourceStrings.blt(1964376446) + yearSpinEdit.EditValue.ToString(), "");
        try
        {
            result = -1; result = this.queryBuilder.ExecuteQuery();
        }
        catch (DataAccessException ex)
        {
            errors = errors + (ex).Message + "\n";
        }
        #region saldo awal
        // Takes column rek from the first returned row. With no rows, retainedAccount stays empty
        // and is bound as empty in the later queries.
        sql = ResourceStrings.blt(1964376396);
        this.queryBuilder.SetCommandText(sql);
        table = this.queryBuilder.FillTable(ResourceStrings.blt(1964376375));
        if (table.Rows.Count > 0)
        {
            retainedAccount = this.dataHelpers.ToStringOrEmpty(table.Rows[0]["rek"]);
        }
        table = null; sql = "";
        // The query text is assembled from four resource pieces. Parameters are added by name
        // after SetCommandText, bound to retainedAccount and the period bounds.
        sql += ResourceStrings.blt(1964376336);
        sql += ResourceStrings.blt(1964376240);
        sql += ResourceStrings.blt(1964376137);
        sql += ResourceStrings.blt(1964378023);
        this.queryBuilder.SetCommandText(sql);
        this.queryBuilder.AddParameter(ResourceStrings.blt(1964377985), retainedAccount);
        this.queryBuilder.AddParameter("xtgl_awal", this.periodStart);
        this.queryBuilder.AddParameter("xtgl_akhir", this.periodEnd);
        table = this.queryBuilder.FillTable(tableName);
        progressBar.Position = 10;
        foreach (DataRow row in table.Rows)
        {
            account = this.dataHelpers.ToStringOrEmpty(row[ResourceStrings.blt(1964388962)]);
            // balance resets whenever the account differs from the previous row's, so a running
            // value carries only across consecutive rows of one account.
            if (!account.Equals(previousAccount))
            {
                balance = 0;
                previousAccount = account;
            }
            debit = 0; credit = 0;
            debit = this.dataHelpers.ToDoubleOrZero(row["debet"]);
            credit = this.dataHelpers.ToDoubleOrZero(row["kredit"]);
            balance = this.amountCalculator.ComputeSignedAmount(account, balance, debit, credit);
            // Each key is today's date in a resource-defined format plus the next suffix, so keys
            // follow the posting day, not the selected period.
            entryKey = System.DateTime.Today.ToString(ResourceStrings.blt(1964389434)) + this.keySuffixGenerator.NextSuffix();
            this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.transaksi_insert, targetTable);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389138), entryKey);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), sequence);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389067), ResourceStrings.blt(1964376446) + yearSpinEdit.EditValue.ToString());
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389040), postingTime);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), account);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388654), ResourceStrings.blt(1964386164));
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388881), ResourceStrings.blt(1964378006) + yearSpinEdit.EditValue.ToString());
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
            // Writes the absolute difference into the larger side's column. For example, debit 150
            // and credit 100 give debet 50 and kredit 0. Equal sides take the else branch and
            // write kredit 0.
            balance = Math.Abs(debit - credit);
            if (debit > credit)
            {
                this.queryBuilder.AddInsertColumn("debet", balance);
                this.queryBuilder.AddInsertColumn("kredit", 0);
                this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964384308));
            }
            else
            {
                this.queryBuilder.AddInsertColumn("kredit", balance);
                this.queryBuilder.AddInsertColumn("debet", 0);
                this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964386284));
            }
            // A failed insert only adds its message to errors; the loop goes on and sequence still
            // advances.
            try
            {
                result = -1;
                result = this.queryBuilder.ExecuteQuery(); //Run Query
            }
            catch (DataAccessException ex)
            {
                errors = errors + (ex).Message + "\n";
            }
            sequence ++;
        }

        progressBar.Position = 40;
        table = null;
        table = null;
        sql = "";
        sql += ResourceStrings.blt(1964377981);
        sql += ResourceStrings.blt(1964376240);
        sql += ResourceStrings.blt(1964377856);
        sql += ResourceStrings.blt(1964384656);
        this.queryBuilder.SetCommandText(sql);
        this.queryBuilder.AddParameter("xtgl_awal", this.periodStart);
        this.queryBuilder.AddParameter("xtgl_akhir", this.periodEnd);
        table = this.queryBuilder.FillTable(tableName);
        balance = 0;
        foreach (DataRow row in table.Rows)
        {
            debit = 0; credit = 0;
            debit = this.dataHelpers.ToDoubleOrZero(row["debet"]);
            credit = this.dataHelpers.ToDoubleOrZero(row["kredit"]);
        }
        #endregion

        progressBar.Position = 40;
        table = null;
        sql = "";
        // Unlike the earlier per-row loop, this query's rows for retainedAccount are summed into
        // one debit and one credit total.
        sql += ResourceStrings.blt(1964377981);
        sql += ResourceStrings.blt(1964376240);
        sql += ResourceStrings.blt(1964377784);
        this.queryBuilder.SetCommandText(sql);
        this.queryBuilder.AddParameter(ResourceStrings.blt(1964377636), retainedAccount);
        this.queryBuilder.AddParameter("xtgl_awal", this.periodStart);
        this.queryBuilder.AddParameter("xtgl_akhir", this.periodEnd);
        table = this.queryBuilder.FillTable(tableName);
        debit = 0; credit = 0; balance = 0;
        foreach (DataRow row in table.Rows)
        {
            debit += this.dataHelpers.ToDoubleOrZero(row["debet"]);
            credit += this.dataHelpers.ToDoubleOrZero(row["kredit"]);
        }
        progressBar.Position = 60;
        // The two totals set the balancing amount and its side. For example, debit 300 and credit
        // 500 give difference 200 on the credit marker. Equal totals give 0.
        difference = Math.Abs(debit - credit);
        if (debit < credit)
        {
            side = ResourceStrings.blt(1964386284);
        }
        else
        {
            side = ResourceStrings.blt(1964384308);
        }
        // A row is written only when the difference is nonzero. It uses retainedAccount with the
        // same key, time and sequence scheme as the per-row inserts.
        if (difference != 0)
        {
            debit = 0; credit = 0;
            entryKey = System.DateTime.Today.ToString(ResourceStrings.blt(1964389434)) + this.keySuffixGenerator.NextSuffix();
            this.queryBuilder.Begin(OleDbQueryBuilder.QueryKind.transaksi_insert, targetTable);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389138), entryKey);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389387), sequence);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389067), ResourceStrings.blt(1964376446) + yearSpinEdit.EditValue.ToString());
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389040), postingTime);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388962), retainedAccount);
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388654), ResourceStrings.blt(1964386164));
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388881), ResourceStrings.blt(1964378006) + yearSpinEdit.EditValue.ToString());
            this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964389406), AuthenticationService.ProductVersion2);
            if (side.Equals(ResourceStrings.blt(1964384308)))
            {
                balance = difference;
                this.queryBuilder.AddInsertColumn("debet", balance);
                this.queryBuilder.AddInsertColumn("kredit", 0);
                this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964384308));
            }
            else if (side.Equals(ResourceStrings.blt(1964386284)))
            {
                balance = difference;
                this.queryBuilder.AddInsertColumn("kredit", balance);
                this.queryBuilder.AddInsertColumn("debet", 0);
                this.queryBuilder.AddInsertColumn(ResourceStrings.blt(1964388860), ResourceStrings.blt(1964386284));
            }
            try
            {
                result = -1;
                result = this.queryBuilder.ExecuteQuery(); //Run Query
            }
            catch (DataAccessException ex)
            {
                errors = errors + (ex).Message + "\n";
            }
        }
        progressBar.Position = 80;
        // Removes law rows dated inside the period through ExecuteUpdate. Its return replaces
        // every earlier result, so it alone is what the closing check reads from result.
        sql = String.Format("DELETE FROM law WHERE ((tgl BETWEEN @xtgl_awal AND @xtgl_akhir))");
        this.queryBuilder.SetCommandText(sql);
        this.queryBuilder.AddParameter("xtgl_awal", this.periodStart);
        this.queryBuilder.AddParameter("xtgl_akhir", this.periodEnd);
        try
        {
            result = -1;
            result = this.queryBuilder.ExecuteUpdate(); //Run Query
        }
        catch (DataAccessException ex)
        {
            errors = errors + (ex).Message + "\n";
        }
        //Langkah kesimpulan
        progressBar.Position = 100;
        // Any delete result other than 0, including -1 left by an exception, shows the warning
        // with all collected errors. Errors from earlier steps also trigger it.
        if (result != 0 || errors.Length > 0)
        {
            System.Windows.Forms.MessageBox.Show(String.Format("Modul Memposting tidak berhasil dilaksanakan.\r\n${0}", errors), AppMessages.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }
    private void helpButton_Click(object sender, EventArgs e)
    {
        // Opens the help file at AppMessages.BasePath on the postings_lrpm topic, with this form
        // as parent.
        System.Windows.Forms.Help.ShowHelp(this, AppMessages.BasePath, System.Windows.Forms.HelpNavigator.Topic, "postings_lrpm");
    }
    #endregion
}
