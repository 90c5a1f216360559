/*
 * Lists supplier offers in the inherited grid form and rebuilds its query from the filter
 * controls. These controls are a date range, the cancelled state, and a supplier code or business
 * name. FilterValues turns them into a SelectQueryBuilder query that joins TFornitori for the
 * business name and hands it to Filter. The grid's "cFornCodeLink" column, added in Init, holds
 * the supplier code. It is painted as the supplier's business name, and clicking it opens the
 * supplier's detail form. On load the filters default to offers that are not cancelled, dated from
 * 1 January of the current year, and the shown columns are set. Pressing Enter in either supplier
 * box reruns the filter.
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
	public partial class FrmOffersSuppliers : GUIMagazzino.FrmContent
	{
		protected const string C_INTSUPPLIER = "F";
		protected const string C_INTCUSTOMER = "C";
		protected const string C_INTWAREHOUSE = "W";
		protected const string C_INTNOBODY = "";

		protected int m_StartIndexCodiceIntestatario;
		protected string m_Owner = "";

        public FrmOffersSuppliers()
		{
			InitializeComponent();
		}

		public override bool Init(BusinessTable table)
		{
            // Both OnCellContentClick and OnGridCellPainting look this column up by name, so it
            // must exist before the grid is painted or clicked. Otherwise the Columns lookup
            // yields null and its Index access throws.
            Common.AddLinkColumn(theGrid, "cFornCodeLink", "cFornCode", "Cliente");

			return base.Init(table);
		}

		protected override void BeforeShow()
		{
			base.BeforeShow();
		}

		protected override void showFormDetail()
		{
			// New supplier offers are created through the document wizard in "Offerta Fornitore"
			// mode rather than through FrmOfferSupplier.
			FrmDocWizard lFrmDocWizard = new FrmDocWizard();
			lFrmDocWizard.SetDocument("Offerta Fornitore");
			lFrmDocWizard.Init(this, SingleTonInstance.BusinessManager.OffersSuppliers);
			ShowFormDetailOnNew(lFrmDocWizard);
		}
	
		protected override void FilterValues()
		{
			// "False" shows offers that are not cancelled and "True" shows cancelled ones. With
			// rbEntrambiAn selected the value stays empty, and it is still passed to the Equals
			// clause below.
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
			lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteFornitori.Annullato",  QueryBuilder.Comparison.Equals, sAnnullato));

			// A date bound is applied only while its picker's checkbox is ticked, and both bounds
			// are inclusive.
			if (dtpDataDal.Checked)
			{
				lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteFornitori.Data_Inserimento", QueryBuilder.Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
			}
			if (dtpAl.Checked)
			{
				lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteFornitori.Data_Inserimento",  QueryBuilder.Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
			}

			if (txtCodiceFornitore.Text != string.Empty  || txtFornitoreRagSoc.Text != string.Empty)
			{
				if (txtCodiceFornitore.Text != string.Empty)
				{
					// The code must match exactly, while the business name uses a Like comparison
					// on the joined supplier table.
					lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TOfferteFornitori.cFornCode", QueryBuilder.Comparison.Equals, txtCodiceFornitore.Text));
				}
                if (txtFornitoreRagSoc.Text != string.Empty)
                {
                    lSelectQueryBuilder.AddWhere(new QueryBuilder.WhereClause("TFornitori.RagSoc", QueryBuilder.Comparison.Like, txtFornitoreRagSoc.Text));
				}
			}
			lSelectQueryBuilder.SelectColumns("TFornitori.RagSoc");
			// Because this is an inner join, offers whose cFornCode has no row in TFornitori are
			// left out of the results.
			lSelectQueryBuilder.AddJoin(QueryBuilder.JoinType.InnerJoin, "TFornitori", "CodForn", QueryBuilder.Comparison.Equals, "TOfferteFornitori", "cFornCode");

			Filter(lSelectQueryBuilder);
            // Filter rebinds the grid, so the column choice and headers set at load are applied
            // again afterwards.
            if(m_VisibleColumns != null)
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
		}

		protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == theGrid.Columns["cFornCodeLink"].Index)
			{
				// Row index -1 is the column header, so header clicks do nothing here.
				if (e.RowIndex != -1)
				{
					DataGridViewRow lRow = theGrid.SelectedRows[0];
                    ManageDataEntry lManData = SingleTonInstance.BusinessManager.Suppliers.GetEntry(lRow.Cells["cFornCodeLink"].Value);
					csCommonGui.ShowFormDetail(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers, lManData);
				}
			}
			base.OnCellContentClick(sender, e);
		}

		protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
            if (e.ColumnIndex == theGrid.Columns["cFornCodeLink"].Index)
			{
                // This lookup runs once for every painted link cell. For example, a cell holding a
                // supplier code is drawn with that supplier's RagSoc in place of the code.
                ManageDataEntry lManDataSup = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, e.Value);
                string lragsoc = lManDataSup.DataEntryDataRow["RagSoc"].ToString();
				Common.DrawStringInCell(theGrid, e, lragsoc);
			}
			base.OnGridCellPainting(sender, e);
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry lManData = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmOfferSupplier(), SingleTonInstance.BusinessManager.OffersSuppliers);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// DataRowCollection.Find needs a primary key on m_DtGridSource and returns null when
			// no row has the offer code.
			return m_DtGridSource.Rows.Find(gridRow.Cells["gCodOfferta"].Value);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
            return SingleTonInstance.BusinessManager.OffersSuppliers.GetEntry(gridRow.Cells["gCodOfferta"].Value);
		}

		private void btnCercaFornitore_Click(object sender, System.EventArgs e)
		{
			FrmSupplierSearch lFrmRicercaFornitori = new FrmSupplierSearch();
			lFrmRicercaFornitori.Init(SingleTonInstance.BusinessManager.Suppliers);
			lFrmRicercaFornitori.BeforeContentShow();
			Common.ShowWindow(lFrmRicercaFornitori);
			// The filter boxes are overwritten only when the search returned a code or a name.
			// Closing the search with nothing chosen keeps the current filter, and no new query is
			// run here.
			if (lFrmRicercaFornitori.SupplierCode != "" || lFrmRicercaFornitori.SupplierRagSoc != "")
			{
				txtCodiceFornitore.Text = lFrmRicercaFornitori.SupplierCode;
				txtFornitoreRagSoc.Text = lFrmRicercaFornitori.SupplierRagSoc;
			}
			lFrmRicercaFornitori.Close();
		}

        private void FrmOffersSuppliers_Load(object sender, System.EventArgs e)
        {
            // Skipped in the designer, where the grid lists and runtime defaults are not
            // available.
            if (!this.DesignMode)
            {
                this.rbNNAnnullato.Checked = true;
                // The day and month are both 01, so the string parses to 1 January of the current
                // year whichever day and month order the culture uses.
                System.DateTime lDt = Convert.ToDateTime("01/01/" + System.DateTime.Today.Year);
                dtpDataDal.Checked = true;
                dtpDataDal.Value = lDt;
                // The two lists are parallel, so entry i of m_NameHeader is the header for column
                // i of m_VisibleColumns, seven each.
                m_VisibleColumns.AddRange(new string[] { "nId_Offerta", "dData_Inserimento", "dDataConferma", "cFornCodeLink", "QtaTotale", "PrezzoFinale", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Numero", "Data Inserimento", "Data Conferma", "Cliente", "Quantità", "Valore", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

		private void btnClearSuppliers_Click(object sender, System.EventArgs e)
		{
			txtFornitoreRagSoc.Text = "";
			txtCodiceFornitore.Text = "";
		}

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Before Init has set m_Table there is no table to query, so Enter does nothing.
				if (m_Table != null)
					FilterValues();
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	}
}
