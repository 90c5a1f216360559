/*
 * Edits one AspettoBeni record in a dialog derived from FrmEntryDialog. Init stores the typed
 * business table, LoadData copies a row's key, description and default flag into the controls, and
 * OnSave sends them back through InsertUpdate. The key is kept in m_IdAspettoBene, which stays
 * Guid.Empty for a new entry until OnSave creates one. OnFinalValidate rejects a blank description
 * and lets only one non-cancelled record be the default.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmAspettoBene : GUIMagazzino.FrmEntryDialog
    {
        public FrmAspettoBene()
        {
            InitializeComponent();
        }

        public override void Init(BusinessMagazzino.BusinessTable table)
        {
            // OnNewEntry and OnSave call through m_CsAspettoBeni, so they depend on Init having
            // been given an AspettoBeni table.
            if (table is BusinessMagazzino.AspettoBeni)
                this.m_CsAspettoBeni = (BusinessMagazzino.AspettoBeni)table;
            base.Init(table);
        }

        public override void ResetPrimaryKeyData()
        {
            // Clearing both fields before OnNewEntry makes it fetch a fresh entry, and makes
            // OnSave generate a new key.
            m_IdAspettoBene = Guid.Empty;
            m_DataEntry = null;
            this.OnNewEntry();
        }

        public override void LoadData(BusinessMagazzino.ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            m_IdAspettoBene = (Guid)(dr["Id_AspettoBeni"]);
            this.txtDescrizione.Text = dr["Descrizione"].ToString();
           
            // The type test skips a DBNull value, so the checkbox keeps its current state.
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

            // The check runs only when the default flag is ticked. In modify mode the filter
            // leaves out the current record, so saving the record that is already the default
            // again passes. In new mode, any non-cancelled default row makes the check fail.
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
                    where = "Predefinito=1 And Annullato=0 AND Id_AspettoBeni <> '" + m_IdAspettoBene.ToString().Trim(new char[] { '{', '}' }) + "'"; 
                }
                dt = BusinessMagazzino.SingleTonInstance.BusinessManager.AspettoBeni.GetEntrys(where);
                if(dt.Rows.Count > 0)                
                {
                    csCommonGui.ShowBalloon(chkPredefinito, "Esiste già un Aspetto Bene predefinito nel database.");
                    return false;
                }
            }

            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            // A new or reset entry gets its key here, and the field keeps that key after the save.
            if (m_IdAspettoBene == Guid.Empty)
                m_IdAspettoBene = Guid.NewGuid();


            m_CsAspettoBeni.InsertUpdate(m_DataEntry, m_IdAspettoBene,txtDescrizione.Text, chkPredefinito.Checked);
                    
            base.OnSave();           
        }

        public override void OnNewEntry()
        {
            // An existing data entry is reused; otherwise the entry for Guid.Empty is requested
            // from the table.
            if(m_DataEntry == null)
                m_DataEntry = this.m_CsAspettoBeni.GetEntry(Guid.Empty);
            
            base.OnNewEntry();
        }
    }
}
