using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Login at start-up. The login (upper case) and the password are checked against the users
    /// table; on success the user and the stored configuration go into SingleTonInstance.LoginClass.
    /// Cancel leaves m_DlgRes at Cancel, and FrmMain then ends the program.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public static DialogResult m_DlgRes = DialogResult.None;

        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the login with the given user filled in; returns OK for a valid login.
        /// </summary>
        public static DialogResult ShowLogin(string user)
        {
            using (FrmLogin frm = new FrmLogin())
            {
                frm.txtUser.Text = user;
                if (user != "")
                    frm.ActiveControl = frm.txtPassword;
                m_DlgRes = frm.ShowDialog();
            }
            return m_DlgRes;
        }

        /// <summary>
        /// A cancelled user is refused like an unknown one.
        /// </summary>
        private bool CheckLogin()
        {
            string login = txtUser.Text.Trim().ToUpper();
            if (login == "")
                return false;
            ManageDataEntry user = SingleTonInstance.BusinessManager.Users.GetEntry(false, login);
            DataRow dr = user.DataEntryDataRow;
            if (user.IsNewEntry || (dr["Annullato"] != DBNull.Value && Convert.ToBoolean(dr["Annullato"])))
                return false;
            if (dr["Password"].ToString() != txtPassword.Text)
                return false;

            SingleTonInstance.LoginClass.LogIn = login;
            SingleTonInstance.LoginClass.xmlConfig = dr["Configuration"].ToString();
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckLogin())
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(this, "Utente o password non validi.", "Accesso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtPassword.Text = "";
            txtPassword.Focus();
        }
    }
}
