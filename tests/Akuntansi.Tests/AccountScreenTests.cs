/*
 * Builds the account tree screen, the record dialog and the transaction list over a test database
 * seeded with SQL, then reads their private controls by name and calls their private handlers to
 * check what they show. Each test opens its own database from its seed text, so no state carries
 * between tests. Trees are flattened to text so that one string compares a whole hierarchy.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

public class AccountScreenTests
{
    /// <summary>
    /// Positional values: the third is the parent's code, the fourth the level and the seventh the
    /// tab group. U2 is inserted before U1 and names U1 as its parent, so the Unif test can check
    /// both order and flatness.
    /// </summary>
    private const string Accounts =
        "INSERT INTO coa VALUES ('1', 'Aktiva', '', 0, 0, 1, 'Aktiva'), ('11', 'Kas dan Bank', '1', 1, 0, 1, 'Aktiva'), "
        + "('111', 'Kas', '11', 2, 1, 0, 'Aktiva'), ('112', 'Bank', '11', 2, 1, 0, 'Aktiva'), ('12', 'Piutang', '1', 1, 1, 0, 'Aktiva'), "
        + "('2', 'Pasiva', '', 0, 0, 1, 'Pasiva'), ('21', 'Utang', '2', 1, 1, 0, 'Pasiva');"
        + "INSERT INTO Unif VALUES ('U2', 'Dua', 'U1', NULL, 0, 0, 'Lainnya'), ('U1', 'Satu', '', NULL, 0, 1, 'Lainnya');";

    /// <summary>
    /// Recursive: a leaf gives its bare code, and a parent gives its code with its children in
    /// parentheses, so 11 with children 111 and 112 gives "11(111,112)".
    /// </summary>
    private static string Describe(TreeListNode node)
    {
        string children = string.Join(",", node.Nodes.Select(Describe));
        return node.GetDisplayText("kode") + (children.Length > 0 ? "(" + children + ")" : string.Empty);
    }

    /// <summary>
    /// Single throws unless exactly one tab page has that Name. The tree is reloaded explicitly
    /// after selecting, and top-level nodes are joined with spaces.
    /// </summary>
    private static string TreeOf(MainForm form, string tab)
    {
        XtraTabControl tabs = Private.Field<XtraTabControl>(form, "tabControl");
        tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == tab);
        form.LoadTreeForSelectedTab();
        return string.Join(" ", Private.Field<TreeList>(form, "treeAccounts").Nodes.Select(Describe));
    }

    [Fact]
    public void EachTabShowsItsAccountsAsATreeOfParentsAndChildren()
    {
        MainForm form = new MainForm(TestDb.Open(Accounts));
        // 1 has an empty parent, so it is a root. 11 and 12 hang under 1, and 111 and 112 under
        // 11. The Pasiva rows give only 2 with its child 21.
        Assert.Equal("1(11(111,112),12)", TreeOf(form, "tabAktiva"));
        Assert.Equal("2(21)", TreeOf(form, "tabPasiva"));
        // The tree still holds the Pasiva tab, so this is root 2's first child, 21.
        TreeListNode debt = Private.Field<TreeList>(form, "treeAccounts").Nodes[0].Nodes[0];
        Assert.Equal("Utang", debt.GetDisplayText("nama"));
        Assert.Equal("1", debt.GetDisplayText("level"));
        // No seeded row belongs to the Beban group, so the tree is empty.
        Assert.Equal(string.Empty, TreeOf(form, "tabBeban"));
    }

    [Fact]
    public void TheUnifTabListsItsRowsFlatInCodeOrder()
    {
        MainForm form = new MainForm(TestDb.Open(Accounts));
        // U2 names U1 as its parent, yet both appear as roots, sorted by code rather than in
        // insertion order.
        Assert.Equal("U1 U2", TreeOf(form, "tabUnif"));
    }

    /// <summary>
    /// Codes read group-number, and a number of 0000 marks a group. The record 11-0100 points at
    /// account 11-0005 and has a due date.
    /// </summary>
    private const string Records =
        "INSERT INTO evintentanyaperkiraanps (PNR, TJD, TST, KET, SUKU, TGJ, DEBIT, Saldo) VALUES "
        + "('11-0000', '', '', 'Kelompok Sebelas', '', NULL, 0, 0), ('12-0000', '', '', 'Kelompok Dua Belas', '', NULL, 0, 0), "
        + "('11-0005', '', '', 'Toko Lima', '', NULL, 0, 0), ('12-0001', '', '', 'Toko Satu', '', NULL, 0, 0), "
        + "('11-0100', '11-0005', 'PEMBELIAN BARANG', 'Beli kain', 'KREDIT', '2024-03-31 00:00:00', 500, 300)";

    [Fact]
    public void TheRecordDialogLoadsARecordByItsKey()
    {
        // Opening by key splits "11-0100" into group code 11 and number 0100, and the group is
        // then locked. Debit and balance come back as doubles, and the stored date text as a
        // DateTime.
        RecordEditForm form = new RecordEditForm(TestDb.Open(Records), "11-0100");
        Assert.Equal("11-0000", Private.Field<LookUpEdit>(form, "groupLookUp").EditValue);
        Assert.False(Private.Field<LookUpEdit>(form, "groupLookUp").Enabled);
        Assert.Equal("11", Private.Field<TextEdit>(form, "groupCodeEdit").Text);
        Assert.Equal("0100", Private.Field<TextEdit>(form, "accountNumberEdit").Text);
        Assert.Equal("11-0005", Private.Field<LookUpEdit>(form, "accountLookUp").EditValue);
        Assert.Equal("Toko Lima", Private.Field<LabelControl>(form, "accountNameLabel").Text);
        Assert.Equal("PEMBELIAN BARANG", Private.Field<RadioGroup>(form, "transactionTypeRadio").EditValue);
        Assert.Equal("Beli kain", Private.Field<TextEdit>(form, "descriptionEdit").Text);
        Assert.Equal(500d, Private.Field<TextEdit>(form, "debitEdit").EditValue);
        Assert.Equal(300d, Private.Field<TextEdit>(form, "balanceEdit").EditValue);
        Assert.Equal(new DateTime(2024, 3, 31), Private.Field<DateEdit>(form, "dueDateEdit").EditValue);
        Assert.Equal("KREDIT", Private.Field<RadioGroup>(form, "valuationMethodRadio").EditValue);
    }

    [Fact]
    public void ChoosingAGroupListsOnlyItsAccounts()
    {
        // Without a key the dialog starts empty. The group list holds a blank row and the two
        // -0000 rows.
        RecordEditForm form = new RecordEditForm(TestDb.Open(Records));
        LookUpEdit groups = Private.Field<LookUpEdit>(form, "groupLookUp");
        Assert.Equal(new[] { "", "11-0000", "12-0000" }, ((DataTable)groups.Properties.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["PNR"]));
        groups.EditValue = "12-0000";
        Assert.Equal("12", Private.Field<TextEdit>(form, "groupCodeEdit").Text);
        DataTable accounts = (DataTable)Private.Field<LookUpEdit>(form, "accountLookUp").Properties.DataSource;
        // After choosing 12-0000, only group 12's non-group account is offered after the blank
        // row; 11-0005 is left out.
        Assert.Equal(new[] { "", "12-0001" }, accounts.Rows.Cast<DataRow>().Select(r => (string)r["PNR"]));
    }

    [Fact]
    public void SavingAsksForTheRequiredFieldsInOrder()
    {
        RecordEditForm form = new RecordEditForm(TestDb.Open(Records));
        // Each save fills in one more field, so every click must report the next missing field.
        // Five clicks give five messages, and the due date is never set, so the last message names
        // it.
        using (Modals modals = new Modals())
        {
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            Private.Field<LookUpEdit>(form, "groupLookUp").EditValue = "11-0000";
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            Private.Field<LookUpEdit>(form, "accountLookUp").EditValue = "11-0005";
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            Private.Field<TextEdit>(form, "accountNumberEdit").Text = "0200";
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            Private.Field<RadioGroup>(form, "transactionTypeRadio").EditValue = "PEMBELIAN BARANG";
            Private.Field<TextEdit>(form, "descriptionEdit").Text = "Beli benang";
            Private.Field<TextEdit>(form, "debitEdit").EditValue = 75m;
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Kode Perkiraan tidak boleh kosong", "Debitur tidak boleh kosong", "Kode Transaksi tidak boleh kosong",
                "Nomor Transaksi tidak boleh kosong", "Tanggal jatuh tempo harus diisi" }, modals.Messages);
        }
    }

    /// <summary>
    /// {0} is filled with this month and {1} with last month. Column08 and Column12 feed the debit
    /// and credit totals, and Column09 holds the name that is filtered on.
    /// </summary>
    private const string Transactions =
        "INSERT INTO Akun_Transaksi (Account, Column03, Column05, Column07, Column08, Column09, Column12) VALUES "
        + "('111', '{0}-01 08:00:00', 'J1', 'x', 1500, 'Kas kecil', 0), ('112', '{0}-15 09:30:00', 'J2', 'x', 0, 'Bank Mandiri', 2500.5), "
        + "('112', '{1}-20 10:00:00', 'J3', 'x', 700, 'Bank Mandiri', 0)";

    [Fact]
    public void TheTransactionListShowsTheMonthsRowsFilteredByNameWithTheirTotals()
    {
        string month = DateTime.Today.ToString("yyyy-MM");
        string earlier = DateTime.Today.AddMonths(-1).ToString("yyyy-MM");
        MainFormHost list = new MainFormHost(TestDb.Open(string.Format(Transactions, month, earlier)));
        // Loading shows only this month's rows, J1 and J2, with debit 1500 and credit 2500.5.
        Private.Call(list, "OnFormLoad", null, EventArgs.Empty);
        GridControl grid = Private.Field<GridControl>(list, "gridControl");
        Assert.Equal(new[] { "J1", "J2" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["Column05"]));
        Assert.Equal(1500d, Private.Field<TextEdit>(list, "textTotalDebit").EditValue);
        Assert.Equal(2500.5d, Private.Field<TextEdit>(list, "textTotalCredit").EditValue);

        // "bank" matches both "Bank Mandiri" rows but not "Kas kecil". The start date is the first
        // of last month: on 15 May, AddMonths(-1) gives 15 April and AddDays(1 - 15) gives 1
        // April.
        Private.Field<TextEdit>(list, "textAccountName").EditValue = "bank";
        Private.Field<DateEdit>(list, "dateFrom").EditValue = DateTime.Today.AddMonths(-1).AddDays(1 - DateTime.Today.Day);
        Private.Call(list, "OnRefreshClick", null, EventArgs.Empty);
        Assert.Equal(new[] { "J2", "J3" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["Column05"]));
        // The J2 debit of 0 plus the J3 debit of 700 gives 700. The credit stays 2500.5, from J2
        // alone.
        Assert.Equal(700d, Private.Field<TextEdit>(list, "textTotalDebit").EditValue);
        Assert.Equal(2500.5d, Private.Field<TextEdit>(list, "textTotalCredit").EditValue);
    }
}
