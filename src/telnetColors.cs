using System.Windows.Forms;

/// <summary>
/// Unfinished: the custom colour table editor of the terminal settings. Only what telnetSettings
/// calls, until the terminal issue lands.
/// </summary>
public class telnetColors : Form
{
    public telnetColors(Dart.Emulation.AnsiColor ansiColor)
    {
    }
}
