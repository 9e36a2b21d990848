/*
 * Rebuilds the TempSaldo working balances for the currency code held in
 * AuthenticationService.ProductVersion2, using TrSaldoAktivaD entries that join to
 * ACC_ActivaRekening accounts with Pos = 'N'. UpdateBalances first deletes that currency's
 * TempSaldo rows. When an opening pass is needed, it then writes each account's net opening
 * balance and posts any difference between the pre-range and in-range totals to the local-currency
 * account. Unless only the opening pass was requested, it then adds the period's movements per
 * account and finally nets each TempSaldo row to a single debit or credit side. All statements
 * share one OleDbQueryBuilder, so each query is built and run before the next Begin or
 * SetCommandText.
 */
using System;
using System.Data;
using System.Windows.Forms;

internal sealed class BalanceUpdater
{
	public BalanceUpdater(AppContext context)
	{
		appContext = context;
		queryBuilder = new OleDbQueryBuilder(context);
		amountCalculator = new AmountCalculator(context);
		periodProvider = new PeriodProvider(context);
	}

	/// <summary>
	/// beginDate opens the opening-balance range, periodStart and periodEnd bound the movement
	/// period, and openingOnly stops the run after the opening pass. A failing statement does not
	/// stop the run; its message is collected in errors and shown in one message box at the end.
	/// </summary>
	public void UpdateBalances(DateTime beginDate, DateTime periodStart, DateTime periodEnd, bool openingOnly)
	{
		string sql;
		double amount;
		DataTable dataTable = null;
		double debit;
		double credit;
		string kodeAkun;
		string errors;
		string side;
		string localCurrency;
		string previousKodeAkun;
		double difference;
		int level;
		string tableName = "KodeAkun ";
		sql = string.Empty;
		kodeAkun = string.Empty;
		previousKodeAkun = string.Empty;
		side = string.Empty;
		errors = string.Empty;
		localCurrency = string.Empty;
		amount = 0;
		debit = 0;
		credit = 0;
		difference = 0;
		int result = -1;
		DateTime rangeBegin = beginDate;
		// The opening range ends one minute before periodStart; with periodStart at midnight, it
		// ends at 23:59 of the previous day.
		DateTime rangeEnd = periodStart.AddMinutes(-1);
		DateTime beginTrans = periodStart;
		// Adding 1439 minutes moves a midnight periodEnd to 23:59 of the same day, so movements
		// dated on that last day are included.
		DateTime endAdd1MenitHariSaldo = periodEnd.AddMinutes(1439);
		// For the balance of a single day (the opening pass only) the opening range stretches to
		// the end of that day.
		if (periodStart == periodEnd && openingOnly)
		{
			rangeEnd = periodEnd.AddMinutes(1439);
		}
		// Clears only this currency's TempSaldo rows, so every later insert for it starts from an
		// empty set.
		queryBuilder.Begin(QueryKind.Delete, "TempSaldo");
		queryBuilder.AddWhereClause("KodeCurr", "=", AuthenticationService.ProductVersion2, string.Empty);
		try
		{
			result = -1;
			result = queryBuilder.ExecuteQuery();
		}
		catch (DataAccessException ex)
		{
			// Each failed statement adds its message on its own line, and the run continues with
			// the next step.
			errors = string.Concat(errors, ex.Message, "\n");
		}
		// If no currency is flagged as the default local one, localCurrency stays empty, and the
		// difference step below looks up and writes that empty account code.
		sql = "SELECT KodeCurr FROM Currency_M WHERE IsDefaultLocalCurrency = 1 ";
		queryBuilder.SetCommandText(sql);
		dataTable = queryBuilder.FillTable("Currency_M");
		if (dataTable.Rows.Count > 0)
		{
			localCurrency = dataHelpers.ToStringOrEmpty(dataTable.Rows[0]["KodeCurr"]);
		}
		// The opening pass runs when openingOnly is set, when periodStart is not the first of a
		// month, or when its month differs from beginDate's month; e.g. a full run whose
		// periodStart is the 1st of beginDate's month skips it.
		bool recalculate = false;
		if (openingOnly)
		{
			recalculate = true;
		}
		else if (periodStart.Day != 1 || periodStart.Month != beginDate.Month)
		{
			recalculate = true;
		}
		else
		{
			recalculate = false;
		}
		if (recalculate)
		{
			dataTable = null;
			// Per-account sums of debit and credit inside the opening range.
			sql = " SELECT TrSaldoAktivaD.KodeAkun, sum(TrSaldoAktivaD.JumlahD) AS JumlahD, sum(TrSaldoAktivaD.JumlahK) AS JumlahK  FROM TrSaldoAktivaD, ACC_ActivaRekening";
			sql = string.Concat(sql, " WHERE  ACC_ActivaRekening.KodeAkun = TrSaldoAktivaD.KodeAkun AND @RangeBegin <= TrSaldoAktivaD.Tanggal ");
			sql = string.Concat(sql, "AND TrSaldoAktivaD.Tanggal <= @RangeEnd AND Pos = 'N' GROUP BY TrSaldoAktivaD.KodeAkun ");
			queryBuilder.SetCommandText(sql);
			queryBuilder.AddParameter("RangeBegin", rangeBegin);
			queryBuilder.AddParameter("RangeEnd", rangeEnd);
			dataTable = queryBuilder.FillTable(tableName);
			foreach (DataRow row in dataTable.Rows)
			{
				kodeAkun = dataHelpers.ToStringOrEmpty(row["KodeAkun"]);
				debit = 0;
				credit = 0;
				debit = dataHelpers.ToDoubleOrZero(row["JumlahD"]);
				credit = dataHelpers.ToDoubleOrZero(row["JumlahK"]);
				double debitAmount = 0;
				double creditAmount = 0;
				// Each account is stored on one side only: debit 500 and credit 200 give 300 in
				// JumlahD2 and 0 in JumlahK2. Equal totals put 0 in the credit column, because a
				// tie falls to the credit branch.
				amount = Math.Abs(debit - credit);
				if (debit <= credit)
				{
					creditAmount = amount;
					debitAmount = 0;
				}
				else
				{
					debitAmount = amount;
					creditAmount = 0;
				}
				queryBuilder.Begin(QueryKind.Insert, "TempSaldo");
				queryBuilder.AddInsertColumn("KodeAkun", kodeAkun);
				queryBuilder.AddInsertColumn("JumlahK2", creditAmount);
				queryBuilder.AddInsertColumn("JumlahD2", debitAmount);
				queryBuilder.AddInsertColumn("KodeCurr", AuthenticationService.ProductVersion2);
				try
				{
					result = -1;
					result = queryBuilder.ExecuteQuery();
				}
				catch (DataAccessException ex1)
				{
					errors = string.Concat(errors, ex1.Message, "\n");
				}
			}
			dataTable = null;
			sql = string.Empty;
			// Sums for entries dated before rangeBegin and not after rangeEnd, folded through
			// ComputeAdjustedAmount into one running figure that is kept as difference.
			sql = string.Concat(sql, " SELECT TrSaldoAktivaD.KodeAkun, sum(TrSaldoAktivaD.JumlahD) AS JumlahD, sum(TrSaldoAktivaD.JumlahK) AS JumlahK ");
			sql = string.Concat(sql, "FROM TrSaldoAktivaD,ACC_ActivaRekening WHERE ACC_ActivaRekening.KodeAkun = TrSaldoAktivaD.KodeAkun ");
			sql = string.Concat(sql, "AND TrSaldoAktivaD.Tanggal < @RangeBegin AND TrSaldoAktivaD.Tanggal <= @RangeEnd ");
			sql = string.Concat(sql, "AND Pos = 'N' GROUP BY TrSaldoAktivaD.KodeAkun");
			queryBuilder.SetCommandText(sql);
			queryBuilder.AddParameter("RangeBegin", rangeBegin);
			queryBuilder.AddParameter("RangeEnd", rangeEnd);
			dataTable = queryBuilder.FillTable(tableName);
			amount = 0;
			foreach (DataRow row1 in dataTable.Rows)
			{
				debit = 0;
				credit = 0;
				kodeAkun = dataHelpers.ToStringOrEmpty(row1["KodeAkun"]);
				debit = dataHelpers.ToDoubleOrZero(row1["JumlahD"]);
				credit = dataHelpers.ToDoubleOrZero(row1["JumlahK"]);
				// The running amount is passed back into ComputeAdjustedAmount on every row, so the result
				// accumulates across all accounts.
				amount = amountCalculator.ComputeAdjustedAmount(kodeAkun, amount, debit, credit);
			}
			difference = amount;
			dataTable = null;
			sql = string.Empty;
			// Runs the same folding over the opening range; the subtraction below leaves
			// difference as the pre-range figure minus the in-range figure, e.g. 1000 minus 800
			// gives 200.
			sql = string.Concat(sql, " SELECT TrSaldoAktivaD.KodeAkun, sum(TrSaldoAktivaD.JumlahD) AS JumlahD, sum(TrSaldoAktivaD.JumlahK) AS JumlahK ");
			sql = string.Concat(sql, "FROM TrSaldoAktivaD,ACC_ActivaRekening WHERE ACC_ActivaRekening.KodeAkun = TrSaldoAktivaD.KodeAkun ");
			sql = string.Concat(sql, "AND @RangeBegin <= TrSaldoAktivaD.Tanggal AND TrSaldoAktivaD.Tanggal <= @RangeEnd ");
			sql = string.Concat(sql, "AND Pos = 'N' GROUP BY TrSaldoAktivaD.KodeAkun");
			queryBuilder.SetCommandText(sql);
			queryBuilder.AddParameter("RangeBegin", rangeBegin);
			queryBuilder.AddParameter("RangeEnd", rangeEnd);
			dataTable = queryBuilder.FillTable(tableName);
			amount = 0;
			foreach (DataRow row2 in dataTable.Rows)
			{
				debit = 0;
				credit = 0;
				kodeAkun = dataHelpers.ToStringOrEmpty(row2["KodeAkun"]);
				debit = dataHelpers.ToDoubleOrZero(row2["JumlahD"]);
				credit = dataHelpers.ToDoubleOrZero(row2["JumlahK"]);
				amount = amountCalculator.ComputeAdjustedAmount(kodeAkun, amount, debit, credit);
			}
			difference = difference - amount;
			if (difference != 0)
			{
				dataTable = null;
				// Looks for the deepest Under = 1 account whose Posisi matches the local currency
				// code; level stays -1 when no row comes back.
				sql = " SELECT MAX(Level) AS Level FROM ACC_ActivaRekening";
				sql = string.Concat(sql, " WHERE Pos = 'N' AND Posisi = @Posisi AND Under = 1  ");
				queryBuilder.SetCommandText(sql);
				queryBuilder.AddParameter("Posisi", localCurrency);
				queryBuilder.AddParameter("KodeCurr", AuthenticationService.ProductVersion2);
				dataTable = queryBuilder.FillTable("ACC_ActivaRekening");
				level = -1;
				foreach (DataRow dataRow in dataTable.Rows)
				{
					level = dataHelpers.ToInt32OrZero(dataRow["Level"]);
				}
				debit = 0;
				credit = 0;
				side = amountCalculator.GetDirection(localCurrency);
				// A positive level updates the existing local-currency TempSaldo row with the +
				// label, while zero or below inserts a new row for it; in both cases, GetDirection
				// on the local currency code picks the column.
				if (level > 0)
				{
					queryBuilder.Begin(QueryKind.Update, "TempSaldo");
					// When GetDirection returns neither D nor K, no amount column is set.
					if (side.Equals("D"))
					{
						amount = difference;
						queryBuilder.AddUpdateColumnWithLabel("JumlahD2", amount, "+");
						queryBuilder.AddUpdateColumnWithLabel("JumlahK2", 0, "+");
					}
					else if (side.Equals("K"))
					{
						amount = difference;
						queryBuilder.AddUpdateColumnWithLabel("JumlahK2", amount, "+");
						queryBuilder.AddUpdateColumnWithLabel("JumlahD2", 0, "+");
					}
					queryBuilder.AddWhereClause("KodeAkun", "=", localCurrency, "AND");
					queryBuilder.AddWhereClause("KodeCurr", "=", AuthenticationService.ProductVersion2, string.Empty);
					try
					{
						result = -1;
						result = queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException ex2)
					{
						errors = string.Concat(errors, ex2.Message, "\n");
					}
				}
				else
				{
					queryBuilder.Begin(QueryKind.Insert, "TempSaldo");
					queryBuilder.AddInsertColumn("KodeAkun", localCurrency);
					if (side.Equals("D"))
					{
						amount = difference;
						queryBuilder.AddInsertColumn("JumlahD2", amount);
						queryBuilder.AddInsertColumn("JumlahK2", 0);
					}
					else if (side.Equals("K"))
					{
						amount = difference;
						queryBuilder.AddInsertColumn("JumlahK2", amount);
						queryBuilder.AddInsertColumn("JumlahD2", 0);
					}
					queryBuilder.AddInsertColumn("KodeCurr", AuthenticationService.ProductVersion2);
					try
					{
						result = -1;
						result = queryBuilder.ExecuteQuery();
					}
					catch (DataAccessException ex3)
					{
						errors = string.Concat(errors, ex3.Message, "\n");
					}
				}
			}
		}
		// An opening-only call ends here and reports only when errors were collected, whatever the
		// last statement's result was.
		if (openingOnly)
		{
			if (errors.Length > 0)
			{
				MessageBox.Show(string.Format("Gagal memperbarui saldo:\n{0}", errors), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return;
		}
		dataTable = null;
		sql = string.Empty;
		// Movements from periodStart through 23:59 of periodEnd, grouped and ordered by account,
		// so each account yields one row.
		sql = string.Concat(sql, " SELECT TrSaldoAktivaD.KodeAkun, sum(TrSaldoAktivaD.JumlahD) AS JumlahD, sum(TrSaldoAktivaD.JumlahK) AS JumlahK ");
		sql = string.Concat(sql, "FROM TrSaldoAktivaD,ACC_ActivaRekening WHERE ACC_ActivaRekening.KodeAkun = TrSaldoAktivaD.KodeAkun ");
		sql = string.Concat(sql, "AND @DateTimeBeginTrans <= TrSaldoAktivaD.Tanggal AND TrSaldoAktivaD.Tanggal <= @RangeEnd ");
		sql = string.Concat(sql, "AND Pos = 'N' GROUP BY TrSaldoAktivaD.KodeAkun ORDER BY TrSaldoAktivaD.KodeAkun ");
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter("DateTimeBeginTrans", beginTrans);
		queryBuilder.AddParameter("RangeEnd", endAdd1MenitHariSaldo);
		dataTable = queryBuilder.FillTable(tableName);
		foreach (DataRow dataRow1 in dataTable.Rows)
		{
			kodeAkun = dataHelpers.ToStringOrEmpty(dataRow1["KodeAkun"]);
			if (!kodeAkun.Equals(previousKodeAkun))
			{
				amount = 0;
				previousKodeAkun = kodeAkun;
			}
			debit = 0;
			credit = 0;
			debit = dataHelpers.ToDoubleOrZero(dataRow1["JumlahD"]);
			credit = dataHelpers.ToDoubleOrZero(dataRow1["JumlahK"]);
			// The net movement and its side come from this row's own totals; TrendLabel decides
			// whether the movement lands in the debit or the credit column.
			amount = Math.Abs(debit - credit);
			side = amountCalculator.TrendLabel(debit, credit);
			// When RecordExistsWithWhere returns 1, the account already has a row, and the
			// movement goes in through update columns labelled +; any other return inserts a new
			// row.
			if (queryBuilder.RecordExistsWithWhere("TempSaldo", "KodeAkun", "KodeCurr", kodeAkun, AuthenticationService.ProductVersion2) == 1)
			{
				queryBuilder.Begin(QueryKind.Update, "TempSaldo");
				queryBuilder.AddUpdateColumn("KodeAkun", kodeAkun);
				if (side.Equals("D"))
				{
					queryBuilder.AddUpdateColumnWithLabel("JumlahD2", amount, "+");
					queryBuilder.AddUpdateColumnWithLabel("JumlahK2", 0, "+");
				}
				else if (side.Equals("K"))
				{
					queryBuilder.AddUpdateColumnWithLabel("JumlahD2", 0, "+");
					queryBuilder.AddUpdateColumnWithLabel("JumlahK2", amount, "+");
				}
				queryBuilder.AddWhereClause("KodeAkun", "=", kodeAkun, "AND");
				queryBuilder.AddWhereClause("KodeCurr", "=", AuthenticationService.ProductVersion2, string.Empty);
				try
				{
					result = -1;
					result = queryBuilder.ExecuteQuery();
				}
				catch (DataAccessException ex4)
				{
					errors = string.Concat(errors, ex4.Message, "\n");
				}
			}
			else
			{
				queryBuilder.Begin(QueryKind.Insert, "TempSaldo");
				queryBuilder.AddInsertColumn("KodeAkun", kodeAkun);
				if (side.Equals("D"))
				{
					queryBuilder.AddInsertColumn("JumlahD2", amount);
					queryBuilder.AddInsertColumn("JumlahK2", 0);
				}
				else if (side.Equals("K"))
				{
					queryBuilder.AddInsertColumn("JumlahD2", 0);
					queryBuilder.AddInsertColumn("JumlahK2", amount);
				}
				queryBuilder.AddInsertColumn("KodeCurr", AuthenticationService.ProductVersion2);
				try
				{
					result = -1;
					result = queryBuilder.ExecuteQuery();
				}
				catch (DataAccessException ex5)
				{
					errors = string.Concat(errors, ex5.Message, "\n");
				}
			}
		}
		dataTable = null;
		// The final pass re-reads every TempSaldo row of this currency and nets its two columns:
		// JumlahD2 300 and JumlahK2 100 become 200 on the side TrendLabel names and 0 on the
		// other.
		sql = " SELECT * FROM TempSaldo WHERE KodeCurr = @KodeCurr";
		queryBuilder.SetCommandText(sql);
		queryBuilder.AddParameter("KodeCurr", AuthenticationService.ProductVersion2);
		dataTable = queryBuilder.FillTable(tableName);
		foreach (DataRow row3 in dataTable.Rows)
		{
			amount = 0;
			debit = 0;
			credit = 0;
			kodeAkun = dataHelpers.ToStringOrEmpty(row3["KodeAkun"]);
			debit = dataHelpers.ToDoubleOrZero(row3["JumlahD2"]);
			credit = dataHelpers.ToDoubleOrZero(row3["JumlahK2"]);
			amount = Math.Abs(debit - credit);
			side = amountCalculator.TrendLabel(debit, credit);
			queryBuilder.Begin(QueryKind.Update, "TempSaldo");
			queryBuilder.AddUpdateColumn("KodeAkun", kodeAkun);
			if (side.Equals("D"))
			{
				queryBuilder.AddUpdateColumn("JumlahD2", amount);
				queryBuilder.AddUpdateColumn("JumlahK2", 0);
			}
			else if (side.Equals("K"))
			{
				queryBuilder.AddUpdateColumn("JumlahD2", 0);
				queryBuilder.AddUpdateColumn("JumlahK2", amount);
			}
			queryBuilder.AddWhereClause("KodeAkun", "=", kodeAkun, "AND");
			queryBuilder.AddWhereClause("KodeCurr", "=", AuthenticationService.ProductVersion2, string.Empty);
			try
			{
				result = -1;
				result = queryBuilder.ExecuteQuery();
			}
			catch (DataAccessException ex6)
			{
				errors = string.Concat(errors, ex6.Message, "\n");
			}
		}
		// The collected failures show when the last statement left result non-zero or any
		// earlier statement failed.
		if (result != 0 || errors.Length > 0)
		{
			MessageBox.Show(string.Format("Gagal memperbarui saldo:\n{0}", errors), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
	
	private AppContext appContext;
	private OleDbQueryBuilder queryBuilder;
	private DataHelpers dataHelpers = new DataHelpers();
	private AmountCalculator amountCalculator;
	private PeriodProvider periodProvider;
}
