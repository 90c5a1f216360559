using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Finestra per la ricerca delle Offerte Clienti
	/// </summary>
    public class FrmOffersSearch : FrmOffers
	{
        /// <summary>
        /// Lista delle offerte clienti selezionate in ricerca
        /// </summary>
        protected List<Guid> m_ListIdOffer = new List<Guid>();

        private System.ComponentModel.IContainer components = null;
		
		public FrmOffersSearch()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

        /// <summary>
        /// Holds the keys chosen by the last selectItems call. It is empty until the user selects
        /// something, and each selection replaces it rather than adding to it.
        /// </summary>
        public List<Guid> ListId_offer
        {
            get { return m_ListIdOffer; }
        }

		/// <summary>
		/// Imposta il codice cliente dal quale ricercare le offerte clienti
		/// </summary>
		/// <param name="codOwner">Codice del cliente</param>
		public void SetFilter(string codOwner)
		{
			txtCodiceCliente.Text = codOwner;
		}

        /// <summary>
        /// Seleziona le offerte clienti dalla grid delle righe selezionate
        /// </summary>
        /// <param name="gridRows">Righe selezionate</param>
        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            // A new list is built on each selection, so a reference taken earlier from
            // ListId_offer keeps the previous set.
            m_ListIdOffer = new List<Guid>();
            ManageDataEntry dataEntry;
            foreach (DataGridViewRow drV in gridRows)
            {
                // The key is read back from the loaded entry and cast to Guid. The cast throws if
                // that column holds another type.
                dataEntry = SingleTonInstance.BusinessManager.Offers.GetEntry(false, drV.Cells["gCodOfferta"].Value);
                m_ListIdOffer.Add((Guid)dataEntry.DataEntryDataRow["gCodOfferta"]);
            }
            // The list is complete before Close, so it can be read once the window has closed.
            this.Close();
        }

		/// <summary>
		/// Imposta il caricamento della grid in ricerca
		/// </summary>
		protected override void OnFormLoad()
		{
			// These toolbar flags are set before base.OnFormLoad, so the base load already runs in
			// search mode: delete and restore are hidden and select is shown.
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
