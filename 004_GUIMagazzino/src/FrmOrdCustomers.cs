/*
 * Lists customer orders in a grid and lets the user narrow them by cancellation state, order date
 * range and customer. On load it sets the default filter (not cancelled, from 1 January of the
 * current year) and the grid's visible columns with their headers. FilterValues turns the controls
 * into a query on TOrdiniClienti, left-joined to TClienti, and hands it to the inherited Filter.
 * Pressing Enter in either customer box reruns that filter, and the search button fills both
 * boxes. Grid actions open the order wizard for new records, FrmOrdCustomer for edits, and
 * FrmCustomer when a customer code cell is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    public partial class FrmOrdCustomers : FrmContent
    {
        protected const string C_INTSUPPLIER = "F";
        protected const string C_INTCUSTOMER = "C";
        protected const string C_INTWAREHOUSE = "W";
        protected const string C_INTNOBODY = "";


        protected int m_StartIndexCodiceIntestatario = 0;


        protected string m_Owner = "";
        private Button btnClearCustomer;
        private Button btnCercaCliente;
        private TextBox txtClienteRagSoc;
        private Label lblCliente;
        private DateTimePicker dtpDataDal;
        private Label lblDataDal;
        private DateTimePicker dtpAl;
        private Label lblAl;
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambiAn;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;

        public FrmOrdCustomers()
        {
            InitializeComponent();
        }

        protected override void BeforeShow()
        {
            base.BeforeShow();
        }

        #region Gestione Aggiunta, Modifica e Recupero

        /// <summary>
        /// Opens the document wizard set to "Ordine Cliente" and bound to the order manager, so a
        /// new order is created through it rather than through FrmOrdCustomer.
        /// </summary>
        protected override void showFormDetail()
        {
            var frm = new FrmDocWizard();
            frm.SetDocument("Ordine Cliente");
            frm.Init(this, BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers);
            ShowFormDetailOnNew(frm);
        }

        #endregion Gestione Aggiunta, Modifica e Recupero

        #region Gestione Filtro

        protected override void  FilterValues()
        {
            // "False" for not cancelled, "True" for cancelled, and empty when Entrambi is chosen;
            // the Annullato condition below is added in every case.
            var isDeleted = string.Empty;

            if (rbNNAnnullato.Checked)
                isDeleted = "False";
            else if (rbAnnullati.Checked)
                isDeleted = "True";

            var sqlSelect = new QueryBuilder.SelectQueryBuilder();
            sqlSelect.SelectFromTable(this.m_Table.TableName);
            
            sqlSelect.SelectAllColumns();
            sqlSelect.AddWhere(new QueryBuilder.WhereClause("TOrdiniClienti.Annullato", QueryBuilder.Comparison.Equals,  isDeleted));

            // Each picker shows a checkbox, and only a checked picker adds its bound; both bounds
            // are inclusive.
            if (dtpDataDal.Checked)
            {
                sqlSelect.AddWhere(new QueryBuilder.WhereClause("TOrdiniClienti.dTOrdClCData", QueryBuilder.Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
            }

            if (dtpAl.Checked)
            {
                sqlSelect.AddWhere(new QueryBuilder.WhereClause("TOrdiniClienti.dTOrdClCData", QueryBuilder.Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
            }

            // The code must match exactly, while the name goes through Like against surname, a
            // space and company name. A missing surname becomes '' through isnull, so RagSoc
            // "Rossi Srl" with no surname is compared as " Rossi Srl".
            if (txtCodiceCliente.Text != string.Empty || txtClienteRagSoc.Text != string.Empty)
            {
                if (this.txtCodiceCliente.Text != string.Empty)
                {
                    sqlSelect.AddWhere(new QueryBuilder.WhereClause("TOrdiniClienti.cClientCode", QueryBuilder.Comparison.Equals, this.txtCodiceCliente.Text));
                }

                if (this.txtClienteRagSoc.Text != string.Empty)
                {
                    sqlSelect.AddWhere(new QueryBuilder.WhereClause("isnull(TClienti.Cognome,'') + ' ' + TClienti.RagSoc", QueryBuilder.Comparison.Like, this.txtClienteRagSoc.Text));
                }

            }

            
            // With the left join, orders whose cClientCode has no TClienti row still appear, with
            // null surname and company name.
            sqlSelect.SelectColumns(new string[] { "TClienti.Cognome, TClienti.RagSoc" });
            sqlSelect.AddJoin(QueryBuilder.JoinType.LeftJoin, "TClienti", "CodCliente", QueryBuilder.Comparison.Equals, "TOrdiniClienti", "cClientCode");

           

            // The column list and headers set at load are applied again to the new result.
            Filter(sqlSelect);
            if (this.m_VisibleColumns != null) SetVisibleColumn(m_VisibleColumns, m_NameHeader);

        }

        #endregion Gestione Filtro

        /// <summary>
        /// RowIndex -1 is the header row, so only clicks on a data cell of the customer code column
        /// open the customer form, using the first selected row; the base handler runs afterwards
        /// in every case.
        /// </summary>
        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == theGrid.Columns["cClientCode"].Index && e.RowIndex != -1)
            {
                DataGridViewRow gridRow = theGrid.SelectedRows[0];
                var manEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(gridRow.Cells["cClientCode"].Value);
                csCommonGui.ShowFormDetail(new FrmCustomer(), BusinessMagazzino.SingleTonInstance.BusinessManager.Customers, manEntry);
            }

            base.OnCellContentClick(sender, e);
        }

        #region Gestione della modifica di un record


        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry manEntry = GetManageDataEntry(gridRow);

            // Edits go through FrmOrdCustomer with the order manager.
            this.ShowFormDetailOnModify(new FrmOrdCustomer(), BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers);
        }

        /// <summary>
        /// Rows.Find searches the grid source by its primary key, here the gCodOrdineCliente value,
        /// and gives null when no row matches.
        /// </summary>
        protected override System.Data.DataRow GetDataRow(DataGridViewRow gridRow)
        {
            return this.m_DtGridSource.Rows.Find(gridRow.Cells["gCodOrdineCliente"].Value);
        }

        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            return BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers.GetEntry(gridRow.Cells["gCodOrdineCliente"].Value);
        }
        #endregion Gestione della modifica di un record

        /// <summary>
        /// The search dialog returns once it is closed. The boxes change only if it yields a code
        /// or a name, so closing it without a choice keeps the current filter text. The filter is
        /// not rerun here.
        /// </summary>
        private void btnCercaCliente_Click(object sender, EventArgs e)
        {
            var frm = new FrmCustomerSearch();
            frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Customers);
            frm.BeforeContentShow();

            Common.ShowWindow(frm);

            // Valori da ritornare
            if (frm.CustomerCode != string.Empty || frm.CustomerRagSoc != string.Empty)
            {
                this.txtCodiceCliente.Text = frm.CustomerCode;
                this.txtClienteRagSoc.Text = frm.CustomerRagSoc;
            }
        }

        private void FrmOrdCustomers_Load(object sender, EventArgs e)
        {
            // The guard stops the designer from running this setup.
            if (!DesignMode)
            {
                rbNNAnnullato.Checked = true;

                // Day and month are both 01, so the culture-dependent parse yields 1 January of
                // this year whatever the date order.
                var firstDate = System.Convert.ToDateTime("01/01/" + DateTime.Today.Year);
                dtpDataDal.Checked = true;
                dtpDataDal.Value = firstDate;

                // Column names and the header texts below are paired by position, so both lists
                // must keep the same order and length.
                this.m_VisibleColumns.AddRange(new List<string>()
                                               {
                                                   "cTOrdClAnno",
                                                   "cTOrdClSerie",
                                                   "nTOrdClNDoc",
                                                   "dTOrdClCData",
                                                   "cClientCode",
                                                   "Annullato"
                                               }
                                 );
                this.m_NameHeader.AddRange(new List<string>()
                                               {
                                                   "Anno",
                                                   "Serie",
                                                   "Numero",
                                                   "Data",
                                                   "Cliente",
                                                   "Annullato"
                                               }
                                  );
                SetVisibleColumn(this.m_VisibleColumns, m_NameHeader);
            }
        }

        /// <summary>
        /// Only empties the customer boxes; the grid keeps its rows until the next filter.
        /// </summary>
        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            this.txtClienteRagSoc.Text = "";
            this.txtCodiceCliente.Text = "";
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // FilterValues reads m_Table.TableName, so Enter does nothing until a table is
                // set.
                if (this.m_Table != null) FilterValues();
            }
        }
    }
}
