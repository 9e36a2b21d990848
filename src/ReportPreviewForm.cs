/*
 * Lets the user pick two month/year periods, runs a ledger pass over each, then shows a report in
 * the embedded print preview. On load, both month lists are filled and set to defaults: the first
 * period is the current month and the second is the month before. Preview runs LoadMonth,
 * ExportLedger and ComputeTotals for slot 1, then the same three for slot 2, and only then calls
 * refreshReport. refreshReport fills a table through a stored command and binds it to a new
 * report. The progress bar is shared with the ledger processor; init_form sets it to 0 and
 * refreshReport sets it to 100 when done.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;

public sealed partial class ReportPreviewForm : DevExpress.XtraEditors.XtraForm {
    private OleDbQueryBuilder queryBuilder;
     
    private AmountCalculator _bl_data;
    private PeriodProvider periodProvider;

    private AppContext _let;

    private LedgerProcessor ledgerProcessor;

    private DataHelpers _helpers = new DataHelpers();
 
    public ReportPreviewForm(AppContext context) {
        InitializeComponent();
        _let = context;

        queryBuilder = new OleDbQueryBuilder(context);
        // The ledger processor gets the form's progress bar, so it can move the bar while this
        // form's handlers are still running.
        ledgerProcessor = new LedgerProcessor(context,pbrpengerjaan);
        _bl_data = new AmountCalculator(context);
        periodProvider = new PeriodProvider(context);

    }

    private void ReportPreviewForm_Load(object sender, EventArgs e) {
        init_form();

    }

    private void isi_combo() {
        cmbBulan_cawal.Properties.Items.Clear();
        cmbBulan_cawal.Properties.Items.Add("Januari");
        cmbBulan_cawal.Properties.Items.Add("Februari");
        cmbBulan_cawal.Properties.Items.Add("Maret");
        cmbBulan_cawal.Properties.Items.Add("April");
        cmbBulan_cawal.Properties.Items.Add("Mei");
        cmbBulan_cawal.Properties.Items.Add("Juni");
        cmbBulan_cawal.Properties.Items.Add("Juli");
        cmbBulan_cawal.Properties.Items.Add("Agustus");
        cmbBulan_cawal.Properties.Items.Add("September");
        cmbBulan_cawal.Properties.Items.Add("Oktober");
        cmbBulan_cawal.Properties.Items.Add("November");
        cmbBulan_cawal.Properties.Items.Add("Desember");


        cmbBulan_cakhir.Properties.Items.Clear();
        cmbBulan_cakhir.Properties.Items.Add("Januari");
        cmbBulan_cakhir.Properties.Items.Add("Februari");
        cmbBulan_cakhir.Properties.Items.Add("Maret");
        cmbBulan_cakhir.Properties.Items.Add("April");
        cmbBulan_cakhir.Properties.Items.Add("Mei");
        cmbBulan_cakhir.Properties.Items.Add("Juni");
        cmbBulan_cakhir.Properties.Items.Add("Juli");
        cmbBulan_cakhir.Properties.Items.Add("Agustus");
        cmbBulan_cakhir.Properties.Items.Add("September");
        cmbBulan_cakhir.Properties.Items.Add("Oktober");
        cmbBulan_cakhir.Properties.Items.Add("November");
        cmbBulan_cakhir.Properties.Items.Add("Desember");

        //period
        int bulan = System.DateTime.Now.Month;
        int bulan_akhir = 1;
        int iTahun = System.DateTime.Now.Year;
        int iTahun_akhir = System.DateTime.Now.Year;
        // Items run January to December from index 0, so month m maps to index m - 1.
        cmbBulan_cawal.SelectedIndex = bulan - 1;
        seTahun_cawal.Value = iTahun;

        // The second period defaults to the previous month and wraps across the year. In January
        // 2024 it becomes December 2023; in March 2024 it becomes February 2024.
        if (bulan == 1)
        {
            bulan_akhir = 12;
            iTahun_akhir = iTahun - 1;
        }
        else
        {
            bulan_akhir = bulan - 1;
            iTahun_akhir = iTahun;
        }

        cmbBulan_cakhir.SelectedIndex = bulan_akhir - 1;
        seTahun_cakhir.Value = iTahun_akhir;
    }

    private void init_form() {
        isi_combo();
        // Sets the bar to zero so it shows nothing until a report has been built.
        pbrpengerjaan.Position = 0;
        pbrpengerjaan.Properties.ShowTitle = true;
    }
    
    private void refreshReport() {
        string tableName = "e_neraca_periode_random";

        // parameter
        ListingReport2 myReport = new ListingReport2();
        myReport.SetReportTitle(periodProvider.GetReportTitle());
        // The header is the selected month name in upper case, a dash, then the year, e.g.
        // "MARET-2024".
        myReport.SetLeftHeader(cmbBulan_cawal.EditValue.ToString().ToUpper() + "-" + seTahun_cawal.Value.ToString());
        myReport.SetRightHeader(cmbBulan_cakhir.EditValue.ToString().ToUpper() + "-" + seTahun_cakhir.Value.ToString());
        // end of parameter
        queryBuilder.SetCommandText("ConProf_app");
        queryBuilder.AddParameter("@versi", AuthenticationService.ProductVersion2);
        DataTable _dt = queryBuilder.FillTable(tableName);
        myReport.DataSource = _dt;
        // The preview control is given the report's printing system before CreateDocument, so the
        // generated pages appear in this form.
        printControl.PrintingSystem = myReport.PrintingSystem;
        myReport.CreateDocument();
        myReport.PrintingSystem.ShowMarginsWarning = false;

        pbrpengerjaan.Position = 100;
    }

    private void sbHelp_Click(object sender, EventArgs e)
    {
        Help.ShowHelp(this, AppMessages.BasePath, HelpNavigator.Topic, "stabilitas_data.htm");
    }

    
    private void sbPreview_Click(object sender, EventArgs e)
    {
        // SelectedIndex + 1 turns the list position back into a month from 1 to 12. Slot 1 holds
        // the first period's results, and slot 2 below holds the second.
        ledgerProcessor.LoadMonth(cmbBulan_cawal.SelectedIndex + 1, Convert.ToInt32(seTahun_cawal.Value));
        ledgerProcessor.ExportLedger(1);
        ledgerProcessor.ComputeTotals(1);

        ledgerProcessor.LoadMonth(cmbBulan_cakhir.SelectedIndex + 1, Convert.ToInt32(seTahun_cakhir.Value));
        ledgerProcessor.ExportLedger(2);
        ledgerProcessor.ComputeTotals(2);

        refreshReport();
    }
    
    private void f_neraca_percabang_Resize(object sender, EventArgs e)
    {
        try
        {
            // Stretches the bar to end 10 pixels before the right-docked panel. Any exception
            // thrown here is caught and ignored.
            pbrpengerjaan.Width = pnPreview.Left - pbrpengerjaan.Left - 10;
        }
        catch (Exception)
        {
        }
    }

    private void cmbBulan_cawal_EditValueChanged(object sender, EventArgs e)
    {
        pbrpengerjaan.Position = 0;
    }

    private void seTahun_cawal_EditValueChanged(object sender, EventArgs e)
    {
        pbrpengerjaan.Position = 0;
    }

    private void cmbBulan_cakhir_EditValueChanged(object sender, EventArgs e)
    {
        pbrpengerjaan.Position = 0;
    }

    private void sbRefresh_Click(object sender, EventArgs e)
    {
        // This button closes the form; it does not rebuild the report.
        this.Close();
    }
}
