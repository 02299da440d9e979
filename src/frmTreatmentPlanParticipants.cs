/*
 * Load sets the title from the shared plan-or-review flag and clears that mode's selected flag. OK
 * cleans both texts, stores them with the selected flag in the matching statics, and fills the
 * first free slot of that mode's array. The flag must be set before the form opens, because Load
 * and OK each read it separately and must agree.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The participants pop-up of the treatment plan: one participant and relationship, for the
    /// plan (clsTreatmentPlanDataEntry.bEditPlanParticipants) or for the review. OK keeps the texts
    /// and adds "participant~relationship" to the participants array the save sends.
    /// </summary>
    public partial class frmTreatmentPlanParticipants : Form
    {
        /// <summary>
        /// Created anew in each Load and used by OK, so OK relies on Load having run first.
        /// </summary>
        private clsRPMSUtil _ru = null;
        public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }

        public frmTreatmentPlanParticipants()
        {
            InitializeComponent();
        }

        private void frmTreatmentPlanParticipants_Load(object sender, EventArgs e)
        {
            ru = new clsRPMSUtil();
            clsSystemVariables.dTimer = DateTime.Now;
            if (clsTreatmentPlanDataEntry.bEditPlanParticipants)
            {
                Text = "Plan Participant";
                // Cleared here so that Cancel or the close box leaves the flag false; only OK sets
                // it.
                clsTreatmentPlanDataEntry.bPlanParticipantsSelected = false;
            }
            else
            {
                Text = "Review Participant";
                clsTreatmentPlanDataEntry.bParticipantsSelected = false;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Both texts are cleaned once, and the same cleaned values go to the statics and to
            // the array entry.
            string sParticipant = ru.ReplaceInvalidCharacters(txtParticipant.Text);
            string sRelationship = ru.ReplaceInvalidCharacters(txtRelationship.Text);
            string[] sArray;
            if (clsTreatmentPlanDataEntry.bEditPlanParticipants)
            {
                clsTreatmentPlanDataEntry.sPlanParticipantText = sParticipant;
                clsTreatmentPlanDataEntry.sPlanRelationshipText = sRelationship;
                clsTreatmentPlanDataEntry.bPlanParticipantsSelected = true;
                // sArray refers to the shared array itself, not a copy, so the write below changes
                // the array the save later reads.
                sArray = clsTreatmentPlanDataEntry.sPlanParticipantsArray;
            }
            else
            {
                clsTreatmentPlanDataEntry.sParticipantText = sParticipant;
                clsTreatmentPlanDataEntry.sRelationshipText = sRelationship;
                clsTreatmentPlanDataEntry.bParticipantsSelected = true;
                sArray = clsTreatmentPlanDataEntry.sParticipantsArray;
            }
            // FindIndex with String.IsNullOrEmpty returns the first null or empty slot; with slots
            // 0 and 1 filled, the joined entry goes to slot 2.
            sArray[Array.FindIndex(sArray, String.IsNullOrEmpty)] = sParticipant + "~" + sRelationship;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
