using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Editor of one contact row held in memory by the owner's dialog. OK writes the fields into
    /// the row; the owner sets its own code on the row and saves it with the owner.
    /// </summary>
    public partial class FrmContact : FrmEntryDialog
    {
        protected DataRow m_DrContact = null;
        protected Guid m_IdContact = Guid.Empty;

        public FrmContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row of a new contact, not yet added to its table.
        /// </summary>
        public void InitNewDataRow(DataRow dr)
        {
            m_DrContact = dr;
        }

        public override void LoadData(DataRow dr)
        {
            m_IdContact = dr["gCodContatto"] is Guid ? (Guid)dr["gCodContatto"] : Guid.Empty;
            txtCognome.Text = dr["cCognome"].ToString();
            txtNome.Text = dr["cNome"].ToString();
            txtTelefono.Text = dr["cTelefono"].ToString();
            txtCellulare.Text = dr["cCellulare"].ToString();
            txtEmail.Text = dr["cEmail"].ToString();
            txtFax.Text = dr["cFax"].ToString();
            m_DrContact = dr;
            base.LoadData(dr);
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            LoadData(dataEntry.DataEntryDataRow);
            base.LoadData(dataEntry);
        }

        /// <summary>
        /// A contact needs a surname; an e-mail, when given, must be valid.
        /// </summary>
        protected override bool OnFinalValidate()
        {
            if (txtCognome.Text.Trim() == string.Empty)
            {
                csCommonGui.ShowBalloon(txtCognome, "Il valore non può essere vuoto.");
                return false;
            }
            if (txtEmail.Text.Trim() != string.Empty && !Common.IsValidEmailAddress(txtEmail.Text))
            {
                csCommonGui.ShowBalloon(txtEmail, "Il valore deve essere un indirizzo email valido.");
                return false;
            }
            return base.OnFinalValidate();
        }

        /// <summary>
        /// Writes into the row only; a new contact gets its Guid here.
        /// </summary>
        protected override void OnSave()
        {
            if (m_IdContact == Guid.Empty)
                m_IdContact = Guid.NewGuid();

            m_DrContact["gCodContatto"] = m_IdContact;
            m_DrContact["cCognome"] = txtCognome.Text;
            m_DrContact["cNome"] = txtNome.Text;
            m_DrContact["cTelefono"] = txtTelefono.Text;
            m_DrContact["cCellulare"] = txtCellulare.Text;
            m_DrContact["cEmail"] = txtEmail.Text;
            m_DrContact["cFax"] = txtFax.Text;
        }
    }
}
