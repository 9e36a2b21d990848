/*
 * Moves the database schema forward one numbered version at a time. Upgrade rereads the stored
 * DBVersion before each step, so one call can run every step from the current version up to 5, and
 * a step that does not advance the version stops the chain there. Each step runs its ALTER
 * statements through a fresh OleDbQueryBuilder, gathers exception messages, and records the new
 * version through updateDBVersionTo. Every method replaces the shared queryBuilder field, so it
 * only holds the builder from the latest call.
 */
using System;
using System.Windows.Forms;
using System.Data;


public sealed class SchemaUpgrader
{
    private AppContext connectDB;
    private OleDbQueryBuilder queryBuilder;
    private DataHelpers helpers = new DataHelpers();

    public SchemaUpgrader(AppContext connectDB)
    {
        this.connectDB = connectDB;
    }

    /// <summary>
    /// Returns -1 when the query yields no table or no rows, otherwise the first row's DBVersion
    /// through ToInt32OrZero. A -1 matches none of the checks in Upgrade, so nothing runs.
    /// </summary>
    public int ReadSchemaVersion()
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        queryBuilder.SetCommandText("V");
        DataTable dt = queryBuilder.FillTable("E");

        int result = -1;
        if (dt != null && dt.Rows.Count > 0)
        {
            result = helpers.ToInt32OrZero(dt.Rows[0]["DBVersion"]);
        }
        return result;
    }

    /// <summary>
    /// Example: a stored 2 skips the first two checks and runs upgradeFrom2to3. If that records 3,
    /// the next check runs upgradeFrom3to4, and so on. A version above 4 runs nothing.
    /// </summary>
    public void Upgrade()
    {
        if (ReadSchemaVersion() == 0)
        {
            upgradeFrom0To1();
        }

        if (ReadSchemaVersion() == 1)
        {
            upgradeFrom1To2();
        }

        if (ReadSchemaVersion() == 2)
        {
            upgradeFrom2to3();
        }

        if (ReadSchemaVersion() == 3)
        {
            upgradeFrom3to4();
        }

        if (ReadSchemaVersion() == 4)
        {
            upgradeFrom4to5();
        }
    }

    /// <summary>
    /// Writes the new DBVersion through an update on W. Any exception is swallowed, so a failed
    /// write leaves the old version, and Upgrade's next check then stops the chain.
    /// </summary>
    private void updateDBVersionTo(int dbVersion)
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, "W");
        queryBuilder.AddUpdateColumn("DBVersion", dbVersion);
        try
        {
            queryBuilder.ExecuteQuery();
        }
        catch (Exception)
        {
        }
    }

    private void upgradeFrom0To1()
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        string updateQuery = string.Empty; string strError = "Error : ";
        int errorCount = 0;

        // Each ALTER is tried separately. A failure appends ' | ' and its message to strError and
        // counts it, so two failures give 'Error :  | msg1 | msg2'. Later statements still run.
        updateQuery = "ALTER TABLE [Donor] ALTER COLUMN [NamaKota] VARCHAR(100) NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        // Reuses the same builder for an update on W that sets column E to 1. Its failures are
        // ignored and not counted, and SetCommandText then supplies the next ALTER.
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, "W");
        queryBuilder.AddUpdateColumn("E", "1");
        try
        {
            queryBuilder.ExecuteQuery();
        }
        catch (Exception)
        {
        }

        updateQuery = "ALTER TABLE [Donor] ALTER COLUMN [NamaProvinsi] VARCHAR(100) NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        updateQuery = "ALTER TABLE [Sales] ALTER COLUMN [NamaKota] VARCHAR(100) NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        // The version moves to 1 only when all three ALTERs succeeded. Otherwise the collected
        // errors are shown and the stored version stays 0, so the next Upgrade call reruns every
        // statement.
        if (errorCount > 0) { MessageBox.Show(strError, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        else
        {
            updateDBVersionTo(1);
        }
    }

    private void upgradeFrom1To2()
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        string updateQuery = string.Empty; string strError = "Error : ";
        int errorCount = 0;

        updateQuery = "ALTER TABLE [Memorize] ADD [BelumDikonfirmasi] BIT NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        updateQuery = "ALTER TABLE [Memorize] ADD [DateModified] DATETIME NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        // Same rule as the previous step: both columns must be added for the version to reach 2.
        if (errorCount > 0) { MessageBox.Show(strError, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        else
        {
            updateDBVersionTo(2);
        }
    }

    private void upgradeFrom2to3()
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        string updateQuery = string.Empty; string strError = "Error : ";
        int errorCount = 0;

        updateQuery = "ALTER TABLE [Inventory] ADD [HargaJual] FLOAT NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        updateQuery = "ALTER TABLE [Inventory] ADD [AkunPendapatan] VARCHAR(20) NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        updateQuery = "ALTER TABLE [SalesCenter] ADD [HargaJual] FLOAT NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        updateQuery = "ALTER TABLE [SalesCenter] ADD [AkunPendapatan] VARCHAR(20) NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        if (errorCount > 0) { MessageBox.Show(strError, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        else
        {
            updateDBVersionTo(3);
        }
    }

    private void upgradeFrom3to4()
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        string updateQuery = string.Empty; string strError = "Error : ";
        int errorCount = 0;

        updateQuery = "ALTER TABLE ReportKas ALTER COLUMN Dibayarkan VARCHAR(150) NULL";
        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }

        // Runs whether or not the ALTER above threw, unlike the earlier steps, so a failure here
        // is not retried by later Upgrade calls.
        updateDBVersionTo(4);
    }

    private void upgradeFrom4to5()
    {
        queryBuilder = new OleDbQueryBuilder(connectDB);
        string updateQuery = "ALTER TABLE [ReportKas] ALTER COLUMN [NoRef] VARCHAR(30) NULL"; ;
        string strError = "Error : ";
        int errorCount = 0;

        queryBuilder.SetCommandText(updateQuery);
        try
        {
            queryBuilder.ExecuteUpdate();
            // Reached only if the ALTER did not throw. A failure leaves the version at 4 with no
            // message shown, so the next Upgrade call tries again.
            updateDBVersionTo(5);
            strError += "ALTER TABLE [ReportKas] ALTER COLUMN [NoRef] VARCHAR(30) NULL";
        }
        catch (Exception ex)
        {
            strError = strError + " | " + ex.Message;
            errorCount++;
        }
    }
}
