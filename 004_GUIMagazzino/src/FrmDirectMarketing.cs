/*
 * Reads the configuration row and the non-cancelled customers that have an e-mail address, and
 * lists the customers sorted by RagSoc, with a parallel list of their addresses. Invia checks the
 * selection, the subject and the SMTP settings before any connection. It then sends one message
 * per ticked customer through a single SmtpClient. A send or address error stops the loop, and the
 * status label reports how many messages went out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Marketing diretto: one e-mail, sent separately to each customer ticked in the list (so no
    /// customer sees the others' addresses), through the mail server of the configuration's e-mail
    /// settings. Subject and text start from the configured ones.
    /// </summary>
    public partial class FrmDirectMarketing : Form
    {
        /// <summary>
        /// Read once in the Load handler; it supplies the prefilled subject and text and the SMTP
        /// host, port, sender and credentials.
        /// </summary>
        private DataRow m_Config;
        /// <summary>
        /// Address of each item of clbClienti, by position.
        /// </summary>
        private List<string> m_Emails = new List<string>();

        public FrmDirectMarketing()
        {
            InitializeComponent();
        }

        private void FrmDirectMarketing_Load(object sender, EventArgs e)
        {
            m_Config = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0).DataEntryDataRow;
            txtOggetto.Text = m_Config["EmailSoggetto"].ToString();
            txtTesto.Text = m_Config["EmailTesto"].ToString();

            DataTable dt = SingleTonInstance.BusinessManager.Customers.GetEntrys("Annullato=0 AND Email IS NOT NULL AND Email<>''");
            // The DataView sorts by RagSoc and ToTable copies the sorted rows, so the items of
            // clbClienti and the entries of m_Emails are added in the same order.
            foreach (DataRow dr in new DataView(dt, "", "RagSoc", DataViewRowState.CurrentRows).ToTable().Rows)
            {
                // Trim drops the leading space when Cognome is empty: Cognome "" and RagSoc "Alfa"
                // give "Alfa".
                string name = (dr["Cognome"].ToString() + " " + dr["RagSoc"].ToString()).Trim();
                clbClienti.Items.Add(name + " <" + dr["Email"] + ">");
                m_Emails.Add(dr["Email"].ToString());
            }
        }

        private void chkTutti_CheckedChanged(object sender, EventArgs e)
        {
            // Every item follows the box; unticking a single item by hand does not change
            // chkTutti.
            for (int i = 0; i < clbClienti.Items.Count; i++)
                clbClienti.SetItemChecked(i, chkTutti.Checked);
        }

        private void btnInvia_Click(object sender, EventArgs e)
        {
            if (clbClienti.CheckedIndices.Count == 0)
            {
                csCommonGui.ShowBalloon(clbClienti, "Selezionare almeno un cliente.");
                return;
            }
            if (txtOggetto.Text.Trim() == String.Empty)
            {
                csCommonGui.ShowBalloon(txtOggetto, "Il valore non può essere vuoto.");
                return;
            }
            if (m_Config["EmailSMTP"].ToString().Trim() == "" || m_Config["EmailDa"].ToString().Trim() == "")
            {
                MessageBox.Show("Impostare server SMTP e mittente nella configurazione (Strumenti, Configurazione).", "Marketing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A DBNull port falls back to 25.
            int port = m_Config["EmailPorta"] == DBNull.Value ? 25 : Convert.ToInt32(m_Config["EmailPorta"]);
            int sent = 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SmtpClient client = new SmtpClient(m_Config["EmailSMTP"].ToString().Trim(), port))
                {
                    // Without a user the server is used without signing in.
                    if (m_Config["EmailUtente"].ToString() != "")
                        client.Credentials = new NetworkCredential(m_Config["EmailUtente"].ToString(), m_Config["EmailPassword"].ToString());

                    // CheckedIndices are positions in clbClienti, which line up with m_Emails
                    // because both were filled in the same loop.
                    foreach (int index in clbClienti.CheckedIndices)
                    {
                        // An invalid sender or customer address throws FormatException here, which
                        // is caught below in the same way as an SMTP failure.
                        using (MailMessage message = new MailMessage(m_Config["EmailDa"].ToString().Trim(), m_Emails[index], txtOggetto.Text, txtTesto.Text))
                        {
                            client.Send(message);
                        }
                        // Counts only the messages for which Send returned without an exception.
                        sent++;
                    }
                }
            }
            catch (Exception ex) when (ex is SmtpException || ex is FormatException)
            {
                // The customers before the failing one have been sent their e-mail.
                MessageBox.Show(ex.Message, "Marketing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit from the try, including exceptions that are not caught.
                Cursor = Cursors.Default;
            }
            // Shown after success and after a caught failure: a failure on the third of five
            // ticked customers shows 2.
            lblStato.Text = "E-mail inviate: " + sent;
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
