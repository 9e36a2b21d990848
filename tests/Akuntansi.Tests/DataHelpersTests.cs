/*
 * Checks the DataHelpers utilities with fixed inputs and exact expected values: month lengths, the
 * twelve-month reporting window, converters that tolerate DBNull, a last-match row search, and
 * turning blank text into DBNull. Every test calls the shared helpers instance directly, so no
 * database or UI is involved.
 */
using System;
using System.Data;
using Xunit;

public class DataHelpersTests
{
    /// <summary>
    /// xUnit builds a new test-class instance for every test, so this helper carries no state from
    /// one test to the next.
    /// </summary>
    private readonly DataHelpers helpers = new DataHelpers();

    [Fact]
    public void DaysInMonthCountsLeapFebruaryAndRollsDecemberOver()
    {
        // 2024 is divisible by 4 and not by 100, so February has 29 days; 2023 is not, so it has
        // 28.
        Assert.Equal(29, helpers.DaysInMonth(2, 2024));
        Assert.Equal(28, helpers.DaysInMonth(2, 2023));
        // December must not wrap into a month 13; the expected 31 shows that the year roll-over is
        // handled.
        Assert.Equal(31, helpers.DaysInMonth(12, 2023));
    }

    [Fact]
    public void MonthRangeIsTheTwelveMonthsEndingWithTheMonth()
    {
        DateTime start = DateTime.MinValue, end = DateTime.MinValue;
        // For March 2024 the window runs from 1 April 2023 to 31 March 2024 at 23:59, with the
        // seconds left at zero.
        helpers.GetMonthRange(3, 2024, ref start, ref end);
        Assert.Equal(new DateTime(2023, 4, 1), start);
        Assert.Equal(new DateTime(2024, 3, 31, 23, 59, 0), end);
        // The year after a leap year: the range starts on 1 March, not on 29 February.
        helpers.GetMonthRange(2, 2025, ref start, ref end);
        Assert.Equal(new DateTime(2024, 3, 1), start);
    }

    [Fact]
    public void MonthRangeLeavesTheDatesForAMonthOfZero()
    {
        // Both dates are preset so the test can tell that a month of 0 leaves them untouched
        // through the ref parameters.
        DateTime start = new DateTime(2020, 1, 1), end = new DateTime(2020, 1, 2);
        helpers.GetMonthRange(0, 2024, ref start, ref end);
        Assert.Equal(new DateTime(2020, 1, 1), start);
        Assert.Equal(new DateTime(2020, 1, 2), end);
    }

    [Fact]
    public void ConvertersTurnDbNullIntoTheirEmptyValue()
    {
        Assert.Null(helpers.ToDateOrNull(DBNull.Value));
        Assert.Equal(string.Empty, helpers.ToStringOrEmpty(DBNull.Value));
        Assert.Equal(0d, helpers.ToDoubleOrZero(DBNull.Value));
        Assert.Equal(0, helpers.ToInt32OrZero(DBNull.Value));
        Assert.Equal(0L, helpers.ToInt64OrZero(DBNull.Value));
        Assert.False(helpers.ToBoolOrFalse(DBNull.Value));
        Assert.Null(helpers.ToImageOrNull(DBNull.Value));
        // Values that are not DBNull are converted: an ISO date string parses, 1 reads as true,
        // and "12.5" parses as 12.5.
        Assert.Equal(new DateTime(2024, 5, 1), helpers.ToDateOrNull("2024-05-01"));
        Assert.True(helpers.ToBoolOrFalse(1));
        Assert.Equal(12.5, helpers.ToDoubleOrZero("12.5"));
    }

    [Fact]
    public void FindRowIndexGivesTheLastMatchOrMinusOne()
    {
        DataTable table = new DataTable();
        table.Columns.Add("kode");
        table.Rows.Add("A");
        table.Rows.Add("B");
        table.Rows.Add("A");
        // Rows 0 and 2 both hold "A", so the expected 2 shows that the search returns the last
        // match, not the first.
        Assert.Equal(2, helpers.FindRowIndex(table, "kode", "A"));
        Assert.Equal(-1, helpers.FindRowIndex(table, "kode", "C"));
        // A null table gives -1 rather than an exception.
        Assert.Equal(-1, helpers.FindRowIndex(null, "kode", "A"));
    }

    [Fact]
    public void EmptyToDbNullTurnsBlanksIntoDbNull()
    {
        // Whitespace-only text counts as blank, while text with content keeps its surrounding
        // spaces.
        Assert.Equal(DBNull.Value, helpers.EmptyToDbNull("   "));
        Assert.Equal(" x ", helpers.EmptyToDbNull(" x "));
    }
}
