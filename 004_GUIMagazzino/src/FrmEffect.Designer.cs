namespace GUIMagazzino
{
    partial class FrmEffect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEffect));
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataRata = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.chkSaldato = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numNRata = new System.Windows.Forms.NumericUpDown();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.numNRata);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.chkSaldato);
            this.tabPage1.Controls.Add(this.numImporto);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtDataRata);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Size = new System.Drawing.Size(385, 189);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 215);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 224);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(163, 225);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 225);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 225);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Data:";
            // 
            // dtDataRata
            // 
            this.dtDataRata.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataRata.Location = new System.Drawing.Point(105, 47);
            this.dtDataRata.Name = "dtDataRata";
            this.dtDataRata.Size = new System.Drawing.Size(92, 20);
            this.dtDataRata.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Importo:";
            // 
            // numImporto
            // 
            this.numImporto.DecimalPlaces = 2;
            this.numImporto.Location = new System.Drawing.Point(105, 82);
            this.numImporto.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numImporto.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numImporto.Name = "numImporto";
            this.numImporto.Size = new System.Drawing.Size(92, 20);
            this.numImporto.TabIndex = 22;
            // 
            // chkSaldato
            // 
            this.chkSaldato.AutoSize = true;
            this.chkSaldato.Location = new System.Drawing.Point(19, 124);
            this.chkSaldato.Name = "chkSaldato";
            this.chkSaldato.Size = new System.Drawing.Size(62, 17);
            this.chkSaldato.TabIndex = 24;
            this.chkSaldato.Text = "Saldata";
            this.chkSaldato.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Rata:";
            // 
            // numNRata
            // 
            this.numNRata.Enabled = false;
            this.numNRata.Location = new System.Drawing.Point(105, 13);
            this.numNRata.Name = "numNRata";
            this.numNRata.ReadOnly = true;
            this.numNRata.Size = new System.Drawing.Size(92, 20);
            this.numNRata.TabIndex = 26;
            // 
            // FrmEffect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 260);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEffect";
            this.Text = "Effetti";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSaldato;
        private System.Windows.Forms.NumericUpDown numImporto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numNRata;
        public System.Windows.Forms.DateTimePicker dtDataRata;
    }
}
