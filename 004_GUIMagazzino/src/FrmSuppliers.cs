/*
 * Lists suppliers in the base content form's grid and filters them from the search panel. Init
 * adds an email link column, BeforeShow fills the province and city combos with grouped TCAP
 * queries, and the Load handler sets the visible columns and their headers. FilterValues builds a
 * query on m_Table from the code, name, VAT-number, city and province inputs plus the
 * cancelled-state radio choice, then passes it to Filter. Pressing Enter in a text box also runs
 * the filter. Grid rows are identified by CodForn, both for the entry to edit and for the DataRow
 * in m_DtGridSource. New and modified suppliers both open FrmSupplier on the Suppliers table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
	/// <summary>
	/// Elenco fornitori.
	/// </summary>
	public class FrmSuppliers : GUIMagazzino.FrmContent
	{
        /// <summary>
        /// Bound to distinct codProvincia values; its SelectedValue drives the Provincia equality
        /// condition in FilterValues.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboProvincia;
        protected System.Windows.Forms.Label lblProvincia;
        protected System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.TextBox txtCodice;
        protected System.Windows.Forms.Label lblRagSoc;
        private System.Windows.Forms.TextBox txtRagSoc;
        protected System.Windows.Forms.Label lblPartitaIva;
        private System.Windows.Forms.TextBox txtPartitaIva;
        private System.Windows.Forms.Button btnAnnulla;
        /// <summary>
        /// Holds three radio buttons; rbNNAnnullato starts checked, so the default filter is
        /// Annullato equal to "false".
        /// </summary>
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private Button btnAnnullaProv;
        /// <summary>
        /// Bound to distinct cCapcity values, but FilterValues reads its Text, so typed text is
        /// used even when it matches no list item.
        /// </summary>
        protected ComboBox cboLocalita;
        protected Label label6;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public FrmSuppliers()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The EmailLink column is listed among the visible columns (here and in FrmSupplierSearch)
        /// and OnCellContentClick looks it up by name.
        /// </summary>
        public override bool Init(BusinessTable table)
        {

            this.tsDelete.Visible = false;

            //Aggiungo la colonna link della email
            Common.AddLinkColumn(theGrid, "EmailLink", "Email", "Email");

            return base.Init(table);
        }

        protected override void BeforeShow()
        {
            // The combos are refilled on every BeforeShow, before the base step runs.
            setCountriesToCombo();

            base.BeforeShow();
        }

        /// <summary>
        /// Province and city combos from the non-cancelled TCAP rows; no value is selected, so no
        /// filter applies until the user picks one.
        /// </summary>
        protected void setCountriesToCombo()
		{
            DataSet theDs;
            // GROUP BY yields one row per province; for example, three TCAP rows sharing a
            // province give a single combo entry, and the count column is not bound.
            theDs = DALMagazzino.SqlHelper.ExecuteDataset(SingleTonInstance.BusinessManager.Connection, CommandType.Text, "SELECT codProvincia, count(*) FROM TCAP  WHERE Annullato=0 GROUP BY(codProvincia)");
            cboProvincia.DataSource = new DataView(theDs.Tables[0], "", "codProvincia", DataViewRowState.CurrentRows);
            this.cboProvincia.DisplayMember = "codProvincia";
			this.cboProvincia.ValueMember = "codProvincia";
			this.cboProvincia.SelectedIndex = -1;

            // Grouping by city name means a city with several postcodes appears once, and the
            // combo value is the name itself, not a key.
            theDs = DALMagazzino.SqlHelper.ExecuteDataset(SingleTonInstance.BusinessManager.Connection, CommandType.Text, "SELECT cCapcity, count(*) FROM TCAP WHERE Annullato=0 GROUP BY(cCapcity)");
            cboLocalita.DataSource = new DataView(theDs.Tables[0], "", "cCapcity", DataViewRowState.CurrentRows);
            this.cboLocalita.DisplayMember = "cCapcity";
            this.cboLocalita.ValueMember = "cCapcity";
            this.cboLocalita.SelectedIndex = -1;

        }

        protected override void FilterValues()
		{
            // Stays empty when no province is chosen, because SelectedValue is null at index -1.
            string theProvincia = "";
            if (cboProvincia.SelectedValue != null) theProvincia = cboProvincia.SelectedValue.ToString();

            SelectQueryBuilder theFilter = new SelectQueryBuilder();
			theFilter.SelectFromTable(m_Table.TableName);
			theFilter.SelectAllColumns();
            // Each text input becomes a Like clause with its text exactly as typed.
            theFilter.AddWhere(new WhereClause("CodForn", Comparison.Like, txtCodice.Text));
            theFilter.AddWhere(new WhereClause("RagSoc", Comparison.Like, txtRagSoc.Text));
            theFilter.AddWhere(new WhereClause("PIva", Comparison.Like, txtPartitaIva.Text));
            theFilter.AddWhere(new WhereClause("Citta", Comparison.Like, cboLocalita.Text));
            theFilter.AddWhere(new WhereClause("Provincia", Comparison.Equals, theProvincia));

            // Entrambi adds no clause; otherwise Annullato is compared with the string "true" when
            // rbAnnullati is checked and "false" when rbNNAnnullato is checked.
            if (!rbEntrambi.Checked) theFilter.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));
			Filter(theFilter);
		}

        protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			//Crea Entry
            ManageDataEntry theManageEntry = this.GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers);
		}

        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			//Ottengo ManageDataEntry da CodForn
            ManageDataEntry theEntry = SingleTonInstance.BusinessManager.Suppliers.GetEntry(new object[] { gridRow.Cells["CodForn"].Value });
			return theEntry;
		}

        /// <summary>
        /// Rows.Find matches the CodForn value against the primary key of m_DtGridSource, so that
        /// table needs a primary key on this column.
        /// </summary>
        protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			//Ritorna Riga
            return m_DtGridSource.Rows.Find(gridRow.Cells["CodForn"].Value);
		}

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Clears only the city choice; btnAnnullaProv_Click clears the province.
            this.cboLocalita.SelectedIndex = -1;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSuppliers));
            this.cboProvincia = new System.Windows.Forms.ComboBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtCodice = new System.Windows.Forms.TextBox();
            this.lblCodice = new System.Windows.Forms.Label();
            this.lblRagSoc = new System.Windows.Forms.Label();
            this.txtRagSoc = new System.Windows.Forms.TextBox();
            this.lblPartitaIva = new System.Windows.Forms.Label();
            this.txtPartitaIva = new System.Windows.Forms.TextBox();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            this.btnAnnullaProv = new System.Windows.Forms.Button();
            this.cboLocalita = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 166);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 166);
            this.groupBox2.Size = new System.Drawing.Size(747, 335);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnAnnullaProv);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.lblRagSoc);
            this.splitContainer1.Panel1.Controls.Add(this.txtRagSoc);
            this.splitContainer1.Panel1.Controls.Add(this.lblCodice);
            this.splitContainer1.Panel1.Controls.Add(this.cboProvincia);
            this.splitContainer1.Panel1.Controls.Add(this.txtCodice);
            this.splitContainer1.Panel2.Controls.Add(this.btnAnnulla);
            this.splitContainer1.Panel2.Controls.Add(this.cboLocalita);
            this.splitContainer1.Panel2.Controls.Add(this.lblPartitaIva);
            this.splitContainer1.Panel2.Controls.Add(this.txtPartitaIva);
            this.splitContainer1.Panel2.Controls.Add(this.lblProvincia);
            this.splitContainer1.Size = new System.Drawing.Size(747, 134);
            this.splitContainer1.SplitterDistance = 371;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(262, 98);
            // 
            // cboProvincia
            // 
            this.cboProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvincia.FormattingEnabled = true;
            this.cboProvincia.Location = new System.Drawing.Point(67, 64);
            this.cboProvincia.Name = "cboProvincia";
            this.cboProvincia.Size = new System.Drawing.Size(252, 21);
            this.cboProvincia.TabIndex = 40;
            // 
            // lblProvincia
            // 
            this.lblProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(16, 39);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(47, 13);
            this.lblProvincia.TabIndex = 43;
            this.lblProvincia.Text = "Località:";
            // 
            // txtCodice
            // 
            this.txtCodice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodice.Location = new System.Drawing.Point(67, 10);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Size = new System.Drawing.Size(287, 20);
            this.txtCodice.TabIndex = 0;
            this.txtCodice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblCodice
            // 
            this.lblCodice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodice.AutoSize = true;
            this.lblCodice.Location = new System.Drawing.Point(10, 13);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(43, 13);
            this.lblCodice.TabIndex = 42;
            this.lblCodice.Text = "Codice:";
            // 
            // lblRagSoc
            // 
            this.lblRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRagSoc.AutoSize = true;
            this.lblRagSoc.Location = new System.Drawing.Point(10, 39);
            this.lblRagSoc.Name = "lblRagSoc";
            this.lblRagSoc.Size = new System.Drawing.Size(52, 13);
            this.lblRagSoc.TabIndex = 44;
            this.lblRagSoc.Text = "Rag Soc:";
            // 
            // txtRagSoc
            // 
            this.txtRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRagSoc.Location = new System.Drawing.Point(67, 36);
            this.txtRagSoc.Name = "txtRagSoc";
            this.txtRagSoc.Size = new System.Drawing.Size(287, 20);
            this.txtRagSoc.TabIndex = 43;
            this.txtRagSoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblPartitaIva
            // 
            this.lblPartitaIva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPartitaIva.AutoSize = true;
            this.lblPartitaIva.Location = new System.Drawing.Point(16, 13);
            this.lblPartitaIva.Name = "lblPartitaIva";
            this.lblPartitaIva.Size = new System.Drawing.Size(58, 13);
            this.lblPartitaIva.TabIndex = 46;
            this.lblPartitaIva.Text = "Partita Iva:";
            // 
            // txtPartitaIva
            // 
            this.txtPartitaIva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartitaIva.Location = new System.Drawing.Point(101, 10);
            this.txtPartitaIva.Name = "txtPartitaIva";
            this.txtPartitaIva.Size = new System.Drawing.Size(257, 20);
            this.txtPartitaIva.TabIndex = 45;
            this.txtPartitaIva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnulla.Image")));
            this.btnAnnulla.Location = new System.Drawing.Point(331, 36);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(27, 21);
            this.btnAnnulla.TabIndex = 51;
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(13, 88);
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
            this.rbAnnullati.Location = new System.Drawing.Point(182, 10);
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
            // btnAnnullaProv
            // 
            this.btnAnnullaProv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnullaProv.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnullaProv.Image")));
            this.btnAnnullaProv.Location = new System.Drawing.Point(325, 63);
            this.btnAnnullaProv.Name = "btnAnnullaProv";
            this.btnAnnullaProv.Size = new System.Drawing.Size(29, 21);
            this.btnAnnullaProv.TabIndex = 64;
            this.btnAnnullaProv.UseVisualStyleBackColor = true;
            this.btnAnnullaProv.Click += new System.EventHandler(this.btnAnnullaProv_Click);
            // 
            // cboLocalita
            // 
            this.cboLocalita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocalita.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLocalita.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalita.FormattingEnabled = true;
            this.cboLocalita.Location = new System.Drawing.Point(101, 36);
            this.cboLocalita.Name = "cboLocalita";
            this.cboLocalita.Size = new System.Drawing.Size(224, 21);
            this.cboLocalita.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "Provincia:";
            // 
            // FrmSuppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 501);
            this.Name = "FrmSuppliers";
            this.Text = "Fornitori";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmSuppliers_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void FrmSuppliers_Load(object sender, EventArgs e)
        {
            // Column setup is skipped in the designer, where no data is bound.
            if (!this.DesignMode)
            {
                // Column names pair with the headers below by position, so both lists must keep
                // the same length and order.
                m_VisibleColumns.AddRange(new string[] { "codForn", "RagSoc", "PIva", "Citta", "Provincia", "Telefono", "EmailLink", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Codice fornitore", "Ragione sociale", "Partita Iva", "Città", "Provincia", "Telefono", "Email", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }

        }

        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers);
        }

        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks never start mail.
            if (e.ColumnIndex == theGrid.Columns["EmailLink"].Index && e.RowIndex != -1)
            {
                // The address comes from the first selected row and is handed to the system as a
                // mailto link.
                DataGridViewRow row = theGrid.SelectedRows[0];
                System.Diagnostics.Process.Start("mailto:" + row.Cells["EmailLink"].Value.ToString());
            }

            // Base handling runs for every cell click, including link clicks.
            base.OnCellContentClick(sender, e);
        }

        private void btnAnnullaProv_Click(object sender, EventArgs e)
        {
            this.cboProvincia.SelectedIndex = -1;
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any of the three text boxes runs the filter; this is skipped while m_Table
            // is null, because FilterValues reads its TableName.
            if (e.KeyCode == Keys.Return)
            {
                if (m_Table != null) FilterValues();
            }
        }

	}
}
