/*
 * Computes net debit or credit amounts per account for a date range into a working table, then
 * lays them out as a numbered, hierarchical report table with subtotal rows and two derived
 * summary rows. LoadMonth or LoadPeriod sets the date fields and runs BuildProfitAndLoss;
 * ExportLedger(column) then writes one report column by walking top-level accounts and recursing
 * through PostAccountEntries; ComputeTotals(column) fills that column's subtotal and summary rows,
 * using AccumulateBalance to sum each subtree. A single queryBuilder serves every statement, so
 * each statement is set up and executed before the next begins. Database errors are collected into
 * a string and shown in one message box per method, not thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class LedgerProcessor
{
	/// <summary>
	/// Advanced through fixed steps as the work proceeds: 0 to 60 in BuildProfitAndLoss, then 70,
	/// 75, 80 and 90 in the export and total methods.
	/// </summary>
	private DevExpress.XtraEditors.ProgressBarControl progressBar;
	/// <summary>
	/// Holds one statement at a time; Begin or SetCommandText starts a new one, so parameters and
	/// columns must be added before the next statement starts.
	/// </summary>
	private OleDbQueryBuilder queryBuilder;
	private AmountCalculator calculator;
	private PeriodProvider periodProvider;
	/// <summary>
	/// Ordering number for report rows. Only ExportLedger with column 1 resets it; every inserted
	/// row takes the next value, and later columns continue from where the last run stopped.
	/// </summary>
	private int reportIndex;
	private AppContext connection;
	private DataHelpers helpers = new DataHelpers();
	/// <summary>
	/// These four dates start as the current time and keep it until LoadMonth or LoadPeriod
	/// replaces them, so BuildProfitAndLoss depends on one of those running first.
	/// </summary>
	private DateTime dateFrom = DateTime.Now;
	private DateTime dateTo = DateTime.Now;
	private DateTime periodStart = DateTime.Now;
	private DateTime periodEnd = DateTime.Now;

	/// <summary>
	/// The three helpers built here all share the same AppContext, so every query in this class
	/// runs against one connection context.
	/// </summary>
	public LedgerProcessor(AppContext con, DevExpress.XtraEditors.ProgressBarControl progressBarControl)
	{
		connection = con;
		queryBuilder = new OleDbQueryBuilder(con);
		calculator = new AmountCalculator(con);
		periodProvider = new PeriodProvider(con);
		progressBar = progressBarControl;
	}

	/// <summary>
	/// month runs from 1 to 12. The range runs from day 1 to the month's last day, e.g. month 2 of a
	/// leap year gives days 1 to 29. A month outside 1-12 makes the DateTime constructor throw.
	/// </summary>
	public void LoadMonth(int month, int year) {
		// Reset before GetMonthRange fills both dates through its ref parameters.
		periodStart = DateTime.Now;
		periodEnd = DateTime.Now;
		// The month returned here, with the year, decides periodStart, the lower bound of the
		// opening-balance queries in BuildProfitAndLoss.
		int startMonth = periodProvider.GetStartMonth();
		// Midnight on day 1, so the query limit of one minute earlier falls on the last minute of
		// the previous day, e.g. 1 March 00:00 gives 28 February 23:59 in a non-leap year.
		dateFrom = new DateTime(year, month, 1);
		dateTo = new DateTime(year, month, helpers.DaysInMonth(month, year));
		// Only periodStart is read later; it is the start of the period that GetMonthRange derives
		// from startMonth and the year.
		helpers.GetMonthRange(startMonth, year, ref periodStart, ref periodEnd);
		BuildProfitAndLoss();
	}

	/// <summary>
	/// The two dates are used as given, time of day included; no check orders them.
	/// </summary>
	public void LoadPeriod(DateTime tgl1, DateTime tgl2) {
		periodStart = DateTime.Now;
		periodEnd = DateTime.Now;
		int startMonth = periodProvider.GetStartMonth();
		dateFrom = tgl1;
		dateTo = tgl2;
		// The period start is taken from the first date's year only, so a range spanning two years
		// still uses tgl1.Year.
		helpers.GetMonthRange(startMonth, tgl1.Year, ref periodStart, ref periodEnd);
		BuildProfitAndLoss();
	}

	/// <summary>
	/// Rebuilds the working table in stages: clear this ProductVersion2 value's rows, load amounts
	/// up to the day before dateFrom, compute one adjustment for a single account, merge in the
	/// dateFrom to dateTo movements, then net each row to one side. Each stage reads what the
	/// earlier ones wrote, so their order matters.
	/// </summary>
	private void BuildProfitAndLoss() {
		string sql;
		double sum, debit, credit;
		string accountCode;
		DataTable table = null;
		string errors;
		int result;
		string positionType;
		DateTime dateLimit;
		double costTotal;
		// Name given to every filled DataTable in this method; FillTable returns a new table each
		// time, so reusing the name does not mix rows.
		string tableName = ResourceStrings.GetString(1964388438);
		sql = string.Empty;
		accountCode = string.Empty;
		string previousCode = string.Empty;
		positionType = string.Empty;
		errors = string.Empty;
		string profitAccount = string.Empty;
		sum = 0;
		debit = 0;
		credit = 0;
		costTotal = 0;
		result = -1;
		progressBar.Position = 0;
		progressBar.Properties.ShowTitle = true;
		// Menghapus data laba/rugi
		queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Delete, ResourceStrings.GetString(1964400118));
		// Removes only the rows whose ProductVersion2 column matches, leaving rows with other
		// values in place. A failed delete is recorded and the method carries on.
		queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
		try {
			result = -1;
			result = queryBuilder.ExecuteQuery();
		} catch (DataAccessException ex)
		{
			errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
		}
		sql = ResourceStrings.GetString(1964376396);
		queryBuilder.SetCommandText(sql);
		table = queryBuilder.FillTable(ResourceStrings.GetString(1964376375));
		// With no row the account stays an empty string, and that empty code is what the
		// adjustment row later uses.
		if (table.Rows.Count > 0) {
			profitAccount = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.GetString(1964400078)]);
		}
		table = null;
		// proses jurnal
		sql = string.Empty;
		// The same two leading fragments and the same closing fragment are reused by the next two
		// queries; only the third fragment differs between them.
		sql += ResourceStrings.GetString(1964376336);
		sql += ResourceStrings.GetString(1964376240);
		sql += ResourceStrings.GetString(1964400088);
		sql += ResourceStrings.GetString(1964378023);
		// The upper bound is one minute before dateFrom, so these rows cover periodStart up to
		// just before the requested range begins.
		dateLimit = dateFrom;
		dateLimit = dateLimit.AddMinutes(-1);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964404716), periodStart);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964379825), dateLimit);
		// The rows are held in memory, so the builder can be reused for inserts while this loop
		// walks them.
		table = queryBuilder.FillTable(tableName);
		foreach (DataRow row in table.Rows) {
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			if (!accountCode.Equals(previousCode)) {
				sum = 0;
				previousCode = accountCode;
			}
			debit = 0;
			credit = 0;
			debit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388822)]);
			credit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388740)]);
			sum = calculator.AccumulateAmount(accountCode, sum, debit, credit);
			queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964400118));
			queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), accountCode);
			// The inserted amount is the absolute difference, put on one side: debit 500 and
			// credit 200 give 300 in the first column and 0 in the other; debit 200 and credit 500
			// give 300 in the second column.
			sum = Math.Abs(debit - credit);
			// Equal debit and credit fall to the else branch and insert 0 in both columns.
			if (debit > credit) {
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399950), sum);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399965), 0);
			} else {
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399965), sum);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399950), 0);
			}
			queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
			try {
				result = -1;
				result = queryBuilder.ExecuteQuery();
			} catch (DataAccessException ex) {
				errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
			}
		}
		progressBar.Position = 10;
		table = null;
		// Hitung Akuntansi HPP
		sql = string.Empty;
		sql += ResourceStrings.GetString(1964376336);
		sql += ResourceStrings.GetString(1964376240);
		sql += ResourceStrings.GetString(1964399907);
		sql += ResourceStrings.GetString(1964378023);
		dateLimit = dateFrom;
		dateLimit = dateLimit.AddMinutes(-1);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964404716), periodStart);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964379825), dateLimit);
		table = queryBuilder.FillTable(tableName);
		// Reset so this total covers only this query's rows, with AccumulateAmount folding each
		// row into the running value.
		sum = 0;
		foreach (DataRow row in table.Rows) {
			debit = 0;
			credit = 0;
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			debit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388822)]);
			credit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388740)]);
			sum = calculator.AccumulateAmount(accountCode, sum, debit, credit);
		}
		// Kept apart because the next query reuses sum for its own total.
		costTotal = sum;
		progressBar.Position = 20;
		table = null;
		// Hitung Transfer Akuntansi HPP .. mengurangi beban dari saldo awal
		sql = string.Empty;
		sql += ResourceStrings.GetString(1964376336);
		sql += ResourceStrings.GetString(1964376240);
		sql += ResourceStrings.GetString(1964399818);
		sql += ResourceStrings.GetString(1964378023);
		dateLimit = dateFrom;
		dateLimit = dateLimit.AddMinutes(-1);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964404716), periodStart);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964379825), dateLimit);
		table = queryBuilder.FillTable(tableName);
		sum = 0;
		foreach (DataRow row in table.Rows) {
			debit = 0;
			credit = 0;
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			debit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388822)]);
			credit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388740)]);
			sum = calculator.AccumulateAmount(accountCode, sum, debit, credit);
		}
		// The second total is subtracted with its sign kept, e.g. 1000 - 400 leaves 600 and 400 -
		// 1000 leaves -600, and that signed value is what gets inserted.
		costTotal -= sum;
		// A zero result writes nothing, so no adjustment row exists for that account.
		if (costTotal != 0) {
			debit = 0;
			credit = 0;
			// The side is chosen from the account's own position, not from the sign of costTotal.
			positionType = calculator.GetAccountPosition(profitAccount);
			queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964400118));
			queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), profitAccount);
			// If the position matches neither value, the insert carries only the code and
			// ProductVersion2 columns, with no amount.
			if (positionType.Equals(ResourceStrings.GetString(1964384308))) {
				sum = costTotal;
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399950), sum);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399965), 0);
			} else if (positionType.Equals(ResourceStrings.GetString(1964386284))) {
				sum = costTotal;
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399965), sum);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399950), 0);
			}
			queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
			try {
				result = -1;
				result = queryBuilder.ExecuteQuery();
			} catch (DataAccessException ex)
			{
				errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
			}
		}
		progressBar.Position = 30;
		table = null;
		// Proses Akuntansi HPP setelah di delete dan transfer
		sql = string.Empty;
		// This query differs from the earlier three in its third and closing fragments and is
		// bound to the requested range rather than to periodStart.
		sql += ResourceStrings.GetString(1964376336);
		sql += ResourceStrings.GetString(1964376240);
		sql += ResourceStrings.GetString(1964399736);
		sql += ResourceStrings.GetString(1964397511);
		// Adds 23 hours 59 minutes, so a dateTo at 00:00 on 31 March reaches 23:59 that day and
		// entries timed during the last day are included. A dateTo that already carries a time
		// moves the limit past midnight.
		dateLimit = dateTo;
		dateLimit = dateLimit.AddMinutes(1439);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964379825), dateFrom);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964379782), dateLimit);
		table = queryBuilder.FillTable(tableName);
		// The check below sends an account already in the working table to an update and any other
		// account to an insert.
		foreach (DataRow row in table.Rows) {
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			if (!accountCode.Equals(previousCode)) {
				sum = 0;
				previousCode = accountCode;
			}
			debit = 0;
			credit = 0;
			debit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388822)]);
			credit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964388740)]);
			// Net amount for this row; GetPosition below picks the side it goes on, and the other
			// side is set to 0.
			sum = Math.Abs(debit - credit);
			positionType = calculator.GetPosition(debit, credit);
			// Only a result of exactly 1 takes the update branch; any other result inserts a new
			// row.
			if (queryBuilder.RecordExistsWithWhere(ResourceStrings.GetString(1964400118), ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964389406), accountCode, AuthenticationService.ProductVersion2) == 1) {
				queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964400118));
				queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964388962), accountCode);
				if (positionType.Equals(ResourceStrings.GetString(1964384308))) {
					queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.GetString(1964399950), sum, ResourceStrings.GetString(1964397498));
					queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.GetString(1964399965), 0, ResourceStrings.GetString(1964397498));
				} else if (positionType.Equals(ResourceStrings.GetString(1964386284))) {
					queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.GetString(1964399950), 0, ResourceStrings.GetString(1964397498));
					queryBuilder.AddUpdateColumnWithLabel(ResourceStrings.GetString(1964399965), sum, ResourceStrings.GetString(1964397498));
				}
				queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), accountCode, ResourceStrings.GetString(1964397442));
				queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
				try {
					result = -1;
					result = queryBuilder.ExecuteQuery();
				} catch (DataAccessException ex)
				{
					errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
				}
			} else {
				// The insert mirrors the update: the net amount on the side GetPosition chose,
				// with 0 on the other side.
				queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964400118));
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), accountCode);
				if (positionType.Equals(ResourceStrings.GetString(1964384308))) {
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399950), sum);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399965), 0);
				} else if (positionType.Equals(ResourceStrings.GetString(1964386284))) {
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399950), 0);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964399965), sum);
				}
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
				try {
					result = -1;
					result = queryBuilder.ExecuteQuery();
				} catch (DataAccessException ex)
				{
					errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
				}
			}
		}
		// Final pass: every working row for this ProductVersion2 value is reread and its two
		// amount columns are collapsed to one net figure.
		progressBar.Position = 50;
		table = null;
		sql = ResourceStrings.GetString(1964397462);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964397369), AuthenticationService.ProductVersion2);
		table = queryBuilder.FillTable(tableName);
		// Example: a row with 300 in the first column and 100 in the second becomes 200 on the
		// side GetPosition returns and 0 on the other.
		foreach (DataRow row in table.Rows) {
			sum = 0;
			debit = 0;
			credit = 0;
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			debit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964399950)]);
			credit = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964399965)]);
			sum = Math.Abs(debit - credit);
			positionType = calculator.GetPosition(debit, credit);
			queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964400118));
			queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964388962), accountCode);
			// If GetPosition returns neither value, only the code column is set and both amounts
			// stay as they were.
			if (positionType.Equals(ResourceStrings.GetString(1964384308))) {
				queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964399950), sum);
				queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964399965), 0);
			} else if (positionType.Equals(ResourceStrings.GetString(1964386284))) {
				queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964399950), 0);
				queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964399965), sum);
			}
			queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), accountCode, ResourceStrings.GetString(1964397442));
			queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
			try {
				result = -1;
				result = queryBuilder.ExecuteQuery();
			} catch (DataAccessException ex)
			{
				errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
			}
		}
		progressBar.Position = 60;
		// result holds the return of the most recent ExecuteQuery, or -1 if that call threw, so
		// the message shows for any nonzero result as well as for collected errors.
		if (result != 0 || errors.Length > 0)
		{
			MessageBox.Show(string.Format(ResourceStrings.GetString(1964377556), errors), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	/// <summary>
	/// column is the report column number. Column 1 clears the report table and restarts the row
	/// ordering, so it must be exported before any other column. Later columns reuse the rows and
	/// add their own values.
	/// </summary>
	public void ExportLedger(int column) {
		// Some values below are read but never used later in this method.
		string errors, label;
		string accountCode = string.Empty;
		string subtotalCode;
		string accountType = string.Empty;
		string accountName = string.Empty;
		string position = string.Empty;
		string tableName = ResourceStrings.GetString(1964397326);
		errors = string.Empty;
		label = string.Empty;
		progressBar.Position = 70;
		// Column 1 starts a new report: it clears this ProductVersion2 value's report rows and
		// restarts numbering at 0.
		if (column == 1) {
			reportIndex = 0;
			queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Delete, ResourceStrings.GetString(1964397343));
			queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
			try {
				queryBuilder.ExecuteQuery();
			} catch (DataAccessException ex) {
				errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
			}
		}
		queryBuilder.SetCommandText(ResourceStrings.GetString(1964397289));
		// The top-level rows are filled once before the loop starts, so the builder can run other
		// statements and recursive calls inside it.
		foreach (DataRow row in queryBuilder.FillTable(tableName).Rows) {
			label = string.Empty;
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964389017)]);
			helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397211)]);
			accountType = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397162)]);
			accountName = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388919)]);
			position = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397183)]);
			// A row exists only when an earlier column or call created it; for later columns the
			// existing row and its number are kept.
			if (queryBuilder.RecordExistsWithWhere(ResourceStrings.GetString(1964397343), ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964389406), accountCode, AuthenticationService.ProductVersion2) == 0) {
				reportIndex = reportIndex + 1;
				queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964397343));
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), accountCode);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389387), reportIndex);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397162), accountType);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397134), accountName);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
				queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397183), position);
				try {
					queryBuilder.ExecuteQuery();
				} catch (DataAccessException ex) {
					errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
				}
			}
			// Children are written before the subtotal below, so their rows get numbers between
			// this account's row and its subtotal row.
			PostAccountEntries(accountCode, column);
			// Only accounts of this type get a subtotal row. Its amount for this column is filled
			// later by ComputeTotals.
			if (accountType.Equals(ResourceStrings.GetString(1964384276))) {
				label = string.Empty;
				// The subtotal code is the account code with a fixed suffix; ComputeTotals removes
				// the last three characters of such codes to find the parent again.
				subtotalCode = accountCode + ResourceStrings.GetString(1964397149);
				if (queryBuilder.RecordExistsWithWhere(ResourceStrings.GetString(1964397343), ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964389406), subtotalCode, AuthenticationService.ProductVersion2) == 0) {
					reportIndex = reportIndex + 1;
					queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964397343));
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), subtotalCode);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389387), reportIndex);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397162), ResourceStrings.GetString(1964397095));
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397134), ResourceStrings.GetString(1964397102) + accountName);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397183), ResourceStrings.GetString(1964386204));
					try {
						queryBuilder.ExecuteQuery();
					} catch (DataAccessException ex) {
						errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
					}
				}
				// This code is the one ComputeTotals reads as costOfSales; on column 1 a summary
				// row follows it, and ComputeTotals later puts grossProfit into that row.
				if (subtotalCode.Equals(ResourceStrings.GetString(1964397117))) {
					label = ResourceStrings.GetString(1964397069);
					// Summary rows are inserted only for column 1, with no existence check; later
					// columns reuse them, so exporting column 1 twice without clearing would add
					// duplicates.
					if (column == 1) {
						reportIndex = reportIndex + 1;
						queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964397343));
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964397030));
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389387), reportIndex);
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397162), ResourceStrings.GetString(1964397095));
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397134), label);
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397183), ResourceStrings.GetString(1964386204));
						try {
							queryBuilder.ExecuteQuery();
						} catch (DataAccessException ex) {
							errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
						}
					}
				} else if (subtotalCode.Equals(ResourceStrings.GetString(1964397034))) {
					// This code is the one ComputeTotals reads as otherExpenses; the row added
					// after it receives netProfit.
					label = ResourceStrings.GetString(1964397050);
					if (column == 1) {
						reportIndex = reportIndex + 1;
						queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964397343));
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964397012));
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389387), reportIndex);
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397162), ResourceStrings.GetString(1964397095));
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397134), label);
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397183), ResourceStrings.GetString(1964386204));
						try {
							queryBuilder.ExecuteQuery();
						} catch (DataAccessException ex) {
							errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
						}
					}
				}
			}
		}
		// Only the errors collected in this method are shown here; PostAccountEntries reports its
		// own errors separately.
		if (errors.Length > 0)
		{
			MessageBox.Show(string.Format(ResourceStrings.GetString(1964377556), errors), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	/// <summary>
	/// Writes every descendant of parentCode depth-first, each account followed by its own
	/// children. Recursion stops only when a code has no child rows. Each level keeps its own error
	/// string and shows its own message box.
	/// </summary>
	public void PostAccountEntries(string parentCode, int column) {
		string accountCode, errors, accountType;
		string sql = string.Empty;
		accountCode = string.Empty;
		accountType = string.Empty;
		double amount;
		DataTable table;
		string accountName = string.Empty;
		string position = string.Empty;
		string tableName = ResourceStrings.GetString(1964397326);
		errors = string.Empty;
		progressBar.Position = 75;
		sql = ResourceStrings.GetString(1964396965);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964396909), parentCode);
		// Filled once before iterating, so the builder can be reused for the balance query and for
		// recursive calls inside the loop.
		foreach (DataRow row in queryBuilder.FillTable(tableName).Rows) {
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964389017)]);
			helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397211)]);
			accountType = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397162)]);
			accountName = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388919)]);
			position = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397183)]);
			double debit = 0;
			double credit = 0;
			amount = 0;
			// Reads this account's amounts from the working table for the current ProductVersion2
			// value; with no row, debit and credit stay 0.
			sql = ResourceStrings.GetString(1964396913);
			sql += ResourceStrings.GetString(1964396781);
			queryBuilder.SetCommandText(sql);
			queryBuilder.AddParameter(ResourceStrings.GetString(1964377636), accountCode);
			queryBuilder.AddParameter(ResourceStrings.GetString(1964397369), AuthenticationService.ProductVersion2);
			table = queryBuilder.FillTable(tableName);
			if (table.Rows.Count > 0) {
				debit = helpers.ToDoubleOrZero(table.Rows[0][ResourceStrings.GetString(1964399950)]);
				credit = helpers.ToDoubleOrZero(table.Rows[0][ResourceStrings.GetString(1964399965)]);
			}
			// GetBalance turns the debit and credit pair into one signed figure for this account.
			amount = calculator.GetBalance(accountCode, debit, credit);
			table = null;
			// Only these two account types get a report row here; other types are skipped but
			// their children are still visited below.
			if (accountType.Equals(ResourceStrings.GetString(1964384308)) || accountType.Equals(ResourceStrings.GetString(1964384276))) {
				if (queryBuilder.RecordExistsWithWhere(ResourceStrings.GetString(1964397343), ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964389406), accountCode, AuthenticationService.ProductVersion2) == 0) {
					reportIndex = reportIndex + 1;
					queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964397343));
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), accountCode);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389387), reportIndex);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397162), accountType);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397134), accountName);
					// The amount is skipped only when the type ends with the subtotal-bearing type
					// string and the amount is 0. An insert then leaves the column unset, and an
					// update leaves its old value.
					if (!accountType.EndsWith(ResourceStrings.GetString(1964384276)) || amount != 0) {
						queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964396673) + column.ToString(), amount);
					}
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397183), position);
					try {
						queryBuilder.ExecuteQuery();
					} catch (DataAccessException ex) {
						errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
					}
				} else {
					// An existing row keeps its number and name; only this column's amount can
					// change.
					queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964397343));
					if (!accountType.EndsWith(ResourceStrings.GetString(1964384276)) || amount != 0) {
						queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964396673) + column.ToString(), amount);
					}
					queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), accountCode, ResourceStrings.GetString(1964397442));
					queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
					try {
						queryBuilder.ExecuteQuery();
					} catch (DataAccessException ex) {
						errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
					}
				}
			}
			// Recursing after the account's own row keeps children directly below their parent in
			// numbering order.
			PostAccountEntries(accountCode, column);
			// The subtotal row starts at 0 for this column; ComputeTotals overwrites it with the
			// summed subtree.
			if (accountType.Equals(ResourceStrings.GetString(1964384276))) {
				if (queryBuilder.RecordExistsWithWhere(ResourceStrings.GetString(1964397343), ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964389406), accountCode + ResourceStrings.GetString(1964397149), AuthenticationService.ProductVersion2) == 0) {
					reportIndex = reportIndex + 1;
					queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Insert, ResourceStrings.GetString(1964397343));
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964388962), accountCode + ResourceStrings.GetString(1964397149));
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389387), reportIndex);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397162), ResourceStrings.GetString(1964397095));
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397134), ResourceStrings.GetString(1964397102) + accountName);
					// Unlike ExportLedger's subtotal insert, this one also sets the column and
					// reuses the child account's position.
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964396673) + column.ToString(), 0);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964389406), AuthenticationService.ProductVersion2);
					queryBuilder.AddInsertColumn(ResourceStrings.GetString(1964397183), position);
					try {
						queryBuilder.ExecuteQuery();
					} catch (DataAccessException ex) {
						errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
					}
				} else {
					queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964397343));
					queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964396673) + column.ToString(), 0);
					queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), accountCode + ResourceStrings.GetString(1964397149), ResourceStrings.GetString(1964397442));
					queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
					try {
						queryBuilder.ExecuteQuery();
					} catch (DataAccessException ex) {
						errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
					}
				}
			}
		}
		// These are the errors from this call only, so a deep tree can show several message boxes.
		if (errors.Length > 0)
		{
			MessageBox.Show(string.Format(ResourceStrings.GetString(1964377556), errors), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	/// <summary>
	/// Adds the GetBalance figure of every descendant of parentCode to total, not including
	/// parentCode itself. Example: children A (100) and B (50), where A has a child C (20), add 100
	/// + 20 + 50 = 170.
	/// </summary>
	public void AccumulateBalance(string parentCode, ref double total) {
		string sql = string.Empty;
		string accountCode = string.Empty;
		DataTable table;
		double runningTotal;
		string tableName = ResourceStrings.GetString(1964397326);
		// A local copy is passed by ref into the recursion, so nested calls add to it, and it is
		// written back to total once at the end.
		runningTotal = total;
		progressBar.Position = 80;
		queryBuilder.SetCommandText(ResourceStrings.GetString(1964396965));
		queryBuilder.AddParameter(ResourceStrings.GetString(1964396909), parentCode);
		// Filled before iterating, so the recursive calls below do not disturb this loop's rows.
		foreach (DataRow row in queryBuilder.FillTable(tableName).Rows) {
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964389017)]);
			helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397211)]);
			helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964397162)]);
			helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388919)]);
			double debit = 0;
			double credit = 0;
			double amount = 0;
			sql = ResourceStrings.GetString(1964396913);
			sql += ResourceStrings.GetString(1964396781);
			queryBuilder.SetCommandText(sql);
			queryBuilder.AddParameter(ResourceStrings.GetString(1964377636), accountCode);
			queryBuilder.AddParameter(ResourceStrings.GetString(1964397369), AuthenticationService.ProductVersion2);
			table = queryBuilder.FillTable(tableName);
			if (table.Rows.Count > 0) {
				debit = helpers.ToDoubleOrZero(table.Rows[0][ResourceStrings.GetString(1964399950)]);
				credit = helpers.ToDoubleOrZero(table.Rows[0][ResourceStrings.GetString(1964399965)]);
			}
			amount = calculator.GetBalance(accountCode, debit, credit);
			table = null;
			runningTotal += amount;
			// Descends immediately after adding the child's own balance, so grandchildren are
			// counted at any depth.
			AccumulateBalance(accountCode, ref runningTotal);
		}
		total = runningTotal;
	}

	/// <summary>
	/// Must run after ExportLedger for the same column, because it only updates report rows that
	/// ExportLedger inserted; a code with no row is matched by nothing.
	/// </summary>
	public void ComputeTotals(int column) {
		string accountCode, errors, code;
		double value;
		string sql;
		double grossProfit;
		double total = 0;
		accountCode = string.Empty;
		string fullCode = string.Empty;
		errors = string.Empty;
		progressBar.Position = 90;
		queryBuilder.SetCommandText(ResourceStrings.GetString(1964396693));
		queryBuilder.AddParameter(ResourceStrings.GetString(1964397369), AuthenticationService.ProductVersion2);
		double netProfit, revenue, costOfSales, operatingExpenses, otherIncome, otherExpenses;
		// Each row here is a report row whose code, minus its last three characters, names the
		// account whose subtree is summed.
		foreach (DataRow row in queryBuilder.FillTable(ResourceStrings.GetString(1964396595)).Rows) {
			total = 0;
			accountCode = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			fullCode = accountCode;
			// Drops the last three characters, e.g. "ABCDEF" becomes "ABC". A code shorter than
			// three characters makes Remove throw.
			accountCode = accountCode.Remove(accountCode.Length - 3, 3);
			// total is reset to 0 per row above, so each subtotal holds only its own subtree.
			AccumulateBalance(accountCode, ref total);
			queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964397343));
			// The column name is a fixed prefix followed by the column number, e.g. the prefix
			// plus "2" for column 2.
			queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964396673) + column.ToString(), total);
			// This update filters on the code and the user column, so it applies only to this
			// user's row with that code.
			queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), fullCode, ResourceStrings.GetString(1964397442));
			queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
			try {
				queryBuilder.ExecuteQuery();
			} catch (DataAccessException ex) {
				errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
			}
		}
		sql = string.Empty;
		code = string.Empty;
		value = 0;
		grossProfit = 0;
		netProfit = 0;
		revenue = 0;
		costOfSales = 0;
		operatingExpenses = 0;
		otherIncome = 0;
		otherExpenses = 0;
		sql += ResourceStrings.GetString(1964396550);
		sql += ResourceStrings.GetString(1964398575);
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter(ResourceStrings.GetString(1964397369), AuthenticationService.ProductVersion2);
		// Reads back values just written by the loop above, so any row that loop updated shows its
		// new subtotal here.
		foreach (DataRow row in queryBuilder.FillTable(ResourceStrings.GetString(1964396595)).Rows) {
			value = helpers.ToDoubleOrZero(row[ResourceStrings.GetString(1964396673) + column.ToString()]);
			code = helpers.ToStringOrEmpty(row[ResourceStrings.GetString(1964388962)]);
			// Codes that match none of the five keep their variable at 0, and a code seen twice
			// keeps its last value.
			if (code == ResourceStrings.GetString(1964398438)) {
				revenue = value;
			} else if (code == ResourceStrings.GetString(1964397117)) {
				costOfSales = value;
			} else if (code == ResourceStrings.GetString(1964398454)) {
				operatingExpenses = value;
			} else if (code == ResourceStrings.GetString(1964398406)) {
				otherIncome = value;
			} else if (code == ResourceStrings.GetString(1964397034)) {
				otherExpenses = value;
			}
		}
		// Example: revenue 10000 and costOfSales 6000 give grossProfit 4000.
		grossProfit = revenue - costOfSales;
		// Continuing the example: operatingExpenses 1500, otherIncome 200 and otherExpenses 300
		// give 4000 - 1500 + 200 - 300 = 2400.
		netProfit = grossProfit - operatingExpenses + otherIncome - otherExpenses;
		queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964397343));
		// Writes into the summary row ExportLedger placed after the subtotal whose code is read
		// here as costOfSales.
		queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964396673) + column.ToString(), grossProfit);
		// The summary rows are matched by code and user, like the subtotal update above.
		queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), ResourceStrings.GetString(1964397030), ResourceStrings.GetString(1964397442));
		queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
		try {
			queryBuilder.ExecuteQuery();
		} catch (DataAccessException ex) {
			errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
		}
		// The second summary row, placed after the subtotal read as otherExpenses, receives
		// netProfit.
		queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.GetString(1964397343));
		queryBuilder.AddUpdateColumn(ResourceStrings.GetString(1964396673) + column.ToString(), netProfit);
		queryBuilder.AddWhereClause(ResourceStrings.GetString(1964388962), ResourceStrings.GetString(1964378921), ResourceStrings.GetString(1964397012), ResourceStrings.GetString(1964397442));
		queryBuilder.AddWhereClause(ResourceStrings.GetString(1964389406), ResourceStrings.GetString(1964378921), AuthenticationService.ProductVersion2, string.Empty);
		try {
			queryBuilder.ExecuteQuery();
		} catch (DataAccessException ex) {
			errors = errors + ex.Message + ResourceStrings.GetString(1964390812);
		}
		// Failures in the subtotal updates and in both summary updates are reported together in
		// one message.
		if (errors.Length > 0)
		{
			MessageBox.Show(string.Format(ResourceStrings.GetString(1964377556), errors), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
}
