/*
 * A small dialog edits one free-text "other" description. Before showing it, the caller sets sC
 * through SetVariables to "Suicide" or "Community". On Load the form copies the current value from
 * clsSuicideFormDataEntry.sOther or clsCommunityDataEntry.sOther and caps the length at 80 or 40.
 * OK writes the text back to the same field. Closing any other way does not write it. For
 * "Suicide", an empty box blocks both OK and closing the form. Key presses and mouse clicks on the
 * form refresh clsSystemVariables.dTimer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmTextIfOther: Form
    {
        public frmTextIfOther()
        {
            InitializeComponent();
            AddEventHandlers();
        }
        private void AddEventHandlers()
        {
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTextIfOther_FormClosing);
            this.txtOther.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOther_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTextIfOther_MouseDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTextIfOther_KeyPress);
        }
        private void frmTextIfOther_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        private void frmTextIfOther_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        /// <summary>
        /// Swallows the typed characters ^ * ~ | and both quote marks by marking the event handled,
        /// so they never reach the box.
        /// </summary>
        private void txtOther_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
            if (e.KeyChar == '|') { e.Handled = true; }
            if (e.KeyChar == '"') { e.Handled = true; }
            if (e.KeyChar ==  '\'') { e.Handled = true; }
        }
        private string _sC = null;
        /// <summary>
        /// Static, so a title set for one instance persists. SetVariables(sCall) alone leaves the
        /// previous title, which Load then shows.
        /// </summary>
        private static string _sTitleBar;
        public string sC
        {
            get { return _sC; }
            set { _sC = value; }
        }
        public static string sTitleBar
        {
            get { return _sTitleBar; }
            set { _sTitleBar = value; }
        }
        public void SetVariables(string sCall)
        {
            sC = sCall;
        }
        public void SetVariables(string sCall, string sTitle)
        {
            sC = sCall;
            sTitleBar = sTitle;
        }
        private void frmTextIfOther_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the one cmdOK_Click triggers. It only cancels when
            // the box is empty, so text typed but not confirmed with OK is discarded.
            if (sC == "Suicide")
            {
                if (this.txtOther.Text == "")
                {
                    MessageBox.Show("Other description is required", "Required", MessageBoxButtons.OK);
                    this.txtOther.Select();
                    e.Cancel = true;
                }
            }
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (sC == "Suicide")
            {
                if (this.txtOther.Text == "")
                {
                    MessageBox.Show("Other description is required", "Required", MessageBoxButtons.OK);
                    this.txtOther.Select();
                    return;
                }
                // Reached only with non-empty text, because the empty case returned above without
                // closing.
                clsSuicideFormDataEntry.sOther = this.txtOther.Text;
            }
            if (sC == "Community")
            {
                clsCommunityDataEntry.sOther = this.txtOther.Text;
            }
            this.Close();
        }

        private void frmTextIfOther_Load(object sender, EventArgs e)
        {
            // Any sC other than these two keeps the designer's MaxLength of 80 and "Other" title,
            // starts the box with whatever text it already holds, and leaves Close enabled.
            if (sC == "Suicide")
            {
                this.txtOther.Text = clsSuicideFormDataEntry.sOther;
                this.txtOther.MaxLength = 80;
                this.Text = sTitleBar;
                this.cmdCancel.Enabled = false;
            }
            else if (sC == "Community")
            {
                this.txtOther.Text = clsCommunityDataEntry.sOther;
                this.txtOther.MaxLength = 40;
                this.Text = sTitleBar;
                this.cmdCancel.Enabled = false;
            }
            txtOther.Select();
            clsSystemVariables.dTimer = DateTime.Now;
        }
    }
}
