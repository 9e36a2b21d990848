/*
 * Builds reports from seeded SQLite tables and checks their visible output or lookup data. The
 * first test runs a saved query through OleDbQueryBuilder, gives the table to ListingReport2 and
 * compares the printed lines of its single page. The second fills ReportPreviewForm3's taxpayer
 * lookup from Pph23 by calling its private LoadCategories.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

public class ReportTests
{
    [Fact]
    public void TheTwoPeriodReportPrintsTheUsersRowsOfItsSavedQuery()
    {
        // Two rows carry the ProductVersion2 value, and the 'lain' row must not appear in the
        // output.
        AppContext context = TestDb.Open("INSERT INTO cb_aktivitas VALUES ('Kas', 1000, '1', '1', '#1964384377'), "
            + "('Bank', 2500.5, '3', '0', '#1964384377'), ('Piutang', 7, '1', '1', 'lain')");
        // As ReportPreviewForm.refreshReport builds it once its hidden title query has run.
        OleDbQueryBuilder builder = new OleDbQueryBuilder(context);
        builder.SetCommandText("ConProf_app");
        // The saved query filters on @versi, so passing ProductVersion2 keeps only that user's
        // rows.
        builder.AddParameter("@versi", AuthenticationService.ProductVersion2);
        ListingReport2 report = new ListingReport2();
        report.SetReportTitle("PT Contoh");
        report.SetLeftHeader("MARET-2024");
        report.SetRightHeader("FEBRUARI-2024");
        report.DataSource = builder.FillTable("e_neraca_periode_random");
        report.CreateDocument();
        // Amounts print with thousands separators and two decimals in both period columns; for
        // example, 2500.5 prints as 2,500.50.
        Assert.Equal(new[] { "PT Contoh | xrLabel2", "MARET-2024 | FEBRUARI-2024", "Kas | 1,000.00 | 1,000.00", "Bank | 2,500.50 | 2,500.50" },
            report.PrintingSystem.Pages.Single().Lines);
    }

    [Fact]
    public void ThePph23LedgerOffersEveryTaxpayerOnce()
    {
        AppContext context = TestDb.Open("INSERT INTO Pph23 (FWPCode, FDebit, FCredit, FDate) VALUES "
            + "('WP02', 10, 0, '2024-03-01 00:00:00'), ('WP01', 0, 5, '2024-03-02 00:00:00'), ('WP02', 3, 0, '2024-03-03 00:00:00')");
        ReportPreviewForm3 form = new ReportPreviewForm3(context);
        Private.Call(form, "LoadCategories");
        DataTable taxpayers = (DataTable)Private.Field<LookUpEdit>(form, "lkeCategory").Properties.DataSource;
        // WP02 appears twice in the data but only once in the list, which is sorted after a
        // leading blank entry.
        Assert.Equal(new[] { "", "WP01", "WP02" }, taxpayers.Rows.Cast<DataRow>().Select(r => (string)r["FCategoryCode"]));
    }
}
