using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Modal dialog for one record. Init binds the table and holds a blank entry until LoadData
    /// brings an existing one. OK validates, saves and closes with OK; Salva validates and saves,
    /// leaving the dialog open; Cancel closes with Cancel. The caller unlocks the record.
    /// </summary>
    public partial class FrmEntryDialog : Form
    {
        protected ManageDataEntry m_DataEntry = null;
        protected bool m_IsEntryModifyMode = false;
        protected SqlTransaction m_Transaction = null;

        private BusinessTable m_Table = null;
        private bool m_IsEntryModifyModified = false;

        public FrmEntryDialog()
        {
            InitializeComponent();
        }

        public ManageDataEntry DataEntry
        {
            get { return m_DataEntry; }
        }

        /// <summary>
        /// True once something was saved, so the list that opened the dialog reloads its rows.
        /// </summary>
        public bool IsEntryModifyModified
        {
            get { return m_IsEntryModifyModified; }
        }

        /// <summary>
        /// Subclasses keep their typed table before calling this. A dialog that holds no entry yet
        /// gets a blank one.
        /// </summary>
        public virtual void Init(BusinessTable table)
        {
            m_Table = table;
            if (m_DataEntry == null)
                OnNewEntry();
        }

        public virtual void LoadData(ManageDataEntry dataEntry)
        {
            m_DataEntry = dataEntry;
            m_IsEntryModifyMode = true;
        }

        /// <summary>
        /// Rows edited in memory: the subclass copies the row into its controls and writes it back
        /// on save.
        /// </summary>
        public virtual void LoadData(DataRow dr)
        {
            m_IsEntryModifyMode = true;
        }

        /// <summary>
        /// Called after a copy: subclasses clear their key and entry, then call OnNewEntry.
        /// </summary>
        public virtual void ResetPrimaryKeyData()
        {
            m_DataEntry = null;
            OnNewEntry();
        }

        /// <summary>
        /// Subclasses fetch the blank entry from their typed table first; the bound table is used
        /// only when none did.
        /// </summary>
        public virtual void OnNewEntry()
        {
            if (m_DataEntry == null && m_Table != null)
                m_DataEntry = m_Table.GetEntry(Guid.Empty);
            m_IsEntryModifyMode = false;
        }

        protected virtual bool OnFinalValidate()
        {
            return true;
        }

        /// <summary>
        /// Subclasses fill m_DataEntry's row and call this to write it.
        /// </summary>
        protected virtual void OnSave()
        {
            m_DataEntry.save();
        }

        protected virtual void OnAcceptClose()
        {
            CloseDialog(DialogResult.OK);
        }

        /// <summary>
        /// Closes with OK after a save done outside the OK button.
        /// </summary>
        protected void DlgOnClosing()
        {
            m_IsEntryModifyModified = true;
            OnAcceptClose();
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            CloseDialog(DialogResult.Cancel);
        }

        /// <summary>
        /// A modal dialog ends ShowDialog through DialogResult. A dialog opened with Show is hidden,
        /// and the list that opened it unlocks the record and closes it.
        /// </summary>
        private void CloseDialog(DialogResult result)
        {
            this.DialogResult = result;
            if (!this.Modal)
                this.Hide();
        }

        private bool ValidateAndSave()
        {
            if (!OnFinalValidate())
                return false;
            OnSave();
            m_IsEntryModifyMode = true;
            m_IsEntryModifyModified = true;
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateAndSave())
                OnAcceptClose();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            ValidateAndSave();
        }

        /// <summary>
        /// Shows the saved entry in the report window, as a list's report button shows its rows:
        /// the entry's row in a table named as the database table, which picks the report.
        /// </summary>
        protected virtual void btnStampa_Click(object sender, EventArgs e)
        {
            if (m_DataEntry == null || m_DataEntry.IsNewEntry)
            {
                csCommonGui.ShowBalloon(btnStampa, "Salvare i dati prima di stamparli.");
                return;
            }
            DataTable entry = m_DataEntry.DataEntryDataRow.Table.Clone();
            entry.ImportRow(m_DataEntry.DataEntryDataRow);
            DataSet ds = new DataSet();
            ds.Tables.Add(entry);
            csCommonGui.FrmReport.LoadData(SingleTonInstance.BusinessManager, ds, entry.TableName);
            csCommonGui.FrmReport.ShowDialog();
            csCommonGui.FrmReport.Hide();
        }
    }
}
