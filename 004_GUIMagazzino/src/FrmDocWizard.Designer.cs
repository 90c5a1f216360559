using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmDocWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocWizard));
            this.btnAvanti = new System.Windows.Forms.Button();
            this.btnIndietro = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.pnlCliente = new System.Windows.Forms.Panel();
            this.cboSoggRagSoc = new System.Windows.Forms.ComboBox();
            this.btnCercaCliente = new System.Windows.Forms.Button();
            this.txtSogg = new System.Windows.Forms.TextBox();
            this.lblSogg = new System.Windows.Forms.Label();
            this.pnlTipoDoc = new System.Windows.Forms.Panel();
            this.rbNotaDiCredito = new System.Windows.Forms.RadioButton();
            this.rbFattura = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlCreaNuovoCliente = new System.Windows.Forms.Panel();
            this.btnCreaCliente = new System.Windows.Forms.Button();
            this.textBoxNuovoCLI = new System.Windows.Forms.TextBox();
            this.linkCreaNuovoCliente = new System.Windows.Forms.Label();
            this.pnlCliente.SuspendLayout();
            this.pnlTipoDoc.SuspendLayout();
            this.pnlCreaNuovoCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAvanti
            // 
            this.btnAvanti.Location = new System.Drawing.Point(365, 139);
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new System.Drawing.Size(75, 23);
            this.btnAvanti.TabIndex = 84;
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.UseVisualStyleBackColor = true;
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.Location = new System.Drawing.Point(278, 139);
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
            this.btnAnnulla.Location = new System.Drawing.Point(450, 139);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 87;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // pnlCliente
            // 
            this.pnlCliente.Controls.Add(this.cboSoggRagSoc);
            this.pnlCliente.Controls.Add(this.btnCercaCliente);
            this.pnlCliente.Controls.Add(this.txtSogg);
            this.pnlCliente.Controls.Add(this.lblSogg);
            this.pnlCliente.Location = new System.Drawing.Point(8, 12);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(517, 33);
            this.pnlCliente.TabIndex = 88;
            // 
            // cboSoggRagSoc
            // 
            this.cboSoggRagSoc.BackColor = System.Drawing.Color.White;
            this.cboSoggRagSoc.Location = new System.Drawing.Point(199, 5);
            this.cboSoggRagSoc.Name = "cboSoggRagSoc";
            this.cboSoggRagSoc.Size = new System.Drawing.Size(233, 21);
            this.cboSoggRagSoc.TabIndex = 79;
            this.cboSoggRagSoc.SelectedIndexChanged += new System.EventHandler(this.cboSoggRagSoc_SelectedIndexChanged);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
            this.btnCercaCliente.Location = new System.Drawing.Point(438, 3);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 78;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
            // 
            // txtSogg
            // 
            this.txtSogg.Location = new System.Drawing.Point(120, 5);
            this.txtSogg.Name = "txtSogg";
            this.txtSogg.Size = new System.Drawing.Size(73, 20);
            this.txtSogg.TabIndex = 76;
            // 
            // lblSogg
            // 
            this.lblSogg.AutoSize = true;
            this.lblSogg.Location = new System.Drawing.Point(5, 6);
            this.lblSogg.Name = "lblSogg";
            this.lblSogg.Size = new System.Drawing.Size(42, 13);
            this.lblSogg.TabIndex = 75;
            this.lblSogg.Text = "Cliente:";
            // 
            // pnlTipoDoc
            // 
            this.pnlTipoDoc.Controls.Add(this.rbNotaDiCredito);
            this.pnlTipoDoc.Controls.Add(this.rbFattura);
            this.pnlTipoDoc.Controls.Add(this.label2);
            this.pnlTipoDoc.Location = new System.Drawing.Point(8, 90);
            this.pnlTipoDoc.Name = "pnlTipoDoc";
            this.pnlTipoDoc.Size = new System.Drawing.Size(517, 33);
            this.pnlTipoDoc.TabIndex = 89;
            this.pnlTipoDoc.Visible = false;
            // 
            // rbNotaDiCredito
            // 
            this.rbNotaDiCredito.AutoSize = true;
            this.rbNotaDiCredito.Location = new System.Drawing.Point(209, 6);
            this.rbNotaDiCredito.Name = "rbNotaDiCredito";
            this.rbNotaDiCredito.Size = new System.Drawing.Size(95, 17);
            this.rbNotaDiCredito.TabIndex = 77;
            this.rbNotaDiCredito.Text = "Nota di Credito";
            this.rbNotaDiCredito.UseVisualStyleBackColor = true;
            // 
            // rbFattura
            // 
            this.rbFattura.AutoSize = true;
            this.rbFattura.Checked = true;
            this.rbFattura.Location = new System.Drawing.Point(118, 6);
            this.rbFattura.Name = "rbFattura";
            this.rbFattura.Size = new System.Drawing.Size(58, 17);
            this.rbFattura.TabIndex = 76;
            this.rbFattura.TabStop = true;
            this.rbFattura.Text = "Fattura";
            this.rbFattura.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 75;
            this.label2.Text = "Tipo Documento:";
            // 
            // pnlCreaNuovoCliente
            // 
            this.pnlCreaNuovoCliente.Controls.Add(this.btnCreaCliente);
            this.pnlCreaNuovoCliente.Controls.Add(this.textBoxNuovoCLI);
            this.pnlCreaNuovoCliente.Controls.Add(this.linkCreaNuovoCliente);
            this.pnlCreaNuovoCliente.Location = new System.Drawing.Point(8, 51);
            this.pnlCreaNuovoCliente.Name = "pnlCreaNuovoCliente";
            this.pnlCreaNuovoCliente.Size = new System.Drawing.Size(517, 33);
            this.pnlCreaNuovoCliente.TabIndex = 90;
            this.pnlCreaNuovoCliente.Visible = false;
            // 
            // btnCreaCliente
            // 
            this.btnCreaCliente.Location = new System.Drawing.Point(455, 7);
            this.btnCreaCliente.Name = "btnCreaCliente";
            this.btnCreaCliente.Size = new System.Drawing.Size(58, 23);
            this.btnCreaCliente.TabIndex = 85;
            this.btnCreaCliente.Text = "Crea";
            this.btnCreaCliente.UseVisualStyleBackColor = true;
            this.btnCreaCliente.Click += new System.EventHandler(this.btnCreaCliente_Click);
            // 
            // textBoxNuovoCLI
            // 
            this.textBoxNuovoCLI.Location = new System.Drawing.Point(349, 7);
            this.textBoxNuovoCLI.Name = "textBoxNuovoCLI";
            this.textBoxNuovoCLI.Size = new System.Drawing.Size(100, 20);
            this.textBoxNuovoCLI.TabIndex = 84;
            // 
            // linkCreaNuovoCliente
            // 
            this.linkCreaNuovoCliente.AutoSize = true;
            this.linkCreaNuovoCliente.Location = new System.Drawing.Point(5, 10);
            this.linkCreaNuovoCliente.Name = "linkCreaNuovoCliente";
            this.linkCreaNuovoCliente.Size = new System.Drawing.Size(340, 13);
            this.linkCreaNuovoCliente.TabIndex = 83;
            this.linkCreaNuovoCliente.TabStop = true;
            this.linkCreaNuovoCliente.Text = "Vuoi Creare velocemente nuovo cliente? scrivi nome e cognome qui ->";
            // 
            // FrmDocWizard
            // 
            this.AcceptButton = this.btnAvanti;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(210)))), ((int)(((byte)(248)))));
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(537, 167);
            this.Controls.Add(this.pnlCreaNuovoCliente);
            this.Controls.Add(this.pnlTipoDoc);
            this.Controls.Add(this.pnlCliente);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnAvanti);
            this.Controls.Add(this.btnIndietro);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDocWizard";
            this.Text = "Wizard Ordini Clienti";
            this.Load += new System.EventHandler(this.FrmDocWizard_Load);
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            this.pnlTipoDoc.ResumeLayout(false);
            this.pnlTipoDoc.PerformLayout();
            this.pnlCreaNuovoCliente.ResumeLayout(false);
            this.pnlCreaNuovoCliente.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Button btnAvanti;
        private System.Windows.Forms.Button btnIndietro;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Panel pnlCliente;
        private System.Windows.Forms.ComboBox cboSoggRagSoc;
        private System.Windows.Forms.Button btnCercaCliente;
        private System.Windows.Forms.TextBox txtSogg;
        private System.Windows.Forms.Label lblSogg;
        private System.Windows.Forms.Panel pnlTipoDoc;
        private System.Windows.Forms.RadioButton rbNotaDiCredito;
        private System.Windows.Forms.RadioButton rbFattura;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlCreaNuovoCliente;
        private System.Windows.Forms.Button btnCreaCliente;
        private System.Windows.Forms.TextBox textBoxNuovoCLI;
        private System.Windows.Forms.Label linkCreaNuovoCliente;
    }
}
