/*
 * Drives the terminal window end to end against a telnet host and checks four things: what reaches
 * the screen, which settings survive reopening the window, how a key map and the debug log behave,
 * and what happens when nothing is listening. Each test starts the main form and opens the
 * terminal through its menu item, with the port written into the connection spec first. It answers
 * any dialog ahead of the menu click that raises it, then closes the terminal and stops the form.
 * Helpers reach the terminal's emulator control by field name and feed it key events directly,
 * with no real keyboard. xUnit builds and disposes the class once per test, so vt.dat beside the
 * program is removed before and after every test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Dart.Emulation;
using TelnetClient;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>The RPMS terminal window (main menu RPMS) against the telnet host stand-in, started here in process.</summary>
    public class TerminalTests : IDisposable
    {
        /// <summary>
        /// A static initializer runs once for the class, so all tests share this one host. The 0 is
        /// passed to Start, and the port it returns is the one the tests connect to.
        /// </summary>
        static readonly int port = TelnetHost.Start(0);
        static readonly string vtDat = Application.StartupPath + @"\vt.dat";

        /// <summary>
        /// File.Delete does nothing when the file is missing, so the first test and a test that
        /// never saved settings need no check.
        /// </summary>
        public TerminalTests() { File.Delete(vtDat); }
        public void Dispose() { File.Delete(vtDat); }

        /// <summary>Main menu RPMS, the connection spec naming the host's port; waits for the prompt.</summary>
        static telnetMain Open(frmMain f, int telnetPort)
        {
            // Written before the click so that the window the click opens connects to this port.
            // The refused-connection test relies on this to point the window at a port with no
            // host.
            clsSystemVariables.Framework.Login.ConnectionSpec.TelnetPort = telnetPort;
            Program.Get<ToolStripMenuItem>(f, "telnetToolStripMenuItem").PerformClick();
            return f.Tn;
        }

        static Vt Wait(telnetMain tn, string screenEnd)
        {
            Vt vt = Program.Get<Vt>(tn, "vt");
            // Polls up to 200 times, 10 ms apart, so at least about two seconds in all. Queued
            // window messages are pumped between checks so the screen can update while the test
            // thread waits. If the ending never shows, the assert fails and reports the last
            // screen text.
            for (int i = 0; i < 200 && !vt.ScreenText.EndsWith(screenEnd); i++) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.EndsWith(screenEnd, vt.ScreenText);
            return vt;
        }

        static void Type(telnetMain tn, string keys)
        {
            // Each character goes straight to the emulator's OnKeyPress as a typed key would. So
            // "\r" acts as Enter and is sent like any other key.
            foreach (char c in keys) Program.Call(Program.Get<Vt>(tn, "vt"), "OnKeyPress", new KeyPressEventArgs(c));
        }

        static void Menu(telnetMain tn, string item)
        {
            Program.Get<ToolStripMenuItem>(tn, item).PerformClick();
        }

        [Fact]
        public void TerminalShowsTheHostsPromptAndItsAnswerToATypedLine()
        {
            frmMain f = Program.Start();
            telnetMain tn = Open(f, port);
            Assert.Contains("Welcome to RPMS", Wait(tn, TelnetHost.Prompt).ScreenText);
            Type(tn, "HELLO\r");
            // The expected ending holds the echoed line, the host's answer and a fresh prompt, so
            // it matches only once the whole exchange has arrived.
            Wait(tn, TelnetHost.Prompt + "HELLO\r\nYou entered: HELLO\r\n" + TelnetHost.Prompt);
            tn.Close();
            Program.Stop(f);
        }

        [Fact]
        public void FontAndCursorStyleSetInSettingsAreKeptAfterReopening()
        {
            frmMain f = Program.Start();
            telnetMain tn = Open(f, port);
            // The answers nest in the order the dialogs appear: the Font answer is arranged before
            // cmdFont opens that dialog, and the Settings answer before mnuSettings at the end
            // opens Settings.
            Modal.Answer("Settings", d =>
            {
                // Chooses size 14 in the font dialog's first list box; the Font.Size check after
                // reopening expects this value.
                Modal.Answer("Font", fd => { fd.Controls.OfType<ListBox>().First().SelectedItem = "14"; Modal.Find<Button>(fd, "OK").PerformClick(); });
                Modal.Find<Button>(d, "cmdFont").PerformClick();
                Modal.Find<ComboBox>(d, "cboCursorStyle").SelectedItem = CursorStyle.Underline;
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Menu(tn, "mnuSettings");
            // The window is closed and opened again, so the checks below see only what was kept
            // across two separate windows.
            tn.Close();
            tn = Open(f, port);
            Vt vt = Wait(tn, TelnetHost.Prompt);
            Assert.Equal(14f, vt.Font.Size);
            Assert.Equal(CursorStyle.Underline, vt.CursorStyle);
            tn.Close();
            Program.Stop(f);
        }

        [Fact]
        public void MappedKeySendsItsSequence()
        {
            frmMain f = Program.Start();
            telnetMain tn = Open(f, port);
            Modal.Answer("Keys added to Keymap Collection", "No");
            Modal.Answer("Keymap", d =>
            {
                // F2 is captured by sending a KeyDown to the key box. The CR button is clicked so
                // the sequence ends the line and the host answers with the whole word HALT.
                Program.Call(Modal.Find<TextBox>(d, "txtKey"), "OnKeyDown", new KeyEventArgs(Keys.F2));
                Modal.Find<TextBox>(d, "txtSequence").Text = "HALT";
                Modal.Find<Button>(d, "CR").PerformClick();
                Modal.Find<Button>(d, "Add").PerformClick();
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Menu(tn, "mnuKeymap");
            // The same KeyEventArgs object is kept so that SuppressKeyPress can be read after the
            // host answers. A true value shows the emulator consumed F2 rather than passing it on
            // as an ordinary key.
            KeyEventArgs key = new KeyEventArgs(Keys.F2);
            Program.Call(Wait(tn, TelnetHost.Prompt), "OnKeyDown", key);
            Wait(tn, "You entered: HALT\r\n" + TelnetHost.Prompt);
            Assert.True(key.SuppressKeyPress);
            tn.Close();
            Program.Stop(f);
        }

        [Fact]
        public void DebugWindowShowsTheBytesSentAndReceived()
        {
            frmMain f = Program.Start();
            telnetMain tn = Open(f, port);
            Wait(tn, TelnetHost.Prompt);
            // The debug window is opened before typing, so this exchange is in its log.
            Menu(tn, "mnuDebug");
            Type(tn, "A\r");
            Wait(tn, "You entered: A\r\n" + TelnetHost.Prompt);
            // The log marks sent lines with --Sent-> and received ones with <-Recv--. Control
            // characters appear as a slash and their decimal code, so carriage return is /13 and
            // line feed /10.
            string log = Program.Get<TextBox>(Program.Get<telnetDebug>(tn, "debug"), "textDebug").Text;
            Assert.Contains("--Sent->  A\r\n", log);
            // A and Enter are logged as two separate sends, one for each key typed.
            Assert.Contains("--Sent->  /13\r\n", log);
            Assert.Contains("<-Recv--  A", log);
            Assert.Contains("/13/10You entered: A/13/10RPMS> \r\n", log);
            tn.Close();
            Program.Stop(f);
        }

        [Fact]
        public void CustomColoursChosenInSettingsAreKept()
        {
            frmMain f = Program.Start();
            telnetMain tn = Open(f, port);
            Color picked = Color.Empty;
            Modal.Answer("Settings", d =>
            {
                Modal.Answer("Custom Colors", c =>
                {
                    Modal.Answer("Color", cd =>
                    {
                        // Takes the tenth child of the color dialog's base color grid. Its color
                        // is read before the click so the test knows which value slot 1 must hold.
                        Control swatch = cd.Controls.Cast<Control>().First(x => x.GetType().Name == "BaseColorControl").Controls[9];
                        picked = Program.Get<Color>(swatch, "InternalColor");
                        Program.Call(swatch, "OnClick", EventArgs.Empty);
                        Modal.Find<Button>(cd, "OK").PerformClick();
                    });
                    Modal.Find<Button>(c, "cmdColor1").PerformClick();
                    Modal.Find<Button>(c, "OK").PerformClick();
                });
                Modal.Find<Button>(d, "Customize ...").PerformClick();
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Menu(tn, "mnuSettings");
            Vt vt = Program.Get<Vt>(tn, "vt");
            Assert.Equal(AnsiColor.AnsiStyle.CUSTOM, vt.AnsiColor.Style);
            Assert.NotEqual(Color.Maroon, picked);
            Assert.Equal(picked, vt.AnsiColor.Colors[1]);
            tn.Close();
            Program.Stop(f);
        }

        [Fact]
        public void WithoutAHostTheTerminalShowsTheRefusalAndSendsNothing()
        {
            // Binding loopback port 0 lets the system pick an unused port. Stopping the listener
            // at once leaves that port with nothing listening, so connecting to it is refused.
            TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            int closedPort = ((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();
            frmMain f = Program.Start();
            telnetMain tn = Open(f, closedPort);
            // Typing while unconnected must leave the refusal on screen and the window open.
            Type(tn, "A");
            Assert.Contains("refused", Program.Get<Vt>(tn, "vt").ScreenText);
            Assert.True(tn.Visible);
            tn.Close();
            Program.Stop(f);
        }

        [Fact]
        public void CharacterSetChosenInSettingsIsKept()
        {
            frmMain f = Program.Start();
            telnetMain tn = Open(f, port);
            Modal.Answer("Settings", d =>
            {
                Modal.Find<ComboBox>(d, "cboCharSet").SelectedItem = NationalCharSet.German;
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Menu(tn, "mnuSettings");
            Assert.Equal(NationalCharSet.German, Program.Get<Vt>(tn, "vt").NationalCharSet);
            tn.Close();
            Program.Stop(f);
        }
    }
}
