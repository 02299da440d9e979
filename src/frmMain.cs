/*
 * Runs the main window of a behavioral health client: it logs the user in through the broker
 * framework and picks a division. It then checks that the client and server versions match and
 * builds a tree menu. Each tree selection is routed to a dialog, gated by security keys and a
 * selected patient. Control flows Load → InitializeClasses → RunInitialApplication → NewBMXLoad →
 * SetSessionVariables → site parameters → Menus, and each step relies on state set by the one
 * before it. Session data is shared through static members of clsSystemVariables and clsPatient.
 * Dialogs are opened through OpenDialog, which tracks one child form so that the idle timer can
 * close it before the main window. A 30-second timer compares the last recorded activity with a
 * timeout and a lockout deadline, and either shuts down or locks the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalvoZa;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.BMXNet.WinForm.Configuration;
using GalvoZa.BehavioralHealthC.Properties;
using TelnetClient;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Main form and application entry point. It owns the login state, the helper objects, the
    /// tracked child dialog and the idle timer, and its public flags decide how FormClosing
    /// behaves.
    /// </summary>
    public class frmMain : Form
    {
        #region Variables

        /// <summary>
        /// Terminal window object created by the telnet menu item; it stays null until that item is
        /// clicked.
        /// </summary>
        private telnetMain _tn = null;

        /// <summary>
        /// This and the next three helpers stay null until InitializeClasses runs from the Load
        /// handler, so no code path may use them before Load.
        /// </summary>
        private clsRPMSData _Rd = null;

        private clsRPMSUtil _Ru = null;

        private clsBHSiteParameters _Bh = null;

        private clsReports _Cr = null;

        /// <summary>
        /// Set by NewBMXLoad when the user cancels login or the initial division prompt;
        /// RunInitialApplication reads it to choose the message shown before exit.
        /// </summary>
        private bool _bLoginCancelled = false;

        private bool _bTimeOutShutdown = false;

        /// <summary>
        /// True only after login and division selection succeed; while false, FormClosing closes
        /// the form at once, without the exit confirmation.
        /// </summary>
        private bool _bLoginSuccess = false;

        /// <summary>
        /// Idle seconds allowed before the lockout dialog appears, copied from the site parameters
        /// after login; 0 turns the lockout check off in timerMain_Tick.
        /// </summary>
        private int _nLockout = 0;

        /// <summary>
        /// Set when the lockout dialog ends without OK, so that FormClosing shows the locked-out
        /// message instead of asking to confirm.
        /// </summary>
        private bool _bLockedOut = false;

        private string _sDUZ0 = null;

        private bool _bDUZ0 = false;

        /// <summary>
        /// User identifier string read from the remote session; it is the key for the division
        /// table, the timeout lookup and the numeric copy in clsSystemVariables.nDUZ.
        /// </summary>
        private string _DUZ = null;

        /// <summary>
        /// Division identifier string from the local session; it selects the site parameters and is
        /// kept as an integer in clsSystemVariables.nDUZ2.
        /// </summary>
        private string _DUZ2 = null;

        private string _DUZ2Location = null;

        private static string _sRPMSKeys = null;

        /// <summary>
        /// Mirrors whether the user holds the AMHZMENU security key at login.
        /// </summary>
        private bool _bMenuEnabled = false;

        /// <summary>
        /// Cleared whenever the menu key is missing.
        /// </summary>
        private bool _bSystemAccess = false;

        private int _nLoginTries = 0;

        /// <summary>
        /// Name of the division last chosen through the Change Division menu item.
        /// </summary>
        private string _sDivisionName = null;

        private bool _bUserCancelled = false;

        private static string _sConnectionString = null;

        /// <summary>
        /// Set when the server rejects the client version, which lets FormClosing close without
        /// asking for confirmation.
        /// </summary>
        private bool _bVersionMismatch = false;

        /// <summary>
        /// The single dialog currently opened through OpenDialog; opening another closes this one
        /// first, and timeout or lockout closes it before the main form.
        /// </summary>
        private Form _childDialog = null;

        private Dictionary<int,string> _MenuFont=new Dictionary<int,string> ();

        /// <summary>
        /// Designer container that owns the context menu and the timer, so both are released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeDivisionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutBehavioralHealthToolStripMenuItem;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.TreeView tvwMain;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem ctxMenuPatient;
        private System.Windows.Forms.ToolStripMenuItem patientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.HelpProvider hlpBh;
        /// <summary>
        /// Ticks every 30 seconds once enabled after the version check, driving the timeout and
        /// lockout checks.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.ToolStripMenuItem lockApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem telnetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeMenuFontToolStripMenuItem;
        private System.Windows.Forms.FontDialog fontMenuTree;
        #endregion

        #region Constructors

        /// <summary>
        /// Construction only builds controls and wires events; login and menu building wait for the
        /// Load event, which InitializeComponent wires up.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // Adds the closing, mouse and keyboard handlers that the designer does not wire.
            AddEventHandlers();
        }
        #endregion

        #region Destructors

        /// <summary>
        /// Standard designer dispose: the components container is released only on an explicit
        /// dispose, then the base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Exposes the terminal window created from the RPMS menu item.
        /// </summary>
        public telnetMain Tn
        {
            get
            {
                return this._tn;
            }
            set
            {
                this._tn = value;
            }
        }

        /// <summary>
        /// Site data helper; null until InitializeClasses.
        /// </summary>
        internal clsRPMSData rd
        {
            get
            {
                return this._Rd;
            }
            set
            {
                this._Rd = value;
            }
        }

        /// <summary>
        /// Utility helper used for version checks, timeout lookup, error and missing-key messages
        /// and install paths; null until InitializeClasses.
        /// </summary>
        public clsRPMSUtil ru
        {
            get
            {
                return this._Ru;
            }
            set
            {
                this._Ru = value;
            }
        }

        /// <summary>
        /// Site parameter helper; GetSiteParameters fills it for the current division, and nLockout
        /// is read from it afterwards.
        /// </summary>
        internal clsBHSiteParameters bh
        {
            get
            {
                return this._Bh;
            }
            set
            {
                this._Bh = value;
            }
        }

        /// <summary>
        /// Report helper; null until InitializeClasses.
        /// </summary>
        public clsReports cr
        {
            get
            {
                return this._Cr;
            }
            set
            {
                this._Cr = value;
            }
        }

        public bool bLoginCancelled
        {
            get
            {
                return this._bLoginCancelled;
            }
            set
            {
                this._bLoginCancelled = value;
            }
        }

        public bool bTimeOutShutdown
        {
            get
            {
                return this._bTimeOutShutdown;
            }
            set
            {
                this._bTimeOutShutdown = value;
            }
        }

        /// <summary>
        /// Controls whether FormClosing asks for confirmation; see the backing field.
        /// </summary>
        public bool bLoginSuccess
        {
            get
            {
                return this._bLoginSuccess;
            }
            set
            {
                this._bLoginSuccess = value;
            }
        }

        /// <summary>
        /// Lockout interval in seconds, also passed to the lockout dialog.
        /// </summary>
        public int nLockout
        {
            get
            {
                return this._nLockout;
            }
            set
            {
                this._nLockout = value;
            }
        }

        public bool bLockedOut
        {
            get
            {
                return this._bLockedOut;
            }
            set
            {
                this._bLockedOut = value;
            }
        }

        public string sDUZ0
        {
            get
            {
                return this._sDUZ0;
            }
            set
            {
                this._sDUZ0 = value;
            }
        }

        public bool bDUZ0
        {
            get
            {
                return this._bDUZ0;
            }
            set
            {
                this._bDUZ0 = value;
            }
        }

        public string DUZ
        {
            get
            {
                return this._DUZ;
            }
            set
            {
                this._DUZ = value;
            }
        }

        public string DUZ2
        {
            get
            {
                return this._DUZ2;
            }
            set
            {
                this._DUZ2 = value;
            }
        }

        public string DUZ2Location
        {
            get
            {
                return this._DUZ2Location;
            }
            set
            {
                this._DUZ2Location = value;
            }
        } 
        
        /// <summary>
        /// Static, so the value is shared by every frmMain instance and reachable without one.
        /// </summary>
        public static string sRPMSKeys 
        {
            get
            {
                return _sRPMSKeys;
            }
            set
            {
                _sRPMSKeys= value;
            }
        }

        public bool bMenuEnabled
        {
            get
            {
                return this._bMenuEnabled;
            }
            set
            {
                this._bMenuEnabled = value;
            }
        }

        public bool bSystemAccess 
        {
            get
            {
                return this._bSystemAccess;
            }
            set
            {
                this._bSystemAccess = value;
            }
        }

        public int nLoginTries
        {
            get
            {
                return this._nLoginTries;
            }
            set
            {
                this._nLoginTries = value;
            }
        }

        public string sDivisionName
        {
            get
            {
                return this._sDivisionName;
            }
            set
            {
                this._sDivisionName = value;
            }
        }

        /// <summary>
        /// Static connection string shared across the application.
        /// </summary>
        public static string sConnectionString
        {
            get
            {
                return _sConnectionString;
            }
            set
            {
                _sConnectionString = value;
            }
        }

        public bool bUserCancelled
        {
            get
            {
                return this._bUserCancelled;
            }
            set
            {
                this._bUserCancelled = value;
            }
        }

        public bool bVersionMismatch
        {
            get
            {
                return this._bVersionMismatch;
            }
            set
            {
                this._bVersionMismatch = value;
            }
        }

        /// <summary>
        /// Read and written by OpenDialog and CloseChildDialog to track the one open modal dialog.
        /// </summary>
        public Form ChildDialog
        {
            get
            {
                return this._childDialog;
            }
            set
            {
                this._childDialog=value;
            }
        }

        public Dictionary<int, string> menuFont 
        {
            get
            {
                return this._MenuFont;
            }
            set
            {
                this._MenuFont=value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // The splash screen runs modally and must be dismissed before the main form is
            // created; Application.Run then blocks until the main form closes.
            try
            {
                SplashScreenAMH s;
                s = new SplashScreenAMH();
                s.ShowDialog();
                frmMain f;
                f = new frmMain();
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.Run(f);
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyPreview is set true in InitializeComponent, so these key handlers receive keystrokes
        /// before the focused child control does.
        /// </summary>
        private void AddEventHandlers()
        {
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            this.MouseDown += new MouseEventHandler(frmMain_MouseDown);
            this.KeyPress += new KeyPressEventHandler(frmMain_KeyPress);
            this.KeyDown += new KeyEventHandler(frmMain_KeyDown);
        }

        /// <summary>
        /// Marks the arrow, Page Up/Down, Home and End keys as handled at form level; every other
        /// key passes through untouched.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
            }
            else if(e.KeyCode==Keys.Right)
            {
                e.Handled = true;
            }
            else if (e.KeyCode==Keys.Left)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Next)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Prior)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.End)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Home)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only keys that produce a character raise KeyPress, so arrow and function keys do not
        /// count as activity here.
        /// </summary>
        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // reset the timer 
            clsSystemVariables.dTimer = DateTime.Now;
        }
        /// <summary>
        /// The form raises MouseDown only for clicks on its own surface; clicks taken by child
        /// controls such as the tree go to those controls instead.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // reset the time when the mouse is used
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Cases are tested in order, and only the final one asks the user to confirm. A failed
        /// login, a timeout, a lockout and a version mismatch all close without confirmation, and
        /// only a timeout or lockout shows a message. Answering No cancels the close and returns
        /// before the child dialog is touched; every other path closes the tracked child dialog.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checked first, so a window closing after a failed login never shows the timeout or
            // locked-out messages.
            if (bLoginSuccess == false)
            {
                e.Cancel = false;
            }
            else if (clsSystemVariables.bTimeOutShutdown == true)
            {
                MessageBox.Show("Your session has timed out due to inactivity, you will need to login again", "Time Out", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = false;
            }
            else if (bLockedOut == true)
            {
                MessageBox.Show("Your session was locked out, and was not unlocked properly, application will shut down", "Locked Out", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = false;
            }
            else if (bVersionMismatch == true)
            {
                e.Cancel = false;
            }
            else
            {
                if (MessageBox.Show("Are you sure you want to Exit?", "Exit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            // Closes any dialog still tracked in ChildDialog so it does not outlive the main form.
            CloseChildDialog();
            
        }
        #region Main
        /// <summary>
        /// Each helper is created only when its field is null, so repeated calls keep existing
        /// instances. This must run before RunInitialApplication, which uses ru and bh.
        /// </summary>
        private void InitializeClasses()
        {
            if (bh == null )
            {
                bh = new clsBHSiteParameters();
            }
            if (cr  == null)
            {
                cr = new clsReports();
            }
            if (rd == null)
            {
                rd = new clsRPMSData();
            }
            if (ru == null)
            {
                ru = new clsRPMSUtil();
            }
        }
        #endregion
        
        /// <summary>
        /// Creates the helpers first because the login and version steps call into them.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            InitializeClasses();
            RunInitialApplication();
        }

        /// <summary>
        /// Logs in and then either exits or configures the session. After success it sets session
        /// values, titles the window, checks the version, loads site parameters for the division,
        /// starts the idle timer and builds the tree. A version mismatch closes the form before the
        /// timer starts or the menus are built.
        /// </summary>
        public void RunInitialApplication()
        {
            bool b;
            // Cleared first so the flag reflects only this run; every failed-login path sets it
            // again.
            clsSystemVariables.bExit = false;
            // Runs login and division selection and fills bLoginSuccess and bLoginCancelled, which
            // are read just below.
            NewBMXLoad();
            LocalSession ls=clsSystemVariables.Framework.LocalSession;
            if (bLoginSuccess == false)
            {
                // Both cancel flags lead to the same message; a login that failed without a cancel
                // closes with no message.
                if (bUserCancelled)
                {
                    MessageBox.Show("User Cancelled Login, Exiting System", "User Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (bLoginCancelled)
                {
                    MessageBox.Show("User Cancelled Login, Exiting System", "User Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                clsSystemVariables.bExit =true;
                // Closing from within Load ends the application, because this is the form passed
                // to Application.Run.
                Close();
            }
            else
            {
                // The AMHZMENU key decides bMenuEnabled; without it, bSystemAccess is also
                // cleared.
                b = ls.User.HasSecurityKey("AMHZMENU");
                if (b)
                {
                    bMenuEnabled = true;
                }
                else
                {
                    bMenuEnabled = false;
                    bSystemAccess = false;
                }
                if (bMenuEnabled == false)
                {
                    bSystemAccess = false;
                }
                bLoginSuccess = true;

                // Must precede DisablePreferenceMenu and GetSiteParameters, because those read DUZ
                // and DUZ2, which are set here.
                SetSessionVariables(ls);

                // Shows the logged-in division in the caption.
                DisablePreferenceMenu(); 				//checks divisions for more then 1 disables menu if 1
                SetTitleBar("RPMS Behavioral Health System - ", ls.User.Division.Name);
                // The version compiled into this executable is what the server is asked to accept.
                System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

                b=ru.CheckVersion(v);
                // test for version number, if they do not match, do not continue
                if (b==false)
                {
                    // Set before Close so FormClosing skips the exit confirmation.
                    bVersionMismatch=true;
                    MessageBox.Show("Client and Server version do not match, Client Version is exiting", "Version Mismatch", MessageBoxButtons.OK);
                    Close();
                }
                else
                {
                    // Site parameters are loaded for the current division, and the lockout
                    // interval is copied from them before the timer starts, so the first tick
                    // already sees it.
                    bh.GetSiteParameters(DUZ2);
                    nLockout = bh.nLockout;
                    timerMain.Enabled = true;
                    // Ensures the MenuFont setting has a value before the tree is built.
                    CheckSettings(this.tvwMain);

                    // initialize data entry menus
                    Menus();
                }
            }
            
        }

        /// <summary>
        /// Sets the application context on the remote session before reading the user from it. It
        /// copies user and division identifiers into fields and static globals, stamps the login
        /// time, widens the send and receive timeouts, fetches the idle timeout for this user and
        /// division, and starts the idle clock. Convert.ToInt32 throws on a non-numeric identifier
        /// and returns 0 for null.
        /// </summary>
        private void SetSessionVariables(LocalSession l)
        {
            // The same context name is stored in clsSystemVariables.sAppContext for code that only
            // has the globals.
            clsSystemVariables.RemoteSession.AppContext = "AMHGRPC";
            clsSystemVariables.sAppContext = "AMHGRPC";
            DUZ = clsSystemVariables.RemoteSession.User.Duz;
            DUZ2 = l.User.Division.Ien;
            clsSystemVariables.sDUZName = clsSystemVariables.RemoteSession.User.Name;
            clsSystemVariables.nDUZ = Convert.ToInt32(DUZ);
            clsSystemVariables.nDUZ2 = Convert.ToInt32(DUZ2);
            clsUser.dtLogin = DateTime.Now;
            clsSystemVariables.RemoteSession.ReceiveTimeout = 2000000;
            clsSystemVariables.RemoteSession.SendTimeout = 2000000;
            
            // Idle timeout in seconds; timerMain_Tick adds it to dTimer to get the shutdown
            // deadline.
            clsSystemVariables.nTimeOut = ru.GetTimeOutValue(DUZ, DUZ2);
            // Starts the idle clock at login, so the first deadline counts from here.
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// Builds the broker framework and logs in only while clsSystemVariables.Framework is null,
        /// so a later call skips straight to refreshing RemoteSession. On failure or cancel it sets
        /// the login flags and returns before RemoteSession is assigned.
        /// </summary>
        public void NewBMXLoad()
        {
            WinFramework wf;
            LocalPersistentStore ss;
            LoginProcess lp;
            bool b;
            bLoginCancelled = false;

            if (clsSystemVariables.Framework == null)
            {
                //Read in parameters from ini file in a system level place
                clsSystemVariables.Framework = WinFramework.CreateWithNetworkBroker(true);
                wf = clsSystemVariables.Framework;
                ss = LocalPersistentStore.CreateDefaultStorage(true);
                // Connection settings are first read from machine-level storage under the BHGUI
                // key.
                wf.LoadConnectionSpecs(ss, "BHGUI", "v40");
                // When that store holds no connection specs, a per-user store in the application
                // data folder is tried; any error there is ignored and login proceeds with
                // whatever was loaded.
                if (clsSystemVariables.Framework.ConnectionSettings.ConnectionSpecs.Count == 0)
                {
                    try
                    {
                        wf.LoadConnectionSpecs(LocalPersistentStore.CreateIn(Environment.SpecialFolder.ApplicationData, "GalvoZa/BHGui", false), "user");
                    }
                    catch
                    {
                    }

                }

                try
                {
                    // The login process object decides between Windows authentication and the
                    // interactive login dialog.
                    lp = clsSystemVariables.Framework.CreateLoginProcess();
                    // Turned off so the division is not taken from the last lookup; the division
                    // check below then prompts when none is set.
                    lp.AutoSetDivisionToLastLookup = false;
                    if (lp.HasDefaultConnectionWithUseWindowsAuth && lp.AttemptWindowsAuthLogin())
                    {
                        lp.AttemptWindowsAuthLogin();
                    }
                    // The interactive dialog appears when no attempt was made yet or the Windows
                    // attempt failed; the form is passed as its owner.
                    if (!lp.WasLoginAttempted || !lp.WasSuccessful)
                    {
                        b = lp.AttemptUserInputLogin("RPMS Behavioral Health System Login", 3, true, this);
                    }
                    // Assumed true here and reset just below whenever the login process reports no
                    // success.
                    bLoginSuccess = true;
                    if (!lp.WasSuccessful)
                    {
                        // Cancel separates a user cancel from a plain failure, which
                        // RunInitialApplication reports differently.
                        if (lp.Cancel)
                        {
                            bLoginCancelled = true;
                        }
                        clsSystemVariables.bExit = true;
                        bLoginSuccess = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported through ru, and execution continues to the division
                    // check below.
                    ru.GenericError(ex, "Error during Login process");
                }

                LocalSession l = clsSystemVariables.Framework.LocalSession;
                // With no division on the user, a picker is shown; cancelling it counts as a
                // cancelled login and closes the form.
                if (l.User.Division == null && !clsSystemVariables.Framework.AttemptUserInputSetDivision("Set Initial Division", this))
                {
                    bLoginCancelled = true;
                    clsSystemVariables.bExit = true;
                    bLoginSuccess = false;
                    Close();
                    return;
                }
            }
            // Every caller that reaches this point works through this remote session, including
            // SetSessionVariables.
            clsSystemVariables.RemoteSession = clsSystemVariables.Framework.PrimaryRemoteSession;
        }

        private void login_LoginAttempted(object sender, GalvoZa.BMXNet.WinForm.LoginAttemptedEventArgs e)
        {
            
        }
        #region Tree and Menu Subs

        /// <summary>
        /// Caption is the prefix followed directly by the value, so the prefix carries its own
        /// trailing separator.
        /// </summary>
        private void SetTitleBar(string sTitle, string sValue)
        {
            this.Text =sTitle+ sValue;
            
        }

        /// <summary>
        /// Disables Change Division only when the user's division table has exactly one row; with
        /// zero or several rows the item stays enabled.
        /// </summary>
        private void DisablePreferenceMenu()
        {
            DataTable dt;

            dt = clsSystemVariables.Framework.DivisionTable(DUZ); // get the divisions for the user.

            if (dt.Rows.Count == 1) // if the user only has one entry its not worth them using this menu option.
            {
                changeDivisionToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters: MainMenu clears the tree and adds the two roots, ClinicalActivitiesMenu
        /// indexes into Nodes[0], and OpenTree expands children by index.
        /// </summary>
        private void Menus()
        {
            MainMenu();
            ClinicalActivitiesMenu();
            OpenTree();
        }

        /// <summary>
        /// Clearing first means repeated calls rebuild the tree instead of appending duplicate
        /// roots.
        /// </summary>
        private void MainMenu()
        {
            TreeView tvw = tvwMain;

            tvw.Nodes.Clear();					//clear the tree
            tvw.Nodes.Add("Clinical Activities");	//main menu one
            tvw.Nodes.Add("Administrative/Community Activities"); //main menu two
        }

        private void ClinicalActivitiesMenu()
        {
            //nodes identified by text, shows string that is important
            //this is used to keep track of where we are in the tree.
            //and which forms/screens should be shown.

            TreeNode tn1 = tvwMain.Nodes[0];
            // The two-argument Add sets the node Name first and the Text second; AfterSelect
            // matches Text or Tag, never the Name.
            tn1.Nodes.Add("View", "View Patient Data");
            tn1.Nodes.Add("Visit Encounters");

            // Children of Clinical Activities are at index 0 View, 1 Visit Encounters, 2 Intake, 3
            // Case Management, 4 Treatment Plans and 5 Suicide Reporting Forms; the index lookups
            // below depend on this order.
            TreeNode tn2 = tvwMain.Nodes[0].Nodes[0];
            tn2.Nodes.Add("View FS", "Face Sheet");
            tn2.Nodes.Add("View HS", "Health Summary");
            tn2.Nodes.Add("View Appts", "Patient Appointments");
            tn2.Nodes.Add("View Meds", "PCC Medications");
            tn2.Nodes.Add("View Labs Visit", "PCC Labs by Visit Date");

            tn2.Nodes.Add("View Labs Lab Test", "PCC Labs by Lab Test");

            tn1.Nodes.Add("Intake");

            tn1.Nodes.Add("Case Management");
            tn1.Nodes.Add("Treatment Plans");
            tn1.Nodes.Add("Suicide Reporting Forms");

            TreeNode tn3 = tvwMain.Nodes[0].Nodes[1];		//visits menu
            tn3.Nodes.Add("One Patient");
            tn3.Nodes.Add("All Patients");
            tn3.Nodes.Add("Group Encounters");
            tn3.Nodes.Add("Browse Visits");
            // The texts One Patient and All Patients repeat under three parents, so the Tag tells
            // AfterSelect which parent was chosen.
            tn3.Nodes[0].Tag = "Visits One Patient";
            tn3.Nodes[1].Tag = "Visits All Patients";

            // Index 4 is Treatment Plans, from the order of the adds above.
            TreeNode tn4 = tvwMain.Nodes[0].Nodes[4];
            tn4.Nodes.Add("One Patient");
            tn4.Nodes.Add("All Patients");
            tn4.Nodes[0].Tag = "Treatment Plans One Patient";
            tn4.Nodes[1].Tag = "Treatment Plans All Patients";

            //Suicide Forms
            TreeNode tn5 = tvwMain.Nodes[0].Nodes[5];
            tn5.Nodes.Add("One Patient");
            tn5.Nodes.Add("All Patients");
            tn5.Nodes[0].Tag = "Suicide Forms One Patient";
            tn5.Nodes[1].Tag = "Suicide Forms All Patients";
        }

        /// <summary>
        /// Expands nodes by position in the order ClinicalActivitiesMenu created them; adding or
        /// moving a child there changes which nodes open.
        /// </summary>
        private void OpenTree()
        {
            TreeNode tn = tvwMain.Nodes[0];
            tn.Expand();			//clinical activities expanded
            TreeNode tn2 = tvwMain.Nodes[0].Nodes[1];				//visits expanded
            tn2.Expand();
            TreeNode tn3 = tvwMain.Nodes[0].Nodes[3];
            tn3.Expand();
        }

        /// <summary>
        /// Dispatches on the selected node's Tag or Text. Patient-specific items check the AMHZ
        /// DATA ENTRY key, ask for a patient when none is chosen, set clsSystemVariables.sCaller
        /// and open a dialog. All-patient items clear the current patient instead. Each branch then
        /// selects the root node, because AfterSelect fires only when the selection changes and the
        /// same item must stay selectable.
        /// </summary>
        private void tvwMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LocalSession l = clsSystemVariables.Framework.LocalSession;
            bool b;
            TreeNode tn = e.Node;
            // Re-enabled on every selection; the all-patient branches disable Change Patient again
            // because no patient applies there.
            ctxMenuPatient.Enabled = true;

            try
            {
                // Untagged nodes cast to a null string, which never equals these tags, so they
                // fall through to the Text checks.
                if ((string)tn.Tag == "Visits One Patient")
                {
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        // Selecting the root re-raises AfterSelect for Clinical Activities, which
                        // matches no branch, so the reset does not loop.
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    // GetPatient shows the patient dialog modally; bPatIEN is tested again
                    // afterwards because the user may close it without choosing.
                    if (clsPatient.bPatIEN == false)
                    {
                        this.GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Visit";
                        ssLabel.Text = clsPatient.sPatstat;
                        OpenDialog(new frmRecordSelector());
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Tag == "Visits All Patients")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    clsSystemVariables.sCaller = "Visits All Patients";
                    // Clears the current patient before an all-patient activity, and the status
                    // text is blanked to match.
                    clsPatient.ClearPatientData();
                    ssLabel.Text = "";
                    ctxMenuPatient.Enabled = false;

                    OpenDialog(new frmRecordSelector());
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Text == "Visit")
                {
                    OpenDialog(new frmRecordSelector());
                    return;
                }
                if ((string)tn.Text == "Intake")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        frmIntakeDefaults frm = new frmIntakeDefaults();
                        // A Cancel result or a null program stops the intake before frmIntake is
                        // set up.
                        frm.GetProgram(true);
                        if (frm.DialogResult == DialogResult.Cancel)
                        {
                            tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                            return;
                        }
                        if (frm.sIntakeProgram == null)
                        {
                            MessageBox.Show("You must select a program", "Required", MessageBoxButtons.OK);
                            tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                            return;
                        }
                        ssLabel.Text = clsPatient.sPatstat;
                        frmIntake frm2 = new frmIntake();
                        // Passes the date, provider and program chosen in the defaults dialog
                        // together with the current patient.
                        frm2.formsetup("", frm.sIntakeDate, frm.sIntakeProviderIEN, frm.sIntakeProvider, frm.sIntakeProgramDefault, clsPatient.nPatIEN);
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Text == "Health Summary")
                {
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        ssLabel.Text = clsPatient.sPatstat;
                        frmHSSelect frmHSSelect = new frmHSSelect();
                        OpenDialog(frmHSSelect);
                        // An empty summary type means nothing was chosen, so no report opens.
                        if (frmHSSelect.sHealthSummaryType == "")
                        {
                            tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                            return;
                        }
                        clsSystemVariables.sCaller = "Health Summary";
                        frmReportGeneric frmReportGeneric = new frmReportGeneric();
                        frmReportGeneric.healthSummary(clsPatient.nPatIEN, frmHSSelect.sHealthSummaryType);
                        OpenDialog(frmReportGeneric);
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Text == "Face Sheet")
                {
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }

                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Face Sheet";
                        ssLabel.Text = clsPatient.sPatstat;
                        frmReportGeneric frmReportGeneric = new frmReportGeneric();
                        frmReportGeneric.faceSheet(clsPatient.nPatIEN);
                        OpenDialog(frmReportGeneric);
                    }

                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Text == "Patient Appointments")
                {
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Patient Appointments";
                        ssLabel.Text = clsPatient.sPatstat;
                        DateTime dtStartDate;
                        DateTime dtEndDate;

                        // The stored begin date is used when it converts and its year is 1900 or
                        // later; an unreadable setting or a year such as 1 (the default DateTime)
                        // falls back to 90 days before today.
                        try
                        {
                            dtStartDate = Convert.ToDateTime(global::GalvoZa.BehavioralHealthC.Properties.Settings.Default["PatientAppointmentsBeginDate"]);
                            if (dtStartDate.Year < 1900)
                            {
                                dtStartDate = DateTime.Now.Date;
                                dtStartDate = dtStartDate.AddDays(-90);
                            }

                        }
                        catch
                        {
                            dtStartDate = DateTime.Now.Date;
                            dtStartDate = dtStartDate.AddDays(-90);
                        }

                        try
                        {
                            // Same rule for the end date, falling back to 90 days after today, so
                            // the default window spans 180 days around today.
                            dtEndDate = Convert.ToDateTime(global::GalvoZa.BehavioralHealthC.Properties.Settings.Default["PatientAppointmentsEndDate"]);
                            if (dtEndDate.Year < 1900)
                            {
                                dtEndDate = DateTime.Now.Date;
                                dtEndDate = dtEndDate.AddDays(90);
                            }
                        }
                        catch
                        {
                            dtEndDate = DateTime.Now.Date;
                            dtEndDate = dtEndDate.AddDays(90);
                        }

                        // The date range dialog is pre-filled with these dates, and the report
                        // runs only when it closes with OK, using the dates the user confirmed.
                        frmReportDateRange frm = new frmReportDateRange();
                        frm.formsetup(clsSystemVariables.sCaller, dtStartDate, dtEndDate, "Patient Appointments");
                        OpenDialog(frm);

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            string strBeginDate = frm.sBeginDate;
                            string EndDate = frm.sEndDate;
                            frmReportGeneric frmReportGeneric = new frmReportGeneric();
                            frmReportGeneric.patientAppointments(clsPatient.nPatIEN, strBeginDate, EndDate);
                            OpenDialog(frmReportGeneric);
                        }
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Text == "PCC Medications")
                {
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "PCC Medications";
                        ssLabel.Text = clsPatient.sPatstat;
                        DateTime dtStartDate;

                        try
                        {
                            // Medications default to one year back, and the range always ends now.
                            dtStartDate = Convert.ToDateTime(global::GalvoZa.BehavioralHealthC.Properties.Settings.Default["PCCMedicationsBeginDate"]);
                            if (dtStartDate.Year < 1900)
                            {
                                dtStartDate = DateTime.Now.Date;
                                dtStartDate = dtStartDate.AddYears(-1);
                            }
                        }
                        catch
                        {
                            dtStartDate = DateTime.Now.Date;
                            dtStartDate = dtStartDate.AddYears(-1);
                        }

                        frmReportDateRange frm = new frmReportDateRange();
                        frm.formsetup(clsSystemVariables.sCaller, dtStartDate, DateTime.Now, "PCC Medications");
                        OpenDialog(frm);

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            string strBeginDate = frm.sBeginDate;
                            string EndDate = frm.sEndDate;
                            frmReportGeneric frmReportGeneric = new frmReportGeneric();
                            frmReportGeneric.pccMedications(clsPatient.nPatIEN, strBeginDate, EndDate);
                            OpenDialog(frmReportGeneric);
                        }
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                // The two lab items share a one-year default from PCCLabsBeginDate and differ only
                // in the dialog title and the last argument to pccLabs.
                if ((string)tn.Text == "PCC Labs by Visit Date")
                {
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "PCC Labs";
                        ssLabel.Text = clsPatient.sPatstat;

                        DateTime dtStartDate;

                        try
                        {
                            dtStartDate = Convert.ToDateTime(global::GalvoZa.BehavioralHealthC.Properties.Settings.Default["PCCLabsBeginDate"]);
                            if (dtStartDate.Year < 1900)
                            {
                                dtStartDate = DateTime.Now.Date;
                                dtStartDate = dtStartDate.AddYears(-1);
                            }
                        }
                        catch
                        {
                            dtStartDate = DateTime.Now.Date;
                            dtStartDate = dtStartDate.AddYears(-1);
                        }

                        frmReportDateRange frm = new frmReportDateRange();
                        frm.formsetup(clsSystemVariables.sCaller, dtStartDate, DateTime.Now, "View Labs by Visit Date");
                        OpenDialog(frm);

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            string strBeginDate = frm.sBeginDate;
                            string EndDate = frm.sEndDate;
                            frmReportGeneric frmReportGeneric = new frmReportGeneric();
                            frmReportGeneric.pccLabs(clsPatient.nPatIEN, strBeginDate, EndDate, "V");
                            OpenDialog(frmReportGeneric);
                        }
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                if ((string)tn.Text == "PCC Labs by Lab Test")
                {
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "PCC Labs";
                        ssLabel.Text = clsPatient.sPatstat;

                        DateTime dtStartDate;

                        try
                        {
                            dtStartDate = Convert.ToDateTime(global::GalvoZa.BehavioralHealthC.Properties.Settings.Default["PCCLabsBeginDate"]);
                            if (dtStartDate.Year < 1900)
                            {
                                dtStartDate = DateTime.Now.Date;
                                dtStartDate = dtStartDate.AddYears(-1);
                            }
                        }
                        catch
                        {
                            dtStartDate = DateTime.Now.Date;
                            dtStartDate = dtStartDate.AddYears(-1);
                        }

                        frmReportDateRange frm = new frmReportDateRange();
                        frm.formsetup(clsSystemVariables.sCaller, dtStartDate, DateTime.Now, "View Labs by Lab Test");
                        OpenDialog(frm);

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            string strBeginDate = frm.sBeginDate;
                            string EndDate = frm.sEndDate;
                            frmReportGeneric frmReportGeneric = new frmReportGeneric();
                            frmReportGeneric.pccLabs(clsPatient.nPatIEN, strBeginDate, EndDate, "DV");
                            OpenDialog(frmReportGeneric);
                        }
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }

                if ((string)tn.Text == "Browse Visits")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Browse Visits";
                        ssLabel.Text = clsPatient.sPatstat;
                        // The browse dialog leaves its choices in static clsReports fields, which
                        // are read after an OK result.
                        frmBrowseVisitsDialog frm = new frmBrowseVisitsDialog();
                        OpenDialog(frm);
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            frmReportGeneric frmReportGeneric = new frmReportGeneric();
                            frmReportGeneric.browseVisits(clsPatient.nPatIEN, clsReports.sBrowseVisitOption, clsReports.sBrowseVistsNumberofRecords, clsReports.sBrowseVisitBeginDate, clsReports.sBrowseVisitEndDate, clsReports.sBrowseVisitProgram);
                            OpenDialog(frmReportGeneric);
                        }
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                // From here the branches form one else-if chain, so at most one runs; branches
                // without a return reach the end of the method.
                if ((string)tn.Text == "Case Management")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Case Management";
                        ssLabel.Text = clsPatient.sPatstat;
                        OpenDialog(new frmRecordSelector());
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                }
                else if ((string)tn.Text == "Case Status")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }

                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Case Status";
                        ssLabel.Text = clsPatient.sPatstat;
                        OpenDialog(new frmRecordSelector());
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                }
                else if ((string)tn.Tag == "Treatment Plans One Patient")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Treatment Plan";
                        ssLabel.Text = clsPatient.sPatstat;
                        OpenDialog(new frmRecordSelector());
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                else if ((string)tn.Tag == "Treatment Plans All Patients")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    clsSystemVariables.sCaller = "Treatment Plans All Patients";
                    clsPatient.ClearPatientData();
                    ssLabel.Text = "";
                    ctxMenuPatient.Enabled = false;
                    OpenDialog(new frmRecordSelector());
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                else if ((string)tn.Tag == "Suicide Forms One Patient")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    // Suicide forms need both keys; checking them in order means the message names
                    // the first key the user lacks.
                    b = l.User.HasSecurityKey("AMHZ SUICIDE FORM ENTRY"); 
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ SUICIDE FORM ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    if (clsPatient.bPatIEN == false)
                    {
                        GetPatient();
                    }
                    if (clsPatient.bPatIEN == true)
                    {
                        clsSystemVariables.sCaller = "Suicide Form";
                        ssLabel.Text = clsPatient.sPatstat;
                        OpenDialog(new frmRecordSelector());
                    }
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                }
                else if ((string)tn.Tag == "Suicide Forms All Patients")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    b = l.User.HasSecurityKey("AMHZ SUICIDE FORM ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ SUICIDE FORM ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    clsSystemVariables.sCaller = "Suicide Forms All Patients";
                    clsPatient.ClearPatientData();
                    ssLabel.Text = "";
                    ctxMenuPatient.Enabled = false;
                    OpenDialog(new frmRecordSelector());
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                    return;
                }
                else if ((string)tn.Text == "Administrative/Community Activities")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    clsSystemVariables.sCaller = "Community Activity";
                    clsPatient.ClearPatientData();
                    ssLabel.Text = "";
                    ctxMenuPatient.Enabled = false;
                    OpenDialog(new frmRecordSelector());
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                }
                else if ((string)tn.Text == "Administrative Activities")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    clsSystemVariables.sCaller = "Administrative Activity";
                    clsPatient.ClearPatientData();
                    ssLabel.Text = "";
                    ctxMenuPatient.Enabled = false;
                    OpenDialog(new frmRecordSelector());
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                }
                else if ((string)tn.Text == "Group Encounters")
                {
                    l = clsSystemVariables.Framework.LocalSession;
                    b = l.User.HasSecurityKey("AMHZ DATA ENTRY");
                    if (b == false)
                    {
                        ru.MissingKeyMessage("AMHZ DATA ENTRY");
                        tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                        return;
                    }
                    clsSystemVariables.sCaller = "Group Encounter";
                    clsPatient.ClearPatientData();
                    ssLabel.Text = "";
                    ctxMenuPatient.Enabled = false;
                    OpenDialog(new frmRecordSelector());
                    tn.TreeView.SelectedNode = tn.TreeView.Nodes[0];
                }
            }
            catch
            {
            }
        }

        #endregion




        #region Menu Drop Down Implementations

        /// <summary>
        /// Goes through FormClosing, which asks for confirmation after a successful login.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opened through OpenDialog so a timeout or lockout can close it.
        /// </summary>
        private void aboutBehavioralHealthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBoxBH About = new AboutBoxBH();
            OpenDialog(About);
        }



        /// <summary>
        /// Callers test clsPatient.bPatIEN after this returns to learn whether a patient was
        /// chosen.
        /// </summary>
        private void GetPatient()
        {
            OpenDialog(new frmPatient());
        }
        private void changeRPMSServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when the user has one division. Otherwise it prompts, and a cancel leaves
        /// everything unchanged. On a new choice it updates the division identifiers and caption,
        /// clears the patient chosen under the old division and reloads that division's site
        /// parameters.
        /// </summary>
        private void changeDivisionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt;
            dt = clsSystemVariables.Framework.DivisionTable(DUZ); // get the divisions for the user.

            if (dt.Rows.Count == 1) // if the user only has one division its not worth them using this menu option.
            {
            }
            else
            {
                LocalSession l = clsSystemVariables.Framework.LocalSession;
                if (!clsSystemVariables.Framework.AttemptUserInputSetDivision("Change Division", this))
                {
                    return;
                }
                // Read after the prompt returns, so these values reflect the newly chosen
                // division.
                sDivisionName = l.User.Division.Name;
                DUZ2 = l.User.Division.Ien;
                clsSystemVariables.nDUZ2 = Convert.ToInt32(DUZ2);
                this.Text = "RPMS Behavioral Health System- " + sDivisionName;
                clsPatient.ClearPatientData();
                ssLabel.Text = "";
                SetTitleBar("RPMS Behavioral Health System - ", l.User.Division.Name);
                // other divisions may have been selected so load Site Parameters
                bh.GetSiteParameters(DUZ2);
                
            }
        }

        /// <summary>
        /// Selecting the root first keeps a later tree click able to raise AfterSelect; the status
        /// bar then shows the patient status, which may still be the old one if the dialog was
        /// cancelled.
        /// </summary>
        private void ctxMenuPatient_Click(object sender, EventArgs e)
        {
            //get to the select patient
            this.tvwMain.SelectedNode = this.tvwMain.Nodes[0];
            GetPatient();
            ssLabel.Text = clsPatient.sPatstat;
        }

        /// <summary>
        /// Same steps as the context menu's Change Patient.
        /// </summary>
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tvwMain.SelectedNode = this.tvwMain.Nodes[0];
            GetPatient();
            ssLabel.Text = clsPatient.sPatstat;
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // The help file path is resolved against the install location by ru.
            Help.ShowHelp(this, ru.GetInstallPath("RPMS_Behavioral_Health_System_4.0.chm"));
        }
        #endregion

        #region Alpha Wrinkles

        private void productsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InstallerRemovePatientChart f = new InstallerRemovePatientChart();
            f.ListAllProducts();

        }

        /// <summary>
        /// Each tick compares now with two deadlines counted from the last activity: the timeout
        /// (dTimer + nTimeOut) and the lockout (dTimer + nLockout). For example, with 600 seconds,
        /// activity at T and a tick at T+610, the timeout wins. Timeout is tested first, so it
        /// takes priority when both have passed. The timer is stopped while a dialog is shown so
        /// ticks cannot re-enter during the modal loop.
        /// </summary>
        private void timerMain_Tick(object sender, EventArgs e)
        {
            timerMain.Enabled = false;
            DateTime dtCurrent = DateTime.Now;
            // Shutdown deadline: last activity plus the server-supplied timeout in seconds.
            DateTime dt = clsSystemVariables.dTimer.AddSeconds(clsSystemVariables.nTimeOut);
            DateTime dt2 = clsSystemVariables.dTimer.AddSeconds(nLockout);
            if (dt < dtCurrent)
            {
                timerMain.Enabled = false;
                frmShutdownDialog f= new frmShutdownDialog();
                f.formsetup();
                // OK on the shutdown warning keeps the session, restarting the timer without
                // closing.
                if (f.DialogResult == DialogResult.OK)
                { timerMain.Enabled = true; return; }
                // Setting the static flag before closing lets FormClosing show the timeout message
                // and lets aForm_FormClosed close this form after the child.
                clsSystemVariables.bTimeOutShutdown = true;
                if (this.ChildDialog != null)
                {
                    // With a dialog open, the child is closed first and its FormClosed handler
                    // then closes this form; BeginInvoke defers both until the current tick
                    // returns.
                    this.BeginInvoke(new MethodInvoker(CascadedClose));
                }
                else
                {
                    Close();
                }
            }
            // The session locks once the lockout deadline, counted from the last recorded
            // activity, has passed. A lockout of 0 seconds means the site set none.
            else if (nLockout > 0 && dt2 < dtCurrent)
            {
                timerMain.Enabled = false;
                LockWorkStation();
            }
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Attached to every dialog opened through OpenDialog. It acts only during a timeout
        /// shutdown, queuing the main form's Close so it runs after the child has finished closing.
        /// A failure to queue, for example when the handle no longer exists, is ignored.
        /// </summary>
        void aForm_FormClosed(object sender, FormClosedEventArgs e)
        {
                try
                {
                    if (clsSystemVariables.bTimeOutShutdown)
                        this.BeginInvoke(new MethodInvoker(Close));
                }
                catch
                { ;}
        }

        /// <summary>
        /// Safe to call repeatedly: the reference is cleared after closing, so a second call finds
        /// null and does nothing.
        /// </summary>
        public void CloseChildDialog()
        {
            if (ChildDialog != null)
            {    
                ChildDialog.Close();
                ChildDialog = null;    
            }
        }

        /// <summary>
        /// Wraps CloseChildDialog as a parameterless method so it can be queued through a
        /// MethodInvoker.
        /// </summary>
        public void CascadedClose()
        {
            CloseChildDialog();
        }
        #endregion

        /// <summary>
        /// The designer hides this menu item, so the timer's lockout branch is the visible path
        /// into LockWorkStation.
        /// </summary>
        private void lockApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LockWorkStation();
        }

        /// <summary>
        /// Shows the lockout dialog with the current interval. OK restarts idle tracking and the
        /// timer. Any other result marks the session locked out and closes the form, which shows
        /// the locked-out message in FormClosing.
        /// </summary>
        private void LockWorkStation()
        {
            frmLockout frm = new frmLockout();
            frm.formsetup(nLockout);
            if (frm.DialogResult == DialogResult.OK)
            {
                // Unlocking counts as activity, so the idle deadlines start again.
                clsSystemVariables.dTimer = DateTime.Now;
                timerMain.Enabled = true;
            }
            else
            {
                bLockedOut = true;
                if (this.ChildDialog != null)
                {
                    // The child close is queued and the main Close runs at once; FormClosing also
                    // closes the tracked child.
                    this.BeginInvoke(new MethodInvoker(CascadedClose));
                    Close();
                }
                else 
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Opens the terminal window; any failure is swallowed, so nothing opens and no message
        /// appears.
        /// </summary>
        private void telnetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string server = null;
                server = clsSystemVariables.Framework.Login.ConnectionSpec.Server.ToString();
                Tn= new TelnetClient.telnetMain();
                Tn.SetForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any result other than Cancel applies the chosen font to the tree and saves it as
        /// MenuFont, so it is restored at the next start through the designer binding.
        /// </summary>
        private void changeMenuFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fontMenuTree = new FontDialog();
            
            if (fontMenuTree.ShowDialog() != DialogResult.Cancel)
            { 
                tvwMain.Font = fontMenuTree.Font; 
                Properties.Settings.Default["MenuFont"] = fontMenuTree.Font;
                Properties.Settings.Default.Save();
            }
        }
        #region Methods
        /// <summary>
        /// Seeds MenuFont from the tree's current font only when the setting is null; the value is
        /// not saved here, only by the font menu item.
        /// </summary>
        private void CheckSettings(TreeView tv)
        {
            if (Properties.Settings.Default["MenuFont"] == null)
            {
                Properties.Settings.Default["MenuFont"] = tv.Font;
            }
        }

        #endregion
        /// <summary>
        /// Closes any previously tracked dialog, records the new one, subscribes the timeout close
        /// handler and shows it modally with this form as owner. The call blocks until the dialog
        /// closes and returns its result, which is why callers can read DialogResult right after.
        /// If the owned call throws, the dialog is shown again without an owner.
        /// </summary>
        public DialogResult OpenDialog(Form aForm)
        {
            try
            {
                CloseChildDialog();
                ChildDialog = aForm;
                aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
                return ChildDialog.ShowDialog(this);
            }
            catch
            {
                return ChildDialog.ShowDialog();
            }
        }
        /// <summary>
        /// Shows a form modelessly; it is not stored in ChildDialog, so timeout and lockout do not
        /// close it, and any error is ignored.
        /// </summary>
        public void Open(Form aForm)
        {
            try
            {
                aForm.Show();
            }
            catch
            {
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup builds the menu bar, the status strip with its stretched label, the tree
        /// with its Change Patient context menu, and a timer with a 30,000 ms interval. It binds
        /// the tree font to the MenuFont setting, sets KeyPreview so the form's key handlers run
        /// first, and wires the Load event that starts login.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.patientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeDivisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeMenuFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutBehavioralHealthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxMenuPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.hlpBh = new System.Windows.Forms.HelpProvider();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.fontMenuTree = new System.Windows.Forms.FontDialog();
            this.tvwMain = new System.Windows.Forms.TreeView();
            this.mnuMain.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.patientToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.telnetToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.aboutBehavioralHealthToolStripMenuItem,
            this.lockApplicationToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.ShowItemToolTips = true;
            this.mnuMain.Size = new System.Drawing.Size(512, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // patientToolStripMenuItem
            // 
            this.patientToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem});
            this.patientToolStripMenuItem.Name = "patientToolStripMenuItem";
            this.patientToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.patientToolStripMenuItem.Text = "Patient";
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeDivisionToolStripMenuItem,
            this.changeMenuFontToolStripMenuItem});
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.ToolTipText = "User may change divisions";
            // 
            // changeDivisionToolStripMenuItem
            // 
            this.changeDivisionToolStripMenuItem.Name = "changeDivisionToolStripMenuItem";
            this.changeDivisionToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.changeDivisionToolStripMenuItem.Text = "Change Division";
            this.changeDivisionToolStripMenuItem.Click += new System.EventHandler(this.changeDivisionToolStripMenuItem_Click);
            // 
            // changeMenuFontToolStripMenuItem
            // 
            this.changeMenuFontToolStripMenuItem.Name = "changeMenuFontToolStripMenuItem";
            this.changeMenuFontToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.changeMenuFontToolStripMenuItem.Text = "Change Menu Font";
            this.changeMenuFontToolStripMenuItem.Click += new System.EventHandler(this.changeMenuFontToolStripMenuItem_Click);
            // 
            // telnetToolStripMenuItem
            // 
            this.telnetToolStripMenuItem.Name = "telnetToolStripMenuItem";
            this.telnetToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.telnetToolStripMenuItem.Text = "RPMS";
            this.telnetToolStripMenuItem.Click += new System.EventHandler(this.telnetToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // aboutBehavioralHealthToolStripMenuItem
            // 
            this.aboutBehavioralHealthToolStripMenuItem.Name = "aboutBehavioralHealthToolStripMenuItem";
            this.aboutBehavioralHealthToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutBehavioralHealthToolStripMenuItem.Text = "About";
            this.aboutBehavioralHealthToolStripMenuItem.ToolTipText = "Use this option to verify client software loaded on this computer";
            this.aboutBehavioralHealthToolStripMenuItem.Click += new System.EventHandler(this.aboutBehavioralHealthToolStripMenuItem_Click);
            // 
            // lockApplicationToolStripMenuItem
            // 
            this.lockApplicationToolStripMenuItem.Name = "lockApplicationToolStripMenuItem";
            this.lockApplicationToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.lockApplicationToolStripMenuItem.Text = "Lock Application";
            this.lockApplicationToolStripMenuItem.Visible = false;
            this.lockApplicationToolStripMenuItem.Click += new System.EventHandler(this.lockApplicationToolStripMenuItem_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel});
            this.ssStatus.Location = new System.Drawing.Point(0, 475);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(512, 22);
            this.ssStatus.TabIndex = 1;
            this.ssStatus.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.ssLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(497, 17);
            this.ssLabel.Spring = true;
            this.ssLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxMenuPatient});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(156, 26);
            // 
            // ctxMenuPatient
            // 
            this.ctxMenuPatient.Name = "ctxMenuPatient";
            this.ctxMenuPatient.Size = new System.Drawing.Size(155, 22);
            this.ctxMenuPatient.Text = "Change Patient";
            this.ctxMenuPatient.Click += new System.EventHandler(this.ctxMenuPatient_Click);
            // 
            // hlpBh
            // 
            this.hlpBh.HelpNamespace = "C:\\Users\\devuser\\Documents\\Visual Studio 2008\\Projects\\GalvoZa.BehavioralHealthC\\RPMS_Behavioral_Health_System_4.0.chm";
            // 
            // timerMain
            // 
            this.timerMain.Interval = 30000;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // fontMenuTree
            // 
            this.fontMenuTree.ShowApply = true;
            // 
            // tvwMain
            // 
            this.tvwMain.ContextMenuStrip = this.ctxMenu;
            this.tvwMain.DataBindings.Add(new System.Windows.Forms.Binding("Font", global::GalvoZa.BehavioralHealthC.Properties.Settings.Default, "MenuFont", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tvwMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwMain.Font = global::GalvoZa.BehavioralHealthC.Properties.Settings.Default.MenuFont;
            this.tvwMain.FullRowSelect = true;
            this.tvwMain.Location = new System.Drawing.Point(0, 24);
            this.tvwMain.Name = "tvwMain";
            this.tvwMain.Size = new System.Drawing.Size(512, 451);
            this.tvwMain.TabIndex = 2;
            this.tvwMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwMain_AfterSelect);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 497);
            this.Controls.Add(this.tvwMain);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.mnuMain);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(4, 0);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RPMS Behavioral Health System";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
