/*
 * A Windows Forms screen that lists stock per article and store in the inherited main grid and
 * shows, in a second grid, the movements of the selected stock row. The supplier, store,
 * article-code and stock-level controls feed FilterValues, which builds a SelectQueryBuilder query
 * and passes it to the base Filter. Init must run first: it fills the combos and adds the link
 * columns that the painting, click and selection handlers later look up by name. Selecting a
 * main-grid row reloads that article and store's movements, newest first. Link cells in both grids
 * are drawn with descriptions fetched from SingleTonInstance.BusinessManager, and clicking one
 * opens the matching detail form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SharedMagazzino;
using BusinessMagazzino;
using QueryBuilder;


namespace GUIMagazzino
{
    public class FrmStockValues : FrmContent
    {
        /// <summary>
        /// Written while details cells are painted. It holds the owner type decoded for whichever
        /// TipoIntestatario or CodiceIntestatarioLink cell was painted last, so it is overwritten
        /// on every such paint.
        /// </summary>
        protected DocumentOwner m_Owner;

        private Label label1;
        private ComboBox cboFornitore;
        private GroupBox groupBox1;
        private DataGridView theGridDetails;
        private Label label5;
        private ComboBox cboStores;
        private Button button1;
        private Button btnClearPar;
        private TextBox txtCodArt;
        private Label label2;
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbSovraScorta;
        private RadioButton rbSottoScorta;
        /// <summary>
        /// Replaced on every main-grid selection change by the movements table for the selected
        /// article and store. The empty table created here is never bound.
        /// </summary>
        private DataTable m_DtSourceDetails = new DataTable();
        private BindingNavigator bindingNavigatorGridDetails;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton tsModifica;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmStockValues()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skipped in design mode. At run time it overrides the true values InitializeComponent
        /// gives the restore, modify, delete, new, copy and physical-delete tool buttons, so none
        /// of them show.
        /// </summary>
        private void FrmStockValues_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                m_VisibleColumns.AddRange(new string[] { "ArticoloLink", "Giacenza", "MagazzinoLink", "Prezzo_totale_vendita_Medio", "Prezzo_totale_acquisto_Medio" });
                // Paired by position with the column list above, so both must keep the same length
                // and order. For example, Giacenza is shown under the header "Quantità", while the
                // two average-price columns keep their raw names as headers.
                m_NameHeader.AddRange(new string[] { "Articolo", "Quantità", "Magazzino", "Prezzo_totale_vendita_Medio", "Prezzo_totale_acquisto_Medio" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);

                ToolRestoreVisible = false;
                ToolModifyVisible = false;
                ToolDeleteVisible = false;
                ToolNewVisible = false;
                ToolCopyVisible = false;
                ToolDeletePhysicalVisible = false;
            }
        }

        /// <summary>
        /// Order matters here. The combos are filled, then link columns are added to both grids,
        /// then the details grid is formatted, and only after that does base.Init run. The link
        /// column keys (MagazzinoLink, ArticoloLink, CausaleLink, CodiceIntestatarioLink) are the
        /// names every handler below looks up, so renaming one here means renaming it in all of
        /// them.
        /// </summary>
        public override bool Init(BusinessTable table)
        {
            setSuppliersToCombo();
            setStoresToCombo();
            Common.AddLinkColumn(theGrid, "MagazzinoLink", "Id_Magazzino", "Magazzino");
            Common.AddLinkColumn(theGrid, "ArticoloLink", "Id_Articolo", "Articolo");
            Common.AddLinkColumn(theGridDetails, "ArticoloLink", "Id_CodArticolo", "Articolo");
            Common.AddLinkColumn(theGridDetails, "MagazzinoLink", "Id_Magazzino", "Magazzino");
            Common.AddLinkColumn(theGridDetails, "CausaleLink", "Id_causale", "Causale");
            Common.AddLinkColumn(theGridDetails, "CodiceIntestatarioLink", "CodiceIntestatario", "Intestatario");
            Common.ApplicationFormatGrid(theGridDetails);
            
            return base.Init(table);
        }

        protected void setSuppliersToCombo()
        {
            // Lists only suppliers whose Annullato flag is 0, sorted by RagSoc, with CodForn as
            // the value. Resetting the index to -1 leaves no supplier chosen. Any
            // SelectedIndexChanged this raises returns early in cboFornitore_SelectedIndexChanged
            // while m_Table is still null.
            cboFornitore.DataSource = new DataView(SingleTonInstance.BusinessManager.Suppliers.GetEntrys("Annullato=0"), "", "RagSoc", DataViewRowState.CurrentRows);
            cboFornitore.DisplayMember = "RagSoc";
            cboFornitore.ValueMember = "CodForn";
            cboFornitore.SelectedIndex = -1;
        }

        protected void setStoresToCombo()
        {
            // Lists only stores whose Annullato flag is 0, sorted by Descrizione, with
            // CodMagazzino as the value. The selection has no change handler; it is read only when
            // FilterValues runs.
            cboStores.DataSource = new DataView(SingleTonInstance.BusinessManager.Stores.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboStores.DisplayMember = "Descrizione";
            cboStores.ValueMember = "CodMagazzino";
            cboStores.SelectedIndex = -1;
        }

        /// <summary>
        /// Header cells (RowIndex -1) are skipped. A Giacenza cell turns red when the same row's
        /// SottoScorta cell is true, and a DBNull SottoScorta counts as false. Both columns must
        /// exist in the main grid, because the lookups by name are not checked.
        /// </summary>
        protected override void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == theGrid.Columns["Giacenza"].Index)
                {
                    object sottoscorta = theGrid.Rows[e.RowIndex].Cells["SottoScorta"].Value;
                    if (sottoscorta != DBNull.Value && Convert.ToBoolean(sottoscorta))
                        e.CellStyle.ForeColor = Color.Red;
                }
            }

            base.OnGridCellFormatting(sender, e);
        }

        /// <summary>
        /// Link cells hold keys, not text. Each repaint of a visible ArticoloLink or MagazzinoLink
        /// cell calls GetEntry(false, key) and draws that entry's Descrizione over the raw key.
        /// </summary>
        protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == theGrid.Columns["ArticoloLink"].Index)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, e.Value);
                    string description = entry.DataEntryDataRow["Descrizione"].ToString();
                    SharedMagazzino.Common.DrawStringInCell(theGrid, e, description);
                }
                else if (e.ColumnIndex == theGrid.Columns["MagazzinoLink"].Index)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.Stores.GetEntry(false, e.Value);
                    string description = entry.DataEntryDataRow["Descrizione"].ToString();
                    SharedMagazzino.Common.DrawStringInCell(theGrid, e, description);
                }
            }

            base.OnGridCellPainting(sender, e);
        }

        /// <summary>
        /// Worked example: code "A1", a chosen store, and SottoScorta checked produces three
        /// conditions: CodArt Like "A1", Id_Magazzino Like the store code, and SottoScorta =
        /// "true". With SovraScorta the last condition compares to "false", and with Entrambi it is
        /// left out. Both joins are inner joins, so stock rows with no matching article, or with no
        /// row in View_Bolle_X_Articolo, drop out. The supplier combo is not read here.
        /// </summary>
        protected override void FilterValues()
        {
            string id_store = "";
            // SelectedValue is null while nothing is selected, so the store condition is then
            // built with an empty string.
            if (cboStores.SelectedValue != null) id_store = cboStores.SelectedValue.ToString();

            SelectQueryBuilder filter = new SelectQueryBuilder();
            filter.SelectFromTable(m_Table.TableName);
            filter.SelectAllColumns();
            filter.AddWhere(new WhereClause("TArticoli.CodArt", Comparison.Like, txtCodArt.Text));
            filter.AddWhere(new WhereClause("Id_Magazzino", Comparison.Like, id_store));
            // The three radio buttons share one group box, and Entrambi starts checked, so by
            // default no SottoScorta condition is added.
            if (!rbEntrambi.Checked)
                filter.AddWhere(new WhereClause("SottoScorta", Comparison.Equals, (rbSottoScorta.Checked ? "true" : "false")));
            filter.SelectColumns("TArticoli.CodArt");
            filter.SelectColumns("TArticoli.Descrizione");
            filter.AddJoin(JoinType.InnerJoin, "TArticoli", "Id_Art", Comparison.Equals, "TGiacenze", "Id_Articolo");

            filter.SelectColumns("View_Bolle_X_Articolo.Prezzo_totale_vendita_Medio", "View_Bolle_X_Articolo.Prezzo_totale_acquisto_Medio");
            filter.AddJoin(JoinType.InnerJoin, "View_Bolle_X_Articolo", "Id_CodArticolo", Comparison.Equals, "TGiacenze", "Id_Articolo");

            Filter(filter);
        }

        /// <summary>
        /// Clearing the supplier raises SelectedIndexChanged when the index actually changes. The
        /// handler then reruns FilterValues through its -1 branch.
        /// </summary>
        private void btnClearPar_Click(object sender, EventArgs e)
        {
            cboFornitore.SelectedIndex = -1;
        }

        /// <summary>
        /// Clears only the store choice. Nothing refilters here, so the cleared store takes effect
        /// at the next FilterValues call, such as Enter in the code box or a supplier change.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            cboStores.SelectedIndex = -1;
        }

        /// <summary>
        /// The key is read from the first selected row, not from e.RowIndex. The store or article
        /// entry fetched by that key is then opened in its own detail form.
        /// </summary>
        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == theGrid.Columns["MagazzinoLink"].Index && e.RowIndex != -1)
            {
                ManageDataEntry store;
                DataGridViewRow dr = theGrid.SelectedRows[0];
                store = SingleTonInstance.BusinessManager.Stores.GetEntry(dr.Cells["MagazzinoLink"].Value);
                csCommonGui.ShowFormDetail(new FrmStore(), SingleTonInstance.BusinessManager.Stores, store);
            }
            else if (e.ColumnIndex == theGrid.Columns["ArticoloLink"].Index && e.RowIndex != -1)
            {
                ManageDataEntry article;
                DataGridViewRow dr = theGrid.SelectedRows[0];
                article = SingleTonInstance.BusinessManager.Articles.GetEntry(dr.Cells["ArticoloLink"].Value);
                csCommonGui.ShowFormDetail(new FrmArticle(), SingleTonInstance.BusinessManager.Articles, article);
            }
            base.OnCellContentClick(sender, e);
        }

        /// <summary>
        /// With no selection, Guid.Empty and an empty store id are passed to the movements query.
        /// With a selection, the ArticoloLink cell must hold a Guid, or the cast throws.
        /// </summary>
        protected override void OnRowSelectionChanged()
        {
            Guid id_art; string id_mag;
            if (theGrid.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = theGrid.SelectedRows[0];
                id_art = (Guid)dr.Cells["ArticoloLink"].Value;
                id_mag = dr.Cells["MagazzinoLink"].Value.ToString();
            }
            else 
            {
                id_art = Guid.Empty;
                id_mag = "";
            }

            m_DtSourceDetails = SingleTonInstance.BusinessManager.Movements.GetMovementsByArticleAndMagazzino(id_art, id_mag);

            // Binding happens before SetVisibleColumn, so the columns generated from the new table
            // exist when they are shown, hidden and renamed by name. A new BindingSource is
            // created on every call.
            SetBindingSourceGridDetails(new DataView(m_DtSourceDetails, "", "Data_Inserimento DESC", DataViewRowState.CurrentRows));
            // Paired by position with nameHeads. For example, PrezzoFinale appears as "Valore
            // totale movimento".
            string[] visibleHeads = { "ArticoloLink", "Data_Inserimento", "CausaleLink", "MagazzinoLink", "TipoIntestatario", "CodiceIntestatarioLink", "Prezzo_Netto", "Quantita", "Sconto", "PrezzoFinale", "Annullato", "Chiuso" };
            string[] nameHeads = { "Articolo", "Data", "Causale", "Magazzino", "Tipo intestatario", "Intestatario", "Prezzo Netto", "Quantità", "Sconto", "Valore totale movimento", "Annullato", "Chiuso" };
            Common.SetVisibleColumn(theGridDetails, visibleHeads, nameHeads);

            base.OnRowSelectionChanged();
        }

        private void theGridDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OnCellContentDetailsClick(sender,e);
        }

        /// <summary>
        /// Works like OnCellContentClick but for the movements grid, adding the cause and owner
        /// links. For an owner link, the row's TipoIntestatario code decides which table to search.
        /// Customer and Supplier open their forms, while Other and Store open nothing.
        /// </summary>
        protected void OnCellContentDetailsClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == theGridDetails.Columns["MagazzinoLink"].Index && e.RowIndex != -1)
            {
                ManageDataEntry store;
                DataGridViewRow dr = theGridDetails.SelectedRows[0];
                store = SingleTonInstance.BusinessManager.Stores.GetEntry(dr.Cells["MagazzinoLink"].Value);
                csCommonGui.ShowFormDetail(new FrmStore(), SingleTonInstance.BusinessManager.Stores, store);
            }
            else if (e.ColumnIndex == theGridDetails.Columns["ArticoloLink"].Index && e.RowIndex != -1)
            {
                ManageDataEntry article;
                DataGridViewRow dr = theGridDetails.SelectedRows[0];
                article = SingleTonInstance.BusinessManager.Articles.GetEntry(dr.Cells["ArticoloLink"].Value);
                csCommonGui.ShowFormDetail(new FrmArticle(), SingleTonInstance.BusinessManager.Articles, article);
            }
            else if (e.ColumnIndex == theGridDetails.Columns["CausaleLink"].Index && e.RowIndex != -1)
            {
                ManageDataEntry cause;
                DataGridViewRow dr = theGridDetails.SelectedRows[0];
                cause = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntry(dr.Cells["CausaleLink"].Value);
                csCommonGui.ShowFormDetail(new FrmWarehouseCause(), SingleTonInstance.BusinessManager.WarehouseCauses, cause);
            }
            else if (e.ColumnIndex == theGridDetails.Columns["CodiceIntestatarioLink"].Index && e.RowIndex != -1)
            {
                DataGridViewRow dr = theGridDetails.SelectedRows[0];
                // The owner code is decoded from a sibling column, because the
                // CodiceIntestatarioLink value alone does not say whether it is a customer or a
                // supplier key.
                DocumentOwner owner = dr.Cells["TipoIntestatario"].Value.ToString().GetEnumFromCode<DocumentOwner>();
                if (owner == DocumentOwner.Customer)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.Customers.GetEntry(dr.Cells["CodiceIntestatarioLink"].Value);
                    csCommonGui.ShowFormDetail(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers, entry);
                }
                else if (owner == DocumentOwner.Supplier)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.Suppliers.GetEntry(dr.Cells["CodiceIntestatarioLink"].Value);
                    csCommonGui.ShowFormDetail(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers, entry);
                }
            }
        }

        /// <summary>
        /// Replaces raw keys and codes in the movements grid with readable text, one GetEntry call
        /// per painted link cell. A TipoIntestatario value outside the four handled owner types
        /// falls through the switch without custom drawing.
        /// </summary>
        private void theGridDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == theGridDetails.Columns["MagazzinoLink"].Index)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.Stores.GetEntry(false, e.Value);
                    string description = entry.DataEntryDataRow["Descrizione"].ToString();
                    SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, description);
                }
                else if (e.ColumnIndex == theGridDetails.Columns["ArticoloLink"].Index)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, e.Value);
                    string description = entry.DataEntryDataRow["Descrizione"].ToString();
                    SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, description);
                }
                else if (e.ColumnIndex == theGridDetails.Columns["CausaleLink"].Index)
                {
                    ManageDataEntry entry = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntry(false, e.Value);
                    string description = entry.DataEntryDataRow["Descrizione"].ToString();
                    SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, description);
                }
                else if (e.ColumnIndex == theGridDetails.Columns["TipoIntestatario"].Index)
                {
                    m_Owner = e.Value.ToString().GetEnumFromCode<DocumentOwner>();
                    switch (m_Owner)
                    {
                        case DocumentOwner.Customer:
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, "Cliente");
                            break;
                        case DocumentOwner.Other:
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, "");
                            break;
                        case DocumentOwner.Supplier:
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, "Fornitore");
                            break;
                        case DocumentOwner.Store:
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, "Magazzino");
                            break;
                    }
                }
                else if (e.ColumnIndex == theGridDetails.Columns["CodiceIntestatarioLink"].Index)
                {
                    // The owner type comes from the same row's TipoIntestatario cell, because it
                    // selects the table in which e.Value is looked up.
                    m_Owner = theGridDetails.Rows[e.RowIndex].Cells["TipoIntestatario"].Value.ToString().GetEnumFromCode<DocumentOwner>();
                    switch (m_Owner)
                    {
                        case DocumentOwner.Customer:
                            ManageDataEntry entry = SingleTonInstance.BusinessManager.Customers.GetEntry(false, e.Value);
                            // Cognome X and RagSoc Y gives "X Y". An empty Cognome gives just Y,
                            // with no leading space.
                            string description = (entry.DataEntryDataRow["Cognome"].ToString() != "" ? entry.DataEntryDataRow["Cognome"].ToString() + " " : "") + entry.DataEntryDataRow["RagSoc"].ToString();
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, description);
                            break;
                        case DocumentOwner.Other:
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, "");
                            break;
                        case DocumentOwner.Supplier:
                            // The entry and description variables declared in the Customer section
                            // are in scope for the whole switch block, so these sections assign to
                            // them rather than redeclare them.
                            entry = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, e.Value);
                            description = entry.DataEntryDataRow["RagSoc"].ToString();
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, description);
                            break;
                        case DocumentOwner.Store:
                            entry = SingleTonInstance.BusinessManager.Stores.GetEntry(false, e.Value);
                            description = entry.DataEntryDataRow["Descrizione"].ToString();
                            SharedMagazzino.Common.DrawStringInCell(theGridDetails, e, description);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Double-click and the Modifica tool button share this path. Both open the first selected
        /// movement, and do nothing when no row is selected.
        /// </summary>
        private void theGridDetails_DoubleClick(object sender, EventArgs e)
        {
            if (theGridDetails.SelectedRows.Count > 0)
                OnModifyRowDett(theGridDetails.SelectedRows[0]);
        }

        private void tsModifica_Click(object sender, EventArgs e)
        {
            if (theGridDetails.SelectedRows.Count > 0)
                OnModifyRowDett(theGridDetails.SelectedRows[0]);
        }

        private DataRow GetDetailsDataRow(DataGridViewRow gridRow)
        {
            ManageDataEntry entry = SingleTonInstance.BusinessManager.Movements.GetEntry(gridRow.Cells["CodMovimento"].Value);
            return entry.DataEntryDataRow;
        }

        /// <summary>
        /// Looks the movement up by the row's CodMovimento cell, which still holds its value even
        /// though that column is not in the visible list. FrmMovement.Init is called before
        /// LoadData so the form knows its table before the entry is loaded.
        /// </summary>
        private void OnModifyRowDett(DataGridViewRow gridRow)
        {
            ManageDataEntry entry = GetManageDataEntryDett(gridRow);
            FrmMovement frmMovement = new FrmMovement();
            frmMovement.Init(SingleTonInstance.BusinessManager.Movements);
            frmMovement.LoadData(entry);
            Common.ShowWindow(frmMovement);
        }

        protected ManageDataEntry GetManageDataEntryDett(DataGridViewRow gridRow)
        {
            return SingleTonInstance.BusinessManager.Movements.GetEntry(gridRow.Cells["CodMovimento"].Value);
        }
        
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            throw new Exception("AA");
        }

        /// <summary>
        /// Points the navigator at the new BindingSource before the grid, so the navigator's count
        /// and position follow the same source as the grid rows.
        /// </summary>
        protected virtual void SetBindingSourceGridDetails(DataView dt)
        {
            BindingSource m_BindingSourceGridDetail = new BindingSource();

            bindingNavigatorGridDetails.BindingSource = m_BindingSourceGridDetail;
            m_BindingSourceGridDetail.DataSource = dt;
            this.theGridDetails.DataSource = m_BindingSourceGridDetail;
        }

        /// <summary>
        /// Returns early while m_Table is null, which covers the events raised while Init is
        /// filling the combo. Clearing the supplier only reruns FilterValues. Choosing a supplier
        /// rebinds the main grid to that supplier's stock values, reapplies the visible columns on
        /// the rebound grid, and then runs FilterValues.
        /// </summary>
        private void cboFornitore_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Table == null)
                return;

            if (cboFornitore.SelectedIndex == -1)
            {
                FilterValues();
                return;
            }

            SetBindingSourceGrid(SingleTonInstance.BusinessManager.StockValues.GetStockValuesBySupplier(cboFornitore.SelectedValue.ToString()));

            this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            FilterValues();
        }

        /// <summary>
        /// Enter in the article-code box applies all current filters, once m_Table is set.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (m_Table != null) FilterValues();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, which include the details binding
            // navigator, before the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel inside the inherited split container and docks the movements
        /// group at the bottom with its navigator and Modifica button. The Tool*Visible values set
        /// here are mostly overridden to false in FrmStockValues_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStockValues));
            this.label1 = new System.Windows.Forms.Label();
            this.cboFornitore = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bindingNavigatorGridDetails = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsModifica = new System.Windows.Forms.ToolStripButton();
            this.theGridDetails = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cboStores = new System.Windows.Forms.ComboBox();
            this.btnClearPar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtCodArt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbSovraScorta = new System.Windows.Forms.RadioButton();
            this.rbSottoScorta = new System.Windows.Forms.RadioButton();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGridDetails)).BeginInit();
            this.bindingNavigatorGridDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.theGridDetails)).BeginInit();
            this.gbAnnullati.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 119);
            this.CSgroupBox1.Controls.SetChildIndex(this.splitContainer1, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 119);
            this.groupBox2.Size = new System.Drawing.Size(747, 293);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.btnClearPar);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.cboStores);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cboFornitore);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel2.Controls.Add(this.txtCodArt);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(747, 94);
            this.splitContainer1.SplitterDistance = 366;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Fornitore:";
            // 
            // cboFornitore
            // 
            this.cboFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFornitore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboFornitore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFornitore.FormattingEnabled = true;
            this.cboFornitore.Location = new System.Drawing.Point(99, 10);
            this.cboFornitore.Name = "cboFornitore";
            this.cboFornitore.Size = new System.Drawing.Size(228, 21);
            this.cboFornitore.TabIndex = 4;
            this.cboFornitore.SelectedIndexChanged += new System.EventHandler(this.cboFornitore_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bindingNavigatorGridDetails);
            this.groupBox1.Controls.Add(this.theGridDetails);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 412);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(747, 172);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Movimenti per articolo";
            // 
            // bindingNavigatorGridDetails
            // 
            this.bindingNavigatorGridDetails.AddNewItem = null;
            this.bindingNavigatorGridDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bindingNavigatorGridDetails.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigatorGridDetails.DeleteItem = null;
            this.bindingNavigatorGridDetails.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorGridDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.tsModifica});
            this.bindingNavigatorGridDetails.Location = new System.Drawing.Point(3, 144);
            this.bindingNavigatorGridDetails.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorGridDetails.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorGridDetails.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorGridDetails.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorGridDetails.Name = "bindingNavigatorGridDetails";
            this.bindingNavigatorGridDetails.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigatorGridDetails.Size = new System.Drawing.Size(233, 25);
            this.bindingNavigatorGridDetails.TabIndex = 70;
            this.bindingNavigatorGridDetails.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsModifica
            // 
            this.tsModifica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsModifica.Image = global::GUIMagazzino.Properties.Resources.Modifica;
            this.tsModifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModifica.Name = "tsModifica";
            this.tsModifica.Size = new System.Drawing.Size(23, 22);
            this.tsModifica.Text = "Modifica";
            this.tsModifica.Click += new System.EventHandler(this.tsModifica_Click);
            // 
            // theGridDetails
            // 
            this.theGridDetails.AllowUserToOrderColumns = true;
            this.theGridDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.theGridDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.theGridDetails.Location = new System.Drawing.Point(0, 19);
            this.theGridDetails.Name = "theGridDetails";
            this.theGridDetails.Size = new System.Drawing.Size(747, 119);
            this.theGridDetails.TabIndex = 16;
            this.theGridDetails.DoubleClick += new System.EventHandler(this.theGridDetails_DoubleClick);
            this.theGridDetails.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.theGridDetails_CellPainting);
            this.theGridDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.theGridDetails_CellContentClick);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Magazzino:";
            // 
            // cboStores
            // 
            this.cboStores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStores.FormattingEnabled = true;
            this.cboStores.Location = new System.Drawing.Point(99, 38);
            this.cboStores.Name = "cboStores";
            this.cboStores.Size = new System.Drawing.Size(228, 21);
            this.cboStores.TabIndex = 10;
            // 
            // btnClearPar
            // 
            this.btnClearPar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearPar.Image = ((System.Drawing.Image)(resources.GetObject("btnClearPar.Image")));
            this.btnClearPar.Location = new System.Drawing.Point(332, 11);
            this.btnClearPar.Name = "btnClearPar";
            this.btnClearPar.Size = new System.Drawing.Size(27, 21);
            this.btnClearPar.TabIndex = 56;
            this.btnClearPar.UseVisualStyleBackColor = true;
            this.btnClearPar.Click += new System.EventHandler(this.btnClearPar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(332, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 21);
            this.button1.TabIndex = 57;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtCodArt
            // 
            this.txtCodArt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodArt.Location = new System.Drawing.Point(90, 10);
            this.txtCodArt.Name = "txtCodArt";
            this.txtCodArt.Size = new System.Drawing.Size(279, 20);
            this.txtCodArt.TabIndex = 50;
            this.txtCodArt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Codice Articolo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbSovraScorta);
            this.gbAnnullati.Controls.Add(this.rbSottoScorta);
            this.gbAnnullati.Location = new System.Drawing.Point(6, 38);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
            this.gbAnnullati.TabIndex = 62;
            this.gbAnnullati.TabStop = false;
            this.gbAnnullati.Text = "Visualizza";
            // 
            // rbEntrambi
            // 
            this.rbEntrambi.AutoSize = true;
            this.rbEntrambi.Checked = true;
            this.rbEntrambi.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambi.Name = "rbEntrambi";
            this.rbEntrambi.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambi.TabIndex = 2;
            this.rbEntrambi.TabStop = true;
            this.rbEntrambi.Text = "Entrambi";
            this.rbEntrambi.UseVisualStyleBackColor = true;
            // 
            // rbSovraScorta
            // 
            this.rbSovraScorta.AutoSize = true;
            this.rbSovraScorta.Location = new System.Drawing.Point(169, 10);
            this.rbSovraScorta.Name = "rbSovraScorta";
            this.rbSovraScorta.Size = new System.Drawing.Size(84, 17);
            this.rbSovraScorta.TabIndex = 1;
            this.rbSovraScorta.Text = "SovraScorta";
            this.rbSovraScorta.UseVisualStyleBackColor = true;
            // 
            // rbSottoScorta
            // 
            this.rbSottoScorta.AutoSize = true;
            this.rbSottoScorta.Location = new System.Drawing.Point(69, 10);
            this.rbSottoScorta.Name = "rbSottoScorta";
            this.rbSottoScorta.Size = new System.Drawing.Size(81, 17);
            this.rbSottoScorta.TabIndex = 0;
            this.rbSottoScorta.Text = "SottoScorta";
            this.rbSottoScorta.UseVisualStyleBackColor = true;
            // 
            // FrmStockValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 584);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmStockValues";
            this.Text = "Giacenze";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmStockValues_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.CSgroupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGridDetails)).EndInit();
            this.bindingNavigatorGridDetails.ResumeLayout(false);
            this.bindingNavigatorGridDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.theGridDetails)).EndInit();
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
