/*
 * Lists supplier invoices in a grid and lets the user filter, open, post and print them.
 * FilterValues builds a SelectQueryBuilder query over the table given to Init, left-joined to
 * TFornitori for the supplier name. It adds conditions for the cancelled flag, an inclusive date
 * range on dTFatClDDoc, and the supplier code or name, then hands the query to the inherited
 * Filter. Init adds a supplier link column, which OnGridCellPainting draws as code and name and
 * OnCellContentClick opens in a supplier form. Grid rows map to business entries through the
 * gCodFatturaFornitore cell; new invoices go through a document wizard, while edits, posting and
 * printing go through FrmFattSupplier.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BusinessMagazzino;
using SharedMagazzino;
using ReportMagazzino;
using QueryBuilder;

namespace GUIMagazzino {
    /// <summary>
    /// Gestisce la maschera delle fatture fornitori
    /// </summary>
    public partial class FrmFattSuppliers : FrmContent {
        // Variabili contenenti la stringa che identifica il proprietario
        protected const string C_INTSUPPLIER = "F";
        protected const string C_INTCUSTOMER = "C";
        protected const string C_INTWAREHOUSE = "W";
        protected const string C_INTNOBODY = "";
        protected string m_Owner = "";

        protected int m_StartIndexCodiceIntestatario;

        public FrmFattSuppliers() {
            InitializeComponent();
        }

        protected override void BeforeShow() {
            base.BeforeShow();
        }

        protected override void showFormDetail() {

            // New invoices are created through the generic document wizard set to the supplier
            // invoice type, while existing ones open in FrmFattSupplier (see OnModifyRow).
            FrmDocWizard frm = new FrmDocWizard();

            frm.SetDocument("Fattura Fornitore");
            frm.Init(this, SingleTonInstance.BusinessManager.FattSuppliers);

            ShowFormDetailOnNew(frm);
        }

        protected override void FilterValues() {
            string Annullato = string.Empty;

            // Non annullati maps to "False" and Annullati to "True"; with Entrambi checked the
            // value stays empty, and the Annullato clause below is added in every case with
            // whatever value results.
            if (rbNNAnnullato.Checked) {
                Annullato = "False";
            } else if (rbAnnullati.Checked)
                Annullato = "True";

            SelectQueryBuilder builder = new SelectQueryBuilder();

            builder.SelectFromTable(m_Table.TableName);
            builder.SelectAllColumns();
            builder.AddWhere(new WhereClause("TFattureFornitori.Annullato",
                Comparison.Equals, Annullato));

            // Both date bounds are inclusive and apply only when the picker's checkbox is ticked;
            // Init ticks the start date by default.
            if (dtpDataDal.Checked) {
                builder.AddWhere(new WhereClause("TFattureFornitori.dTFatClDDoc",
                    Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
            }
            if (dtpAl.Checked) {
                builder.AddWhere(new WhereClause("TFattureFornitori.dTFatClDDoc",
                    Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
            }

            // The supplier code must match exactly while the business name uses Like;
            // TFornitori.RagSoc is reachable only through the join added below.
            if (txtCodiceFornitore.Text != string.Empty || txtFornitoreRagSoc.Text != string.Empty) {
                if (txtCodiceFornitore.Text != string.Empty) {
                    builder.AddWhere(new WhereClause("TFattureFornitori.cFornCode",
                        Comparison.Equals, txtCodiceFornitore.Text));
                }
                if (txtFornitoreRagSoc.Text != string.Empty) {
                    builder.AddWhere(new WhereClause("TFornitori.RagSoc",
                        Comparison.Like, txtFornitoreRagSoc.Text));
                }
            }

            builder.SelectColumns(new string[] { "TFornitori.RagSoc" });
            // A left join keeps invoices whose cFornCode has no matching TFornitori.CodForn row;
            // for those, RagSoc comes back null.
            builder.AddJoin(JoinType.LeftJoin,
            "TFornitori",
            "CodForn", Comparison.Equals,
            "TFattureFornitori", "cFornCode");

            Filter(builder);


            // Reapplies the column choice made in FrmFattSuppliers_Load after each filter.
            if (m_VisibleColumns != null) SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        public override bool Init(BusinessTable table) {
            // The painting and click handlers look this column up by name through theGrid.Columns,
            // so it is added before calling base.Init.
            SharedMagazzino.Common.AddLinkColumn(theGrid, "cFornCodeLink", "cFornCode", "Fornitore");
            // Day and month are both 01, so the parse gives 1 January of the current year whether
            // the culture reads the day or the month first.
            DateTime d = Convert.ToDateTime("01/01/" + DateTime.Today.Year);
            dtpDataDal.Checked = true;
            dtpDataDal.Value = d;
            tsContabilizzaDocumentiVisibili.Visible = true;
            tsStampaDocumentiVisibili.Visible = true;
            tsTotali.Visible = true;

            return base.Init(table);
        }
        protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Row index -1 is the header row; returning here means the base handler is not called
            // for header cells.
            if (e.RowIndex == -1) return;

            if (e.ColumnIndex == theGrid.Columns["cFornCodeLink"].Index) {
                // The cell value is used as the supplier code; the text drawn is that supplier's
                // CodForn and RagSoc joined by a space.
                ManageDataEntry cli = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, e.Value);
                string CliRagSoc = cli.DataEntryDataRow["CodForn"].ToString() + " " + cli.DataEntryDataRow["RagSoc"].ToString();
                Common.DrawStringInCell(theGrid, e, CliRagSoc);
            }
          
            base.OnGridCellPainting(sender, e);
        }

        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == theGrid.Columns["cFornCodeLink"].Index && e.RowIndex != -1) {
                // The supplier opened is read from the link cell of the first selected row.
                DataGridViewRow gridRow = theGrid.SelectedRows[0];

                ManageDataEntry cli = SingleTonInstance.BusinessManager.Suppliers.GetEntry(gridRow.Cells["cFornCodeLink"].Value);
                csCommonGui.ShowFormDetail(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers,
                cli);
            }
          
            base.OnCellContentClick(sender, e);
        }

        protected override void OnModifyRow(DataGridViewRow gridRow) {
            ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmFattSupplier(), SingleTonInstance.BusinessManager.FattSuppliers);
        }
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow) {
            // The gCodFatturaFornitore cell keys both lookups; GetDataRow uses the same value with
            // Rows.Find, which needs a primary key on m_DtGridSource.
            return SingleTonInstance.BusinessManager.FattSuppliers.GetEntry(gridRow.Cells["gCodFatturaFornitore"].Value);
        }
        protected override DataRow GetDataRow(DataGridViewRow gridRow) {
            return m_DtGridSource.Rows.Find(gridRow.Cells["gCodFatturaFornitore"].Value);
        }

        private void btnCercaFornitore_Click(object sender, EventArgs e) {
            FrmSupplierSearch frm = new FrmSupplierSearch();
            
            frm.Init(SingleTonInstance.BusinessManager.Suppliers);
            frm.BeforeContentShow();
            SharedMagazzino.Common.ShowWindow((Form)frm);

            // If the search returns neither a code nor a name, the current filter text is left as
            // it was.
            if (frm.SupplierCode != "" || frm.SupplierRagSoc != "") {
                txtCodiceFornitore.Text = frm.SupplierCode;
                txtFornitoreRagSoc.Text = frm.SupplierRagSoc;
            }

            frm.Close();
        }

        private void FrmFattSuppliers_Load(object sender, EventArgs e) {
            if (!DesignMode) {
                rbNNAnnullato.Checked = true;
                // The two lists are parallel, so each column name gets the header at the same
                // index; the DesignMode check keeps the designer from running this.
                m_VisibleColumns.AddRange(new string[] { "nProtocollo", "nTFatClNDoc", "dTFatClDDoc", "cFornCodeLink", "PrezzoFinale", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Protocollo", "Numero","Data", "Fornitore", "Prezzo Finale","Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

        private void btnClearFornitore_Click(object sender, EventArgs e) {
            txtFornitoreRagSoc.Text = "";
            txtCodiceFornitore.Text = "";
        }

        /// <summary>
        /// Posting and printing both build a FrmFattSupplier, Init it on the supplier invoice table
        /// and load the entry, in that order, before saving with true or printing.
        /// </summary>
        protected override void ContabilizzaDocument(ManageDataEntry dataEntry) {
            FrmFattSupplier form = new FrmFattSupplier();
            form.Init(SingleTonInstance.BusinessManager.FattSuppliers);
            form.LoadData(dataEntry);
            form.saveFattSupplier(true);
        }
        protected override void PrintDocument(ManageDataEntry dataEntry) {
            FrmFattSupplier form = new FrmFattSupplier();
            form.Init(SingleTonInstance.BusinessManager.FattSuppliers);
            form.LoadData(dataEntry);
            form.PrintDocument();
        }
        private void txt_KeyDown(object sender, KeyEventArgs e) {
            // Enter in either supplier box reruns the filter; m_Table is checked first because
            // FilterValues reads m_Table.TableName.
            if (e.KeyCode == Keys.Return) {
                if (m_Table != null)
                    FilterValues();
            }
        }
    }
}
