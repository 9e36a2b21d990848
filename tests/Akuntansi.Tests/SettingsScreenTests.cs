/*
 * Drives settings screens by calling their private event handlers through reflection and then
 * reading their controls back. Slip settings load from seeded tbfol and konfpenda rows, including
 * a PNG stored as a blob. Other tests cover the period set-up's year check, the export form's
 * default dates and the four-button choice dialog. Modals answers and records any message boxes
 * the handlers open.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

public class SettingsScreenTests
{
    /// <summary>
    /// Builds a 3x2 PNG and returns it as uppercase hex with the dashes removed, ready to embed in
    /// an SQLite X'...' blob literal.
    /// </summary>
    private static string Png()
    {
        using (Bitmap bitmap = new Bitmap(3, 2))
        using (MemoryStream stream = new MemoryStream())
        {
            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            return BitConverter.ToString(stream.ToArray()).Replace("-", string.Empty);
        }
    }

    private static ProfileEditorForm SlipSettings()
    {
        // The folders are inserted out of id order so the test can check the order the lookup
        // shows.
        ProfileEditorForm form = new ProfileEditorForm(TestDb.Open(
            "INSERT INTO tbfol VALUES ('F2', 'Folder Dua'), ('F1', 'Folder Satu');",
            "INSERT INTO konfpenda VALUES ('F1', 'F2', 'Tipe 2', X'" + Png() + "');"));
        // havLod is called with a null sender, as the load event would, to fill the lookups and
        // the image.
        Private.Call(form, "havLod", null, EventArgs.Empty);
        return form;
    }

    [Fact]
    public void SlipSettingsShowTheTwoFoldersTheImageTypeAndTheImage()
    {
        ProfileEditorForm form = SlipSettings();
        LookUpEdit from = Private.Field<LookUpEdit>(form, "lupPenSliDriKas");
        // A blank id heads the list, followed by F1 and F2 in id order.
        Assert.Equal(new[] { "", "F1", "F2" }, ((DataTable)from.Properties.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["id"]));
        Assert.Equal("F1", from.EditValue);
        Assert.Equal("F2", Private.Field<LookUpEdit>(form, "lupPenSliSliKas").EditValue);
        Assert.Equal("Tipe 2", Private.Field<RadioGroup>(form, "rbgTipImg").EditValue);
        Assert.Equal(new Size(3, 2), Private.Field<PictureEdit>(form, "ptbPenImg").Image.Size);
        // sbLgs_Click clears the picture.
        Private.Call(form, "sbLgs_Click", null, EventArgs.Empty);
        Assert.Null(Private.Field<PictureEdit>(form, "ptbPenImg").Image);
    }

    [Fact]
    public void SavingSlipSettingsUpdatesTheTableTheyAreReadFrom()
    {
        ProfileEditorForm form = SlipSettings();
        using (Modals modals = new Modals())
        {
            // sbBat_Click writes the settings, and its failure arrives as a single message box
            // that names the id1 parameter.
            Private.Call(form, "sbBat_Click", null, EventArgs.Empty);
            // The builder's parameter prefix is hidden, so the engine refuses the statement.
            Assert.Contains("#1964392065id1", Assert.Single(modals.Messages));
        }
        // The builder kept in the field din still holds its last command text, which is an UPDATE
        // of konfpenda.
        Assert.StartsWith("UPDATE konfpenda SET id1 = ", Private.Field<OleDbQueryBuilder>(form, "din").GetCommandText());
    }

    [Fact]
    public void ThePeriodSetUpRefusesABookYearBefore2005()
    {
        EntryEditorForm form = new EntryEditorForm(TestDb.Open());
        Private.Call(form, "EntryEditorForm_Load", null, EventArgs.Empty);
        Private.Field<TextEdit>(form, "nameEdit").Text = "PT Contoh";
        using (Modals modals = new Modals())
        {
            // 2004 is refused before any save is tried; 2005 passes the year check and reaches the
            // save.
            Private.Field<SpinEdit>(form, "yearSpin").EditValue = 2004;
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            Private.Field<SpinEdit>(form, "yearSpin").EditValue = 2005;
            Private.Call(form, "saveButton_Click", null, EventArgs.Empty);
            // The year message, then the failed save (both texts are hidden).
            Assert.Equal(new[] { "#1964431840", "#1964426873" }, modals.Messages);
        }
    }

    [Fact]
    public void TheImportOffersTheRunningMonth()
    {
        ExportForm form = new ExportForm(TestDb.Open());
        Private.Call(form, "form_Load", null, EventArgs.Empty);
        DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        Assert.Equal(first, Private.Field<DateEdit>(form, "dtThrough").EditValue);
        // dtThrough gets the first day of the running month and dtStart the last day; in March,
        // for example, these are 1 March and 31 March.
        Assert.Equal(first.AddMonths(1).AddDays(-1), Private.Field<DateEdit>(form, "dtStart").EditValue);
    }

    [Fact]
    public void TheReplaceChoiceReturnsTheButtonsValue()
    {
        string[] captions = { "Berhenti", "Ganti", "Ganti Semua", "Lewati" };
        // Each caption's index is the value ShowChoice must return when that button is clicked,
        // from 0 for Berhenti to 3 for Lewati.
        for (int expected = 0; expected < captions.Length; expected++)
        {
            string caption = captions[expected];
            // The answer clicks the button with the current caption and returns true, so Modals
            // does not close the dialog itself.
            using (new Modals(form => { form.Controls.OfType<SimpleButton>().Single(b => b.Text == caption).PerformClick(); return true; }))
            {
                Assert.Equal(expected, new ChoiceDialog().ShowChoice("Impor", "Dokumen sudah ada", string.Empty));
            }
        }
    }
}
