/*
 * A modal dialog that asks whether to keep the journal lines as a template, with a box for the
 * template's name and two buttons. Each button stores its answer in choice and closes the form.
 * ShowAndGetChoice waits in ShowDialog until then and returns that answer. Because choice starts
 * at 2, closing the window any other way, such as with the title bar's close box, counts as No.
 * GetTemplateName is meant to be read after the dialog has closed.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Offers to keep the journal's lines as a template: ShowAndGetChoice shows the dialog and
/// returns 1 to save them under the name that GetTemplateName then returns, 2 not to.
/// </summary>
public sealed class SelectionDialog : XtraForm
{
    private TextEdit nameEdit = new TextEdit();
    private int choice = 2;

    public SelectionDialog()
    {
        LabelControl questionLabel = new LabelControl();
        questionLabel.Text = "Simpan baris jurnal ini sebagai template?";
        questionLabel.Location = new Point(12, 12);
        questionLabel.Size = new Size(300, 20);
        LabelControl nameLabel = new LabelControl();
        nameLabel.Text = "Nama template :";
        nameLabel.Location = new Point(12, 42);
        nameLabel.Size = new Size(90, 20);
        nameEdit.Location = new Point(104, 40);
        nameEdit.Size = new Size(208, 20);
        SimpleButton yesButton = new SimpleButton();
        yesButton.Text = "Ya";
        yesButton.Location = new Point(144, 76);
        yesButton.Size = new Size(80, 24);
        yesButton.Click += (sender, e) => { choice = 1; Close(); };
        SimpleButton noButton = new SimpleButton();
        noButton.Text = "Tidak";
        noButton.Location = new Point(232, 76);
        noButton.Size = new Size(80, 24);
        noButton.Click += (sender, e) => { choice = 2; Close(); };
        Controls.AddRange(new Control[] { questionLabel, nameLabel, nameEdit, yesButton, noButton });
        ClientSize = new Size(324, 112);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        Text = AppMessages.AppName;
    }

    public int ShowAndGetChoice()
    {
        // ShowDialog returns only once the form has closed; its DialogResult is ignored, and the
        // answer comes from choice.
        ShowDialog();
        return choice;
    }

    public string GetTemplateName()
    {
        // Trimmed, so a name of only spaces comes back as an empty string; nothing here rejects
        // it.
        return nameEdit.Text.Trim();
    }
}
