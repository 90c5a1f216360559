/*
 * Implements the editing dialog for one warehouse article: the article's own fields, a grid of
 * product parameters, up to five cost, markup and price tiers, a barcode and a bill of materials
 * ("Distinta") of child articles with quantities. Init must run before the form is used: it binds
 * the lookup combos, builds the parameter grid, hooks the bill-of-materials grid events and picks
 * the default VAT code, unit and supplier. LoadData then fills every control from a stored record.
 * The price handlers keep cost, markup, net price and VAT-inclusive price consistent in each tier.
 * OnSave writes the article, its parameter values and every bill-of-materials row inside one
 * database transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino {
	/// <summary>
	/// Form edit Anagrafica Articoli.
	/// </summary>
	public partial class FrmArticle : FrmEntryDialog {

		#region Field

		/// <summary>
		/// Set by Init only when the table passed in is an Articles instance; OnNewEntry and the
		/// code generator buttons use it.
		/// </summary>
		private BusinessMagazzino.Articles m_Articles = null;
        /// <summary>
        /// Key of the article being edited; Guid.Empty means it has not been stored yet, and OnSave
        /// then assigns a fresh Guid.
        /// </summary>
        private Guid m_IdArt = Guid.Empty;
        /// <summary>
        /// In-memory bill-of-materials rows shown in detailsGrid1; add, edit, cancel and restore
        /// only change this table, and OnSave persists all of it.
        /// </summary>
        private System.Data.DataTable m_DtDetailsDistinta;

		/// <summary>
		/// VAT rate as a whole percentage used by CalculateIva; Convert.ToInt32 rounds any
		/// fractional rate read from the VAT table to the nearest integer.
		/// </summary>
		private int m_AliquotaIva = 0;

		#endregion

		public FrmArticle() {
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();
		}

        #region Init

        public override void Init(BusinessTable table) {

            // Any other table type leaves m_Articles null, which OnSave, OnNewEntry and the code
            // buttons depend on.
            if (table is Articles) {
                this.m_Articles = (Articles)table;
            }

            // The filter "1=2" matches no row, so this returns an empty table that still carries
            // the bill-of-materials columns for new rows.
            this.m_DtDetailsDistinta = SingleTonInstance.BusinessManager.Distinta.GetEntrys("1=2");

            // The grid's own toolbar items are routed to this form so that new and edited rows go
            // through FrmDetailsDistinta and land in m_DtDetailsDistinta.
            this.detailsGrid1.theGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.theGrid_CellPainting);
            this.detailsGrid1.OnModifyRow += new EventHandler<RowEventArgs>(this.detailsGrid1_OnModifyRow);
            this.detailsGrid1.tsNuovo.Click += new EventHandler(this.btnAdd_Click);
            this.detailsGrid1.toolCancella.Click += new EventHandler(this.toolCancella_Click);
            this.detailsGrid1.toolRipristina.Click += new EventHandler(this.toolRipristina_Click);

            this.detailsGrid1.SetGrid(this.m_DtDetailsDistinta);

            // The combos must be bound before the defaults below are selected by value, since
            // SelectedValue only matches items already in the list.
            this.SetSuppliersToCombo();
			this.SetUnityOfMeasureToCombo();
			this.SetIvaCodesToCombo();

			DataTable tmpDt = null;
			// Uses the first VAT code flagged as default, if any, and takes its rate directly
			// because the SelectedIndexChanged handler may not see the entry yet.
			tmpDt = SingleTonInstance.BusinessManager.IvaCodes.GetEntrys("Predefinito='True'");
			if (tmpDt.Rows.Count > 0) {
				this.cboTipoIva.SelectedValue = tmpDt.Rows[0]["CodiceIva"].ToString();
				this.m_AliquotaIva = Convert.ToInt32(tmpDt.Rows[0]["Aliquota"]);
			}
			tmpDt = SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Predefinito='True'");
			if (tmpDt.Rows.Count > 0)
				this.cboUnityOfMeasure.SelectedValue = tmpDt.Rows[0]["CodSigla"].ToString();

			InitParameterProductDetailsXArt(this.dtgParameterProduct);
			this.dtInserimento.Enabled = false;
			// Every numeric field gets the application-wide number format, including the disabled
			// read-only copies on the first tab.
			Common.ApplicationFormatNumericUpDown(this.numCosto);
			Common.ApplicationFormatNumericUpDown(this.numCosto1);
			Common.ApplicationFormatNumericUpDown(this.numCosto2);
			Common.ApplicationFormatNumericUpDown(this.numCosto3);
			Common.ApplicationFormatNumericUpDown(this.numCosto4);
			Common.ApplicationFormatNumericUpDown(this.numPrezzo);
			Common.ApplicationFormatNumericUpDown(this.numPrezzo1);
			Common.ApplicationFormatNumericUpDown(this.numPrezzo2);
			Common.ApplicationFormatNumericUpDown(this.numPrezzo3);
			Common.ApplicationFormatNumericUpDown(this.numPrezzo4);
			Common.ApplicationFormatNumericUpDown(this.numRicarico);
			Common.ApplicationFormatNumericUpDown(this.numRicarico1);
			Common.ApplicationFormatNumericUpDown(this.numRicarico2);
			Common.ApplicationFormatNumericUpDown(this.numRicarico3);
			Common.ApplicationFormatNumericUpDown(this.numRicarico4);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoReadOnly);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoReadOnly1);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoReadOnly2);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoReadOnly3);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoReadOnly4);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvato);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvato1);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvato2);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvato3);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvato4);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvatoReadOnly);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvatoReadOnly1);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvatoReadOnly2);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvatoReadOnly3);
			Common.ApplicationFormatNumericUpDown(this.numPrezzoIvatoReadOnly4);

			// Preselects the first supplier so a new article passes the non-empty supplier check
			// without user action.
			this.btnDefForn_Click(this, null);

			// Base initialisation runs last, after all controls and defaults are in place.
			base.Init(table);
		}
		#endregion

        public void LoadDetails()
        {
            string idarticolo = this.m_IdArt.ToString();
            idarticolo = idarticolo.TrimStart('{');
            idarticolo = idarticolo.TrimEnd('}');
            // Reloads the bill-of-materials rows whose parent is this article and rebinds the
            // grid, replacing any unsaved rows in memory.
            this.m_DtDetailsDistinta = SingleTonInstance.BusinessManager.Distinta.GetEntrys("Padre='" + this.m_IdArt + "'");
            this.detailsGrid1.SetGrid(this.m_DtDetailsDistinta);
        }
        #region Grid event

        protected virtual void theGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex -1 is the column header row, which keeps its normal painting.
            if (e.RowIndex == -1)
                return;

            if (this.detailsGrid1.theGrid.Columns.Contains("Figlio"))
            {
                // The child column stores an article Guid; each paint looks the article up and
                // draws "code - description" in its place, so every visible child cell costs one
                // lookup per repaint.
                if (e.ColumnIndex == detailsGrid1.theGrid.Columns["Figlio"].Index)
                {
                    string stampoRiga;
                    ManageDataEntry tmpMg = SingleTonInstance.BusinessManager.Articles.GetEntry(false, e.Value);
                    stampoRiga = tmpMg.DataEntryDataRow["CodArt"].ToString();
                    stampoRiga += " - " + tmpMg.DataEntryDataRow["Descrizione"].ToString();
                    Common.DrawStringInCell(this.detailsGrid1.theGrid, e, stampoRiga);
                }
            }
        }
        #endregion
        #region Menu event

        private void toolRipristina_Click(object sender, EventArgs e)
        {
            // Acts only on the first selected row and passes its Id_Distinta key to the grid,
            // which marks the row rather than removing it from the table.
            if (this.detailsGrid1.theGrid.SelectedRows.Count > 0)
                this.detailsGrid1.RestoreRow(this.detailsGrid1.theGrid.SelectedRows[0].Cells["Id_Distinta"].Value);
        }

        private void toolCancella_Click(object sender, EventArgs e)
        {
            if (this.detailsGrid1.theGrid.SelectedRows.Count > 0)
                this.detailsGrid1.DeleteRow(this.detailsGrid1.theGrid.SelectedRows[0].Cells["Id_Distinta"].Value);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The child article and quantity come from a modal FrmDetailsDistinta; nothing is
            // added unless it returns OK.
            FrmDetailsDistinta frm = new FrmDetailsDistinta();
            frm.Init(SingleTonInstance.BusinessManager.Distinta);
            if (Common.ShowWindow(frm) == DialogResult.OK)
            {
                DataRow row;
                row = this.m_DtDetailsDistinta.NewRow();
                // A new Guid key per row lets later edits find it with Rows.Find and makes OnSave
                // insert it; the row is only in memory until then.
                row["Id_Distinta"] = Guid.NewGuid();
                row["Figlio"] = frm.IDArticolo;
                // The parent written here is the typed code, but OnSave stores m_IdArt as the
                // parent of every row it saves.
                row["Padre"] = this.txtCodArt.Text;
                row["Qt"] = frm.Quantita;
                row["Annullato"] = false;
                this.m_DtDetailsDistinta.Rows.Add(row);
            }
            frm.Close();
        }
        #endregion
        /// <summary>
        /// Returns the CodArt of the article with the given Guid by loading its entry without a
        /// transaction.
        /// </summary>
        private string GetCodiceArticoloFromID(Guid gIDArticolo)
        {
            ManageDataEntry tmpMgDE = null;
            tmpMgDE = SingleTonInstance.BusinessManager.Articles.GetEntry(false,gIDArticolo);
            return tmpMgDE.DataEntryDataRow["CodArt"].ToString();
        }

        #region Grid Event
        private void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            // Rows.Find works on the table's primary key, so the grid row's Id_Distinta must match
            // a key in m_DtDetailsDistinta.
            DataRow tmpDatar = this.m_DtDetailsDistinta.Rows.Find(e.gridRow.Cells["Id_Distinta"].Value);

            FrmDetailsDistinta frm = new FrmDetailsDistinta();
            frm.Init(SingleTonInstance.BusinessManager.Distinta);
            frm.LoadData(tmpDatar);
            // On OK the child and quantity are changed in place on the existing row; the key stays
            // the same, so OnSave updates it.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tmpDatar["Figlio"] = frm.IDArticolo;
                tmpDatar["Qt"] = frm.Quantita;
            }
            frm.Close();
        }
        #endregion


        #region Event
        private void btnCercaFornitore_Click(object sender, EventArgs e)
		{
			FrmSupplierSearch frmSearch = new FrmSupplierSearch();
			csCommonGui.ShowSearchForm(frmSearch, SingleTonInstance.BusinessManager.Suppliers);
			// An empty code means the search was closed without a choice; otherwise the supplier
			// list is reloaded before selecting so the chosen code is present.
			if (frmSearch.SupplierCode != "") {
				SetSuppliersToCombo();
				this.cboFornitore.SelectedValue = frmSearch.SupplierCode;
			}
			frmSearch.Close();
		}

		protected void SetIvaCodesToCombo()
		{
			// Only non-cancelled VAT codes are listed, sorted by description, with the code as the
			// value.
			this.cboTipoIva.DataSource = new DataView(SingleTonInstance.BusinessManager.IvaCodes.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
			this.cboTipoIva.DisplayMember = "Descrizione";
			this.cboTipoIva.ValueMember = "CodiceIva";

			// Binding a data source selects the first item automatically; -1 clears that so only
			// an explicit default or loaded value is shown.
			this.cboTipoIva.SelectedIndex = -1;
		}

		protected void SetSuppliersToCombo()
		{
			this.cboFornitore.DataSource = new DataView(SingleTonInstance.BusinessManager.Suppliers.GetEntrys("Annullato=0"), "", "RagSoc", DataViewRowState.CurrentRows);
			this.cboFornitore.DisplayMember = "RagSoc";
			this.cboFornitore.ValueMember = "CodForn";

			this.cboFornitore.SelectedIndex = -1;
			// Clearing the code box keeps it in step with the now empty supplier selection.
			this.txtCodForn.Text = "";
		}

		protected void SetUnityOfMeasureToCombo()
		{
			this.cboUnityOfMeasure.DataSource = new DataView(SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
			this.cboUnityOfMeasure.DisplayMember = "Descrizione";
			this.cboUnityOfMeasure.ValueMember = "CodSigla";

			this.cboUnityOfMeasure.SelectedIndex = -1;
		}
		#endregion

		#region Load/Save

		/// <summary>
		/// Turns the loaded article into a new one, such as for a copy: the code becomes editable,
		/// the article key is cleared, and each bill-of-materials row and parameter link gets a new
		/// or empty key so OnSave inserts new records instead of overwriting the source ones.
		/// </summary>
		public override void ResetPrimaryKeyData() {
			this.txtCodArt.Enabled = true;
			m_IdArt = Guid.Empty;
			foreach (DataRow dr in this.m_DtDetailsDistinta.Rows)
				dr["Id_Distinta"] = Guid.NewGuid();
			foreach (DataGridViewRow dtrow in this.dtgParameterProduct.Rows)
				dtrow.Cells["IDDettGuid"].Value = Guid.Empty;
			// Dropping the entry lets OnNewEntry create a fresh empty entry for the new article.
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry) {
			DataRow row = dataEntry.DataEntryDataRow;
			this.m_IdArt = (Guid)row["Id_Art"];
			this.txtCodiceABarre.Text = row["CodiceABarre"].ToString();
			this.txtCodArt.Text = row["CodArt"].ToString();
			this.txtDescr.Text = row["Descrizione"].ToString();
			// The supplier code box is filled first because the combo below is selected from its
			// text.
			this.txtCodForn.Text = row["Id_Fornitore"].ToString();
			this.txtCodArtForn.Text = row["Codice_Articolo_Fornitore"].ToString();
			this.numCosto.Text = row["Costo"].ToString();
			this.numCosto1.Text = row["Costo1"].ToString();
			this.numCosto2.Text = row["Costo2"].ToString();
			this.numCosto3.Text = row["Costo3"].ToString();
			this.numCosto4.Text = row["Costo4"].ToString();
			this.numRicarico.Text = row["Ricarico"].ToString();
			this.numRicarico1.Text = row["Ricarico1"].ToString();
			this.numRicarico2.Text = row["Ricarico2"].ToString();
			this.numRicarico3.Text = row["Ricarico3"].ToString();
			this.numRicarico4.Text = row["Ricarico4"].ToString();
			this.txtNote.Text = row["Note"].ToString();
			this.numScortaMin.Text = row["ScortaMinima"].ToString();
			this.cboTipoIva.SelectedValue = row["Id_CodiceIva"].ToString();
			this.dtInserimento.Value = Convert.ToDateTime(row["Data_Inserimento"]);
			this.cboUnityOfMeasure.SelectedValue = row["Id_Unita_Misura"].ToString();
			// Selecting the supplier fires cboFornitore_SelectedIndexChanged, which writes the
			// combo's value back into the code box.
			this.cboFornitore.SelectedValue = this.txtCodForn.Text;
			this.chkBeneMateriale.Checked = Convert.ToBoolean(row["BeneMateriale"]);
			// Older records may have no value here; the checkbox is then left as it was.
			if (row["Totale_Fattura_Acquisto"] != DBNull.Value && row["Totale_Fattura_Acquisto"] != null)
			{
				this.chkTotale_Fattura_Acquisto.Checked = Convert.ToBoolean(row["Totale_Fattura_Acquisto"]);
			}

			LoadParameterProductDetailsXArt(this.dtgParameterProduct, this.m_IdArt);

			// Prices are loaded after cost and markup so that CalculatePrice sees all three when
			// it recomputes.
			this.numPrezzo.Text = row["Prezzo_Base"].ToString();
			this.numPrezzo1.Text = row["Prezzo_Base1"].ToString();
			this.numPrezzo2.Text = row["Prezzo_Base2"].ToString();
			this.numPrezzo3.Text = row["Prezzo_Base3"].ToString();
			this.numPrezzo4.Text = row["Prezzo_Base4"].ToString();

			this.numPrezzoReadOnly.Text = row["Prezzo_Base"].ToString();
			this.numPrezzoReadOnly1.Text = row["Prezzo_Base1"].ToString();
			this.numPrezzoReadOnly2.Text = row["Prezzo_Base2"].ToString();
			this.numPrezzoReadOnly3.Text = row["Prezzo_Base3"].ToString();
			this.numPrezzoReadOnly4.Text = row["Prezzo_Base4"].ToString();

			// Recomputes every tier: a tier with both cost and markup gets its price rebuilt from
			// them, then markups and VAT-inclusive prices follow from the prices.
			CalculatePrice();

			// A stored supplier code missing from the active list leaves no selection; the first
			// supplier is chosen instead.
			if (this.cboFornitore.SelectedValue == null) {
				this.btnDefForn_Click(this, null);
			}

			base.LoadData(dataEntry);
            // The bill of materials is loaded last, once m_IdArt holds the loaded key.
            this.LoadDetails();
        }

		protected override bool OnFinalValidate() {
			// Code, description and supplier are required; cboFornitore is a drop-down list, so
			// its Text is empty when nothing is selected.
			foreach (Control c in new Control[] { txtCodArt, txtDescr, cboFornitore }) {
				if (c.Text.Trim() == string.Empty) {
					// Stops at the first empty field and shows a balloon on it, so only one
					// message appears at a time.
					csCommonGui.ShowBalloon(c, "Il valore non può essere vuoto.");
					return false;
				}
			}
			return base.OnFinalValidate();
		}

		private void cboFornitore_SelectedIndexChanged(object sender, EventArgs e) {
			if (this.cboFornitore.SelectedValue != null)
				this.txtCodForn.Text = this.cboFornitore.SelectedValue.ToString();
		}

		/// <summary>
		/// Rebuilds the parameter grid from scratch: one row per non-cancelled product parameter,
		/// each with its own combo cell bound to that parameter's allowed values, whose stored
		/// value is a Guid and shown text is the description. IDDettGuid holds the key of the saved
		/// article-parameter link and is hidden.
		/// </summary>
		public static void InitParameterProductDetailsXArt(System.Windows.Forms.DataGridView dtgParameterProduct)
		{
			dtgParameterProduct.Columns.Clear();
			dtgParameterProduct.Columns.Add("Codice", "Codice");
			dtgParameterProduct.Columns.Add("Nome", "Nome");
			dtgParameterProduct.Columns.Add("ValoreParametro", "Valore Parametro");
			dtgParameterProduct.Columns.Add("IDDettGuid", "IDDettGuid");
			dtgParameterProduct.Columns["Nome"].ReadOnly = true;
			dtgParameterProduct.Columns["Codice"].ReadOnly = true;

			dtgParameterProduct.AllowUserToAddRows = false;
			dtgParameterProduct.AllowUserToDeleteRows = false;
			dtgParameterProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dtgParameterProduct.MultiSelect = false;

			DataTable tmpDt = SingleTonInstance.BusinessManager.ParameterProducts.GetEntrys("Annullato=0");
			for (int i = 0; i < tmpDt.Rows.Count; i++) {
				DataRow row = tmpDt.Rows[i];
				// Single quotes in the code are doubled so the filter expression stays valid.
				System.Data.DataTable detailsDt=SingleTonInstance.BusinessManager.DetailsParameterProducts.GetEntrys(string.Format("CodParametroProd = '{0}'", row["Codice"].ToString().Replace("'", "''")));
				System.Windows.Forms.DataGridViewComboBoxCell dataGridViewComboBoxCell = new System.Windows.Forms.DataGridViewComboBoxCell();
				dataGridViewComboBoxCell.AutoComplete = true;
				dataGridViewComboBoxCell.DataSource = new System.Data.DataView(detailsDt, "Annullato=0", "Descrizione", System.Data.DataViewRowState.CurrentRows);
				dataGridViewComboBoxCell.ValueMember = "Codice";
				dataGridViewComboBoxCell.DisplayMember = "Descrizione";
				dataGridViewComboBoxCell.ValueType = typeof(System.Guid);

				// Rows are added in step with i, so row i of the grid always matches row i of the
				// parameter table.
				dtgParameterProduct.Rows.Add();
				System.Windows.Forms.DataGridViewRow dtrow = dtgParameterProduct.Rows[i];
				dtrow.Cells["Nome"].Value = row["Descrizione"].ToString();
				dtrow.Cells["Codice"].Value = row["Codice"].ToString();
				dtrow.Cells["ValoreParametro"] = dataGridViewComboBoxCell;
			}
			dtgParameterProduct.Columns["IDDettGuid"].Visible = false;
			// Removing before adding keeps a single formatting handler however many times the grid
			// is rebuilt.
			dtgParameterProduct.CellFormatting -= ShowParameterValue;
			dtgParameterProduct.CellFormatting += ShowParameterValue;
		}

		// Mono shows a combo cell's value as it is: a stored value's Guid is shown as its description.
		private static void ShowParameterValue(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Only combo cells holding a Guid are translated; other cells and text values are left
			// to the grid.
			DataGridViewComboBoxCell cell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
			// Rows.Find looks up the primary key of the values table, so the Guid must be that
			// table's key for a description to be found.
			DataRow value = cell != null && e.Value is Guid ? ((DataView)cell.DataSource).Table.Rows.Find(e.Value) : null;
			if (value != null)
			{
				e.Value = value["Descrizione"];
				e.FormattingApplied = true;
			}
		}

		/// <summary>
		/// Fills each grid row from the saved link between the article and that row's parameter:
		/// the link key goes to IDDettGuid and the chosen value Guid to the combo cell. Rows
		/// without a link get Guid.Empty and no value, which SaveParameterProductDetailsXArt treats
		/// as new.
		/// </summary>
		public static void LoadParameterProductDetailsXArt(System.Windows.Forms.DataGridView dtgParameterProduct, System.Guid id_Art)
		{
            for (int i = 0; i < dtgParameterProduct.Rows.Count; i++)
			{
				DataGridViewRow dtrow = dtgParameterProduct.Rows[i];
                string idarticolo = id_Art.ToString();
                idarticolo = idarticolo.TrimStart('{');
                idarticolo = idarticolo.TrimEnd('}');
				// The filter matches both the article Guid and the parameter code, with quotes
				// doubled in the code.
				System.Data.DataTable tmpDt = SingleTonInstance.BusinessManager.ArticlesXParameterProducts.GetEntrys(string.Format("IdArt = '{0}' And IdParProd = '{1}'"
                    , idarticolo
                    , dtrow.Cells["Codice"].Value.ToString().Replace("'", "''")));
				if (tmpDt.Rows.Count > 0)
				{
					DataRow row = tmpDt.Rows[0];
					dtrow.Cells["IDDettGuid"].Value = row["Codice"];
					dtrow.Cells["ValoreParametro"].Value = row["IdDettParProd"];
				}
				else
				{
					dtrow.Cells["IDDettGuid"].Value = Guid.Empty;
					dtrow.Cells["ValoreParametro"].Value = null;
				}
			}
		}
		
		/// <summary>
		/// Runs inside OnSave's transaction and writes one link record per parameter row that has a
		/// value; rows left empty are not written.
		/// </summary>
		private void SaveParameterProductDetailsXArt()
		{
			GuidConverter c = new GuidConverter();
			for (int i = 0; i < dtgParameterProduct.Rows.Count; i++) {
				DataGridViewRow dtrow = dtgParameterProduct.Rows[i];
				if (dtrow.Cells["ValoreParametro"].Value != null){
					Guid cod;
					// An empty or missing link key means no record exists yet, so a new key is
					// made and the entry below is created as new.
					if (dtrow.Cells["IDDettGuid"].Value == null || (Guid)dtrow.Cells["IDDettGuid"].Value == Guid.Empty)
						cod = Guid.NewGuid();
					else
						cod = (Guid)c.ConvertFromString(dtrow.Cells["IDDettGuid"].Value.ToString());
					ManageDataEntry dataEntryCausale = SingleTonInstance.BusinessManager.ArticlesXParameterProducts.GetEntry(m_Transaction, cod);
					// A value chosen in the combo may be held as its shown text: the sorted list gives its Guid.
					DataView values = (DataView)((DataGridViewComboBoxCell)dtrow.Cells["ValoreParametro"]).DataSource;
					// A Guid value is used as is; otherwise the text is searched in the DataView,
					// whose sort key is the description, and that row's Codice is used.
					object value = dtrow.Cells["ValoreParametro"].Value is Guid ? dtrow.Cells["ValoreParametro"].Value : values[values.Find(dtrow.Cells["ValoreParametro"].Value)]["Codice"];
					SingleTonInstance.BusinessManager.ArticlesXParameterProducts.InsertUpdate(dataEntryCausale, cod, this.m_IdArt, dtrow.Cells["Codice"].Value.ToString(), (Guid)c.ConvertFromString(value.ToString()));
					dataEntryCausale.save();
					// Each record is saved and unlocked at once, before the next parameter row.
					dataEntryCausale.UnlockRecord();
				}
			}
		}
		
		protected override void OnSave() {
			string unityOfMeasureCode = "";
			string ivaCodesCode = "";
			// Empty strings are stored when no unit or VAT code is selected.
			if (this.cboUnityOfMeasure.SelectedValue != null) {
				unityOfMeasureCode = this.cboUnityOfMeasure.SelectedValue.ToString();
			}
			if (this.cboTipoIva.SelectedValue != null) {
				ivaCodesCode = this.cboTipoIva.SelectedValue.ToString();
			}

			// A new article gets its key here, before any record is written, so the parameter
			// links and bill-of-materials rows can point to it.
			if (this.m_IdArt == Guid.Empty)
                this.m_IdArt = Guid.NewGuid();

			// The article, its parameter links and all bill-of-materials rows share this
			// transaction and are committed together or rolled back together.
			m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
		
			try {

                // Inserisce l'anagrafica di articolo
                ManageDataEntry dataEntryArticle = SingleTonInstance.BusinessManager.Articles.GetEntry(m_Transaction, this.m_IdArt);
				// Each decimal is turned into text and parsed back as float; both steps use the
				// current culture, so the decimal separator matches.
				this.m_Articles.InsertUpdate(dataEntryArticle,
                                                    this.m_IdArt,
													this.txtCodArt.Text,
													this.txtCodiceABarre.Text,
													this.txtDescr.Text,
													this.txtCodForn.Text,
													this.txtCodArtForn.Text,
													this.dtInserimento.Value,
													unityOfMeasureCode,
													ivaCodesCode,
													float.Parse(this.numCosto.Value.ToString()),
													float.Parse(this.numCosto1.Value.ToString()),
													float.Parse(this.numCosto2.Value.ToString()),
													float.Parse(this.numCosto3.Value.ToString()),
													float.Parse(this.numCosto4.Value.ToString()),
													float.Parse(this.numRicarico.Value.ToString()),
													float.Parse(this.numRicarico1.Value.ToString()),
													float.Parse(this.numRicarico2.Value.ToString()),
													float.Parse(this.numRicarico3.Value.ToString()),
													float.Parse(this.numRicarico4.Value.ToString()),
													float.Parse(this.numPrezzo.Value.ToString()),
													float.Parse(this.numPrezzo1.Value.ToString()),
													float.Parse(this.numPrezzo2.Value.ToString()),
													float.Parse(this.numPrezzo3.Value.ToString()),
													float.Parse(this.numPrezzo4.Value.ToString()),
													(float)this.numScortaMin.Value,
													this.txtNote.Text,
													this.chkBeneMateriale.Checked,
													chkTotale_Fattura_Acquisto.Checked
                        );
                dataEntryArticle.save();
				dataEntryArticle.UnlockRecord();

				
				this.SaveParameterProductDetailsXArt();

                Guid idFiglio;
                decimal qt;
                ManageDataEntry dataEntryDetRow=null;
                foreach (DataRow dr in this.m_DtDetailsDistinta.Rows)
                {
                    // The child key may be held as a Guid or as text, so it goes through its
                    // string form to a Guid.
                    idFiglio = (Guid)new GuidConverter().ConvertFromString(dr["Figlio"].ToString());
                    qt = Convert.ToDecimal(dr["Qt"]);

                    // Each row's entry is fetched by its Id_Distinta key, so known keys update
                    // existing rows and new keys insert rows; cancelled rows are saved with their
                    // Annullato flag set.
                    dataEntryDetRow = SingleTonInstance.BusinessManager.Distinta.GetEntry(this.m_Transaction, dr["ID_Distinta"]);
                    SingleTonInstance.BusinessManager.Distinta.InsertUpdate(
                            dataEntryDetRow,
                            (Guid)dr["ID_Distinta"],
                            this.m_IdArt,
                            idFiglio,
                            qt,
                            Convert.ToBoolean( dr["Annullato"])
                    );

                    dataEntryDetRow.save();
                    dataEntryDetRow.UnlockRecord();
                }


				m_Transaction.Commit();
				// The saved entry becomes the form's current entry only after the commit succeeds.
				m_DataEntry = dataEntryArticle;
            }
			catch (Exception exp) {
				// Qualcosa è andato storto.  Annulliamo le modifiche.
				m_Transaction.Rollback();

                throw exp;
            }
		}

        #endregion
		#region Calculate price
		private void numCosto_Validated(object sender, EventArgs e)
		{
			this.CalculatePrice();
		}

		private void numRicarico_Validated(object sender, EventArgs e)
		{
			this.CalculatePrice();
		}

		/// <summary>
		/// For each tier with both a cost and a markup, price = cost + cost/100 × markup; for
		/// example, cost 80 and markup 25 give 80 + 0.8 × 25 = 100. Tiers where either is zero keep
		/// their typed price. After that the markups are recomputed from the prices and
		/// CalculateIva refreshes the VAT-inclusive fields.
		/// </summary>
		private void CalculatePrice()
		{
			if (this.numCosto.Value != 0 && this.numRicarico.Value != 0) { 
				this.numPrezzo.Value = this.numCosto.Value + ((this.numCosto.Value / 100) * this.numRicarico.Value);
				this.numPrezzoReadOnly.Value = this.numPrezzo.Value;
			}
			if (this.numCosto1.Value != 0 && this.numRicarico1.Value != 0) {
				this.numPrezzo1.Value = this.numCosto1.Value + ((this.numCosto1.Value / 100) * this.numRicarico1.Value);
				this.numPrezzoReadOnly1.Value = this.numPrezzo1.Value;
			}
			if (this.numCosto2.Value != 0 && this.numRicarico2.Value != 0) {
				this.numPrezzo2.Value = this.numCosto2.Value + ((this.numCosto2.Value / 100) * this.numRicarico2.Value);
				this.numPrezzoReadOnly2.Value = this.numPrezzo2.Value;
			}
			if (this.numCosto3.Value != 0 && this.numRicarico3.Value != 0) {
				this.numPrezzo3.Value = this.numCosto3.Value + ((this.numCosto3.Value / 100) * this.numRicarico3.Value);
				this.numPrezzoReadOnly3.Value = this.numPrezzo3.Value;
			}
			if (this.numCosto4.Value != 0 && this.numRicarico4.Value != 0) {
				this.numPrezzo4.Value = this.numCosto4.Value + ((this.numCosto4.Value / 100) * this.numRicarico4.Value);
				this.numPrezzoReadOnly4.Value = this.numPrezzo4.Value;
			}
			CalculateIva();
			numPrezzo_Validated(null, null);
		}

		/// <summary>
		/// VAT-inclusive price = price + price/100 × rate for every tier, even zero ones; with
		/// price 100 and rate 22 the result is 122. Each read-only copy on the first tab mirrors
		/// its result.
		/// </summary>
		private void CalculateIva()
		{
			Decimal iva = (this.numPrezzo.Value / 100) * this.m_AliquotaIva;
			this.numPrezzoIvato.Value = this.numPrezzo.Value + iva;
			this.numPrezzoIvatoReadOnly.Value = this.numPrezzoIvato.Value;
			iva = (this.numPrezzo1.Value / 100) * this.m_AliquotaIva;
			this.numPrezzoIvato1.Value = this.numPrezzo1.Value + iva;
			this.numPrezzoIvatoReadOnly1.Value = this.numPrezzoIvato1.Value;
			iva = (this.numPrezzo2.Value / 100) * this.m_AliquotaIva;
			this.numPrezzoIvato2.Value = this.numPrezzo2.Value + iva;
			this.numPrezzoIvatoReadOnly2.Value = this.numPrezzoIvato2.Value;
			iva = (this.numPrezzo3.Value / 100) * this.m_AliquotaIva;
			this.numPrezzoIvato3.Value = this.numPrezzo3.Value + iva;
			this.numPrezzoIvatoReadOnly3.Value = this.numPrezzoIvato3.Value;
			iva = (this.numPrezzo4.Value / 100) * this.m_AliquotaIva;
			this.numPrezzoIvato4.Value = this.numPrezzo4.Value + iva;
			this.numPrezzoIvatoReadOnly4.Value = this.numPrezzoIvato4.Value;
		}

		/// <summary>
		/// Derives each markup back from price and cost as (price − cost) × 100 / cost, for example
		/// (100 − 80) × 100 / 80 = 25; tiers with zero cost or price are skipped, which also avoids
		/// dividing by zero.
		/// </summary>
		private void numPrezzo_Validated(object sender, EventArgs e)
		{
			// A value outside a control's Minimum to Maximum range makes the setter throw; the
			// empty catch drops it, which also skips the tiers after it, and CalculateIva still
			// runs.
			try {
				if (this.numCosto.Value != 0 && this.numPrezzo.Value != 0) {
					this.numRicarico.Value = (this.numPrezzo.Value - this.numCosto.Value) * 100 / this.numCosto.Value;
				}
				if (this.numCosto1.Value != 0 && this.numPrezzo1.Value != 0) {
					this.numRicarico1.Value = (this.numPrezzo1.Value - this.numCosto1.Value) * 100 / this.numCosto1.Value;
				}
				if (this.numCosto2.Value != 0 && this.numPrezzo2.Value != 0) {
					this.numRicarico2.Value = (this.numPrezzo2.Value - this.numCosto2.Value) * 100 / this.numCosto2.Value;
				}
				if (this.numCosto3.Value != 0 && this.numPrezzo3.Value != 0) {
					this.numRicarico3.Value = (this.numPrezzo3.Value - this.numCosto3.Value) * 100 / this.numCosto3.Value;
				}
				if (this.numCosto4.Value != 0 && this.numPrezzo4.Value != 0) {
					this.numRicarico4.Value = (this.numPrezzo4.Value - this.numCosto4.Value) * 100 / this.numCosto4.Value;
				}
			}
			catch { }
			CalculateIva();
		}

		/// <summary>
		/// Updates the VAT rate for later calculations; an unknown code gives rate 0. Prices shown
		/// are not recomputed here, only at the next CalculatePrice or price edit.
		/// </summary>
		private void cboTipoIva_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboTipoIva.SelectedValue != null) {
				ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.IvaCodes.GetEntry(false, this.cboTipoIva.SelectedValue.ToString());
				if (!dataEntry.IsNewEntry)
					this.m_AliquotaIva = Convert.ToInt32(dataEntry.DataEntryDataRow["Aliquota"]);
				else
					this.m_AliquotaIva = 0;
			}
		}
		#endregion

		private void btnCercaUnitaDiMisura_Click(object sender, EventArgs e)
		{
			FrmUnityOfMeasureSearch frmSearch = new FrmUnityOfMeasureSearch();
			csCommonGui.ShowSearchForm(frmSearch, SingleTonInstance.BusinessManager.UnityOfMeasures);
			// Either a code or a description means a choice was made; the list is reloaded before
			// selecting by code.
			if (frmSearch.UnityOfMeasureCode != "" || frmSearch.UnityOfMeasureDescr != "") { 
				SetUnityOfMeasureToCombo();
				this.cboUnityOfMeasure.SelectedValue = frmSearch.UnityOfMeasureCode;
			}
			frmSearch.Close();
		}

		private void btnCercaCodiciIva_Click(object sender, EventArgs e)
		{
			FrmIvaCodeSearch frmSearch = new FrmIvaCodeSearch();
			csCommonGui.ShowSearchForm(frmSearch, SingleTonInstance.BusinessManager.IvaCodes);
			if (frmSearch.IvaCodesCode != "" || frmSearch.IvaCodesDescr != "") {
				SetIvaCodesToCombo();
				this.cboTipoIva.SelectedValue = frmSearch.IvaCodesCode;
			}
			frmSearch.Close();
		}

		private void btnCercaParProd_Click(object sender, EventArgs e)
		{
			FrmParameterProductSearch frmSearch = new FrmParameterProductSearch();
			frmSearch.Init(SingleTonInstance.BusinessManager.ParameterProducts);
			frmSearch.BeforeContentShow();
			Common.ShowWindow(frmSearch);
			// After the parameter search closes, the grid is rebuilt from the current parameter
			// list with empty value cells.
			InitParameterProductDetailsXArt(this.dtgParameterProduct);
			frmSearch.Close();
		}

		public override void OnNewEntry() {
			// Creates an empty article entry only when none is held, as after ResetPrimaryKeyData.
			if (m_DataEntry == null)
				m_DataEntry = m_Articles.GetEntry(Guid.Empty);
			base.OnNewEntry();
		}

		private void btnGeneraCod_Click(object sender, EventArgs e)
		{
			// Generates "CAA" followed by the value from GetCountValue, and only while the code
			// box is editable.
			if (this.txtCodArt.Enabled)
				this.txtCodArt.Text = "CAA" + m_Articles.GetCountValue().ToString();
		}

		private void btnGeneraCodArtFor_Click(object sender, EventArgs e)
		{
			if (this.txtCodArtForn.Enabled)
				this.txtCodArtForn.Text = "CAAF" + m_Articles.GetCountValue().ToString();
		}

		private void btnDefForn_Click(object sender, EventArgs e)
		{
			// Suppliers are sorted by name, so this picks the first name alphabetically; with no
			// suppliers nothing changes.
			if (this.cboFornitore.Items.Count > 0) {
				this.cboFornitore.SelectedIndex = 0;
			}
		}

		private void numCosto_ValueChanged(object sender, EventArgs e)
		{
			// Copies the base cost into tiers 1 to 4 that are still zero, so typing one cost fills
			// the others without overwriting tiers already set.
			if (this.numCosto.Value != 0) {
				if (this.numCosto1.Value == 0) {
					this.numCosto1.Value = this.numCosto.Value;
				}
				if (this.numCosto2.Value == 0) {
					this.numCosto2.Value = this.numCosto.Value;
				}
				if (this.numCosto3.Value == 0) {
					this.numCosto3.Value = this.numCosto.Value;
				}
				if (this.numCosto4.Value == 0) {
					this.numCosto4.Value = this.numCosto.Value;
				}
			}
		}

		private void txtCodArt_Validated(object sender, EventArgs e)
		{
			// An empty barcode defaults to the article code once the code field has been
			// validated.
			if (txtCodiceABarre.Text == string.Empty) {
				this.txtCodiceABarre.Text = this.txtCodArt.Text;
			}
		}

		private void btnPrintBarCode_Click(object sender, EventArgs e)
		{
			// The control's barcode is set from the text box right before printing, replacing its
			// design-time sample value.
			this.barCodeCtrl1.BarCode = this.txtCodiceABarre.Text;
			this.barCodeCtrl1.Print();
		}

		private void FrmArticle_Load(object sender, EventArgs e)
		{
			// Only the child, quantity and cancelled columns are shown, with these headers, each
			// at the same index in both arrays.
			string[] ColName={"Figlio","Qt","Annullato"};
			string[] ColHeader={"Articolo","Quantita","Annullato"};
			Common.SetVisibleColumn(this.detailsGrid1.theGrid, ColName, ColHeader);
		}
	}
}
