using System;
using System.Windows.Forms;

namespace GUIMagazzino
{
    partial class FrmNmrDoc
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNmrDoc));
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.txtAnno = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbOffFor = new System.Windows.Forms.RadioButton();
            this.rbOffCli = new System.Windows.Forms.RadioButton();
            this.rbFattureFornitori = new System.Windows.Forms.RadioButton();
            this.rbFattureClienti = new System.Windows.Forms.RadioButton();
            this.rbOrdFor = new System.Windows.Forms.RadioButton();
            this.rbOrdCli = new System.Windows.Forms.RadioButton();
            this.rbBInterne = new System.Windows.Forms.RadioButton();
            this.rbBScarico = new System.Windows.Forms.RadioButton();
            this.rBBCarico = new System.Windows.Forms.RadioButton();
            this.rbFattureAccompClienti = new System.Windows.Forms.RadioButton();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.txtSerie);
            this.tabPage1.Controls.Add(this.txtAnno);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtDescrizione);
            this.tabPage1.Controls.Add(this.txtNumero);
            this.tabPage1.Controls.Add(this.lblDescrizione);
            this.tabPage1.Controls.Add(this.lblProvincia);
            this.tabPage1.Size = new System.Drawing.Size(495, 304);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(503, 330);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(170, 339);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(273, 340);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 340);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(339, 340);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(127, 107);
            this.txtDescrizione.MaxLength = 50;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(251, 20);
            this.txtDescrizione.TabIndex = 3;
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(127, 75);
            this.txtNumero.MaxLength = 5;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(124, 20);
            this.txtNumero.TabIndex = 2;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(17, 110);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(65, 13);
            this.lblDescrizione.TabIndex = 16;
            this.lblDescrizione.Text = "Descrizione:";
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(17, 78);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(47, 13);
            this.lblProvincia.TabIndex = 15;
            this.lblProvincia.Text = "Numero:";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(127, 45);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(124, 20);
            this.txtSerie.TabIndex = 1;
            // 
            // txtAnno
            // 
            this.txtAnno.Location = new System.Drawing.Point(127, 14);
            this.txtAnno.MaxLength = 5;
            this.txtAnno.Name = "txtAnno";
            this.txtAnno.Size = new System.Drawing.Size(124, 20);
            this.txtAnno.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Serie:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Anno:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbFattureAccompClienti);
            this.groupBox1.Controls.Add(this.rbOffFor);
            this.groupBox1.Controls.Add(this.rbOffCli);
            this.groupBox1.Controls.Add(this.rbFattureFornitori);
            this.groupBox1.Controls.Add(this.rbFattureClienti);
            this.groupBox1.Controls.Add(this.rbOrdFor);
            this.groupBox1.Controls.Add(this.rbOrdCli);
            this.groupBox1.Controls.Add(this.rbBInterne);
            this.groupBox1.Controls.Add(this.rbBScarico);
            this.groupBox1.Controls.Add(this.rBBCarico);
            this.groupBox1.Location = new System.Drawing.Point(7, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 165);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo Documento";
            // 
            // rbOffFor
            // 
            this.rbOffFor.AutoSize = true;
            this.rbOffFor.Location = new System.Drawing.Point(113, 28);
            this.rbOffFor.Name = "rbOffFor";
            this.rbOffFor.Size = new System.Drawing.Size(97, 17);
            this.rbOffFor.TabIndex = 8;
            this.rbOffFor.TabStop = true;
            this.rbOffFor.Text = "Offerte Fornitori";
            this.rbOffFor.UseVisualStyleBackColor = true;
            // 
            // rbOffCli
            // 
            this.rbOffCli.AutoSize = true;
            this.rbOffCli.Location = new System.Drawing.Point(6, 28);
            this.rbOffCli.Name = "rbOffCli";
            this.rbOffCli.Size = new System.Drawing.Size(88, 17);
            this.rbOffCli.TabIndex = 7;
            this.rbOffCli.TabStop = true;
            this.rbOffCli.Text = "Offerte Clienti";
            this.rbOffCli.UseVisualStyleBackColor = true;
            // 
            // rbFattureFornitori
            // 
            this.rbFattureFornitori.AutoSize = true;
            this.rbFattureFornitori.Location = new System.Drawing.Point(113, 130);
            this.rbFattureFornitori.Name = "rbFattureFornitori";
            this.rbFattureFornitori.Size = new System.Drawing.Size(98, 17);
            this.rbFattureFornitori.TabIndex = 6;
            this.rbFattureFornitori.TabStop = true;
            this.rbFattureFornitori.Text = "Fatture Fornitori";
            this.rbFattureFornitori.UseVisualStyleBackColor = true;
            // 
            // rbFattureClienti
            // 
            this.rbFattureClienti.AutoSize = true;
            this.rbFattureClienti.Location = new System.Drawing.Point(6, 130);
            this.rbFattureClienti.Name = "rbFattureClienti";
            this.rbFattureClienti.Size = new System.Drawing.Size(89, 17);
            this.rbFattureClienti.TabIndex = 5;
            this.rbFattureClienti.TabStop = true;
            this.rbFattureClienti.Text = "Fatture Clienti";
            this.rbFattureClienti.UseVisualStyleBackColor = true;
            // 
            // rbOrdFor
            // 
            this.rbOrdFor.AutoSize = true;
            this.rbOrdFor.Location = new System.Drawing.Point(113, 97);
            this.rbOrdFor.Name = "rbOrdFor";
            this.rbOrdFor.Size = new System.Drawing.Size(92, 17);
            this.rbOrdFor.TabIndex = 4;
            this.rbOrdFor.TabStop = true;
            this.rbOrdFor.Text = "Ordini Fornitori";
            this.rbOrdFor.UseVisualStyleBackColor = true;
            // 
            // rbOrdCli
            // 
            this.rbOrdCli.AutoSize = true;
            this.rbOrdCli.Location = new System.Drawing.Point(6, 97);
            this.rbOrdCli.Name = "rbOrdCli";
            this.rbOrdCli.Size = new System.Drawing.Size(83, 17);
            this.rbOrdCli.TabIndex = 3;
            this.rbOrdCli.TabStop = true;
            this.rbOrdCli.Text = "Ordini Clienti";
            this.rbOrdCli.UseVisualStyleBackColor = true;
            // 
            // rbBInterne
            // 
            this.rbBInterne.AutoSize = true;
            this.rbBInterne.Location = new System.Drawing.Point(221, 65);
            this.rbBInterne.Name = "rbBInterne";
            this.rbBInterne.Size = new System.Drawing.Size(84, 17);
            this.rbBInterne.TabIndex = 2;
            this.rbBInterne.TabStop = true;
            this.rbBInterne.Text = "Bolle Interne";
            this.rbBInterne.UseVisualStyleBackColor = true;
            // 
            // rbBScarico
            // 
            this.rbBScarico.AutoSize = true;
            this.rbBScarico.Location = new System.Drawing.Point(113, 65);
            this.rbBScarico.Name = "rbBScarico";
            this.rbBScarico.Size = new System.Drawing.Size(87, 17);
            this.rbBScarico.TabIndex = 1;
            this.rbBScarico.TabStop = true;
            this.rbBScarico.Text = "Bolle Scarico";
            this.rbBScarico.UseVisualStyleBackColor = true;
            // 
            // rBBCarico
            // 
            this.rBBCarico.AutoSize = true;
            this.rBBCarico.Location = new System.Drawing.Point(6, 65);
            this.rBBCarico.Name = "rBBCarico";
            this.rBBCarico.Size = new System.Drawing.Size(81, 17);
            this.rBBCarico.TabIndex = 0;
            this.rBBCarico.TabStop = true;
            this.rBBCarico.Text = "Bolle Carico";
            this.rBBCarico.UseVisualStyleBackColor = true;
            // 
            // rbFattureAccompClienti
            // 
            this.rbFattureAccompClienti.AutoSize = true;
            this.rbFattureAccompClienti.Location = new System.Drawing.Point(221, 130);
            this.rbFattureAccompClienti.Name = "rbFattureAccompClienti";
            this.rbFattureAccompClienti.Size = new System.Drawing.Size(175, 17);
            this.rbFattureAccompClienti.TabIndex = 9;
            this.rbFattureAccompClienti.TabStop = true;
            this.rbFattureAccompClienti.Text = "Fatture Accompagnatorie Clienti";
            this.rbFattureAccompClienti.UseVisualStyleBackColor = true;
            // 
            // FrmNmrDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(505, 375);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmNmrDoc";
            this.Text = "Progressivi Documenti";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BusinessMagazzino.NmrDoc m_CsNmrDoc;

        private Guid m_IdNmrDoc = Guid.Empty;

        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.TextBox txtAnno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private GroupBox groupBox1;
        private RadioButton rbBScarico;
        private RadioButton rBBCarico;
        private RadioButton rbFattureClienti;
        private RadioButton rbOrdFor;
        private RadioButton rbOrdCli;
        private RadioButton rbBInterne;
        private RadioButton rbFattureFornitori;
        private RadioButton rbOffFor;
        private RadioButton rbOffCli;
        private RadioButton rbFattureAccompClienti;

    }
}
