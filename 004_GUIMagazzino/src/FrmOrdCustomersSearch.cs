using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
	public class FrmOrdCustomersSearch : FrmOrdCustomers
	{
        /// <summary>
        /// Empty until a selection is made, so a caller that closes the dialog without selecting
        /// reads an empty list.
        /// </summary>
        protected List<Guid> m_ListIdOrdCustomers = new List<Guid>();

		private System.ComponentModel.IContainer components = null;

		public FrmOrdCustomersSearch()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Contiene gli identificativi degli ordini cliente scelti (a disposizione
		/// del chiamante)
		/// </summary>
		public List<Guid> ListId_ordCustomers
		{
			// Returns the field itself, not a copy.
			get
			{
				return m_ListIdOrdCustomers;
			}
		}

        public void SetFilter(string codOwner)
        {
            txtCodiceCliente.Text = codOwner;
        }

        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            // A new list each time, so a later selection replaces the earlier one rather than
            // adding to it.
            m_ListIdOrdCustomers = new List<Guid>();
            foreach (DataGridViewRow dr in gridRows)
            {
                // Each id is taken from the entry loaded through the business layer, not from the
                // grid cell. The dialog closes after the first selection.
                ManageDataEntry m = SingleTonInstance.BusinessManager.OrdCustomers.GetEntry(false, dr.Cells["gCodOrdineCliente"].Value);
                m_ListIdOrdCustomers.Add( (Guid)m.DataEntryDataRow["gCodOrdineCliente"] );
            }
            Close();
        }

		/// <summary>
		/// Init the dialog fields based on the current sel. values
		/// </summary>
		protected override void OnFormLoad()
		{
			// Only the select action is offered; delete and restore are hidden.
			ToolDeletePhysicalVisible = false;
			ToolDeleteVisible = false;
			ToolRestoreVisible = false;
			ToolSelectVisible = true;
			base.OnFormLoad();
		}

		/// <summary>
		/// Codice autogenerato per la rimozione delle risorse utilizzate
		/// </summary>
		/// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione.
		/// Non modificare il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion

	}
} // end of namespace
