// Stand-in for GalvoZa.BMXNet.WinForm: the framework that reads the connection specs, signs the
// user in (access and verify code checked against the users of the RPMS server stand-in) and
// sets the division. No Windows sign-in here.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GalvoZa.BMXNet.WinForm.Configuration;

namespace GalvoZa.BMXNet.WinForm.Configuration
{
    public class RpmsConnectionSpec
    {
        public string Name { get; set; }
        public string Server { get; set; }
        /// <summary>Port of the server's telnet host (the RPMS terminal window connects there).</summary>
        public int TelnetPort { get; set; }
        public bool UseWindowsAuthentication { get; set; }
    }

    public class ConnectionSettings
    {
        private List<RpmsConnectionSpec> _specs = new List<RpmsConnectionSpec>();
        public List<RpmsConnectionSpec> ConnectionSpecs { get { return _specs; } }
    }
}

namespace GalvoZa.BMXNet.WinForm
{
    public class LoginAttemptedEventArgs : EventArgs
    {
    }

    public class WinFramework
    {
        private ConnectionSettings _settings = new ConnectionSettings();
        private LocalSession _local = new LocalSession();
        private RemoteSession _remote = new RemoteSession();

        public ConnectionSettings ConnectionSettings { get { return _settings; } }
        public LocalSession LocalSession { get { return _local; } }
        public RemoteSession PrimaryRemoteSession { get { return _remote; } }
        public LoginProcess Login { get; private set; }

        public static WinFramework CreateWithNetworkBroker(bool b)
        {
            return new WinFramework();
        }

        public void LoadConnectionSpecs(LocalPersistentStore store, string appKey)
        {
            LoadConnectionSpecs(store, appKey, null);
        }

        /// <summary>Reads store\appKey.connections: one [name] section per server, then Key=Value lines.</summary>
        public void LoadConnectionSpecs(LocalPersistentStore store, string appKey, string version)
        {
            string file = Path.Combine(store.Folder, appKey + ".connections");
            if (!File.Exists(file))
            {
                return;
            }
            RpmsConnectionSpec spec = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    spec = new RpmsConnectionSpec { Name = line.Trim('[', ']') };
                    _settings.ConnectionSpecs.Add(spec);
                }
                else if (spec != null && line.Contains("=") && !line.StartsWith("#"))
                {
                    string key = M.Piece(line, "=", 1).Trim(), value = line.Substring(line.IndexOf('=') + 1).Trim();
                    if (key == "Server") spec.Server = value;
                    if (key == "TelnetPort") spec.TelnetPort = Convert.ToInt32(value);
                    if (key == "UseWindowsAuth") spec.UseWindowsAuthentication = value == "1";
                }
            }
        }

        public LoginProcess CreateLoginProcess()
        {
            Login = new LoginProcess(this);
            return Login;
        }

        /// <summary>The user's divisions: columns Ien and Name.</summary>
        public DataTable DivisionTable(string duz)
        {
            DataTable t = new DataTable("Divisions");
            t.Columns.Add("Ien");
            t.Columns.Add("Name");
            DataRow user = RpmsServer.Instance.FindUser("Duz", duz);
            foreach (string ien in RpmsServer.List(user, "Divisions"))
            {
                t.Rows.Add(ien, RpmsServer.Instance.DivisionName(ien));
            }
            return t;
        }

        /// <summary>Asks the user to pick one of their divisions; false when cancelled.</summary>
        public bool AttemptUserInputSetDivision(string title, Form owner)
        {
            using (DivisionDialog d = new DivisionDialog(title, DivisionTable(_local.User.Duz)))
            {
                if (d.ShowDialog(owner) != DialogResult.OK || d.Selected == null)
                {
                    return false;
                }
                SetDivision(d.Selected);
                return true;
            }
        }

        internal void SetDivision(string ien)
        {
            _local.User.Division = new Division { Ien = ien, Name = RpmsServer.Instance.DivisionName(ien) };
        }

        internal void SignIn(DataRow userRow)
        {
            User u = new User { Row = userRow };
            _local.User = u;
            _remote.User = u;
            string[] divisions = RpmsServer.List(userRow, "Divisions");
            if (divisions.Length == 1)
            {
                SetDivision(divisions[0]);
            }
        }
    }

    public class LoginProcess
    {
        private WinFramework _framework;

        internal LoginProcess(WinFramework framework)
        {
            _framework = framework;
            if (framework.ConnectionSettings.ConnectionSpecs.Count > 0)
            {
                ConnectionSpec = framework.ConnectionSettings.ConnectionSpecs[0];
            }
        }

        public bool AutoSetDivisionToLastLookup { get; set; }
        public bool Cancel { get; set; }
        public RpmsConnectionSpec ConnectionSpec { get; private set; }
        public bool WasLoginAttempted { get; private set; }
        public bool WasSuccessful { get; private set; }

        public bool HasDefaultConnectionWithUseWindowsAuth
        {
            get { return ConnectionSpec != null && ConnectionSpec.UseWindowsAuthentication; }
        }

        /// <summary>Windows sign-in is not available with this stand-in.</summary>
        public bool AttemptWindowsAuthLogin()
        {
            return false;
        }

        /// <summary>Checks one access/verify code pair; this is what the login dialog calls.</summary>
        public bool AttemptAccessVerifyLogin(string accessCode, string verifyCode)
        {
            WasLoginAttempted = true;
            DataRow user = ConnectionSpec == null ? null : RpmsServer.Instance.FindUser("AccessCode", (accessCode ?? "").ToUpper());
            WasSuccessful = user != null && (string)user["VerifyCode"] == (verifyCode ?? "").ToUpper();
            if (WasSuccessful)
            {
                _framework.SignIn(user);
            }
            return WasSuccessful;
        }

        /// <summary>Shows the login dialog, allowing maxAttempts tries; Cancel sets Cancel.</summary>
        public bool AttemptUserInputLogin(string title, int maxAttempts, bool b, Form owner)
        {
            using (LoginDialog d = new LoginDialog(this, title, maxAttempts))
            {
                Cancel = d.ShowDialog(owner) == DialogResult.Cancel;
            }
            return WasSuccessful;
        }
    }
}
