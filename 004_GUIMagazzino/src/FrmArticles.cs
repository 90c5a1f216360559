/*
 * Provides the search list for articles: a filter panel that turns its text boxes, combos and
 * radio groups into one select query, and a grid of matching articles with a second grid of
 * parameter details for the selected row. BeforeShow fills the supplier, unit and parameter combos
 * from the business manager with entries whose Annullato is 0. Choosing a parameter refills the
 * detail combo. Enter in a filter text box, like the find flow, goes through FilterValues and then
 * Filter. Supplier ids in the grid are drawn as company names and open the supplier form when
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DALMagazzino;
using BusinessMagazzino;
using SharedMagazzino;
using QueryBuilder;

namespace GUIMagazzino {
	/// <summary>
	/// Rows are keyed by Id_Art; edit, new and copy all open FrmArticle over the Articles business
	/// table.
	/// </summary>
	public class FrmArticles : FrmContent {
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label label3;		
		
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView dtgParameterProduct;
		protected System.Windows.Forms.ComboBox cboFornitore;
		protected System.Windows.Forms.ComboBox cboUnitaDiMisura;
		protected System.Windows.Forms.TextBox txtCodArt;
		protected System.Windows.Forms.TextBox txtDescrizione;
		protected System.Windows.Forms.Button btnClear;
		protected System.Windows.Forms.ComboBox cboDettPar;
		protected System.Windows.Forms.ComboBox cboParameters;
		protected System.Windows.Forms.Button btnClearPar;
		protected System.Windows.Forms.Button btnClearUnityOfMeasure;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbTipoArtEntrambi;
		private System.Windows.Forms.RadioButton rbBeneNonMateriale;
		private System.Windows.Forms.RadioButton rbBeneMateriale;
		protected System.Windows.Forms.TextBox txtCodBarCode;
		private System.Windows.Forms.Label label5;
		private System.ComponentModel.IContainer components = null;

		public FrmArticles() {
			InitializeComponent();
		}

		/// <summary>
		/// The supplier link column is added before base.Init, so it already exists when the base
		/// form sets up the grid and when the painting and click handlers look it up by name.
		/// </summary>
		public override bool Init(BusinessMagazzino.BusinessTable table) {
			
			// --> Disabilito le funzioni di eliminazioni fisiche
			tsDelete.Visible = false;
			Common.AddLinkColumn(this.theGrid, "FornitoreLink", "id_fornitore", "Fornitore");
			FrmArticle.InitParameterProductDetailsXArt(this.dtgParameterProduct);
			Common.ApplicationFormatGrid(this.dtgParameterProduct);
			return base.Init(table);
		}

		protected override void BeforeShow() {
			setSuppliersToCombo();
			
			setParametersToCombo();
			
			setUnityOfMeasureToCombo();

			base.BeforeShow();
		}

		protected void setUnityOfMeasureToCombo()
		{
			// Binding moves the selection to the first item, so each combo is reset to index -1
			// afterwards; a null SelectedValue then means no filter on that field.
			cboUnitaDiMisura.DataSource = new DataView(BusinessMagazzino.SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
			cboUnitaDiMisura.DisplayMember = "Descrizione";
			cboUnitaDiMisura.ValueMember = "CodSigla";
			cboUnitaDiMisura.SelectedIndex = -1;

		}
		
		protected void setSuppliersToCombo()
		{
			cboFornitore.DataSource = new DataView(BusinessMagazzino.SingleTonInstance.BusinessManager.Suppliers.GetEntrys("Annullato=0"), "", "RagSoc", DataViewRowState.CurrentRows); ;
			cboFornitore.DisplayMember = "RagSoc";
			cboFornitore.ValueMember = "CodForn";
			cboFornitore.SelectedIndex = -1;

		}
		
		protected void setParametersToCombo()
		{
			cboParameters.DataSource = new DataView(BusinessMagazzino.SingleTonInstance.BusinessManager.ParameterProducts.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
			cboParameters.DisplayMember = "Descrizione";
			cboParameters.ValueMember = "Codice";
			cboParameters.SelectedIndex = -1;
		}

		protected override void OnModifyRow(DataGridViewRow gridRow) {
			
			ManageDataEntry mde = GetManageDataEntry(gridRow);

			ShowFormDetailOnModify(new FrmArticle(), BusinessMagazzino.SingleTonInstance.BusinessManager.Articles);
		}

		/// <summary>
		/// Rows.Find looks up by the primary key of m_DtGridSource, so that table must have Id_Art
		/// as its key; with no match it returns null.
		/// </summary>
		protected override DataRow GetDataRow(DataGridViewRow gridRow) {
			return m_DtGridSource.Rows.Find(gridRow.Cells["Id_Art"].Value);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow) {
			return BusinessMagazzino.SingleTonInstance.BusinessManager.Articles.GetEntry(gridRow.Cells["Id_Art"].Value);
		}

		/// <summary>
		/// Both combo values fall back to an empty string when nothing is selected; how an empty
		/// value is treated is left to QueryBuilder.
		/// </summary>
		protected override void FilterValues() {
			String fornitore = "";
			String unitaMisura = "";

			if (cboFornitore.SelectedValue != null)
				fornitore = cboFornitore.SelectedValue.ToString();

			if (cboUnitaDiMisura.SelectedValue != null)
				unitaMisura = cboUnitaDiMisura.SelectedValue.ToString();

			QueryBuilder.SelectQueryBuilder qryBuilder = new QueryBuilder.SelectQueryBuilder();
			qryBuilder.SelectFromTable(m_Table.TableName);
			qryBuilder.SelectAllColumns();
			qryBuilder.AddWhere(new WhereClause("CodArt", QueryBuilder.Comparison.Like, txtCodArt.Text));
			qryBuilder.AddWhere(new WhereClause("CodiceABarre", QueryBuilder.Comparison.Equals, txtCodBarCode.Text));
			qryBuilder.AddWhere(new WhereClause("Descrizione", QueryBuilder.Comparison.Like, txtDescrizione.Text));
			qryBuilder.AddWhere(new WhereClause("Id_Fornitore", QueryBuilder.Comparison.Equals, fornitore));
			qryBuilder.AddWhere(new WhereClause("Id_unita_Misura", QueryBuilder.Comparison.Equals, unitaMisura));
			// The Annullato condition is added only when Entrambi is not checked: with Annullati
			// checked it is "true", and with the default Non annullati it is "false".
			if (!rbEntrambi.Checked)
				qryBuilder.AddWhere(new WhereClause("Annullato", QueryBuilder.Comparison.Equals, (rbAnnullati.Checked ? "true" : "false")));
			if (!rbTipoArtEntrambi.Checked)
				qryBuilder.AddWhere(new WhereClause("BeneMateriale", QueryBuilder.Comparison.Equals, (rbBeneMateriale.Checked ? "true" : "false")));
			// A detail value adds a left join from TArticoli.Id_Art to
			// TArticoliXParametriProdotti.IdArt and filters on its IdDettParProd, so the join
			// appears only when a detail is chosen.
			if (cboDettPar.SelectedValue != null)
			{
				qryBuilder.SelectColumns("TArticoliXParametriProdotti.IdDettParProd");
				qryBuilder.AddJoin(JoinType.LeftJoin, "TArticoliXParametriProdotti", "IdArt", Comparison.Equals, "TArticoli", "Id_Art");
				Guid resultGuid;
				// The selected value is parsed as a Guid, which throws if the text is not a GUID,
				// and written back in hyphenated text form; the trim only strips braces at either
				// end.
				GuidConverter guidConverter = new GuidConverter(); resultGuid = (Guid)guidConverter.ConvertFromString(cboDettPar.SelectedValue.ToString());
				qryBuilder.AddWhere(new WhereClause("TArticoliXParametriProdotti.IdDettParProd", QueryBuilder.Comparison.Equals, resultGuid.ToString().Trim("{}".ToCharArray())));
			}
			Filter(qryBuilder);
		}

		private void btnClear_Click(object sender, EventArgs e)
        {
			cboFornitore.SelectedIndex = -1;
        }

		/// <summary>
		/// The column names and headers are parallel lists matched by index, so "FornitoreLink"
		/// gets the header "Fornitore"; both are skipped in the designer.
		/// </summary>
		private void FrmArticles_Load(object sender, EventArgs e) {
			if (!this.DesignMode) {
				this.m_VisibleColumns.AddRange(new string[] { "codArt", "Descrizione", "FornitoreLink", "Annullato" });
				this.m_NameHeader.AddRange(new string[] { "Codice articolo", "Descrizione", "Fornitore", "Annullato" });
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
			}
		}

		private void cboParameters_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This also returns when the index is reset to -1 and while m_Table is still null.
			if (cboParameters.SelectedValue == null || m_Table == null)
				return;
			if(cboParameters.SelectedValue != null)
			{
				// Single quotes are doubled before the code goes into the filter string, so a code
				// O'K becomes CodParametroProd='O''K'; the view then keeps only rows with
				// Annullato=0, sorted by Descrizione.
				DataTable dataDetailParameter = BusinessMagazzino.SingleTonInstance.BusinessManager.DetailsParameterProducts.GetEntrys("CodParametroProd='" + cboParameters.SelectedValue.ToString().Replace("'", "''") + "'");
				cboDettPar.ValueMember = "Codice";
				cboDettPar.DisplayMember = "Descrizione";
				cboDettPar.DataSource = new DataView(dataDetailParameter, "Annullato=0", "Descrizione", DataViewRowState.CurrentRows);
				cboDettPar.SelectedIndex = -1;
			}
		}

		private void cboDettPar_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_Table == null)
				return;
		}

		private void btnClearPar_Click(object sender, EventArgs e)
		{
			cboDettPar.SelectedIndex = -1;
			cboParameters.SelectedIndex = -1;
			// Dropping the data source empties the detail list until a parameter is chosen again;
			// resetting cboParameters fires its handler, which returns at once because its value
			// is null.
			cboDettPar.DataSource = null;
		}

		protected override void showFormDetail() {
			ShowFormDetailOnNew(new FrmArticle(), BusinessMagazzino.SingleTonInstance.BusinessManager.Articles);
		}

		protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Header cells, at row index -1, fall straight through to the base painting.
			if (e.RowIndex == -1) { }
			else if (e.ColumnIndex == theGrid.Columns["FornitoreLink"].Index)
			{
				// Each painted supplier cell looks the supplier up by the cell's id and draws its
				// RagSoc in place of the raw value.
				ManageDataEntry r = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, e.Value);
				string rag = r.DataEntryDataRow["RagSoc"].ToString();
				Common.DrawStringInCell(theGrid, e, rag);
			}
			base.OnGridCellPainting(sender, e);
		}

		protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == theGrid.Columns["FornitoreLink"].Index && e.RowIndex != -1)
			{
				// The supplier opened is read from the first selected row, not from e.RowIndex, so
				// it relies on the click having already selected that row.
				DataGridViewRow selRow = theGrid.SelectedRows[0];
				ManageDataEntry r = SingleTonInstance.BusinessManager.Suppliers.GetEntry(selRow.Cells["FornitoreLink"].Value);
				csCommonGui.ShowFormDetail(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers, r);
			}
			base.OnCellContentClick(sender, e);
		}
		protected override void tsCopy_Click(object sender, EventArgs e)
		{
			ShowFormDetailOnCopy(new FrmArticle(), BusinessMagazzino.SingleTonInstance.BusinessManager.Articles);
		}
		#region"OnClickEvents"
		private void btnClearUnityOfMeasure_Click(object sender, EventArgs e)
        {
			cboUnitaDiMisura.SelectedIndex = -1;
		}
		protected override void OnRowSelectionChanged()
		{
			if (theGrid.SelectedRows.Count > 0)
			{
				// The column setup is run again when the detail grid has no rows, before the
				// selected article's details are loaded by its Id_Art Guid.
				if (dtgParameterProduct.Rows.Count == 0)
				{
					FrmArticle.InitParameterProductDetailsXArt(this.dtgParameterProduct);
				}
				DataGridViewRow DrData = theGrid.SelectedRows[0];
				FrmArticle.LoadParameterProductDetailsXArt(this.dtgParameterProduct, (Guid)DrData.Cells["Id_Art"].Value);
				
			}
			base.OnRowSelectionChanged();
		}
		
		/// <summary>
		/// The handler is attached to the article code, description and barcode text boxes.
		/// </summary>
		private void txt_KeyDown(object sender, KeyEventArgs e) {
			// --> Verifico se la combinazione premuta è stata INVIO

			if (e.KeyCode == Keys.Return) {
				if (m_Table != null) {					
						FilterValues();
						// Focus moves to the result grid so the user can go on from the filtered
						// rows.
						ActiveControl = this.theGrid;

						// Only for the barcode box, and only when the select button is visible and
						// enabled, Enter also clicks Seleziona, so a scanned code filters and
						// selects in one step.
						if (sender.Equals(txtCodBarCode) && tsSeleziona.Visible && tsSeleziona.Enabled) {
							tsSeleziona.PerformClick();
						}
				}
			}
		}
		#endregion
		
		#region "Codice generato automaticamente da Windows Form Designer"
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer checks Non annullati and Bene Materiale by default, so the first search
		/// lists only non-cancelled material goods.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArticles));
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboFornitore = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboUnitaDiMisura = new System.Windows.Forms.ComboBox();
            this.txtCodArt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            this.cboParameters = new System.Windows.Forms.ComboBox();
            this.cboDettPar = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClearPar = new System.Windows.Forms.Button();
            this.btnClearUnityOfMeasure = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtgParameterProduct = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbTipoArtEntrambi = new System.Windows.Forms.RadioButton();
            this.rbBeneNonMateriale = new System.Windows.Forms.RadioButton();
            this.rbBeneMateriale = new System.Windows.Forms.RadioButton();
            this.txtCodBarCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParameterProduct)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(764, 195);
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 195);
            this.groupBox2.Size = new System.Drawing.Size(764, 322);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txtCodBarCode);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.txtCodArt);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.btnClearUnityOfMeasure);
            this.splitContainer1.Panel2.Controls.Add(this.btnClearPar);
            this.splitContainer1.Panel2.Controls.Add(this.cboParameters);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.cboDettPar);
            this.splitContainer1.Panel2.Controls.Add(this.cboUnitaDiMisura);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.txtDescrizione);
            this.splitContainer1.Panel2.Controls.Add(this.btnClear);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.cboFornitore);
            this.splitContainer1.Size = new System.Drawing.Size(761, 164);
            this.splitContainer1.SplitterDistance = 374;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(267, 133);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Fornitore:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Unità di misura:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFornitore
            // 
            this.cboFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFornitore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboFornitore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFornitore.FormattingEnabled = true;
            this.cboFornitore.Location = new System.Drawing.Point(96, 43);
            this.cboFornitore.Name = "cboFornitore";
            this.cboFornitore.Size = new System.Drawing.Size(234, 21);
            this.cboFornitore.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Codice Articolo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUnitaDiMisura
            // 
            this.cboUnitaDiMisura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnitaDiMisura.FormattingEnabled = true;
            this.cboUnitaDiMisura.Location = new System.Drawing.Point(97, 101);
            this.cboUnitaDiMisura.Name = "cboUnitaDiMisura";
            this.cboUnitaDiMisura.Size = new System.Drawing.Size(233, 21);
            this.cboUnitaDiMisura.TabIndex = 14;
            // 
            // txtCodArt
            // 
            this.txtCodArt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodArt.Location = new System.Drawing.Point(95, 14);
            this.txtCodArt.Name = "txtCodArt";
            this.txtCodArt.Size = new System.Drawing.Size(270, 20);
            this.txtCodArt.TabIndex = 48;
            this.txtCodArt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Descrizione:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizione.Location = new System.Drawing.Point(96, 14);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(269, 20);
            this.txtDescrizione.TabIndex = 47;
            this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(338, 43);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(27, 21);
            this.btnClear.TabIndex = 50;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(13, 114);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
            this.gbAnnullati.TabIndex = 61;
            this.gbAnnullati.TabStop = false;
            this.gbAnnullati.Text = "Visualizza";
            // 
            // rbEntrambi
            // 
            this.rbEntrambi.AutoSize = true;
            this.rbEntrambi.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambi.Name = "rbEntrambi";
            this.rbEntrambi.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambi.TabIndex = 2;
            this.rbEntrambi.Text = "Entrambi";
            this.rbEntrambi.UseVisualStyleBackColor = true;
            // 
            // rbAnnullati
            // 
            this.rbAnnullati.AutoSize = true;
            this.rbAnnullati.Location = new System.Drawing.Point(173, 10);
            this.rbAnnullati.Name = "rbAnnullati";
            this.rbAnnullati.Size = new System.Drawing.Size(65, 17);
            this.rbAnnullati.TabIndex = 1;
            this.rbAnnullati.Text = "Annullati";
            this.rbAnnullati.UseVisualStyleBackColor = true;
            // 
            // rbNNAnnullato
            // 
            this.rbNNAnnullato.AutoSize = true;
            this.rbNNAnnullato.Checked = true;
            this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
            this.rbNNAnnullato.Name = "rbNNAnnullato";
            this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
            this.rbNNAnnullato.TabIndex = 0;
            this.rbNNAnnullato.TabStop = true;
            this.rbNNAnnullato.Text = "Non annullati";
            this.rbNNAnnullato.UseVisualStyleBackColor = true;
            // 
            // cboParameters
            // 
            this.cboParameters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParameters.FormattingEnabled = true;
            this.cboParameters.Location = new System.Drawing.Point(96, 73);
            this.cboParameters.Name = "cboParameters";
            this.cboParameters.Size = new System.Drawing.Size(81, 21);
            this.cboParameters.TabIndex = 51;
            this.cboParameters.SelectedIndexChanged += new System.EventHandler(this.cboParameters_SelectedIndexChanged);
            // 
            // cboDettPar
            // 
            this.cboDettPar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDettPar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDettPar.FormattingEnabled = true;
            this.cboDettPar.Location = new System.Drawing.Point(241, 73);
            this.cboDettPar.Name = "cboDettPar";
            this.cboDettPar.Size = new System.Drawing.Size(87, 21);
            this.cboDettPar.TabIndex = 52;
            this.cboDettPar.SelectedIndexChanged += new System.EventHandler(this.cboDettPar_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Parametri:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "Dettaglio:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClearPar
            // 
            this.btnClearPar.Image = ((System.Drawing.Image)(resources.GetObject("btnClearPar.Image")));
            this.btnClearPar.Location = new System.Drawing.Point(334, 72);
            this.btnClearPar.Name = "btnClearPar";
            this.btnClearPar.Size = new System.Drawing.Size(27, 21);
            this.btnClearPar.TabIndex = 55;
            this.btnClearPar.UseVisualStyleBackColor = true;
            this.btnClearPar.Click += new System.EventHandler(this.btnClearPar_Click);
            // 
            // btnClearUnityOfMeasure
            // 
            this.btnClearUnityOfMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearUnityOfMeasure.Image = ((System.Drawing.Image)(resources.GetObject("btnClearUnityOfMeasure.Image")));
            this.btnClearUnityOfMeasure.Location = new System.Drawing.Point(338, 101);
            this.btnClearUnityOfMeasure.Name = "btnClearUnityOfMeasure";
            this.btnClearUnityOfMeasure.Size = new System.Drawing.Size(27, 21);
            this.btnClearUnityOfMeasure.TabIndex = 62;
            this.btnClearUnityOfMeasure.UseVisualStyleBackColor = true;
            this.btnClearUnityOfMeasure.Click += new System.EventHandler(this.btnClearUnityOfMeasure_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtgParameterProduct);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 517);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(764, 65);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri per articolo";
            // 
            // dtgParameterProduct
            // 
            this.dtgParameterProduct.AllowUserToOrderColumns = true;
            this.dtgParameterProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParameterProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParameterProduct.Location = new System.Drawing.Point(0, 19);
            this.dtgParameterProduct.Name = "dtgParameterProduct";
            this.dtgParameterProduct.Size = new System.Drawing.Size(761, 40);
            this.dtgParameterProduct.TabIndex = 16;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbTipoArtEntrambi);
            this.groupBox3.Controls.Add(this.rbBeneNonMateriale);
            this.groupBox3.Controls.Add(this.rbBeneMateriale);
            this.groupBox3.Location = new System.Drawing.Point(13, 77);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(342, 33);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipo Articolo";
            // 
            // rbTipoArtEntrambi
            // 
            this.rbTipoArtEntrambi.AutoSize = true;
            this.rbTipoArtEntrambi.Location = new System.Drawing.Point(270, 10);
            this.rbTipoArtEntrambi.Name = "rbTipoArtEntrambi";
            this.rbTipoArtEntrambi.Size = new System.Drawing.Size(66, 17);
            this.rbTipoArtEntrambi.TabIndex = 2;
            this.rbTipoArtEntrambi.Text = "Entrambi";
            this.rbTipoArtEntrambi.UseVisualStyleBackColor = true;
            // 
            // rbBeneNonMateriale
            // 
            this.rbBeneNonMateriale.AutoSize = true;
            this.rbBeneNonMateriale.Location = new System.Drawing.Point(173, 10);
            this.rbBeneNonMateriale.Name = "rbBeneNonMateriale";
            this.rbBeneNonMateriale.Size = new System.Drawing.Size(91, 17);
            this.rbBeneNonMateriale.TabIndex = 1;
            this.rbBeneNonMateriale.Text = "Non Materiale";
            this.rbBeneNonMateriale.UseVisualStyleBackColor = true;
            // 
            // rbBeneMateriale
            // 
            this.rbBeneMateriale.AutoSize = true;
            this.rbBeneMateriale.Checked = true;
            this.rbBeneMateriale.Location = new System.Drawing.Point(69, 10);
            this.rbBeneMateriale.Name = "rbBeneMateriale";
            this.rbBeneMateriale.Size = new System.Drawing.Size(96, 17);
            this.rbBeneMateriale.TabIndex = 0;
            this.rbBeneMateriale.TabStop = true;
            this.rbBeneMateriale.Text = "Bene Materiale";
            this.rbBeneMateriale.UseVisualStyleBackColor = true;
            // 
            // txtCodBarCode
            // 
            this.txtCodBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodBarCode.Location = new System.Drawing.Point(95, 40);
            this.txtCodBarCode.Name = "txtCodBarCode";
            this.txtCodBarCode.Size = new System.Drawing.Size(270, 20);
            this.txtCodBarCode.TabIndex = 65;
            this.txtCodBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "Codice Barcode:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmArticles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 582);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmArticles";
            this.Text = "Articoli";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmArticles_Load);
            this.Controls.SetChildIndex(this.CSgroupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgParameterProduct)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
