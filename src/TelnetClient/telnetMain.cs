using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Dart.Emulation;
using GalvoZa.BehavioralHealthC;

namespace TelnetClient
{
    /// <summary>
    /// The RPMS terminal window of the main menu's RPMS item: a telnet session with the server of
    /// the login's connection spec, on the spec's telnet port. The saved terminal settings are
    /// applied at start, keys found in the keymap send their mapped text, and every block sent or
    /// received goes to the debug window while it is open. Closing the window closes the connection.
    /// </summary>
    public partial class telnetMain : Form
    {
        private const string appName = "RPMS";
        private TcpClient client;
        private NetworkStream stream;
        private telnetKeyMapCollection keyMaps = new telnetKeyMapCollection();
        private telnetDebug debug;

        public telnetMain()
        {
            InitializeComponent();
        }

        /// <summary>Applies the saved settings, shows the window (not modal) and connects.</summary>
        public void SetForm()
        {
            telnetSettings.LoadSettings(vt, appName);
            Show();
            try
            {
                client = new TcpClient(clsSystemVariables.Framework.Login.ConnectionSpec.Server, clsSystemVariables.Framework.Login.ConnectionSpec.TelnetPort);
                stream = client.GetStream();
                timerRead.Start();
            }
            catch (SocketException ex)
            {
                vt.Write(ex.Message + "\r\n");
            }
            vt.Focus();
        }

        /// <summary>Shows what the host sent; answers its option offers (WILL: DO, DO: WONT).</summary>
        private void timerRead_Tick(object sender, EventArgs e)
        {
            if (client.Available == 0)
                return;
            byte[] buffer = new byte[client.Available];
            int count = stream.Read(buffer, 0, buffer.Length);
            Log(new Data(buffer, 0, count, DataDirection.Inbound, vt.Encoding));
            int text = 0;
            for (int i = 0; i < count; i++)
            {
                if (buffer[i] != (byte)Command.IAC || buffer[++i] == (byte)Command.IAC)
                    buffer[text++] = buffer[i];
                else if (buffer[i] == (byte)Command.WILL || buffer[i] == (byte)Command.DO)
                    Send(new byte[] { (byte)Command.IAC, (byte)(buffer[i] == (byte)Command.WILL ? Command.DO : Command.WONT), buffer[++i] });
                else if (buffer[i] > (byte)Command.WILL)
                    i++;
            }
            vt.Write(vt.Encoding.GetString(buffer, 0, text));
        }

        private void Send(byte[] bytes)
        {
            Log(new Data(bytes, 0, bytes.Length, DataDirection.Outbound, vt.Encoding));
            stream.Write(bytes, 0, bytes.Length);
        }

        private void Log(Data data)
        {
            if (debug != null && !debug.IsDisposed)
                debug.Write(data);
        }

        private void vt_KeysTyped(string text)
        {
            if (stream != null)
                Send(vt.Encoding.GetBytes(text));
        }

        /// <summary>A key of the keymap sends its mapped text instead of the key.</summary>
        private void vt_KeyDown(object sender, KeyEventArgs e)
        {
            int i = keyMaps.IndexOf(e);
            if (i < 0)
                return;
            vt_KeysTyped(keyMaps[i].MappedValue);
            e.SuppressKeyPress = true;
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            using (telnetSettings dlg = new telnetSettings(vt, appName))
                dlg.ShowDialog(this);
            vt.Refresh();
        }

        private void mnuKeymap_Click(object sender, EventArgs e)
        {
            using (telnetKeymap dlg = new telnetKeymap(keyMaps))
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    keyMaps = dlg.MappedKeys;
        }

        private void mnuDebug_Click(object sender, EventArgs e)
        {
            if (debug == null || debug.IsDisposed)
                debug = new telnetDebug();
            debug.Show(this);
        }

        private void telnetMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerRead.Stop();
            if (client != null)
                client.Close();
        }
    }
}
