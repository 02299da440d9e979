/*
 * Shows a modal unlock prompt that sends the typed verify code to the remote session in one RPC
 * and ends with OK when the reply is "1". formsetup creates new data and utility helpers, then
 * blocks in ShowDialog. cmdOK_Click counts wrong codes in nCnt until it ends the dialog with
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.BehavioralHealthC
{
    public class frmLockout : System.Windows.Forms.Form {

        private System.Windows.Forms.Label lblVerifyCode;
        private System.Windows.Forms.TextBox txtVerifyCode;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label label1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the code box masks input with '*', and cmdOK is the AcceptButton, so
        /// pressing Enter submits the code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVerifyCode = new System.Windows.Forms.Label();
            this.txtVerifyCode = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVerifyCode
            // 
            this.lblVerifyCode.AutoSize = true;
            this.lblVerifyCode.Location = new System.Drawing.Point(12, 59);
            this.lblVerifyCode.Name = "lblVerifyCode";
            this.lblVerifyCode.Size = new System.Drawing.Size(61, 13);
            this.lblVerifyCode.TabIndex = 0;
            this.lblVerifyCode.Text = "Verify Code";
            // 
            // txtVerifyCode
            // 
            this.txtVerifyCode.Location = new System.Drawing.Point(91, 56);
            this.txtVerifyCode.Name = "txtVerifyCode";
            this.txtVerifyCode.PasswordChar = '*';
            this.txtVerifyCode.Size = new System.Drawing.Size(137, 20);
            this.txtVerifyCode.TabIndex = 1;
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::GalvoZa.BehavioralHealthC.Properties.Resources.chkmark4;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.Location = new System.Drawing.Point(243, 54);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 32);
            this.label1.TabIndex = 3;
            this.label1.Text = "The RPMS Behavioral Health System is locked\r\n      please enter your Verify Code to" +
    " Unlock.";
            // 
            // frmLockout
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 88);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtVerifyCode);
            this.Controls.Add(this.lblVerifyCode);
            this.KeyPreview = true;
            this.Name = "frmLockout";
            this.Text = "Unlock";
            this.Load += new System.EventHandler(this.frmLockout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region "RPMS"
        public clsRPMSData rd
        {
            get { return _rd; }
            set { _rd = value; }
        }

        public clsRPMSUtil ru
        {
            get { return _ru; }
            set { _ru = value; }
        }
        
        /// <summary>
        /// Number of wrong codes already entered; a caller that presets it before the dialog opens
        /// shortens the allowance.
        /// </summary>
        public int nCnt
        {
            get { return _nCnt; }
            set { _nCnt = value; }
        }

        #region "private data"

        private System.ComponentModel.IContainer components = null;
        private clsRPMSData _rd = null;
        private clsRPMSUtil _ru = null;
        private int _nCnt = 0;
        #endregion
        #endregion

        #region "Form"
        public frmLockout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up and shows the Lockout Form 
        /// </summary>
        public void formsetup(int nLock)
        {
            // Replaces any rd or ru the caller assigned with new instances, then blocks until
            // cmdOK_Click sets a DialogResult or the window is closed.
            InitializeClasses();
            ShowDialog();
        }
        #endregion
        private void InitializeClasses()
        {
            rd = new clsRPMSData();
            ru = new clsRPMSUtil();
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // An empty box is refused without a server call and does not count as an attempt.
            if(txtVerifyCode.Text == "")
            {
                MessageBox.Show("You must enter your Verify Code to Unlock");
                return;
            }
            string sAmhStr = txtVerifyCode.Text;
            string sAmhRpc = "AMHG CHECK VERIFY CODE";
            string Rs = null;
            try
            {
                Rs = clsSystemVariables.RemoteSession.TransmitRPC(sAmhRpc,sAmhStr);
                if(Rs == "1")
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Starting from zero, three wrong codes raise nCnt to 1, 2 and 3; the fourth
                    // wrong code sees 3, shows the shutdown notice and sets Cancel before falling
                    // through to Close.
                    if(nCnt == 3)
                    {
                        MessageBox.Show("Number of Unlock attempts exceeded, application will be shutdown", "Shutdown", MessageBoxButtons.OK);
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    else
                    {
                        nCnt = nCnt + 1;
                        MessageBox.Show("Invalid Verify Code, please try again", "Invalid", MessageBoxButtons.OK);
                        return;
                    }
                }

            }
            catch(Exception ex)
            {
                // A transmission error does not count as an attempt, and the dialog stays open
                // for another try.
                ru.GenericError(ex, sAmhRpc);
                return;
            }
            // Reached only after a result is set, OK on success or Cancel at the limit; retry
            // paths return earlier and leave the dialog open.
            Close();
        }

        private void frmLockout_Load(object sender, EventArgs e)
        {

        }
    }
}
