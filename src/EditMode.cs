/// <summary>
/// What a record form was opened for.
/// </summary>
public enum EditMode
{
    View,
    New,
    Edit,
    Tambah
}
