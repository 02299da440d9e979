// Stand-in for the RPMS server behind GalvoZa.BMXNet, in process: one dispatch on the call's
// name (the text before ^), state in one DataSet seeded from rpms.xml. Handlers are the methods
// marked [Rpc] in the RpmsServer.*.cs files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace GalvoZa.BMXNet
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    internal class RpcAttribute : Attribute
    {
        public string Name;
        public RpcAttribute(string name) { Name = name; }
    }

    /// <summary>One call: its name, its |-pieces (1-based) and the signed-in user.</summary>
    internal class RpcCall
    {
        public string Name;
        public string Args;
        public User User;

        public string this[int piece] { get { return M.Piece(Args, "|", piece); } }
        public string Duz { get { return User == null ? "" : User.Duz; } }
    }

    public partial class RpmsServer
    {
        private static RpmsServer _instance;
        private Dictionary<string, MethodInfo> _calls = new Dictionary<string, MethodInfo>();

        /// <summary>All stored records, one table per kind; tests read it back.</summary>
        public DataSet Data { get; private set; }

        public static RpmsServer Instance
        {
            get { return _instance ?? (_instance = new RpmsServer()); }
        }

        /// <summary>Starts again from the seed data.</summary>
        public static void Reset()
        {
            _instance = new RpmsServer();
        }

        private RpmsServer()
        {
            Data = new DataSet("rpms");
            using (var s = typeof(RpmsServer).Assembly.GetManifestResourceStream("rpms.xml"))
            {
                Data.ReadXml(s);
            }
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                foreach (RpcAttribute a in m.GetCustomAttributes(typeof(RpcAttribute), false))
                {
                    _calls[a.Name] = m;
                }
            }
        }

        public DataTable Execute(string command, User user)
        {
            string name = M.Piece(command, "^", 1);
            MethodInfo m;
            if (!_calls.TryGetValue(name, out m))
            {
                throw new Exception("Remote procedure failed", new Exception("Remote procedure '" + name + "' doesn't exist on the server."));
            }
            var call = new RpcCall { Name = name, Args = command.Length > name.Length ? command.Substring(name.Length + 1) : "", User = user };
            try
            {
                return (DataTable)m.Invoke(this, new object[] { call });
            }
            catch (TargetInvocationException ex)
            {
                throw new Exception("Remote procedure failed", ex.InnerException);
            }
        }

        public string Transmit(string rpcName, string parameter, User user)
        {
            DataTable t = Execute(rpcName + "^" + parameter, user);
            return t.Rows.Count == 0 ? "" : Convert.ToString(t.Rows[0][0]);
        }

        // ---- helpers shared by the handlers ----

        /// <summary>A stored table, created empty when the seed has none.</summary>
        internal DataTable Table(string name)
        {
            if (!Data.Tables.Contains(name))
            {
                Data.Tables.Add(name);
            }
            return Data.Tables[name];
        }

        /// <summary>An empty reply table with string columns.</summary>
        internal static DataTable Reply(string name, params string[] columns)
        {
            DataTable t = new DataTable(name);
            foreach (string c in columns)
            {
                t.Columns.Add(c, typeof(string));
            }
            return t;
        }

        /// <summary>A reply with the given columns, one row per stored row that passes the filter.</summary>
        internal DataTable Rows(string table, Func<DataRow, bool> filter, params string[] columns)
        {
            DataTable t = Reply(table, columns);
            foreach (DataRow r in Table(table).Rows)
            {
                if (filter(r))
                {
                    DataRow n = t.NewRow();
                    foreach (string c in columns)
                    {
                        n[c] = Get(r, c);
                    }
                    t.Rows.Add(n);
                }
            }
            return t;
        }

        /// <summary>A one-column reply.</summary>
        internal static DataTable Single(string name, string column, string value)
        {
            DataTable t = Reply(name, column);
            t.Rows.Add(value);
            return t;
        }

        internal static string Get(DataRow r, string column)
        {
            return r != null && r.Table.Columns.Contains(column) ? Convert.ToString(r[column]) : "";
        }

        /// <summary>Stores the values on a row: a new one with the next IEN when ien is empty.</summary>
        internal DataRow Save(string table, string ien, params string[] columnsAndValues)
        {
            DataTable t = Table(table);
            if (!t.Columns.Contains("BMXIEN"))
            {
                t.Columns.Add("BMXIEN");
            }
            DataRow r = string.IsNullOrEmpty(ien) ? null : Find(table, "BMXIEN", ien);
            if (r == null)
            {
                int next = 1;
                foreach (DataRow x in t.Rows)
                {
                    int n;
                    if (int.TryParse(Get(x, "BMXIEN"), out n) && n >= next) next = n + 1;
                }
                r = t.NewRow();
                r["BMXIEN"] = next.ToString();
                t.Rows.Add(r);
            }
            for (int i = 0; i + 1 < columnsAndValues.Length; i += 2)
            {
                if (!t.Columns.Contains(columnsAndValues[i]))
                {
                    t.Columns.Add(columnsAndValues[i]);
                }
                r[columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            return r;
        }

        internal DataRow Find(string table, string column, string value)
        {
            foreach (DataRow r in Table(table).Rows)
            {
                if (Get(r, column) == value) return r;
            }
            return null;
        }

        /// <summary>The ;-separated list in a stored cell.</summary>
        internal static string[] List(DataRow r, string column)
        {
            return r == null ? new string[0] : Get(r, column).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The records of a *-list as the client sends it.</summary>
        internal static string[] Records(string list)
        {
            return list.Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal DataRow FindUser(string column, string value)
        {
            return Find("User", column, value);
        }

        internal string DivisionName(string ien)
        {
            return Get(Find("Division", "Ien", ien), "Name");
        }

        /// <summary>FileMan date YYYMMDD[.HHMM] to DateTime (time dropped).</summary>
        internal static DateTime FmDate(string fm)
        {
            string d = M.Piece(fm, ".", 1);
            return new DateTime(int.Parse(d.Substring(0, 3)) + 1700, int.Parse(d.Substring(3, 2)), int.Parse(d.Substring(5, 2)));
        }

        /// <summary>The looked-up entry of a file, null when none is stored.</summary>
        internal DataRow Lookup(string file, string ien)
        {
            return Table("Lookup").Select().FirstOrDefault(r => Get(r, "File") == file && Get(r, "BMXIEN") == ien);
        }

        /// <summary>The text of a looked-up entry of a file.</summary>
        internal string LookupText(string file, string ien, string value = "Value1")
        {
            return Get(Lookup(file, ien), value);
        }

        /// <summary>"IEN~text" of a looked-up entry, "" when none is stored.</summary>
        internal string LookupPointer(string file, string ien, string value = "Value1")
        {
            return ien == "" ? "" : ien + "~" + LookupText(file, ien, value);
        }

        /// <summary>FileMan YYYMMDD[.HHMM] to DateTime with its time.</summary>
        internal static DateTime FmDateAndTime(string fm)
        {
            string time = M.Piece(fm, ".", 2).PadRight(4, '0');
            return FmDate(fm).AddHours(int.Parse(time.Substring(0, 2))).AddMinutes(int.Parse(time.Substring(2, 2)));
        }

        /// <summary>YYYMMDD.HHMM as the date pickers read it: year,month,day,hour,minute.</summary>
        internal static string PickerDate(string fm)
        {
            return fm == "" ? "" : FmDateAndTime(fm).ToString("yyyy,M,d,H,m", CultureInfo.InvariantCulture);
        }

        internal static string ShownDate(string fm)
        {
            return FmDateAndTime(fm).ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
