using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Asks what to do with a document that was posted before: ShowChoice returns 0 to stop, 1 to
/// replace it, 2 to replace it and every later one without asking, 3 to skip it.
/// </summary>
public sealed class ChoiceDialog : XtraForm
{
    private LabelControl messageLabel = new LabelControl();
    private LabelControl extraLabel = new LabelControl();
    private int choice;

    public ChoiceDialog()
    {
        messageLabel.Location = new Point(12, 12);
        messageLabel.Size = new Size(440, 40);
        extraLabel.Location = new Point(12, 56);
        extraLabel.Size = new Size(440, 40);
        Controls.Add(messageLabel);
        Controls.Add(extraLabel);
        AddButton("Berhenti", 0, 12);
        AddButton("Ganti", 1, 124);
        AddButton("Ganti Semua", 2, 236);
        AddButton("Lewati", 3, 348);
        ClientSize = new Size(464, 140);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
    }

    private void AddButton(string caption, int value, int left)
    {
        SimpleButton button = new SimpleButton();
        button.Text = caption;
        button.Location = new Point(left, 104);
        button.Size = new Size(104, 24);
        button.Click += (sender, e) => { choice = value; Close(); };
        Controls.Add(button);
    }

    /// <summary>
    /// Closing the dialog without a choice stops, as Berhenti does.
    /// </summary>
    public int ShowChoice(string title, string message, string extra)
    {
        choice = 0;
        Text = title;
        messageLabel.Text = message;
        extraLabel.Text = extra;
        ShowDialog();
        return choice;
    }
}
