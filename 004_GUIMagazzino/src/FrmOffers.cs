/*
 * Lists customer offers, filtered by cancellation state, insertion-date range and customer.
 * FrmOffers_Load sets the starting filter (non-cancelled offers, from 1 January of the current
 * year) and the visible columns. FilterValues turns the filter controls into a select query joined
 * to TClienti and hands it to Filter. Pressing Return in either customer box reruns the filter
 * when m_Table is not null. Grid handlers map the customer link column to a Customers entry,
 * opening its detail on click and drawing the customer name in place of the code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using BusinessMagazzino;
using SharedMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
	/// <summary>
	/// Elenco delle offerte clienti (preventivi).
	/// </summary>
	public partial class FrmOffers : GUIMagazzino.FrmContent
	{
		protected const string C_INTSUPPLIER = "F";
		protected const string C_INTCUSTOMER = "C";
		protected const string C_INTWAREHOUSE = "W";
		protected const string C_INTNOBODY = "";

		protected int m_StartIndexCodiceIntestatario;
		protected string m_Owner = "";

        public FrmOffers()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The customer link column is added before the base Init; the grid handlers below look it
		/// up by name.
		/// </summary>
		public override bool Init(BusinessTable table)
		{
            Common.AddLinkColumn(theGrid, "cClientCodeLink", "cClientCode", "Cliente");

			return base.Init(table);
		}

		protected override void BeforeShow()
		{
			base.BeforeShow();
		}

		/// <summary>
		/// New offers are created through a document wizard labelled "Offerta Cliente", bound to
		/// the Offers business table, with this form passed as its owner.
		/// </summary>
		protected override void showFormDetail()
		{
			FrmDocWizard lFrmDocWizard = new FrmDocWizard();
			lFrmDocWizard.SetDocument("Offerta Cliente");
			lFrmDocWizard.Init(this, SingleTonInstance.BusinessManager.Offers);
			ShowFormDetailOnNew(lFrmDocWizard);
		}
	
		/// <summary>
		/// Builds the list query from the filter controls. An unchecked date picker or an empty
		/// customer field adds no condition.
		/// </summary>
		protected override void FilterValues()
		{
			// With "Entrambi" selected neither branch runs, so sAnnullato stays empty and that
			// empty value is still what goes into the Annullato condition below.
			string sAnnullato = string.Empty;
			if (rbNNAnnullato.Checked == true)
			{
				sAnnullato = "False";
			}
			else if (rbAnnullati.Checked == true)
			{
				sAnnullato = "True";
			}

			QueryBuilder.SelectQueryBuilder lSelectQueryBuilder = new QueryBuilder.SelectQueryBuilder();
			lSelectQueryBuilder.SelectFromTable(m_Table.TableName);
			lSelectQueryBuilder.SelectAllColumns();
			lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteClienti.Annullato",  QueryBuilder.Comparison.Equals, sAnnullato));

			// Each date picker shows a checkbox, and Checked reflects that box, so a bound applies
			// only when ticked. Both bounds are inclusive: from 01/03 to 31/03 keeps offers
			// inserted on either end date.
			if (dtpDataDal.Checked)
			{
				lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteClienti.Data_Inserimento", QueryBuilder.Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
			}
			if (dtpAl.Checked)
			{
				lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteClienti.Data_Inserimento",  QueryBuilder.Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
			}

			if (txtCodiceCliente.Text != string.Empty  || txtClienteRagSoc.Text != string.Empty)
			{
				if (txtCodiceCliente.Text != string.Empty)
				{
					lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteClienti.cClientCode", QueryBuilder.Comparison.Equals, txtCodiceCliente.Text));
				}
                if (txtClienteRagSoc.Text != string.Empty)
                {
                    // Like compares against surname and company name joined by a space; isnull
                    // turns a null Cognome into an empty string, so a customer with no surname and
                    // RagSoc "ABC" is matched as " ABC".
                    lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("isnull(TClienti.Cognome,'') + ' ' + TClienti.RagSoc", QueryBuilder.Comparison.Like, txtClienteRagSoc.Text));
				}
			}
			// The name filter above reads TClienti; a left join keeps offers whose customer code
			// has no TClienti row.
			lSelectQueryBuilder.SelectColumns(new string[] { "TClienti.Cognome, TClienti.RagSoc" });
			lSelectQueryBuilder.AddJoin(QueryBuilder.JoinType.LeftJoin, "TClienti", "CodCliente", QueryBuilder.Comparison.Equals, "TOfferteClienti", "cClientCode");

			// Column visibility and headers are applied again after Filter, using the lists filled
			// in FrmOffers_Load.
			Filter(lSelectQueryBuilder);
            if(m_VisibleColumns != null)
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
		}

		protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// The indexer needs the link column that Init adds, so Init must run before any click
			// reaches here.
			if (e.ColumnIndex == theGrid.Columns["cClientCodeLink"].Index)
			{
				// Row index -1 is the header row, which has no customer to open.
				if (e.RowIndex != -1)
				{
					// The customer code is read from the first selected row.
					DataGridViewRow lRow = theGrid.SelectedRows[0];
                    ManageDataEntry lManData = SingleTonInstance.BusinessManager.Customers.GetEntry(lRow.Cells["cClientCodeLink"].Value);
					csCommonGui.ShowFormDetail(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers, lManData);
				}
			}
			base.OnCellContentClick(sender, e);
		}

		protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
            // Runs once for every painted cell of the link column, so each such cell does its own
            // customer lookup; the header row (-1) is skipped.
            if (e.ColumnIndex == theGrid.Columns["cClientCodeLink"].Index && e.RowIndex != -1)
			{
                // The cell holds the customer code; the customer's name is drawn in its place.
                ManageDataEntry lManDataCus = SingleTonInstance.BusinessManager.Customers.GetEntry(false, e.Value);
                // Trim drops the joining space when a part is empty: Cognome "" and RagSoc "ABC"
                // give "ABC".
                string lragsoc = (lManDataCus.DataEntryDataRow["Cognome"].ToString() + " " + lManDataCus.DataEntryDataRow["RagSoc"].ToString()).Trim();
				Common.DrawStringInCell(theGrid, e, lragsoc);
			}
			base.OnGridCellPainting(sender, e);
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry lManData = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmOffer(), SingleTonInstance.BusinessManager.Offers);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// Rows.Find searches by the table's primary key, so the gCodOfferta cell must hold
			// that key; it returns null when no row matches and throws if the table has no primary
			// key.
			return m_DtGridSource.Rows.Find(gridRow.Cells["gCodOfferta"].Value);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
            return SingleTonInstance.BusinessManager.Offers.GetEntry(gridRow.Cells["gCodOfferta"].Value);
		}

		private void btnCercaCliente_Click(object sender, System.EventArgs e)
		{
			FrmCustomerSearch lFrmRicercaClienti = new FrmCustomerSearch();
			lFrmRicercaClienti.Init(SingleTonInstance.BusinessManager.Customers);
			lFrmRicercaClienti.BeforeContentShow();
			Common.ShowWindow(lFrmRicercaClienti);
			// Closing the search without a choice keeps the current filter.
			if (lFrmRicercaClienti.CustomerCode != "" || lFrmRicercaClienti.CustomerRagSoc != "")
			{
				txtCodiceCliente.Text = lFrmRicercaClienti.CustomerCode;
				txtClienteRagSoc.Text = lFrmRicercaClienti.CustomerRagSoc;
			}
			// The search form is closed only after its chosen code and name have been read.
			lFrmRicercaClienti.Close();
		}

        private void FrmOffers_Load(object sender, System.EventArgs e)
        {
            if (!this.DesignMode)
            {
                this.rbNNAnnullato.Checked = true;
                // Both day and month are 01, so the string parses to 1 January whether the current
                // culture reads dd/MM or MM/dd.
                System.DateTime lDt = Convert.ToDateTime("01/01/" + System.DateTime.Today.Year);
                dtpDataDal.Checked = true;
                dtpDataDal.Value = lDt;
                // The two lists are parallel: each column name takes the header at the same index,
                // so cClientCodeLink is shown as "Cliente" and PrezzoFinale as "Valore".
                m_VisibleColumns.AddRange(new string[] { "nId_Offerta", "dData_Inserimento", "dDataConferma", "cClientCodeLink", "QtaTotale", "PrezzoFinale", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Numero", "Data Inserimento", "Data Conferma", "Cliente", "Quantità", "Valore", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

		private void btnClearCustomer_Click(object sender, System.EventArgs e)
		{
			txtClienteRagSoc.Text = "";
			txtCodiceCliente.Text = "";
		}

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// m_Table is null until the form is initialised, and the filter query needs its
			// TableName.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if (m_Table != null)
					FilterValues();
			}
		}

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the disposing path; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	}
}
