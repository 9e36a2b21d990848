/*
 * Turns a record code into sign rules and labels for amounts. Most methods run one query on the
 * shared queryBuilder: SetCommandText, then AddParameter with the code, then FillTable, and they
 * read only the first row of the result. The direction lookups read the same direction column and
 * recognise eight values, which fall into two fixed groups. Each calculation (signing a sum,
 * moving a balance by a change, applying a debit or a credit) treats one group the opposite way to
 * the other. Several public methods only forward to these. The remaining methods map direction
 * codes to labels, fill a lookup editor with a group's rows, and find records by key or group
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Data;

/// <summary>
/// In every direction switch below the hash only narrows the candidates, and the string comparison
/// that follows decides the match, so a text whose hash equals a case value but whose characters
/// differ falls through unmatched.
/// </summary>
internal sealed class AmountCalculator
{
    private AppContext context;
    /// <summary>
    /// Created once in the constructor and shared by every query method, so each method sets its
    /// own command text and parameter immediately before its FillTable call.
    /// </summary>
    private OleDbQueryBuilder queryBuilder;
    /// <summary>
    /// Converts raw cell values; ToStringOrEmpty is used for every column read in this class.
    /// </summary>
    private DataHelpers helpers = new DataHelpers();

    public AmountCalculator(AppContext appContext)
    {
        context = appContext;
        queryBuilder = new OleDbQueryBuilder(context);
    }

    /// <summary>
    /// Uses its own command and returns one column of the first row as text. An empty result gives
    /// an empty string, and any rows after the first are ignored.
    /// </summary>
    public string GetValue(string code)
    {
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        string result = string.Empty;
        // This command differs from the one shared by GetDefaultValue and the direction-based
        // methods below.
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436350));
        queryBuilder.AddParameter(ResourceStrings.blt(1964396909), code);
        table = queryBuilder.FillTable(tableName);
        if (table == null)
        {
            result = string.Empty;
        }

        if (table.Rows.Count > 0)
        {
            result = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964388919)]);
        }

        table = null;
        return result;
    }

    /// <summary>
    /// Returns the raw direction code of the record. It uses the same command and column as
    /// GetDirection and the Compute methods but does no mapping, so an unrecognised code is
    /// returned as it stands.
    /// </summary>
    public string GetDefaultValue(string code)
    {
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        string result = string.Empty;
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436284));
        queryBuilder.AddParameter(ResourceStrings.blt(1964396909), code);
        table = queryBuilder.FillTable(tableName);
        if (table == null)
        {
            result = string.Empty;
        }

        if (table.Rows.Count > 0)
        {
            result = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964418782)]);
        }

        table = null;
        return result;
    }

    /// <summary>
    /// Gives the first label only when current is strictly greater than previous. Equal values, and
    /// any comparison involving NaN, give the second label. These are the same two strings that
    /// GetDirection returns for its two groups.
    /// </summary>
    public string TrendLabel(double current, double previous)
    {
        string result = string.Empty;
        if (current > previous)
        {
            result = ResourceStrings.blt(1964384308);
        }
        else
        {
            result = ResourceStrings.blt(1964386284);
        }

        return result;
    }

    /// <summary>
    /// Forwards to TrendLabel with the arguments in the same order; GetBalanceSide below does the
    /// same.
    /// </summary>
    public string GetPosition(double current, double previous) { return TrendLabel(current, previous); }

    public string GetBalanceSide(double current, double previous) { return TrendLabel(current, previous); }

    /// <summary>
    /// Reads the direction code as GetDefaultValue does and reduces it to one of the two TrendLabel
    /// strings: four codes give the first and four give the second. A code outside the eight, or no
    /// matching row, leaves the result empty.
    /// </summary>
    public string GetDirection(string code)
    {
        string result;
        string direction;
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        result = string.Empty;
        direction = string.Empty;
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436284));
        queryBuilder.AddParameter(ResourceStrings.blt(1964396909), code);
        table = queryBuilder.FillTable(tableName);
        if (table == null)
        {
            result = string.Empty;
        }

        if (table.Rows.Count > 0)
        {
            direction = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964418782)]);
            switch (Fnv1aHasher.ComputeHash(direction))
            {
                // First group: this case and the cases 806133968, 856466825 and 1024243015 give
                // the first label, and the other four form the second group. ComputeAdjustment,
                // ComputeAdjustedAmount and ComputeSignedAmount keep exactly this split.
                case 873244444u:
                    if (direction == ResourceStrings.blt(1964386164))
                    {
                        result = ResourceStrings.blt(1964384308);
                    }

                    break;
                case 923577301u:
                    if (direction == ResourceStrings.blt(1964386172))
                    {
                        result = ResourceStrings.blt(1964386284);
                    }

                    break;
                case 906799682u:
                    if (direction == ResourceStrings.blt(1964386116))
                    {
                        result = ResourceStrings.blt(1964386284);
                    }

                    break;
                case 822911587u:
                    if (direction == ResourceStrings.blt(1964386124))
                    {
                        result = ResourceStrings.blt(1964386284);
                    }

                    break;
                case 806133968u:
                    if (direction == ResourceStrings.blt(1964386132))
                    {
                        result = ResourceStrings.blt(1964384308);
                    }

                    break;
                case 856466825u:
                    if (direction == ResourceStrings.blt(1964386140))
                    {
                        result = ResourceStrings.blt(1964384308);
                    }

                    break;
                case 839689206u:
                    if (direction == ResourceStrings.blt(1964386084))
                    {
                        result = ResourceStrings.blt(1964386284);
                    }

                    break;
                case 1024243015u:
                    if (direction == ResourceStrings.blt(1964386092))
                    {
                        result = ResourceStrings.blt(1964384308);
                    }

                    break;
            }
        }

        table = null;
        return result;
    }

    /// <summary>
    /// Forwards to GetDirection unchanged.
    /// </summary>
    public string GetAccountPosition(string code) { return GetDirection(code); }

    /// <summary>
    /// Returns firstAmount + secondAmount, signed by the direction group. First-group codes negate
    /// the sum when firstAmount is zero or less; second-group codes negate it when firstAmount is
    /// above zero. Example: first group with -50 and 20 gives -30, negated to 30; second group with
    /// 50 and 20 gives 70, negated to -70.
    /// </summary>
    public double ComputeAdjustment(string code, double firstAmount, double secondAmount)
    {
        double result;
        string direction;
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        result = 0.0;
        direction = string.Empty;
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436284));
        queryBuilder.AddParameter(ResourceStrings.blt(1964396909), code);
        table = queryBuilder.FillTable(tableName);
        if (table == null)
        {
            result = 0.0;
        }

        if (table.Rows.Count > 0)
        {
            direction = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964418782)]);
            // The sum is set before the switch. A row with an unrecognised direction therefore
            // returns the unsigned sum, while no row at all returns 0.
            result = firstAmount + secondAmount;
            switch (Fnv1aHasher.ComputeHash(direction))
            {
                case 873244444u:
                    if (direction == ResourceStrings.blt(1964386164))
                    {
                        // A firstAmount of exactly 0 counts as not positive, so in the first group
                        // 0 and 20 give a sum of 20 that becomes -20.
                        if (!(firstAmount > 0))
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 923577301u:
                    if (direction == ResourceStrings.blt(1964386172))
                    {
                        // The second group mirrors the first: only a positive firstAmount negates,
                        // so 0 and 20 stay at 20.
                        if (firstAmount > 0)
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 906799682u:
                    if (direction == ResourceStrings.blt(1964386116))
                    {
                        if (firstAmount > 0)
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 822911587u:
                    if (direction == ResourceStrings.blt(1964386124))
                    {
                        if (firstAmount > 0)
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 806133968u:
                    if (direction == ResourceStrings.blt(1964386132))
                    {
                        if (!(firstAmount > 0))
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 856466825u:
                    if (direction == ResourceStrings.blt(1964386140))
                    {
                        if (!(firstAmount > 0))
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 839689206u:
                    if (direction == ResourceStrings.blt(1964386084))
                    {
                        if (firstAmount > 0)
                        {
                            result *= -1;
                        }
                    }
                    break;
                case 1024243015u:
                    if (direction == ResourceStrings.blt(1964386092))
                    {
                        if (!(firstAmount > 0))
                        {
                            result *= -1;
                        }
                    }
                    break;
            }
        }

        table = null;
        return result;
    }

    /// <summary>
    /// Forwards to ComputeAdjustment.
    /// </summary>
    public double GetBalance(string code, double firstAmount, double secondAmount) { return ComputeAdjustment(code, firstAmount, secondAmount); }

    /// <summary>
    /// This three-amount CalculateBalance forwards to ComputeAdjustment, while the four-amount
    /// overload below forwards to ComputeAdjustedAmount.
    /// </summary>
    public double CalculateBalance(string code, double firstAmount, double secondAmount) { return ComputeAdjustment(code, firstAmount, secondAmount); }

    /// <summary>
    /// Moves balance by the size of the change from oldAmount to newAmount. First-group codes add
    /// the difference when the amount grew and subtract it otherwise; second-group codes do the
    /// reverse. Example: balance 100, newAmount 30, oldAmount 50 give a difference of 20, so the
    /// first group returns 80 and the second returns 120. No row, or an unrecognised code, returns
    /// 0 and not balance.
    /// </summary>
    public double ComputeAdjustedAmount(string code, double balance, double newAmount, double oldAmount)
    {
        double result;
        // The absolute value leaves the sign to the branches below alone; equal amounts give 0, so
        // either branch returns balance unchanged.
        double difference = Math.Abs(newAmount - oldAmount);
        string direction;
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        result = 0.0;
        direction = string.Empty;
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436284));
        queryBuilder.AddParameter(ResourceStrings.blt(1964396909), code);
        table = queryBuilder.FillTable(tableName);
        if (table == null)
        {
            result = 0.0;
        }

        if (table.Rows.Count > 0)
        {
            direction = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964418782)]);
            switch (Fnv1aHasher.ComputeHash(direction))
            {
                case 873244444u:
                    if (direction == ResourceStrings.blt(1964386164))
                    {
                        // Equal amounts take the else branch, which subtracts a difference of 0.
                        if (newAmount > oldAmount)
                        {
                            result = balance + difference;
                        }
                        else
                        {
                            result = balance - difference;
                        }
                    }
                    break;
                case 923577301u:
                    if (direction == ResourceStrings.blt(1964386172))
                    {
                        // Second group: growth lowers the balance and a drop raises it.
                        if (newAmount > oldAmount)
                        {
                            result = balance - difference;
                        }
                        else
                        {
                            result = balance + difference;
                        }
                    }
                    break;
                case 906799682u:
                    if (direction == ResourceStrings.blt(1964386116))
                    {
                        if (newAmount > oldAmount)
                        {
                            result = balance - difference;
                        }
                        else
                        {
                            result = balance + difference;
                        }
                    }
                    break;
                case 822911587u:
                    if (direction == ResourceStrings.blt(1964386124))
                    {
                        if (newAmount > oldAmount)
                        {
                            result = balance - difference;
                        }
                        else
                        {
                            result = balance + difference;
                        }
                    }
                    break;
                case 806133968u:
                    if (direction == ResourceStrings.blt(1964386132))
                    {
                        if (newAmount > oldAmount)
                        {
                            result = balance + difference;
                        }
                        else
                        {
                            result = balance - difference;
                        }
                    }
                    break;
                case 856466825u:
                    if (direction == ResourceStrings.blt(1964386140))
                    {
                        if (newAmount > oldAmount)
                        {
                            result = balance + difference;
                        }
                        else
                        {
                            result = balance - difference;
                        }
                    }
                    break;
                case 839689206u:
                    if (direction == ResourceStrings.blt(1964386084))
                    {
                        if (newAmount > oldAmount)
                        {
                            result = balance - difference;
                        }
                        else
                        {
                            result = balance + difference;
                        }
                    }
                    break;
                case 1024243015u:
                    if (direction == ResourceStrings.blt(1964386092))
                    {
                        if (newAmount > oldAmount)
                        {
                            result = balance + difference;
                        }
                        else
                        {
                            result = balance - difference;
                        }
                    }
                    break;
            }
        }

        table = null;
        return result;
    }

    /// <summary>
    /// Forwards to ComputeAdjustedAmount; the four-amount CalculateBalance below does the same.
    /// </summary>
    public double AccumulateAmount(string code, double balance, double newAmount, double oldAmount) { return ComputeAdjustedAmount(code, balance, newAmount, oldAmount); }

    public double CalculateBalance(string code, double balance, double newAmount, double oldAmount) { return ComputeAdjustedAmount(code, balance, newAmount, oldAmount); }

    /// <summary>
    /// Applies either a debit or a credit to balance. A positive debit is used and credit is then
    /// ignored; otherwise credit is used. First-group codes add the debit or subtract the credit,
    /// and second-group codes do the reverse. Example: balance 100, debit 0, credit 40 gives 60 in
    /// the first group and 140 in the second. Debit 25 with credit 40 gives 125 or 75. No row, or
    /// an unrecognised code, returns 0.
    /// </summary>
    public double ComputeSignedAmount(string code, double balance, double debit, double credit)
    {
        double result;
        string direction;
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        result = 0.0;
        direction = string.Empty;
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436284));
        queryBuilder.AddParameter(ResourceStrings.blt(1964396909), code);
        table = queryBuilder.FillTable(tableName);
        if (table == null)
        {
            result = 0.0;
        }

        if (table.Rows.Count > 0)
        {
            direction = helpers.ToStringOrEmpty(table.Rows[0][ResourceStrings.blt(1964418782)]);
            switch (Fnv1aHasher.ComputeHash(direction))
            {
                case 873244444u:
                    if (direction == ResourceStrings.blt(1964386164))
                    {
                        // A debit of 0 or less falls to the credit branch even when credit is also
                        // 0, and that branch then returns balance.
                        if (debit > 0)
                        {
                            result = balance + debit;
                        }
                        else
                        {
                            result = balance - credit;
                        }
                    }
                    break;
                case 923577301u:
                    if (direction == ResourceStrings.blt(1964386172))
                    {
                        if (debit > 0)
                        {
                            result = balance - debit;
                        }
                        else
                        {
                            result = balance + credit;
                        }
                    }
                    break;
                case 906799682u:
                    if (direction == ResourceStrings.blt(1964386116))
                    {
                        if (debit > 0)
                        {
                            result = balance - debit;
                        }
                        else
                        {
                            result = balance + credit;
                        }
                    }
                    break;
                case 822911587u:
                    if (direction == ResourceStrings.blt(1964386124))
                    {
                        if (debit > 0)
                        {
                            result = balance - debit;
                        }
                        else
                        {
                            result = balance + credit;
                        }
                    }
                    break;
                case 806133968u:
                    if (direction == ResourceStrings.blt(1964386132))
                    {
                        if (debit > 0)
                        {
                            result = balance + debit;
                        }
                        else
                        {
                            result = balance - credit;
                        }
                    }
                    break;
                case 856466825u:
                    if (direction == ResourceStrings.blt(1964386140))
                    {
                        if (debit > 0)
                        {
                            result = balance + debit;
                        }
                        else
                        {
                            result = balance - credit;
                        }
                    }
                    break;
                case 839689206u:
                    if (direction == ResourceStrings.blt(1964386084))
                    {
                        if (debit > 0)
                        {
                            result = balance - debit;
                        }
                        else
                        {
                            result = balance + credit;
                        }
                    }
                    break;
                case 1024243015u:
                    if (direction == ResourceStrings.blt(1964386092))
                    {
                        if (debit > 0)
                        {
                            result = balance + debit;
                        }
                        else
                        {
                            result = balance - credit;
                        }
                    }
                    break;
            }
        }

        table = null;
        return result;
    }

    /// <summary>
    /// Maps each of the eight direction codes to its own label string without any query; any other
    /// input returns an empty string. The eight labels are exactly the strings IsDirectionKnown
    /// accepts, so IsDirectionKnown(GetDirectionLabel(code)) is true for every recognised code.
    /// </summary>
    public string GetDirectionLabel(string direction)
    {
        string label = string.Empty;
        switch (Fnv1aHasher.ComputeHash(direction))
        {
            case 873244444u:
                if (direction == ResourceStrings.blt(1964386164))
                {
                    label = ResourceStrings.blt(1964436208);
                }

                break;
            case 923577301u:
                if (direction == ResourceStrings.blt(1964386172))
                {
                    label = ResourceStrings.blt(1964436167);
                }

                break;
            case 906799682u:
                if (direction == ResourceStrings.blt(1964386116))
                {
                    label = ResourceStrings.blt(1964436170);
                }

                break;
            case 822911587u:
                if (direction == ResourceStrings.blt(1964386124))
                {
                    label = ResourceStrings.blt(1964436185);
                }

                break;
            case 806133968u:
                if (direction == ResourceStrings.blt(1964386132))
                {
                    label = ResourceStrings.blt(1964436140);
                }

                break;
            case 856466825u:
                if (direction == ResourceStrings.blt(1964386140))
                {
                    label = ResourceStrings.blt(1964436147);
                }

                break;
            case 839689206u:
                if (direction == ResourceStrings.blt(1964386084))
                {
                    label = ResourceStrings.blt(1964436102);
                }

                break;
            case 1024243015u:
                if (direction == ResourceStrings.blt(1964386092))
                {
                    label = ResourceStrings.blt(1964436117);
                }

                break;
        }

        return label;
    }

    /// <summary>
    /// Reports whether label is one of the eight strings GetDirectionLabel produces; an empty or
    /// unmatched string gives false.
    /// </summary>
    public bool IsDirectionKnown(string label)
    {
        bool known = false;
        uint hash = Fnv1aHasher.ComputeHash(label);
        // The range tests split the eight hash values before the exact checks: four values at or
        // below 1446671466 go to the switch, and the rest are divided at 3723568787. A new label
        // must go under the branch whose range contains its hash, or it is never reached.
        if (hash <= 1446671466u)
        {
            switch (hash)
            {
                case 158799848u:
                    // A matching hash still needs the exact string, so a different text with the
                    // same hash stays false.
                    if (label == ResourceStrings.blt(1964436167))
                    {
                        known = true;
                    }
                    break;
                case 816356849u:
                    if (label == ResourceStrings.blt(1964436102))
                    {
                        known = true;
                    }
                    break;
                case 865073431u:
                    if (label == ResourceStrings.blt(1964436140))
                    {
                        known = true;
                    }
                    break;
                case 1446671466u:
                    if (label == ResourceStrings.blt(1964436185))
                    {
                        known = true;
                    }
                    break;
            }
        }
        else
        {
            if (hash <= 3723568787u)
            {
                if (hash == 1950155981u)
                {
                    if (label == ResourceStrings.blt(1964436170))
                    {
                        known = true;
                    }
                }
                else if (hash == 3723568787u)
                {
                    if (label == ResourceStrings.blt(1964436208))
                    {
                        known = true;
                    }
                }
            }
            else
            {
                if (hash == 3746914302u)
                {
                    if (label == ResourceStrings.blt(1964436117))
                    {
                        known = true;
                    }
                }
                else if (hash == 3859701292u)
                {
                    if (label == ResourceStrings.blt(1964436147))
                    {
                        known = true;
                    }
                }
            }
        }

        return known;
    }

    /// <summary>
    /// Fills lookUp with the rows of one group and adds a blank first row so an empty choice can be
    /// picked. Columns and data source are cleared before the query runs, so a failing query leaves
    /// the editor empty rather than showing the previous group.
    /// </summary>
    public void BindLookup(LookUpEdit lookUp, string group)
    {
        DataTable table;
        string tableName = ResourceStrings.blt(1964388587);
        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;
        queryBuilder.SetCommandText(ResourceStrings.blt(1964436120));
        queryBuilder.AddParameter(ResourceStrings.blt(1964436029), group);
        table = queryBuilder.FillTable(tableName);
        DataRow emptyRow = table.NewRow();
        // Only the two shown columns get empty strings in the blank row; any other column keeps
        // the default value NewRow gives it.
        emptyRow[ResourceStrings.blt(1964435981)] = string.Empty;
        emptyRow[ResourceStrings.blt(1964435987)] = string.Empty;
        // The blank row is inserted at position 0 so it is listed first, and it is added to the
        // table itself, so the bound table has one row more than the query returned.
        table.Rows.InsertAt(emptyRow, 0);
        // Display and value member are the same first column, so the editor's value is the shown
        // text and not the second column.
        lookUp.Properties.DisplayMember = ResourceStrings.blt(1964435981);
        lookUp.Properties.ValueMember = ResourceStrings.blt(1964435981);
        // The Standard style lets the user type into the editor as well as pick from the list.
        lookUp.Properties.TextEditStyle = TextEditStyles.Standard;
        lookUp.Properties.DataSource = table;
        // The first column gets width 30 and the second width 70; only these two columns are
        // shown.
        lookUp.Properties.Columns.AddRange(new[]
        {
            new LookUpColumnInfo(ResourceStrings.blt(1964435981), ResourceStrings.blt(1964435937), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None),
            new LookUpColumnInfo(ResourceStrings.blt(1964435987), ResourceStrings.blt(1964435953), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None)
        });
        table = null;
    }

    /// <summary>
    /// A record key is the group code, '-' and the number ("11-0005"): this returns the group code
    /// of a key, or the whole text when it has no '-'.
    /// </summary>
    public string GetGroupCode(string key)
    {
        // Only the text before the first '-' is kept, so "11-0005-2" gives "11" and "-0005" gives
        // an empty string; a null key throws.
        return key.Split('-')[0];
    }

    /// <summary>
    /// The description (KET) of the record whose key (PNR) is given, as the account list shows it;
    /// an empty string when there is none.
    /// </summary>
    public string GetAccountName(string key)
    {
        string result = string.Empty;
        queryBuilder.SetCommandText("qrySelectByIdx");
        queryBuilder.AddParameter("IDX", key);
        DataTable table = queryBuilder.FillTable("evintentanyaperkiraanps");
        if (table.Rows.Count > 0)
        {
            // If several rows match the key, only the first row's KET is returned.
            result = helpers.ToStringOrEmpty(table.Rows[0]["KET"]);
        }

        table = null;
        return result;
    }

    /// <summary>
    /// The key of the group (a row of qrySelectGroups) whose group code is groupCode; an empty
    /// string when there is none.
    /// </summary>
    public object FindGroupByCode(string groupCode)
    {
        // The default is an empty string, so a string is returned whether or not any group
        // matches.
        object result = string.Empty;
        queryBuilder.SetCommandText("qrySelectGroups");
        DataTable table = queryBuilder.FillTable("evintentanyaperkiraanps");
        // Every row is scanned without stopping at a match, so the last matching key wins. With
        // rows "11-0001", "12-0001" and "11-0002", groupCode "11" returns "11-0002".
        foreach (DataRow row in table.Rows)
        {
            string key = helpers.ToStringOrEmpty(row["PNR"]);
            // string.Equals here is ordinal and case-sensitive, and a key without '-' is compared
            // whole.
            if (GetGroupCode(key).Equals(groupCode))
            {
                result = key;
            }
        }

        table = null;
        return result;
    }
}
