using System;
using System.Reflection;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// About box from the main menu: shows the client's assembly name and version, so the user can
    /// verify the client software loaded on this computer.
    /// </summary>
    public partial class AboutBoxBH : Form
    {
        public AboutBoxBH()
        {
            InitializeComponent();
            AssemblyName an = Assembly.GetExecutingAssembly().GetName();
            lblProductName.Text = "RPMS Behavioral Health System";
            lblAssembly.Text = an.Name;
            lblVersion.Text = "Version " + an.Version.ToString();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
