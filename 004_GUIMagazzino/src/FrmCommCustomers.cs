/*
 * Lists customer orders (commesse) in a filtered grid, with filter controls for cancellation
 * status, a date range and a customer. FrmCommCustomers_Load sets the startup filter state and the
 * visible columns. FilterValues turns the current control values into a SelectQueryBuilder query
 * over m_Table, left-joined to TClienti, and passes it to Filter. Pressing Enter in either
 * customer box reruns FilterValues once m_Table is set. The lookup button fills the customer boxes
 * from a search dialog, and clicking a customer-code cell opens that customer's detail form.
 */
namespace GUIMagazzino {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Management;
	using QueryBuilder;
	using SharedMagazzino;
	using BusinessMagazzino;

	public class FrmCommCustomers: FrmContent
	{
		protected const string C_INTSUPPLIER = "F";
		protected const string C_INTCUSTOMER = "C";
		protected const string C_INTWAREHOUSE = "W";
		protected const string C_INTNOBODY = "";
		protected int m_StartIndexCodiceIntestatario;

		#region Custom Fields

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
        protected TextBox txtCodiceCliente;
        #endregion

		private System.ComponentModel.IContainer components = null;

        public FrmCommCustomers()
		{
			InitializeComponent();
		}

		protected override void BeforeShow()
		{
			base.BeforeShow ();
		}


		/// <summary>
		/// Opens a FrmDocWizard preset to the "Commessa Cliente" document through
		/// ShowFormDetailOnNew.
		/// </summary>
		protected override void showFormDetail()
		{
			FrmDocWizard fm = new FrmDocWizard();
			fm.SetDocument("Commessa Cliente");
			ShowFormDetailOnNew(fm);
		}

		protected override void FilterValues()
		{
			// Stays empty when "Entrambi" is selected, so no Annullato condition is added and both
			// cancelled and active orders are listed.
			string CommesseAnnullate = string.Empty;

			if (rbNNAnnullato.Checked) 	CommesseAnnullate = "False";
			else if (rbAnnullati.Checked) CommesseAnnullate = "True";

			SelectQueryBuilder Select = new SelectQueryBuilder();

			Select.SelectFromTable (m_Table.TableName);
			Select.SelectAllColumns ();
			if (CommesseAnnullate != string.Empty)
				Select.AddWhere (new WhereClause ("TCommesseClienti.Annullato", Comparison.Equals, CommesseAnnullate));

			// Each date bound is applied only when its picker's checkbox is ticked, and both
			// bounds are inclusive.
			if (dtpDataDal.Checked) 
			{
				Select.AddWhere (new WhereClause ("TCommesseClienti.dTOrdClCData", Comparison.GreaterOrEquals, Common.getSqlDate (dtpDataDal.Value)));
			}
			if (dtpAl.Checked) 
			{
				Select.AddWhere (new WhereClause ("TCommesseClienti.dTOrdClCData", Comparison.LessOrEquals, Common.getSqlDate (dtpAl.Value)));
			}

			// Code and name conditions are added independently, so filling both requires both to
			// match. The name is compared against "Cognome RagSoc", and isnull turns a missing
			// surname into an empty string.
			if (txtCodiceCliente.Text != string.Empty || txtClienteRagSoc.Text != string.Empty) 
			{
				if(txtCodiceCliente.Text != string.Empty)
				{
					Select.AddWhere (new WhereClause ("TCommesseClienti.cClientCode", Comparison.Equals, txtCodiceCliente.Text));
				}
				if(txtClienteRagSoc.Text != string.Empty)
				{
					Select.AddWhere (new WhereClause ("isnull(TClienti.Cognome,'') + ' ' + TClienti.RagSoc", Comparison.Like, txtClienteRagSoc.Text));
				}
			}

			// The TClienti join is what makes the name condition and the Cognome/RagSoc columns
			// resolvable. Being a left join, it keeps orders whose cClientCode has no customer
			// row.
			Select.SelectColumns ("TClienti.Cognome, TClienti.RagSoc");
			Select.AddJoin (JoinType.LeftJoin,"TClienti", "CodCliente", Comparison.Equals, "TCommesseClienti", "cClientCode"); 

			Filter (Select);
			// Reapplies the column list and headers set up in Load after the new result is bound.
			if (m_VisibleColumns != null)
				SetVisibleColumn (m_VisibleColumns, m_NameHeader);

		}

		protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the header row, so header clicks are ignored. The customer code is
			// read from the first selected row.
			if (e.ColumnIndex == theGrid.Columns["cClientCode"].Index && e.RowIndex != -1)
			{
				DataGridViewRow row = theGrid.SelectedRows[0];

				ManageDataEntry dataInput = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(row.Cells["cClientCode"].Value) ;
				csCommonGui.ShowFormDetail (new FrmCustomer(), BusinessMagazzino.SingleTonInstance.BusinessManager.Customers, dataInput);
			}

			base.OnCellContentClick (sender, e);
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry dataInput;

			dataInput = GetManageDataEntry(gridRow);
		}

		protected override System.Data.DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// Looks up the source DataTable row by its primary key, taken from the grid's
			// gCodOrdineCliente cell.
			return (m_DtGridSource.Rows.Find(gridRow.Cells["gCodOrdineCliente"].Value));
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			return null;
		}
        
		private void btnCercaCliente_Click(object sender, EventArgs e)
		{
			FrmCustomerSearch fm = new FrmCustomerSearch();
			fm.Init(SingleTonInstance.BusinessManager.Customers);
			fm.BeforeContentShow();

			Common.ShowWindow(fm);

			// The boxes are overwritten only when the dialog returns a code or a name, so closing
			// it without a choice keeps the previous filter.
			if (fm.CustomerCode != "" || fm.CustomerRagSoc != "")
			{
				txtCodiceCliente.Text = fm.CustomerCode;
				txtClienteRagSoc.Text = fm.CustomerRagSoc;
			}
		}


		private void FrmCommCustomers_Load(object sender, System.EventArgs e)
		{
			// Skipped in the designer, where m_VisibleColumns and the filter defaults are not
			// wanted.
			if (!DesignMode) 
			{
                rbNNAnnullato.Checked = true;

                // January 1 of the current year. In 2024 this gives "01/01/2024", which is January
                // 1 whether the culture reads day or month first.
                DateTime dt = Convert.ToDateTime("01/01/" + DateTime.Today.Year);

                dtpDataDal.Checked = true;
                dtpDataDal.Value = dt;


				// The two lists are paired by position, so a column and its header must be added
				// at the same index.
				m_VisibleColumns.AddRange(new string[] {"cTOrdClAnno", "cTOrdClSerie", "nTOrdClNDoc", "dTOrdClCData", "cClientCode", "Annullato"});
				m_NameHeader.AddRange(new string[]  {"Anno", "Serie", "Numero", "Data", "Cliente", "Annullato"});
				 
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
			}
		}


        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            txtClienteRagSoc.Text = "";
            txtCodiceCliente.Text = "";
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the filter immediately. The m_Table check avoids building a query
            // before a table is assigned.
            if (e.KeyCode == Keys.Return)
            {
                if (this.m_Table != null)
                    this.FilterValues();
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommCustomers));
            this.btnClearCustomer = new System.Windows.Forms.Button();
            this.btnCercaCliente = new System.Windows.Forms.Button();
            this.txtClienteRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambiAn = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            ((System.Windows.Forms.Control)this.CSgroupBox1).SuspendLayout();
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
            ((System.Windows.Forms.Control)this.CSgroupBox1).Size = new System.Drawing.Size(747, 133);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 133);
            this.groupBox2.Size = new System.Drawing.Size(747, 359);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnClearCustomer);
            this.splitContainer1.Panel1.Controls.Add(this.btnCercaCliente);
            this.splitContainer1.Panel1.Controls.Add(this.txtClienteRagSoc);
            this.splitContainer1.Panel1.Controls.Add(this.txtCodiceCliente);
            this.splitContainer1.Panel1.Controls.Add(this.lblCliente);
            this.splitContainer1.Panel1.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel1.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel1.Controls.Add(this.dtpAl);
            this.splitContainer1.Panel1.Controls.Add(this.lblAl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Size = new System.Drawing.Size(747, 103);
            this.splitContainer1.SplitterDistance = 377;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(259, 72);
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCustomer.Image")));
            this.btnClearCustomer.Location = new System.Drawing.Point(325, 42);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(27, 21);
            this.btnClearCustomer.TabIndex = 87;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
            this.btnCercaCliente.Location = new System.Drawing.Point(290, 42);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 86;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
            // 
            // txtClienteRagSoc
            // 
            this.txtClienteRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClienteRagSoc.Location = new System.Drawing.Point(160, 43);
            this.txtClienteRagSoc.Name = "txtClienteRagSoc";
            this.txtClienteRagSoc.Size = new System.Drawing.Size(118, 20);
            this.txtClienteRagSoc.TabIndex = 85;
            this.txtClienteRagSoc.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(81, 43);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 84;
            this.txtCodiceCliente.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(17, 46);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 83;
            this.lblCliente.Text = "Cliente:";
            // 
            // dtpDataDal
            // 
            this.dtpDataDal.Checked = false;
            this.dtpDataDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDal.Location = new System.Drawing.Point(82, 12);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.ShowCheckBox = true;
            this.dtpDataDal.Size = new System.Drawing.Size(115, 20);
            this.dtpDataDal.TabIndex = 79;
            // 
            // lblDataDal
            // 
            this.lblDataDal.AutoSize = true;
            this.lblDataDal.Location = new System.Drawing.Point(17, 15);
            this.lblDataDal.Name = "lblDataDal";
            this.lblDataDal.Size = new System.Drawing.Size(50, 13);
            this.lblDataDal.TabIndex = 80;
            this.lblDataDal.Text = "Data dal:";
            // 
            // dtpAl
            // 
            this.dtpAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAl.Checked = false;
            this.dtpAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAl.Location = new System.Drawing.Point(237, 12);
            this.dtpAl.Name = "dtpAl";
            this.dtpAl.ShowCheckBox = true;
            this.dtpAl.Size = new System.Drawing.Size(115, 20);
            this.dtpAl.TabIndex = 81;
            // 
            // lblAl
            // 
            this.lblAl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(207, 16);
            this.lblAl.Name = "lblAl";
            this.lblAl.Size = new System.Drawing.Size(18, 13);
            this.lblAl.TabIndex = 82;
            this.lblAl.Text = "al:";
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAnnullati.Controls.Add(this.rbEntrambiAn);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(12, 3);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(343, 29);
            this.gbAnnullati.TabIndex = 70;
            this.gbAnnullati.TabStop = false;
            this.gbAnnullati.Text = "Visualizza";
            // 
            // rbEntrambiAn
            // 
            this.rbEntrambiAn.AutoSize = true;
            this.rbEntrambiAn.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambiAn.Name = "rbEntrambiAn";
            this.rbEntrambiAn.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambiAn.TabIndex = 2;
            this.rbEntrambiAn.Text = "Entrambi";
            this.rbEntrambiAn.UseVisualStyleBackColor = true;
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
            // FrmCommCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 492);
            this.Name = "FrmCommCustomers";
            this.Text = "Commesse Cliente";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmCommCustomers_Load);
            ((System.Windows.Forms.Control)this.CSgroupBox1).ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion


    }
}
