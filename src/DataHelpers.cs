/*
 * Stateless helpers for forms: converting database cells that may hold DBNull, converting between
 * images and bytes, finding or closing MDI child windows, and month date arithmetic, where
 * GetMonthRange builds on DaysInMonth.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.IO;
using System.Drawing;

/// <summary>
/// Class untuk Menampung/menangkap function - function umum yang pada umumnya dipakai di Form
/// </summary>
public sealed class DataHelpers
{
    public DataHelpers() { }

    /// <summary>
    /// Compares each cell's ToString with an ordinal, case-sensitive match. The loop never stops
    /// early, so the last matching row wins. Returns -1 when nothing matches or the table is null.
    /// </summary>
    public int FindRowIndex(DataTable table, string columnName, string value)
    {
        int index = -1;
        int position = 0;

        if (table == null) return -1;

        foreach (DataRow row in table.Rows)
        {
            if (row[columnName].ToString().Equals(value))
            { index = position; }
            position++;
        }

        return index;
    }

    public void CloseOtherChildForms(Form parent, string keepName)
    {
        foreach (Form child in parent.MdiChildren)
        {
            if (!child.Name.Equals(keepName))
            {
                // The child whose name equals the string from ResourceStrings.blt is shut through
                // MainForm3.CloseForm instead of Form.Close.
                if (child.Name.Equals(ResourceStrings.blt(1964439168)))
                { ((MainForm3)child).CloseForm(); }
                else
                { child.Close(); }
            }
        }
    }

    public bool FocusChildByName(Form form, Form parent)
    {
        bool found = false;

        // Every child with a matching Name is focused, not just the first, so the last match ends
        // up with focus; returns true if at least one matched.
        foreach (Form child in parent.MdiChildren)
        {
            if (child.Name.Equals(form.Name))
            {
                child.Focus();
                found = true;
            }
        }

        return found;
    }

    public bool FocusChildByTitle(Form form, Form parent)
    {
        bool found = false;

        // Same as FocusChildByName but matches on the caption Text.
        foreach (Form child in parent.MdiChildren)
        {
            if (child.Text.Equals(form.Text))
            {
                child.Focus();
                found = true;
            }
        }

        return found;
    }

    public object ToDateOrNull(object value)
    {
        object result = null;

        // Only DBNull yields null; a plain null goes to Convert.ToDateTime, which returns
        // DateTime.MinValue.
        if (value != DBNull.Value)
        { result = Convert.ToDateTime(value); }

        return result;
    }

    public string ToStringOrEmpty(object value)
    {
        string result = string.Empty;

        // A plain null (not DBNull) reaches value.ToString() and throws NullReferenceException.
        if (value != DBNull.Value)
        { result = value.ToString(); }

        return result;
    }

    public double ToDoubleOrZero(object value)
    {
        double result = 0;

        if (value != DBNull.Value)
        { result = Convert.ToDouble(value); }

        return result;
    }

    public int ToInt32OrZero(object value)
    {
        int result = 0;

        if (value != DBNull.Value)
        { result = Convert.ToInt32(value); }

        return result;
    }

    public long ToInt64OrZero(object value)
    {
        long result = 0;

        if (value != DBNull.Value)
        { result = Convert.ToInt64(value); }

        return result;
    }

    public bool ToBoolOrFalse(object value)
    {
        bool result = false;

        if (value != DBNull.Value)
        {
            // Any nonzero value is true. Values outside 0–255 make Convert.ToByte throw
            // OverflowException.
            if (Convert.ToByte(value) == 0)
            { result = false; }
            else
            { result = true; }
        }

        return result;
    }

    public Image ToImageOrNull(object value)
    {
        Image result = null;

        if (value != DBNull.Value)
        {
            // Bytes that cannot be decoded, or a value that is not a byte[], give null instead of
            // an exception.
            try
            { result = Image.FromStream(new MemoryStream((byte[])value)); }
            catch (Exception)
            { result = null; }
        }

        return result;
    }

    public byte[] ImageToBytes(Image image)
    {
        MemoryStream stream = new MemoryStream();

        byte[] bytes;

        if (image != null)
        {
            // Saved in the image's own RawFormat, so a loaded JPEG is stored as JPEG bytes.
            image.Save(stream, image.RawFormat);
            bytes = stream.ToArray();
        }
        else bytes = null;

        return bytes;
    }

    public object EmptyToDbNull(string text)
    {
        object result = text;

        // Whitespace-only text also becomes DBNull; a null string throws on Trim.
        if (text.Trim().Equals(String.Empty))
        { result = DBNull.Value; }

        return result;
    }

    public int DaysInMonth(int month, int year)
    {
        int nextMonth = 0, nextYear = 0;

        // Any month of 12 or above rolls over to January of the next year. For example, month 2 of
        // 2024 gives 1 March 2024 minus one day, which is 29.
        if (month >= 12)
        { nextMonth = 01; nextYear = year + 1; }
        else
        { nextMonth = month + 01; nextYear = year; }
        
        DateTime firstOfNext = new DateTime(nextYear, nextMonth, 1);

        return firstOfNext.AddDays(-1).Day;
    }

    public void GetMonthRange(int month, int year, ref DateTime startDate, ref DateTime endDate)
    {
        // Any exception, such as month 13 reaching new DateTime(year, 13, 31), is swallowed, and
        // both ref arguments keep their old values.
        try
        {
            #region Format Tanggal Awal s/d Tanggal Akhir

            int lastDay = this.DaysInMonth(month, year);

            #endregion
            DateTime monthEnd = new DateTime(year, month, lastDay);
            // The start is the first day of the month eleven months earlier; the -1 and +1 days
            // cancel out. For example, March 2024 gives 1 April 2023.
            DateTime rangeStart = new DateTime(year, month, 1).AddMonths(-11).AddDays(-1);
            rangeStart = rangeStart.AddDays(1);

            startDate = rangeStart;
            // 1439 minutes moves the end to 23:59 on the last day, so the range covers twelve
            // whole months.
            endDate = monthEnd.AddMinutes(1439);
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Display format, edit format and edit mask all use day/month/year, so typing and showing
    /// agree.
    /// </summary>
    public static void FormatDateEdit(DateEdit dateEdit)
    {
        dateEdit.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
        dateEdit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        dateEdit.Properties.EditFormat.FormatString = "dd/MM/yyyy";
        dateEdit.Properties.EditFormat.FormatType = FormatType.DateTime;
        dateEdit.Properties.EditMask = "dd/MM/yyyy";
    }
}
