namespace GalvoZa.BehavioralHealthC
{
    public partial class frmVisitDataEntry : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.GroupBox gbVisitInfo;
        internal System.Windows.Forms.ComboBox cbProgram;
        internal System.Windows.Forms.Label lblComm;
        internal System.Windows.Forms.Label lblApptWi;
        internal System.Windows.Forms.Label lblEncLoc;
        internal System.Windows.Forms.Label lblEncDt;
        internal System.Windows.Forms.Label lblContact;
        internal System.Windows.Forms.Label lblClinic;
        internal System.Windows.Forms.Label lblProgram;
        internal System.Windows.Forms.Label lblPP;
        internal System.Windows.Forms.ListView lvwClinic;
        internal System.Windows.Forms.ComboBox cbAppt;
        internal System.Windows.Forms.ListView lvwEncLoc;
        internal System.Windows.Forms.DateTimePicker dtpEncDt;
        internal System.Windows.Forms.ListView lvwCommServ;
        internal System.Windows.Forms.ListView lvwPP;
        internal System.Windows.Forms.Button cmdClinic;
        internal System.Windows.Forms.Button cmdPP;
        internal System.Windows.Forms.Button cmdComm;
        internal System.Windows.Forms.Button cmdEncLoc;
        internal System.Windows.Forms.GroupBox gbTab;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdClose;
        internal System.Windows.Forms.TabControl tcVisit;
        internal System.Windows.Forms.TabPage tbpPOV;
        internal System.Windows.Forms.CheckBox chkTreatedMedProb;
        internal System.Windows.Forms.TextBox txtAxisV;
        internal System.Windows.Forms.GroupBox gbAxisIV;
        internal System.Windows.Forms.GroupBox gbAxisIII;
        internal System.Windows.Forms.GroupBox gbAxisII;
        internal System.Windows.Forms.TabPage tbpSoap;
        internal System.Windows.Forms.TextBox txtPlacementName;
        internal System.Windows.Forms.Label lblPlacementName;
        internal System.Windows.Forms.Label lblPlacement;
        internal System.Windows.Forms.GroupBox gbComment;
        internal System.Windows.Forms.GroupBox gbSoap;
        internal System.Windows.Forms.GroupBox gbChiefComplaint;
        internal System.Windows.Forms.TextBox txtChiefComplaint;
        internal System.Windows.Forms.TabPage tbpRxNotesLabs;
        internal System.Windows.Forms.GroupBox gbPrescriptionEntry;
        internal System.Windows.Forms.GroupBox gbBehavioralHealthMedications;
        internal System.Windows.Forms.ListView lvwBehavioralHealthMedications;
        internal System.Windows.Forms.GroupBox gbPCCMedications;
        internal System.Windows.Forms.ListView lvwPCCMedications;
        internal System.Windows.Forms.TabPage tbpActivity;
        internal System.Windows.Forms.GroupBox gbSecondaryProviders;
        internal System.Windows.Forms.Button cmdDeleteSecPrv;
        internal System.Windows.Forms.Button cmdAddSecPrv;
        internal System.Windows.Forms.ListView lvwSecondaryProviders;
        internal System.Windows.Forms.GroupBox gbCPTCodes;
        internal System.Windows.Forms.Button cmdDeleteCPT;
        internal System.Windows.Forms.Button cmdAddCPT;
        internal System.Windows.Forms.ListView lvwCPTCodes;
        internal System.Windows.Forms.GroupBox gbActivity;
        internal System.Windows.Forms.TextBox txtNumberServed;
        internal System.Windows.Forms.Label lblNumberServed;
        internal System.Windows.Forms.Button cmdLocalServiceSite;
        internal System.Windows.Forms.ListView lvwLocalServiceSite;
        internal System.Windows.Forms.Label lblLocalServiceSite;
        internal System.Windows.Forms.TextBox txtActivityTime;
        internal System.Windows.Forms.Label lblActivityTime;
        internal System.Windows.Forms.CheckBox chkInterpreter;
        internal System.Windows.Forms.TextBox txtVisitFlag;
        internal System.Windows.Forms.Label lblVisitFlag;
        internal System.Windows.Forms.Button cmdActivity;
        internal System.Windows.Forms.ListView lvwActivity;
        internal System.Windows.Forms.Label lblActivity;
        internal System.Windows.Forms.TabPage tbpWellness;
        internal System.Windows.Forms.Button cmdDeleteAxisIV;
        internal System.Windows.Forms.Button cmdAddAxisIV;
        internal System.Windows.Forms.ListView lvwAxisIV;
        internal System.Windows.Forms.Button cmdDeleteAxisII;
        internal System.Windows.Forms.Button cmdAddAxisII;
        internal System.Windows.Forms.ListView lvwAxisII;
        internal System.Windows.Forms.Button cmdEditAxisII;
        internal System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.TabPage tbpMeasurements;
        private System.Windows.Forms.GroupBox gbMeasurements;
        internal System.Windows.Forms.Button cmdGraph;
        internal System.Windows.Forms.Button cmdDisplay;
        private System.Windows.Forms.GroupBox gbMeasDataView;
        private System.Windows.Forms.DateTimePicker dtpMeasEndDate;
        private System.Windows.Forms.Label lblMeasEndDate;
        private System.Windows.Forms.DateTimePicker dtpMeasStartDate;
        private System.Windows.Forms.Label lblStartDate;
        internal System.Windows.Forms.ListView lvwMeasurementView;
        private System.Windows.Forms.GroupBox gbMeasDataEntry;
        private System.Windows.Forms.TextBox txtMeasruementValue;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblMeasurementType;
        internal System.Windows.Forms.Button cmdMeasEdit;
        internal System.Windows.Forms.Button cmdMeasDelete;
        internal System.Windows.Forms.Button cmdMeasAdd;
        internal System.Windows.Forms.ListView lvwMeasurementDataEntry;
        private System.Windows.Forms.ToolTip tltVde;
        private System.Windows.Forms.TabPage tbpCDData;
        private System.Windows.Forms.GroupBox gbCDData;
        private System.Windows.Forms.Label lblCDDaysinAfter;
        private System.Windows.Forms.Label lblCDDaysinRes;
        private System.Windows.Forms.Label lblCDTypeofContact;
        private System.Windows.Forms.Label lblCDTypeofComp;
        private System.Windows.Forms.Label lbCDCompCode;
        private System.Windows.Forms.TabPage tbpIntake;
        internal System.Windows.Forms.TextBox txtCDDaysinAfter;
        internal System.Windows.Forms.TextBox txtCDDaysinRes;
        internal System.Windows.Forms.ComboBox cbCDTypeofContact;
        internal System.Windows.Forms.ComboBox cbCDTypeofComp;
        internal System.Windows.Forms.Button cmdCDCompCode;
        internal System.Windows.Forms.ListView lvwCDCompCode;
        private System.Windows.Forms.GroupBox gbIntake;
        private System.Windows.Forms.RichTextBox rtbAssessment;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        internal System.Windows.Forms.Button cmdTypeofContact;
        internal System.Windows.Forms.ListView lvwTypeofContact;
        private System.Windows.Forms.RichTextBox rtbAxisIII;
        internal System.Windows.Forms.Button cmdPlacementDisposition;
        internal System.Windows.Forms.ListView lvwPlacementDisposition;
        private System.Windows.Forms.RichTextBox rtbSoap;
        private System.Windows.Forms.RichTextBox rtbCommentAppointment;
        private System.Windows.Forms.RichTextBox rtbPrescriptionEntry;
        internal System.Windows.Forms.Button cmdMeasurementType;
        internal System.Windows.Forms.ListView lvwMeasurementType;
        internal System.Windows.Forms.Button cmdMsrCancel;
        internal System.Windows.Forms.Button cmdMsrOK;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ContextMenuStrip ctxCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmCut;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;
        private System.Windows.Forms.ContextMenuStrip ctxDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.Label lblAxisI;
        private System.Windows.Forms.HelpProvider hlpBh;
        private System.Windows.Forms.GroupBox gbWellnessMenu;
        private System.Windows.Forms.TreeView tvwWellness;
        internal System.Windows.Forms.GroupBox gbIntakeList;
        internal System.Windows.Forms.ListView lvwIntake;
        private System.Windows.Forms.GroupBox gbWellnessDataEntry;
        internal System.Windows.Forms.ToolStrip tsWellness;
        internal System.Windows.Forms.ToolStripButton tsbWellnessAdd;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton tsbWellnessEdit;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton tsbWellnessDelete;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.GroupBox gbWellnessHistorical;
        internal System.Windows.Forms.ListView lvwHealthFactors;
        internal System.Windows.Forms.ListView lvwWellnessHistorical;
        internal System.Windows.Forms.ListView lvwEducationTopics;
        internal System.Windows.Forms.Button cmdIntakeCancel;
        internal System.Windows.Forms.Button cmdIntakeOK;
        internal System.Windows.Forms.ToolStrip tsIntake;
        internal System.Windows.Forms.ToolStripButton tsbCreateInitialIntake;
        private System.Windows.Forms.ContextMenuStrip ctxCopyLvw;
        private System.Windows.Forms.ToolStripMenuItem tsmCopyLvw;
        internal System.Windows.Forms.ListView lvwScreening;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbEditInitialIntake;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbAddEditUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbDeleteIntake;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbPrintIntake;
        private System.Windows.Forms.RadioButton rbIntakeNo;
        private System.Windows.Forms.RadioButton rbIntakeYes;
        internal System.Windows.Forms.Label lblIntake;
        private System.Windows.Forms.TabPage tbpSuicideForm;
        private System.Windows.Forms.GroupBox gbRxLabMenu;
        private System.Windows.Forms.TreeView tvwRxLabs;
        private System.Windows.Forms.TextBox txtGAFScaleType;
        private System.Windows.Forms.LinkLabel lblAxisV;
        private System.Windows.Forms.LinkLabel llblGAFScaleType;
        internal System.Windows.Forms.Button cmdLabGraph;
        internal System.Windows.Forms.Button cmdLabDisplay;
        private System.Windows.Forms.GroupBox gbLabGraphDateRange;
        private System.Windows.Forms.DateTimePicker dtpLabGraphEndDate;
        private System.Windows.Forms.Label lblLabGraphEndDate;
        private System.Windows.Forms.DateTimePicker dtpLabGraphBeginDate;
        private System.Windows.Forms.Label lblLabGraphBeginDate;
        internal System.Windows.Forms.Button cmdMeasurementProvider;
        internal System.Windows.Forms.ListView lvwMeasurementProvider;
        internal System.Windows.Forms.Label lblMeasurementProvider;
        internal System.Windows.Forms.TabPage dsm5;
        internal System.Windows.Forms.GroupBox dsmVgroup;
        internal System.Windows.Forms.Button dsm5edit;
        internal System.Windows.Forms.Button dsm5delete;
        internal System.Windows.Forms.Button dsm5add;
        internal System.Windows.Forms.ListView dsm5list;
        private bool _BWellnessLoaded;
    }
}
