/*
 * Tests the global thread-exception handler and the program's start-up. The handler shows a
 * TextPreviewDialog holding the exception's message, type and stack trace. Its OK button ends the
 * program and disposes the open forms, while the cancel button leaves them open. The last test
 * runs the built assembly under mono and reads its standard error.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

public class StartTests
{
    /// <summary>
    /// The exception is thrown and caught so that it carries a real stack trace.
    /// </summary>
    private static Exception Thrown()
    {
        try { throw new InvalidOperationException("saldo tidak cocok"); }
        catch (Exception ex) { return ex; }
    }

    [Fact]
    public void AnUnhandledErrorIsShownWithItsMessageTypeAndStackAndOkEndsTheProgram()
    {
        Exception error = Thrown();
        string shown = null;
        // Forms left by other tests could refuse to close and so stop the exit.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) { open.Dispose(); }
        Form window = new Form();
        window.Show();
        using (new Modals(form =>
        {
            TextPreviewDialog dialog = (TextPreviewDialog)form;
            // The dialog is read by control position: Controls[3] is the memo holding the text and
            // Controls[4] is the OK button.
            shown = ((MemoEdit)dialog.Controls[3]).Text;
            ((SimpleButton)dialog.Controls[4]).PerformClick();
            return true;
        }))
        {
            new ThreadExceptionHandler().OnThreadException(null, new ThreadExceptionEventArgs(error));
        }
        Assert.Contains("saldo tidak cocok", shown);
        Assert.Contains("System.InvalidOperationException", shown);
        Assert.Contains(error.StackTrace, shown);
        // The exit disposed the form that was opened before the handler ran.
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void CancelOnTheErrorDialogLeavesTheProgramRunning()
    {
        Form window = new Form();
        window.Show();
        // Controls[2] is the button that dismisses the dialog without exiting.
        using (new Modals(form => { ((SimpleButton)form.Controls[2]).PerformClick(); return true; }))
        {
            new ThreadExceptionHandler().OnThreadException(null, new ThreadExceptionEventArgs(Thrown()));
        }
        Assert.False(window.IsDisposed);
        window.Close();
    }

    [Fact]
    public void TheProgramShowsItsSplashThenStopsAtTheMainWindowsHiddenInitializeComponent()
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(MainForm2).Assembly.Location + "\"");
        start.UseShellExecute = false;
        start.RedirectStandardError = true;
        using (Process program = Process.Start(start))
        {
            string errors = program.StandardError.ReadToEnd();
            Assert.True(program.WaitForExit(60000));
            Assert.NotEqual(0, program.ExitCode);
            Assert.Contains("NotSupportedException: Hidden body: US=HTPboq+", errors);
            Assert.Contains("at MainForm2..ctor", errors);
        }
    }
}
