namespace GUIMagazzino
{
    partial class uAppointment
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblClienteAuto = new System.Windows.Forms.Label();
            this.lblInizio = new System.Windows.Forms.Label();
            this.dtpInizio = new System.Windows.Forms.DateTimePicker();
            this.lblFine = new System.Windows.Forms.Label();
            this.dtpFine = new System.Windows.Forms.DateTimePicker();
            this.lblOggetto = new System.Windows.Forms.Label();
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(3, 8);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "Cliente:";
            // 
            // lblClienteAuto
            // 
            this.lblClienteAuto.AutoSize = true;
            this.lblClienteAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblClienteAuto.Location = new System.Drawing.Point(80, 8);
            this.lblClienteAuto.Name = "lblClienteAuto";
            // 
            // lblInizio
            // 
            this.lblInizio.AutoSize = true;
            this.lblInizio.Location = new System.Drawing.Point(3, 35);
            this.lblInizio.Name = "lblInizio";
            this.lblInizio.Text = "Inizio:";
            // 
            // dtpInizio
            // 
            this.dtpInizio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInizio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInizio.Location = new System.Drawing.Point(80, 32);
            this.dtpInizio.Name = "dtpInizio";
            this.dtpInizio.Size = new System.Drawing.Size(140, 20);
            this.dtpInizio.TabIndex = 0;
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(230, 35);
            this.lblFine.Name = "lblFine";
            this.lblFine.Text = "Fine:";
            // 
            // dtpFine
            // 
            this.dtpFine.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpFine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFine.Location = new System.Drawing.Point(270, 32);
            this.dtpFine.Name = "dtpFine";
            this.dtpFine.Size = new System.Drawing.Size(140, 20);
            this.dtpFine.TabIndex = 1;
            // 
            // lblOggetto
            // 
            this.lblOggetto.AutoSize = true;
            this.lblOggetto.Location = new System.Drawing.Point(3, 63);
            this.lblOggetto.Name = "lblOggetto";
            this.lblOggetto.Text = "Oggetto:";
            // 
            // txtOggetto
            // 
            this.txtOggetto.Location = new System.Drawing.Point(80, 60);
            this.txtOggetto.MaxLength = 50;
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.Size = new System.Drawing.Size(330, 20);
            this.txtOggetto.TabIndex = 2;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(3, 91);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "Note:";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(80, 88);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(330, 60);
            this.txtNote.TabIndex = 3;
            // 
            // uAppointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblClienteAuto);
            this.Controls.Add(this.lblInizio);
            this.Controls.Add(this.dtpInizio);
            this.Controls.Add(this.lblFine);
            this.Controls.Add(this.dtpFine);
            this.Controls.Add(this.lblOggetto);
            this.Controls.Add(this.txtOggetto);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Name = "uAppointment";
            this.Size = new System.Drawing.Size(420, 155);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCliente;
        public System.Windows.Forms.Label lblClienteAuto;
        private System.Windows.Forms.Label lblInizio;
        private System.Windows.Forms.DateTimePicker dtpInizio;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.DateTimePicker dtpFine;
        private System.Windows.Forms.Label lblOggetto;
        private System.Windows.Forms.TextBox txtOggetto;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
    }
}
