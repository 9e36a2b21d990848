/*
 * Holds process-wide settings as public static fields that other classes read; MainForm3 reads
 * ViewState and DisplayMode. It also reads and writes one version value through OleDbQueryBuilder.
 * LoadSetting returns the fallback "0000" when the query throws, yields a null table or finds no
 * rows. SaveSetting reports a DataAccessException in a message box instead of rethrowing it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public sealed class SettingsStore
{
    
    public static string CurrentValue = string.Empty;
    public static bool IsEnabled = false;
    public static int ViewState = 0 ;
    public static int TimeoutSeconds = 30 ;
    public static string DefaultName = "020401" ;
    public static string DefaultLabel = "020401C" ;
    public static int DisplayMode = 0;

    private OleDbQueryBuilder queryBuilder ;

    private DataHelpers helpers = new DataHelpers() ;
    private AppContext appContext ;
    public SettingsStore(AppContext context)
    {
        this.appContext = context ;
        queryBuilder = new OleDbQueryBuilder(appContext) ;

    }

    public string LoadSetting()
    {
        System.Data.DataTable dtbl = null ;
        // Creates a new builder on every call, replacing the constructor's instance. SaveSetting
        // then works on this replacement.
        queryBuilder = new OleDbQueryBuilder(appContext) ;
        string mSTime = "0000" ;
        queryBuilder.SetCommandText("Select Version from IdentUtil") ;
        try
        {
            dtbl = queryBuilder.FillTable(ResourceStrings.blt(1964392346)) ;
        }
        catch (System.Exception)
        {
            return mSTime ;
        }
        if (dtbl == null)
        {
            return mSTime ;
        }
        if (dtbl.Rows.Count > 0)
        {
            // Only the first row's value is used, converted by ToStringOrEmpty.
            mSTime = helpers.ToStringOrEmpty(dtbl.Rows[0][ResourceStrings.blt(1964392300)]) ;
        }
        dtbl = null ;
        return mSTime ;
    }

    public void SaveSetting(string version)
    {
        // Only DataAccessException is caught here; any other exception from ExecuteQuery reaches
        // the caller.
        queryBuilder.Begin(OleDbQueryBuilder.QueryKind.Update, ResourceStrings.blt(1964392305)) ;
        queryBuilder.AddUpdateColumn(ResourceStrings.blt(1964392300), version) ;
        try
        {
            queryBuilder.ExecuteQuery() ;
        }
        catch (DataAccessException ex)
        {
            System.Windows.Forms.MessageBox.Show(string.Format(ResourceStrings.blt(1964392269), ex.Message), AppMessages.AppName,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation) ;
        }
    }
}
