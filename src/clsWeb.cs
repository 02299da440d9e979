using System.Diagnostics;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Opens a page that ships beside the program (the GAF scales) in the system's browser.
    /// </summary>
    public class clsWeb
    {
        public void LoadBrowser(string fileName, string directory)
        {
            Process.Start(directory + @"\" + fileName);
        }
    }
}
