namespace GUIMagazzino
{
    partial class FrmEffects
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEffects));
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
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.gbSaldato.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 132);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left))));
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 132);
            this.groupBox2.Size = new System.Drawing.Size(747, 369);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbSaldato);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel2.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.dtpAl);
            this.splitContainer1.Panel2.Controls.Add(this.lblAl);
            this.splitContainer1.Size = new System.Drawing.Size(747, 102);
            this.splitContainer1.SplitterDistance = 371;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(262, 54);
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
            // FrmEffects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 501);
            this.Name = "FrmEffects";
            this.Text = "Effetti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmEffects_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.gbSaldato.ResumeLayout(false);
            this.gbSaldato.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbAnnullati;
        private System.Windows.Forms.RadioButton rbEntrambi;
        private System.Windows.Forms.RadioButton rbAnnullati;
        private System.Windows.Forms.RadioButton rbNNAnnullato;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.Label lblDataDal;
        private System.Windows.Forms.DateTimePicker dtpAl;
        private System.Windows.Forms.Label lblAl;
        private System.Windows.Forms.GroupBox gbSaldato;
        private System.Windows.Forms.RadioButton rbEntrambiSald;
        private System.Windows.Forms.RadioButton rbSaldato;
        private System.Windows.Forms.RadioButton rbNoSaldato;
    }
}
