/*
 * Lists Riba records in a grid and filters them by status, due date, customer or supplier, and
 * direction. FilterValues turns the state of the filter controls into a SELECT through the
 * QueryBuilder library and passes it to the inherited Filter method. Grid rows are matched back to
 * business entries and DataRows through their gRiba cell. The search buttons fill the customer and
 * supplier boxes that the next filter reads. New, copy and modify actions all open FrmRiba on the
 * Riba business table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QueryBuilder;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    public class FrmRibas : FrmContent
    {
        private System.Windows.Forms.GroupBox gbAnnullati;
        private System.Windows.Forms.RadioButton rbEntrambi;
        private System.Windows.Forms.RadioButton rbAnnullati;
        private System.Windows.Forms.RadioButton rbNNAnnullato;
        private System.Windows.Forms.GroupBox gbSaldato;
        private System.Windows.Forms.RadioButton rbEntrambiSald;
        private System.Windows.Forms.RadioButton rbSaldato;
        private System.Windows.Forms.RadioButton rbNoSaldato;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton rbPerFornitori;
        private System.Windows.Forms.RadioButton rb_PerClienti;
        private System.Windows.Forms.Button btnClearCustomer;
        private System.Windows.Forms.Button btnClearSupplier;
        private System.Windows.Forms.Button btnCercaFornitore;
        private System.Windows.Forms.Button btnCercaCliente;
        private System.Windows.Forms.TextBox txtFornitoreRagSoc;
        protected System.Windows.Forms.TextBox txtCodiceFornitore;
        private System.Windows.Forms.Label lblFornitore;
        private System.Windows.Forms.TextBox txtClienteRagSoc;
        protected System.Windows.Forms.TextBox txtCodiceCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.Label lblDataDal;
        private System.Windows.Forms.DateTimePicker dtpAl;
        private System.Windows.Forms.Label lblAl;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmRibas()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The constructor has already run InitializeComponent, which sets ToolNewVisible and
        /// ToolCopyVisible to true. These assignments therefore take precedence and hide both
        /// buttons before the base initialisation runs.
        /// </summary>
        public override bool Init(BusinessTable table)
        {
            this.ToolNewVisible = false;
            this.ToolCopyVisible = false;
            return base.Init(table);
        }

        protected override void FilterValues()
        {
            // Empty means the "Entrambi" option is selected, and no Annullato clause is added.
            // "Non annullati" is checked by default, so by default only records with Annullato
            // equal to "False" are listed.
            string annullati = string.Empty;
            if (rbNNAnnullato.Checked)
                annullati = "False";
            else if (rbAnnullati.Checked)
                annullati = "True";
            // This follows the same three-way rule for TRiba.ribincpag: "False" by default, "True"
            // for Saldato, and empty for both.
            string saldati = string.Empty;
            if (rbNoSaldato.Checked)
                saldati = "False";
            else if (rbSaldato.Checked)
                saldati = "True";

            QueryBuilder.SelectQueryBuilder selectQuery = new QueryBuilder.SelectQueryBuilder();
            selectQuery.SelectFromTable(m_Table.TableName);
            selectQuery.SelectAllColumns();
            // Both joined tables have a RagSoc column, so the two names are listed explicitly next
            // to every TRiba column.
            selectQuery.SelectColumns(new string[] { "TFornitori.RagSoc", "TClienti.RagSoc" });

            // Because this is an inner join, a Riba with no matching TRegistrazioni row never
            // appears. The left joins that follow keep rows that have no customer or supplier.
            selectQuery.AddJoin(QueryBuilder.JoinType.InnerJoin, "TRegistrazioni", "gRegistrazione", QueryBuilder.Comparison.Equals, "TRiba", "regcia");

            selectQuery.AddJoin(QueryBuilder.JoinType.LeftJoin, "TClienti", "gCliente", QueryBuilder.Comparison.Equals, "TRegistrazioni", "regciadare");

            selectQuery.AddJoin(QueryBuilder.JoinType.LeftJoin, "TFornitori", "gFornitore", QueryBuilder.Comparison.Equals, "TRegistrazioni", "regciaavere");
            // Each non-empty box adds its own clause: code by equality, name by Like. A clause on
            // a left-joined table also excludes the rows where that join found nothing.
            if (txtCodiceFornitore.Text != string.Empty || txtFornitoreRagSoc.Text != string.Empty)
            {
                if (txtCodiceFornitore.Text != string.Empty)
                {
                    selectQuery.AddWhere(new WhereClause("TFornitori.CodForn", QueryBuilder.Comparison.Equals, txtCodiceFornitore.Text));
                }
                if (txtFornitoreRagSoc.Text != string.Empty)
                {
                    selectQuery.AddWhere(new WhereClause("TFornitori.RagSoc", QueryBuilder.Comparison.Like, txtFornitoreRagSoc.Text));
                }
            }
            if (txtCodiceCliente.Text != string.Empty || txtClienteRagSoc.Text != string.Empty)
            {
                if (txtCodiceCliente.Text != string.Empty)
                {
                    selectQuery.AddWhere(new WhereClause("TClienti.CodCliente", QueryBuilder.Comparison.Equals, txtCodiceCliente.Text));
                }
                if (txtClienteRagSoc.Text != string.Empty)
                {
                    selectQuery.AddWhere(new WhereClause("TClienti.RagSoc", QueryBuilder.Comparison.Like, txtClienteRagSoc.Text));
                }
            }
            // The default "Entrambi" button (radioButton1) adds no clause. The two other options
            // test different TRegistrazioni columns, reganagavere and reganagdare, each against
            // its own constant.
            if (rbPerFornitori.Checked)
            {
                selectQuery.AddWhere(new WhereClause("TRegistrazioni.reganagavere", QueryBuilder.Comparison.Equals, 2));
            }
            else if (rb_PerClienti.Checked)
            {
                selectQuery.AddWhere(new WhereClause("TRegistrazioni.reganagdare", QueryBuilder.Comparison.Equals, 1));
            }
            if (annullati != string.Empty)
            {
                selectQuery.AddWhere(new WhereClause("TRiba.Annullato", QueryBuilder.Comparison.Equals, annullati));
            }
            if (saldati != string.Empty)
            {
                selectQuery.AddWhere(new WhereClause("TRiba.ribincpag", QueryBuilder.Comparison.Equals, saldati));
            }

            // Both pickers have ShowCheckBox set and start unchecked, so each bound applies only
            // after the user ticks it. Both bounds are inclusive on ribdtscad. With only "al"
            // ticked, every Riba due on or before that day passes.
            if (dtpDataDal.Checked)
            {
                selectQuery.AddWhere(new WhereClause("TRiba.ribdtscad", QueryBuilder.Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
            }
            if (dtpAl.Checked)
            {
                selectQuery.AddWhere(new WhereClause("TRiba.ribdtscad", QueryBuilder.Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
            }
        
            // The query is complete only here, so Filter must come after every AddWhere call.
            Filter(selectQuery);
        }

        protected override void OnModifyRow(System.Windows.Forms.DataGridViewRow gridRow)
        {

            BusinessMagazzino.ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
            // FrmRiba opens in modify mode against the Riba business table.
            this.ShowFormDetailOnModify(new FrmRiba(), BusinessMagazzino.SingleTonInstance.BusinessManager.Riba);
        }

        protected override BusinessMagazzino.ManageDataEntry GetManageDataEntry(System.Windows.Forms.DataGridViewRow gridRow)
        {
            // The key array holds a single element, the row's gRiba value, so the Riba entry is
            // looked up by that one key column.
            return BusinessMagazzino.SingleTonInstance.BusinessManager.Riba.GetEntry(new object[] { gridRow.Cells["gRiba"].Value });
        }

        protected override System.Data.DataRow GetDataRow(System.Windows.Forms.DataGridViewRow gridRow)
        {
            // DataRowCollection.Find searches by primary key. m_DtGridSource must therefore have
            // gRiba as its key, otherwise Find throws. It returns null when no row matches.
            return m_DtGridSource.Rows.Find(gridRow.Cells["gRiba"].Value);
        }


        /// <summary>
        /// The boxes are overwritten only when the search returned a code or a name. If the user
        /// picks nothing, the previous filter values stay.
        /// </summary>
        private void btnCercaCliente_Click(object sender, System.EventArgs e)
        {
            FrmCustomerSearch frm = new FrmCustomerSearch();
            frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Customers);
            frm.BeforeContentShow();
            Common.ShowWindow(frm);
            if (frm.CustomerCode != "" || frm.CustomerRagSoc != "")
            {
                txtCodiceCliente.Text = frm.CustomerCode;
                txtClienteRagSoc.Text = frm.CustomerRagSoc;
            }
        }

        private void btnCercaFornitore_Click(object sender, System.EventArgs e)
        {
            FrmSupplierSearch frm = new FrmSupplierSearch();
            frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Suppliers);
            frm.BeforeContentShow();
            // ShowDialog blocks until the search window closes, so SupplierCode and SupplierRagSoc
            // are read after the user's choice. The window is closed explicitly afterwards.
            frm.ShowDialog();
            if (frm.SupplierCode != "" || frm.SupplierRagSoc != "")
            {
                txtCodiceFornitore.Text = frm.SupplierCode;
                txtFornitoreRagSoc.Text = frm.SupplierRagSoc;
            }
            frm.Close();
        }

        /// <summary>
        /// Emptying both boxes means the next FilterValues adds no customer clause at all.
        /// </summary>
        private void btnClearCustomer_Click(object sender, System.EventArgs e)
        {
            txtClienteRagSoc.Text = "";
            txtCodiceCliente.Text = "";
        }

        private void btnClearSupplier_Click(object sender, System.EventArgs e)
        {
            txtCodiceFornitore.Text = "";
            txtFornitoreRagSoc.Text = "";
        }

        private void FrmRibas_Load(object sender, System.EventArgs e)
        {
            // This keeps the designer from filling the column lists when the form is opened at
            // design time.
            if (!DesignMode)
            {
                // These two lists run in parallel: header i labels column i. Adding a column
                // therefore means adding its header at the same position.
                m_VisibleColumns.AddRange(new string[] 
                {
                    "ribdtscad",
                    "ribnumdoc",
                    "ribdescr",
                    "ribimporto",
                    "ribincpag",
                    "Annullato"
                }
                );
                m_NameHeader.AddRange(new string[]
                {
                     "Data Scad.",
                     "Num. Doc.",
                     "Descrizione",
                     "Importo",
                     "Saldato",
                     "Annullato"
                }
                );
                this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

        /// <summary>
        /// Opens FrmRiba on a new entry. Init hides the New button in the toolbar.
        /// </summary>
        protected override void showFormDetail()
        {
            base.ShowFormDetailOnNew(new FrmRiba(), BusinessMagazzino.SingleTonInstance.BusinessManager.Riba);
        }

        /// <summary>
        /// Opens FrmRiba as a copy of the selected entry. The Copy button is hidden by Init.
        /// </summary>
        protected override void tsCopy_Click(object sender, System.EventArgs e)
        {
            base.ShowFormDetailOnCopy(new FrmRiba(), BusinessMagazzino.SingleTonInstance.BusinessManager.Riba);
        }

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Frees the designer container when present, then lets the base form release its own
        /// resources.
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
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRibas));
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
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 187);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 187);
            this.groupBox2.Size = new System.Drawing.Size(747, 314);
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
            this.splitContainer1.Size = new System.Drawing.Size(747, 162);
            this.splitContainer1.SplitterDistance = 371;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(262, 114);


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
            this.groupBox1.Location = new System.Drawing.Point(12, 83);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 33);
            this.groupBox1.TabIndex = 71;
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
            this.btnClearCustomer.Location = new System.Drawing.Point(331, 50);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(27, 21);
            this.btnClearCustomer.TabIndex = 88;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // btnClearSupplier
            // 
            this.btnClearSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSupplier.Image")));
            this.btnClearSupplier.Location = new System.Drawing.Point(331, 77);
            this.btnClearSupplier.Name = "btnClearSupplier";
            this.btnClearSupplier.Size = new System.Drawing.Size(27, 21);
            this.btnClearSupplier.TabIndex = 87;
            this.btnClearSupplier.UseVisualStyleBackColor = true;
            this.btnClearSupplier.Click += new System.EventHandler(this.btnClearSupplier_Click);
            // 
            // btnCercaFornitore
            // 
            this.btnCercaFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaFornitore.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaFornitore.Image")));
            this.btnCercaFornitore.Location = new System.Drawing.Point(296, 77);
            this.btnCercaFornitore.Name = "btnCercaFornitore";
            this.btnCercaFornitore.Size = new System.Drawing.Size(28, 23);
            this.btnCercaFornitore.TabIndex = 86;
            this.btnCercaFornitore.UseVisualStyleBackColor = true;
            this.btnCercaFornitore.Click += new System.EventHandler(this.btnCercaFornitore_Click);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
            this.btnCercaCliente.Location = new System.Drawing.Point(296, 50);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 85;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
            // 
            // txtFornitoreRagSoc
            // 
            this.txtFornitoreRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornitoreRagSoc.Location = new System.Drawing.Point(167, 77);
            this.txtFornitoreRagSoc.Name = "txtFornitoreRagSoc";
            this.txtFornitoreRagSoc.Size = new System.Drawing.Size(117, 20);
            this.txtFornitoreRagSoc.TabIndex = 84;
            // 
            // txtCodiceFornitore
            // 
            this.txtCodiceFornitore.Location = new System.Drawing.Point(88, 77);
            this.txtCodiceFornitore.Name = "txtCodiceFornitore";
            this.txtCodiceFornitore.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceFornitore.TabIndex = 83;
            // 
            // lblFornitore
            // 
            this.lblFornitore.AutoSize = true;
            this.lblFornitore.Location = new System.Drawing.Point(24, 77);
            this.lblFornitore.Name = "lblFornitore";
            this.lblFornitore.Size = new System.Drawing.Size(51, 13);
            this.lblFornitore.TabIndex = 82;
            this.lblFornitore.Text = "Fornitore:";
            // 
            // txtClienteRagSoc
            // 
            this.txtClienteRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClienteRagSoc.Location = new System.Drawing.Point(167, 51);
            this.txtClienteRagSoc.Name = "txtClienteRagSoc";
            this.txtClienteRagSoc.Size = new System.Drawing.Size(117, 20);
            this.txtClienteRagSoc.TabIndex = 81;
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(88, 51);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 80;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(24, 54);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 79;
            this.lblCliente.Text = "Cliente:";
            // 
            // FrmRibas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 501);
            this.Name = "FrmRibas";
            this.Text = "Lista Riba";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmRibas_Load);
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
        #endregion
    }
}
