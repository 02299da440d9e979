using System;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// The measurement graph of the visit form (frmVisitDataEntry.cmdGraph_Click, which sets
    /// clsVisitDataEntry.sMeasurementDateBegin/End): the user picks a measurement type, and the
    /// patient's values of that type in those dates are graphed in Excel.
    /// </summary>
    public partial class frmMeasurementTypeSelect
    {
        public frmMeasurementTypeSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No call lists measurement types: they are the set of codes of the type file's .01.
        /// </summary>
        private void frmMeasurementTypeSelect_Load(object sender, EventArgs e)
        {
            new clsRPMSUtil().GetSetOfCodes(cbMeasurementType, "9999999.07", ".01");
            clsSystemVariables.dTimer = DateTime.Now;
        }

        /// <summary>
        /// As frmEncounterFormSelect: an empty choice closes without a graph.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            clsVisitDataEntry.sMeasurementType = cbMeasurementType.Text;
            if (clsVisitDataEntry.sMeasurementType != "")
            {
                new clsVisitDataEntry().GetMeasurements(clsPatient.nPatIEN, clsVisitDataEntry.sMeasurementType, clsVisitDataEntry.sMeasurementDateBegin, clsVisitDataEntry.sMeasurementDateEnd);
                new clsGraph().ExcelMeasurements("AMHG GET MEASUREMENTS", "Measurements", clsVisitDataEntry.sMeasurementType);
            }
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
