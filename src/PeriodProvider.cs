/*
 * Reads setting values from the database, creating a fresh query builder on each call and taking
 * the first row of the result. With no row, each method falls back to an empty string, false or
 * zero. GetNextNumber derives the next number for a column. The other methods read single columns
 * of one shared query, and GetSiteCode can replace its answer with SettingsStore.DefaultLabel.
 * Several public methods only return what GetSiteCode or GetScale returns.
 */
using System;
using System.Data;

public sealed class PeriodProvider
{
    private AppContext context;
    /// <summary>
    /// The constructor does not set this; every method assigns a new builder before use, so the
    /// methods can be called in any order.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    private DataHelpers helpers = new DataHelpers();

    public PeriodProvider(AppContext appContext)
    {
        context = appContext;
    }

    /// <summary>
    /// Concatenates text count times: a count of 0 or less returns an empty string, and
    /// Repeat("ab", 3) gives "ababab".
    /// </summary>
    private string Repeat(string text, int count)
    {
        string result = string.Empty;
        for (int i = 1; i <= count; i++)
        {
            result += text;
        }

        return result;
    }

    /// <summary>
    /// Builds the command text by placing column and tableName between resource-string fragments,
    /// reads one value from the first row and adds 1. A stored 41 gives 42, but an empty result
    /// keeps 0 without the increment, so the first number is 0 and not 1.
    /// </summary>
    public string GetNextNumber(string column, string tableName)
    {
        double number = 0.0;
        queryBuilder = new OleDbQueryBuilder(context);
        queryBuilder.SetCommandText($"{ResourceStrings.blt(1964441497)}{column}{ResourceStrings.blt(1964441451)}{tableName}{ResourceStrings.blt(1964384656)}");
        DataTable table = queryBuilder.FillTable(tableName);
        if (table.Rows.Count > 0)
        {
            number = helpers.ToInt64OrZero(table.Rows[0][ResourceStrings.blt(1964441411)]);
            number++;
        }

        // Formats the number with a custom numeric format made of ten copies of one resource
        // string.
        return number.ToString(Repeat(ResourceStrings.blt(1964386156), 10));
    }

    public string GetSiteCode()
    {
        string siteCode = string.Empty;
        queryBuilder = new OleDbQueryBuilder(context);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964441430));
        DataTable table = queryBuilder.FillTable(ResourceStrings.blt(1964422621));
        if (table.Rows.Count > 0)
        {
            siteCode = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964388919)]);
        }

        // Either setting replaces the database value with the same label, whatever the query
        // returned.
        if (SettingsStore.ViewState == 10)
        {
            siteCode = SettingsStore.DefaultLabel;
        }

        if (SettingsStore.DisplayMode == 1)
        {
            siteCode = SettingsStore.DefaultLabel;
        }

        table = null;
        return siteCode;
    }

    public string GetReportTitle() { return GetSiteCode(); }

    public string GetPeriodName() { return GetSiteCode(); }

    public bool IsEnabled()
    {
        string flag = string.Empty;
        bool enabled = false;
        queryBuilder = new OleDbQueryBuilder(context);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964441430));
        DataTable table = queryBuilder.FillTable(ResourceStrings.blt(1964422621));
        if (table.Rows.Count > 0)
        {
            flag = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964441395)]);
        }

        // Only an exact, case-sensitive match of the flag column counts as enabled; a missing row
        // leaves the flag empty, which gives false.
        if (flag.Equals(ResourceStrings.blt(1964386164)))
        {
            enabled = true;
        }

        table = null;
        return enabled;
    }

    public int GetPrecision()
    {
        int precision = 0;
        queryBuilder = new OleDbQueryBuilder(context);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964441430));
        DataTable table = queryBuilder.FillTable(ResourceStrings.blt(1964422621));
        if (table.Rows.Count > 0)
        {
            // The cell goes through a string first, so an empty or non-numeric cell makes
            // Convert.ToInt32 throw FormatException, while a missing row returns 0.
            precision = Convert.ToInt32(helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964441344)]));
        }

        table = null;
        return precision;
    }

    public int GetScale()
    {
        int scale = 0;
        queryBuilder = new OleDbQueryBuilder(context);
        queryBuilder.SetCommandText(ResourceStrings.blt(1964441430));
        DataTable table = queryBuilder.FillTable(ResourceStrings.blt(1964422621));
        if (table.Rows.Count > 0)
        {
            scale = Convert.ToInt32(helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964441367)]));
        }

        table = null;
        return scale;
    }

    /// <summary>
    /// GetStartMonth, GetActiveMonth and GetPeriodMonth all return the same GetScale value.
    /// </summary>
    public int GetStartMonth() { return GetScale(); }

    public int GetActiveMonth() { return GetScale(); }

    public int GetPeriodMonth() { return GetScale(); }
}
