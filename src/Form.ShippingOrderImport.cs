/*
 * Imports journal entries from an OLE DB source file into the main database for a chosen date
 * range. Picking a file opens a connection to it and reads one setting that fixes the source mode;
 * a rejected mode clears the path. The start button then runs up to ten posting steps in a fixed
 * order. Each step loads its accounts from the main database and reads source rows between the two
 * date editors. For each document it deletes any earlier journal lines with that number and writes
 * new debit and credit lines. The steps share a ref replace mode and a ref error string, and
 * whether that string is empty decides the final success or failure message.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// All work runs on the UI thread, so the form repaints during an import only when showStatus
/// forces it.
/// </summary>
public sealed class ExportForm : DevExpress.XtraEditors.XtraForm
{

    #region class's private variables

    private Panel plMain;
    private LabelControl lblMain;
    private LabelControl lblInfo1;
    private LabelControl lblInfo2;
    private SimpleButton btnSource;
    private OpenFileDialog dlgFile;
    private LabelControl lblDateM;
    /// <summary>
    /// Right-hand date editor. setDefaultPeriod puts the period's last day here, and getEndDate
    /// reads it as the upper bound.
    /// </summary>
    private DateEdit dtStart;
    /// <summary>
    /// Left-hand date editor. It receives the period's first day, and setSourceCommand passes its
    /// raw EditValue as the lower bound parameter.
    /// </summary>
    private DateEdit dtThrough;
    private LabelControl lblThrough;
    private SimpleButton btnOK;
    private SimpleButton btnCancel;
    private System.ComponentModel.Container components;
    /// <summary>
    /// Read-only path box, so its text changes only through the file dialog or when checkVersion
    /// clears it. Both doConnection and doExport read it.
    /// </summary>
    private TextEdit txtSource;
    /// <summary>
    /// Builder over the imported file. loadAccountSettings creates a new one at the start of each
    /// step, and every later source read in that step reuses it.
    /// </summary>
    private OleDbQueryBuilder sourceQuery;
    /// <summary>
    /// Builder over the main database, also recreated by loadAccountSettings. confirmReplace,
    /// deleteJournal and writeJournalLine all run through it.
    /// </summary>
    private OleDbQueryBuilder targetQuery;
    /// <summary>
    /// Main database context passed in by the caller. Account settings and journal lines live here,
    /// and it also feeds the key generator and DetailsForm.
    /// </summary>
    private AppContext SQLCore;
    /// <summary>
    /// Context for the chosen source file. doConnection replaces it each time it gets past the
    /// file-exists check, even when the connection then fails.
    /// </summary>
    private AppContext SQLImport;
    /// <summary>
    /// Supplies the suffix appended to today's date to form each journal line key.
    /// </summary>
    private KeySuffixGenerator keyGenerator;
    private LabelControl lblMessage;
    private DateTime dtmPeriodEnd;
    private ProgressBarControl prgMain;
    private LabelControl lblProgress;
    private SimpleButton btnHelp;
    private SimpleButton btnShow;
    /// <summary>
    /// Period bounds computed on load. Exports read the two editors instead, so any dates the user
    /// types there set the range.
    /// </summary>
    private DateTime dtmPeriodStart;
    /// <summary>
    /// Value read from the source file's settings table. It is empty until a file connects, and
    /// doExport and most steps then compare it against known mode strings.
    /// </summary>
    private String sourceMode = String.Empty;
    /// <summary>
    /// Every cell read from a source or settings table goes through these conversions.
    /// </summary>
    private DataHelpers helpers = new DataHelpers();

    #endregion

    #region class constructor

    /// <summary>
    /// InitializeComponent must run first because the following lines use controls it creates. The
    /// key generator is bound to the main context for the life of the form.
    /// </summary>
    public ExportForm(AppContext _SQLCore)
    {

        this.InitializeComponent();

        this.SQLCore = _SQLCore;
        this.keyGenerator = new KeySuffixGenerator(_SQLCore, ResourceStrings.Get(1964391779));
        // Replaces the designer text of the message label before any file is chosen.
        this.lblMessage.Text = ResourceStrings.Get(1964381325);

    }

    #endregion

    #region class dispose

    /// <summary>
    /// Designer-tracked components are released only on explicit disposal, then the base form
    /// releases its controls. Neither database context is disconnected here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();  
        }
        base.Dispose(disposing);
    }

    #endregion

    #region component designer

    /// <summary>
    /// Designer-built layout. dtThrough sits on the left and dtStart on the right, split by a small
    /// label, and the read-only path box sits beside its file button. The Click handler of every
    /// button and the form's Load handler are wired here, so renaming a handler must be matched in
    /// these lines. The progress bar's minimum is set to 1. BeginInit/EndInit and
    /// Suspend/ResumeLayout pairs bracket the setup so editors apply their properties in one pass.
    /// </summary>
    private void InitializeComponent()
    {

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
        this.plMain = new System.Windows.Forms.Panel();
        this.lblProgress = new DevExpress.XtraEditors.LabelControl();
        this.prgMain = new DevExpress.XtraEditors.ProgressBarControl();
        this.lblMessage = new DevExpress.XtraEditors.LabelControl();
        this.lblDateM = new DevExpress.XtraEditors.LabelControl();
        this.dtStart = new DevExpress.XtraEditors.DateEdit();
        this.dtThrough = new DevExpress.XtraEditors.DateEdit();
        this.lblThrough = new DevExpress.XtraEditors.LabelControl();
        this.btnSource = new DevExpress.XtraEditors.SimpleButton();
        this.txtSource = new DevExpress.XtraEditors.TextEdit();
        this.lblInfo2 = new DevExpress.XtraEditors.LabelControl();
        this.lblInfo1 = new DevExpress.XtraEditors.LabelControl();
        this.lblMain = new DevExpress.XtraEditors.LabelControl();
        this.dlgFile = new System.Windows.Forms.OpenFileDialog();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
        this.btnShow = new DevExpress.XtraEditors.SimpleButton();
        this.plMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.prgMain.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtThrough.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtThrough.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSource.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // plMain
        // 
        this.plMain.Controls.Add(this.lblProgress);
        this.plMain.Controls.Add(this.prgMain);
        this.plMain.Controls.Add(this.lblMessage);
        this.plMain.Controls.Add(this.lblDateM);
        this.plMain.Controls.Add(this.dtStart);
        this.plMain.Controls.Add(this.dtThrough);
        this.plMain.Controls.Add(this.lblThrough);
        this.plMain.Controls.Add(this.btnSource);
        this.plMain.Controls.Add(this.txtSource);
        this.plMain.Controls.Add(this.lblInfo2);
        this.plMain.Controls.Add(this.lblInfo1);
        this.plMain.Controls.Add(this.lblMain);
        this.plMain.Location = new System.Drawing.Point(8, 8);
        this.plMain.Name = "plMain";
        this.plMain.Size = new System.Drawing.Size(408, 360);
        this.plMain.TabIndex = 4;
        // 
        // lblProgress
        // 
        this.lblProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblProgress.Location = new System.Drawing.Point(16, 296);
        this.lblProgress.Name = "lblProgress";
        this.lblProgress.Size = new System.Drawing.Size(376, 14);
        this.lblProgress.TabIndex = 34;
        this.lblProgress.Text = "Progress";
        // 
        // prgMain
        // 
        this.prgMain.EditValue = 1;
        this.prgMain.Location = new System.Drawing.Point(16, 320);
        this.prgMain.Name = "prgMain";
        this.prgMain.Properties.Minimum = 1;
        this.prgMain.Size = new System.Drawing.Size(376, 21);
        this.prgMain.TabIndex = 33;
        // 
        // lblMessage
        // 
        this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMessage.Location = new System.Drawing.Point(16, 176);
        this.lblMessage.Name = "lblMessage";
        this.lblMessage.Size = new System.Drawing.Size(112, 14);
        this.lblMessage.TabIndex = 32;
        this.lblMessage.Text = "Import Message:";
        // 
        // lblDateM
        // 
        this.lblDateM.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDateM.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateM.Location = new System.Drawing.Point(136, 235);
        this.lblDateM.Name = "lblDateM";
        this.lblDateM.Size = new System.Drawing.Size(25, 14);
        this.lblDateM.TabIndex = 31;
        this.lblDateM.Text = "s/d";
        // 
        // dtStart
        // 
        this.dtStart.EditValue = null;
        this.dtStart.Location = new System.Drawing.Point(168, 231);
        this.dtStart.Name = "dtStart";
        this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtStart.Size = new System.Drawing.Size(114, 20);
        this.dtStart.TabIndex = 30;
        // 
        // dtThrough
        // 
        this.dtThrough.EditValue = null;
        this.dtThrough.Location = new System.Drawing.Point(16, 231);
        this.dtThrough.Name = "dtThrough";
        this.dtThrough.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtThrough.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtThrough.Size = new System.Drawing.Size(114, 20);
        this.dtThrough.TabIndex = 29;
        // 
        // lblThrough
        // 
        this.lblThrough.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblThrough.Location = new System.Drawing.Point(16, 207);
        this.lblThrough.Name = "lblThrough";
        this.lblThrough.Size = new System.Drawing.Size(135, 14);
        this.lblThrough.TabIndex = 28;
        this.lblThrough.Text = "Calculate Data From Date:";
        // 
        // btnSource
        // 
        this.btnSource.Image = ((System.Drawing.Image)(resources.GetObject("btnSource.Image")));
        this.btnSource.Location = new System.Drawing.Point(310, 150);
        this.btnSource.Name = "btnSource";
        this.btnSource.Size = new System.Drawing.Size(84, 24);
        this.btnSource.TabIndex = 27;
        this.btnSource.Text = "Choose File";
        this.btnSource.Click += new EventHandler(this.btnSource_Click);
        // 
        // txtSource
        // 
        this.txtSource.Location = new System.Drawing.Point(16, 152);
        this.txtSource.Name = "txtSource";
        this.txtSource.Properties.ReadOnly = true;
        this.txtSource.Size = new System.Drawing.Size(288, 20);
        this.txtSource.TabIndex = 3;
        // 
        // lblInfo2
        // 
        this.lblInfo2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInfo2.Location = new System.Drawing.Point(16, 128);
        this.lblInfo2.Name = "lblInfo2";
        this.lblInfo2.Size = new System.Drawing.Size(305, 14);
        this.lblInfo2.TabIndex = 2;
        this.lblInfo2.Text = "Import Source File:";
        // 
        // lblInfo1
        // 
        this.lblInfo1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInfo1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblInfo1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblInfo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblInfo1.Location = new System.Drawing.Point(16, 48);
        this.lblInfo1.Name = "lblInfo1";
        this.lblInfo1.Size = new System.Drawing.Size(378, 74);
        this.lblInfo1.TabIndex = 1;
        this.lblInfo1.Text = resources.GetString("lblInfo1.Text");
        // 
        // lblMain
        // 
        this.lblMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMain.Location = new System.Drawing.Point(16, 16);
        this.lblMain.Name = "lblMain";
        this.lblMain.Size = new System.Drawing.Size(237, 16);
        this.lblMain.TabIndex = 0;
        this.lblMain.Text = "Halaman Import Surat Jalan";
        // 
        // btnOK
        // 
        this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOK.Appearance.Options.UseFont = true;
        this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
        this.btnOK.Location = new System.Drawing.Point(232, 376);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(104, 24);
        this.btnOK.TabIndex = 2;
        this.btnOK.Text = "Mulai Impor";
        this.btnOK.Click += new EventHandler(this.btnOK_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
        this.btnCancel.Location = new System.Drawing.Point(344, 376);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(72, 24);
        this.btnCancel.TabIndex = 42;
        this.btnCancel.Text = "Tutup";
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnHelp
        // 
        this.btnHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelp.Appearance.Options.UseFont = true;
        this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
        this.btnHelp.Location = new System.Drawing.Point(8, 376);
        this.btnHelp.Name = "btnHelp";
        this.btnHelp.Size = new System.Drawing.Size(88, 24);
        this.btnHelp.TabIndex = 43;
        this.btnHelp.Text = "Bantuan";
        this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
        // 
        // btnShow
        // 
        this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
        this.btnShow.Location = new System.Drawing.Point(104, 376);
        this.btnShow.Name = "btnShow";
        this.btnShow.Size = new System.Drawing.Size(90, 24);
        this.btnShow.TabIndex = 44;
        this.btnShow.Text = "Lihat Data";
        this.btnShow.Click += new EventHandler(this.btnShow_Click);
        // 
        // ExportForm
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(424, 404);
        this.Controls.Add(this.btnShow);
        this.Controls.Add(this.btnHelp);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.plMain);
        this.Controls.Add(this.btnOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ExportForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Import Surat Jalan";
        this.Load += new EventHandler(this.form_Load);
        this.plMain.ResumeLayout(false);
        this.plMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.prgMain.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtThrough.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtThrough.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSource.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    #region class methods

    /// <summary>
    /// Both bounds start at day 1 of today's month. Adding one month reaches the first of the next
    /// month, and stepping back one day gives 30 for a 30-day month, or 28 or 29 for February.
    /// Because AddMonths runs on day 1, no month-end clamping can occur.
    /// </summary>
    private void setDefaultPeriod()
    {

        // the range covers the running month; the left
        // box holds the first day, the right one the last day
        this.dtmPeriodStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dtmPeriodEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dtmPeriodEnd = this.dtmPeriodEnd.AddMonths(1).AddDays(-1);

        // The left editor, dtThrough, gets the start and the right one, dtStart, gets the end.
        // getEndDate and setSourceCommand depend on this pairing.
        this.dtThrough.EditValue = this.dtmPeriodStart;
        this.dtStart.EditValue = this.dtmPeriodEnd;

    }

    /// <summary>
    /// Opens the chosen file as the import context and reports the outcome as a code. It returns 1
    /// when the trimmed path names no existing file, 2 when connecting throws, and 0 on success.
    /// Every path sets one of these three codes before returning, and the caller treats any
    /// non-zero code alike.
    /// </summary>
    private int doConnection()
    {

        int result = -1;

        // check where's import file
        // exists or not

        if (!File.Exists(this.txtSource.Text.Trim()))
        {
            
            // Code 1 returns before any context is created, so SQLImport keeps whatever the
            // previous pick left there.
            result = 1;
            return result;

        }
        
        // The context is built from the path and two resource strings; only Connect actually opens
        // it.
        this.SQLImport = new AppContext(this.txtSource.Text, ResourceStrings.Get(1964403447), ResourceStrings.Get(1964403451));
        
        try
        {
            
            // Every exception type is caught, so any failure inside Connect maps to code 2.
            this.SQLImport.Connect(false);
            result = 0;
            
        }
        catch (Exception)
        {
             
            result = 2;
        
        }

        return result;
    }

    /// <summary>
    /// Reads one settings value from the source file and returns it as a string, using the first
    /// row only. Any exception while filling, or an empty result, gives an empty string, which
    /// checkVersion then treats as an unknown mode. This also replaces sourceQuery with a builder
    /// on the import context.
    /// </summary>
    private String getSpecialConfigDB()
    {

        String result = String.Empty;
        
        Boolean status = false;
        
        DataTable DT = null;

        this.sourceQuery = new OleDbQueryBuilder(this.SQLImport);
        this.sourceQuery.SetCommandText(ResourceStrings.Get(1964403406));

        try
        {
            
            DT = this.sourceQuery.FillTable(ResourceStrings.Get(1964403375));
            status = true;
            
        }
        catch (Exception)
        {
            
             result = String.Empty;
        }

        // status guards DT. When FillTable threw, DT is still null and its row count must not be
        // read.
        if (status && DT.Rows.Count > 0)
        {
            
            result = this.helpers.ToStringOrEmpty(DT.Rows[0][ResourceStrings.Get(1964403376)]);

        }

        return result;

    }

    /// <summary>
    /// Maps a mode string to a display label. Three modes get a label and leave the path alone. The
    /// fourth known mode and any other value show an error box and clear the path box. Clearing the
    /// path is what stops doExport later, since its first check rejects an empty path; sourceMode
    /// itself still holds the rejected value.
    /// </summary>
    private String checkVersion(String modeCheck)
    {

        String result = String.Empty;

        if (modeCheck == ResourceStrings.Get(1964403334))
        {
            result = ResourceStrings.Get(1964403265);
        }
        else if (modeCheck == ResourceStrings.Get(1964403351))
        {
            result = ResourceStrings.Get(1964403237);
        }
        else if (modeCheck == ResourceStrings.Get(1964403300))
        {
            result = ResourceStrings.Get(1964403257);
        }
        else if (modeCheck == ResourceStrings.Get(1964403318))
        {

            // this source version can not be processed
            result = ResourceStrings.Get(1964403229);

            // The label chosen just above is formatted into the error text, so the user sees which
            // mode was refused.
            MessageBox.Show(String.Format(ResourceStrings.Get(1964403191), result),
                AppMessages.AppName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

            this.txtSource.Text = String.Empty;

        }
        else
        {

            // unknown source version
            result = ResourceStrings.Get(1964403048);

            MessageBox.Show(String.Format(ResourceStrings.Get(1964403015)),
                AppMessages.AppName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

            this.txtSource.Text = String.Empty;

        }

        return result;

    }

    /// <summary>
    /// Runs the posting steps in a fixed order after checking that a path is set. mode starts at 0,
    /// meaning ask before replacing, and errors starts empty. Both pass by ref through every step,
    /// so a replace-all answer or an error in one step carries into the later ones. A step that
    /// stops on the user's choice returns early, but the following steps still run.
    /// </summary>
    private void doExport()
    {

        String errors = String.Empty;
        int mode = 0;

        // check if any file is chosen
        if (this.txtSource.Text.Trim().Equals(String.Empty))
        {

            MessageBox.Show(String.Format(ResourceStrings.Get(1964402923)),
                AppMessages.AppName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);

            // Focus moves to the file button because the path box is read-only and can only be
            // filled through it.
            this.btnSource.Focus();

            return;

        }

        // sourceMode was set when the file was opened. Step 1 runs only for these two modes, and
        // the third accepted mode starts at step 2.
        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {
            this.postEntriesStep1(ref mode, ref errors);
        }

        // No check runs between steps, so a database error recorded by one step does not prevent
        // the next from running.
        this.postEntriesStep2(ref mode, ref errors);
        this.postEntriesStep3(ref mode, ref errors);
        this.postEntriesStep4(ref mode, ref errors);
        this.postEntriesStep5(ref mode, ref errors);
        this.postEntriesStep6(ref mode, ref errors);
        this.postEntriesStep7(ref mode, ref errors);
        this.postEntriesStep8(ref mode, ref errors);
        this.postEntriesStep9(ref mode, ref errors);
        this.postEntriesStep10(ref mode, ref errors);

        // Success depends only on whether any step appended text to errors. Whitespace-only text
        // counts as success.
        if (errors.Trim().Equals(String.Empty))
        {

            this.showStatus(ResourceStrings.Get(1964402902));

            MessageBox.Show(ResourceStrings.Get(1964402863),
                AppMessages.AppName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            return;

        }

        // Reached only when at least one message was collected; the full concatenated text is
        // shown in one box.
        this.showStatus(ResourceStrings.Get(1964402818));

        MessageBox.Show(errors,
            AppMessages.AppName,
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);

    }

    #endregion

    #region journal helpers

    /// <summary>
    /// Creates fresh source and target builders for the calling step, then reads the account
    /// settings row from the main database. It returns the first row, or null when the query throws
    /// a DataAccessException or returns nothing. In the DataAccessException case the message is
    /// appended to errors. Every step calls this first, so it also sets the builders the rest of
    /// that step uses.
    /// </summary>
    private DataRow loadAccountSettings(String command, ref String errors)
    {

        DataTable settings = null;
        Boolean status = false;

        // The source builder is recreated here even though only the target is queried, so each
        // step's later source reads start on a new builder.
        this.sourceQuery = new OleDbQueryBuilder(this.SQLImport);
        this.targetQuery = new OleDbQueryBuilder(this.SQLCore);

        // the accounts used for posting are kept
        // in the main database
        this.targetQuery.SetCommandText(command);

        try
        {
            settings = this.targetQuery.FillTable(ResourceStrings.Get(1964403375));
            status = true;
        }
        catch (DataAccessException ex)
        {
            // Messages are appended back to back with nothing between them. deleteJournal and
            // writeJournalLine add a resource suffix after theirs.
            errors = errors + ex.Message;
        }

        // status is checked first because settings stays null when FillTable throws.
        if (status && settings.Rows.Count > 0)
        {
            return settings.Rows[0];
        }

        return null;

    }

    /// <summary>
    /// Adds 1439 minutes (24 × 60 − 1) to the right-hand editor's date, so a midnight value becomes
    /// 23:59 of the same day. A null EditValue converts to DateTime.MinValue through
    /// Convert.ToDateTime.
    /// </summary>
    private DateTime getEndDate()
    {

        // the end date covers the whole last day
        DateTime endDate = Convert.ToDateTime(this.dtStart.EditValue);
        return endDate.AddMinutes(1439d);

    }

    /// <summary>
    /// Sets the source command and binds the two period parameters: the left editor's raw value as
    /// the start and the computed end date. The parameter names come from resource strings and must
    /// match the placeholders in the command text.
    /// </summary>
    private void setSourceCommand(String command, DateTime endDate)
    {

        this.sourceQuery.SetCommandText(command);
        this.sourceQuery.AddParameter(ResourceStrings.Get(1964404716), this.dtThrough.EditValue);
        this.sourceQuery.AddParameter(ResourceStrings.Get(1964379782), endDate);

    }

    /// <summary>
    /// Runs the current source command and hands the table back through out. On a
    /// DataAccessException the message is appended to errors, table stays null and false is
    /// returned. Callers must therefore check the result before touching the table.
    /// </summary>
    private Boolean fillSource(out DataTable table, ref String errors)
    {

        table = null;

        try
        {
            table = this.sourceQuery.FillTable(ResourceStrings.Get(1964403375));
            return true;
        }
        catch (DataAccessException ex)
        {
            errors = errors + ex.Message;
            return false;
        }

    }

    /// <summary>
    /// Runs a query on the source and returns one column of its first row as the variant string. It
    /// starts from a default resource string, which survives a failed query or an empty result, so
    /// steps 6 to 9 always get a value to compare. Failures here are not added to the error text.
    /// </summary>
    private String readVariant(String command)
    {

        String variant = ResourceStrings.Get(1964386164);
        DataTable table = null;

        this.sourceQuery.SetCommandText(command);

        try
        {
            table = this.sourceQuery.FillTable(ResourceStrings.Get(1964403375));
        }
        catch (DataAccessException)
        {
            // the default variant is kept
        }

        // table is still null after a failure, so the null check must come before the row count.
        if (table != null && table.Rows.Count > 0)
        {
            variant = this.helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.Get(1964407517)]);
        }

        return variant;

    }

    /// <summary>
    /// Sets the command and reference parameter on the shared source builder and fills a table. The
    /// step's main table was filled earlier into its own DataTable, so changing the builder here
    /// does not alter it. A failure appends the message to errors.
    /// </summary>
    private void readDetail(String command, String reference, ref DataTable detail, ref String errors)
    {

        this.sourceQuery.SetCommandText(command);
        this.sourceQuery.AddParameter(ResourceStrings.Get(1964402017), reference);

        try
        {
            // The detail table is replaced only when the query succeeds. After a failure it keeps
            // the value the caller passed in.
            detail = this.sourceQuery.FillTable(ResourceStrings.Get(1964403375));
        }
        catch (DataAccessException ex)
        {
            errors = errors + ex.Message;
        }

    }

    /// <summary>
    /// Runs a lookup for one document number and returns the named column of the last row, since
    /// the loop overwrites value on each row. For rows holding 100 and 250 the result is 250; with
    /// no rows it is 0. On a DataAccessException it appends errorPrefix and the message to errors
    /// and returns 0.
    /// </summary>
    private double readLastValue(String command, String number, String column, String errorPrefix, ref String errors)
    {

        double value = 0d;
        DataTable table = null;

        this.sourceQuery.SetCommandText(command);
        this.sourceQuery.AddParameter(ResourceStrings.Get(1964408364), number);

        try
        {
            table = this.sourceQuery.FillTable(ResourceStrings.Get(1964403375));
        }
        catch (DataAccessException ex)
        {
            errors = errors + errorPrefix + ex.Message;
            return value;
        }

        foreach (DataRow row in table.Rows)
        {
            value = this.helpers.ToDoubleOrZero(row[column]);
        }

        return value;

    }

    /// <summary>
    /// Turns a row count into a whole percentage and moves the bar only when that percentage
    /// changes. Integer division truncates: of 3 rows, 1 gives 33, 2 gives 66 and 3 gives 100.
    /// lastPercent is passed by ref so the caller keeps the last shown value. Every call sits
    /// inside a loop over rows, so total is at least 1.
    /// </summary>
    private void showProgress(int done, int total, ref int lastPercent)
    {

        int percent = done * 100 / total;

        if (lastPercent != percent)
        {
            this.prgMain.Position = percent;
        }

        lastPercent = percent;

    }

    // returns 0 to stop the running part, 3 to skip the
    // document, -1 when the document was not posted before
    private int confirmReplace(ChoiceDialog dialog, ref int mode, String number)
    {

        // Asks only while mode is 0 and the main database already holds a journal with this
        // number. Choice 2 sets mode to 1, after which every later call, in this step and in
        // following ones, returns -1 without asking, so all documents are replaced. Choices 1 and
        // 3 leave mode at 0. Any result other than 0 or 3 makes the caller delete and rewrite the
        // document.
        int choice = -1;

        // Only a result of exactly 1 raises the question. The table and number column are the same
        // ones deleteJournal filters on and writeJournalLine fills.
        if (mode == 0 && this.targetQuery.RecordExistsWithParameter(ResourceStrings.Get(1964388438), ResourceStrings.Get(1964389067), number) == 1)
        {

            String message = String.Format(ResourceStrings.Get(1964404617), number);
            // The formatted message names the document, and the dialog's answer comes back as one
            // of the codes handled below.
            choice = dialog.ShowChoice(ResourceStrings.Get(1964404542), message, ResourceStrings.Get(1964404502));

            if (choice == 1)
            {
                mode = 0;
            }
            else if (choice == 2)
            {
                mode = 1;
            }
            else if (choice == 3)
            {
                // Choice 3 keeps asking for later documents, unlike choice 2.
                mode = 0;
            }

        }

        return choice;

    }

    /// <summary>
    /// Deletes the journal lines selected by a where clause on the number column, so a re-import
    /// replaces earlier lines instead of adding to them. Callers run it before writing any line for
    /// the document. A failure appends to errors, but the caller still writes the new lines.
    /// </summary>
    private void deleteJournal(String number, ref String errors)
    {

        this.targetQuery.Begin(OleDbQueryBuilder.QueryKind.Delete, ResourceStrings.Get(1964388438));
        this.targetQuery.AddWhereClause(ResourceStrings.Get(1964389067), ResourceStrings.Get(1964378921), number, String.Empty);

        try
        {
            this.targetQuery.ExecuteQuery();
        }
        catch (DataAccessException ex)
        {
            errors = errors + ex.Message + ResourceStrings.Get(1964390812);
        }

    }

    /// <summary>
    /// Inserts one journal line into the main database. The debit flag puts the amount in one
    /// amount column and 0 in the other, with a matching side marker, so every line has exactly one
    /// non-zero side. lineNo advances only after a successful insert, so a failed line leaves no
    /// gap in the numbering.
    /// </summary>
    private void writeJournalLine(ref int lineNo, String number, DateTime date, String account, Boolean debit, double amount, String remark, ref String errors)
    {

        String key;

        this.targetQuery.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.Get(1964388438));
        // The key combines today's date in a resource format with the generator's next suffix. It
        // does not depend on the document date, so reposting a document on another day gives keys
        // with a different date part.
        key = DateTime.Today.ToString(ResourceStrings.Get(1964389434)) + this.keyGenerator.NextSuffix();
        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964389138), key);
        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964389387), lineNo);
        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964389067), number);
        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964389040), date);

        // an account of null leaves the column out
        if (account != null)
        {
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388962), account);
        }

        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388654), ResourceStrings.Get(1964386172));

        // The side marker and the pair of amount columns are chosen together here so that marker
        // and amount always agree.
        if (debit)
        {
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388860), ResourceStrings.Get(1964384308));
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388822), amount);
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388740), 0);
        }
        else
        {
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388860), ResourceStrings.Get(1964386284));
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388822), 0);
            this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388740), amount);
        }

        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964388881), remark);
        this.targetQuery.AddInsertColumn(ResourceStrings.Get(1964389406), AuthenticationService.ProductVersion2);

        try
        {
            this.targetQuery.ExecuteQuery();
            lineNo++;
        }
        catch (DataAccessException ex)
        {
            errors = errors + ex.Message + ResourceStrings.Get(1964390812);
        }

    }

    #endregion

    #region journal posting

    /// <summary>
    /// Posts three kinds of source rows, each as a two-line entry with equal debit and credit. Each
    /// part re-reads the source with the same date range and restarts lineNo. A stop choice returns
    /// from the whole method, so later parts of this step are skipped. Only the first part drives
    /// the progress bar.
    /// </summary>
    private void postEntriesStep1(ref int mode, ref String errors)
    {

        String command, number, remark;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty,
            account4 = String.Empty, account5 = String.Empty, account6 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double amount;
        int lineNo, choice;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        // Without a settings row the accounts stay empty strings, not null, so the account column
        // is still written on each line.
        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380838)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380875)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380773)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380785)]);
            account5 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380863)]);
            account6 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380808)]);
        }

        // first part
        this.showStatus(ResourceStrings.Get(1964402841));
        endDate = this.getEndDate();
        this.setSourceCommand(ResourceStrings.Get(1964402759), endDate);
        status = this.fillSource(out table, ref errors);
        // lineNo continues across documents within a part, so the second document of a part gets
        // line numbers 3 and 4.
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;
            // The bar is reset before the first part only; parts two and three leave it where part
            // one ended.
            this.prgMain.Position = 0;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                remark = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964404733)]);
                // The amount is the product of two columns; for example, 4 at 12.5 gives 50. A
                // missing cell counts as 0, making the product 0.
                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964404672)]) * this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964404690)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964404652)]);
                // A date cell that converts to null makes this cast throw, which ends the import
                // with an exception rather than an entry in errors.
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964404671)]);

                // mode is shared with doExport, so a replace-all answer here also applies to every
                // later step.
                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                // -1 and any other dialog choice both post the document; 3 skips only this
                // document.
                if (choice != 3)
                {
                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account1, true, amount, ResourceStrings.Get(1964404454) + remark, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account2, false, amount, ResourceStrings.Get(1964404454) + remark, ref errors);
                }

            }

        }

        // second part
        this.showStatus(ResourceStrings.Get(1964404473));
        endDate = this.getEndDate();
        this.setSourceCommand(ResourceStrings.Get(1964404385), endDate);
        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            foreach (DataRow row in table.Rows)
            {

                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964404290)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {
                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account6, true, amount, ResourceStrings.Get(1964404305) + number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account5, false, amount, ResourceStrings.Get(1964404305) + number, ref errors);
                }

            }

        }

        // third part
        this.showStatus(ResourceStrings.Get(1964404266));
        // The third part reuses the end date computed for the second part.
        this.setSourceCommand(ResourceStrings.Get(1964404253), endDate);
        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            foreach (DataRow row in table.Rows)
            {

                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964404290)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {
                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account3, true, amount, ResourceStrings.Get(1964404153) + number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account4, false, amount, ResourceStrings.Get(1964404125) + number, ref errors);
                }

            }

        }

    }

    /// <summary>
    /// Posts each document as a net debit with separate lines for reduction, addition and
    /// deduction, keeping the entry balanced. In what follows, first type and second type are the
    /// two entryType strings the code tests, in that order. Debits are net plus reduction, which
    /// equals base plus addition. Credits are addition, deduction and the remaining base, which sum
    /// to the same total. For example, base 1000, addition 50, reduction 30 and deduction 100 with
    /// the second type give debits 1020 + 30 = 1050 and credits 50 + 100 + 900 = 1050.
    /// </summary>
    private void postEntriesStep2(ref int mode, ref String errors)
    {

        String command, number, entryType;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty,
            account4 = String.Empty, account5 = String.Empty, account6 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double addition, reduction, baseValue, deduction, netValue, remaining;
        int lineNo, choice;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380738)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380763)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380715)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380676)]);
            account5 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380691)]);
            account6 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380648)]);
        }

        this.showStatus(ResourceStrings.Get(1964404086));
        endDate = this.getEndDate();
        this.setSourceCommand(ResourceStrings.Get(1964404061), endDate);
        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                addition = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403872)]);
                reduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403890)]);
                baseValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403853)]);
                deduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403868)]);
                netValue = baseValue + addition - reduction;
                remaining = baseValue;
                entryType = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964403827)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account1, true, netValue, ResourceStrings.Get(1964403779) + number, ref errors);

                    if (reduction > 0d)
                    {
                        // An entryType matching neither string leaves account null, so
                        // writeJournalLine omits the account column for this line.
                        String account = null;

                        if (entryType.Equals(ResourceStrings.Get(1964403803)))
                        {
                            account = account4;
                        }
                        else if (entryType.Equals(ResourceStrings.Get(1964388740)))
                        {
                            account = account5;
                        }

                        this.writeJournalLine(ref lineNo, number, date, account, true, reduction, ResourceStrings.Get(1964403759) + number, ref errors);
                    }

                    if (addition > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account6, false, addition, ResourceStrings.Get(1964403719) + number, ref errors);
                    }

                    // The deduction is split out only for the second type. remaining then holds
                    // base minus deduction for the closing credit; for every other type it stays
                    // at base.
                    if (entryType.Equals(ResourceStrings.Get(1964388740)) && deduction > 0d)
                    {
                        remaining -= deduction;
                        this.writeJournalLine(ref lineNo, number, date, account2, false, deduction, ResourceStrings.Get(1964403740) + number, ref errors);
                    }

                    // The first type credits the remaining base to account2. Every other type,
                    // including unknown ones, credits it to account3.
                    if (entryType.Equals(ResourceStrings.Get(1964403803)))
                    {
                        this.writeJournalLine(ref lineNo, number, date, account2, false, remaining, ResourceStrings.Get(1964403779) + number, ref errors);
                    }
                    else
                    {
                        this.writeJournalLine(ref lineNo, number, date, account3, false, remaining, ResourceStrings.Get(1964403779) + number, ref errors);
                    }

                }

            }

        }

    }

    /// <summary>
    /// Posts each source row as one debit and one credit of the same amount to two configured
    /// accounts. Both lines carry the same fixed remark, without the document number.
    /// </summary>
    private void postEntriesStep3(ref int mode, ref String errors)
    {

        String command, number;
        String account1 = String.Empty, account2 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double amount;
        int lineNo, choice;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380627)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380612)]);
        }

        this.showStatus(ResourceStrings.Get(1964401643));
        endDate = this.getEndDate();
        this.setSourceCommand(ResourceStrings.Get(1964401617), endDate);
        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964401484)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {
                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account1, true, amount, ResourceStrings.Get(1964401488), ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account2, false, amount, ResourceStrings.Get(1964401488), ref errors);
                }

            }

        }

    }

    /// <summary>
    /// Debits are base minus addition plus the addition, and credits are the reduction plus base
    /// minus reduction, so both sides total the base. For base 500, addition 20 and reduction 15,
    /// the debits are 480 + 20 and the credits 15 + 485, each totalling 500. A state derived from
    /// the reference and from the paid, bill and count columns picks the account for the first
    /// debit and for the reduction.
    /// </summary>
    private void postEntriesStep4(ref int mode, ref String errors)
    {

        String command, number, reference, entryType;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty,
            account4 = String.Empty, account5 = String.Empty, account6 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double addition, reduction, baseValue, paidValue, billValue, countA, countB, creditValue, debitValue;
        int lineNo, choice, state;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380584)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380545)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380561)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380514)]);
            account5 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380537)]);
            account6 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380502)]);
        }

        this.showStatus(ResourceStrings.Get(1964401452));
        endDate = this.getEndDate();
        // The source command is the concatenation of two resource strings.
        command = ResourceStrings.Get(1964401418) + ResourceStrings.Get(1964401166);
        this.setSourceCommand(command, endDate);
        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);
                addition = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403872)]);
                reduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403890)]);
                baseValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403853)]);
                reference = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964400997)]);
                entryType = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964403827)]);
                paidValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964401000)]);
                billValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964400965)]);
                countA = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964400979)]);
                countB = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964400928)]);
                creditValue = baseValue - reduction;
                debitValue = baseValue - addition;

                // State 1 is the default and changes only for rows with a reference and the type
                // that step 2 tests second. Paid above bill gives 2; otherwise equal counts give 3
                // and unequal counts keep 1. Only state 1 is tested below, so states 2 and 3 route
                // to the same accounts.
                state = 1;

                if (!reference.Equals(String.Empty) && entryType.Equals(ResourceStrings.Get(1964388740)))
                {
                    if (paidValue <= billValue)
                    {
                        if (countA == countB)
                        {
                            state = 3;
                        }
                        else
                        {
                            state = 1;
                        }
                    }
                    else
                    {
                        state = 2;
                    }
                }

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, state == 1 ? account2 : account3, true, debitValue, ResourceStrings.Get(1964400945) + number, ref errors);

                    if (addition > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account6, true, addition, ResourceStrings.Get(1964400909) + number, ref errors);
                    }

                    if (reduction > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, state == 1 ? account4 : account5, false, reduction, ResourceStrings.Get(1964400869) + number, ref errors);
                    }

                    this.writeJournalLine(ref lineNo, number, date, account1, false, creditValue, ResourceStrings.Get(1964400945) + number, ref errors);

                }

            }

        }

    }

    /// <summary>
    /// Posts each source row as a pair of equal lines under a combined document number, plus a fee
    /// pair when the referenced detail shows the bill covered. The row's kind selects the detail
    /// query. With an unknown kind or no detail rows, fee, bill and paid all stay 0, so settled
    /// becomes 1, but the fee pair is still skipped because the fee is 0.
    /// </summary>
    private void postEntriesStep5(ref int mode, ref String errors)
    {

        String command, number, reference, kind, docNumber;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty, account4 = String.Empty;
        DataTable table;
        DataTable detail = null;
        DateTime date, endDate;
        double fee, billValue, paidValue, amount;
        int lineNo, choice, settled;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380467)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380454)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380676)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380691)]);
        }

        this.showStatus(ResourceStrings.Get(1964400895));
        endDate = this.getEndDate();

        // The command depends on sourceMode. Two of the accepted modes share one form, and both
        // forms end with the same two resource parts.
        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
        {
            command = ResourceStrings.Get(1964400802) + ResourceStrings.Get(1964400657) + ResourceStrings.Get(1964402573);
            this.setSourceCommand(command, endDate);
        }
        else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {
            command = ResourceStrings.Get(1964402451) + ResourceStrings.Get(1964400657) + ResourceStrings.Get(1964402573);
            this.setSourceCommand(command, endDate);
        }

        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                // The fee, bill and paid values and the detail table are reset for every row.
                detail = null;
                fee = 0d;
                billValue = 0d;
                paidValue = 0d;
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                reference = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964402244)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);
                kind = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389108)]);
                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964402262)]);

                if (kind.Equals(ResourceStrings.Get(1964402208)))
                {
                    command = ResourceStrings.Get(1964402224);
                    this.readDetail(command, reference, ref detail, ref errors);
                }
                else if (kind.Equals(ResourceStrings.Get(1964377142)))
                {
                    command = ResourceStrings.Get(1964402036);
                    this.readDetail(command, reference, ref detail, ref errors);
                }

                // Only the first detail row is read; any further rows are ignored.
                if (detail != null && detail.Rows.Count > 0)
                {
                    fee = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964403890)]);
                    billValue = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964404290)]);
                    paidValue = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964401848)]);
                }

                // settled is 1 when bill does not exceed paid: bill 200 with paid 200 gives 1,
                // while bill 200 with paid 150 keeps 0.
                settled = 0;

                if (billValue <= paidValue)
                {
                    settled = 1;
                }

                // The number and reference are joined with a resource separator, so one source
                // number can yield several journals, one per reference.
                docNumber = number + ResourceStrings.Get(1964384377) + reference;
                choice = this.confirmReplace(dialog, ref mode, docNumber);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    // The check above, the delete and the lines written below all use the combined
                    // document number.
                    this.deleteJournal(docNumber, ref errors);
                    // The amount comes from the main row, not from the detail, so this pair is
                    // written even when no detail was found.
                    this.writeJournalLine(ref lineNo, docNumber, date, account2, true, amount, ResourceStrings.Get(1964401804) + reference, ref errors);
                    this.writeJournalLine(ref lineNo, docNumber, date, account1, false, amount, ResourceStrings.Get(1964401804) + reference, ref errors);

                    if (fee > 0d && settled == 1)
                    {
                        this.writeJournalLine(ref lineNo, docNumber, date, account3, true, fee, ResourceStrings.Get(1964401761) + reference, ref errors);
                        this.writeJournalLine(ref lineNo, docNumber, date, account4, false, fee, ResourceStrings.Get(1964401761) + reference, ref errors);
                    }

                }

            }

        }

    }

    /// <summary>
    /// Posts each document with value, extra, addition and reduction lines, then two looked-up
    /// credits and a closing pair read for that document. For the two modes that use a variant, the
    /// variant is read once before the loop and picks both the main query and the closing lookup
    /// query. Each lookup runs once per document on the shared source builder.
    /// </summary>
    private void postEntriesStep6(ref int mode, ref String errors)
    {

        String command, number, entryType, account;
        String variant = String.Empty;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty,
            account4 = String.Empty, account5 = String.Empty, account6 = String.Empty,
            account7 = String.Empty, account8 = String.Empty, account9 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double addition, reduction, extra, baseValue, deduction, value, lookupValue, closingValue;
        int lineNo, choice;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380407)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380364)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380332)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380380)]);
            account5 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380307)]);
            account6 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380271)]);
            account7 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380229)]);
            account8 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380253)]);
            account9 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381831)]);
        }

        this.showStatus(ResourceStrings.Get(1964401735));
        endDate = this.getEndDate();

        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
        {
            command = ResourceStrings.Get(1964401698);
            this.setSourceCommand(command, endDate);
        }
        else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {

            // The variant query runs before the main command is set, because setSourceCommand then
            // replaces the command text on the same builder.
            command = ResourceStrings.Get(1964407535);
            variant = this.readVariant(command);

            if (variant.Equals(ResourceStrings.Get(1964386164)))
            {
                command = ResourceStrings.Get(1964407466) + ResourceStrings.Get(1964407282) + ResourceStrings.Get(1964407154) + ResourceStrings.Get(1964407021);
            }
            else if (variant.Equals(ResourceStrings.Get(1964386172)))
            {
                command = ResourceStrings.Get(1964406867) + ResourceStrings.Get(1964407282) + ResourceStrings.Get(1964407154) + ResourceStrings.Get(1964407021);
            }

            this.setSourceCommand(command, endDate);

        }

        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                addition = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403872)]);
                reduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403890)]);
                extra = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964408703)]);
                baseValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403853)]);
                deduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403868)]);
                entryType = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964403827)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);
                value = baseValue;

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    this.deleteJournal(number, ref errors);

                    // For the second type with a deduction, the deduction is debited on its own
                    // line and removed from the main debit. Base 800 with deduction 50 gives lines
                    // of 50 and 750.
                    if (entryType.Equals(ResourceStrings.Get(1964388740)) && deduction > 0d)
                    {
                        value -= deduction;
                        this.writeJournalLine(ref lineNo, number, date, account4, true, deduction, ResourceStrings.Get(1964408655) + number, ref errors);
                    }

                    // Reset so that a type matching neither string writes the line without an
                    // account column.
                    account = null;

                    if (entryType.Equals(ResourceStrings.Get(1964403803)))
                    {
                        account = account4;
                    }
                    else if (entryType.Equals(ResourceStrings.Get(1964388740)))
                    {
                        account = account5;
                    }

                    this.writeJournalLine(ref lineNo, number, date, account, true, value, ResourceStrings.Get(1964408655) + number, ref errors);

                    if (extra > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account4, false, extra, ResourceStrings.Get(1964408621) + number, ref errors);
                    }

                    if (addition > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account8, true, addition, ResourceStrings.Get(1964408576) + number, ref errors);
                    }

                    if (reduction > 0d)
                    {

                        account = null;

                        if (entryType.Equals(ResourceStrings.Get(1964403803)))
                        {
                            account = account6;
                        }
                        else if (entryType.Equals(ResourceStrings.Get(1964388740)))
                        {
                            account = account7;
                        }

                        this.writeJournalLine(ref lineNo, number, date, account, false, reduction, ResourceStrings.Get(1964408549) + number, ref errors);

                    }

                    // Each of the two lookups adds a credit line only when its amount is positive.
                    // A failed or empty lookup returns 0 and adds nothing.
                    command = ResourceStrings.Get(1964408573);
                    lookupValue = this.readLastValue(command, number, ResourceStrings.Get(1964401484), String.Empty, ref errors);

                    if (lookupValue > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account3, false, lookupValue, ResourceStrings.Get(1964408655) + number, ref errors);
                    }

                    command = ResourceStrings.Get(1964408371);
                    lookupValue = this.readLastValue(command, number, ResourceStrings.Get(1964401484), String.Empty, ref errors);

                    if (lookupValue > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account9, false, lookupValue, ResourceStrings.Get(1964408655) + number, ref errors);
                    }

                    // The closing lookup query depends on mode and variant. Its result is written
                    // as a debit and a credit of the same amount, even when that amount is 0.
                    if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
                    {
                        command = ResourceStrings.Get(1964408162);
                    }
                    else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
                    {
                        if (variant.Equals(ResourceStrings.Get(1964386164)))
                        {
                            command = ResourceStrings.Get(1964407907);
                        }
                        else if (variant.Equals(ResourceStrings.Get(1964386172)))
                        {
                            command = ResourceStrings.Get(1964405637);
                        }
                    }

                    closingValue = this.readLastValue(command, number, ResourceStrings.Get(1964405470), String.Empty, ref errors);

                    this.writeJournalLine(ref lineNo, number, date, account2, true, closingValue, ResourceStrings.Get(1964405417) + number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account1, false, closingValue, ResourceStrings.Get(1964405383) + number, ref errors);

                }

            }

        }

    }

    /// <summary>
    /// Follows the step 6 pattern with fewer lines. The value is debited to account4, the addition
    /// debited, the reduction credited and two positive lookups credited, then a closing pair is
    /// written. Its lookups pass a resource string as the error prefix, so their failures are
    /// marked in the error text, unlike those of step 6.
    /// </summary>
    private void postEntriesStep7(ref int mode, ref String errors)
    {

        String command, number;
        String variant = String.Empty;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty,
            account4 = String.Empty, account5 = String.Empty, account6 = String.Empty, account7 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double addition, reduction, value, lookupValue, closingValue;
        int lineNo, choice;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380201)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380161)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382179)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964380176)]);
            account5 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382203)]);
            account6 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382160)]);
            account7 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381846)]);
        }

        this.showStatus(ResourceStrings.Get(1964405402));
        endDate = this.getEndDate();

        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
        {
            command = ResourceStrings.Get(1964405317);
            this.setSourceCommand(command, endDate);
        }
        else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {

            command = ResourceStrings.Get(1964407535);
            variant = this.readVariant(command);

            if (variant.Equals(ResourceStrings.Get(1964386164)))
            {
                command = ResourceStrings.Get(1964404999) + ResourceStrings.Get(1964404832) + ResourceStrings.Get(1964404752) + ResourceStrings.Get(1964406715);
            }
            else if (variant.Equals(ResourceStrings.Get(1964386172)))
            {
                command = ResourceStrings.Get(1964406496) + ResourceStrings.Get(1964404832) + ResourceStrings.Get(1964404752) + ResourceStrings.Get(1964406345);
            }

            this.setSourceCommand(command, endDate);

        }

        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                addition = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403872)]);
                reduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403890)]);
                value = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403853)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account4, true, value, ResourceStrings.Get(1964406204) + number, ref errors);

                    if (addition > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account6, true, addition, ResourceStrings.Get(1964408576) + number, ref errors);
                    }

                    if (reduction > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account5, false, reduction, ResourceStrings.Get(1964408549) + number, ref errors);
                    }

                    command = ResourceStrings.Get(1964406166);
                    lookupValue = this.readLastValue(command, number, ResourceStrings.Get(1964401484), ResourceStrings.Get(1964386164), ref errors);

                    if (lookupValue > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account3, false, lookupValue, ResourceStrings.Get(1964406204) + number, ref errors);
                    }

                    command = ResourceStrings.Get(1964406010);
                    lookupValue = this.readLastValue(command, number, ResourceStrings.Get(1964401484), ResourceStrings.Get(1964386164), ref errors);

                    if (lookupValue > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account7, false, lookupValue, ResourceStrings.Get(1964406204) + number, ref errors);
                    }

                    if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
                    {
                        command = ResourceStrings.Get(1964405806);
                    }
                    else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
                    {
                        if (variant.Equals(ResourceStrings.Get(1964386164)))
                        {
                            command = ResourceStrings.Get(1964395310);
                        }
                        else if (variant.Equals(ResourceStrings.Get(1964386172)))
                        {
                            command = ResourceStrings.Get(1964395121);
                        }
                    }

                    // A failed or empty closing lookup gives 0, and the pair below is still
                    // written with that amount.
                    closingValue = this.readLastValue(command, number, ResourceStrings.Get(1964405470), ResourceStrings.Get(1964386164), ref errors);

                    this.writeJournalLine(ref lineNo, number, date, account2, true, closingValue, ResourceStrings.Get(1964405417) + number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account1, false, closingValue, ResourceStrings.Get(1964405383) + number, ref errors);

                }

            }

        }

    }

    /// <summary>
    /// Posts each source row as a debit to account2 and a credit to account1 of the same amount,
    /// with a separate remark prefix for each side. The query depends on sourceMode and, for two
    /// modes, on the variant; all three command forms end with the same resource part.
    /// </summary>
    private void postEntriesStep8(ref int mode, ref String errors)
    {

        String command, number;
        String variant;
        String account1 = String.Empty, account2 = String.Empty;
        DataTable table;
        DateTime date, endDate;
        double amount;
        int lineNo, choice;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382127)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382084)]);
        }

        this.showStatus(ResourceStrings.Get(1964394939));
        endDate = this.getEndDate();

        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
        {
            command = ResourceStrings.Get(1964394848) + ResourceStrings.Get(1964394728) + ResourceStrings.Get(1964394531) + ResourceStrings.Get(1964396451);
            this.setSourceCommand(command, endDate);
        }
        else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {

            command = ResourceStrings.Get(1964407535);
            variant = this.readVariant(command);

            if (variant.Equals(ResourceStrings.Get(1964386164)))
            {
                command = ResourceStrings.Get(1964396378) + ResourceStrings.Get(1964396213) + ResourceStrings.Get(1964396058) + ResourceStrings.Get(1964396451);
            }
            else if (variant.Equals(ResourceStrings.Get(1964386172)))
            {
                command = ResourceStrings.Get(1964395905) + ResourceStrings.Get(1964396213) + ResourceStrings.Get(1964396058) + ResourceStrings.Get(1964396451);
            }

            this.setSourceCommand(command, endDate);

        }

        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964405470)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {
                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account2, true, amount, ResourceStrings.Get(1964395795) + number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account1, false, amount, ResourceStrings.Get(1964395746) + number, ref errors);
                }

            }

        }

    }

    /// <summary>
    /// Posts each document with an opening debit, an addition credit, a reduction debit and a base
    /// credit, then a closing pair read by document number. The type and state read from a
    /// referenced detail row decide which accounts take the reduction and the base. Rows without a
    /// reference, or with an unknown reference kind, keep an empty type and state 0 and fall to the
    /// default accounts.
    /// </summary>
    private void postEntriesStep9(ref int mode, ref String errors)
    {

        String command, number, reference, refKind, detailType, account;
        String variant = String.Empty;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty,
            account4 = String.Empty, account5 = String.Empty, account6 = String.Empty,
            account7 = String.Empty, account8 = String.Empty;
        DataTable table;
        DataTable detail = null;
        DateTime date, endDate;
        double firstValue, addition, reduction, baseValue, detailValue, detailBill, countA, countB, closingValue;
        int lineNo, choice, state;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382100)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382061)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382029)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382077)]);
            account5 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382043)]);
            account6 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964382007)]);
            account7 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381965)]);
            account8 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381925)]);
        }

        this.showStatus(ResourceStrings.Get(1964395770));
        endDate = this.getEndDate();

        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
        {
            command = ResourceStrings.Get(1964395680) + ResourceStrings.Get(1964395538) + ResourceStrings.Get(1964393362) + ResourceStrings.Get(1964393229);
            this.setSourceCommand(command, endDate);
        }
        else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {

            command = ResourceStrings.Get(1964407535);
            variant = this.readVariant(command);

            if (variant.Equals(ResourceStrings.Get(1964386164)))
            {
                command = ResourceStrings.Get(1964393068);
            }
            else if (variant.Equals(ResourceStrings.Get(1964386172)))
            {
                command = ResourceStrings.Get(1964392786);
            }

            this.setSourceCommand(command, endDate);

        }

        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                // All per-row detail values are reset, so nothing from the previous row's detail
                // can steer this row's accounts.
                detail = null;
                detailType = String.Empty;
                detailValue = 0d;
                detailBill = 0d;
                countA = 0d;
                countB = 0d;
                state = 0;

                firstValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964408728)]);
                addition = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403872)]);
                reduction = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403890)]);
                baseValue = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964403853)]);
                reference = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964392452)]);
                refKind = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964392459)]);
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);

                if (!reference.Equals(String.Empty))
                {

                    if (refKind.Equals(ResourceStrings.Get(1964392475)))
                    {
                        // Each known reference kind has its own detail query, built from two
                        // resource parts.
                        command = ResourceStrings.Get(1964394466) + ResourceStrings.Get(1964394285);
                    }
                    else if (refKind.Equals(ResourceStrings.Get(1964394264)))
                    {
                        command = ResourceStrings.Get(1964394210) + ResourceStrings.Get(1964394036);
                    }

                    // The detail query runs only for the two known reference kinds. For any other
                    // kind, no detail is loaded for this row.
                    if (refKind.Equals(ResourceStrings.Get(1964392475)) || refKind.Equals(ResourceStrings.Get(1964394264)))
                    {
                        this.readDetail(command, reference, ref detail, ref errors);
                    }

                    if (detail != null && detail.Rows.Count > 0)
                    {

                        detailType = this.helpers.ToStringOrEmpty(detail.Rows[0][ResourceStrings.Get(1964403827)]);
                        detailValue = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964403853)]);
                        countA = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964400979)]);
                        countB = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964400928)]);
                        detailBill = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964402262)]);

                        // Only the second detail type sets a state. A detail value above the bill,
                        // or equal counts, gives 2; unequal counts with the value within the bill
                        // give 1.
                        if (detailType.Equals(ResourceStrings.Get(1964388740)))
                        {
                            if (detailValue <= detailBill)
                            {
                                if (countA == countB)
                                {
                                    state = 2;
                                }
                                else
                                {
                                    state = 1;
                                }
                            }
                            else
                            {
                                state = 2;
                            }
                        }

                    }

                }

                // The replace check uses the plain number here, unlike steps 5 and 10, which use
                // the combined number.
                choice = this.confirmReplace(dialog, ref mode, number);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    this.deleteJournal(number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account3, true, firstValue, ResourceStrings.Get(1964393959) + number, ref errors);

                    if (addition > 0d)
                    {
                        this.writeJournalLine(ref lineNo, number, date, account8, false, addition, ResourceStrings.Get(1964393971) + number, ref errors);
                    }

                    if (reduction > 0d)
                    {

                        // The reduction goes to account7 only for the second detail type with a
                        // state other than 1. Every other case, including an empty type, uses
                        // account6.
                        if (detailType.Equals(ResourceStrings.Get(1964403803)))
                        {
                            account = account6;
                        }
                        else if (detailType.Equals(ResourceStrings.Get(1964388740)) && state == 1)
                        {
                            account = account6;
                        }
                        else if (detailType.Equals(ResourceStrings.Get(1964388740)))
                        {
                            account = account7;
                        }
                        else
                        {
                            account = account6;
                        }

                        this.writeJournalLine(ref lineNo, number, date, account, true, reduction, ResourceStrings.Get(1964393930) + number, ref errors);

                    }

                    // The base credit goes to account5 for the second detail type and to account4
                    // otherwise.
                    if (detailType.Equals(ResourceStrings.Get(1964403803)))
                    {
                        account = account4;
                    }
                    else if (detailType.Equals(ResourceStrings.Get(1964388740)))
                    {
                        account = account5;
                    }
                    else
                    {
                        account = account4;
                    }

                    this.writeJournalLine(ref lineNo, number, date, account, false, baseValue, ResourceStrings.Get(1964393959) + number, ref errors);

                    if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
                    {
                        command = ResourceStrings.Get(1964393894);
                    }
                    else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
                    {
                        if (variant.Equals(ResourceStrings.Get(1964386164)))
                        {
                            command = ResourceStrings.Get(1964393665);
                        }
                        else if (variant.Equals(ResourceStrings.Get(1964386172)))
                        {
                            command = ResourceStrings.Get(1964393496);
                        }
                    }

                    // A failed or empty lookup gives 0, and the closing pair is still written with
                    // that amount.
                    closingValue = this.readLastValue(command, number, ResourceStrings.Get(1964405470), String.Empty, ref errors);

                    this.writeJournalLine(ref lineNo, number, date, account1, true, closingValue, ResourceStrings.Get(1964399410) + number, ref errors);
                    this.writeJournalLine(ref lineNo, number, date, account2, false, closingValue, ResourceStrings.Get(1964399379) + number, ref errors);

                }

            }

        }

    }

    /// <summary>
    /// Has the same shape as step 5 but uses its own queries, detail kinds and accounts. Each row
    /// gives an equal pair under the number, separator and reference, plus a fee pair when the
    /// detail shows the bill within paid. Here settled is 1 or 2 rather than 1 or 0, but only 1
    /// enables the fee lines.
    /// </summary>
    private void postEntriesStep10(ref int mode, ref String errors)
    {

        String command, number, reference, kind, docNumber;
        String account1 = String.Empty, account2 = String.Empty, account3 = String.Empty, account4 = String.Empty;
        DataTable table;
        DataTable detail = null;
        DateTime date, endDate;
        double fee, billValue, paidValue, amount;
        int lineNo, choice, settled;
        Boolean status;
        ChoiceDialog dialog = new ChoiceDialog();

        command = ResourceStrings.Get(1964376396);
        DataRow settings = this.loadAccountSettings(command, ref errors);

        if (settings != null)
        {
            account1 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381941)]);
            account2 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381893)]);
            account3 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381905)]);
            account4 = this.helpers.ToStringOrEmpty(settings[ResourceStrings.Get(1964381871)]);
        }

        this.showStatus(ResourceStrings.Get(1964399339));
        endDate = this.getEndDate();

        if (this.sourceMode.Equals(ResourceStrings.Get(1964403334)))
        {
            command = ResourceStrings.Get(1964399316) + ResourceStrings.Get(1964399156) + ResourceStrings.Get(1964399020);
            this.setSourceCommand(command, endDate);
        }
        else if (this.sourceMode.Equals(ResourceStrings.Get(1964403300)) || this.sourceMode.Equals(ResourceStrings.Get(1964403351)))
        {
            command = ResourceStrings.Get(1964398911) + ResourceStrings.Get(1964399156) + ResourceStrings.Get(1964399020);
            this.setSourceCommand(command, endDate);
        }

        status = this.fillSource(out table, ref errors);
        lineNo = 1;

        if (status)
        {

            int lastPercent = -1;
            int done = 0;
            int total = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {

                done++;
                this.showProgress(done, total, ref lastPercent);

                detail = null;
                fee = 0d;
                billValue = 0d;
                paidValue = 0d;
                number = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389067)]);
                reference = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964398698)]);
                date = (DateTime)this.helpers.ToDateOrNull(row[ResourceStrings.Get(1964389040)]);
                kind = this.helpers.ToStringOrEmpty(row[ResourceStrings.Get(1964389108)]);
                amount = this.helpers.ToDoubleOrZero(row[ResourceStrings.Get(1964402262)]);

                if (kind.Equals(ResourceStrings.Get(1964402208)))
                {
                    command = ResourceStrings.Get(1964398660);
                    this.readDetail(command, reference, ref detail, ref errors);
                }
                else if (kind.Equals(ResourceStrings.Get(1964382504)))
                {
                    command = ResourceStrings.Get(1964400555);
                    this.readDetail(command, reference, ref detail, ref errors);
                }

                if (detail != null && detail.Rows.Count > 0)
                {
                    fee = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964403890)]);
                    billValue = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964404290)]);
                    paidValue = this.helpers.ToDoubleOrZero(detail.Rows[0][ResourceStrings.Get(1964401848)]);
                }

                if (billValue <= paidValue)
                {
                    settled = 1;
                }
                else
                {
                    settled = 2;
                }

                docNumber = number + ResourceStrings.Get(1964384377) + reference;
                choice = this.confirmReplace(dialog, ref mode, docNumber);

                if (choice == 0)
                {
                    return;
                }

                if (choice != 3)
                {

                    this.deleteJournal(docNumber, ref errors);
                    this.writeJournalLine(ref lineNo, docNumber, date, account1, true, amount, ResourceStrings.Get(1964400338) + reference, ref errors);
                    this.writeJournalLine(ref lineNo, docNumber, date, account2, false, amount, ResourceStrings.Get(1964400338) + reference, ref errors);

                    // With no detail loaded, bill and paid are both 0, so settled is 1, but a fee
                    // of 0 still skips these lines.
                    if (fee > 0d && settled == 1)
                    {
                        this.writeJournalLine(ref lineNo, docNumber, date, account4, true, fee, ResourceStrings.Get(1964401761) + reference, ref errors);
                        this.writeJournalLine(ref lineNo, docNumber, date, account3, false, fee, ResourceStrings.Get(1964401761) + reference, ref errors);
                    }

                }

            }

        }

    }

    #endregion

    #region class's event handlers

    /// <summary>
    /// Load fires after InitializeComponent, so the editors exist when the default period is
    /// written into them.
    /// </summary>
    private void form_Load(object sender, EventArgs e)
    {

        // populate control with default data
        this.setDefaultPeriod();

    }

    /// <summary>
    /// Lets the user pick the source file, opens it, reads its mode and shows the label that
    /// checkVersion returns. If the dialog is cancelled while a path is already set, that path is
    /// reconnected and its mode read again. A failed connection keeps the previous sourceMode. A
    /// rejected mode is stored in sourceMode, but its path is cleared, which blocks doExport.
    /// </summary>
    private void btnSource_Click(object sender, EventArgs e)
    {

        // set-configuration for file-search
        // dialog box

        this.dlgFile.Title = ResourceStrings.Get(1964400306);
        // Browsing starts at the application's folder on every click.
        this.dlgFile.InitialDirectory = Application.StartupPath;
        this.dlgFile.Filter = ResourceStrings.Get(1964400234);
        this.dlgFile.Multiselect = false;

        if (this.dlgFile.ShowDialog() == DialogResult.OK)
        {

            this.txtSource.Text = this.dlgFile.FileName;
            // The old mode label is cleared so it never shows against a newly chosen file.
            this.lblMessage.Text = String.Empty;

        }

        // A cancelled dialog with no earlier path leaves the box empty, and nothing is opened.
        if (this.txtSource.Text.Trim().Equals(String.Empty))
        {

            return;
        
        }

        // Any non-zero code, whether a missing file or a failed connection, shows the same message
        // naming the path.
        if (this.doConnection() != 0)
        {
            
            MessageBox.Show(String.Format(ResourceStrings.Get(1964400209), this.txtSource.Text), 
                AppMessages.AppName, 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Error);

            return;

        }

        String resultSO = this.getSpecialConfigDB();
        // sourceMode is stored before validation, and checkVersion may still clear the path for
        // this mode.
        this.sourceMode = resultSO;

        // checkVersion may show an error box before this prefixed label is set.
        this.lblMessage.Text = ResourceStrings.Get(1964400187) + this.checkVersion(resultSO);

    }

    /// <summary>
    /// The posting loops run on the UI thread without yielding, so Refresh forces an immediate
    /// repaint. Without it, the label and the progress bar would update only after the import ends.
    /// </summary>
    private void showStatus(String text)
    {

        this.lblProgress.Text = text;

        // doing mid-update
        this.Refresh();

    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        
        this.Close();
    
    }

    private void btnOK_Click(object sender, EventArgs e)
    {

        // doExport finishes all steps before this handler returns, so the form takes no other
        // input meanwhile, apart from the dialogs it opens.
        this.doExport();

    }

    private void btnHelp_Click(object sender, EventArgs e)
    {

        // Shows DetailsForm as a modal dialog, giving it the main database context.
        DetailsForm details = new DetailsForm(this.SQLCore);
        details.ShowDialog();

    }

    private void btnShow_Click(object sender, EventArgs e)
    {

        // Opens a topic of the help file at AppMessages.BasePath, with the topic name taken from a
        // resource string.
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, ResourceStrings.Get(1964400146));

    }

    #endregion

}
