namespace GUIMagazzino
{
    partial class FrmBrowseDocs
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnAvanti;
        private System.Windows.Forms.Button btnIndietro;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Panel pnlCliente;
        private System.Windows.Forms.RadioButton rdBolle;
        private System.Windows.Forms.RadioButton rdOrdini;
        private System.Windows.Forms.RadioButton rdOfferte;
        private System.Windows.Forms.RadioButton rdCommesse;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBrowseDocs));
            this.btnAvanti = new System.Windows.Forms.Button();
            this.btnIndietro = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.pnlCliente = new System.Windows.Forms.Panel();
            this.rdBolle = new System.Windows.Forms.RadioButton();
            this.rdOrdini = new System.Windows.Forms.RadioButton();
            this.rdOfferte = new System.Windows.Forms.RadioButton();
            this.rdCommesse = new System.Windows.Forms.RadioButton();
            this.pnlCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAvanti
            // 
            this.btnAvanti.Location = new System.Drawing.Point(122, 90);
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new System.Drawing.Size(75, 23);
            this.btnAvanti.TabIndex = 84;
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.UseVisualStyleBackColor = true;
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.Location = new System.Drawing.Point(35, 90);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.Size = new System.Drawing.Size(75, 23);
            this.btnIndietro.TabIndex = 85;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.UseVisualStyleBackColor = true;
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(207, 90);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 87;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // pnlCliente
            // 
            this.pnlCliente.Controls.Add(this.rdCommesse);
            this.pnlCliente.Controls.Add(this.rdBolle);
            this.pnlCliente.Controls.Add(this.rdOrdini);
            this.pnlCliente.Controls.Add(this.rdOfferte);
            this.pnlCliente.Location = new System.Drawing.Point(8, 12);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(326, 72);
            this.pnlCliente.TabIndex = 88;
            // 
            // rdBolle
            // 
            this.rdBolle.AutoSize = true;
            this.rdBolle.Location = new System.Drawing.Point(262, 16);
            this.rdBolle.Name = "rdBolle";
            this.rdBolle.Size = new System.Drawing.Size(48, 17);
            this.rdBolle.TabIndex = 2;
            this.rdBolle.TabStop = true;
            this.rdBolle.Text = "Bolle";
            this.rdBolle.UseVisualStyleBackColor = true;
            // 
            // rdOrdini
            // 
            this.rdOrdini.AutoSize = true;
            this.rdOrdini.Location = new System.Drawing.Point(187, 16);
            this.rdOrdini.Name = "rdOrdini";
            this.rdOrdini.Size = new System.Drawing.Size(52, 17);
            this.rdOrdini.TabIndex = 1;
            this.rdOrdini.TabStop = true;
            this.rdOrdini.Text = "Ordini";
            this.rdOrdini.UseVisualStyleBackColor = true;
            // 
            // rdOfferte
            // 
            this.rdOfferte.AutoSize = true;
            this.rdOfferte.Location = new System.Drawing.Point(18, 16);
            this.rdOfferte.Name = "rdOfferte";
            this.rdOfferte.Size = new System.Drawing.Size(57, 17);
            this.rdOfferte.TabIndex = 0;
            this.rdOfferte.TabStop = true;
            this.rdOfferte.Text = "Offerte";
            this.rdOfferte.UseVisualStyleBackColor = true;
            // 
            // rdCommesse
            // 
            this.rdCommesse.AutoSize = true;
            this.rdCommesse.Location = new System.Drawing.Point(94, 16);
            this.rdCommesse.Name = "rdCommesse";
            this.rdCommesse.Size = new System.Drawing.Size(76, 17);
            this.rdCommesse.TabIndex = 3;
            this.rdCommesse.TabStop = true;
            this.rdCommesse.Text = "Commesse";
            this.rdCommesse.UseVisualStyleBackColor = true;
            // 
            // FrmBrowseDocs
            // 
            this.AcceptButton = this.btnAvanti;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(210)))), ((int)(((byte)(248)))));
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(346, 120);
            this.Controls.Add(this.pnlCliente);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnAvanti);
            this.Controls.Add(this.btnIndietro);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBrowseDocs";
            this.Text = "Sfoglia Documenti";
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
