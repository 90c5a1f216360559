/*
 * Movement picker: the caller can preset the invoiced/not-invoiced radio choice and a customer or
 * supplier code, then the user selects grid rows. On select the form closes and leaves the chosen
 * movement keys in ListId_Movements, ordered by numeric movement id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmMovementsSearch : FrmMovements
    {
        protected List<Guid> m_ListIdMovements = new List<Guid>();

        public FrmMovementsSearch()
        {
            InitializeComponent();
        }

        public List<Guid> ListId_Movements
        {
            // Read this after the form closes; selectItems replaces the list object, so a
            // reference taken earlier does not see the selection.
            get { return m_ListIdMovements; }
        }

        public void SetFilterFatturati(bool fatturati)
        {
            if (fatturati)
                rbFatturati.Checked = true;
            else
                rbNoFatturati.Checked = true;
        }
        
        public void SetFilter(string codOwner,SharedMagazzino.DocumentOwner typeOwner)
        {
            // Any owner type other than Clienti fills the supplier code box.
            if (typeOwner == SharedMagazzino.DocumentOwner.Clienti)
                txtCodiceCliente.Text = codOwner;
            else
                txtCodiceFornitore.Text = codOwner;
        }

        #region Overrides

        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            ManageDataEntry entry;
            // Keyed by Id_Movimento so the values come out in ascending id order, e.g. ids 7, 3, 5
            // yield the keys for 3, 5, 7; a repeated id makes Add throw.
            SortedDictionary<int, Guid> sortedMovements = new SortedDictionary<int, Guid>();

            m_ListIdMovements = new List<Guid>();

            foreach (DataGridViewRow gridRow in gridRows)
            {
                entry = SingleTonInstance.BusinessManager.Movements.GetEntry(false, gridRow.Cells["CodMovimento"].Value);
                sortedMovements.Add(Convert.ToInt32(entry.DataEntryDataRow["Id_Movimento"]), (Guid)entry.DataEntryDataRow["CodMovimento"]);
            }

            foreach (Guid codMovimento in sortedMovements.Values)
            {
                m_ListIdMovements.Add(codMovimento);
            }

            this.Close();
        }


        protected override void OnFormLoad()
        {
            ToolDeletePhysicalVisible = false;
            ToolDeleteVisible = false;
            ToolRestoreVisible = false;
            ToolSelectVisible = true; 
            
            base.OnFormLoad();
        }

        #endregion Overrides
    }
}
