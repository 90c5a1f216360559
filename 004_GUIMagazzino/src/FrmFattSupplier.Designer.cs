namespace GUIMagazzino
{
    partial class FrmFattSupplier
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.btnContabilizza = new System.Windows.Forms.Button();
            this.txtProtocollo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbInfo.SuspendLayout();
            this.gbDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScontoPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbIntestatario.SuspendLayout();
            this.pnlMagazzino.SuspendLayout();
            this.pnlFornitore.SuspendLayout();
            this.pnlCliente.SuspendLayout();
            this.gbRigheMovimento.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSconto)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.txtProtocollo);
            this.gbInfo.Controls.SetChildIndex(this.txtProtocollo, 0);
            this.gbInfo.Controls.SetChildIndex(this.label4, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblData, 0);
            this.gbInfo.Controls.SetChildIndex(this.dtpDataMovimento, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblSerie, 0);
            this.gbInfo.Controls.SetChildIndex(this.cboSerie, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblNumero, 0);
            this.gbInfo.Controls.SetChildIndex(this.txtNumero, 0);
            this.gbInfo.Controls.SetChildIndex(this.gbIntestatario, 0);
            // 
            // detailsGridPayments
            // 
            this.detailsGridPayments.Visible = true;
            // 
            // btnContabilizza
            // 
            this.btnContabilizza.Location = new System.Drawing.Point(319, 583);
            this.btnContabilizza.Name = "btnContabilizza";
            this.btnContabilizza.Size = new System.Drawing.Size(75, 23);
            this.btnContabilizza.TabIndex = 21;
            this.btnContabilizza.Text = "Contabilizza";
            this.btnContabilizza.UseVisualStyleBackColor = true;
            this.btnContabilizza.Click += new System.EventHandler(this.btnContabilizza_Click);
            // 
            // txtProtocollo
            // 
            this.txtProtocollo.Location = new System.Drawing.Point(722, 19);
            this.txtProtocollo.Name = "txtProtocollo";
            this.txtProtocollo.Size = new System.Drawing.Size(65, 20);
            this.txtProtocollo.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(663, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Protocollo";
            // 
            // FrmFattSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(843, 618);
            this.Controls.Add(this.btnContabilizza);
            this.Name = "FrmFattSupplier";
            this.Controls.SetChildIndex(this.btnIncludiDoc, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnStampa, 0);
            this.Controls.SetChildIndex(this.btnSalva, 0);
            this.Controls.SetChildIndex(this.btnSendDoc, 0);
            this.Controls.SetChildIndex(this.btnContabilizza, 0);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbDati.ResumeLayout(false);
            this.gbDati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScontoPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbIntestatario.ResumeLayout(false);
            this.pnlMagazzino.ResumeLayout(false);
            this.pnlMagazzino.PerformLayout();
            this.pnlFornitore.ResumeLayout(false);
            this.pnlFornitore.PerformLayout();
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            this.gbRigheMovimento.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSconto)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnContabilizza;
        private System.Windows.Forms.TextBox txtProtocollo;
        private System.Windows.Forms.Label label4;
    }
}
