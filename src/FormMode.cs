/// <summary>
/// Whether the journal form writes a new entry or changes an existing one.
/// </summary>
public enum FormMode
{
    New,
    Edit
}
