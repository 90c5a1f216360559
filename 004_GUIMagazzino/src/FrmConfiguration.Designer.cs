namespace GUIMagazzino
{
    partial class FrmConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguration));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblSocDenomination = new System.Windows.Forms.Label();
            this.txtSocDenomination = new System.Windows.Forms.TextBox();
            this.lblSocSubDenomination = new System.Windows.Forms.Label();
            this.txtSocSubDenomination = new System.Windows.Forms.TextBox();
            this.lblSocAddress = new System.Windows.Forms.Label();
            this.txtSocAddress = new System.Windows.Forms.TextBox();
            this.lblSocCap = new System.Windows.Forms.Label();
            this.txtSocCap = new System.Windows.Forms.TextBox();
            this.lblSocCity = new System.Windows.Forms.Label();
            this.txtSocCity = new System.Windows.Forms.TextBox();
            this.lblSocProv = new System.Windows.Forms.Label();
            this.txtSocProv = new System.Windows.Forms.TextBox();
            this.lblSocTelephone = new System.Windows.Forms.Label();
            this.txtSocTelephone = new System.Windows.Forms.TextBox();
            this.lblSocFax = new System.Windows.Forms.Label();
            this.txtSocFax = new System.Windows.Forms.TextBox();
            this.lblSocEmail = new System.Windows.Forms.Label();
            this.txtSocEmail = new System.Windows.Forms.TextBox();
            this.lblSocPIva = new System.Windows.Forms.Label();
            this.txtSocPIva = new System.Windows.Forms.TextBox();
            this.lblSocCF = new System.Windows.Forms.Label();
            this.txtSocCF = new System.Windows.Forms.TextBox();
            this.lblSocIban = new System.Windows.Forms.Label();
            this.txtSocIban = new System.Windows.Forms.TextBox();
            this.lblSocRegimeFiscale = new System.Windows.Forms.Label();
            this.txtSocRegimeFiscale = new System.Windows.Forms.TextBox();
            this.lblSocCodiceSia = new System.Windows.Forms.Label();
            this.txtSocCodiceSia = new System.Windows.Forms.TextBox();
            this.lblSocNumeroAutorizzazione = new System.Windows.Forms.Label();
            this.txtSocNumeroAutorizzazione = new System.Windows.Forms.TextBox();
            this.lblcDocOggetto = new System.Windows.Forms.Label();
            this.txtcDocOggetto = new System.Windows.Forms.TextBox();
            this.lblcDocIntest = new System.Windows.Forms.Label();
            this.txtcDocIntest = new System.Windows.Forms.TextBox();
            this.lblcDocPiede = new System.Windows.Forms.Label();
            this.txtcDocPiede = new System.Windows.Forms.TextBox();
            this.chkScontiFatture = new System.Windows.Forms.CheckBox();
            this.chkBolleSingolaCausale = new System.Windows.Forms.CheckBox();
            this.lblDocumentsFolder = new System.Windows.Forms.Label();
            this.txtDocumentsFolder = new System.Windows.Forms.TextBox();
            this.lblAttachmentsFolder = new System.Windows.Forms.Label();
            this.txtAttachmentsFolder = new System.Windows.Forms.TextBox();
            this.lblReportsFolder = new System.Windows.Forms.Label();
            this.txtReportsFolder = new System.Windows.Forms.TextBox();
            this.lblSocLogoStart1 = new System.Windows.Forms.Label();
            this.txtSocLogoStart1 = new System.Windows.Forms.TextBox();
            this.lblSocLogoStart2 = new System.Windows.Forms.Label();
            this.txtSocLogoStart2 = new System.Windows.Forms.TextBox();
            this.lblSocLogoReport = new System.Windows.Forms.Label();
            this.txtSocLogoReport = new System.Windows.Forms.TextBox();
            this.lblEmailSMTP = new System.Windows.Forms.Label();
            this.txtEmailSMTP = new System.Windows.Forms.TextBox();
            this.lblEmailUtente = new System.Windows.Forms.Label();
            this.txtEmailUtente = new System.Windows.Forms.TextBox();
            this.lblEmailPassword = new System.Windows.Forms.Label();
            this.txtEmailPassword = new System.Windows.Forms.TextBox();
            this.lblEmailDa = new System.Windows.Forms.Label();
            this.txtEmailDa = new System.Windows.Forms.TextBox();
            this.lblEmailSoggetto = new System.Windows.Forms.Label();
            this.txtEmailSoggetto = new System.Windows.Forms.TextBox();
            this.lblEmailTesto = new System.Windows.Forms.Label();
            this.txtEmailTesto = new System.Windows.Forms.TextBox();
            this.lblEmailPorta = new System.Windows.Forms.Label();
            this.numEmailPorta = new System.Windows.Forms.NumericUpDown();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEmailPorta)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Size = new System.Drawing.Size(580, 398);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblSocDenomination);
            this.tabPage1.Controls.Add(this.txtSocDenomination);
            this.tabPage1.Controls.Add(this.lblSocSubDenomination);
            this.tabPage1.Controls.Add(this.txtSocSubDenomination);
            this.tabPage1.Controls.Add(this.lblSocAddress);
            this.tabPage1.Controls.Add(this.txtSocAddress);
            this.tabPage1.Controls.Add(this.lblSocCap);
            this.tabPage1.Controls.Add(this.txtSocCap);
            this.tabPage1.Controls.Add(this.lblSocCity);
            this.tabPage1.Controls.Add(this.txtSocCity);
            this.tabPage1.Controls.Add(this.lblSocProv);
            this.tabPage1.Controls.Add(this.txtSocProv);
            this.tabPage1.Controls.Add(this.lblSocTelephone);
            this.tabPage1.Controls.Add(this.txtSocTelephone);
            this.tabPage1.Controls.Add(this.lblSocFax);
            this.tabPage1.Controls.Add(this.txtSocFax);
            this.tabPage1.Controls.Add(this.lblSocEmail);
            this.tabPage1.Controls.Add(this.txtSocEmail);
            this.tabPage1.Controls.Add(this.lblSocPIva);
            this.tabPage1.Controls.Add(this.txtSocPIva);
            this.tabPage1.Controls.Add(this.lblSocCF);
            this.tabPage1.Controls.Add(this.txtSocCF);
            this.tabPage1.Controls.Add(this.lblSocIban);
            this.tabPage1.Controls.Add(this.txtSocIban);
            this.tabPage1.Controls.Add(this.lblSocRegimeFiscale);
            this.tabPage1.Controls.Add(this.txtSocRegimeFiscale);
            this.tabPage1.Controls.Add(this.lblSocCodiceSia);
            this.tabPage1.Controls.Add(this.txtSocCodiceSia);
            this.tabPage1.Controls.Add(this.lblSocNumeroAutorizzazione);
            this.tabPage1.Controls.Add(this.txtSocNumeroAutorizzazione);
            this.tabPage1.Size = new System.Drawing.Size(572, 372);
            this.tabPage1.Text = "Azienda";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblcDocOggetto);
            this.tabPage2.Controls.Add(this.txtcDocOggetto);
            this.tabPage2.Controls.Add(this.lblcDocIntest);
            this.tabPage2.Controls.Add(this.txtcDocIntest);
            this.tabPage2.Controls.Add(this.lblcDocPiede);
            this.tabPage2.Controls.Add(this.txtcDocPiede);
            this.tabPage2.Controls.Add(this.chkScontiFatture);
            this.tabPage2.Controls.Add(this.chkBolleSingolaCausale);
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Size = new System.Drawing.Size(572, 372);
            this.tabPage2.Text = "Documenti";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblDocumentsFolder);
            this.tabPage3.Controls.Add(this.txtDocumentsFolder);
            this.tabPage3.Controls.Add(this.lblAttachmentsFolder);
            this.tabPage3.Controls.Add(this.txtAttachmentsFolder);
            this.tabPage3.Controls.Add(this.lblReportsFolder);
            this.tabPage3.Controls.Add(this.txtReportsFolder);
            this.tabPage3.Controls.Add(this.lblSocLogoStart1);
            this.tabPage3.Controls.Add(this.txtSocLogoStart1);
            this.tabPage3.Controls.Add(this.lblSocLogoStart2);
            this.tabPage3.Controls.Add(this.txtSocLogoStart2);
            this.tabPage3.Controls.Add(this.lblSocLogoReport);
            this.tabPage3.Controls.Add(this.txtSocLogoReport);
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Size = new System.Drawing.Size(572, 372);
            this.tabPage3.Text = "Cartelle";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblEmailSMTP);
            this.tabPage4.Controls.Add(this.txtEmailSMTP);
            this.tabPage4.Controls.Add(this.lblEmailUtente);
            this.tabPage4.Controls.Add(this.txtEmailUtente);
            this.tabPage4.Controls.Add(this.lblEmailPassword);
            this.tabPage4.Controls.Add(this.txtEmailPassword);
            this.tabPage4.Controls.Add(this.lblEmailDa);
            this.tabPage4.Controls.Add(this.txtEmailDa);
            this.tabPage4.Controls.Add(this.lblEmailSoggetto);
            this.tabPage4.Controls.Add(this.txtEmailSoggetto);
            this.tabPage4.Controls.Add(this.lblEmailTesto);
            this.tabPage4.Controls.Add(this.txtEmailTesto);
            this.tabPage4.Controls.Add(this.lblEmailPorta);
            this.tabPage4.Controls.Add(this.numEmailPorta);
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Size = new System.Drawing.Size(572, 372);
            this.tabPage4.Text = "E-mail";
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(247, 407);
            this.btnStampa.Visible = false;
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
            // 
            // lblSocDenomination
            // 
            this.lblSocDenomination.AutoSize = true;
            this.lblSocDenomination.Location = new System.Drawing.Point(10, 15);
            this.lblSocDenomination.Name = "lblSocDenomination";
            this.lblSocDenomination.Text = "*Denominazione:";
            // 
            // txtSocDenomination
            // 
            this.txtSocDenomination.Location = new System.Drawing.Point(110, 12);
            this.txtSocDenomination.Name = "txtSocDenomination";
            this.txtSocDenomination.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSocSubDenomination
            // 
            this.lblSocSubDenomination.AutoSize = true;
            this.lblSocSubDenomination.Location = new System.Drawing.Point(10, 42);
            this.lblSocSubDenomination.Name = "lblSocSubDenomination";
            this.lblSocSubDenomination.Text = "Sottotitolo:";
            // 
            // txtSocSubDenomination
            // 
            this.txtSocSubDenomination.Location = new System.Drawing.Point(110, 39);
            this.txtSocSubDenomination.Name = "txtSocSubDenomination";
            this.txtSocSubDenomination.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSocAddress
            // 
            this.lblSocAddress.AutoSize = true;
            this.lblSocAddress.Location = new System.Drawing.Point(10, 69);
            this.lblSocAddress.Name = "lblSocAddress";
            this.lblSocAddress.Text = "Indirizzo:";
            // 
            // txtSocAddress
            // 
            this.txtSocAddress.Location = new System.Drawing.Point(110, 66);
            this.txtSocAddress.Name = "txtSocAddress";
            this.txtSocAddress.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSocCap
            // 
            this.lblSocCap.AutoSize = true;
            this.lblSocCap.Location = new System.Drawing.Point(10, 96);
            this.lblSocCap.Name = "lblSocCap";
            this.lblSocCap.Text = "CAP:";
            // 
            // txtSocCap
            // 
            this.txtSocCap.Location = new System.Drawing.Point(110, 93);
            this.txtSocCap.Name = "txtSocCap";
            this.txtSocCap.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocCity
            // 
            this.lblSocCity.AutoSize = true;
            this.lblSocCity.Location = new System.Drawing.Point(10, 123);
            this.lblSocCity.Name = "lblSocCity";
            this.lblSocCity.Text = "Città:";
            // 
            // txtSocCity
            // 
            this.txtSocCity.Location = new System.Drawing.Point(110, 120);
            this.txtSocCity.Name = "txtSocCity";
            this.txtSocCity.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocProv
            // 
            this.lblSocProv.AutoSize = true;
            this.lblSocProv.Location = new System.Drawing.Point(10, 150);
            this.lblSocProv.Name = "lblSocProv";
            this.lblSocProv.Text = "Provincia:";
            // 
            // txtSocProv
            // 
            this.txtSocProv.Location = new System.Drawing.Point(110, 147);
            this.txtSocProv.Name = "txtSocProv";
            this.txtSocProv.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocTelephone
            // 
            this.lblSocTelephone.AutoSize = true;
            this.lblSocTelephone.Location = new System.Drawing.Point(10, 177);
            this.lblSocTelephone.Name = "lblSocTelephone";
            this.lblSocTelephone.Text = "Telefono:";
            // 
            // txtSocTelephone
            // 
            this.txtSocTelephone.Location = new System.Drawing.Point(110, 174);
            this.txtSocTelephone.Name = "txtSocTelephone";
            this.txtSocTelephone.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocFax
            // 
            this.lblSocFax.AutoSize = true;
            this.lblSocFax.Location = new System.Drawing.Point(10, 204);
            this.lblSocFax.Name = "lblSocFax";
            this.lblSocFax.Text = "Fax:";
            // 
            // txtSocFax
            // 
            this.txtSocFax.Location = new System.Drawing.Point(110, 201);
            this.txtSocFax.Name = "txtSocFax";
            this.txtSocFax.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocEmail
            // 
            this.lblSocEmail.AutoSize = true;
            this.lblSocEmail.Location = new System.Drawing.Point(10, 231);
            this.lblSocEmail.Name = "lblSocEmail";
            this.lblSocEmail.Text = "Email:";
            // 
            // txtSocEmail
            // 
            this.txtSocEmail.Location = new System.Drawing.Point(110, 228);
            this.txtSocEmail.Name = "txtSocEmail";
            this.txtSocEmail.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocPIva
            // 
            this.lblSocPIva.AutoSize = true;
            this.lblSocPIva.Location = new System.Drawing.Point(10, 258);
            this.lblSocPIva.Name = "lblSocPIva";
            this.lblSocPIva.Text = "Partita IVA:";
            // 
            // txtSocPIva
            // 
            this.txtSocPIva.Location = new System.Drawing.Point(110, 255);
            this.txtSocPIva.Name = "txtSocPIva";
            this.txtSocPIva.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocCF
            // 
            this.lblSocCF.AutoSize = true;
            this.lblSocCF.Location = new System.Drawing.Point(10, 285);
            this.lblSocCF.Name = "lblSocCF";
            this.lblSocCF.Text = "Codice fiscale:";
            // 
            // txtSocCF
            // 
            this.txtSocCF.Location = new System.Drawing.Point(110, 282);
            this.txtSocCF.Name = "txtSocCF";
            this.txtSocCF.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocIban
            // 
            this.lblSocIban.AutoSize = true;
            this.lblSocIban.Location = new System.Drawing.Point(10, 312);
            this.lblSocIban.Name = "lblSocIban";
            this.lblSocIban.Text = "IBAN:";
            // 
            // txtSocIban
            // 
            this.txtSocIban.Location = new System.Drawing.Point(110, 309);
            this.txtSocIban.Name = "txtSocIban";
            this.txtSocIban.Size = new System.Drawing.Size(200, 20);
            // 
            // lblSocRegimeFiscale
            // 
            this.lblSocRegimeFiscale.AutoSize = true;
            this.lblSocRegimeFiscale.Location = new System.Drawing.Point(330, 258);
            this.lblSocRegimeFiscale.Name = "lblSocRegimeFiscale";
            this.lblSocRegimeFiscale.Text = "Regime fiscale:";
            // 
            // txtSocRegimeFiscale
            // 
            this.txtSocRegimeFiscale.Location = new System.Drawing.Point(430, 255);
            this.txtSocRegimeFiscale.Name = "txtSocRegimeFiscale";
            this.txtSocRegimeFiscale.Size = new System.Drawing.Size(130, 20);
            // 
            // lblSocCodiceSia
            // 
            this.lblSocCodiceSia.AutoSize = true;
            this.lblSocCodiceSia.Location = new System.Drawing.Point(330, 285);
            this.lblSocCodiceSia.Name = "lblSocCodiceSia";
            this.lblSocCodiceSia.Text = "Codice SIA:";
            // 
            // txtSocCodiceSia
            // 
            this.txtSocCodiceSia.Location = new System.Drawing.Point(430, 282);
            this.txtSocCodiceSia.Name = "txtSocCodiceSia";
            this.txtSocCodiceSia.Size = new System.Drawing.Size(130, 20);
            // 
            // lblSocNumeroAutorizzazione
            // 
            this.lblSocNumeroAutorizzazione.AutoSize = true;
            this.lblSocNumeroAutorizzazione.Location = new System.Drawing.Point(330, 312);
            this.lblSocNumeroAutorizzazione.Name = "lblSocNumeroAutorizzazione";
            this.lblSocNumeroAutorizzazione.Text = "N. autorizzazione:";
            // 
            // txtSocNumeroAutorizzazione
            // 
            this.txtSocNumeroAutorizzazione.Location = new System.Drawing.Point(430, 309);
            this.txtSocNumeroAutorizzazione.Name = "txtSocNumeroAutorizzazione";
            this.txtSocNumeroAutorizzazione.Size = new System.Drawing.Size(130, 20);
            // 
            // lblcDocOggetto
            // 
            this.lblcDocOggetto.AutoSize = true;
            this.lblcDocOggetto.Location = new System.Drawing.Point(10, 15);
            this.lblcDocOggetto.Name = "lblcDocOggetto";
            this.lblcDocOggetto.Text = "Oggetto:";
            // 
            // txtcDocOggetto
            // 
            this.txtcDocOggetto.Location = new System.Drawing.Point(110, 12);
            this.txtcDocOggetto.Multiline = true;
            this.txtcDocOggetto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtcDocOggetto.Name = "txtcDocOggetto";
            this.txtcDocOggetto.Size = new System.Drawing.Size(440, 48);
            // 
            // lblcDocIntest
            // 
            this.lblcDocIntest.AutoSize = true;
            this.lblcDocIntest.Location = new System.Drawing.Point(10, 70);
            this.lblcDocIntest.Name = "lblcDocIntest";
            this.lblcDocIntest.Text = "Intestazione:";
            // 
            // txtcDocIntest
            // 
            this.txtcDocIntest.Location = new System.Drawing.Point(110, 67);
            this.txtcDocIntest.Multiline = true;
            this.txtcDocIntest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtcDocIntest.Name = "txtcDocIntest";
            this.txtcDocIntest.Size = new System.Drawing.Size(440, 48);
            // 
            // lblcDocPiede
            // 
            this.lblcDocPiede.AutoSize = true;
            this.lblcDocPiede.Location = new System.Drawing.Point(10, 125);
            this.lblcDocPiede.Name = "lblcDocPiede";
            this.lblcDocPiede.Text = "Piede di pagina:";
            // 
            // txtcDocPiede
            // 
            this.txtcDocPiede.Location = new System.Drawing.Point(110, 122);
            this.txtcDocPiede.Multiline = true;
            this.txtcDocPiede.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtcDocPiede.Name = "txtcDocPiede";
            this.txtcDocPiede.Size = new System.Drawing.Size(440, 48);
            // 
            // chkScontiFatture
            // 
            this.chkScontiFatture.AutoSize = true;
            this.chkScontiFatture.Location = new System.Drawing.Point(110, 177);
            this.chkScontiFatture.Name = "chkScontiFatture";
            this.chkScontiFatture.Text = "Sconti nelle fatture";
            this.chkScontiFatture.UseVisualStyleBackColor = true;
            // 
            // chkBolleSingolaCausale
            // 
            this.chkBolleSingolaCausale.AutoSize = true;
            this.chkBolleSingolaCausale.Location = new System.Drawing.Point(110, 201);
            this.chkBolleSingolaCausale.Name = "chkBolleSingolaCausale";
            this.chkBolleSingolaCausale.Text = "Bolle con una sola causale";
            this.chkBolleSingolaCausale.UseVisualStyleBackColor = true;
            // 
            // lblDocumentsFolder
            // 
            this.lblDocumentsFolder.AutoSize = true;
            this.lblDocumentsFolder.Location = new System.Drawing.Point(10, 15);
            this.lblDocumentsFolder.Name = "lblDocumentsFolder";
            this.lblDocumentsFolder.Text = "Documenti:";
            // 
            // txtDocumentsFolder
            // 
            this.txtDocumentsFolder.Location = new System.Drawing.Point(110, 12);
            this.txtDocumentsFolder.Name = "txtDocumentsFolder";
            this.txtDocumentsFolder.Size = new System.Drawing.Size(440, 20);
            // 
            // lblAttachmentsFolder
            // 
            this.lblAttachmentsFolder.AutoSize = true;
            this.lblAttachmentsFolder.Location = new System.Drawing.Point(10, 42);
            this.lblAttachmentsFolder.Name = "lblAttachmentsFolder";
            this.lblAttachmentsFolder.Text = "Allegati:";
            // 
            // txtAttachmentsFolder
            // 
            this.txtAttachmentsFolder.Location = new System.Drawing.Point(110, 39);
            this.txtAttachmentsFolder.Name = "txtAttachmentsFolder";
            this.txtAttachmentsFolder.Size = new System.Drawing.Size(440, 20);
            // 
            // lblReportsFolder
            // 
            this.lblReportsFolder.AutoSize = true;
            this.lblReportsFolder.Location = new System.Drawing.Point(10, 69);
            this.lblReportsFolder.Name = "lblReportsFolder";
            this.lblReportsFolder.Text = "Report:";
            // 
            // txtReportsFolder
            // 
            this.txtReportsFolder.Location = new System.Drawing.Point(110, 66);
            this.txtReportsFolder.Name = "txtReportsFolder";
            this.txtReportsFolder.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSocLogoStart1
            // 
            this.lblSocLogoStart1.AutoSize = true;
            this.lblSocLogoStart1.Location = new System.Drawing.Point(10, 96);
            this.lblSocLogoStart1.Name = "lblSocLogoStart1";
            this.lblSocLogoStart1.Text = "Logo avvio 1:";
            // 
            // txtSocLogoStart1
            // 
            this.txtSocLogoStart1.Location = new System.Drawing.Point(110, 93);
            this.txtSocLogoStart1.Name = "txtSocLogoStart1";
            this.txtSocLogoStart1.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSocLogoStart2
            // 
            this.lblSocLogoStart2.AutoSize = true;
            this.lblSocLogoStart2.Location = new System.Drawing.Point(10, 123);
            this.lblSocLogoStart2.Name = "lblSocLogoStart2";
            this.lblSocLogoStart2.Text = "Logo avvio 2:";
            // 
            // txtSocLogoStart2
            // 
            this.txtSocLogoStart2.Location = new System.Drawing.Point(110, 120);
            this.txtSocLogoStart2.Name = "txtSocLogoStart2";
            this.txtSocLogoStart2.Size = new System.Drawing.Size(440, 20);
            // 
            // lblSocLogoReport
            // 
            this.lblSocLogoReport.AutoSize = true;
            this.lblSocLogoReport.Location = new System.Drawing.Point(10, 150);
            this.lblSocLogoReport.Name = "lblSocLogoReport";
            this.lblSocLogoReport.Text = "Logo report:";
            // 
            // txtSocLogoReport
            // 
            this.txtSocLogoReport.Location = new System.Drawing.Point(110, 147);
            this.txtSocLogoReport.Name = "txtSocLogoReport";
            this.txtSocLogoReport.Size = new System.Drawing.Size(440, 20);
            // 
            // lblEmailSMTP
            // 
            this.lblEmailSMTP.AutoSize = true;
            this.lblEmailSMTP.Location = new System.Drawing.Point(10, 15);
            this.lblEmailSMTP.Name = "lblEmailSMTP";
            this.lblEmailSMTP.Text = "Server SMTP:";
            // 
            // txtEmailSMTP
            // 
            this.txtEmailSMTP.Location = new System.Drawing.Point(110, 12);
            this.txtEmailSMTP.Name = "txtEmailSMTP";
            this.txtEmailSMTP.Size = new System.Drawing.Size(440, 20);
            // 
            // lblEmailUtente
            // 
            this.lblEmailUtente.AutoSize = true;
            this.lblEmailUtente.Location = new System.Drawing.Point(10, 42);
            this.lblEmailUtente.Name = "lblEmailUtente";
            this.lblEmailUtente.Text = "Utente:";
            // 
            // txtEmailUtente
            // 
            this.txtEmailUtente.Location = new System.Drawing.Point(110, 39);
            this.txtEmailUtente.Name = "txtEmailUtente";
            this.txtEmailUtente.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEmailPassword
            // 
            this.lblEmailPassword.AutoSize = true;
            this.lblEmailPassword.Location = new System.Drawing.Point(10, 69);
            this.lblEmailPassword.Name = "lblEmailPassword";
            this.lblEmailPassword.Text = "Password:";
            // 
            // txtEmailPassword
            // 
            this.txtEmailPassword.Location = new System.Drawing.Point(110, 66);
            this.txtEmailPassword.PasswordChar = '*';
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEmailDa
            // 
            this.lblEmailDa.AutoSize = true;
            this.lblEmailDa.Location = new System.Drawing.Point(10, 96);
            this.lblEmailDa.Name = "lblEmailDa";
            this.lblEmailDa.Text = "Mittente:";
            // 
            // txtEmailDa
            // 
            this.txtEmailDa.Location = new System.Drawing.Point(110, 93);
            this.txtEmailDa.Name = "txtEmailDa";
            this.txtEmailDa.Size = new System.Drawing.Size(440, 20);
            // 
            // lblEmailSoggetto
            // 
            this.lblEmailSoggetto.AutoSize = true;
            this.lblEmailSoggetto.Location = new System.Drawing.Point(10, 123);
            this.lblEmailSoggetto.Name = "lblEmailSoggetto";
            this.lblEmailSoggetto.Text = "Oggetto:";
            // 
            // txtEmailSoggetto
            // 
            this.txtEmailSoggetto.Location = new System.Drawing.Point(110, 120);
            this.txtEmailSoggetto.Name = "txtEmailSoggetto";
            this.txtEmailSoggetto.Size = new System.Drawing.Size(440, 20);
            // 
            // lblEmailTesto
            // 
            this.lblEmailTesto.AutoSize = true;
            this.lblEmailTesto.Location = new System.Drawing.Point(10, 150);
            this.lblEmailTesto.Name = "lblEmailTesto";
            this.lblEmailTesto.Text = "Testo:";
            // 
            // txtEmailTesto
            // 
            this.txtEmailTesto.Location = new System.Drawing.Point(110, 147);
            this.txtEmailTesto.Multiline = true;
            this.txtEmailTesto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmailTesto.Name = "txtEmailTesto";
            this.txtEmailTesto.Size = new System.Drawing.Size(440, 48);
            // 
            // lblEmailPorta
            // 
            this.lblEmailPorta.AutoSize = true;
            this.lblEmailPorta.Location = new System.Drawing.Point(10, 205);
            this.lblEmailPorta.Name = "lblEmailPorta";
            this.lblEmailPorta.Text = "Porta:";
            // 
            // numEmailPorta
            // 
            this.numEmailPorta.Location = new System.Drawing.Point(110, 202);
            this.numEmailPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numEmailPorta.Name = "numEmailPorta";
            this.numEmailPorta.Size = new System.Drawing.Size(80, 20);
            this.numEmailPorta.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // FrmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(582, 440);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmConfiguration";
            this.Text = "Configurazione";
            ((System.ComponentModel.ISupportInitialize)(this.numEmailPorta)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblSocDenomination;
        private System.Windows.Forms.TextBox txtSocDenomination;
        private System.Windows.Forms.Label lblSocSubDenomination;
        private System.Windows.Forms.TextBox txtSocSubDenomination;
        private System.Windows.Forms.Label lblSocAddress;
        private System.Windows.Forms.TextBox txtSocAddress;
        private System.Windows.Forms.Label lblSocCap;
        private System.Windows.Forms.TextBox txtSocCap;
        private System.Windows.Forms.Label lblSocCity;
        private System.Windows.Forms.TextBox txtSocCity;
        private System.Windows.Forms.Label lblSocProv;
        private System.Windows.Forms.TextBox txtSocProv;
        private System.Windows.Forms.Label lblSocTelephone;
        private System.Windows.Forms.TextBox txtSocTelephone;
        private System.Windows.Forms.Label lblSocFax;
        private System.Windows.Forms.TextBox txtSocFax;
        private System.Windows.Forms.Label lblSocEmail;
        private System.Windows.Forms.TextBox txtSocEmail;
        private System.Windows.Forms.Label lblSocPIva;
        private System.Windows.Forms.TextBox txtSocPIva;
        private System.Windows.Forms.Label lblSocCF;
        private System.Windows.Forms.TextBox txtSocCF;
        private System.Windows.Forms.Label lblSocIban;
        private System.Windows.Forms.TextBox txtSocIban;
        private System.Windows.Forms.Label lblSocRegimeFiscale;
        private System.Windows.Forms.TextBox txtSocRegimeFiscale;
        private System.Windows.Forms.Label lblSocCodiceSia;
        private System.Windows.Forms.TextBox txtSocCodiceSia;
        private System.Windows.Forms.Label lblSocNumeroAutorizzazione;
        private System.Windows.Forms.TextBox txtSocNumeroAutorizzazione;
        private System.Windows.Forms.Label lblcDocOggetto;
        private System.Windows.Forms.TextBox txtcDocOggetto;
        private System.Windows.Forms.Label lblcDocIntest;
        private System.Windows.Forms.TextBox txtcDocIntest;
        private System.Windows.Forms.Label lblcDocPiede;
        private System.Windows.Forms.TextBox txtcDocPiede;
        private System.Windows.Forms.CheckBox chkScontiFatture;
        private System.Windows.Forms.CheckBox chkBolleSingolaCausale;
        private System.Windows.Forms.Label lblDocumentsFolder;
        private System.Windows.Forms.TextBox txtDocumentsFolder;
        private System.Windows.Forms.Label lblAttachmentsFolder;
        private System.Windows.Forms.TextBox txtAttachmentsFolder;
        private System.Windows.Forms.Label lblReportsFolder;
        private System.Windows.Forms.TextBox txtReportsFolder;
        private System.Windows.Forms.Label lblSocLogoStart1;
        private System.Windows.Forms.TextBox txtSocLogoStart1;
        private System.Windows.Forms.Label lblSocLogoStart2;
        private System.Windows.Forms.TextBox txtSocLogoStart2;
        private System.Windows.Forms.Label lblSocLogoReport;
        private System.Windows.Forms.TextBox txtSocLogoReport;
        private System.Windows.Forms.Label lblEmailSMTP;
        private System.Windows.Forms.TextBox txtEmailSMTP;
        private System.Windows.Forms.Label lblEmailUtente;
        private System.Windows.Forms.TextBox txtEmailUtente;
        private System.Windows.Forms.Label lblEmailPassword;
        private System.Windows.Forms.TextBox txtEmailPassword;
        private System.Windows.Forms.Label lblEmailDa;
        private System.Windows.Forms.TextBox txtEmailDa;
        private System.Windows.Forms.Label lblEmailSoggetto;
        private System.Windows.Forms.TextBox txtEmailSoggetto;
        private System.Windows.Forms.Label lblEmailTesto;
        private System.Windows.Forms.TextBox txtEmailTesto;
        private System.Windows.Forms.Label lblEmailPorta;
        private System.Windows.Forms.NumericUpDown numEmailPorta;
    }
}
