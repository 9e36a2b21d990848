using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Opened by "Ganti >>" on the slip settings and by the import's help button. Nothing in the code
/// says what it lists, so it shows only the data file it was opened for.
/// </summary>
public sealed class DetailsForm : XtraForm
{
    private AppContext appContext;

    public DetailsForm(AppContext context)
    {
        appContext = context;
        LabelControl databaseLabel = new LabelControl();
        databaseLabel.Location = new Point(12, 12);
        databaseLabel.Size = new Size(360, 20);
        databaseLabel.Text = context == null ? string.Empty : context.GetDatabase();
        Controls.Add(databaseLabel);
        ClientSize = new Size(384, 48);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = false;
        MinimizeBox = false;
        Text = AppMessages.AppName;
    }
}
