using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// The list of users. GetInstance returns the open list, or null when none is open, so that the
/// user editor can refresh it after a save.
/// </summary>
public sealed class DataListForm : XtraForm
{
    private static DataListForm instance;
    private OleDbQueryBuilder queryBuilder;
    private GridControl userGrid = new GridControl();

    public DataListForm(AppContext context)
    {
        queryBuilder = new OleDbQueryBuilder(context);
        userGrid.Dock = DockStyle.Fill;
        userGrid.MainView = new GridView();
        Controls.Add(userGrid);
        Text = AppMessages.AppName;
        instance = this;
        FormClosed += (sender, e) => { if (instance == this) { instance = null; } };
    }

    public static DataListForm GetInstance()
    {
        return instance;
    }

    public void LoadData()
    {
        try
        {
            queryBuilder.SetCommandText("SELECT * FROM " + ResourceStrings.GetString(1964441261));
            userGrid.DataSource = queryBuilder.FillTable(ResourceStrings.GetString(1964441261));
        }
        catch (DataAccessException ex)
        {
            MessageBox.Show(ex.Message, AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
