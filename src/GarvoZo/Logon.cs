using System;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// The first window: closing it ends the program, a recognised login hides it and shows the
    /// main form.
    /// </summary>
    public partial class Logon : Form
    {
        public Logon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks the login and password up; a user found becomes Program.Logged.
        /// </summary>
        internal bool TryLogon(string pLogin, string pPassword)
        {
            User user = UsersStub.GetUser(pLogin, User.ComputeHash(pPassword));
            if (user == null) return false;
            Program.Logged = user;
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!TryLogon(txtLogin.Text, txtPassword.Text))
            {
                MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_LoginFail_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_LoginFail_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Clear();
                return;
            }
            Hide();
            Program.frmMain.Show();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
