global using QueryKind = OleDbQueryBuilder.QueryKind;

public sealed partial class OleDbQueryBuilder
{
	/// <summary>
	/// The statement that Begin starts. The Indonesian names are the ones the forms use for the
	/// same three statements; transaksi_begintrans clears rows before transaksi_insert writes them.
	/// </summary>
	public enum QueryKind
	{
		Insert,
		Update,
		Delete,
		Isi = Insert,
		Tambah = Insert,
		transaksi_insert = Insert,
		Ubah = Update,
		Edit = Update,
		Hapus = Delete,
		transaksi_begintrans = Delete
	}
}
