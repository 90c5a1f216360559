namespace GUIMagazzino
{
    partial class FrmDocsTotals
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocsTotals));
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblNumeroValue = new System.Windows.Forms.Label();
            this.lblNetto = new System.Windows.Forms.Label();
            this.lblNettoValue = new System.Windows.Forms.Label();
            this.lblLordo = new System.Windows.Forms.Label();
            this.lblLordoValue = new System.Windows.Forms.Label();
            this.lblFinale = new System.Windows.Forms.Label();
            this.lblFinaleValue = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(15, 15);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Documenti:";
            // 
            // lblNumeroValue
            // 
            this.lblNumeroValue.Location = new System.Drawing.Point(120, 15);
            this.lblNumeroValue.Name = "lblNumeroValue";
            this.lblNumeroValue.Size = new System.Drawing.Size(140, 13);
            this.lblNumeroValue.Text = "0";
            this.lblNumeroValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNetto
            // 
            this.lblNetto.AutoSize = true;
            this.lblNetto.Location = new System.Drawing.Point(15, 40);
            this.lblNetto.Name = "lblNetto";
            this.lblNetto.Text = "Totale netto:";
            // 
            // lblNettoValue
            // 
            this.lblNettoValue.Location = new System.Drawing.Point(120, 40);
            this.lblNettoValue.Name = "lblNettoValue";
            this.lblNettoValue.Size = new System.Drawing.Size(140, 13);
            this.lblNettoValue.Text = "0";
            this.lblNettoValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLordo
            // 
            this.lblLordo.AutoSize = true;
            this.lblLordo.Location = new System.Drawing.Point(15, 65);
            this.lblLordo.Name = "lblLordo";
            this.lblLordo.Text = "Totale lordo:";
            // 
            // lblLordoValue
            // 
            this.lblLordoValue.Location = new System.Drawing.Point(120, 65);
            this.lblLordoValue.Name = "lblLordoValue";
            this.lblLordoValue.Size = new System.Drawing.Size(140, 13);
            this.lblLordoValue.Text = "0";
            this.lblLordoValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFinale
            // 
            this.lblFinale.AutoSize = true;
            this.lblFinale.Location = new System.Drawing.Point(15, 90);
            this.lblFinale.Name = "lblFinale";
            this.lblFinale.Text = "Totale finale:";
            // 
            // lblFinaleValue
            // 
            this.lblFinaleValue.Location = new System.Drawing.Point(120, 90);
            this.lblFinaleValue.Name = "lblFinaleValue";
            this.lblFinaleValue.Size = new System.Drawing.Size(140, 13);
            this.lblFinaleValue.Text = "0";
            this.lblFinaleValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Snow;
            this.btnOk.Location = new System.Drawing.Point(185, 120);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmDocsTotals
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(280, 155);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.lblNumeroValue);
            this.Controls.Add(this.lblNetto);
            this.Controls.Add(this.lblNettoValue);
            this.Controls.Add(this.lblLordo);
            this.Controls.Add(this.lblLordoValue);
            this.Controls.Add(this.lblFinale);
            this.Controls.Add(this.lblFinaleValue);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDocsTotals";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Totali";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblNumeroValue;
        private System.Windows.Forms.Label lblNetto;
        private System.Windows.Forms.Label lblNettoValue;
        private System.Windows.Forms.Label lblLordo;
        private System.Windows.Forms.Label lblLordoValue;
        private System.Windows.Forms.Label lblFinale;
        private System.Windows.Forms.Label lblFinaleValue;
        private System.Windows.Forms.Button btnOk;
    }
}
