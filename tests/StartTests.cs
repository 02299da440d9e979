/*
 * Checks sign-in and the main window's startup. The first two tests reset the server and
 * Framework, then build and show frmMain themselves so its login dialog is the one answered. They
 * assert on the refusal message, the title, the timeout taken from site parameters, the timer and
 * the tree. The last test signs in through Program.Start with a division choice.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartRefusesWrongCodeThenSignsInAndBuildsTheTree()
        {
            // Resetting the server and clearing Framework makes this test's Show go through the
            // login dialog answered below.
            RpmsServer.Reset();
            clsSystemVariables.Framework = null;
            string refusal = null;
            Modal.Answer("RPMS Behavioral Health System Login", d =>
            {
                Modal.Find<TextBox>(d, "txtAccessCode").Text = "BHONE1";
                Modal.Find<TextBox>(d, "txtVerifyCode").Text = "WRONG";
                Modal.Find<Button>(d, "OK").PerformClick();
                // The message is read after the first OK, while the dialog stays open for the
                // second try.
                refusal = Modal.Find<Label>(d, "lblMessage").Text;
                Modal.Find<TextBox>(d, "txtVerifyCode").Text = "BHVERIFY1!";
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            // The form is built and shown directly, not through Program.Start, so the login dialog
            // answered above is the one it shows.
            frmMain f = new frmMain();
            f.Show();

            Assert.Equal("Not a valid ACCESS CODE/VERIFY CODE pair.", refusal);
            Assert.Equal("RPMS Behavioral Health System - SUNRISE SERVICE UNIT", f.Text);
            // 900 seconds comes from the site parameters of the division this user signs into.
            Assert.Equal(900, clsSystemVariables.nTimeOut);
            Assert.True(Program.Get<Timer>(f, "timerMain").Enabled);
            TreeView tree = Program.Get<TreeView>(f, "tvwMain");
            Assert.Equal(new[] { "Clinical Activities", "Administrative/Community Activities" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Contains("Visit Encounters", tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Program.Stop(f);
        }

        [Fact]
        public void CancelledLoginEndsWithItsMessage()
        {
            RpmsServer.Reset();
            clsSystemVariables.Framework = null;
            // Cancel on the login dialog leads to a User Cancelled notice, which is answered next.
            Modal.Answer("RPMS Behavioral Health System Login", "Cancel");
            bool messageShown = false;
            Modal.Answer("User Cancelled", d => { messageShown = true; Modal.Find<Button>(d, "OK").PerformClick(); });
            frmMain f = new frmMain();
            bool closed = false;
            f.FormClosed += delegate { closed = true; };
            f.Show();
            // DoEvents processes pending window messages, so the form's closing has run before the
            // asserts.
            Application.DoEvents();
            Assert.True(messageShown);
            Assert.True(clsSystemVariables.bExit);
            Assert.True(closed);
            // Clears any unused answer and resets Framework, since this form closed itself and no
            // Program.Stop follows.
            Modal.Clear();
            clsSystemVariables.Framework = null;
        }

        [Fact]
        public void UserWithTwoDivisionsChoosesOneAndItsSiteParametersLoad()
        {
            // Index 1 chooses the second division. Its site parameters give a 1200 second timeout
            // and a DUZ(2) of 102.
            frmMain f = Program.Start("BHTWO2", "BHVERIFY2!", 1);
            Assert.Equal("RPMS Behavioral Health System - RIVERSIDE HEALTH CENTER", f.Text);
            Assert.Equal(102, clsSystemVariables.nDUZ2);
            Assert.Equal(1200, clsSystemVariables.nTimeOut);
            Assert.True(Program.Get<ToolStripMenuItem>(f, "changeDivisionToolStripMenuItem").Enabled);
            Program.Stop(f);
        }
    }
}
