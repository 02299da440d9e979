/*
 * Selects patients through the main window's search, then checks the current patient, the status
 * bar line and the server's sensitive-record log, which RpmsServer.Instance exposes as a table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using Xunit;

namespace GalvoZa.BehavioralHealthC.Tests
{
    public class PatientTests
    {
        [Fact]
        public void SelectPatientByNameShowsItInTheStatusBar()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "DOE");
            Assert.Equal(1001, clsPatient.nPatIEN);
            Assert.StartsWith("DOE,JANE  100001   F  03/14/1980", Program.Get<ToolStripStatusLabel>(f, "ssLabel").Text);
            // An ordinary patient leaves that log empty.
            Assert.Equal(0, RpmsServer.Instance.Table("SensitiveLog").Rows.Count);
            Program.Stop(f);
        }

        [Fact]
        public void PickingASensitivePatientIsLoggedWithTheServer()
        {
            frmMain f = Program.Start();
            Program.SelectPatient(f, "SMITH");
            Assert.Equal(1003, clsPatient.nPatIEN);
            // A sensitive patient adds exactly one row; Single fails on zero rows or on more than
            // one.
            DataRow log = RpmsServer.Instance.Table("SensitiveLog").Rows.Cast<DataRow>().Single();
            Assert.Equal("1003", log["Patient"]);
            // Both columns hold strings: the patient's record number and the signed-in user's DUZ.
            Assert.Equal("11", log["Duz"]);
            Program.Stop(f);
        }
    }
}
