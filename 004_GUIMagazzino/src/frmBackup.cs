/*
 * Runs a T-SQL BACKUP DATABASE of the shared connection's current database to a file name that the
 * user types or picks in a save dialog. Browsing only fills txtFile, and btnBackup reads that text
 * again. The result shows in lblStato on success, or in a message box on a SQL error.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Backup of the program's database to a file the user picks. The server writes the file, so
    /// the path is one the database server can reach.
    /// </summary>
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
            InitializeComponent();
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Backup (*.bak)|*.bak|Tutti i file (*.*)|*.*";
                // Example: MAGAZZINO_20240305.bak
                dlg.FileName = SingleTonInstance.BusinessManager.Connection.Database + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Trim makes a path of only spaces count as empty. The same trimmed text is what
            // reaches the server and the status line.
            if (txtFile.Text.Trim() == String.Empty)
            {
                csCommonGui.ShowBalloon(txtFile, "Il valore non può essere vuoto.");
                return;
            }

            // The command neither opens nor closes the shared connection, so the connection must
            // already be open.
            SqlConnection connection = SingleTonInstance.BusinessManager.Connection;
            Cursor = Cursors.WaitCursor;
            try
            {
                // T-SQL BACKUP accepts variables for both the database name and the disk path, so
                // neither value is spliced into the SQL text.
                using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE @database TO DISK = @file", connection))
                {
                    cmd.Parameters.AddWithValue("@database", connection.Database);
                    cmd.Parameters.AddWithValue("@file", txtFile.Text.Trim());
                    // A large database takes longer than the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
                lblStato.Text = "Backup eseguito in " + txtFile.Text.Trim();
            }
            catch (SqlException ex)
            {
                // This clears an earlier success message so that a failed run doesn't leave it
                // showing.
                lblStato.Text = "";
                MessageBox.Show(ex.Message, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
