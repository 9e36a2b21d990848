using System.Windows.Forms;

/// <summary>
/// The panel that holds the home screen's menu buttons.
/// </summary>
public sealed class ButtonPanel : Panel
{
}
