/*
 * Edits a single Porto record in a dialog derived from FrmEntryDialog. Init keeps the Porto
 * business table. LoadData fills the description and default checkbox from the entry's DataRow and
 * records its key in m_IdPorto. Saving creates a key for a new record and calls InsertUpdate.
 * Before the base validation runs, OnFinalValidate requires a non-blank description and queries
 * Porto so that only one non-cancelled record is flagged as the default.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GUIMagazzino
{
    public partial class FrmPorto : GUIMagazzino.FrmEntryDialog
    {
        public FrmPorto()
        {
            InitializeComponent();
        }

        public override void Init(BusinessMagazzino.BusinessTable table)
        {
            // m_CsPorto is used later by OnNewEntry and OnSave, so they rely on Init having
            // received a Porto table.
            if (table is BusinessMagazzino.Porto)
                this.m_CsPorto = (BusinessMagazzino.Porto)table;
            base.Init(table);
        }

        public override void ResetPrimaryKeyData()
        {
            // Resetting the key and the entry makes OnNewEntry load a blank entry, and OnSave
            // assign a new Guid.
            m_IdPorto = Guid.Empty;
            m_DataEntry = null;
            this.OnNewEntry();
        }

        public override void LoadData(BusinessMagazzino.ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            m_IdPorto = (Guid)(dr["Id_Porto"]);
            this.txtDescrizione.Text = dr["Descrizione"].ToString();
           
            // A DBNull in Predefinito fails the type test, which leaves the checkbox unchanged.
            if (dr["Predefinito"] is bool)
                chkPredefinito.Checked = (bool)(dr["Predefinito"]);

            base.LoadData(dataEntry);            
        }

        protected override bool OnFinalValidate()
        {
            foreach (Control control in new Control[] { txtDescrizione})
            {
                if (control.Text.Trim() == String.Empty)
                {
                    csCommonGui.ShowBalloon(control, "Il valore non può essere vuoto.");
                    return false;
                }
            }

            // The query runs only when the box is ticked. When modifying, the record being edited
            // is excluded, so an existing default can be saved again. When adding, any
            // non-cancelled default already present blocks the save.
            if (chkPredefinito.Checked)
            {
                DataTable dt;
                string where = "";
                if (!m_IsEntryModifyMode)
                {
                    where = "Predefinito=1 And Annullato=0"; 
                }
                else
                {
                    where = "Predefinito=1 And Annullato=0 AND Id_Porto <> '" + m_IdPorto.ToString().Trim(new char[] { '{', '}' }) + "'"; 
                }
                dt = BusinessMagazzino.SingleTonInstance.BusinessManager.Porto.GetEntrys(where);
                if(dt.Rows.Count > 0)                
                {
                    csCommonGui.ShowBalloon(chkPredefinito, "Esiste già un Porto predefinito nel database.");
                    return false;
                }
            }

            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            // The key is created here for new or reset entries and is then kept for later saves
            // from the same dialog.
            if (m_IdPorto == Guid.Empty)
                m_IdPorto = Guid.NewGuid();


            m_CsPorto.InsertUpdate(m_DataEntry, m_IdPorto,txtDescrizione.Text, chkPredefinito.Checked);
        
         
            base.OnSave();           
        }

        public override void OnNewEntry()
        {
            // The table's entry for Guid.Empty is requested only when there is no data entry yet.
            if(m_DataEntry == null)
                m_DataEntry = this.m_CsPorto.GetEntry(Guid.Empty);
            
            base.OnNewEntry();
        }
    }
}
