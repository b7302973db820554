using System;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// The login window: a user name and password checked against the users (DBUsers).
    /// </summary>
    public partial class fLogin : clFormBase
    {
        /// <summary>
        /// The user who logged in (after DialogResult.OK).
        /// </summary>
        public clUser User { get; private set; }

        public fLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The active user with this name and password, or null. A new user's first password is
        /// the user name (fUserProp).
        /// </summary>
        public static clUser Authenticate(string userName, string password)
        {
            clUser user = new clUser();
            if (string.IsNullOrWhiteSpace(userName) || !user.Load(userName.Trim()) || !user.Active)
                return null;
            return (user.Password ?? "") == (password ?? "") ? user : null;
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            clUser user;
            try
            {
                user = Authenticate(cUserName.Text, cPassword.Text);
            }
            catch (Exception ex)
            {
                NSMessageBox.Show("اتصال به بانک اطلاعاتی ممکن نیست.\r\n" + ex.Message, "خطا");
                return;
            }
            if (user == null)
            {
                NSMessageBox.Show("نام کاربری یا کلمه عبور اشتباه است.", "ورود");
                cPassword.SelectAll();
                cPassword.Focus();
                return;
            }
            User = user;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
