namespace GUIMagazzino
{
    partial class FrmContact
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
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblCellulare = new System.Windows.Forms.Label();
            this.txtCellulare = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblCognome);
            this.tabPage1.Controls.Add(this.txtCognome);
            this.tabPage1.Controls.Add(this.lblNome);
            this.tabPage1.Controls.Add(this.txtNome);
            this.tabPage1.Controls.Add(this.lblTelefono);
            this.tabPage1.Controls.Add(this.txtTelefono);
            this.tabPage1.Controls.Add(this.lblCellulare);
            this.tabPage1.Controls.Add(this.txtCellulare);
            this.tabPage1.Controls.Add(this.lblEmail);
            this.tabPage1.Controls.Add(this.txtEmail);
            this.tabPage1.Controls.Add(this.lblFax);
            this.tabPage1.Controls.Add(this.txtFax);
            this.tabPage1.Size = new System.Drawing.Size(385, 187);
            this.tabPage1.Text = "Contatto";
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 213);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 222);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(163, 223);
            this.btnSalva.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 223);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 223);
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(12, 18);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(60, 13);
            this.lblCognome.TabIndex = 20;
            this.lblCognome.Text = "Cognome:";
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(88, 15);
            this.txtCognome.MaxLength = 50;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(280, 20);
            this.txtCognome.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 45);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(60, 13);
            this.lblNome.TabIndex = 21;
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(88, 42);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(280, 20);
            this.txtNome.TabIndex = 1;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(12, 72);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(60, 13);
            this.lblTelefono.TabIndex = 22;
            this.lblTelefono.Text = "Telefono:";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(88, 69);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(280, 20);
            this.txtTelefono.TabIndex = 2;
            // 
            // lblCellulare
            // 
            this.lblCellulare.AutoSize = true;
            this.lblCellulare.Location = new System.Drawing.Point(12, 99);
            this.lblCellulare.Name = "lblCellulare";
            this.lblCellulare.Size = new System.Drawing.Size(60, 13);
            this.lblCellulare.TabIndex = 23;
            this.lblCellulare.Text = "Cellulare:";
            // 
            // txtCellulare
            // 
            this.txtCellulare.Location = new System.Drawing.Point(88, 96);
            this.txtCellulare.MaxLength = 50;
            this.txtCellulare.Name = "txtCellulare";
            this.txtCellulare.Size = new System.Drawing.Size(280, 20);
            this.txtCellulare.TabIndex = 3;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 126);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(60, 13);
            this.lblEmail.TabIndex = 24;
            this.lblEmail.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(88, 123);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(280, 20);
            this.txtEmail.TabIndex = 4;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(12, 153);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(60, 13);
            this.lblFax.TabIndex = 25;
            this.lblFax.Text = "Fax:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(88, 150);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(280, 20);
            this.txtFax.TabIndex = 5;
            // 
            // FrmContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 258);
            this.Name = "FrmContact";
            this.Text = "Contatto";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label lblCognome;
        protected System.Windows.Forms.TextBox txtCognome;
        protected System.Windows.Forms.Label lblNome;
        protected System.Windows.Forms.TextBox txtNome;
        protected System.Windows.Forms.Label lblTelefono;
        protected System.Windows.Forms.TextBox txtTelefono;
        protected System.Windows.Forms.Label lblCellulare;
        protected System.Windows.Forms.TextBox txtCellulare;
        protected System.Windows.Forms.Label lblEmail;
        protected System.Windows.Forms.TextBox txtEmail;
        protected System.Windows.Forms.Label lblFax;
        protected System.Windows.Forms.TextBox txtFax;
    }
}
