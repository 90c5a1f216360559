using System;

namespace GUIMagazzino
{
    partial class FrmAspettoBene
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAspettoBene));
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.chkPredefinito = new System.Windows.Forms.CheckBox();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkPredefinito);
            this.tabPage1.Controls.Add(this.txtDescrizione);
            this.tabPage1.Controls.Add(this.lblDescrizione);
            this.tabPage1.Size = new System.Drawing.Size(385, 131);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 157);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 166);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(163, 167);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 167);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 167);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(88, 28);
            this.txtDescrizione.MaxLength = 50;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(290, 20);
            this.txtDescrizione.TabIndex = 3;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(17, 31);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(65, 13);
            this.lblDescrizione.TabIndex = 16;
            this.lblDescrizione.Text = "Descrizione:";
            // 
            // chkPredefinito
            // 
            this.chkPredefinito.AutoSize = true;
            this.chkPredefinito.Location = new System.Drawing.Point(20, 68);
            this.chkPredefinito.Name = "chkPredefinito";
            this.chkPredefinito.Size = new System.Drawing.Size(76, 17);
            this.chkPredefinito.TabIndex = 18;
            this.chkPredefinito.Text = "Predefinito";
            this.chkPredefinito.UseVisualStyleBackColor = true;
            // 
            // FrmAspettoBene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 202);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAspettoBene";
            this.Text = "Aspetto Bene";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BusinessMagazzino.AspettoBeni m_CsAspettoBeni;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private Guid m_IdAspettoBene = Guid.Empty;
        private System.Windows.Forms.CheckBox chkPredefinito;
    }
}
