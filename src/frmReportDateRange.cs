/*
 * Dialog that collects a report begin date and end date. Callers set it up with one of the
 * formsetup overloads, show it, and read sBeginDate and sEndDate once the dialog result is OK.
 * cmdOK checks the order of the two dates and rejects future begin dates for most callers. It
 * stores the last choice in the application settings for three known callers, then converts both
 * dates through ru.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public partial class frmReportDateRange : Form
    {
        private clsRPMSData _Rd = null;
        internal clsRPMSData rd
        {
            get { return (_Rd); }
            set { _Rd = value; }
        }

        private clsRPMSUtil _Ru = null;
        public clsRPMSUtil ru
        {
            get { return (_Ru); }
            set { _Ru = value; }
        }

        private string _SBeginDate = null;
        public string sBeginDate
        {
            get { return (_SBeginDate); }
            set { _SBeginDate = value; }
        }

        private string _SEndDate = null;
        public string sEndDate
        {
            get { return (_SEndDate); }
            set { _SEndDate = value; }
        }

        private string _SCaller = null;
        public string sCaller
        {
            get { return (_SCaller); }
            set { _SCaller = value; }
        }

        /// <summary>
        /// Key presses and mouse downs store the current time in the shared
        /// clsSystemVariables.dTimer. The designer sets KeyPreview, so key presses reach this
        /// handler even when a child control has focus.
        /// </summary>
        private void frmReportDateRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }

        private void frmReportDateRange_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = System.DateTime.Now;
        }



        public frmReportDateRange()
        {
            InitializeComponent();
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            this.MouseDown += new MouseEventHandler(frmReportDateRange_MouseDown);
            this.KeyPress += new KeyPressEventHandler(frmReportDateRange_KeyPress);
        }

        /// <summary>
        /// ru is created here on Load, so it exists before cmdOK_Click runs.
        /// </summary>
        private void frmReportDateRange_Load(object sender, EventArgs e)
        {
            InitializeClasses();
        }

        private void InitializeClasses()
        {
            ru = new clsRPMSUtil();
            rd = new clsRPMSData();
        }

        /// <summary>
        /// When yrs is 0 or less, the begin date keeps its current value. The end date is never
        /// changed by this overload.
        /// </summary>
        public void formsetup(string sCall, int yrs, string thisText)
        {
            sCaller = sCall;
            if (yrs > 0)
            {
                dtpBeginDate.Value = System.DateTime.Now.Date.AddYears(-yrs);
            }
            this.Text = thisText;
        }

        public void formsetup(string sCall, string sBeginDate, string sEndDate, string thisText)
        {
            sCaller = sCall;

            // The strings are parsed with the current culture's rules; unparsable text throws
            // here, before either picker is changed.
            DateTime bd = Convert.ToDateTime(sBeginDate);
            DateTime ed = Convert.ToDateTime(sEndDate);
            DateTimePicker bDate = dtpBeginDate;
            DateTimePicker eDate = dtpEndDate;

            bDate.Value = bd;
            eDate.Value = ed;

            this.Text = thisText;
        }
        public void formsetup(string sCall, DateTime bd, DateTime ed, string thisText)
        {
            sCaller = sCall;

            dtpBeginDate.Value = bd;
            dtpEndDate.Value = ed;

            this.Text = thisText;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string sbdate, sedate;

            // Only the date parts are compared, so equal days are accepted even if the times
            // differ.
            if (dtpBeginDate.Value.Date > dtpEndDate.Value.Date)
            {
                MessageBox.Show("Begin Date cannot be before end Date");
                return;
            }
            //no future dates allowed in these reports
            if (sCaller != "Patient Appointments")
            {
                // The "Patient Appointments" caller is exempt from this check, so it may use a
                // begin date in the future.
                if (dtpBeginDate.Value.Date > System.DateTime.Now.Date)
                {
                    MessageBox.Show("Begin Date cannot be in the future");
                    return;
                }
            }

            //save patient's last selection for these reports
            if (sCaller == "Patient Appointments")
            {
                // Each known caller persists its own settings keys. "PCC Medications" and "PCC
                // Labs" store only the begin date, and any other caller stores nothing.
                Properties.Settings.Default["PatientAppointmentsBeginDate"] = dtpBeginDate.Value;
                Properties.Settings.Default["PatientAppointmentsEndDate"] = dtpEndDate.Value;
                Properties.Settings.Default.Save();
            }
            if (sCaller == "PCC Medications")
            {
                Properties.Settings.Default["PCCMedicationsBeginDate"] = dtpBeginDate.Value;
                Properties.Settings.Default.Save();
            }
            if (sCaller == "PCC Labs")
            {
                Properties.Settings.Default["PCCLabsBeginDate"] = dtpBeginDate.Value;
                Properties.Settings.Default.Save();
            }


            // Takes the text before the first space of each date's current-culture string, which
            // drops the time, and hands it to VBDateConvertertoIFM.
            sbdate = ru.GetPiece((dtpBeginDate.Value.Date).ToString(), " ", 1);
            sedate = ru.GetPiece((dtpEndDate.Value.Date).ToString(), " ", 1);

            sBeginDate = ru.VBDateConvertertoIFM(sbdate);
            sEndDate = ru.VBDateConvertertoIFM(sedate);

            // sBeginDate and sEndDate are set only on this path, so callers should read them only
            // after an OK result.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
