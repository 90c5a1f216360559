/*
 * Lets the user pick which kind of source document to browse for a given document type and owner,
 * then opens the matching search form and keeps the ids the user selected there. SetDocument must
 * be called before the form is used: it stores the document type and owner code and decides which
 * radio buttons are enabled and selected. btnAvanti_Click then reads the selected radio button
 * together with the stored document type to choose the search form, filter it by the owner code,
 * and copy its result into ListId_Doc. The search form's DialogResult becomes this form's own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
	public partial class FrmBrowseDocs : System.Windows.Forms.Form
	{
		private BusinessMagazzino.BusinessTable m_Table;
		protected string m_CurrentOwner = "";
		protected string m_CodOwner = "";

		private string m_sDocument = "";
		/// <summary>
		/// Stays null until a search returns at least one id; a later empty search keeps the
		/// previous list.
		/// </summary>
		protected List<Guid> m_ListIdDoc;

		public FrmBrowseDocs()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		public void Init(BusinessTable ctable)
		{
			m_Table = ctable;
		}

		#region Proprietà pubbliche

		public List<Guid> ListId_Doc
		{
			get
			{
				return this.m_ListIdDoc;
			}
		}
		#endregion Proprietà pubbliche

		/// <summary>
		/// Unknown document types leave all four options disabled. Radio buttons in the same panel
		/// are mutually exclusive, so when a branch checks several of them, only the last one set
		/// stays selected. For example, "Fattura Fornitore" ends with rdOrdini selected and rdBolle
		/// enabled but unchecked.
		/// </summary>
		public void SetDocument(string sDocument, string codOwner)
		{
			m_sDocument = sDocument;
			m_CodOwner = codOwner;
			rdOfferte.Enabled = false;
			rdOrdini.Enabled = false;
			rdBolle.Enabled = false;
			rdCommesse.Enabled = false;
			if (sDocument == "Ordine Cliente")
			{
				rdOfferte.Enabled = true;
				rdOfferte.Checked = true;
			}
			else if (sDocument == "Movimenti Cliente")
			{
				rdOrdini.Enabled = true;
				rdOrdini.Checked = true;
				rdCommesse.Enabled = true;
				rdCommesse.Checked = true;
			}
			else if (sDocument == "Fattura Cliente")
			{
				rdBolle.Enabled = true;
				rdBolle.Checked = true;
				rdOrdini.Enabled = true;
				rdOrdini.Checked = true;
				rdCommesse.Enabled = true;
				rdCommesse.Checked = true;
			}
			else if (sDocument == "Ordine Fornitore")
			{
				rdOfferte.Enabled = true;
				rdOfferte.Checked = true;
			}
			else if (sDocument == "Movimenti Fornitore")
			{
				rdOrdini.Enabled = true;
				rdOrdini.Checked = true;
			}
			else if (sDocument == "Fattura Fornitore")
			{
				rdBolle.Enabled = true;
				rdBolle.Checked = true;
				rdOrdini.Enabled = true;
				rdOrdini.Checked = true;
			}
		}


		private void FrmBrowseDocs_Load(object sender, System.EventArgs e)
		{
			setVisiblePanel(true);
			
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen ;
            btnIndietro.Visible = false;
		}

		protected void setVisiblePanel(bool pnCustomer)
		{
			pnlCliente.Visible = pnCustomer;
		}

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnAvanti_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult res;

			// The selected option picks the kind of search, and m_sDocument picks the customer or
			// supplier variant. Each branch filters by m_CodOwner, copies the ids only when the
			// list is non-empty, closes the search form and passes its result on as this form's
			// DialogResult.
			if (rdOfferte.Checked)
			{
				if (m_sDocument == "Ordine Cliente")
				{
					FrmOffersSearch lFrmOffersSearch = new FrmOffersSearch();
					lFrmOffersSearch.SetFilter(m_CodOwner);
					res = csCommonGui.ShowSearchForm(lFrmOffersSearch, BusinessMagazzino.SingleTonInstance.BusinessManager.Offers);
					if (lFrmOffersSearch.ListId_offer.Count > 0)
					{
						m_ListIdDoc = lFrmOffersSearch.ListId_offer;
					}
					lFrmOffersSearch.Close();
					DialogResult = res;
				}
				else
				{
					FrmOffersSuppliersSearch lFrmOffersSearch = new FrmOffersSuppliersSearch();
					lFrmOffersSearch.SetFilter(m_CodOwner);
					res = csCommonGui.ShowSearchForm(lFrmOffersSearch, BusinessMagazzino.SingleTonInstance.BusinessManager.OffersSuppliers);
					if (lFrmOffersSearch.ListId_offer.Count > 0)
					{
						m_ListIdDoc = lFrmOffersSearch.ListId_offer;
					}
					lFrmOffersSearch.Close();
					DialogResult = res;
				}
			}
			else if (rdOrdini.Checked)
			{
				// Both customer document types browse customer orders. Any other type that reaches
				// this branch, such as "Movimenti Fornitore" or "Fattura Fornitore", browses
				// supplier orders.
				if (m_sDocument == "Movimenti Cliente" || m_sDocument == "Fattura Cliente")
				{
					FrmOrdCustomersSearch lFrmOrdCustomersSearch = new FrmOrdCustomersSearch();
					lFrmOrdCustomersSearch.SetFilter(m_CodOwner);
					res = csCommonGui.ShowSearchForm(lFrmOrdCustomersSearch, BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers);
					if (lFrmOrdCustomersSearch.ListId_ordCustomers.Count > 0)
					{
						m_ListIdDoc = lFrmOrdCustomersSearch.ListId_ordCustomers;
					}
					lFrmOrdCustomersSearch.Close();
					DialogResult = res;
				}
				else
				{
					FrmOrdSuppliersSearch lFrmOrdSuppliersSearch = new FrmOrdSuppliersSearch();
					lFrmOrdSuppliersSearch.SetFilter(m_CodOwner);
					res = csCommonGui.ShowSearchForm(lFrmOrdSuppliersSearch, BusinessMagazzino.SingleTonInstance.BusinessManager.OrdSuppliers);
					if (lFrmOrdSuppliersSearch.ListId_ordSuppliers.Count > 0)
					{
						m_ListIdDoc = lFrmOrdSuppliersSearch.ListId_ordSuppliers;
					}
					lFrmOrdSuppliersSearch.Close();
					DialogResult = res;
				}
			}
			else if (rdBolle.Checked)
			{
				if (m_sDocument == "Fattura Cliente")
				{
					FrmMovementsSearch lFrmMovementsSearchFat = new FrmMovementsSearch();
					// Only a customer invoice restricts the search to movements not yet invoiced.
					// The supplier branch below sets no such restriction.
					lFrmMovementsSearchFat.SetFilterFatturati(false); // cerco le bolle non fatturate
					lFrmMovementsSearchFat.SetFilter(m_CodOwner, DocumentOwner.Customer); // filtro per cliente
					res = csCommonGui.ShowSearchForm(lFrmMovementsSearchFat, BusinessMagazzino.SingleTonInstance.BusinessManager.Movements);
					if (lFrmMovementsSearchFat.ListId_Movements.Count > 0)
					{
						m_ListIdDoc = lFrmMovementsSearchFat.ListId_Movements;
					}
					lFrmMovementsSearchFat.Close();
					DialogResult = res;
				}
				else
				{
					FrmMovementsSearch lFrmMovementsSearch = new FrmMovementsSearch();
					lFrmMovementsSearch.SetFilter(m_CodOwner, DocumentOwner.Supplier);
					res = csCommonGui.ShowSearchForm(lFrmMovementsSearch, BusinessMagazzino.SingleTonInstance.BusinessManager.Movements);
					if (lFrmMovementsSearch.ListId_Movements.Count > 0)
					{
						m_ListIdDoc = lFrmMovementsSearch.ListId_Movements;
					}
					lFrmMovementsSearch.Close();
					DialogResult = res;
				}
			}
		}
		
		private bool validMainData()
		{
			return true;
		}

		private bool validSecondData(string owner)
		{
			return true;
		}

		/// <summary>
		/// Returns to the first step by showing the choice panel again and hiding this button.
		/// </summary>
		private void btnIndietro_Click(object sender, System.EventArgs e)
		{
			setVisiblePanel(true);
			btnIndietro.Visible = false;
		}

	}
}
