/*
 * Child dialog handling and two calculations for the group data entry form. The first checks
 * whether any encounter in a "*"-separated list is a no-show. The second splits the group's
 * activity minutes evenly among the participants who actually count.
 */
using System;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmGroupDataEntry : Form
    {
        /// <summary>
        /// Closes any current child through CloseChildDialog, records the new form as ChildDialog,
        /// hooks its FormClosed event, and shows it modally, owned by this form.
        /// </summary>
        public DialogResult OpenDialog(Form aForm)
        {
            CloseChildDialog();
            ChildDialog = aForm;
            aForm.FormClosed += new FormClosedEventHandler(aForm_FormClosed);
            return ChildDialog.ShowDialog(this);
        }

        /// <summary>
        /// Asks M.Piece for "*" pieces 1 through 998 of pov and stops at the first empty one. Each
        /// piece's second "~" piece goes to vd.IsNoShow, and a single true result makes the answer
        /// true.
        /// </summary>
        private bool IsNoShow(string pov)
        {
            bool bval = false;
            string apov = null;
            string sTimeMinutes = null;
            for (int i = 1; i < 999; i++)
            {
                apov = M.Piece(pov, "*", i);
                if (apov == "")
                {
                    return bval;
                }
                sTimeMinutes = M.Piece(apov, "~", 2);
                if (vd.IsNoShow(sTimeMinutes) == true)
                {
                    bval = true;
                }
            }
            return bval;
        }

        private string GetActivityTime()
        {
            // Starts with every listed patient counted. A patient is removed when column 8 is "0",
            // or when column 8 is blank and gp.sTimeInGroupArray holds "0" for them. Column 1 must
            // be numeric for every row.
            int nParticipants = lvwGroupPatientDataPat.Items.Count;
            string sPatIen;                 //patients ien

            int nPatient;
            foreach (ListViewItem item in lvwGroupPatientDataPat.Items)
            {
                sPatIen = item.SubItems[1].Text;
                nPatient = Convert.ToInt32(sPatIen);
                if (item.SubItems[8].Text == "0")              //zetro activity time
                {
                    nParticipants--;
                }
                if (item.SubItems[8].Text == "")                //if must edit column is blank nparticipants not been updated
                {
                    if (gp.sTimeInGroupArray.ContainsKey(nPatient))            //check group session array
                    {
                        if (gp.sTimeInGroupArray[nPatient] == "0")             //if pat all answers are no, the time = 0, so don't count
                        {
                            nParticipants--;
                        }
                    }
                }
            }

            //convert X.0000 to X
            string sActivity = M.Piece(txtGroupActivityTime.Text, ".", 1);
            int Activity2 = sActivity == "" ? 0 : Convert.ToInt32(sActivity);
            int d = 0;
            string n;

            if (nParticipants == 0)
            {
                return Convert.ToString(Activity2);
            }
            else
            {
                // Uses integer division, so the remainder is dropped. For example, 100 minutes
                // with 4 rows, one of which is removed, gives 100 / 3 = 33. With no participants,
                // the whole activity time is returned instead.
                d = Activity2 / nParticipants;
                n = Convert.ToString(d);

                return M.Piece(n, ".", 1);
            }
        }
    }
}
