// Stand-in for GalvoZa.BMXNet.WinForm's sign-in dialogs: access/verify code login and division choice.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.BMXNet.WinForm
{
    public class LoginDialog : Form
    {
        public TextBox txtAccessCode = new TextBox { Name = "txtAccessCode", Location = new Point(110, 12), Width = 150, PasswordChar = '*' };
        public TextBox txtVerifyCode = new TextBox { Name = "txtVerifyCode", Location = new Point(110, 42), Width = 150, PasswordChar = '*' };
        public Label lblMessage = new Label { Name = "lblMessage", Location = new Point(12, 72), Size = new Size(260, 30) };
        public Button cmdOK = new Button { Text = "OK", Location = new Point(104, 108) };
        public Button cmdCancel = new Button { Text = "Cancel", Location = new Point(188, 108), DialogResult = DialogResult.Cancel };
        private LoginProcess _login;
        private int _attemptsLeft;

        public LoginDialog(LoginProcess login, string title, int maxAttempts)
        {
            _login = login;
            _attemptsLeft = maxAttempts;
            Text = title;
            ClientSize = new Size(280, 142);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { new Label { Text = "Access Code:", Location = new Point(12, 15) }, txtAccessCode,
                new Label { Text = "Verify Code:", Location = new Point(12, 45) }, txtVerifyCode, lblMessage, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            cmdOK.Click += delegate { TryLogin(); };
        }

        private void TryLogin()
        {
            if (_login.AttemptAccessVerifyLogin(txtAccessCode.Text, txtVerifyCode.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            _attemptsLeft--;
            if (_attemptsLeft <= 0)
            {
                DialogResult = DialogResult.Abort;
                return;
            }
            lblMessage.Text = "Not a valid ACCESS CODE/VERIFY CODE pair.";
            txtVerifyCode.Text = "";
            txtAccessCode.Focus();
        }
    }

    public class DivisionDialog : Form
    {
        public ListBox lstDivisions = new ListBox { Name = "lstDivisions", Location = new Point(12, 12), Size = new Size(256, 95), DisplayMember = "Name", ValueMember = "Ien" };
        public Button cmdOK = new Button { Text = "OK", Location = new Point(104, 112), DialogResult = DialogResult.OK };
        public Button cmdCancel = new Button { Text = "Cancel", Location = new Point(188, 112), DialogResult = DialogResult.Cancel };

        public DivisionDialog(string title, DataTable divisions)
        {
            Text = title;
            ClientSize = new Size(280, 146);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lstDivisions.DataSource = divisions;
            Controls.AddRange(new Control[] { lstDivisions, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        public string Selected
        {
            get { return lstDivisions.SelectedValue as string; }
        }
    }
}
