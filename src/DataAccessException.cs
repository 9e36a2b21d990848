using System;

/// <summary>
/// A database error, as OleDbQueryBuilder passes it on to the forms.
/// </summary>
public sealed class DataAccessException : Exception
{
    public DataAccessException(string message, int errorCode) : base(message)
    {
        HResult = errorCode;
    }
}
