public sealed partial class AuthenticationService
{
    /// <summary>
    /// The right that CheckRight looks up; the Indonesian and the longer names are the ones the
    /// forms use for the same four rights.
    /// </summary>
    public enum AccessRight
    {
        Open,
        Add,
        Delete,
        Edit,
        Tambah = Add,
        InsertData = Add,
        Ubah = Edit,
        UpdateData = Edit,
        Hapus = Delete
    }
}
