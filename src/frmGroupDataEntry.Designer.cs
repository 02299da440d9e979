namespace GalvoZa.BehavioralHealthC {
    public partial class frmGroupDataEntry : System.Windows.Forms.Form {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button cmdGroupHelp;
		internal System.Windows.Forms.Button cmdGroupSave;
		internal System.Windows.Forms.Button cmdGroupClose;
		internal System.Windows.Forms.GroupBox gbTab;
		internal System.Windows.Forms.TabControl tcGroup;
		internal System.Windows.Forms.TabPage tbpGroupData;
		internal System.Windows.Forms.GroupBox gbGroupPov;
		internal System.Windows.Forms.Button cmdEditGroupPOV;
		internal System.Windows.Forms.Button cmdDeleteGroupPOV;
		internal System.Windows.Forms.Button cmdAddGroupPOV;
		internal System.Windows.Forms.ListView lvwGroupPOV;
		internal System.Windows.Forms.TabPage tbpPatients;
		internal System.Windows.Forms.TabPage tbpPatientData;
		internal System.Windows.Forms.GroupBox gbGroupPatientDataComment;
		internal System.Windows.Forms.TextBox txtGroupActivityTime;
		internal System.Windows.Forms.Label lblGroupActivityTime;
		internal System.Windows.Forms.Button cmdGroupActivity;
        internal System.Windows.Forms.ListView lvwGroupActivity;
		internal System.Windows.Forms.Label lblGroupActivity;
        internal System.Windows.Forms.GroupBox gbGroupEncounterInfo;
		internal System.Windows.Forms.Button cmdGroupComm;
		internal System.Windows.Forms.Button cmdGroupEncLoc;
		internal System.Windows.Forms.Button cmdGroupClinic;
		internal System.Windows.Forms.Button cmdGroupPP;
		internal System.Windows.Forms.ListView lvwGroupPP;
		internal System.Windows.Forms.ListView lvwGroupCommServ;
		internal System.Windows.Forms.ListView lvwGroupEncLoc;
		internal System.Windows.Forms.ListView lvwGroupClinic;
		internal System.Windows.Forms.ComboBox cbGroupProgram;
		internal System.Windows.Forms.Label lblGroupEncLoc;
		internal System.Windows.Forms.Label lblGroupEncDt;
		internal System.Windows.Forms.Label lblGroupContact;
		internal System.Windows.Forms.Label lblGroupClinic;
		internal System.Windows.Forms.Label lblGroupProgram;
		internal System.Windows.Forms.Label lblGroupPP;
		private System.Windows.Forms.TextBox txtGroupName;
		internal System.Windows.Forms.Label lblGroupName;
		internal System.Windows.Forms.Label lblGroupComm;
		internal System.Windows.Forms.GroupBox gbGroupSecondaryProviders;
		internal System.Windows.Forms.Button cmdGroupDeleteSecondaryProviders;
		internal System.Windows.Forms.Button cmdGroupAddSecondaryProviders;
		internal System.Windows.Forms.ListView lvwGroupSecondaryProviders;
		internal System.Windows.Forms.GroupBox gbGroupSOAP;
		private System.Windows.Forms.RichTextBox rtbSOAP;
		internal System.Windows.Forms.Button cmdGroupDeletePatients;
		internal System.Windows.Forms.Button cmdGroupAddPatients;
		private System.Windows.Forms.GroupBox gbGroupPatients;
		private System.Windows.Forms.ListView lvwGroupPatients;
		private System.Windows.Forms.GroupBox gbGroupPatientDataPat;
		private System.Windows.Forms.ListView lvwGroupPatientDataPat;
		internal System.Windows.Forms.GroupBox gbGroupPatientDataSOAP;
		internal System.Windows.Forms.GroupBox gbGroupPatientDataPOV;
		internal System.Windows.Forms.Button cmdGroupPatientDataPOVEdit;
		internal System.Windows.Forms.Button cmdGroupPatientDataPOVDelete;
		internal System.Windows.Forms.Button cmdGroupPatientDataPOVAdd;
		internal System.Windows.Forms.ListView lvwGroupPatientDataPOV;
        private System.Windows.Forms.TabPage tbpGroupEducation;
		internal System.Windows.Forms.Button cmdGroupTypeofContact;
		internal System.Windows.Forms.ListView lvwGroupTypeofContact;
		internal System.Windows.Forms.GroupBox gbGroupEducation;
		internal System.Windows.Forms.Button cmdGroupEducationEdit;
		internal System.Windows.Forms.Button cmdGroupEducationDelete;
		internal System.Windows.Forms.Button cmdGroupEducationAdd;
		internal System.Windows.Forms.ListView lvwGroupEducation;
        private System.Windows.Forms.TextBox txtTimeinGroup;
        private System.Windows.Forms.Label lblTimeinGroup;
        internal System.Windows.Forms.Button cmdGroupEduProvider;
        internal System.Windows.Forms.ListView lvwGroupEduProvider;
        internal System.Windows.Forms.Label lblGroupEduProvider;
        internal System.Windows.Forms.TextBox txtGroupEduComment;
        internal System.Windows.Forms.ComboBox cbGroupEduStatus;
        internal System.Windows.Forms.Button cmdGroupEduCancel;
        internal System.Windows.Forms.Button cmdGroupEduOK;
        internal System.Windows.Forms.Button cmdGroupEduCPT;
        internal System.Windows.Forms.ListView lvwGroupEduCPT;
        internal System.Windows.Forms.ComboBox cbGroupEduLevelofUnderstanding;
        internal System.Windows.Forms.TextBox txtGroupEduTime;
        internal System.Windows.Forms.TextBox txtGroupEduGoal;
        internal System.Windows.Forms.Button cmdGroupEduTopic;
        internal System.Windows.Forms.ListView lvwGroupEduTopic;
        internal System.Windows.Forms.Label lblGroupEduStatus;
        internal System.Windows.Forms.Label lblGroupEduCPT;
        internal System.Windows.Forms.Label lblGroupEduComment;
        internal System.Windows.Forms.Label lblGroupEduGoal;
        internal System.Windows.Forms.Label lblGroupEduLevelofUnderstanding;
        internal System.Windows.Forms.Label lblGroupEduTime;
        internal System.Windows.Forms.Label lblGroupEduTopic;
        private System.Windows.Forms.ContextMenuStrip ctxCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmCut;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel2;
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        internal System.Windows.Forms.Button cmdGroupPatientDataCancel;
        internal System.Windows.Forms.Button cmdGroupPatientDataOK;
        internal System.Windows.Forms.DateTimePicker dtpGroupEncDt;
        private System.Windows.Forms.ContextMenuStrip ctxEmpty;
        private System.Windows.Forms.ContextMenuStrip ctxDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolTip tltGroup;
        internal System.Windows.Forms.GroupBox gbChiefComplaint;
        internal System.Windows.Forms.TextBox txtChiefComplaint;
        private System.Windows.Forms.HelpProvider hlpBh;
        private System.Windows.Forms.RichTextBox rtbGroupPatientDataSOAP;
		private System.Windows.Forms.RichTextBox rtbGroupPatientDataComment;
        private System.Windows.Forms.TabPage Activities;
        internal System.Windows.Forms.GroupBox gbGroupCPT;
        internal System.Windows.Forms.Button cmdGroupDeleteCPT;
        internal System.Windows.Forms.Button cmdGroupAddCPT;
        internal System.Windows.Forms.ListView lvwGroupCPT;
        internal System.Windows.Forms.GroupBox PatientDataCPTCodesGroup;
        internal System.Windows.Forms.Button PatientDataCPTCodesDelete;
        internal System.Windows.Forms.Button PatientDataCPTCodesAdd;
        internal System.Windows.Forms.ListView PatientDataCPTCodes;
        internal System.Windows.Forms.TextBox txtVisitFlag;
        internal System.Windows.Forms.Label lblVisitFlag;
        private System.Windows.Forms.GroupBox ActivityGroupBox;
    }
}
