/*
 * Lists customer invoices in a grid and lets the user filter, open, print and post them.
 * FilterValues builds a SelectQueryBuilder query from the filter controls: cancelled state, date
 * range, number range and customer. It left-joins TClienti so surname and company name come with
 * each invoice, then hands the query to Filter. Printing and posting each load one entry into a
 * new FrmFattCustomer and call that form; new invoices go through FrmDocWizard. The customer link
 * column is repainted with code, surname and company name, and clicking it opens that customer's
 * detail form.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using QueryBuilder;
using ReportMagazzino;

using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
	public class FrmFattCustomers : FrmContent
	{
        #region Fields

        protected string m_Owner = "";

        protected const string C_INTSUPPLIER = "F";
        protected const string C_INTCUSTOMER = "C";
        protected const string C_INTWAREHOUSE = "W";
        protected const string C_INTNOBODY = "";

        protected int m_StartIndexCodiceIntestatario;
        protected string m_cTFatClTipo = "F";

        private System.ComponentModel.IContainer components = null;

        private Button btnClearCustomer;
        private Button btnCercaCliente;
        private TextBox txtClienteRagSoc;
        private TextBox txtCodiceCliente;
        private Label lblCliente;
        private DateTimePicker dtpDataDal;
        private Label lblDataDal;
        private DateTimePicker dtpAl;
        private Label lblAl;
        #endregion

        #region Constructors and Destructor

		public FrmFattCustomers()
		{
			InitializeComponent();		
		}

		#endregion

		#region Methods
        public override bool Init(BusinessTable table)
        {
            tsDelete.Visible = false;

            tsStampaDocumentiVisibili.Visible = true;
            tsContabilizzaDocumentiVisibili.Visible = true;

            tsTotali.Visible = true;

            // The link column cClientCodeLink is the one that OnGridCellPainting redraws and
            // OnCellContentClick reacts to, so its name must match theirs.
            Common.AddLinkColumn(theGrid, "cClientCodeLink", "cClientCode", "Cliente");

            // For year Y the string is "01/01/Y", which reads the same in day-first and
            // month-first cultures. The start-date filter is therefore checked and set to January
            // 1 of the current year before the first query.
            DateTime StartDate = Convert.ToDateTime("01/01/" + DateTime.Today.Year);
            this.dtpDataDal.Checked = true;
            this.dtpDataDal.Value = StartDate;

            // base.Init runs last, after the toolbar, link column and date defaults are in place,
            // and its result is returned as is.
            return (base.Init(table));
        }

        protected override void BeforeShow()
        {
            base.BeforeShow();
        }

        protected override void ContabilizzaDocument(ManageDataEntry dataEntry)
        {
            // Posting reuses the detail form without showing it here: Init binds the form to
            // FattCustomers, LoadData fills it from the entry, and saveFattCustomer(true) saves
            // it. PrintDocument below follows the same Init then LoadData order.
            FrmFattCustomer theFrmFattCustomer = new FrmFattCustomer ();			
			theFrmFattCustomer.Init(SingleTonInstance.BusinessManager.FattCustomers);			
			theFrmFattCustomer.LoadData(dataEntry);		
			theFrmFattCustomer.saveFattCustomer(true);
        }

        protected override void PrintDocument(ManageDataEntry dataEntry)
        {
            FrmFattCustomer theFrmFattCustomer = new FrmFattCustomer();
            theFrmFattCustomer.Init(SingleTonInstance.BusinessManager.FattCustomers);
            theFrmFattCustomer.LoadData(dataEntry);		
			theFrmFattCustomer.PrintDocument();
            
        }
        
        protected override void showFormDetail()
        {
            // New invoices are created through the document wizard, set to the "Fattura Cliente"
            // document, instead of the plain detail form used for edits.
            FrmDocWizard dlg = new FrmDocWizard();
            dlg.SetDocument("Fattura Cliente");
            dlg.Init(this, SingleTonInstance.BusinessManager.FattCustomers);            

            ShowFormDetailOnNew( dlg );
        }

        protected override void FilterValues()
        {
            //recupero il filtro da impostare
            string filter = string.Empty;
            // "Non annullati" maps to "False" and "Annullati" to "True"; any other choice leaves
            // filter as an empty string.
            if (this.rbNNAnnullato.Checked) filter = "False";
            else if (this.rbAnnullati.Checked) filter = "True";           
            
            SelectQueryBuilder selectQuery = new SelectQueryBuilder();
            selectQuery.SelectFromTable(m_Table.TableName);
            selectQuery.SelectAllColumns();

            //creo il filtro da impostare
            selectQuery.AddWhere(new WhereClause("TFattureClienti.Annullato", Comparison.Equals, filter));
            
            //aggiungo l'eventuale filtro della data dal
            if (this.dtpDataDal.Checked)
            {
                selectQuery.AddWhere(new WhereClause("TFattureClienti.dTFatClDDoc", Comparison.GreaterOrEquals, 
                    Common.getSqlDate(this.dtpDataDal.Value)));
            }

            //aggiungo l'eventuale filtro della data al
            if (this.dtpAl.Checked)
            {
                selectQuery.AddWhere(new WhereClause("TFattureClienti.dTFatClDDoc", Comparison.LessOrEquals,
                    Common.getSqlDate(this.dtpAl.Value)));
            }

            //aggiungo l'eventuale filtro del numero dal
            if (this.numNumeroDal.Value != 0)
            {
                selectQuery.AddWhere(new WhereClause("TFattureClienti.nTFatClNDoc", Comparison.GreaterOrEquals,
                    Convert.ToInt32(this.numNumeroDal.Value)));
            }

            //aggiungo l'eventuale filtro del numero al
            if (this.numNumeroAl.Value != 0)
            {
                selectQuery.AddWhere(new WhereClause("TFattureClienti.nTFatClNDoc", Comparison.LessOrEquals,
                    Convert.ToInt32(this.numNumeroAl.Value)));
            }
            //aggiungo l'eventuale filtro del cliente
            if (this.txtCodiceCliente.Text != string.Empty || this.txtClienteRagSoc.Text != string.Empty)
            {
                if (this.txtCodiceCliente.Text != string.Empty)
                    selectQuery.AddWhere(new WhereClause("TFattureClienti.cClientCode", Comparison.Equals,                    
                    this.txtCodiceCliente.Text));
                
                // The name filter runs LIKE on surname plus space plus company name. isnull keeps
                // a missing surname from turning the whole SQL Server concatenation into NULL.
                if (this.txtClienteRagSoc.Text != string.Empty)
                    selectQuery.AddWhere(new WhereClause("isnull(TClienti.Cognome,'') + ' ' + TClienti.RagSoc", Comparison.Like,
                    this.txtClienteRagSoc.Text));                
            }

            //devo prendere le colonne cognome e ragione sociale di TClienti in modo da poterle visualizzare 
            //in griglia; necessito di ciò perchè sul click del cliente nella griglia devo mostrare la
            //scheda del cliente
            selectQuery.SelectColumns(new string[]{ "TClienti.Cognome, TClienti.RagSoc"});
            // A left join keeps invoices whose cClientCode has no row in TClienti; those rows
            // simply get empty name columns.
            selectQuery.AddJoin(JoinType.LeftJoin, "TClienti",
                "CodCliente", Comparison.Equals, "TFattureClienti", "cClientCode");
            
            Filter(selectQuery);
            // Visible columns and headers are reapplied after Filter refills the grid, but only
            // when the list exists.
            if( m_VisibleColumns != null )
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row -1 is the header row, so headers are painted by the base class alone.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == theGrid.Columns["cClientCodeLink"].Index)
                {
                    // Every painted link cell looks up its customer by the cell value, so the text
                    // shows "code surname company" rather than the bare code.
                    ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Customers.GetEntry(false, e.Value);

                    string stringa = dataEntry.DataEntryDataRow["CodCliente"].ToString() + " " +
                        dataEntry.DataEntryDataRow["Cognome"].ToString() + " " +
                        dataEntry.DataEntryDataRow["RagSoc"].ToString();

                    Common.DrawStringInCell(theGrid, e, stringa);
                }
            }
            base.OnGridCellPainting (sender, e);
        }

        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {			
            if (e.ColumnIndex == theGrid.Columns["cClientCodeLink"].Index)
            {
                if (e.RowIndex != -1)
                {
                    // The customer code is read from the first selected row, not from e.RowIndex.
                    DataGridViewRow selectedRow = theGrid.SelectedRows[0];
                    ManageDataEntry salesman = SingleTonInstance.BusinessManager.Customers.GetEntry(selectedRow.Cells["cClientCodeLink"].Value);
                    csCommonGui.ShowFormDetail(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers, salesman);	
                }
            }

            base.OnCellContentClick (sender, e);
        }
     
        protected override void OnModifyRow(DataGridViewRow gridRow)
         {
			ManageDataEntry fatt = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmFattCustomer(), SingleTonInstance.BusinessManager.FattCustomers);						
		}

        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            // Entries and data rows are both keyed by the grid column gCodFatturaCliente.
            return SingleTonInstance.BusinessManager.FattCustomers.GetEntry(gridRow.Cells["gCodFatturaCliente"].Value);
		}

        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // DataRowCollection.Find needs a primary key on m_DtGridSource; without one it throws
            // MissingPrimaryKeyException.
            return m_DtGridSource.Rows.Find(gridRow.Cells["gCodFatturaCliente"].Value);
        }		
		
        #endregion

        private void btnCercaCliente_Click(object sender, EventArgs e)
        {            
            FrmCustomerSearch customerSearch = new FrmCustomerSearch();
            customerSearch.Init(SingleTonInstance.BusinessManager.Customers);
            customerSearch.BeforeContentShow();
            Common.ShowWindow(customerSearch);

            // The search form's results are read after ShowWindow returns. If both the code and
            // the name come back empty, the filter boxes keep their earlier text.
            if (customerSearch.CustomerCode != "" || customerSearch.CustomerRagSoc != "")
            {
                this.txtCodiceCliente.Text = customerSearch.CustomerCode;
                this.txtClienteRagSoc.Text = customerSearch.CustomerRagSoc;
            }           
        }

        private void FrmFattCustomers_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps this setup from running inside the designer.
            if (!this.DesignMode)
            {                    
                this.rbNNAnnullato.Checked = true;

                // Column names and headers are paired by position, so both lists must keep the
                // same order and length.
                m_VisibleColumns.AddRange(new string[] { "nTFatClNDoc", "dTFatClDDoc", "cClientCodeLink",
                    "PrezzoFinale", "Annullato" });

                m_NameHeader.AddRange(new string[] {"Numero", "Data", "Cliente", "Prezzo Finale", "Annullato"});

                this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }   
        }

        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            this.txtClienteRagSoc.Text = "";
            this.txtCodiceCliente.Text = "";
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either customer box runs the query at once, but only when m_Table is set.
            if (e.KeyCode == Keys.Return )
            {
                if (m_Table != null)
                    this.FilterValues();
            }
	    }        

        private GroupBox gbAnnullati;
        private RadioButton rbEntrambiAn;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private Label label2;
        private Label label1;
        private NumericUpDown numNumeroAl;
        private NumericUpDown numNumeroDal;


		/// <summary>
		/// Disposes the designer components container, then lets the base form release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Places the filter controls in the two splitContainer1 panels. Both date pickers start
		/// unchecked, and the number boxes range from 0 to 1000000, where 0 is read by FilterValues
		/// as no bound.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFattCustomers));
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
            this.numNumeroDal = new System.Windows.Forms.NumericUpDown();
            this.numNumeroAl = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroAl)).BeginInit();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 133);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 133);
            this.groupBox2.Size = new System.Drawing.Size(747, 359);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.btnClearCustomer);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.numNumeroAl);
            this.splitContainer1.Panel1.Controls.Add(this.btnCercaCliente);
            this.splitContainer1.Panel1.Controls.Add(this.txtClienteRagSoc);
            this.splitContainer1.Panel1.Controls.Add(this.numNumeroDal);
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
            this.txtClienteRagSoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(81, 43);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 84;
            this.txtCodiceCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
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
            // numNumeroDal
            // 
            this.numNumeroDal.Location = new System.Drawing.Point(102, 75);
            this.numNumeroDal.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numNumeroDal.Name = "numNumeroDal";
            this.numNumeroDal.Size = new System.Drawing.Size(52, 20);
            this.numNumeroDal.TabIndex = 71;
            // 
            // numNumeroAl
            // 
            this.numNumeroAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numNumeroAl.Location = new System.Drawing.Point(202, 75);
            this.numNumeroAl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numNumeroAl.Name = "numNumeroAl";
            this.numNumeroAl.Size = new System.Drawing.Size(57, 20);
            this.numNumeroAl.TabIndex = 72;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "Numero dal:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "al:";
            // 
            // FrmFattCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 492);
            this.Name = "FrmFattCustomers";
            this.Text = "Fatture Clienti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmFattCustomers_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroAl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
