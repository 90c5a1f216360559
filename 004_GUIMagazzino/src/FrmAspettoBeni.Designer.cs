using System;

namespace GUIMagazzino
{
    partial class FrmAspettoBeni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAspettoBeni));
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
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
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 139);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 139);
            this.groupBox2.Size = new System.Drawing.Size(747, 334);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.txtDescrizione);
            this.splitContainer1.Size = new System.Drawing.Size(747, 108);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(266, 77);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Descrizione:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizione.Location = new System.Drawing.Point(94, 16);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(261, 20);
            this.txtDescrizione.TabIndex = 51;
            this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(13, 66);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
            this.gbAnnullati.TabIndex = 60;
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
            this.rbEntrambi.TabStop = true;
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
            this.rbAnnullati.TabStop = true;
            this.rbAnnullati.Text = "Annullati";
            this.rbAnnullati.UseVisualStyleBackColor = true;
            // 
            // rbNNAnnullato
            // 
            this.rbNNAnnullato.AutoSize = true;
            this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
            this.rbNNAnnullato.Name = "rbNNAnnullato";
            this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
            this.rbNNAnnullato.TabIndex = 0;
            this.rbNNAnnullato.TabStop = true;
            this.rbNNAnnullato.Text = "Non annullati";
            this.rbNNAnnullato.UseVisualStyleBackColor = true;
            // 
            // FrmAspettoBeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Name = "FrmAspettoBeni";
            this.Text = "Aspetto Beni";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmAspettoBeni_Load);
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
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.GroupBox gbAnnullati;
        private System.Windows.Forms.RadioButton rbEntrambi;
        private System.Windows.Forms.RadioButton rbAnnullati;
        private System.Windows.Forms.RadioButton rbNNAnnullato;
    }
}
