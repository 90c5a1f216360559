/*
 * Lists payment installments from the table bound in Init and filters them from the controls on
 * the form. FilterValues turns the radio groups, the date pickers and the customer and supplier
 * boxes into a SelectQueryBuilder query. It passes that query to the base Filter and then
 * reapplies the column layout set up in the Load handler. The search buttons fill the code and
 * name boxes from lookup dialogs, and the clear buttons empty them. Editing a row looks its entry
 * up by gCodScadenzeDocPag and opens FrmExpiryDocPN.
 */
using System;
using System.Windows.Forms;
using QueryBuilder;
using SharedMagazzino;
using BusinessMagazzino;
using DALMagazzino;

namespace GUIMagazzino
{
    public class FrmExpiryDocsPN : FrmContent
    {
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private DateTimePicker dtpDataDal;
        private Label lblDataDal;
        private DateTimePicker dtpAl;
        private Label lblAl;
        private GroupBox gbSaldato;
        private RadioButton rbEntrambiSald;
        private RadioButton rbSaldato;
        private RadioButton rbNoSaldato;
        /// <summary>
        /// Holds the party-type filter: radioButton1 (Entrambi, checked by default), rbPerFornitori
        /// and rb_PerClienti.
        /// </summary>
        private GroupBox groupBox1;
        private RadioButton radioButton1;
        private RadioButton rbPerFornitori;
        private RadioButton rb_PerClienti;
        private Button btnClearCustomer;
        private Button btnClearSupplier;
        private Button btnCercaFornitore;
        private Button btnCercaCliente;
        private TextBox txtFornitoreRagSoc;
        protected TextBox txtCodiceFornitore;
        private Label lblFornitore;
        private TextBox txtClienteRagSoc;
        protected TextBox txtCodiceCliente;
        private Label lblCliente;
        private System.ComponentModel.IContainer components = null;
        public FrmExpiryDocsPN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the constructor, so it overrides the designer's ToolNewVisible and
        /// ToolCopyVisible settings of true and hides both buttons before the base setup.
        /// </summary>
        public override bool Init(BusinessTable table)
        {
            ToolNewVisible = false;
            ToolCopyVisible = false;

            return base.Init(table);
        }

        protected override void BeforeShow()
        {
            base.BeforeShow();

        }

        protected override void FilterValues()
        {
            // Stays an empty string when rbEntrambi is checked; the value is still passed to the
            // Annullato where clause further down.
            string AnnullatoValue = string.Empty;
            if (this.rbNNAnnullato.Checked)
                AnnullatoValue = "False";
            else if (rbAnnullati.Checked)
                AnnullatoValue = "True";

            // Follows the same three-way pattern as AnnullatoValue: "False", "True", or empty when
            // rbEntrambiSald is checked.
            string SaldatoValue = "";
            if (this.rbNoSaldato.Checked)
                SaldatoValue = "False";
            else if (rbSaldato.Checked)
                SaldatoValue = "True";
            // Selects every column of the bound table and adds both RagSoc columns, so the grid
            // can show supplier and customer names.
            SelectQueryBuilder sqb = new SelectQueryBuilder();
            sqb.SelectFromTable(m_Table.TableName);
            sqb.SelectAllColumns();
            sqb.SelectColumns(new string[] { "TFornitori.RagSoc", "TClienti.RagSoc" });
            // The inner join keeps only installments that have a matching registration; the two
            // left joins keep rows that lack a customer or supplier, whose RagSoc columns then
            // come back null.
            sqb.AddJoin(QueryBuilder.JoinType.InnerJoin, "TRegistrazioni", "gRegistrazione", QueryBuilder.Comparison.Equals, "TRatePN", "regcia");
            sqb.AddJoin(QueryBuilder.JoinType.LeftJoin, "TClienti", "gCliente", QueryBuilder.Comparison.Equals, "TRegistrazioni", "regciadare");
            sqb.AddJoin(QueryBuilder.JoinType.LeftJoin, "TFornitori", "gFornitore", QueryBuilder.Comparison.Equals, "TRegistrazioni", "regciaavere");

            //CONDIZIONI CLIENTE / FORNITORE
            if (this.txtCodiceFornitore.Text != string.Empty || this.txtFornitoreRagSoc.Text != string.Empty)
            {
                // A code is matched with Equals and a name with Like; when both boxes are filled,
                // both conditions are added.
                if (this.txtCodiceFornitore.Text != string.Empty)
                {
                    sqb.AddWhere(new WhereClause("TFornitori.CodForn", QueryBuilder.Comparison.Equals, this.txtCodiceFornitore.Text));
                }
                if (this.txtFornitoreRagSoc.Text != string.Empty)
                {
                    sqb.AddWhere(new WhereClause("TFornitori.RagSoc", QueryBuilder.Comparison.Like, this.txtFornitoreRagSoc.Text));
                }
            }
            if (this.txtCodiceCliente.Text != string.Empty || this.txtClienteRagSoc.Text != string.Empty)
            {
                if (this.txtCodiceCliente.Text != string.Empty)
                {
                    sqb.AddWhere(new WhereClause("TClienti.CodCliente", QueryBuilder.Comparison.Equals, this.txtCodiceCliente.Text));
                }
                if (this.txtClienteRagSoc.Text != string.Empty)
                {
                    sqb.AddWhere(new WhereClause("TClienti.RagSoc", QueryBuilder.Comparison.Like, this.txtClienteRagSoc.Text));
                }
            }

            // When radioButton1 (Entrambi) is checked, neither branch runs and no party-type
            // condition is added.
            if (this.rbPerFornitori.Checked)
            {
                sqb.AddWhere(new WhereClause("TRegistrazioni.reganagavere", QueryBuilder.Comparison.Equals, 2));
            }
            else if (this.rb_PerClienti.Checked)
            {
                sqb.AddWhere(new WhereClause("TRegistrazioni.reganagdare", QueryBuilder.Comparison.Equals, 1));
            }

            sqb.AddWhere(new WhereClause("TRatePN.Annullato", QueryBuilder.Comparison.Equals, AnnullatoValue));
            sqb.AddWhere(new WhereClause("TRatePN.ratpagata", QueryBuilder.Comparison.Equals, SaldatoValue));
            // The pickers show a check box and start unchecked, so a date bound applies only when
            // the user ticks it. Both bounds are inclusive: dal 1 and al 31 keep rows due on day 1
            // and on day 31.
            if (dtpDataDal.Checked)
            {
                sqb.AddWhere(new WhereClause("TRatePN.ratdtscad", QueryBuilder.Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
            }
            if (dtpAl.Checked)
            {
                sqb.AddWhere(new WhereClause("TRatePN.ratdtscad", QueryBuilder.Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
            }
            Filter(sqb);
            // Reapplies the columns and headers that FrmExpiryDocsPN_Load filled.
            if (m_VisibleColumns != null)
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);

        }

        /// <summary>
        /// Opens FrmExpiryDocPN over the ExpiryDocPaymentsPN business table after fetching the
        /// row's entry through GetManageDataEntry.
        /// </summary>
        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry me = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmExpiryDocPN(),
                SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN);
        }
        /// <summary>
        /// The key is a one-element array holding the row's gCodScadenzeDocPag cell value.
        /// </summary>
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            return SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.GetEntry(
                new object[] { gridRow.Cells["gCodScadenzeDocPag"].Value });
        }
        protected override System.Data.DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // DataRowCollection.Find needs m_DtGridSource to have a primary key; it returns null
            // when no row has that key.
            return m_DtGridSource.Rows.Find(gridRow.Cells["gCodScadenzeDocPag"].Value);

        }
        private void btnCercaCliente_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frmSearch = new FrmCustomerSearch();
            frmSearch.Init(SingleTonInstance.BusinessManager.Customers);
            frmSearch.BeforeContentShow();
            Common.ShowWindow((Form)frmSearch);
            // The boxes are overwritten only when the dialog returns a code or a name, so closing
            // the search with both empty keeps the current filter values.
            if (frmSearch.CustomerCode != "" || frmSearch.CustomerRagSoc != "")
            {
                this.txtCodiceCliente.Text = frmSearch.CustomerCode;
                this.txtClienteRagSoc.Text = frmSearch.CustomerRagSoc;
            }
        }
        private void btnCercaFornitore_Click(object sender, EventArgs e)
        {
            FrmSupplierSearch frmSearch = new FrmSupplierSearch();
            frmSearch.Init(SingleTonInstance.BusinessManager.Suppliers);
            frmSearch.BeforeContentShow();
            ((Form)frmSearch).ShowDialog();
            // Same rule as the customer search: an empty result leaves the supplier boxes
            // unchanged, and the dialog is closed afterwards.
            if (frmSearch.SupplierCode != "" || frmSearch.SupplierRagSoc != "")
            {
                this.txtCodiceFornitore.Text = frmSearch.SupplierCode;
                this.txtFornitoreRagSoc.Text = frmSearch.SupplierRagSoc;
            }
            ((Form)frmSearch).Close();
        }
        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            this.txtClienteRagSoc.Text = "";
            this.txtCodiceCliente.Text = "";
        }
        private void btnClearSupplier_Click(object sender, EventArgs e)
        {
            this.txtCodiceFornitore.Text = "";
            this.txtFornitoreRagSoc.Text = "";
        }

        private void FrmExpiryDocsPN_Load(object sender, EventArgs e)
        {
            // Skips the setup while the form is hosted in the designer. The two lists are paired
            // by index, so "ratnumrata" shows as "Rata" and "Annullato" as "Annullato".
            if (!this.DesignMode)
            {
                m_VisibleColumns.AddRange(new string[] { "ratnumrata", "dDataDocPag", "ratdescr", "nImporto", "ratpagata", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Rata", "Data Pagamento", "Descrizione", "Importo", "Saldato", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

        /// <summary>
        /// Left empty; row details open through OnModifyRow.
        /// </summary>
        protected override void showFormDetail()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, sets the starting filter: Non annullati, Non saldato, Entrambi for
        /// the party type, and both date pickers unchecked. It also resizes controls inherited from
        /// FrmContent (CSgroupBox1, groupBox2, splitContainer1, btnFind).
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpiryDocsPN));
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.gbSaldato = new System.Windows.Forms.GroupBox();
            this.rbEntrambiSald = new System.Windows.Forms.RadioButton();
            this.rbSaldato = new System.Windows.Forms.RadioButton();
            this.rbNoSaldato = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rbPerFornitori = new System.Windows.Forms.RadioButton();
            this.rb_PerClienti = new System.Windows.Forms.RadioButton();
            this.btnClearCustomer = new System.Windows.Forms.Button();
            this.btnClearSupplier = new System.Windows.Forms.Button();
            this.btnCercaFornitore = new System.Windows.Forms.Button();
            this.btnCercaCliente = new System.Windows.Forms.Button();
            this.txtFornitoreRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceFornitore = new System.Windows.Forms.TextBox();
            this.lblFornitore = new System.Windows.Forms.Label();
            this.txtClienteRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.gbSaldato.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 188);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 188);
            this.groupBox2.Size = new System.Drawing.Size(747, 313);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.gbSaldato);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnClearCustomer);
            this.splitContainer1.Panel2.Controls.Add(this.btnClearSupplier);
            this.splitContainer1.Panel2.Controls.Add(this.btnCercaFornitore);
            this.splitContainer1.Panel2.Controls.Add(this.btnCercaCliente);
            this.splitContainer1.Panel2.Controls.Add(this.txtFornitoreRagSoc);
            this.splitContainer1.Panel2.Controls.Add(this.txtCodiceFornitore);
            this.splitContainer1.Panel2.Controls.Add(this.lblFornitore);
            this.splitContainer1.Panel2.Controls.Add(this.txtClienteRagSoc);
            this.splitContainer1.Panel2.Controls.Add(this.txtCodiceCliente);
            this.splitContainer1.Panel2.Controls.Add(this.lblCliente);
            this.splitContainer1.Panel2.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.dtpAl);
            this.splitContainer1.Panel2.Controls.Add(this.lblAl);
            this.splitContainer1.Size = new System.Drawing.Size(747, 163);
            this.splitContainer1.SplitterDistance = 371;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(262, 115);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(12, 44);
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
            // dtpDataDal
            // 
            this.dtpDataDal.Checked = false;
            this.dtpDataDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDal.Location = new System.Drawing.Point(89, 18);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.ShowCheckBox = true;
            this.dtpDataDal.Size = new System.Drawing.Size(115, 20);
            this.dtpDataDal.TabIndex = 47;
            // 
            // lblDataDal
            // 
            this.lblDataDal.AutoSize = true;
            this.lblDataDal.Location = new System.Drawing.Point(24, 21);
            this.lblDataDal.Name = "lblDataDal";
            this.lblDataDal.Size = new System.Drawing.Size(50, 13);
            this.lblDataDal.TabIndex = 48;
            this.lblDataDal.Text = "Data dal:";
            // 
            // dtpAl
            // 
            this.dtpAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAl.Checked = false;
            this.dtpAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAl.Location = new System.Drawing.Point(243, 18);
            this.dtpAl.Name = "dtpAl";
            this.dtpAl.ShowCheckBox = true;
            this.dtpAl.Size = new System.Drawing.Size(115, 20);
            this.dtpAl.TabIndex = 49;
            // 
            // lblAl
            // 
            this.lblAl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(214, 22);
            this.lblAl.Name = "lblAl";
            this.lblAl.Size = new System.Drawing.Size(18, 13);
            this.lblAl.TabIndex = 50;
            this.lblAl.Text = "al:";
            // 
            // gbSaldato
            // 
            this.gbSaldato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSaldato.Controls.Add(this.rbEntrambiSald);
            this.gbSaldato.Controls.Add(this.rbSaldato);
            this.gbSaldato.Controls.Add(this.rbNoSaldato);
            this.gbSaldato.Location = new System.Drawing.Point(12, 11);
            this.gbSaldato.Name = "gbSaldato";
            this.gbSaldato.Size = new System.Drawing.Size(344, 29);
            this.gbSaldato.TabIndex = 70;
            this.gbSaldato.TabStop = false;
            this.gbSaldato.Text = "Visualizza";
            // 
            // rbEntrambiSald
            // 
            this.rbEntrambiSald.AutoSize = true;
            this.rbEntrambiSald.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambiSald.Name = "rbEntrambiSald";
            this.rbEntrambiSald.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambiSald.TabIndex = 2;
            this.rbEntrambiSald.Text = "Entrambi";
            this.rbEntrambiSald.UseVisualStyleBackColor = true;
            // 
            // rbSaldato
            // 
            this.rbSaldato.AutoSize = true;
            this.rbSaldato.Location = new System.Drawing.Point(182, 10);
            this.rbSaldato.Name = "rbSaldato";
            this.rbSaldato.Size = new System.Drawing.Size(61, 17);
            this.rbSaldato.TabIndex = 1;
            this.rbSaldato.Text = "Saldato";
            this.rbSaldato.UseVisualStyleBackColor = true;
            // 
            // rbNoSaldato
            // 
            this.rbNoSaldato.AutoSize = true;
            this.rbNoSaldato.Checked = true;
            this.rbNoSaldato.Location = new System.Drawing.Point(69, 10);
            this.rbNoSaldato.Name = "rbNoSaldato";
            this.rbNoSaldato.Size = new System.Drawing.Size(82, 17);
            this.rbNoSaldato.TabIndex = 0;
            this.rbNoSaldato.TabStop = true;
            this.rbNoSaldato.Text = "Non saldato";
            this.rbNoSaldato.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.rbPerFornitori);
            this.groupBox1.Controls.Add(this.rb_PerClienti);
            this.groupBox1.Location = new System.Drawing.Point(14, 83);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 33);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Visualizza";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(270, 10);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(66, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Entrambi";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rbPerFornitori
            // 
            this.rbPerFornitori.AutoSize = true;
            this.rbPerFornitori.Location = new System.Drawing.Point(182, 10);
            this.rbPerFornitori.Name = "rbPerFornitori";
            this.rbPerFornitori.Size = new System.Drawing.Size(81, 17);
            this.rbPerFornitori.TabIndex = 1;
            this.rbPerFornitori.Text = "Per Fornitori";
            this.rbPerFornitori.UseVisualStyleBackColor = true;
            // 
            // rb_PerClienti
            // 
            this.rb_PerClienti.AutoSize = true;
            this.rb_PerClienti.Location = new System.Drawing.Point(69, 10);
            this.rb_PerClienti.Name = "rb_PerClienti";
            this.rb_PerClienti.Size = new System.Drawing.Size(72, 17);
            this.rb_PerClienti.TabIndex = 0;
            this.rb_PerClienti.Text = "Per Clienti";
            this.rb_PerClienti.UseVisualStyleBackColor = true;
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCustomer.Image")));
            this.btnClearCustomer.Location = new System.Drawing.Point(331, 52);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(27, 21);
            this.btnClearCustomer.TabIndex = 98;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // btnClearSupplier
            // 
            this.btnClearSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSupplier.Image")));
            this.btnClearSupplier.Location = new System.Drawing.Point(331, 79);
            this.btnClearSupplier.Name = "btnClearSupplier";
            this.btnClearSupplier.Size = new System.Drawing.Size(27, 21);
            this.btnClearSupplier.TabIndex = 97;
            this.btnClearSupplier.UseVisualStyleBackColor = true;
            this.btnClearSupplier.Click += new System.EventHandler(this.btnClearSupplier_Click);
            // 
            // btnCercaFornitore
            // 
            this.btnCercaFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaFornitore.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaFornitore.Image")));
            this.btnCercaFornitore.Location = new System.Drawing.Point(296, 79);
            this.btnCercaFornitore.Name = "btnCercaFornitore";
            this.btnCercaFornitore.Size = new System.Drawing.Size(28, 23);
            this.btnCercaFornitore.TabIndex = 96;
            this.btnCercaFornitore.UseVisualStyleBackColor = true;
            this.btnCercaFornitore.Click += new System.EventHandler(this.btnCercaFornitore_Click);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
            this.btnCercaCliente.Location = new System.Drawing.Point(296, 52);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 95;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
            // 
            // txtFornitoreRagSoc
            // 
            this.txtFornitoreRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornitoreRagSoc.Location = new System.Drawing.Point(167, 79);
            this.txtFornitoreRagSoc.Name = "txtFornitoreRagSoc";
            this.txtFornitoreRagSoc.Size = new System.Drawing.Size(117, 20);
            this.txtFornitoreRagSoc.TabIndex = 94;
            // 
            // txtCodiceFornitore
            // 
            this.txtCodiceFornitore.Location = new System.Drawing.Point(88, 79);
            this.txtCodiceFornitore.Name = "txtCodiceFornitore";
            this.txtCodiceFornitore.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceFornitore.TabIndex = 93;
            // 
            // lblFornitore
            // 
            this.lblFornitore.AutoSize = true;
            this.lblFornitore.Location = new System.Drawing.Point(24, 79);
            this.lblFornitore.Name = "lblFornitore";
            this.lblFornitore.Size = new System.Drawing.Size(51, 13);
            this.lblFornitore.TabIndex = 92;
            this.lblFornitore.Text = "Fornitore:";
            // 
            // txtClienteRagSoc
            // 
            this.txtClienteRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClienteRagSoc.Location = new System.Drawing.Point(167, 53);
            this.txtClienteRagSoc.Name = "txtClienteRagSoc";
            this.txtClienteRagSoc.Size = new System.Drawing.Size(117, 20);
            this.txtClienteRagSoc.TabIndex = 91;
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(88, 53);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 90;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(24, 56);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 89;
            this.lblCliente.Text = "Cliente:";
            // 
            // FrmExpiryDocsPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 501);
            this.Name = "FrmExpiryDocsPN";
            this.Text = "Rate (Rimesse Dirette)";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmExpiryDocsPN_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.gbSaldato.ResumeLayout(false);
            this.gbSaldato.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
