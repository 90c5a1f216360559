/*
 * Shows a filterable grid of customer accompanying invoices. Init adds a customer link column and
 * sets the "from" date to January 1 of the current year. FilterValues turns the filter controls
 * into a SelectQueryBuilder query on the bound table, left-joined to TClienti, and passes it to
 * the base Filter. Pressing Enter in either customer text box runs the same filter. Painting and
 * clicking the link column look up the customer entry, while new, modify and print open invoice
 * forms on BusinessManager.FattAccompagnatorieCustomers. Load fills the visible-column and header
 * lists that FilterValues reapplies after each query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using BusinessMagazzino;
using QueryBuilder;
using SharedMagazzino;
using static SharedMagazzino.Common;

namespace GUIMagazzino
{
    public class FrmFattAccompagnatorieCustomers : GUIMagazzino.FrmContent
    {
        protected const string C_INTSUPPLIER = "F";
        protected const string C_INTCUSTOMER = "C";
        protected const string C_INTWAREHOUSE = "W";
        protected const string C_INTNOBODY = "";
        protected int m_StartIndexCodiceIntestatario;
        protected string m_Owner = "";
        protected string m_cTFatClTipo = "A";
        private Button btnClearCustomer;
        private Button btnCercaCliente;
        private TextBox txtClienteRagSoc;
        private TextBox txtCodiceCliente;
        private Label lblCliente;
        private DateTimePicker dtpDataDal;
        private Label lblDataDal;
        private DateTimePicker dtpAl;
        private Label lblAl;
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambiAn;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private Label label2;
        private Label label1;
        private NumericUpDown numNumeroAl;
        private NumericUpDown numNumeroDal;
        private System.ComponentModel.IContainer components = null;

        public FrmFattAccompagnatorieCustomers()
        {
            InitializeComponent();
        }

        public override bool Init(BusinessTable table)
        {
            tsDelete.Visible = false;
            this.tsStampaDocumentiVisibili.Visible = true;
            Common.AddLinkColumn(this.theGrid, "cClientCodeLink", "cClientCode", "Cliente");

            // The day and month are both 01, so the string gives January 1 whether the culture
            // reads it day-first or month-first.
            var dt = System.Convert.ToDateTime("01/01/" + System.DateTime.Today.Year);
            // The designer leaves this picker unchecked, and FilterValues adds a date bound only
            // for a checked picker, so ticking it here makes the first query start from January 1.
            dtpDataDal.Checked = true;
            dtpDataDal.Value = dt;

            // Runs after the link column is added, so that column already exists when the base
            // setup runs.
            return base.Init(table);
        }

        protected override void BeforeShow()
        {
            base.BeforeShow();
        }

        /// <summary>
        /// Builds an invoice detail form, loads the chosen entry into it and prints from it. The
        /// form is never shown here.
        /// </summary>
        protected override void PrintDocument(ManageDataEntry dataEntry)
        {

            FrmFattAccompagnatorieCustomer frm = new FrmFattAccompagnatorieCustomer();
            frm.Init(SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers);
            frm.LoadData(dataEntry);
            frm.PrintDocument();

        }

        /// <summary>
        /// New invoices go through the document wizard, with this list passed in alongside the
        /// business table.
        /// </summary>
        protected override void showFormDetail()
        {
            FrmDocWizard frmTrasfInt = new FrmDocWizard();
            frmTrasfInt.SetDocument("Fattura Accompagnatoria Cliente");
            frmTrasfInt.Init(this, SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers);
            ShowFormDetailOnNew(frmTrasfInt);
        }

        protected override void FilterValues()
        {
            // The value is "False" for Non annullati and "True" for Annullati. It stays empty when
            // Entrambi is selected, and the Equals clause below is still added with that empty
            // value.
            string annullato = string.Empty;
            if (rbNNAnnullato.Checked) annullato = "False";
            else if (rbAnnullati.Checked) annullato = "True";

            var builder = new SelectQueryBuilder();
            builder.SelectFromTable(m_Table.TableName);
            builder.SelectAllColumns();
            builder.AddWhere(new WhereClause("TFattureAccompagnatorieClienti.Annullato", Comparison.Equals, annullato));


            // Both date bounds are inclusive, and each applies only while its picker's checkbox is
            // ticked.
            if (dtpDataDal.Checked)
            {
                builder.AddWhere(new WhereClause("TFattureAccompagnatorieClienti.dTFatClDDoc", Comparison.GreaterOrEquals,
                         getSqlDate(dtpDataDal.Value)));
            }

            if (dtpAl.Checked)
            {
                builder.AddWhere(new WhereClause("TFattureAccompagnatorieClienti.dTFatClDDoc", Comparison.LessOrEquals,
                         getSqlDate(dtpAl.Value)));
            }

            // Zero means no bound. With Dal = 5 and Al = 0, only nTFatClNDoc >= 5 is added. The
            // designer caps both controls at 1000000, so the Int32 conversion cannot overflow.
            if(numNumeroDal.Value != 0)
            {
                builder.AddWhere(new WhereClause("TFattureAccompagnatorieClienti.nTFatClNDoc", Comparison.GreaterOrEquals,
                         System.Convert.ToInt32(numNumeroDal.Value)));
            }
            if (numNumeroAl.Value != 0)
            {
                builder.AddWhere(new WhereClause("TFattureAccompagnatorieClienti.nTFatClNDoc", Comparison.LessOrEquals,
                         System.Convert.ToInt32(numNumeroAl.Value)));
            }

            if (txtCodiceCliente.Text != String.Empty || txtClienteRagSoc.Text != string.Empty)
            {
                // has code or name values
                if (txtCodiceCliente.Text != String.Empty)
                {
                    builder.AddWhere(new WhereClause("TFattureAccompagnatorieClienti.cClientCode",
                                                     Comparison.Equals, txtCodiceCliente.Text));
                }
                if (txtClienteRagSoc.Text != string.Empty)
                {
                    // Matches the typed text with Like against surname plus business name. isnull
                    // turns a missing surname into an empty string so the joined expression is not
                    // null. This condition depends on the TClienti join added below.
                    builder.AddWhere(new WhereClause("isnull(TClienti.Cognome,'') + ' ' + TClienti.RagSoc",
                                                     Comparison.Like, txtClienteRagSoc.Text));
                }
            }

            // Adds the customer name columns to all invoice columns, and the painted link cell
            // shows them.
            builder.SelectColumns("TClienti.Cognome, TClienti.RagSoc");

            // A left join keeps invoices whose cClientCode has no matching customer.
            builder.AddJoin(JoinType.LeftJoin, "TClienti", "CodCliente",
                            Comparison.Equals, "TFattureAccompagnatorieClienti", "cClientCode");
            Filter(builder);
            // Reapplies the column list and headers built in Load after the grid is refilled.
            if (m_VisibleColumns != null)
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row index -1 is the header row, which has no customer value to look up.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == this.theGrid.Columns["cClientCodeLink"].Index)
                {
                    // One customer lookup runs for every link cell painted. The cell shows the
                    // code, surname and business name separated by spaces.
                    ManageDataEntry mde = SingleTonInstance.BusinessManager.Customers.GetEntry(false, e.Value);
                    string data = mde.DataEntryDataRow["CodCliente"].ToString() + " " +
                                  mde.DataEntryDataRow["Cognome"].ToString() + " " +
                                  mde.DataEntryDataRow["RagSoc"].ToString();
                    Common.DrawStringInCell(theGrid, e, data);
                }
            }
            base.OnGridCellPainting(sender, e);
        }

        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.theGrid.Columns["cClientCodeLink"].Index)
            {
                if (e.RowIndex != -1)
                {
                    // The customer code comes from the first selected row, not from e.RowIndex.
                    var gridRow = this.theGrid.SelectedRows[0];
                    ManageDataEntry mde = (ManageDataEntry)SingleTonInstance.BusinessManager.Customers.GetEntry(gridRow.Cells["cClientCodeLink"].Value);
                    csCommonGui.ShowFormDetail(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers, mde);
                }
            }
            base.OnCellContentClick(sender, e);
        }

        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry mde = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmFattAccompagnatorieCustomer(), 
                                   SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers);
        }

        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            // gCodFatturaCliente is the grid column used as the invoice key, both here and in
            // GetDataRow.
            return (ManageDataEntry)SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers.GetEntry(gridRow.Cells["gCodFatturaCliente"].Value);
        }

        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // DataRowCollection.Find needs a primary key on the grid source table and returns null
            // when no row has this key.
            return m_DtGridSource.Rows.Find(gridRow.Cells["gCodFatturaCliente"].Value);
        }



        private void btnCercaCliente_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frm = new FrmCustomerSearch();
            frm.Init(SingleTonInstance.BusinessManager.Customers);
            frm.BeforeContentShow();
            SharedMagazzino.Common.ShowWindow(frm);
            // An empty result from the search leaves the current filter text unchanged. The filter
            // does not run until Find or Enter.
            if (frm.CustomerCode != "" || frm.CustomerRagSoc != "")
            {
                this.txtCodiceCliente.Text = frm.CustomerCode;
                this.txtClienteRagSoc.Text = frm.CustomerRagSoc;
            }
        }

        private void FrmFattAccompagnatorieCustomers_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from running this setup.
            if (!this.DesignMode)
            {
                rbNNAnnullato.Checked = true;
                // The two lists are parallel: the column at index i gets the header at index i, so
                // they must be edited together.
                this.m_VisibleColumns.AddRange(new[]
                {"nTFatClNDoc", "dTFatClDDoc", "cClientCodeLink",
                        "PrezzoFinale", "Annullato"});
                this.m_NameHeader.AddRange(new string[]
                {"Numero", "Data",
                      "Cliente", "Prezzo Finale", "Annullato"});

                this.SetVisibleColumn(this.m_VisibleColumns, this.m_NameHeader);
            }
        }

        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            // Only clears the customer criteria. The grid keeps its rows until the next filter.
            this.txtClienteRagSoc.Text = "";
            this.txtCodiceCliente.Text = "";
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter does nothing while m_Table is still null, so no query runs before the form
                // is bound to its table.
                if (this.m_Table != null)
                {
                    FilterValues();
                }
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

        /// <summary>
        /// Designer layout. Both date pickers show a checkbox and start unchecked, the number
        /// fields run from 0 to 1000000, and Non annullati starts selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFattAccompagnatorieCustomers));
            btnClearCustomer = new Button();
            btnCercaCliente = new Button();
            txtClienteRagSoc = new TextBox();
            txtCodiceCliente = new TextBox();
            lblCliente = new Label();
            dtpDataDal = new DateTimePicker();
            lblDataDal = new Label();
            dtpAl = new DateTimePicker();
            lblAl = new Label();
            gbAnnullati = new GroupBox();
            rbEntrambiAn = new RadioButton();
            rbAnnullati = new RadioButton();
            rbNNAnnullato = new RadioButton();
            numNumeroDal = new NumericUpDown();
            numNumeroAl = new NumericUpDown();
            label1 = new Label();
            label2 = new Label();
            CSgroupBox1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            gbAnnullati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numNumeroDal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numNumeroAl).BeginInit();
            SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(259, 72);
            // 
            // CSgroupBox1
            // 
            CSgroupBox1.CollapsedImage = (System.Drawing.Bitmap)resources.GetObject("CSgroupBox1.CollapsedImage");
            CSgroupBox1.ExpandedImage = (System.Drawing.Bitmap)resources.GetObject("CSgroupBox1.ExpandedImage");
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 133);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 133);
            this.groupBox2.Size = new System.Drawing.Size(747, 359);
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(label2);
            splitContainer1.Panel1.Controls.Add(btnClearCustomer);
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(numNumeroAl);
            splitContainer1.Panel1.Controls.Add(btnCercaCliente);
            splitContainer1.Panel1.Controls.Add(txtClienteRagSoc);
            splitContainer1.Panel1.Controls.Add(numNumeroDal);
            splitContainer1.Panel1.Controls.Add(txtCodiceCliente);
            splitContainer1.Panel1.Controls.Add(lblCliente);
            splitContainer1.Panel1.Controls.Add(dtpDataDal);
            splitContainer1.Panel1.Controls.Add(lblDataDal);
            splitContainer1.Panel1.Controls.Add(dtpAl);
            splitContainer1.Panel1.Controls.Add(lblAl);
            splitContainer1.Panel2.Controls.Add(gbAnnullati);
            splitContainer1.Size = new System.Drawing.Size(747, 103);
            splitContainer1.SplitterDistance = 377;
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnClearCustomer.Image = (System.Drawing.Image)resources.GetObject("btnClearCustomer.Image");
            this.btnClearCustomer.Location = new System.Drawing.Point(325, 42);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(27, 21);
            this.btnClearCustomer.TabIndex = 87;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new EventHandler(this.btnClearCustomer_Click);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnCercaCliente.Image = (System.Drawing.Image)resources.GetObject("btnCercaCliente.Image");
            this.btnCercaCliente.Location = new System.Drawing.Point(290, 42);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 86;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new EventHandler(this.btnCercaCliente_Click);
            // 
            // txtClienteRagSoc
            // 
            this.txtClienteRagSoc.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.txtClienteRagSoc.Location = new System.Drawing.Point(160, 43);
            this.txtClienteRagSoc.Name = "txtClienteRagSoc";
            this.txtClienteRagSoc.Size = new System.Drawing.Size(118, 20);
            this.txtClienteRagSoc.TabIndex = 85;
            this.txtClienteRagSoc.KeyDown += this.txt_KeyDown;
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(81, 43);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 84;
            this.txtCodiceCliente.KeyDown += this.txt_KeyDown;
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
            this.dtpAl.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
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
            this.lblAl.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(207, 16);
            this.lblAl.Name = "lblAl";
            this.lblAl.Size = new System.Drawing.Size(18, 13);
            this.lblAl.TabIndex = 82;
            this.lblAl.Text = "al:";
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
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
            this.numNumeroAl.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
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
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "al:";
            // 
            // FrmFattAccompagnatorieCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 492);
            this.Name = "FrmFattAccompagnatorieCustomers";
            this.Text = "Fatture Accompagnatorie Clienti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmFattAccompagnatorieCustomers_Load);
            CSgroupBox1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            gbAnnullati.ResumeLayout(false);
            gbAnnullati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numNumeroDal).EndInit();
            ((System.ComponentModel.ISupportInitialize)numNumeroAl).EndInit();
            ResumeLayout(false);

        }
    }
}
