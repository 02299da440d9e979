using System;
using System.Drawing;
using System.Windows.Forms;
using Dart.Emulation;

/// <summary>
/// Edits the custom colour table of the terminal's AnsiColor: the normal colours 0-7 in the first
/// row, the bright ones 8-15 in the second; a click on one picks its colour. OK keeps the colours.
/// </summary>
public partial class telnetColors : Form
{
    private AnsiColor ansiColor;
    private Button[] swatches = new Button[16];

    public telnetColors(AnsiColor ansiColor)
    {
        InitializeComponent();
        this.ansiColor = ansiColor;
        for (int i = 0; i < swatches.Length; i++)
        {
            swatches[i] = new Button();
            swatches[i].Name = "cmdColor" + i;
            swatches[i].BackColor = ansiColor.Colors[i];
            swatches[i].FlatStyle = FlatStyle.Flat;
            swatches[i].Location = new Point(64 + 28 * (i % 8), 12 + 30 * (i / 8));
            swatches[i].Size = new Size(24, 24);
            swatches[i].Click += new EventHandler(cmdColor_Click);
            Controls.Add(swatches[i]);
        }
    }

    private void cmdColor_Click(object sender, EventArgs e)
    {
        Button swatch = (Button)sender;
        colorDialog.Color = swatch.BackColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
            swatch.BackColor = colorDialog.Color;
    }

    private void cmdOK_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < swatches.Length; i++)
            ansiColor.Colors[i] = swatches[i].BackColor;
    }
}
