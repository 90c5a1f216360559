namespace GUIMagazzino
{
    partial class FrmSubject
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblCodice = new System.Windows.Forms.Label();
            this.txtCodice = new System.Windows.Forms.TextBox();
            this.lblRagioneSociale = new System.Windows.Forms.Label();
            this.txtRagioneSociale = new System.Windows.Forms.TextBox();
            this.lblCodFiscale = new System.Windows.Forms.Label();
            this.txtCodFiscale = new System.Windows.Forms.TextBox();
            this.lblPIva = new System.Windows.Forms.Label();
            this.txtPIva = new System.Windows.Forms.TextBox();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtIndirizzo = new System.Windows.Forms.TextBox();
            this.lblLocalita = new System.Windows.Forms.Label();
            this.cboLocalita = new System.Windows.Forms.ComboBox();
            this.lblCAP = new System.Windows.Forms.Label();
            this.txtCAP = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblPayments = new System.Windows.Forms.Label();
            this.cboPayments = new System.Windows.Forms.ComboBox();
            this.lblBanks = new System.Windows.Forms.Label();
            this.cboBanks = new System.Windows.Forms.ComboBox();
            this.lblCcn = new System.Windows.Forms.Label();
            this.txtCcn = new System.Windows.Forms.TextBox();
            this.lblIban = new System.Windows.Forms.Label();
            this.txtIban = new System.Windows.Forms.TextBox();
            this.detailsGridContacts = new GUIMagazzino.detailsGrid();
            this.detailsGridDestinations = new GUIMagazzino.detailsGrid();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.txtAttachment = new System.Windows.Forms.TextBox();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblCodice);
            this.tabPage1.Controls.Add(this.txtCodice);
            this.tabPage1.Controls.Add(this.lblRagioneSociale);
            this.tabPage1.Controls.Add(this.txtRagioneSociale);
            this.tabPage1.Controls.Add(this.lblCodFiscale);
            this.tabPage1.Controls.Add(this.txtCodFiscale);
            this.tabPage1.Controls.Add(this.lblPIva);
            this.tabPage1.Controls.Add(this.txtPIva);
            this.tabPage1.Controls.Add(this.lblIndirizzo);
            this.tabPage1.Controls.Add(this.txtIndirizzo);
            this.tabPage1.Controls.Add(this.lblLocalita);
            this.tabPage1.Controls.Add(this.cboLocalita);
            this.tabPage1.Controls.Add(this.lblCAP);
            this.tabPage1.Controls.Add(this.txtCAP);
            this.tabPage1.Controls.Add(this.lblProvincia);
            this.tabPage1.Controls.Add(this.txtProvincia);
            this.tabPage1.Controls.Add(this.lblTelefono);
            this.tabPage1.Controls.Add(this.txtTelefono);
            this.tabPage1.Controls.Add(this.lblFax);
            this.tabPage1.Controls.Add(this.txtFax);
            this.tabPage1.Controls.Add(this.lblEmail);
            this.tabPage1.Controls.Add(this.txtEmail);
            this.tabPage1.Controls.Add(this.lblPayments);
            this.tabPage1.Controls.Add(this.cboPayments);
            this.tabPage1.Controls.Add(this.lblBanks);
            this.tabPage1.Controls.Add(this.cboBanks);
            this.tabPage1.Controls.Add(this.lblCcn);
            this.tabPage1.Controls.Add(this.txtCcn);
            this.tabPage1.Controls.Add(this.lblIban);
            this.tabPage1.Controls.Add(this.txtIban);
            this.tabPage1.Size = new System.Drawing.Size(572, 372);
            this.tabPage1.Text = "Anagrafica";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Size = new System.Drawing.Size(580, 398);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(247, 407);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(350, 407);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(416, 407);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(497, 407);
            this.btnStampa.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.detailsGridContacts);
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(572, 372);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Contatti";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.detailsGridDestinations);
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(572, 372);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Destinazioni";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblNote);
            this.tabPage4.Controls.Add(this.txtNote);
            this.tabPage4.Controls.Add(this.lblAttachment);
            this.tabPage4.Controls.Add(this.txtAttachment);
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(572, 372);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Note";
            // 
            // lblCodice
            // 
            this.lblCodice.AutoSize = true;
            this.lblCodice.Location = new System.Drawing.Point(10, 18);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(42, 13);
            this.lblCodice.TabIndex = 50;
            this.lblCodice.Text = "Codice:";
            // 
            // txtCodice
            // 
            this.txtCodice.Location = new System.Drawing.Point(110, 15);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Size = new System.Drawing.Size(150, 20);
            this.txtCodice.TabIndex = 0;
            // 
            // lblRagioneSociale
            // 
            this.lblRagioneSociale.AutoSize = true;
            this.lblRagioneSociale.Location = new System.Drawing.Point(10, 45);
            this.lblRagioneSociale.Name = "lblRagioneSociale";
            this.lblRagioneSociale.Size = new System.Drawing.Size(96, 13);
            this.lblRagioneSociale.TabIndex = 51;
            this.lblRagioneSociale.Text = "Ragione sociale:";
            // 
            // txtRagioneSociale
            // 
            this.txtRagioneSociale.Location = new System.Drawing.Point(110, 42);
            this.txtRagioneSociale.Name = "txtRagioneSociale";
            this.txtRagioneSociale.Size = new System.Drawing.Size(440, 20);
            this.txtRagioneSociale.TabIndex = 1;
            // 
            // lblCodFiscale
            // 
            this.lblCodFiscale.AutoSize = true;
            this.lblCodFiscale.Location = new System.Drawing.Point(10, 72);
            this.lblCodFiscale.Name = "lblCodFiscale";
            this.lblCodFiscale.Size = new System.Drawing.Size(90, 13);
            this.lblCodFiscale.TabIndex = 52;
            this.lblCodFiscale.Text = "Codice fiscale:";
            // 
            // txtCodFiscale
            // 
            this.txtCodFiscale.Location = new System.Drawing.Point(110, 69);
            this.txtCodFiscale.Name = "txtCodFiscale";
            this.txtCodFiscale.Size = new System.Drawing.Size(200, 20);
            this.txtCodFiscale.TabIndex = 2;
            // 
            // lblPIva
            // 
            this.lblPIva.AutoSize = true;
            this.lblPIva.Location = new System.Drawing.Point(10, 99);
            this.lblPIva.Name = "lblPIva";
            this.lblPIva.Size = new System.Drawing.Size(72, 13);
            this.lblPIva.TabIndex = 53;
            this.lblPIva.Text = "Partita IVA:";
            // 
            // txtPIva
            // 
            this.txtPIva.Location = new System.Drawing.Point(110, 96);
            this.txtPIva.Name = "txtPIva";
            this.txtPIva.Size = new System.Drawing.Size(200, 20);
            this.txtPIva.TabIndex = 3;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(10, 126);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(60, 13);
            this.lblIndirizzo.TabIndex = 54;
            this.lblIndirizzo.Text = "Indirizzo:";
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Location = new System.Drawing.Point(110, 123);
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(440, 20);
            this.txtIndirizzo.TabIndex = 4;
            // 
            // lblLocalita
            // 
            this.lblLocalita.AutoSize = true;
            this.lblLocalita.Location = new System.Drawing.Point(10, 153);
            this.lblLocalita.Name = "lblLocalita";
            this.lblLocalita.Size = new System.Drawing.Size(54, 13);
            this.lblLocalita.TabIndex = 60;
            this.lblLocalita.Text = "Località:";
            // 
            // cboLocalita
            // 
            this.cboLocalita.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLocalita.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalita.FormattingEnabled = true;
            this.cboLocalita.Location = new System.Drawing.Point(110, 150);
            this.cboLocalita.Name = "cboLocalita";
            this.cboLocalita.Size = new System.Drawing.Size(250, 21);
            this.cboLocalita.TabIndex = 5;
            this.cboLocalita.SelectedIndexChanged += new System.EventHandler(this.cboLocalita_SelectedIndexChanged);
            // 
            // lblCAP
            // 
            this.lblCAP.AutoSize = true;
            this.lblCAP.Location = new System.Drawing.Point(370, 153);
            this.lblCAP.Name = "lblCAP";
            this.lblCAP.Size = new System.Drawing.Size(24, 13);
            this.lblCAP.TabIndex = 61;
            this.lblCAP.Text = "CAP:";
            // 
            // txtCAP
            // 
            this.txtCAP.Location = new System.Drawing.Point(405, 150);
            this.txtCAP.Name = "txtCAP";
            this.txtCAP.Size = new System.Drawing.Size(60, 20);
            this.txtCAP.TabIndex = 6;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(475, 153);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(36, 13);
            this.lblProvincia.TabIndex = 62;
            this.lblProvincia.Text = "Prov.:";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Location = new System.Drawing.Point(515, 150);
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(35, 20);
            this.txtProvincia.TabIndex = 7;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(10, 180);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(54, 13);
            this.lblTelefono.TabIndex = 71;
            this.lblTelefono.Text = "Telefono:";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(110, 177);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(250, 20);
            this.txtTelefono.TabIndex = 8;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(10, 207);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(24, 13);
            this.lblFax.TabIndex = 72;
            this.lblFax.Text = "Fax:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(110, 204);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(250, 20);
            this.txtFax.TabIndex = 9;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(10, 234);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 13);
            this.lblEmail.TabIndex = 73;
            this.lblEmail.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(110, 231);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 20);
            this.txtEmail.TabIndex = 10;
            // 
            // lblPayments
            // 
            this.lblPayments.AutoSize = true;
            this.lblPayments.Location = new System.Drawing.Point(10, 261);
            this.lblPayments.Name = "lblPayments";
            this.lblPayments.Size = new System.Drawing.Size(60, 13);
            this.lblPayments.TabIndex = 80;
            this.lblPayments.Text = "Pagamento:";
            // 
            // cboPayments
            // 
            this.cboPayments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayments.FormattingEnabled = true;
            this.cboPayments.Location = new System.Drawing.Point(110, 258);
            this.cboPayments.Name = "cboPayments";
            this.cboPayments.Size = new System.Drawing.Size(250, 21);
            this.cboPayments.TabIndex = 11;
            // 
            // lblBanks
            // 
            this.lblBanks.AutoSize = true;
            this.lblBanks.Location = new System.Drawing.Point(10, 288);
            this.lblBanks.Name = "lblBanks";
            this.lblBanks.Size = new System.Drawing.Size(36, 13);
            this.lblBanks.TabIndex = 81;
            this.lblBanks.Text = "Banca:";
            // 
            // cboBanks
            // 
            this.cboBanks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBanks.FormattingEnabled = true;
            this.cboBanks.Location = new System.Drawing.Point(110, 285);
            this.cboBanks.Name = "cboBanks";
            this.cboBanks.Size = new System.Drawing.Size(250, 21);
            this.cboBanks.TabIndex = 12;
            // 
            // lblCcn
            // 
            this.lblCcn.AutoSize = true;
            this.lblCcn.Location = new System.Drawing.Point(10, 315);
            this.lblCcn.Name = "lblCcn";
            this.lblCcn.Size = new System.Drawing.Size(24, 13);
            this.lblCcn.TabIndex = 82;
            this.lblCcn.Text = "C/C:";
            // 
            // txtCcn
            // 
            this.txtCcn.Location = new System.Drawing.Point(110, 312);
            this.txtCcn.Name = "txtCcn";
            this.txtCcn.Size = new System.Drawing.Size(150, 20);
            this.txtCcn.TabIndex = 13;
            // 
            // lblIban
            // 
            this.lblIban.AutoSize = true;
            this.lblIban.Location = new System.Drawing.Point(270, 315);
            this.lblIban.Name = "lblIban";
            this.lblIban.Size = new System.Drawing.Size(30, 13);
            this.lblIban.TabIndex = 83;
            this.lblIban.Text = "IBAN:";
            // 
            // txtIban
            // 
            this.txtIban.Location = new System.Drawing.Point(310, 312);
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new System.Drawing.Size(240, 20);
            this.txtIban.TabIndex = 14;
            // 
            // detailsGridContacts
            // 
            this.detailsGridContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsGridContacts.Location = new System.Drawing.Point(3, 3);
            this.detailsGridContacts.Name = "detailsGridContacts";
            this.detailsGridContacts.Size = new System.Drawing.Size(566, 366);
            this.detailsGridContacts.TabIndex = 0;
            this.detailsGridContacts.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridContacts_OnModifyRow);
            this.detailsGridContacts.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridContacts_NuovoClickEvent);
            this.detailsGridContacts.toolCancella.Click += new System.EventHandler(this.contactsCancella_Click);
            this.detailsGridContacts.toolRipristina.Click += new System.EventHandler(this.contactsRipristina_Click);
            // 
            // detailsGridDestinations
            // 
            this.detailsGridDestinations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsGridDestinations.Location = new System.Drawing.Point(3, 3);
            this.detailsGridDestinations.Name = "detailsGridDestinations";
            this.detailsGridDestinations.Size = new System.Drawing.Size(566, 366);
            this.detailsGridDestinations.TabIndex = 0;
            this.detailsGridDestinations.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridDestinations_OnModifyRow);
            this.detailsGridDestinations.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridDestinations_NuovoClickEvent);
            this.detailsGridDestinations.toolCancella.Click += new System.EventHandler(this.destinationsCancella_Click);
            this.detailsGridDestinations.toolRipristina.Click += new System.EventHandler(this.destinationsRipristina_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(10, 15);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(30, 13);
            this.lblNote.TabIndex = 10;
            this.lblNote.Text = "Note:";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(13, 31);
            this.txtNote.Multiline = true;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(540, 200);
            this.txtNote.TabIndex = 0;
            // 
            // lblAttachment
            // 
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Location = new System.Drawing.Point(10, 245);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(54, 13);
            this.lblAttachment.TabIndex = 11;
            this.lblAttachment.Text = "Allegato:";
            // 
            // txtAttachment
            // 
            this.txtAttachment.Location = new System.Drawing.Point(13, 261);
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.Size = new System.Drawing.Size(540, 20);
            this.txtAttachment.TabIndex = 1;
            // 
            // FrmSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(582, 442);
            this.Name = "FrmSubject";
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblCodice;
        protected System.Windows.Forms.TextBox txtCodice;
        private System.Windows.Forms.Label lblRagioneSociale;
        protected System.Windows.Forms.TextBox txtRagioneSociale;
        private System.Windows.Forms.Label lblCodFiscale;
        protected System.Windows.Forms.TextBox txtCodFiscale;
        private System.Windows.Forms.Label lblPIva;
        protected System.Windows.Forms.TextBox txtPIva;
        private System.Windows.Forms.Label lblIndirizzo;
        protected System.Windows.Forms.TextBox txtIndirizzo;
        private System.Windows.Forms.Label lblLocalita;
        protected System.Windows.Forms.ComboBox cboLocalita;
        private System.Windows.Forms.Label lblCAP;
        protected System.Windows.Forms.TextBox txtCAP;
        private System.Windows.Forms.Label lblProvincia;
        protected System.Windows.Forms.TextBox txtProvincia;
        private System.Windows.Forms.Label lblTelefono;
        protected System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblFax;
        protected System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        protected System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblPayments;
        protected System.Windows.Forms.ComboBox cboPayments;
        private System.Windows.Forms.Label lblBanks;
        protected System.Windows.Forms.ComboBox cboBanks;
        private System.Windows.Forms.Label lblCcn;
        protected System.Windows.Forms.TextBox txtCcn;
        private System.Windows.Forms.Label lblIban;
        protected System.Windows.Forms.TextBox txtIban;
        protected GUIMagazzino.detailsGrid detailsGridContacts;
        protected GUIMagazzino.detailsGrid detailsGridDestinations;
        private System.Windows.Forms.Label lblNote;
        protected System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblAttachment;
        protected System.Windows.Forms.TextBox txtAttachment;
    }
}
