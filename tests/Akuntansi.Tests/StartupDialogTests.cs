/*
 * Exercises start-up dialogs by showing them, clicking their buttons and reading their private
 * fields. It covers database backup through FileActionDialog, the licence dialog reached from
 * MainForm3, the launcher's database configuration and the password and PIN prompt. Modals records
 * each message box text so every test can compare the exact sequence of messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

public class StartupDialogTests
{
    /// <summary>
    /// Clicks accept once before the path is typed and once after; the second click acts on the
    /// chosen target.
    /// </summary>
    private static FileActionDialog BackupDialogAt(AppContext context, string target)
    {
        FileActionDialog dialog = new FileActionDialog(context);
        dialog.Show();
        SimpleButton accept = Private.Field<SimpleButton>(dialog, "acceptSimpleButton");
        accept.PerformClick();
        Private.Field<MemoEdit>(dialog, "pathBackupMemoEdit").Text = target;
        accept.PerformClick();
        return dialog;
    }

    [Fact]
    public void BackupCopiesTheOpenDatabaseToTheChosenFile()
    {
        AppContext context = TestDb.Open("INSERT INTO coa (kode) VALUES ('11')");
        // A random prefix ending in SettingsStore.DefaultName gives a target file that does not
        // exist yet.
        string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + SettingsStore.DefaultName);
        using (Modals modals = new Modals())
        {
            FileActionDialog dialog = BackupDialogAt(context, target);
            // A successful backup shows one confirmation and closes the dialog.
            Assert.Equal(new[] { "Backup database berhasil." }, modals.Messages);
            Assert.True(dialog.IsDisposed);
        }
        // The copy matches the open database file byte for byte.
        Assert.Equal(File.ReadAllBytes(context.GetDatabase()), File.ReadAllBytes(target));
    }

    [Fact]
    public void BackupRefusesATargetThatExistsOrIsNotGiven()
    {
        AppContext context = TestDb.Open();
        // GetTempFileName creates an empty file, so this target already exists.
        string target = Path.GetTempFileName();
        using (Modals modals = new Modals())
        {
            // An existing target keeps the dialog open; an empty path is refused as well.
            Assert.False(BackupDialogAt(context, target).IsDisposed);
            BackupDialogAt(context, string.Empty);
            Assert.Equal(new[] { "File backup sudah ada, gunakan nama file lain.", "Lokasi file backup belum ditentukan." }, modals.Messages);
        }
        // The existing file is still empty, so it was not overwritten.
        Assert.Equal(0, new FileInfo(target).Length);
    }

    [Fact]
    public void TheLicenceDialogFromTheHomePanelRefusesEverySerialAndNeverUnlocks()
    {
        // ViewState is static, so it is reset first to let the final check see only what this test
        // does.
        SettingsStore.ViewState = 0;
        MainForm3 home = new MainForm3(TestDb.Open());
        string title = null;
        using (Modals modals = new Modals(form =>
        {
            title = form.Text;
            // btnNext first moves to the serial fields and then submits them.
            SimpleButton next = Private.Field<SimpleButton>(form, "btnNext");
            next.PerformClick();
            Private.Field<TextEdit>(form, "txtLisensiSN1").Text = "abcd1234";
            Private.Field<TextEdit>(form, "txtLisensiSN2").Text = "efgh5678";
            next.PerformClick();
            Assert.Equal(string.Empty, Private.Field<TextEdit>(form, "txtLisensiNoSN").Text);
            // Returning false lets Modals close the licence dialog.
            return false;
        }))
        {
            // Its Load stops at the hidden logo query, so the button's handler is run as its click would.
            Private.Call(home, "btnGanti_Click", null, EventArgs.Empty);
            Assert.Equal("Konfigurasi Lisensi", title);
            string refusal = Assert.Single(modals.Messages);
            Assert.Contains("Kartu ATM", refusal);
        }
        // ViewState is still 0, so nothing was unlocked.
        Assert.Equal(0, SettingsStore.ViewState);
    }

    [Fact]
    public void KonfigurasiWithoutASampleDatabaseKeepsNoPath()
    {
        LauncherForm launcher = new LauncherForm();
        launcher.Show();
        using (Modals modals = new Modals())
        {
            Private.Field<SimpleButton>(launcher, "btnConfigDB").PerformClick();
            Assert.Equal(new[] { "Tidak dapat mengganti sumber database!" }, modals.Messages);
        }
        // GetSelectedPath stays empty after the refusal.
        Assert.Equal(string.Empty, launcher.GetSelectedPath());
    }

    [Fact]
    public void ThePinDialogAsksForBothFieldsBeforeItChecks()
    {
        PasswordPromptForm prompt = new PasswordPromptForm(TestDb.Open());
        prompt.Show();
        SimpleButton ok = Private.Field<SimpleButton>(prompt, "simpleButton1");
        using (Modals modals = new Modals())
        {
            // With both fields empty, the password is reported first; once the password is typed,
            // the PIN is reported, so the checks run in that order.
            ok.PerformClick();
            Private.Field<TextEdit>(prompt, "textEdit1").Text = "admin";
            ok.PerformClick();
            Assert.Equal(new[] { "Password belum diisi!", "PIN belum diisi!" }, modals.Messages);
        }
        // simpleButton2 closes the prompt without a check.
        Private.Field<SimpleButton>(prompt, "simpleButton2").PerformClick();
        Assert.True(prompt.IsDisposed);
        // ProductVersion2 is left at the value that the seeded rows in the other tests carry.
        Assert.Equal("#1964384377", AuthenticationService.ProductVersion2);
    }
}
