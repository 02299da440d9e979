/*
 * Drives the main window's menu items and idle timer, then checks the window and the static state
 * those items change. Each test starts a signed-in main window with Program.Start and queues
 * answers for the dialogs a click will open. It then performs the click, asserts on the window,
 * clsSystemVariables, clsPatient or the saved settings, and ends with Program.Stop. Answers are
 * queued before the click that opens their dialog, because the asserts after each click expect
 * those handlers to have already run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void ChangeDivisionRetitlesAndReloadsSiteParameters()
        {
            // The third argument picks the division at sign-in. Index 1 gives the division this
            // test expects after the change, so starting on index 0 makes the retitle visible.
            frmMain f = Program.Start("BHTWO2", "BHVERIFY2!", 0);
            Program.SelectPatient(f, "DOE");
            // The dialog picks the second entry of its list, the same division that index 1
            // selects at sign-in.
            Modal.Answer("Change Division", d =>
            {
                Modal.Find<ListBox>(d, "lstDivisions").SelectedIndex = 1;
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            Program.Get<ToolStripMenuItem>(f, "changeDivisionToolStripMenuItem").PerformClick();
            Assert.Equal("RPMS Behavioral Health System - RIVERSIDE HEALTH CENTER", f.Text);
            Assert.Equal(102, clsSystemVariables.nDUZ2);
            // Changing division clears the patient chosen before the change, so bPatIEN reads
            // false.
            Assert.False(clsPatient.bPatIEN);
            // The reloaded site parameter holds an id and a name joined by a tilde.
            Assert.Equal("2~MENTAL HEALTH/CHEM DEP", clsBHSiteParameters.sDefTypeOfHS);
            Program.Stop(f);
        }

        [Fact]
        public void ChangeMenuFontIsKeptInTheUserSettings()
        {
            frmMain f = Program.Start();
            // OK is pressed on the Font dialog with its preset font, and the font saved on OK must
            // match the tree's font.
            Modal.Answer("Font", d => Modal.Find<Button>(d, "OK").PerformClick());
            Program.Get<ToolStripMenuItem>(f, "changeMenuFontToolStripMenuItem").PerformClick();
            Font kept = Properties.Settings.Default.MenuFont;
            Assert.Equal(Program.Get<TreeView>(f, "tvwMain").Font, kept);
            Program.Stop(f);
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            frmMain f = Program.Start();
            string version = null;
            Modal.Answer("About RPMS Behavioral Health System", d =>
            {
                // The label is read while the dialog is still up; the handler's Close then lets
                // the menu click return.
                version = Program.Get<Label>(d, "lblVersion").Text;
                d.Close();
            });
            Program.Get<ToolStripMenuItem>(f, "aboutBehavioralHealthToolStripMenuItem").PerformClick();
            Assert.Equal("Version 4.0.0.0", version);
            Program.Stop(f);
        }

        [Fact]
        public void ExitAsksFirstAndNoKeepsTheWindow()
        {
            frmMain f = Program.Start();
            // The first pass answers No, so the window must stay visible; the second pass answers
            // Yes.
            Modal.Answer("Exit?", "No");
            Program.Get<ToolStripMenuItem>(f, "exitToolStripMenuItem").PerformClick();
            Assert.True(f.Visible);
            Modal.Answer("Exit?", "Yes");
            Program.Get<ToolStripMenuItem>(f, "exitToolStripMenuItem").PerformClick();
            // Either outcome counts as an exit: the form may be disposed or only hidden.
            Assert.True(f.IsDisposed || !f.Visible);
            // No Program.Stop follows because the window has already closed; the static Framework
            // is reset instead, as the login tests do before they start.
            clsSystemVariables.Framework = null;
        }

        [Fact]
        public void IdleTimeoutShowsTheShutdownDialogAndOkKeepsTheSession()
        {
            frmMain f = Program.Start();
            // dTimer is the last-activity time. Setting it nTimeOut plus 60 seconds back puts the
            // session a minute past its timeout; with a 900 second timeout, for example, it is 960
            // seconds old.
            clsSystemVariables.dTimer = DateTime.Now.AddSeconds(-clsSystemVariables.nTimeOut - 60);
            Modal.Answer("Application Idle", "OK");
            // The tick handler is invoked directly instead of waiting for the timer's interval.
            Program.Call(f, "timerMain_Tick", null, EventArgs.Empty);
            // OK on the idle warning keeps the session: no shutdown flag, the window still shown
            // and the timer still running.
            Assert.False(clsSystemVariables.bTimeOutShutdown);
            Assert.True(f.Visible);
            Assert.True(Program.Get<Timer>(f, "timerMain").Enabled);
            Program.Stop(f);
        }

        [Fact]
        public void IdleTimeoutNotAnsweredOkShutsDown()
        {
            frmMain f = Program.Start();
            clsSystemVariables.dTimer = DateTime.Now.AddSeconds(-clsSystemVariables.nTimeOut - 60);
            // An answer other than OK ends the session, and the Time Out notice that follows is
            // answered too.
            Modal.Answer("Application Idle", "Exit");
            Modal.Answer("Time Out", "OK");
            Program.Call(f, "timerMain_Tick", null, EventArgs.Empty);
            Assert.True(clsSystemVariables.bTimeOutShutdown);
            Assert.True(f.IsDisposed || !f.Visible);
            // bTimeOutShutdown and Framework are static, so they are put back for the tests that
            // follow.
            clsSystemVariables.bTimeOutShutdown = false;
            clsSystemVariables.Framework = null;
        }

        [Fact]
        public void LockRefusesAWrongVerifyCodeAndTheRightOneUnlocks()
        {
            frmMain f = Program.Start();
            bool refused = false;
            Modal.Answer("Unlock", d =>
            {
                Program.Get<TextBox>(d, "txtVerifyCode").Text = "WRONG";
                // Queued inside the Unlock handler so it is ready before the wrong code is
                // submitted. It records the refusal and dismisses it, leaving the Unlock dialog
                // open for the second try.
                Modal.Answer("Invalid", m => { refused = true; Modal.Find<Button>(m, "OK").PerformClick(); });
                Program.Get<Button>(d, "cmdOK").PerformClick();
                Program.Get<TextBox>(d, "txtVerifyCode").Text = "bhverify1!";
                Program.Get<Button>(d, "cmdOK").PerformClick();
            });
            Program.Get<ToolStripMenuItem>(f, "lockApplicationToolStripMenuItem").PerformClick();
            Assert.True(refused);
            // bLockedOut is a private field read through the harness; false means the right code
            // ended the lock.
            Assert.False(Program.Get<bool>(f, "bLockedOut"));
            Assert.True(f.Visible);

            // Idle past the site's lockout but short of its timeout, the timer locks the session;
            // unlocking counts as activity, so the next tick does not lock again.
            int locks = 0;
            Action<Form> unlock = d =>
            {
                locks++;
                Program.Get<TextBox>(d, "txtVerifyCode").Text = "bhverify1!";
                Program.Get<Button>(d, "cmdOK").PerformClick();
            };
            // A lockout of L seconds leaves the session L + 60 seconds idle, a minute past the
            // lockout.
            clsSystemVariables.dTimer = DateTime.Now.AddSeconds(-f.nLockout - 60);
            Modal.Answer("Unlock", unlock);
            Program.Call(f, "timerMain_Tick", null, EventArgs.Empty);
            // A second Unlock answer is queued for the second tick; it must stay unused for locks
            // to end at 1.
            Modal.Answer("Unlock", unlock);
            Program.Call(f, "timerMain_Tick", null, EventArgs.Empty);
            // Clears that unused answer so it cannot answer a dialog in a later test.
            Modal.Clear();
            Assert.Equal(1, locks);
            Assert.True(f.Visible);
            Program.Stop(f);
        }
    }
}
