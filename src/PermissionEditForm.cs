/*
 * Loads one user record and its access flags, shows them in two grids, and writes any edits back.
 * A constructor picks new or edit mode and the user key. The Load event calls TampilkanData, which
 * reads the user row and then calls AmbilAkses once per fixed group code and once per fixed menu
 * code to build two in-memory tables bound to the grids. The save button calls Simpan, which
 * checks the text fields, inserts or updates the user row, moves the access rows over when the key
 * changes, then updates or inserts one access row per grid row. The query builder and userId
 * fields are shared and overwritten along the way.
 */
using System.Data;
using System.Windows.Forms;

public sealed partial class PermissionEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Baru makes Simpan insert a user row and Ubah makes it update the row found by the previous
    /// key; after a save with no errors Simpan switches to Ubah, so a second save updates instead
    /// of inserting again.
    /// </summary>
    private enum EditMode
    {
        Baru,
        Ubah
    }

    /// <summary>
    /// AmbilAkses and TampilkanData each replace this builder with a new one, so inside Simpan
    /// every AmbilAkses call must come before the next Begin, not between Begin and ExecuteQuery,
    /// or the prepared statement is lost.
    /// </summary>
    private OleDbQueryBuilder query;
    private AppContext connection;
    private AuthenticationService authService;
    private EditMode editMode;
    private DataHelpers helpers = new DataHelpers();
    /// <summary>
    /// Key used by every lookup. It is empty for a new user, and Simpan overwrites it with the
    /// trimmed name text before it writes anything.
    /// </summary>
    private string userId = string.Empty;

    /// <summary>
    /// New-user form: an empty key means the user lookup in TampilkanData finds no row, and every
    /// access lookup finds none either.
    /// </summary>
    public PermissionEditForm(AppContext conn)
    {
        InitializeComponent();
        connection = conn;
        query = new OleDbQueryBuilder(conn);
        userId = string.Empty;
        editMode = EditMode.Baru;
        authService = new AuthenticationService(connection);
    }

    /// <summary>
    /// Edit form for an existing user whose key is vKodeEmployee.
    /// </summary>
    public PermissionEditForm(AppContext conn, string vKodeEmployee)
    {
        InitializeComponent();
        connection = conn;
        query = new OleDbQueryBuilder(conn);
        userId = vKodeEmployee;
        editMode = EditMode.Ubah;
        authService = new AuthenticationService(connection);
    }

    /// <summary>
    /// Looks up the access row for the current userId field and the given code. Callers only check
    /// the row count and read the first row, so duplicate rows are never seen. Because it reads the
    /// field, lookups made after Simpan renames the user use the new key.
    /// </summary>
    private DataTable AmbilAkses(string kode)
    {
        query = new OleDbQueryBuilder(connection);
        query.SetCommandText(ResourceStrings.GetString(1964432660));
        query.AddParameter(ResourceStrings.GetString(1964432646), userId);
        query.AddParameter(ResourceStrings.GetString(1964432548), kode);
        return query.FillTable(ResourceStrings.GetString(1964441261));
    }

    /// <summary>
    /// Builds both grid tables. Each column name matches the FieldName set on the grid columns in
    /// InitializeComponent, and that match is what binds the cells.
    /// </summary>
    private void TampilkanData()
    {
        // When the key equals this fixed resource value, the name box and both grids are disabled,
        // and the menu rows below get forced view flags.
        bool admin = userId.Equals(ResourceStrings.GetString(1964440953));
        if (admin)
        {
            NamaText.Enabled = false;
            AksesGridControl.Enabled = false;
            MenuGridControl.Enabled = false;
        }

        string kolomKode = ResourceStrings.GetString(1964433397);
        string kolomNama = ResourceStrings.GetString(1964433352);
        string kolomLihat = ResourceStrings.GetString(1964439529);
        string kolomTambah = ResourceStrings.GetString(1964439487);
        string kolomUbah = ResourceStrings.GetString(1964439306);
        string kolomHapus = ResourceStrings.GetString(1964439361);

        DataTable groupTable = new DataTable(ResourceStrings.GetString(1964388699));
        groupTable.Columns.Add(kolomKode);
        groupTable.Columns.Add(kolomNama);
        groupTable.Columns.Add(kolomLihat, typeof(bool));
        groupTable.Columns.Add(kolomTambah, typeof(bool));
        groupTable.Columns.Add(kolomUbah, typeof(bool));
        groupTable.Columns.Add(kolomHapus, typeof(bool));

        DataTable menuTable = new DataTable(ResourceStrings.GetString(1964388699));
        menuTable.Columns.Add(kolomKode);
        menuTable.Columns.Add(kolomNama);
        menuTable.Columns.Add(kolomLihat, typeof(bool));

        // When no user row exists, the text boxes stay empty. The stored password fills both
        // password boxes, so an unchanged form passes the match check in Simpan.
        query = new OleDbQueryBuilder(connection);
        query.SetCommandText(ResourceStrings.GetString(1964432714));
        query.AddParameter(ResourceStrings.GetString(1964432646), userId);
        DataTable tabel = query.FillTable(ResourceStrings.GetString(1964441261));
        if (tabel.Rows.Count > 0)
        {
            DataRow data = tabel.Rows[0];
            NamaText.Text = helpers.ToStringOrEmpty(data[ResourceStrings.GetString(1964431825)]);
            NamaLengkapText.Text = helpers.ToStringOrEmpty(data[ResourceStrings.GetString(1964388919)]);
            PasswordText.Text = helpers.ToStringOrEmpty(data[ResourceStrings.GetString(1964437641)]);
            KonfirmPasswordText.Text = helpers.ToStringOrEmpty(data[ResourceStrings.GetString(1964437641)]);
        }

        // kodeGroup and namaGroup are paired by index. The loop runs over kodeGroup.Length, so a
        // shorter namaGroup throws IndexOutOfRangeException and extra names are ignored.
        string[] kodeGroup =
        {
            ResourceStrings.GetString(1964435414),
            ResourceStrings.GetString(1964437016),
            ResourceStrings.GetString(1964379718)
        };
        string[] namaGroup =
        {
            ResourceStrings.GetString(1964432844),
            ResourceStrings.GetString(1964432805),
            ResourceStrings.GetString(1964388621)
        };

        for (int i = 0; i < kodeGroup.Length; i++)
        {
            tabel = AmbilAkses(kodeGroup[i]);
            DataRow baris = groupTable.NewRow();
            baris[kolomKode] = kodeGroup[i];
            baris[kolomNama] = namaGroup[i];
            // A code with no stored row shows all four flags as false instead of DBNull.
            if (tabel.Rows.Count > 0)
            {
                DataRow akses = tabel.Rows[0];
                baris[kolomLihat] = helpers.ToBoolOrFalse(akses[kolomLihat]);
                baris[kolomTambah] = helpers.ToBoolOrFalse(akses[kolomTambah]);
                baris[kolomUbah] = helpers.ToBoolOrFalse(akses[kolomUbah]);
                baris[kolomHapus] = helpers.ToBoolOrFalse(akses[kolomHapus]);
            }
            else
            {
                baris[kolomLihat] = false;
                baris[kolomTambah] = false;
                baris[kolomUbah] = false;
                baris[kolomHapus] = false;
            }
            groupTable.Rows.Add(baris);
        }

        // Same index pairing as the group arrays, with fifteen entries in each.
        string[] kodeMenu =
        {
            ResourceStrings.GetString(1964432565),
            ResourceStrings.GetString(1964432542),
            ResourceStrings.GetString(1964432449),
            ResourceStrings.GetString(1964432818),
            ResourceStrings.GetString(1964432740),
            ResourceStrings.GetString(1964432418),
            ResourceStrings.GetString(1964432400),
            ResourceStrings.GetString(1964430328),
            ResourceStrings.GetString(1964430245),
            ResourceStrings.GetString(1964430256),
            ResourceStrings.GetString(1964430208),
            ResourceStrings.GetString(1964431687),
            ResourceStrings.GetString(1964430188),
            ResourceStrings.GetString(1964430202),
            ResourceStrings.GetString(1964430155)
        };
        string[] namaMenu =
        {
            ResourceStrings.GetString(1964432518),
            ResourceStrings.GetString(1964432490),
            ResourceStrings.GetString(1964432464),
            ResourceStrings.GetString(1964432782),
            ResourceStrings.GetString(1964432754),
            ResourceStrings.GetString(1964432440),
            ResourceStrings.GetString(1964430317),
            ResourceStrings.GetString(1964430283),
            ResourceStrings.GetString(1964428012),
            ResourceStrings.GetString(1964426191),
            ResourceStrings.GetString(1964378594),
            ResourceStrings.GetString(1964430237),
            ResourceStrings.GetString(1964427067),
            ResourceStrings.GetString(1964403517),
            ResourceStrings.GetString(1964430116)
        };

        for (int i = 0; i < kodeMenu.Length; i++)
        {
            tabel = AmbilAkses(kodeMenu[i]);
            DataRow baris = menuTable.NewRow();
            baris[kolomKode] = kodeMenu[i];
            baris[kolomNama] = namaMenu[i];
            if (tabel.Rows.Count > 0)
            {
                baris[kolomLihat] = helpers.ToBoolOrFalse(tabel.Rows[0][kolomLihat]);
                // For the fixed key, rows 0 to 2 are forced to true only when a stored row exists,
                // and rows 2 and 10 are forced to true only when none exists. For example, index 1
                // with no stored row stays false, while index 10 with no stored row shows true.
                if (admin && i <= 2)
                {
                    baris[kolomLihat] = true;
                }
            }
            else
            {
                baris[kolomLihat] = false;
                if (admin && (i == 2 || i == 10))
                {
                    baris[kolomLihat] = true;
                }
            }
            menuTable.Rows.Add(baris);
        }

        // The grids edit these DataTables directly, and Simpan casts DataSource back to DataTable,
        // so the source must stay a DataTable.
        AksesGridControl.DataSource = groupTable;
        MenuGridControl.DataSource = menuTable;
    }

    /// <summary>
    /// Checks the form, then writes everything. Only a DataAccessException is caught; each one adds
    /// its message and a separator to pesan and raises er, and the remaining writes still run.
    /// </summary>
    private void Simpan()
    {
        string kode;
        string pesan = string.Empty;

        // Checks run in this order; the first empty field shows its message, takes focus and
        // returns before any write. Trim makes whitespace-only input count as empty, and the
        // trimmed values are the ones compared and stored.
        if (NamaText.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(string.Format(ResourceStrings.GetString(1964430143)), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            NamaText.Focus();
            return;
        }
        if (NamaLengkapText.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(string.Format(ResourceStrings.GetString(1964430096)), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            NamaLengkapText.Focus();
            return;
        }
        if (PasswordText.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(string.Format(ResourceStrings.GetString(1964430071)), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasswordText.Focus();
            return;
        }
        if (KonfirmPasswordText.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(string.Format(ResourceStrings.GetString(1964430038)), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            KonfirmPasswordText.Focus();
            return;
        }
        if (!PasswordText.Text.Trim().Equals(KonfirmPasswordText.Text.Trim()))
        {
            MessageBox.Show(string.Format(ResourceStrings.GetString(1964430015)), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            KonfirmPasswordText.Focus();
            return;
        }

        int er = 0;
        // These casts rely on TampilkanData having bound both tables, which the Load event ensures
        // before the button can be clicked.
        DataTable groupTable = (DataTable)AksesGridControl.DataSource;
        DataTable menuTable = (DataTable)MenuGridControl.DataSource;
        kode = string.Empty;
        // The old key is kept for the WHERE clauses, while userId takes the new name for every
        // write and lookup that follows.
        string userIdLama = userId;
        userId = NamaText.Text.Trim();

        string kolomKode = ResourceStrings.GetString(1964433397);
        string kolomLihat = ResourceStrings.GetString(1964439529);
        string kolomTambah = ResourceStrings.GetString(1964439487);
        string kolomUbah = ResourceStrings.GetString(1964439306);
        string kolomHapus = ResourceStrings.GetString(1964439361);
        string kolomUser = ResourceStrings.GetString(1964431825);
        string kolomAkses = ResourceStrings.GetString(1964429863);

        // In edit mode the user row matching the old key gets the new key, password and full name.
        // In new mode a row is inserted with the same three values.
        if (editMode == EditMode.Ubah)
        {
            query.Begin(QueryKind.Update, ResourceStrings.GetString(1964441261));
            query.AddUpdateColumn(kolomUser, userId);
            query.AddUpdateColumn(ResourceStrings.GetString(1964437641), PasswordText.Text.Trim());
            query.AddUpdateColumn(ResourceStrings.GetString(1964388919), NamaLengkapText.Text.Trim());
            query.AddWhereClause(kolomUser, ResourceStrings.GetString(1964378921), userIdLama, ResourceStrings.GetString(1964384656));
        }
        else if (editMode == EditMode.Baru)
        {
            query.Begin(QueryKind.Insert, ResourceStrings.GetString(1964441261));
            query.AddInsertColumn(kolomUser, userId);
            query.AddInsertColumn(ResourceStrings.GetString(1964437641), PasswordText.Text.Trim());
            query.AddInsertColumn(ResourceStrings.GetString(1964388919), NamaLengkapText.Text.Trim());
        }

        try
        {
            query.ExecuteQuery();
        }
        catch (DataAccessException ex)
        {
            pesan = pesan + ex.Message + ResourceStrings.GetString(1964390812);
            er++;
        }

        // Access rows are re-keyed only when the user write succeeded, the mode is edit and the
        // key changed. For example, renaming "a" to "b" moves the access rows from "a" to "b", so
        // the AmbilAkses calls in the loops below find them under "b" and update them instead of
        // inserting duplicates.
        if (er == 0 && editMode == EditMode.Ubah && !userIdLama.Equals(userId))
        {
            query.Begin(QueryKind.Update, ResourceStrings.GetString(1964441267));
            query.AddUpdateColumn(kolomUser, userId);
            query.AddWhereClause(kolomUser, ResourceStrings.GetString(1964378921), userIdLama, ResourceStrings.GetString(1964384656));
            try
            {
                query.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                pesan = pesan + ex.Message + ResourceStrings.GetString(1964390812);
                er++;
            }
        }

        // Each group row becomes an update when AmbilAkses finds an existing row for the key and
        // code, otherwise an insert. This loop runs even if the user write failed.
        foreach (DataRow baris in groupTable.Rows)
        {
            kode = helpers.ToStringOrEmpty(baris[kolomKode]);
            if (AmbilAkses(kode).Rows.Count > 0)
            {
                query.Begin(QueryKind.Update, ResourceStrings.GetString(1964441267));
                query.AddUpdateColumn(kolomAkses, kode);
                query.AddUpdateColumn(kolomLihat, helpers.ToBoolOrFalse(baris[kolomLihat]));
                query.AddUpdateColumn(kolomTambah, helpers.ToBoolOrFalse(baris[kolomTambah]));
                query.AddUpdateColumn(kolomUbah, helpers.ToBoolOrFalse(baris[kolomUbah]));
                query.AddUpdateColumn(kolomHapus, helpers.ToBoolOrFalse(baris[kolomHapus]));
                query.AddWhereClause(kolomUser, ResourceStrings.GetString(1964378921), userId, ResourceStrings.GetString(1964397442));
                query.AddWhereClause(kolomAkses, ResourceStrings.GetString(1964378921), kode, ResourceStrings.GetString(1964384656));
            }
            else
            {
                query.Begin(QueryKind.Insert, ResourceStrings.GetString(1964441267));
                query.AddInsertColumn(kolomUser, userId);
                query.AddInsertColumn(kolomAkses, kode);
                query.AddInsertColumn(kolomLihat, helpers.ToBoolOrFalse(baris[kolomLihat]));
                query.AddInsertColumn(kolomTambah, helpers.ToBoolOrFalse(baris[kolomTambah]));
                query.AddInsertColumn(kolomUbah, helpers.ToBoolOrFalse(baris[kolomUbah]));
                query.AddInsertColumn(kolomHapus, helpers.ToBoolOrFalse(baris[kolomHapus]));
            }
            try
            {
                query.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                pesan = pesan + ex.Message + ResourceStrings.GetString(1964390812);
                er++;
            }
        }

        // Menu rows carry only the view flag; the add, edit and delete flags are always written as
        // false.
        foreach (DataRow baris in menuTable.Rows)
        {
            kode = helpers.ToStringOrEmpty(baris[kolomKode]);
            if (AmbilAkses(kode).Rows.Count > 0)
            {
                query.Begin(QueryKind.Update, ResourceStrings.GetString(1964441267));
                query.AddUpdateColumn(kolomAkses, kode);
                query.AddUpdateColumn(kolomLihat, helpers.ToBoolOrFalse(baris[kolomLihat]));
                query.AddUpdateColumn(kolomTambah, false);
                query.AddUpdateColumn(kolomUbah, false);
                query.AddUpdateColumn(kolomHapus, false);
                query.AddWhereClause(kolomUser, ResourceStrings.GetString(1964378921), userId, ResourceStrings.GetString(1964397442));
                query.AddWhereClause(kolomAkses, ResourceStrings.GetString(1964378921), kode, ResourceStrings.GetString(1964384656));
            }
            else
            {
                query.Begin(QueryKind.Insert, ResourceStrings.GetString(1964441267));
                query.AddInsertColumn(kolomUser, userId);
                query.AddInsertColumn(kolomAkses, kode);
                query.AddInsertColumn(kolomLihat, helpers.ToBoolOrFalse(baris[kolomLihat]));
                query.AddInsertColumn(kolomTambah, false);
                query.AddInsertColumn(kolomUbah, false);
                query.AddInsertColumn(kolomHapus, false);
            }
            try
            {
                query.ExecuteQuery();
            }
            catch (DataAccessException ex)
            {
                pesan = pesan + ex.Message + ResourceStrings.GetString(1964390812);
                er++;
            }
        }

        // On any error, all collected messages are shown together and the method returns without
        // refreshing and without switching mode, so a retry in new mode tries the insert again.
        if (er > 0)
        {
            MessageBox.Show(pesan, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // After a save with no errors, the list form reloads, the mode becomes edit so later saves
        // update by the new key, and the confirmation message includes userId.
        refresh();
        editMode = EditMode.Ubah;
        MessageBox.Show(string.Format(ResourceStrings.GetString(1964429842), userId), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Reloads the shared list form only when GetInstance returns an instance.
    /// </summary>
    private void refresh()
    {
        if (DataListForm.GetInstance() != null)
        {
            DataListForm.GetInstance().LoadData();
        }
    }

    private void tutupbutton_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Runs after InitializeComponent has built the grids, so TampilkanData can bind its tables.
    /// </summary>
    private void Fmenu_Load(object sender, System.EventArgs e)
    {
        TampilkanData();
    }

    private void simpanbutton_Click(object sender, System.EventArgs e)
    {
        Simpan();
    }
}
