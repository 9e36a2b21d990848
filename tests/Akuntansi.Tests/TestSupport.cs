using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh database made from db/schema.sql in a temporary folder, with the rows a test adds.
/// </summary>
static class TestDb
{
    public static string Create(params string[] sql)
    {
        string folder = Path.Combine(Path.GetTempPath(), "akuntansi-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, "data.mdb");
        string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(TestDb).Assembly.Location), "schema.sql"));
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
        {
            connection.Open();
            foreach (string text in new[] { schema }.Concat(sql))
            {
                using (SqliteCommand command = new SqliteCommand(text, connection)) { command.ExecuteNonQuery(); }
            }
        }
        return path;
    }

    /// <summary>
    /// An AppContext on a new database, opened as the program opens one.
    /// </summary>
    public static AppContext Open(params string[] sql)
    {
        AppContext context = new AppContext(Create(sql), "Admin", string.Empty);
        if (context.OpenDatabase() != 0) { throw new InvalidOperationException("the database did not open"); }
        return context;
    }

    public static object Scalar(AppContext context, string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + context.GetDatabase()))
        using (SqliteCommand command = new SqliteCommand(sql, connection))
        {
            connection.Open();
            return command.ExecuteScalar();
        }
    }
}

static class Private
{
    /// <summary>
    /// A private field of a form or class, as its own handlers use it.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>
    /// Runs a private handler or method as the form's own events would.
    /// </summary>
    public static object Call(object owner, string name, params object[] arguments)
    {
        MethodInfo method = owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
            .First(m => m.Name == name && m.GetParameters().Length == arguments.Length);
        try { return method.Invoke(owner, arguments); }
        catch (TargetInvocationException ex) { throw ex.InnerException; }
    }
}

/// <summary>
/// Answers the modal windows a job opens (message boxes and dialogs) from Application.Idle, and
/// keeps what each one said.
/// </summary>
sealed class Modals : IDisposable
{
    private readonly Func<Form, bool> answer;
    private readonly HashSet<Form> seen = new HashSet<Form>();
    public readonly List<string> Messages = new List<string>();
    public DialogResult Reply = DialogResult.Yes;

    public Modals(Func<Form, bool> answer = null)
    {
        this.answer = answer;
        foreach (Form form in Application.OpenForms) { seen.Add(form); }
        Application.Idle += OnIdle;
    }

    public static string TextOf(Form form)
    {
        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        return field == null ? form.Text : (string)field.GetValue(form);
    }

    private void OnIdle(object sender, EventArgs e)
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!form.Visible || !form.Modal || seen.Contains(form)) { continue; }
            seen.Add(form);
            if (form.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(TextOf(form));
                form.DialogResult = Reply;
                form.Close();
            }
            else if (answer == null || !answer(form))
            {
                form.Close();
            }
        }
    }

    public void Dispose()
    {
        Application.Idle -= OnIdle;
    }
}
