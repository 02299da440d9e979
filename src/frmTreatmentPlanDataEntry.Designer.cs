namespace GalvoZa.BehavioralHealthC
{
    partial class frmTreatmentPlanDataEntry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbcTreatmentPlan = new System.Windows.Forms.TabControl();
            this.tbpPlan = new System.Windows.Forms.TabPage();
            this.tbpReview = new System.Windows.Forms.TabPage();
            this.lblDateEstablished = new System.Windows.Forms.Label();
            this.dtpDateEstablished = new System.Windows.Forms.DateTimePicker();
            this.lblProgram = new System.Windows.Forms.Label();
            this.cbProgram = new System.Windows.Forms.ComboBox();
            this.lblTargetDate = new System.Windows.Forms.Label();
            this.dtpTargetDate = new System.Windows.Forms.DateTimePicker();
            this.lblReviewDate = new System.Windows.Forms.Label();
            this.dtpReviewDate = new System.Windows.Forms.DateTimePicker();
            this.lblDateClosed = new System.Windows.Forms.Label();
            this.dtpDateClosed = new System.Windows.Forms.DateTimePicker();
            this.lblCaseAdmit = new System.Windows.Forms.Label();
            this.dtpCaseAdmit = new System.Windows.Forms.DateTimePicker();
            this.lblDateConcurred = new System.Windows.Forms.Label();
            this.dtpDateConcurred = new System.Windows.Forms.DateTimePicker();
            this.lblDesignatedProvider = new System.Windows.Forms.Label();
            this.lvwDesignatedProvider = new System.Windows.Forms.ListView();
            this.cmdDesignatedProvider = new System.Windows.Forms.Button();
            this.lblConcurringSupervisor = new System.Windows.Forms.Label();
            this.lvwConcurringSupervisor = new System.Windows.Forms.ListView();
            this.cmdConcurringSupervisor = new System.Windows.Forms.Button();
            this.lblDx = new System.Windows.Forms.Label();
            this.lvwDx = new System.Windows.Forms.ListView();
            this.cmdDx = new System.Windows.Forms.Button();
            this.lblProblemList = new System.Windows.Forms.Label();
            this.txtProblemList = new System.Windows.Forms.TextBox();
            this.lblAxisI = new System.Windows.Forms.Label();
            this.txtAxisI = new System.Windows.Forms.TextBox();
            this.lblAxisII = new System.Windows.Forms.Label();
            this.txtAxisII = new System.Windows.Forms.TextBox();
            this.lblAxisIII = new System.Windows.Forms.Label();
            this.txtAxisIII = new System.Windows.Forms.TextBox();
            this.lblAxisV = new System.Windows.Forms.Label();
            this.txtAxisV = new System.Windows.Forms.TextBox();
            this.lblGAF = new System.Windows.Forms.Label();
            this.txtGAF = new System.Windows.Forms.TextBox();
            this.lblAxisIV = new System.Windows.Forms.Label();
            this.txtAxisIV = new System.Windows.Forms.TextBox();
            this.lblPlanParticipants = new System.Windows.Forms.Label();
            this.lvwPlanParticipants = new System.Windows.Forms.ListView();
            this.cmdAddPlanParticipant = new System.Windows.Forms.Button();
            this.cmdRemovePlanParticipant = new System.Windows.Forms.Button();
            this.lblNarrative = new System.Windows.Forms.Label();
            this.rtbNarrative = new System.Windows.Forms.RichTextBox();
            this.lblReviews = new System.Windows.Forms.Label();
            this.lvwReviews = new System.Windows.Forms.ListView();
            this.lblGoal = new System.Windows.Forms.Label();
            this.txtGoal = new System.Windows.Forms.TextBox();
            this.lblIntervention = new System.Windows.Forms.Label();
            this.txtIntervention = new System.Windows.Forms.TextBox();
            this.lblResponse = new System.Windows.Forms.Label();
            this.txtResponse = new System.Windows.Forms.TextBox();
            this.cmdAddReviewData = new System.Windows.Forms.Button();
            this.lvwReviewData = new System.Windows.Forms.ListView();
            this.cmdRemoveReviewData = new System.Windows.Forms.Button();
            this.lblReviewParticipants = new System.Windows.Forms.Label();
            this.lvwReviewParticipants = new System.Windows.Forms.ListView();
            this.cmdAddReviewParticipant = new System.Windows.Forms.Button();
            this.cmdRemoveReviewParticipant = new System.Windows.Forms.Button();
            this.lblProgressSummary = new System.Windows.Forms.Label();
            this.rtbProgressSummary = new System.Windows.Forms.RichTextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbcTreatmentPlan.SuspendLayout();
            this.tbpPlan.SuspendLayout();
            this.tbpReview.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // tbcTreatmentPlan
            this.tbcTreatmentPlan.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tbpPlan,
            this.tbpReview});
            this.tbcTreatmentPlan.Location = new System.Drawing.Point(8, 8);
            this.tbcTreatmentPlan.Name = "tbcTreatmentPlan";
            this.tbcTreatmentPlan.Size = new System.Drawing.Size(744, 510);
            // tbpPlan
            this.tbpPlan.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblDateEstablished,
            this.dtpDateEstablished,
            this.lblProgram,
            this.cbProgram,
            this.lblTargetDate,
            this.dtpTargetDate,
            this.lblReviewDate,
            this.dtpReviewDate,
            this.lblDateClosed,
            this.dtpDateClosed,
            this.lblCaseAdmit,
            this.dtpCaseAdmit,
            this.lblDateConcurred,
            this.dtpDateConcurred,
            this.lblDesignatedProvider,
            this.lvwDesignatedProvider,
            this.cmdDesignatedProvider,
            this.lblConcurringSupervisor,
            this.lvwConcurringSupervisor,
            this.cmdConcurringSupervisor,
            this.lblDx,
            this.lvwDx,
            this.cmdDx,
            this.lblProblemList,
            this.txtProblemList,
            this.lblAxisI,
            this.txtAxisI,
            this.lblAxisII,
            this.txtAxisII,
            this.lblAxisIII,
            this.txtAxisIII,
            this.lblAxisV,
            this.txtAxisV,
            this.lblGAF,
            this.txtGAF,
            this.lblAxisIV,
            this.txtAxisIV,
            this.lblPlanParticipants,
            this.lvwPlanParticipants,
            this.cmdAddPlanParticipant,
            this.cmdRemovePlanParticipant,
            this.lblNarrative,
            this.rtbNarrative});
            this.tbpPlan.Location = new System.Drawing.Point(4, 22);
            this.tbpPlan.Name = "tbpPlan";
            this.tbpPlan.Size = new System.Drawing.Size(736, 484);
            this.tbpPlan.Text = "Plan";
            // tbpReview
            this.tbpReview.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblReviews,
            this.lvwReviews,
            this.lblGoal,
            this.txtGoal,
            this.lblIntervention,
            this.txtIntervention,
            this.lblResponse,
            this.txtResponse,
            this.cmdAddReviewData,
            this.lvwReviewData,
            this.cmdRemoveReviewData,
            this.lblReviewParticipants,
            this.lvwReviewParticipants,
            this.cmdAddReviewParticipant,
            this.cmdRemoveReviewParticipant,
            this.lblProgressSummary,
            this.rtbProgressSummary});
            this.tbpReview.Location = new System.Drawing.Point(4, 22);
            this.tbpReview.Name = "tbpReview";
            this.tbpReview.Size = new System.Drawing.Size(736, 484);
            this.tbpReview.Text = "Review";
            // lblDateEstablished
            this.lblDateEstablished.Location = new System.Drawing.Point(8, 12);
            this.lblDateEstablished.Name = "lblDateEstablished";
            this.lblDateEstablished.Size = new System.Drawing.Size(118, 16);
            this.lblDateEstablished.Text = "Date Established";
            // dtpDateEstablished
            this.dtpDateEstablished.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateEstablished.Location = new System.Drawing.Point(130, 10);
            this.dtpDateEstablished.Name = "dtpDateEstablished";
            this.dtpDateEstablished.Size = new System.Drawing.Size(110, 20);
            // lblProgram
            this.lblProgram.Location = new System.Drawing.Point(380, 12);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(118, 16);
            this.lblProgram.Text = "Program";
            // cbProgram
            this.cbProgram.Location = new System.Drawing.Point(500, 10);
            this.cbProgram.Name = "cbProgram";
            this.cbProgram.Size = new System.Drawing.Size(200, 21);
            // lblTargetDate
            this.lblTargetDate.Location = new System.Drawing.Point(8, 40);
            this.lblTargetDate.Name = "lblTargetDate";
            this.lblTargetDate.Size = new System.Drawing.Size(118, 16);
            this.lblTargetDate.Text = "Target Date";
            // dtpTargetDate
            this.dtpTargetDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTargetDate.Location = new System.Drawing.Point(130, 38);
            this.dtpTargetDate.Name = "dtpTargetDate";
            this.dtpTargetDate.Size = new System.Drawing.Size(110, 20);
            // lblReviewDate
            this.lblReviewDate.Location = new System.Drawing.Point(380, 40);
            this.lblReviewDate.Name = "lblReviewDate";
            this.lblReviewDate.Size = new System.Drawing.Size(118, 16);
            this.lblReviewDate.Text = "Review Date";
            // dtpReviewDate
            this.dtpReviewDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReviewDate.Location = new System.Drawing.Point(500, 38);
            this.dtpReviewDate.Name = "dtpReviewDate";
            this.dtpReviewDate.Size = new System.Drawing.Size(110, 20);
            // lblDateClosed
            this.lblDateClosed.Location = new System.Drawing.Point(8, 68);
            this.lblDateClosed.Name = "lblDateClosed";
            this.lblDateClosed.Size = new System.Drawing.Size(118, 16);
            this.lblDateClosed.Text = "Date Closed";
            // dtpDateClosed
            this.dtpDateClosed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateClosed.ShowCheckBox = true;
            this.dtpDateClosed.Checked = false;
            this.dtpDateClosed.Location = new System.Drawing.Point(130, 66);
            this.dtpDateClosed.Name = "dtpDateClosed";
            this.dtpDateClosed.Size = new System.Drawing.Size(130, 20);
            // lblCaseAdmit
            this.lblCaseAdmit.Location = new System.Drawing.Point(380, 68);
            this.lblCaseAdmit.Name = "lblCaseAdmit";
            this.lblCaseAdmit.Size = new System.Drawing.Size(118, 16);
            this.lblCaseAdmit.Text = "Case Admit";
            // dtpCaseAdmit
            this.dtpCaseAdmit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCaseAdmit.ShowCheckBox = true;
            this.dtpCaseAdmit.Checked = false;
            this.dtpCaseAdmit.Location = new System.Drawing.Point(500, 66);
            this.dtpCaseAdmit.Name = "dtpCaseAdmit";
            this.dtpCaseAdmit.Size = new System.Drawing.Size(130, 20);
            // lblDateConcurred
            this.lblDateConcurred.Location = new System.Drawing.Point(8, 96);
            this.lblDateConcurred.Name = "lblDateConcurred";
            this.lblDateConcurred.Size = new System.Drawing.Size(118, 16);
            this.lblDateConcurred.Text = "Date Concurred";
            // dtpDateConcurred
            this.dtpDateConcurred.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateConcurred.ShowCheckBox = true;
            this.dtpDateConcurred.Checked = false;
            this.dtpDateConcurred.Location = new System.Drawing.Point(130, 94);
            this.dtpDateConcurred.Name = "dtpDateConcurred";
            this.dtpDateConcurred.Size = new System.Drawing.Size(130, 20);
            // lblDesignatedProvider
            this.lblDesignatedProvider.Location = new System.Drawing.Point(8, 124);
            this.lblDesignatedProvider.Name = "lblDesignatedProvider";
            this.lblDesignatedProvider.Size = new System.Drawing.Size(118, 16);
            this.lblDesignatedProvider.Text = "Designated Provider";
            // lvwDesignatedProvider
            this.lvwDesignatedProvider.View = System.Windows.Forms.View.Details;
            this.lvwDesignatedProvider.FullRowSelect = true;
            this.lvwDesignatedProvider.HideSelection = false;
            this.lvwDesignatedProvider.MultiSelect = false;
            this.lvwDesignatedProvider.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwDesignatedProvider.Location = new System.Drawing.Point(130, 122);
            this.lvwDesignatedProvider.Name = "lvwDesignatedProvider";
            this.lvwDesignatedProvider.Size = new System.Drawing.Size(200, 24);
            // cmdDesignatedProvider
            this.cmdDesignatedProvider.Location = new System.Drawing.Point(334, 122);
            this.cmdDesignatedProvider.Name = "cmdDesignatedProvider";
            this.cmdDesignatedProvider.Size = new System.Drawing.Size(30, 23);
            this.cmdDesignatedProvider.Text = "...";
            this.cmdDesignatedProvider.Click += new System.EventHandler(this.cmdDesignatedProvider_Click);
            // lblConcurringSupervisor
            this.lblConcurringSupervisor.Location = new System.Drawing.Point(380, 124);
            this.lblConcurringSupervisor.Name = "lblConcurringSupervisor";
            this.lblConcurringSupervisor.Size = new System.Drawing.Size(118, 16);
            this.lblConcurringSupervisor.Text = "Supervisor";
            // lvwConcurringSupervisor
            this.lvwConcurringSupervisor.View = System.Windows.Forms.View.Details;
            this.lvwConcurringSupervisor.FullRowSelect = true;
            this.lvwConcurringSupervisor.HideSelection = false;
            this.lvwConcurringSupervisor.MultiSelect = false;
            this.lvwConcurringSupervisor.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwConcurringSupervisor.Location = new System.Drawing.Point(500, 122);
            this.lvwConcurringSupervisor.Name = "lvwConcurringSupervisor";
            this.lvwConcurringSupervisor.Size = new System.Drawing.Size(200, 24);
            // cmdConcurringSupervisor
            this.cmdConcurringSupervisor.Location = new System.Drawing.Point(704, 122);
            this.cmdConcurringSupervisor.Name = "cmdConcurringSupervisor";
            this.cmdConcurringSupervisor.Size = new System.Drawing.Size(30, 23);
            this.cmdConcurringSupervisor.Text = "...";
            this.cmdConcurringSupervisor.Click += new System.EventHandler(this.cmdConcurringSupervisor_Click);
            // lblDx
            this.lblDx.Location = new System.Drawing.Point(8, 154);
            this.lblDx.Name = "lblDx";
            this.lblDx.Size = new System.Drawing.Size(118, 16);
            this.lblDx.Text = "Diagnosis";
            // lvwDx
            this.lvwDx.View = System.Windows.Forms.View.Details;
            this.lvwDx.FullRowSelect = true;
            this.lvwDx.HideSelection = false;
            this.lvwDx.MultiSelect = false;
            this.lvwDx.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwDx.Location = new System.Drawing.Point(130, 152);
            this.lvwDx.Name = "lvwDx";
            this.lvwDx.Size = new System.Drawing.Size(570, 24);
            // cmdDx
            this.cmdDx.Location = new System.Drawing.Point(704, 152);
            this.cmdDx.Name = "cmdDx";
            this.cmdDx.Size = new System.Drawing.Size(30, 23);
            this.cmdDx.Text = "...";
            this.cmdDx.Click += new System.EventHandler(this.cmdDx_Click);
            // lblProblemList
            this.lblProblemList.Location = new System.Drawing.Point(8, 184);
            this.lblProblemList.Name = "lblProblemList";
            this.lblProblemList.Size = new System.Drawing.Size(118, 16);
            this.lblProblemList.Text = "Problem List";
            // txtProblemList
            this.txtProblemList.Location = new System.Drawing.Point(130, 182);
            this.txtProblemList.Name = "txtProblemList";
            this.txtProblemList.Size = new System.Drawing.Size(604, 20);
            // lblAxisI
            this.lblAxisI.Location = new System.Drawing.Point(8, 212);
            this.lblAxisI.Name = "lblAxisI";
            this.lblAxisI.Size = new System.Drawing.Size(118, 16);
            this.lblAxisI.Text = "Axis I";
            // txtAxisI
            this.txtAxisI.Location = new System.Drawing.Point(130, 210);
            this.txtAxisI.Name = "txtAxisI";
            this.txtAxisI.Size = new System.Drawing.Size(234, 20);
            // lblAxisII
            this.lblAxisII.Location = new System.Drawing.Point(380, 212);
            this.lblAxisII.Name = "lblAxisII";
            this.lblAxisII.Size = new System.Drawing.Size(118, 16);
            this.lblAxisII.Text = "Axis II";
            // txtAxisII
            this.txtAxisII.Location = new System.Drawing.Point(500, 210);
            this.txtAxisII.Name = "txtAxisII";
            this.txtAxisII.Size = new System.Drawing.Size(234, 20);
            // lblAxisIII
            this.lblAxisIII.Location = new System.Drawing.Point(8, 240);
            this.lblAxisIII.Name = "lblAxisIII";
            this.lblAxisIII.Size = new System.Drawing.Size(118, 16);
            this.lblAxisIII.Text = "Axis III";
            // txtAxisIII
            this.txtAxisIII.Location = new System.Drawing.Point(130, 238);
            this.txtAxisIII.Name = "txtAxisIII";
            this.txtAxisIII.Size = new System.Drawing.Size(234, 20);
            // lblAxisV
            this.lblAxisV.Location = new System.Drawing.Point(380, 240);
            this.lblAxisV.Name = "lblAxisV";
            this.lblAxisV.Size = new System.Drawing.Size(118, 16);
            this.lblAxisV.Text = "Axis V";
            // txtAxisV
            this.txtAxisV.Location = new System.Drawing.Point(500, 238);
            this.txtAxisV.Name = "txtAxisV";
            this.txtAxisV.Size = new System.Drawing.Size(50, 20);
            this.txtAxisV.Validating += new System.ComponentModel.CancelEventHandler(this.txtAxisV_Validating);
            // lblGAF
            this.lblGAF.Location = new System.Drawing.Point(570, 240);
            this.lblGAF.Name = "lblGAF";
            this.lblGAF.Size = new System.Drawing.Size(40, 16);
            this.lblGAF.Text = "GAF";
            // txtGAF
            this.txtGAF.Location = new System.Drawing.Point(614, 238);
            this.txtGAF.Name = "txtGAF";
            this.txtGAF.Size = new System.Drawing.Size(120, 20);
            // lblAxisIV
            this.lblAxisIV.Location = new System.Drawing.Point(8, 268);
            this.lblAxisIV.Name = "lblAxisIV";
            this.lblAxisIV.Size = new System.Drawing.Size(118, 16);
            this.lblAxisIV.Text = "Axis IV (one a line)";
            // txtAxisIV
            this.txtAxisIV.Multiline = true;
            this.txtAxisIV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAxisIV.Location = new System.Drawing.Point(130, 266);
            this.txtAxisIV.Name = "txtAxisIV";
            this.txtAxisIV.Size = new System.Drawing.Size(234, 70);
            // lblPlanParticipants
            this.lblPlanParticipants.Location = new System.Drawing.Point(380, 268);
            this.lblPlanParticipants.Name = "lblPlanParticipants";
            this.lblPlanParticipants.Size = new System.Drawing.Size(118, 16);
            this.lblPlanParticipants.Text = "Plan Participants";
            // lvwPlanParticipants
            this.lvwPlanParticipants.View = System.Windows.Forms.View.Details;
            this.lvwPlanParticipants.FullRowSelect = true;
            this.lvwPlanParticipants.HideSelection = false;
            this.lvwPlanParticipants.MultiSelect = false;
            this.lvwPlanParticipants.Location = new System.Drawing.Point(500, 266);
            this.lvwPlanParticipants.Name = "lvwPlanParticipants";
            this.lvwPlanParticipants.Size = new System.Drawing.Size(190, 70);
            // cmdAddPlanParticipant
            this.cmdAddPlanParticipant.Location = new System.Drawing.Point(694, 266);
            this.cmdAddPlanParticipant.Name = "cmdAddPlanParticipant";
            this.cmdAddPlanParticipant.Size = new System.Drawing.Size(40, 23);
            this.cmdAddPlanParticipant.Text = "Add";
            this.cmdAddPlanParticipant.Click += new System.EventHandler(this.cmdAddPlanParticipant_Click);
            // cmdRemovePlanParticipant
            this.cmdRemovePlanParticipant.Location = new System.Drawing.Point(694, 294);
            this.cmdRemovePlanParticipant.Name = "cmdRemovePlanParticipant";
            this.cmdRemovePlanParticipant.Size = new System.Drawing.Size(40, 23);
            this.cmdRemovePlanParticipant.Text = "Del";
            this.cmdRemovePlanParticipant.Click += new System.EventHandler(this.cmdRemovePlanParticipant_Click);
            // lblNarrative
            this.lblNarrative.Location = new System.Drawing.Point(8, 346);
            this.lblNarrative.Name = "lblNarrative";
            this.lblNarrative.Size = new System.Drawing.Size(118, 16);
            this.lblNarrative.Text = "Narrative";
            // rtbNarrative
            this.rtbNarrative.Location = new System.Drawing.Point(130, 344);
            this.rtbNarrative.Name = "rtbNarrative";
            this.rtbNarrative.Size = new System.Drawing.Size(604, 130);
            // lblReviews
            this.lblReviews.Location = new System.Drawing.Point(8, 8);
            this.lblReviews.Name = "lblReviews";
            this.lblReviews.Size = new System.Drawing.Size(300, 16);
            this.lblReviews.Text = "Reviews";
            // lvwReviews
            this.lvwReviews.View = System.Windows.Forms.View.Details;
            this.lvwReviews.FullRowSelect = true;
            this.lvwReviews.HideSelection = false;
            this.lvwReviews.MultiSelect = false;
            this.lvwReviews.Location = new System.Drawing.Point(8, 26);
            this.lvwReviews.Name = "lvwReviews";
            this.lvwReviews.Size = new System.Drawing.Size(726, 90);
            // lblGoal
            this.lblGoal.Location = new System.Drawing.Point(8, 122);
            this.lblGoal.Name = "lblGoal";
            this.lblGoal.Size = new System.Drawing.Size(220, 16);
            this.lblGoal.Text = "Goal";
            // txtGoal
            this.txtGoal.Location = new System.Drawing.Point(8, 140);
            this.txtGoal.Name = "txtGoal";
            this.txtGoal.Size = new System.Drawing.Size(220, 20);
            // lblIntervention
            this.lblIntervention.Location = new System.Drawing.Point(234, 122);
            this.lblIntervention.Name = "lblIntervention";
            this.lblIntervention.Size = new System.Drawing.Size(220, 16);
            this.lblIntervention.Text = "Intervention";
            // txtIntervention
            this.txtIntervention.Location = new System.Drawing.Point(234, 140);
            this.txtIntervention.Name = "txtIntervention";
            this.txtIntervention.Size = new System.Drawing.Size(220, 20);
            // lblResponse
            this.lblResponse.Location = new System.Drawing.Point(460, 122);
            this.lblResponse.Name = "lblResponse";
            this.lblResponse.Size = new System.Drawing.Size(220, 16);
            this.lblResponse.Text = "Response";
            // txtResponse
            this.txtResponse.Location = new System.Drawing.Point(460, 140);
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.Size = new System.Drawing.Size(220, 20);
            // cmdAddReviewData
            this.cmdAddReviewData.Location = new System.Drawing.Point(686, 138);
            this.cmdAddReviewData.Name = "cmdAddReviewData";
            this.cmdAddReviewData.Size = new System.Drawing.Size(48, 23);
            this.cmdAddReviewData.Text = "Add";
            this.cmdAddReviewData.Click += new System.EventHandler(this.cmdAddReviewData_Click);
            // lvwReviewData
            this.lvwReviewData.View = System.Windows.Forms.View.Details;
            this.lvwReviewData.FullRowSelect = true;
            this.lvwReviewData.HideSelection = false;
            this.lvwReviewData.MultiSelect = false;
            this.lvwReviewData.Location = new System.Drawing.Point(8, 166);
            this.lvwReviewData.Name = "lvwReviewData";
            this.lvwReviewData.Size = new System.Drawing.Size(672, 110);
            // cmdRemoveReviewData
            this.cmdRemoveReviewData.Location = new System.Drawing.Point(686, 166);
            this.cmdRemoveReviewData.Name = "cmdRemoveReviewData";
            this.cmdRemoveReviewData.Size = new System.Drawing.Size(48, 23);
            this.cmdRemoveReviewData.Text = "Del";
            this.cmdRemoveReviewData.Click += new System.EventHandler(this.cmdRemoveReviewData_Click);
            // lblReviewParticipants
            this.lblReviewParticipants.Location = new System.Drawing.Point(8, 284);
            this.lblReviewParticipants.Name = "lblReviewParticipants";
            this.lblReviewParticipants.Size = new System.Drawing.Size(200, 16);
            this.lblReviewParticipants.Text = "Review Participants";
            // lvwReviewParticipants
            this.lvwReviewParticipants.View = System.Windows.Forms.View.Details;
            this.lvwReviewParticipants.FullRowSelect = true;
            this.lvwReviewParticipants.HideSelection = false;
            this.lvwReviewParticipants.MultiSelect = false;
            this.lvwReviewParticipants.Location = new System.Drawing.Point(8, 302);
            this.lvwReviewParticipants.Name = "lvwReviewParticipants";
            this.lvwReviewParticipants.Size = new System.Drawing.Size(330, 100);
            // cmdAddReviewParticipant
            this.cmdAddReviewParticipant.Location = new System.Drawing.Point(342, 302);
            this.cmdAddReviewParticipant.Name = "cmdAddReviewParticipant";
            this.cmdAddReviewParticipant.Size = new System.Drawing.Size(48, 23);
            this.cmdAddReviewParticipant.Text = "Add";
            this.cmdAddReviewParticipant.Click += new System.EventHandler(this.cmdAddReviewParticipant_Click);
            // cmdRemoveReviewParticipant
            this.cmdRemoveReviewParticipant.Location = new System.Drawing.Point(342, 330);
            this.cmdRemoveReviewParticipant.Name = "cmdRemoveReviewParticipant";
            this.cmdRemoveReviewParticipant.Size = new System.Drawing.Size(48, 23);
            this.cmdRemoveReviewParticipant.Text = "Del";
            this.cmdRemoveReviewParticipant.Click += new System.EventHandler(this.cmdRemoveReviewParticipant_Click);
            // lblProgressSummary
            this.lblProgressSummary.Location = new System.Drawing.Point(400, 284);
            this.lblProgressSummary.Name = "lblProgressSummary";
            this.lblProgressSummary.Size = new System.Drawing.Size(200, 16);
            this.lblProgressSummary.Text = "Progress Summary";
            // rtbProgressSummary
            this.rtbProgressSummary.Location = new System.Drawing.Point(400, 302);
            this.rtbProgressSummary.Name = "rtbProgressSummary";
            this.rtbProgressSummary.Size = new System.Drawing.Size(334, 170);
            // cmdSave
            this.cmdSave.Location = new System.Drawing.Point(8, 524);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // cmdClose
            this.cmdClose.Location = new System.Drawing.Point(677, 524);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // ssStatus
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel});
            this.ssStatus.Name = "ssStatus";
            // ssLabel
            this.ssLabel.Name = "ssLabel";
            // frmTreatmentPlanDataEntry
            this.ClientSize = new System.Drawing.Size(760, 574);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tbcTreatmentPlan,
            this.cmdSave,
            this.cmdClose,
            this.ssStatus});
            this.Name = "frmTreatmentPlanDataEntry";
            this.Text = "Treatment Plan";
            this.Load += new System.EventHandler(this.frmTreatmentPlanDataEntry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTreatmentPlanDataEntry_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTreatmentPlanDataEntry_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTreatmentPlanDataEntry_MouseDown);
            this.tbcTreatmentPlan.ResumeLayout(false);
            this.tbcTreatmentPlan.PerformLayout();
            this.tbpPlan.ResumeLayout(false);
            this.tbpPlan.PerformLayout();
            this.tbpReview.ResumeLayout(false);
            this.tbpReview.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tbcTreatmentPlan;
        private System.Windows.Forms.TabPage tbpPlan;
        private System.Windows.Forms.TabPage tbpReview;
        private System.Windows.Forms.Label lblDateEstablished;
        private System.Windows.Forms.DateTimePicker dtpDateEstablished;
        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.ComboBox cbProgram;
        private System.Windows.Forms.Label lblTargetDate;
        private System.Windows.Forms.DateTimePicker dtpTargetDate;
        private System.Windows.Forms.Label lblReviewDate;
        private System.Windows.Forms.DateTimePicker dtpReviewDate;
        private System.Windows.Forms.Label lblDateClosed;
        private System.Windows.Forms.DateTimePicker dtpDateClosed;
        private System.Windows.Forms.Label lblCaseAdmit;
        private System.Windows.Forms.DateTimePicker dtpCaseAdmit;
        private System.Windows.Forms.Label lblDateConcurred;
        private System.Windows.Forms.DateTimePicker dtpDateConcurred;
        private System.Windows.Forms.Label lblDesignatedProvider;
        private System.Windows.Forms.ListView lvwDesignatedProvider;
        private System.Windows.Forms.Button cmdDesignatedProvider;
        private System.Windows.Forms.Label lblConcurringSupervisor;
        private System.Windows.Forms.ListView lvwConcurringSupervisor;
        private System.Windows.Forms.Button cmdConcurringSupervisor;
        private System.Windows.Forms.Label lblDx;
        private System.Windows.Forms.ListView lvwDx;
        private System.Windows.Forms.Button cmdDx;
        private System.Windows.Forms.Label lblProblemList;
        private System.Windows.Forms.TextBox txtProblemList;
        private System.Windows.Forms.Label lblAxisI;
        private System.Windows.Forms.TextBox txtAxisI;
        private System.Windows.Forms.Label lblAxisII;
        private System.Windows.Forms.TextBox txtAxisII;
        private System.Windows.Forms.Label lblAxisIII;
        private System.Windows.Forms.TextBox txtAxisIII;
        private System.Windows.Forms.Label lblAxisV;
        private System.Windows.Forms.TextBox txtAxisV;
        private System.Windows.Forms.Label lblGAF;
        private System.Windows.Forms.TextBox txtGAF;
        private System.Windows.Forms.Label lblAxisIV;
        private System.Windows.Forms.TextBox txtAxisIV;
        private System.Windows.Forms.Label lblPlanParticipants;
        private System.Windows.Forms.ListView lvwPlanParticipants;
        private System.Windows.Forms.Button cmdAddPlanParticipant;
        private System.Windows.Forms.Button cmdRemovePlanParticipant;
        private System.Windows.Forms.Label lblNarrative;
        private System.Windows.Forms.RichTextBox rtbNarrative;
        private System.Windows.Forms.Label lblReviews;
        private System.Windows.Forms.ListView lvwReviews;
        private System.Windows.Forms.Label lblGoal;
        private System.Windows.Forms.TextBox txtGoal;
        private System.Windows.Forms.Label lblIntervention;
        private System.Windows.Forms.TextBox txtIntervention;
        private System.Windows.Forms.Label lblResponse;
        private System.Windows.Forms.TextBox txtResponse;
        private System.Windows.Forms.Button cmdAddReviewData;
        private System.Windows.Forms.ListView lvwReviewData;
        private System.Windows.Forms.Button cmdRemoveReviewData;
        private System.Windows.Forms.Label lblReviewParticipants;
        private System.Windows.Forms.ListView lvwReviewParticipants;
        private System.Windows.Forms.Button cmdAddReviewParticipant;
        private System.Windows.Forms.Button cmdRemoveReviewParticipant;
        private System.Windows.Forms.Label lblProgressSummary;
        private System.Windows.Forms.RichTextBox rtbProgressSummary;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
    }
}
