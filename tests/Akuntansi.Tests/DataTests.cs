/*
 * Exercises OleDbQueryBuilder against a SQLite database that TestDb creates for each test, along
 * with SetupValidator, SettingsStore, AmountCalculator and BalanceUpdater. The builder is driven
 * in its call order: Begin or SetCommandText first, then the column and where-clause calls, then
 * FillTable or ExecuteQuery. GetCommandText is read afterwards to check the SQL the builder
 * produced. Several tests expect ExecuteQuery to throw DataAccessException and then assert only on
 * that text. BalanceUpdater failures are read through Modals, which records the single message box
 * the updater shows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

public class QueryBuilderTests
{
    /// <summary>
    /// This is the parameter-name prefix the builder puts before each column name in the text it
    /// generates; the expected command texts below are built from it.
    /// </summary>
    private const string Prefix = "#1964392065";

    [Fact]
    public void ASelectBindsItsParametersByPositionAndReturnsTheMatchingRows()
    {
        // Of the three seeded coa rows, only '11' meets both the type and the level condition, so
        // the filter must reject the other two.
        AppContext context = TestDb.Open(
            "INSERT INTO coa VALUES ('1', 'Aktiva', '', 0, 0, 1, 'Aktiva'), ('2', 'Pasiva', '', 0, 0, 0, 'Pasiva'), ('11', 'Kas', '1', 1, 0, 0, 'Aktiva')");
        OleDbQueryBuilder builder = new OleDbQueryBuilder(context);
        // The text mixes a named @type marker with a positional ?. Parameters are bound in the
        // order they are added, so the names "@type" and "level" need not match the markers.
        builder.SetCommandText("SELECT kode, nama FROM coa WHERE type = @type AND level = ? ORDER BY kode");
        builder.AddParameter("@type", "Aktiva");
        builder.AddParameter("level", 1);
        // FillTable names the returned table after its argument.
        DataTable table = builder.FillTable("coa");
        Assert.Equal("coa", table.TableName);
        Assert.Equal(new[] { "11" }, table.Rows.Cast<DataRow>().Select(r => (string)r["kode"]));
    }

    [Fact]
    public void AnEngineErrorComesBackAsDataAccessExceptionWithTheEnginesMessage()
    {
        OleDbQueryBuilder builder = new OleDbQueryBuilder(TestDb.Open());
        builder.SetCommandText("SELECT * FROM NoSuchTable");
        DataAccessException error = Assert.Throws<DataAccessException>(() => builder.FillTable("x"));
        // The exception text carries the engine's own message.
        Assert.Contains("no such table: NoSuchTable", error.Message);
    }

    [Fact]
    public void InsertUpdateAndDeleteTextsNameTheirParametersInTheOrderTheyAreAdded()
    {
        OleDbQueryBuilder builder = new OleDbQueryBuilder(TestDb.Open());
        // Tambah produces an INSERT whose column list and VALUES list follow the order of the
        // AddInsertColumn calls.
        builder.Begin(OleDbQueryBuilder.QueryKind.Tambah, "law");
        builder.AddInsertColumn("tgl", DateTime.Today);
        builder.AddInsertColumn("ket", "x");
        // The parameter prefix is a hidden string, so the engine refuses every text the builder makes.
        Assert.Throws<DataAccessException>(() => builder.ExecuteQuery());
        Assert.Equal("INSERT INTO law(tgl, ket)VALUES(" + Prefix + "tgl, " + Prefix + "ket)", builder.GetCommandText());

        // Ubah produces an UPDATE. SET parameters carry no suffix, while where-clause parameters
        // get a running index (0, 1) in the order the clauses are added.
        builder.Begin(OleDbQueryBuilder.QueryKind.Ubah, "NERACA");
        builder.AddUpdateColumn("debit", 1.0);
        // The label goes between the column and its parameter, giving kredit = kredit + ..., which
        // adds to the stored value instead of overwriting it.
        builder.AddUpdateColumnWithLabel("kredit", 2.0, "+");
        builder.AddWhereClause("kode_perkiraan", "=", "11", "AND");
        // This last clause passes an empty connector, so only spaces follow user1.
        builder.AddWhereClause("user", "=", "u", string.Empty);
        Assert.Throws<DataAccessException>(() => builder.ExecuteQuery());
        Assert.Equal("UPDATE NERACA SET debit = " + Prefix + "debit, kredit = kredit + " + Prefix + "kredit  WHERE kode_perkiraan = "
            + Prefix + "kode_perkiraan0 AND user = " + Prefix + "user1  ", builder.GetCommandText());

        // transaksi_begintrans produces a DELETE FROM law that carries the where clause.
        builder.Begin(OleDbQueryBuilder.QueryKind.transaksi_begintrans, "law");
        builder.AddWhereClause("tgl", "<", DateTime.Today, string.Empty);
        Assert.Throws<DataAccessException>(() => builder.ExecuteQuery());
        Assert.Equal("DELETE FROM law WHERE tgl < " + Prefix + "tgl0   ", builder.GetCommandText());
    }

    [Fact]
    public void AnUpdateWithoutWhereClausesCoversEveryRow()
    {
        OleDbQueryBuilder builder = new OleDbQueryBuilder(TestDb.Open());
        // With no AddWhereClause call, the builder still emits WHERE 0 = 0, which matches every
        // row.
        builder.Begin(OleDbQueryBuilder.QueryKind.Update, "IdentUtil");
        builder.AddUpdateColumn("Version", "1");
        Assert.Throws<DataAccessException>(() => builder.ExecuteQuery());
        Assert.EndsWith("WHERE  0 = 0 ", builder.GetCommandText());
    }

    [Fact]
    public void RecordExistsTellsWhetherAnyRowMatches()
    {
        // Two rows share kode '1', yet RecordExists returns 1, so it reports whether a match
        // exists rather than how many.
        OleDbQueryBuilder builder = new OleDbQueryBuilder(TestDb.Open("INSERT INTO coa (kode) VALUES ('1'), ('1')"));
        Assert.Equal(1, builder.RecordExists("coa", "kode = '1'"));
        Assert.Equal(0, builder.RecordExists("coa", "kode = '2'"));
    }
}

public class SetupAndSettingsTests
{
    [Fact]
    public void AFileThatIsNotADatabaseFailsToOpen()
    {
        // A random file name keeps separate runs from colliding in the temp folder.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
        File.WriteAllText(path, "bukan database");
        // A file that holds plain text and a path that does not exist both give code 3.
        Assert.Equal(3, new SetupValidator().ValidateDatabase(path));
        Assert.Equal(3, new SetupValidator().ValidateDatabase(path + ".missing"));
    }

    [Fact]
    public void AnEmptyIdentUtilGivesTheDefaultVersion()
    {
        // When IdentUtil has no row, LoadSetting falls back to "0000".
        Assert.Equal("0000", new SettingsStore(TestDb.Open()).LoadSetting());
    }

    [Fact]
    public void TrendLabelGivesTheSecondLabelForEqualValues()
    {
        AmountCalculator calculator = new AmountCalculator(TestDb.Open());
        // Equal values give the same label as GetBalanceSide(1, 2), not the label returned for 2
        // over 1.
        Assert.Equal("#1964384308", calculator.TrendLabel(2, 1));
        Assert.Equal("#1964386284", calculator.TrendLabel(1, 1));
        Assert.Equal("#1964386284", calculator.GetBalanceSide(1, 2));
    }
}

public class BalanceUpdaterTests
{
    /// <summary>
    /// Two IDR accounts, plus the IDR currency row that the balance pass reads.
    /// </summary>
    private const string Accounts = "INSERT INTO ACC_ActivaRekening VALUES ('101', 'Kas', 'N', 'IDR', 1, 1), ('102', 'Bank', 'N', 'IDR', 1, 1);"
        + "INSERT INTO Currency_M VALUES ('IDR', 1);";

    /// <summary>
    /// Runs UpdateBalances under Modals and requires exactly one message box that starts with the
    /// failure header. It then returns the non-empty lines that follow the header.
    /// </summary>
    private static string[] Failures(AppContext context, DateTime begin, DateTime start, DateTime end, bool openingOnly)
    {
        using (Modals modals = new Modals())
        {
            new BalanceUpdater(context).UpdateBalances(begin, start, end, openingOnly);
            string message = Assert.Single(modals.Messages);
            Assert.StartsWith("Gagal memperbarui saldo:", message);
            // The first line is the header; each later line names one failure.
            return message.Split('\n').Skip(1).Where(line => line.Length > 0).ToArray();
        }
    }

    [Fact]
    public void TheFinalPassNetsOnlyTheCurrentUsersRows()
    {
        // Only the third TempSaldo row carries the value that
        // AuthenticationService.ProductVersion2 holds; the rows marked 'lain' belong to another
        // user.
        AppContext context = TestDb.Open(Accounts,
            "INSERT INTO TempSaldo VALUES ('101', 5, 0, 'lain'), ('102', 5, 0, 'lain'), ('101', 7, 0, '#1964384377')");
        string[] failures = Failures(context, new DateTime(2024, 1, 1), new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), false);
        // The builder's parameter prefix is hidden, so its DELETE of the old rows and the UPDATE of
        // the user's one row both fail in the engine.
        Assert.Equal(2, failures.Length);
        // Every failure line contains the same string as Prefix.
        Assert.All(failures, line => Assert.Contains("#1964392065", line));
    }

    [Fact]
    public void AnOpeningOnlyRunReportsItsFailuresToo()
    {
        AppContext context = TestDb.Open(Accounts);
        // The DELETE of the user's old rows fails on the hidden prefix before the early return.
        Assert.NotEmpty(Failures(context, new DateTime(2024, 1, 1), new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), true));
    }
}
