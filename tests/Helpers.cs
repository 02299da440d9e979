using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.BehavioralHealthC;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.WinForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalvoZa.BehavioralHealthC.Tests
{
    /// <summary>Sign-in through the stand-in's login API, as its login dialog does, and form access.</summary>
    public static class Program
    {
        /// <summary>Fresh server data (changed by seed), then the main window shown: its Load signs in through the login
        /// dialog (answered here, with the division dialog when the user has several) and runs the start.</summary>
        public static frmMain Start(string accessCode = "BHONE1", string verifyCode = "BHVERIFY1!", int division = 0, Action<DataSet> seed = null)
        {
            RpmsServer.Reset();
            if (seed != null) seed(RpmsServer.Instance.Data);
            Modal.Clear();
            clsSystemVariables.Framework = null;
            clsSystemVariables.bTimeOutShutdown = false;
            clsPatient.ClearPatientData();
            Modal.Answer("RPMS Behavioral Health System Login", d =>
            {
                Modal.Find<TextBox>(d, "txtAccessCode").Text = accessCode;
                Modal.Find<TextBox>(d, "txtVerifyCode").Text = verifyCode;
                Modal.Answer("Set Initial Division", dd =>
                {
                    Modal.Find<ListBox>(dd, "lstDivisions").SelectedIndex = division;
                    Modal.Find<Button>(dd, "OK").PerformClick();
                });
                Modal.Find<Button>(d, "OK").PerformClick();
            });
            frmMain f = new frmMain();
            f.Show();
            Modal.Clear();
            return f;
        }

        /// <summary>Closes the main window without its exit question.</summary>
        public static void Stop(frmMain f)
        {
            Modal.Answer("Exit?", "Yes");
            f.Close();
            f.Dispose();
            Modal.Clear();
            clsSystemVariables.Framework = null;
        }

        /// <summary>A private field or control of a form.</summary>
        public static T Get<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t != null)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (fi != null) return (T)fi.GetValue(o);
                PropertyInfo pi = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (pi != null) return (T)pi.GetValue(o, null);
                t = t.BaseType;
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        /// <summary>Makes a seeded patient current, as Patient > Select does.</summary>
        public static void SelectPatient(frmMain f, string searchText)
        {
            Modal.Answer("Select Patient", d =>
            {
                Get<TextBox>(d, "txtPat").Text = searchText;
                Get<Button>(d, "cmdDisplay").PerformClick();
                ListView list = Get<ListView>(d, "lvwPatList");
                if (d.Visible)
                {
                    list.Items[0].Selected = true;
                    Call(d, "lvwPatList_DoubleClick", list, EventArgs.Empty);
                }
            });
            Get<ToolStripMenuItem>(f, "selectToolStripMenuItem").PerformClick();
        }

        /// <summary>Selects the tree node with that text (or tag), as a click on it does.</summary>
        public static void OpenNode(frmMain f, string textOrTag)
        {
            TreeView tree = Get<TreeView>(f, "tvwMain");
            TreeNode node = Find(tree.Nodes, textOrTag);
            tree.SelectedNode = node;
        }

        private static TreeNode Find(TreeNodeCollection nodes, string textOrTag)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text == textOrTag || textOrTag.Equals(n.Tag)) return n;
                TreeNode inner = Find(n.Nodes, textOrTag);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>Calls a private method of a form.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }
    }

    /// <summary>Answers the modal dialogs the code under test opens, from a timer on the test thread.</summary>
    public static class Modal
    {
        private static System.Collections.Generic.List<Timer> Pending = new System.Collections.Generic.List<Timer>();

        /// <summary>Drops the answers no dialog took.</summary>
        public static void Clear()
        {
            Pending.ForEach(t => t.Stop());
            Pending.Clear();
        }

        /// <summary>When a form titled title (or of that class) is shown, act on it once.</summary>
        public static void Answer(string title, Action<Form> act)
        {
            Timer t = new Timer { Interval = 50 };
            Pending.Add(t);
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && (x.Text == title || x.GetType().Name == title));
                if (f != null)
                {
                    t.Stop();
                    Pending.Remove(t);
                    act(f);
                }
            };
            t.Start();
        }

        /// <summary>When a form titled title is shown, click its button with that text.</summary>
        public static void Answer(string title, string button)
        {
            Answer(title, f => Find<Button>(f, button).PerformClick());
        }

        /// <summary>The control named, or the button with that text, anywhere on the form.</summary>
        public static T Find<T>(Control parent, string nameOrText) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && (c.Name == nameOrText || c.Text.Replace("&", "") == nameOrText)) return (T)c;
                T inner = Find<T>(c, nameOrText);
                if (inner != null) return inner;
            }
            return null;
        }
    }
}
