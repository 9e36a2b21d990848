/*
 * Holds three unrelated pieces: an unhandled-thread-exception handler for a Windows Forms app, a
 * user check and per-module rights check against a database, and a plain record type.
 * ThreadExceptionHandler formats the exception into a preview dialog and can end the application.
 * AuthenticationService keeps the user name from a successful ValidateUser in the static
 * ProductVersion2, and CheckRight reads that name later, so rights checks depend on an earlier
 * successful login. RecordHeader stores flag bits, a label and payloads, and reports a fixed kind
 * code through KindBase.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

sealed class ThreadExceptionHandler
{
    public ThreadExceptionHandler()
    {
    }

    /// <summary>
    /// A dialog result of 1 ends the application; any other result lets it keep running. If showing
    /// the dialog throws, a plain message box is tried instead, and the finally block exits the
    /// application even if that message box also throws.
    /// </summary>
    public void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
        try
        {
            if (ShowErrorDialog(e.Exception) == 1)
            {
                Application.Exit();
            }
        }
        catch
        {
            try
            {
                MessageBox.Show(
                    ResourceStrings.GetString(1964440406),
                    ResourceStrings.GetString(1964440406), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Application.Exit();
            }
        }
    }

    /// <summary>
    /// The text is the exception message, its type and its stack trace, each separated by a
    /// resource string; 1024 is only the builder's starting capacity, so longer traces still fit.
    /// The dialog's result is returned unchanged to the caller.
    /// </summary>
    int ShowErrorDialog(Exception exception)
    {
        var message = new StringBuilder(1024);

        message.Append(ResourceStrings.GetString(1964440352)).Append(exception.Message).Append(ResourceStrings.GetString(1964440327)).Append(exception.GetType()).
            Append(
                ResourceStrings.GetString(1964440334)).Append(exception.StackTrace);

        var dialog = new TextPreviewDialog { contentText = message.ToString() };

        return dialog.ShowAndGetResult();
    }

}

/// <summary>
/// Subclasses each return a byte code naming their kind; RecordHeader returns 3.
/// </summary>
abstract class KindBase
{
    protected KindBase()
    {
    }

    public abstract byte GetKind();
}

public sealed partial class AuthenticationService
{
    AppContext appContext;
    /// <summary>
    /// One query builder is shared by every call on this instance, and each method sets fresh
    /// command text and parameters before filling a table.
    /// </summary>
    OleDbQueryBuilder queryBuilder;
    DataHelpers dataHelpers = new DataHelpers();

    /// <summary>
    /// Static, so every AuthenticationService instance shares it; ValidateUser overwrites it on
    /// each successful match and CheckRight queries with it.
    /// </summary>
    public static string ProductVersion2 = ResourceStrings.GetString(1964384377);

    public AuthenticationService(AppContext context)
    {
        appContext = context;

        queryBuilder = new OleDbQueryBuilder(appContext);
    }

    /// <summary>
    /// Returns 0 when the first returned row's stored value equals the given password, and -1 when
    /// the table is null, has no rows or the values differ. Equals is an ordinal, case-sensitive
    /// comparison, and a null password throws before any comparison.
    /// </summary>
    public int ValidateUser(string userName, string password)
    {
        int result = -1;
        var text = string.Empty;

        queryBuilder.SetCommandText(ResourceStrings.GetString(1964437711));

        queryBuilder.AddParameter(ResourceStrings.GetString(1964437691), userName);
        var dataTable = queryBuilder.FillTable(ResourceStrings.GetString(1964392346));

        if (dataTable == null)
        {
            return result;
        }

        if (dataTable.Rows.Count > 0)
        {
            text = dataHelpers.ToStringOrEmpty(dataTable.Rows[0][ResourceStrings.GetString(1964437641)]);

            if (password.Equals(text))
            {
                result = 0;
                ProductVersion2 = userName;
            }
        }

        dataTable = null;

        return result;
    }

    public bool CheckRight(string moduleName, AccessRight right, bool showMessage)
    {
        bool result = false;

        // When ProductVersion2 is empty the check fails at once without querying the database.
        if (ProductVersion2.Equals(string.Empty))
        {
            if (showMessage)
            {
                MessageBox.Show(ResourceStrings.GetString(1964437660), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            result = false;

            return result;
        }

        queryBuilder.SetCommandText(ResourceStrings.GetString(1964437620));

        queryBuilder.AddParameter(ResourceStrings.GetString(1964437691), ProductVersion2);
        queryBuilder.AddParameter(ResourceStrings.GetString(1964437562), moduleName);
        var dataTable = queryBuilder.FillTable(ResourceStrings.GetString(1964392346));

        // A null table is treated as denied, with its own message.
        if (dataTable == null)
        {
            if (showMessage)
            {
                MessageBox.Show(ResourceStrings.GetString(1964437513), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            result = false;

            return result;
        }

        if (dataTable.Rows.Count > 0)
        {
            // Only the first row is read; each right maps to its own column, and any other
            // AccessRight value leaves the result false.
            switch (right)
            {
                case AccessRight.Open:
                    result = dataHelpers.ToBoolOrFalse(dataTable.Rows[0][ResourceStrings.GetString(1964439529)]);
                    break;
                case AccessRight.Add:
                    result = dataHelpers.ToBoolOrFalse(dataTable.Rows[0][ResourceStrings.GetString(1964439487)]);
                    break;
                case AccessRight.Delete:
                    result = dataHelpers.ToBoolOrFalse(dataTable.Rows[0][ResourceStrings.GetString(1964439361)]);
                    break;
                case AccessRight.Edit:
                    result = dataHelpers.ToBoolOrFalse(dataTable.Rows[0][ResourceStrings.GetString(1964439306)]);
                    break;
                default:
                    break;
            }

            // Kept separate from the lookup so each right shows its own denial message, only when
            // showMessage is set and the right was not granted.
            switch (right)
            {
                case AccessRight.Open:
                    if (showMessage && !result)
                    {
                        MessageBox.Show(ResourceStrings.GetString(1964439549), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    break;
                case AccessRight.Add:
                    if (showMessage && !result)
                    {
                        MessageBox.Show(ResourceStrings.GetString(1964439424), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    break;
                case AccessRight.Delete:
                    if (showMessage && !result)
                    {
                        MessageBox.Show(ResourceStrings.GetString(1964439370), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    break;
                case AccessRight.Edit:
                    if (showMessage && !result)
                    {
                        MessageBox.Show(ResourceStrings.GetString(1964439326), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    break;
                default:
                    break;
            }
        }
        else
        {
            // No matching row for this user and module also means denied, with a separate message.
            if (showMessage)
            {
                MessageBox.Show(ResourceStrings.GetString(1964439263), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            result = false;
        }

        return result;
    }
}

/// <summary>
/// Plain holder whose getters and setters only read or assign the fields; nothing here checks or
/// copies the arrays.
/// </summary>
sealed class RecordHeader : KindBase
{
    byte flags;
    Payload primary;
    string label;
    Payload[] items;
    Payload[] extras;
    Payload secondary;

    public RecordHeader()
    {
    }

    public byte GetFlags()
    {
        return flags;
    }

    public void SetFlags(byte value)
    {
        flags = value;
    }

    /// <summary>
    /// Bit 0 of flags; for flags 3 both IsActive and IsHidden are true, for flags 2 only IsHidden
    /// is.
    /// </summary>
    public bool IsActive()
    {
        return (GetFlags() & 0x1) != 0;
    }

    public bool IsHidden()
    {
        return (GetFlags() & 0x2) != 0;
    }

    public Payload GetPrimary()
    {
        return primary;
    }

    public void SetPrimary(Payload value)
    {
        primary = value;
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string value)
    {
        label = value;
    }

    public Payload[] GetItems()
    {
        return items;
    }

    public void SetItems(Payload[] value)
    {
        items = value;
    }

    public Payload[] GetExtras()
    {
        return extras;
    }

    public void SetExtras(Payload[] value)
    {
        extras = value;
    }

    public Payload GetSecondary()
    {
        return secondary;
    }

    public void SetSecondary(Payload value)
    {
        secondary = value;
    }

    [SpecialName]
    public override byte GetKind()
    {
        return 3;
    }

}
