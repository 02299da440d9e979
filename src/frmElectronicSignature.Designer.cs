using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public class frmElectronicSignature : System.Windows.Forms.Form
    {

        #region CLASS INITIALIZATION
        public clsElectronicSignature es
        {
            get { return _Es; }
            set { _Es = value; }
        }
        public string sCall
        {
            get { return _sCall; }
            set { _sCall = value; }
        }

        #endregion
        #region CLASS VARIABLES and RESTORE
        private System.Windows.Forms.GroupBox gbElectronicSignature;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TextBox txtElectronicSignature;
        private System.ComponentModel.IContainer components = null;
        private clsElectronicSignature _Es = null;
        private string _sCall = null;

        #endregion

        #region CLASS CONSTRUCTOR


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbElectronicSignature = new System.Windows.Forms.GroupBox();
            this.txtElectronicSignature = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbElectronicSignature.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbElectronicSignature
            // 
            this.gbElectronicSignature.Controls.Add(this.txtElectronicSignature);
            this.gbElectronicSignature.Location = new System.Drawing.Point(1, 3);
            this.gbElectronicSignature.Name = "gbElectronicSignature";
            this.gbElectronicSignature.Size = new System.Drawing.Size(460, 44);
            this.gbElectronicSignature.TabIndex = 0;
            this.gbElectronicSignature.TabStop = false;
            this.gbElectronicSignature.Text = "Electronic Signature";
            // 
            // txtElectronicSignature
            // 
            this.txtElectronicSignature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtElectronicSignature.Location = new System.Drawing.Point(3, 16);
            this.txtElectronicSignature.Name = "txtElectronicSignature";
            this.txtElectronicSignature.PasswordChar = '*';
            this.txtElectronicSignature.Size = new System.Drawing.Size(454, 20);
            this.txtElectronicSignature.TabIndex = 0;
            this.txtElectronicSignature.UseSystemPasswordChar = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(305, 53);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.close;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(386, 53);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmElectronicSignature
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 82);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.gbElectronicSignature);
            this.KeyPreview = true;
            this.Name = "frmElectronicSignature";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Electronic Signature";
            this.Load += new System.EventHandler(this.frmElectronicSignature_Load);
            this.gbElectronicSignature.ResumeLayout(false);
            this.gbElectronicSignature.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public frmElectronicSignature()
        {
            InitializeComponent();
            AddEventHandlers();

        }
        #endregion
        #region INTERRUPT SCREENS for ATTENTION

        private void AddEventHandlers()
        {
            this.MouseDown+=new MouseEventHandler(this.frmElectronicSignature_MouseDown);
            this.KeyPress+=new KeyPressEventHandler(this.frmElectronicSignature_KeyPress);

        }
        private void frmElectronicSignature_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
 
        }

        private void frmElectronicSignature_MouseDown(object sender, MouseEventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
        }
        #endregion
        #region DISPOSITION BUTTONS
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            clsSystemVariables.dTimer = DateTime.Now;
            DoOK(sCall);
           
        }
        public void DoOK(string sCaller)
        {
            clsElectronicSignature.sElectronicSignature = "";
            if((txtElectronicSignature.Text == ""))
            {
                MessageBox.Show("Electronic Signature is blank", "Required", MessageBoxButtons.OK);
                txtElectronicSignature.Select();    
            }
            else
            {
                clsElectronicSignature.sElectronicSignature = txtElectronicSignature.Text;
                bool bVerify;
                if (sCall == "Group Encounter")
                {
                    bVerify = es.GSign(clsElectronicSignature.sElectronicSignatureEncounter, clsElectronicSignature.sElectronicSignature);
                }
                else if (sCall != "Intake")
                {
                    bVerify = es.Sign(clsElectronicSignature.sElectronicSignatureEncounter, clsElectronicSignature.sElectronicSignature);
                }
                else
                {
                    bVerify = es.SignIntake(clsElectronicSignature.sElectronicSignatureEncounter, clsElectronicSignature.sElectronicSignature);
                }
            
                if (bVerify == true)
                {
                    Close();
                }
                else
                {
                    MessageBox.Show("Invalid Signature Code", "Invalid", MessageBoxButtons.OK);
                    txtElectronicSignature.Text = "";
                    txtElectronicSignature.Select();        
                }

            }
        }
        public void Caller(string sCaller)
        {
            sCall = sCaller;
            if (sCall == "Intake")
            {
                this.Text = "Intake Electronic Signature";
            }
            else
            {
                this.Text = "Note Electronic Signature";
            }
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            String sMsg;
            clsSystemVariables.dTimer = DateTime.Now;

            clsElectronicSignature.sElectronicSignature = "";
            if (sCall == "Intake")
            {
                sMsg = "Are you sure you want to Close without Electronically Signing the Intake?";
            }
            else
            {
                sMsg = "Are you sure you want to Close without Electronically Signing the Note?";
            }

            DialogResult resp = MessageBox.Show(sMsg, "Are You Sure?", MessageBoxButtons.YesNo);
            if (resp == DialogResult.No)
            {
            }
            else Close();
        }
        #endregion
        #region FORM PROPERTIES

        private void frmElectronicSignature_Load(object sender, System.EventArgs e)
        {
            InitializeClasses();

            Caller(clsSystemVariables.sCaller);
            clsSystemVariables.dTimer = DateTime.Now;

        }

        #endregion
        #region CLASS FUNCTIONS
        private void InitializeClasses()
        {
            if (es == null)
            {
                es = new clsElectronicSignature();
            }

        }
        #endregion

    }
}
