namespace GUIMagazzino
{
    partial class FrmOffersSuppliers
    {
        private System.Windows.Forms.RadioButton rbEntrambiAn;
        private System.Windows.Forms.RadioButton rbAnnullati;
        private System.Windows.Forms.RadioButton rbNNAnnullato;

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOffersSuppliers));
            this.btnClearSuppliers = new System.Windows.Forms.Button();
            this.btnCercaFornitore = new System.Windows.Forms.Button();
            this.txtFornitoreRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceFornitore = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambiAn = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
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
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 133);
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
            this.splitContainer1.Panel1.Controls.Add(this.btnClearSuppliers);
            this.splitContainer1.Panel1.Controls.Add(this.btnCercaFornitore);
            this.splitContainer1.Panel1.Controls.Add(this.txtFornitoreRagSoc);
            this.splitContainer1.Panel1.Controls.Add(this.txtCodiceFornitore);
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
            // btnClearSuppliers
            // 
            this.btnClearSuppliers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSuppliers.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSuppliers.Image")));
            this.btnClearSuppliers.Location = new System.Drawing.Point(325, 42);
            this.btnClearSuppliers.Name = "btnClearSuppliers";
            this.btnClearSuppliers.Size = new System.Drawing.Size(27, 21);
            this.btnClearSuppliers.TabIndex = 87;
            this.btnClearSuppliers.UseVisualStyleBackColor = true;
            this.btnClearSuppliers.Click += new System.EventHandler(this.btnClearSuppliers_Click);
            // 
            // btnCercaFornitore
            // 
            this.btnCercaFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaFornitore.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaFornitore.Image")));
            this.btnCercaFornitore.Location = new System.Drawing.Point(290, 42);
            this.btnCercaFornitore.Name = "btnCercaFornitore";
            this.btnCercaFornitore.Size = new System.Drawing.Size(28, 24);
            this.btnCercaFornitore.TabIndex = 86;
            this.btnCercaFornitore.UseVisualStyleBackColor = true;
            this.btnCercaFornitore.Click += new System.EventHandler(this.btnCercaFornitore_Click);
            // 
            // txtFornitoreRagSoc
            // 
            this.txtFornitoreRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornitoreRagSoc.Location = new System.Drawing.Point(160, 43);
            this.txtFornitoreRagSoc.Name = "txtFornitoreRagSoc";
            this.txtFornitoreRagSoc.Size = new System.Drawing.Size(118, 20);
            this.txtFornitoreRagSoc.TabIndex = 85;
            this.txtFornitoreRagSoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCodiceFornitore
            // 
            this.txtCodiceFornitore.Location = new System.Drawing.Point(81, 43);
            this.txtCodiceFornitore.Name = "txtCodiceFornitore";
            this.txtCodiceFornitore.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceFornitore.TabIndex = 84;
            this.txtCodiceFornitore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(17, 46);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(51, 13);
            this.lblCliente.TabIndex = 83;
            this.lblCliente.Text = "Fornitore:";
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
            // FrmOffersSuppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 492);
            this.Name = "FrmOffersSuppliers";
            this.Text = "Offerte";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmOffersSuppliers_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        protected System.Windows.Forms.Button btnClearSuppliers;
        protected System.Windows.Forms.Button btnCercaFornitore;
        protected System.Windows.Forms.TextBox txtFornitoreRagSoc;
        protected System.Windows.Forms.TextBox txtCodiceFornitore;
        protected System.Windows.Forms.Label lblCliente;
        protected System.Windows.Forms.DateTimePicker dtpDataDal;
        protected System.Windows.Forms.Label lblDataDal;
        protected System.Windows.Forms.DateTimePicker dtpAl;
        protected System.Windows.Forms.Label lblAl;
        protected System.Windows.Forms.GroupBox gbAnnullati;

    }
}
