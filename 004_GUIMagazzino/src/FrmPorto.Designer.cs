using System;

namespace GUIMagazzino
{
    partial class FrmPorto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPorto));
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
            this.tabPage1.Size = new System.Drawing.Size(385, 137);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 163);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 172);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(163, 173);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 173);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 173);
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
            this.chkPredefinito.Location = new System.Drawing.Point(20, 69);
            this.chkPredefinito.Name = "chkPredefinito";
            this.chkPredefinito.Size = new System.Drawing.Size(76, 17);
            this.chkPredefinito.TabIndex = 18;
            this.chkPredefinito.Text = "Predefinito";
            this.chkPredefinito.UseVisualStyleBackColor = true;
            // 
            // FrmPorto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 208);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPorto";
            this.Text = "Porto";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BusinessMagazzino.Porto m_CsPorto;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private Guid m_IdPorto = Guid.Empty;
        private System.Windows.Forms.CheckBox chkPredefinito;
    }
}
