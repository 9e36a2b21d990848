/*
 * A borderless window, 360 by 160, centred on the screen and kept out of the taskbar, that shows
 * only the application's name in large bold type; it has no close button, so whoever shows it must
 * close it.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shown while the main window is being built.
/// </summary>
public sealed class SplashForm : Form
{
    public SplashForm()
    {
        Label titleLabel = new Label();
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        titleLabel.Font = new Font(FontFamily.GenericSansSerif, 16F, FontStyle.Bold);
        titleLabel.Text = AppMessages.AppName;
        Controls.Add(titleLabel);
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.CenterScreen;
        ShowInTaskbar = false;
        Size = new Size(360, 160);
    }
}
