/*
 * Lists customers in a filterable grid and opens the customer detail form for new or modified
 * rows. Init adds an email link column to the grid. BeforeShow fills the province and city combos
 * from distinct TCAP values. FilterValues turns the search controls into a SelectQueryBuilder on
 * the bound table and passes it to Filter. Pressing Enter in a search box also runs it, but only
 * once Init has set m_Table. Grid rows are mapped back to data by their CodCliente value.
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
	/// Summary description for FrmCostumers.
	/// </summary>
	public class FrmCustomers : GUIMagazzino.FrmContent
	{
        protected System.Windows.Forms.ComboBox cboProvincia;
        protected System.Windows.Forms.Label lblProvincia;
        protected System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.TextBox txtCodice;
        protected System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox txtCognome;
        protected System.Windows.Forms.Label lblRagSoc;
        private System.Windows.Forms.TextBox txtRagSoc;
        protected System.Windows.Forms.Label lblPartitaIva;
        private System.Windows.Forms.TextBox txtPartitaIva;
        private System.Windows.Forms.Button btnAnnulla;
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private Button btnAnnullaProv;
        protected ComboBox cboLocalita;
        protected Label label6;
        private GroupBox gbSospesi;
        private RadioButton rbEntrambiCli;
        private RadioButton rbCliEff;
        private RadioButton rbCliNuovi;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public FrmCustomers()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The link column must exist before base.Init binds the table, so it is added first.
        /// </summary>
        public override bool Init(BusinessTable table)
        {

            this.tsDelete.Visible = false;

            //Aggiungo la colonna laonnk della email
            Common.AddLinkColumn(theGrid, "EmailLink", "Email", "Email");

            return base.Init(table);
        }

        protected override void BeforeShow()
        {
            setCountriesToCombo();

            base.BeforeShow();
        }

        /// <summary>
        /// Each query groups the non-annulled TCAP rows by one column, which yields one entry per
        /// distinct province or city. A DataView sorted on that column supplies the combo's items.
        /// </summary>
        protected void setCountriesToCombo()
		{
            DataSet theDs;
            theDs = DALMagazzino.SqlHelper.ExecuteDataset(SingleTonInstance.BusinessManager.Connection, CommandType.Text, "SELECT codProvincia, count(*) FROM TCAP  WHERE Annullato=0 GROUP BY(codProvincia)");
            cboProvincia.DataSource = new DataView(theDs.Tables[0], "", "codProvincia", DataViewRowState.CurrentRows);
            this.cboProvincia.DisplayMember = "codProvincia";
			this.cboProvincia.ValueMember = "codProvincia";
			// An index of -1 leaves the combo blank, so no province is preselected as a filter.
			this.cboProvincia.SelectedIndex = -1;

            theDs = DALMagazzino.SqlHelper.ExecuteDataset(SingleTonInstance.BusinessManager.Connection, CommandType.Text, "SELECT cCapcity, count(*) FROM TCAP WHERE Annullato=0 GROUP BY(cCapcity)");
            cboLocalita.DataSource = new DataView(theDs.Tables[0], "", "cCapcity", DataViewRowState.CurrentRows);
            this.cboLocalita.DisplayMember = "cCapcity";
            this.cboLocalita.ValueMember = "cCapcity";
            this.cboLocalita.SelectedIndex = -1;

        }

        /// <summary>
        /// Text boxes and the city combo go in as Like clauses, while province and new-customer
        /// status go in as Equals clauses. The query selects all columns of m_Table's table.
        /// </summary>
        protected override void FilterValues()
		{
			//Costrutture espressioni
            string theAnnullato = "";
            // theAnnullato holds the selected province code, or stays empty when nothing is
            // selected.
            if (cboProvincia.SelectedValue != null) theAnnullato = cboProvincia.SelectedValue.ToString();

            
            // With "Entrambi" checked, the new-customer value is DBNull.Value.ToString(), an empty
            // string. "Nuovi" gives "True" and "Effettivi" gives "False".
            string theClienteNuovo = System.DBNull.Value.ToString();
            if (rbCliNuovi.Checked) theClienteNuovo = "True";
            else if (rbCliEff.Checked) theClienteNuovo = "False";
           
            SelectQueryBuilder theFilter = new SelectQueryBuilder();
			theFilter.SelectFromTable(m_Table.TableName);
			theFilter.SelectAllColumns();
            theFilter.AddWhere(new WhereClause("CodCliente", Comparison.Like, txtCodice.Text));
            theFilter.AddWhere(new WhereClause("RagSoc", Comparison.Like, txtRagSoc.Text));
            theFilter.AddWhere(new WhereClause("Cognome", Comparison.Like, txtCognome.Text));
            theFilter.AddWhere(new WhereClause("PIva", Comparison.Like, txtPartitaIva.Text));
            theFilter.AddWhere(new WhereClause("Citta", Comparison.Like, cboLocalita.Text));
            theFilter.AddWhere(new WhereClause("Provincia", Comparison.Equals, theAnnullato));
            theFilter.AddWhere(new WhereClause("bClienteNuovo", Comparison.Equals, theClienteNuovo));

            // The annulled clause is added only for "Annullati" ("true") or "Non annullati"
            // ("false"). "Entrambi" adds nothing.
            if (!rbEntrambi.Checked) theFilter.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));
			Filter(theFilter);
		}

        protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			//Crea Entry
            ManageDataEntry theManageEntry = this.GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers);
		}

        /// <summary>
        /// The entry is looked up by the row's CodCliente cell value.
        /// </summary>
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			//Ottengo ManageDataEntry da CostumerCode
            ManageDataEntry theEntry = SingleTonInstance.BusinessManager.Customers.GetEntry(new object[] { gridRow.Cells["CodCliente"].Value });
			return theEntry;
		}

        /// <summary>
        /// Rows.Find searches the grid's source table by its primary key, using the row's
        /// CodCliente value.
        /// </summary>
        protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			//Ritorna Riga
            return m_DtGridSource.Rows.Find(gridRow.Cells["CodCliente"].Value);
		}

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomers));
            this.cboProvincia = new System.Windows.Forms.ComboBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtCodice = new System.Windows.Forms.TextBox();
            this.lblCodice = new System.Windows.Forms.Label();
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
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
            this.gbSospesi = new System.Windows.Forms.GroupBox();
            this.rbEntrambiCli = new System.Windows.Forms.RadioButton();
            this.rbCliEff = new System.Windows.Forms.RadioButton();
            this.rbCliNuovi = new System.Windows.Forms.RadioButton();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.gbSospesi.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.lblCognome);
            this.splitContainer1.Panel1.Controls.Add(this.txtCognome);
            this.splitContainer1.Panel1.Controls.Add(this.lblCodice);
            this.splitContainer1.Panel1.Controls.Add(this.cboProvincia);
            this.splitContainer1.Panel1.Controls.Add(this.txtCodice);
            this.splitContainer1.Panel2.Controls.Add(this.gbSospesi);
            this.splitContainer1.Panel2.Controls.Add(this.btnAnnulla);
            this.splitContainer1.Panel2.Controls.Add(this.cboLocalita);
            this.splitContainer1.Panel2.Controls.Add(this.lblPartitaIva);
            this.splitContainer1.Panel2.Controls.Add(this.lblRagSoc);
            this.splitContainer1.Panel2.Controls.Add(this.txtPartitaIva);
            this.splitContainer1.Panel2.Controls.Add(this.txtRagSoc);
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
            this.lblProvincia.Location = new System.Drawing.Point(16, 65);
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
            // lblCognome
            // 
            this.lblCognome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(10, 39);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(55, 13);
            this.lblCognome.TabIndex = 44;
            this.lblCognome.Text = "Cognome:";
            // 
            // txtCognome
            // 
            this.txtCognome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCognome.Location = new System.Drawing.Point(67, 36);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(287, 20);
            this.txtCognome.TabIndex = 43;
            this.txtCognome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblRagSoc
            // 
            this.lblRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRagSoc.AutoSize = true;
            this.lblRagSoc.Location = new System.Drawing.Point(16, 39);
            this.lblRagSoc.Name = "lblRagSoc";
            this.lblRagSoc.Size = new System.Drawing.Size(85, 13);
            this.lblRagSoc.TabIndex = 45;
            this.lblRagSoc.Text = "Nome/Rag Soc:";
            // 
            // txtRagSoc
            // 
            this.txtRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRagSoc.Location = new System.Drawing.Point(101, 36);
            this.txtRagSoc.Name = "txtRagSoc";
            this.txtRagSoc.Size = new System.Drawing.Size(257, 20);
            this.txtRagSoc.TabIndex = 44;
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
            this.btnAnnulla.Location = new System.Drawing.Point(331, 61);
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
            this.cboLocalita.Location = new System.Drawing.Point(101, 61);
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
            // gbSospesi
            // 
            this.gbSospesi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSospesi.Controls.Add(this.rbEntrambiCli);
            this.gbSospesi.Controls.Add(this.rbCliEff);
            this.gbSospesi.Controls.Add(this.rbCliNuovi);
            this.gbSospesi.Location = new System.Drawing.Point(14, 88);
            this.gbSospesi.Name = "gbSospesi";
            this.gbSospesi.Size = new System.Drawing.Size(242, 35);
            this.gbSospesi.TabIndex = 70;
            this.gbSospesi.TabStop = false;
            this.gbSospesi.Text = "Visualizza clienti";
            // 
            // rbEntrambiCli
            // 
            this.rbEntrambiCli.AutoSize = true;
            this.rbEntrambiCli.Checked = true;
            this.rbEntrambiCli.Location = new System.Drawing.Point(163, 14);
            this.rbEntrambiCli.Name = "rbEntrambiCli";
            this.rbEntrambiCli.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambiCli.TabIndex = 2;
            this.rbEntrambiCli.TabStop = true;
            this.rbEntrambiCli.Text = "Entrambi";
            this.rbEntrambiCli.UseVisualStyleBackColor = true;
            // 
            // rbCliEff
            // 
            this.rbCliEff.AutoSize = true;
            this.rbCliEff.Location = new System.Drawing.Point(87, 14);
            this.rbCliEff.Name = "rbCliEff";
            this.rbCliEff.Size = new System.Drawing.Size(60, 17);
            this.rbCliEff.TabIndex = 1;
            this.rbCliEff.Text = "Effettivi";
            this.rbCliEff.UseVisualStyleBackColor = true;
            // 
            // rbCliNuovi
            // 
            this.rbCliNuovi.AutoSize = true;
            this.rbCliNuovi.Location = new System.Drawing.Point(6, 14);
            this.rbCliNuovi.Name = "rbCliNuovi";
            this.rbCliNuovi.Size = new System.Drawing.Size(53, 17);
            this.rbCliNuovi.TabIndex = 0;
            this.rbCliNuovi.Text = "Nuovi";
            this.rbCliNuovi.UseVisualStyleBackColor = true;
            // 
            // FrmCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 501);
            this.Name = "FrmCustomers";
            this.Text = "Clienti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmCustomers_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.gbSospesi.ResumeLayout(false);
            this.gbSospesi.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void FrmCustomers_Load(object sender, EventArgs e)
        {
            // The check keeps the designer from running the column setup at design time.
            if (!this.DesignMode)
            {
                // The two lists are matched by position, so each of the eight column names needs
                // its header at the same index. EmailLink is the link column added in Init.
                m_VisibleColumns.AddRange(new string[] { "codCliente", "RagSoc", "PIva", "Citta", "Provincia", "Telefono", "EmailLink", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Codice cliente", "Nome/Ragione sociale", "Partita Iva", "Città", "Provincia", "Telefono", "Email", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }

        }

        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers);
        }

        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so clicks there do not open mail.
            if (e.ColumnIndex == theGrid.Columns["EmailLink"].Index && e.RowIndex != -1)
            {
                DataGridViewRow row = theGrid.SelectedRows[0];
                // Hands a mailto URI to the shell, which opens the default mail client.
                System.Diagnostics.Process.Start("mailto:" + row.Cells["EmailLink"].Value.ToString());
            }

            // The base handler still runs for every click, including email clicks.
            base.OnCellContentClick(sender, e);
        }

        private void btnAnnullaProv_Click(object sender, EventArgs e)
        {
            this.cboProvincia.SelectedIndex = -1;
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // m_Table is null until Init has run, and FilterValues reads its table name.
                if (m_Table != null) FilterValues();
            }
        }

	}
}
