using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmOrdSuppliersSearch.
	/// </summary>
	public class FrmOrdSuppliersSearch : FrmOrdSuppliers
	{
        /// <summary>
        /// Lista degli ordini fornitori selezionati in ricerca
        /// </summary>
        protected List<Guid> m_ListIdOrdSuppliers = new List<Guid>();

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Costruttore
		/// </summary>
		public FrmOrdSuppliersSearch()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

        /// <summary>
        /// Holds the keys chosen by the last selectItems call. It stays empty until a selection is
        /// made and is replaced, not extended, each time.
        /// </summary>
        public List<Guid> ListId_ordSuppliers
        {
            get { return m_ListIdOrdSuppliers; }
        }

		/// <summary>
		/// Imposta il codice fornitore dal quale ricercare gli ordini fornitori
		/// </summary>
		/// <param name="codOwner">Codice del fornitore</param>
		public void SetFilter(string codOwner)
		{
			txtCodiceFornitore.Text = codOwner;
		}

        /// <summary>
        /// Seleziona gli ordini fornitori dalla grid delle righe selezionate
        /// </summary>
        /// <param name="gridRows">Righe selezionate</param>
        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            // Each selection gets a new list, so a reference obtained earlier from
            // ListId_ordSuppliers still points to the old set.
            m_ListIdOrdSuppliers = new List<Guid>();
            ManageDataEntry dataEntry;
            foreach (DataGridViewRow drV in gridRows)
            {
                dataEntry = SingleTonInstance.BusinessManager.OrdSuppliers.GetEntry(false, drV.Cells["gCodOrdineFornitore"].Value);
                // The order key comes from the loaded entry, cast to Guid. The cast throws if that
                // column is not a Guid.
                m_ListIdOrdSuppliers.Add((Guid)dataEntry.DataEntryDataRow["gCodOrdineFornitore"]);
            }
            // The window closes only after every selected row has been added, so the list is final
            // when it closes.
            this.Close();
        }

		/// <summary>
		/// Imposta il caricamento della grid in ricerca
		/// </summary>
		protected override void OnFormLoad()
		{
			// These flags are applied before base.OnFormLoad, so the base load builds the search
			// toolbar: select visible, delete and restore hidden.
			ToolDeletePhysicalVisible = false;
			ToolDeleteVisible = false;
			ToolRestoreVisible = false;
			ToolSelectVisible = true;
			base.OnFormLoad();
		}

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
	}
}
