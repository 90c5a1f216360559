using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Configurazione: edits the single configuration row (ID_Config 0): company data, the
    /// default texts of new documents, the folders of documents, attachments, reports and logos,
    /// and the e-mail settings FrmDirectMarketing sends with. The columns are written straight
    /// into the row.
    /// </summary>
    public partial class FrmConfiguration : GUIMagazzino.FrmEntryDialog
    {
        /// <summary>
        /// Text boxes by the configuration column they show.
        /// </summary>
        private Dictionary<string, TextBox> m_Fields;

        public FrmConfiguration()
        {
            InitializeComponent();

            m_Fields = new Dictionary<string, TextBox>();
            foreach (TabPage page in tabControl1.TabPages)
                foreach (Control control in page.Controls)
                    if (control is TextBox)
                        m_Fields.Add(control.Name.Substring(3), (TextBox)control);
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            foreach (KeyValuePair<string, TextBox> field in m_Fields)
                field.Value.Text = dr[field.Key].ToString();
            chkScontiFatture.Checked = dr["bScontiFatture"] is bool && (bool)dr["bScontiFatture"];
            chkBolleSingolaCausale.Checked = dr["bBolleSingolaCausale"] is bool && (bool)dr["bBolleSingolaCausale"];
            // An unset port shows the usual SMTP port.
            if (dr["EmailPorta"] != DBNull.Value)
                numEmailPorta.Value = Convert.ToDecimal(dr["EmailPorta"]);

            base.LoadData(dataEntry);
        }

        /// <summary>
        /// There is only row 0; it is read without a lock until LoadData brings the locked one.
        /// </summary>
        public override void OnNewEntry()
        {
            if (m_DataEntry == null)
                m_DataEntry = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0);

            base.OnNewEntry();
        }

        protected override bool OnFinalValidate()
        {
            if (txtSocDenomination.Text.Trim() == String.Empty)
            {
                csCommonGui.ShowBalloon(txtSocDenomination, "Il valore non può essere vuoto.");
                return false;
            }

            // The addresses are optional and checked only when filled in.
            foreach (TextBox txt in new TextBox[] { txtSocEmail, txtEmailDa })
            {
                if (txt.Text.Trim() != String.Empty && !Common.IsValidEmailAddress(txt.Text))
                {
                    csCommonGui.ShowBalloon(txt, "Il valore deve essere un indirizzo email valido.");
                    return false;
                }
            }

            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            DataRow dr = m_DataEntry.DataEntryDataRow;

            foreach (KeyValuePair<string, TextBox> field in m_Fields)
                dr[field.Key] = field.Value.Text;
            dr["bScontiFatture"] = chkScontiFatture.Checked;
            dr["bBolleSingolaCausale"] = chkBolleSingolaCausale.Checked;
            dr["EmailPorta"] = Convert.ToInt32(numEmailPorta.Value);

            base.OnSave();
        }

        /// <summary>
        /// FrmMain neither unlocks nor closes this dialog, so the row lock is released here.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (m_DataEntry != null)
                m_DataEntry.UnlockRecord();

            base.OnFormClosed(e);
        }
    }
}
