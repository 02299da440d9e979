// Stand-in for GalvoZa.BMXNet's sessions: the signed-in user, the local session and the remote
// session that carries calls to the RPMS server stand-in (RpmsServer, in process).
using System;
using System.Data;

namespace GalvoZa.BMXNet
{
    public class Division
    {
        public string Ien { get; internal set; }
        public string Name { get; internal set; }
    }

    public class User
    {
        internal DataRow Row;
        public string Duz { get { return (string)Row["Duz"]; } }
        public string Name { get { return (string)Row["Name"]; } }
        public Division Division { get; internal set; }

        public bool HasSecurityKey(string key)
        {
            return Array.IndexOf(RpmsServer.List(Row, "Keys"), key) >= 0;
        }
    }

    public class LocalSession
    {
        public User User { get; internal set; }
    }

    public class RemoteSession
    {
        public string AppContext { get; set; }
        public int ReceiveTimeout { get; set; }
        public int SendTimeout { get; set; }
        public User User { get; internal set; }

        /// <summary>Sends the command and puts the reply into dataSet under tableName, replacing any table of that name.</summary>
        public DataTable TableFromCommand(string command, DataSet dataSet, string tableName, string appContext)
        {
            DataTable t = RpmsServer.Instance.Execute(command, User);
            t.TableName = tableName;
            if (dataSet.Tables.Contains(tableName))
            {
                dataSet.Tables.Remove(tableName);
            }
            if (t.DataSet != null)
            {
                t.DataSet.Tables.Remove(t);
            }
            dataSet.Tables.Add(t);
            return t;
        }

        public string TransmitRPC(string rpcName, string parameter)
        {
            return RpmsServer.Instance.Transmit(rpcName, parameter, User);
        }
    }

    /// <summary>A folder that holds the connection settings files (name.connections).</summary>
    public class LocalPersistentStore
    {
        public string Folder { get; private set; }

        /// <summary>The program's own folder.</summary>
        public static LocalPersistentStore CreateDefaultStorage(bool b)
        {
            return new LocalPersistentStore { Folder = AppDomain.CurrentDomain.BaseDirectory };
        }

        public static LocalPersistentStore CreateIn(Environment.SpecialFolder folder, string relativePath, bool b)
        {
            return new LocalPersistentStore { Folder = System.IO.Path.Combine(Environment.GetFolderPath(folder), relativePath) };
        }
    }
}
