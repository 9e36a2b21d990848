using System;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// Holds the path of the data file and the one connection through which every form and data class
/// reads and writes it.
/// </summary>
public sealed class AppContext
{
    private string databasePath;
    private string userId;
    private string password;
    private OleDbConnection connection;

    public AppContext(string databasePath, string userId, string password)
    {
        this.databasePath = databasePath;
        this.userId = userId;
        this.password = password;
    }

    /// <summary>
    /// The shared connection; null until the database has been opened.
    /// </summary>
    public OleDbConnection GetConnection()
    {
        return connection;
    }

    /// <summary>
    /// Opens the database; 0 when it opened, -1 when it could not be opened.
    /// </summary>
    public int OpenDatabase()
    {
        try
        {
            Connect(false);
            return 0;
        }
        catch (Exception)
        {
            return -1;
        }
    }

    /// <summary>
    /// Opens the database, throwing when it cannot be opened. With exclusive set no other
    /// connection may open the file at the same time.
    /// </summary>
    public void Connect(bool exclusive)
    {
        string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databasePath +
            ";User Id=" + userId + ";Password=" + password + ";";
        if (exclusive)
        { connectionString += "Mode=Share Exclusive;"; }
        CloseDatabase();
        connection = new OleDbConnection(connectionString);
        connection.Open();
    }

    public string GetDatabase()
    {
        return databasePath;
    }

    public void CloseDatabase()
    {
        if (connection != null && connection.State != ConnectionState.Closed)
        { connection.Close(); }
    }
}
