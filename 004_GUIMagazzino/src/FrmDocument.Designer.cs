namespace GUIMagazzino
{
    partial class FrmDocument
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
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.gbIntestatario = new System.Windows.Forms.GroupBox();
            this.pnlCliente = new System.Windows.Forms.Panel();
            this.pnlFornitore = new System.Windows.Forms.Panel();
            this.pnlMagazzino = new System.Windows.Forms.Panel();
            this.txtCliCod = new System.Windows.Forms.TextBox();
            this.txtCliRagSoc = new System.Windows.Forms.TextBox();
            this.txtForCod = new System.Windows.Forms.TextBox();
            this.txtForRagSoc = new System.Windows.Forms.TextBox();
            this.txtMagInt = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.dtpDataMovimento = new System.Windows.Forms.DateTimePicker();
            this.lblSerie = new System.Windows.Forms.Label();
            this.cboSerie = new System.Windows.Forms.ComboBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.gbDati = new System.Windows.Forms.GroupBox();
            this.gbRigheMovimento = new System.Windows.Forms.GroupBox();
            this.detailsGridRowsDoc = new GUIMagazzino.detailsGridDocument();
            this.lblQtaTotTitolo = new System.Windows.Forms.Label();
            this.lblQtaTot = new System.Windows.Forms.Label();
            this.lblPrezzoNettoTitolo = new System.Windows.Forms.Label();
            this.lblPrezzoNetto = new System.Windows.Forms.Label();
            this.lblPrezzoLordoTitolo = new System.Windows.Forms.Label();
            this.lblPrezzoLordo = new System.Windows.Forms.Label();
            this.lblScontoPerc = new System.Windows.Forms.Label();
            this.numScontoPerc = new System.Windows.Forms.NumericUpDown();
            this.lblSconto = new System.Windows.Forms.Label();
            this.numSconto = new System.Windows.Forms.NumericUpDown();
            this.lblPrezzoFinale = new System.Windows.Forms.Label();
            this.numPrezzoFinale = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblDestination = new System.Windows.Forms.Label();
            this.cboDestination = new System.Windows.Forms.ComboBox();
            this.btnDestinationSearch = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.txtAttachment = new System.Windows.Forms.TextBox();
            this.chkSospeso = new System.Windows.Forms.CheckBox();
            this.lblDataConferma = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPayments = new System.Windows.Forms.Label();
            this.cboPayments = new System.Windows.Forms.ComboBox();
            this.detailsGridPayments = new GUIMagazzino.detailsGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblOggetto = new System.Windows.Forms.Label();
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.lblIntestazione = new System.Windows.Forms.Label();
            this.txtIntestazione = new System.Windows.Forms.TextBox();
            this.lblPiedeDiPagina = new System.Windows.Forms.Label();
            this.txtPiedeDiPagina = new System.Windows.Forms.TextBox();
            this.btnIncludiDoc = new System.Windows.Forms.Button();
            this.btnSendDoc = new System.Windows.Forms.Button();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbIntestatario.SuspendLayout();
            this.pnlCliente.SuspendLayout();
            this.pnlFornitore.SuspendLayout();
            this.pnlMagazzino.SuspendLayout();
            this.gbDati.SuspendLayout();
            this.gbRigheMovimento.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScontoPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Size = new System.Drawing.Size(839, 578);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbInfo);
            this.tabPage1.Controls.Add(this.gbDati);
            this.tabPage1.Size = new System.Drawing.Size(831, 552);
            this.tabPage1.Text = "Documento";
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(503, 584);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(606, 584);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(675, 584);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(756, 584);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(831, 552);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pagamento e destinazione";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(831, 552);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Note e testi";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.gbIntestatario);
            this.gbInfo.Controls.Add(this.lblData);
            this.gbInfo.Controls.Add(this.dtpDataMovimento);
            this.gbInfo.Controls.Add(this.lblSerie);
            this.gbInfo.Controls.Add(this.cboSerie);
            this.gbInfo.Controls.Add(this.lblNumero);
            this.gbInfo.Controls.Add(this.txtNumero);
            this.gbInfo.Location = new System.Drawing.Point(7, 3);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(818, 80);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Documento";
            // 
            // gbIntestatario
            // 
            this.gbIntestatario.Controls.Add(this.pnlCliente);
            this.gbIntestatario.Controls.Add(this.pnlFornitore);
            this.gbIntestatario.Controls.Add(this.pnlMagazzino);
            this.gbIntestatario.Location = new System.Drawing.Point(12, 15);
            this.gbIntestatario.Name = "gbIntestatario";
            this.gbIntestatario.Size = new System.Drawing.Size(400, 58);
            this.gbIntestatario.TabIndex = 0;
            this.gbIntestatario.TabStop = false;
            this.gbIntestatario.Text = "Intestatario";
            // 
            // pnlCliente
            // 
            this.pnlCliente.Controls.Add(this.txtCliCod);
            this.pnlCliente.Controls.Add(this.txtCliRagSoc);
            this.pnlCliente.Location = new System.Drawing.Point(3, 16);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(394, 36);
            this.pnlCliente.TabIndex = 0;
            this.pnlCliente.Visible = false;
            // 
            // pnlFornitore
            // 
            this.pnlFornitore.Controls.Add(this.txtForCod);
            this.pnlFornitore.Controls.Add(this.txtForRagSoc);
            this.pnlFornitore.Location = new System.Drawing.Point(3, 16);
            this.pnlFornitore.Name = "pnlFornitore";
            this.pnlFornitore.Size = new System.Drawing.Size(394, 36);
            this.pnlFornitore.TabIndex = 0;
            this.pnlFornitore.Visible = false;
            // 
            // pnlMagazzino
            // 
            this.pnlMagazzino.Controls.Add(this.txtMagInt);
            this.pnlMagazzino.Location = new System.Drawing.Point(3, 16);
            this.pnlMagazzino.Name = "pnlMagazzino";
            this.pnlMagazzino.Size = new System.Drawing.Size(394, 36);
            this.pnlMagazzino.TabIndex = 0;
            this.pnlMagazzino.Visible = false;
            // 
            // txtCliCod
            // 
            this.txtCliCod.Location = new System.Drawing.Point(3, 8);
            this.txtCliCod.ReadOnly = true;
            this.txtCliCod.Name = "txtCliCod";
            this.txtCliCod.Size = new System.Drawing.Size(80, 20);
            this.txtCliCod.TabIndex = 0;
            // 
            // txtCliRagSoc
            // 
            this.txtCliRagSoc.Location = new System.Drawing.Point(89, 8);
            this.txtCliRagSoc.ReadOnly = true;
            this.txtCliRagSoc.Name = "txtCliRagSoc";
            this.txtCliRagSoc.Size = new System.Drawing.Size(300, 20);
            this.txtCliRagSoc.TabIndex = 1;
            // 
            // txtForCod
            // 
            this.txtForCod.Location = new System.Drawing.Point(3, 8);
            this.txtForCod.ReadOnly = true;
            this.txtForCod.Name = "txtForCod";
            this.txtForCod.Size = new System.Drawing.Size(80, 20);
            this.txtForCod.TabIndex = 0;
            // 
            // txtForRagSoc
            // 
            this.txtForRagSoc.Location = new System.Drawing.Point(89, 8);
            this.txtForRagSoc.ReadOnly = true;
            this.txtForRagSoc.Name = "txtForRagSoc";
            this.txtForRagSoc.Size = new System.Drawing.Size(300, 20);
            this.txtForRagSoc.TabIndex = 1;
            // 
            // txtMagInt
            // 
            this.txtMagInt.Location = new System.Drawing.Point(3, 8);
            this.txtMagInt.ReadOnly = true;
            this.txtMagInt.Name = "txtMagInt";
            this.txtMagInt.Size = new System.Drawing.Size(386, 20);
            this.txtMagInt.TabIndex = 0;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(425, 22);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 1;
            this.lblData.Text = "Data:";
            // 
            // dtpDataMovimento
            // 
            this.dtpDataMovimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataMovimento.Location = new System.Drawing.Point(470, 19);
            this.dtpDataMovimento.Name = "dtpDataMovimento";
            this.dtpDataMovimento.Size = new System.Drawing.Size(120, 20);
            this.dtpDataMovimento.TabIndex = 2;
            this.dtpDataMovimento.ValueChanged += new System.EventHandler(this.dtpDataMovimento_ValueChanged);
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(425, 50);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(36, 13);
            this.lblSerie.TabIndex = 3;
            this.lblSerie.Text = "Serie:";
            // 
            // cboSerie
            // 
            this.cboSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSerie.FormattingEnabled = true;
            this.cboSerie.Location = new System.Drawing.Point(470, 47);
            this.cboSerie.Name = "cboSerie";
            this.cboSerie.Size = new System.Drawing.Size(70, 21);
            this.cboSerie.TabIndex = 4;
            this.cboSerie.SelectedIndexChanged += new System.EventHandler(this.cboSerie_SelectedIndexChanged);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(550, 50);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(42, 13);
            this.lblNumero.TabIndex = 5;
            this.lblNumero.Text = "Numero:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(600, 47);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 6;
            // 
            // gbDati
            // 
            this.gbDati.Controls.Add(this.gbRigheMovimento);
            this.gbDati.Controls.Add(this.lblQtaTotTitolo);
            this.gbDati.Controls.Add(this.lblQtaTot);
            this.gbDati.Controls.Add(this.lblPrezzoNettoTitolo);
            this.gbDati.Controls.Add(this.lblPrezzoNetto);
            this.gbDati.Controls.Add(this.lblPrezzoLordoTitolo);
            this.gbDati.Controls.Add(this.lblPrezzoLordo);
            this.gbDati.Controls.Add(this.lblScontoPerc);
            this.gbDati.Controls.Add(this.numScontoPerc);
            this.gbDati.Controls.Add(this.lblSconto);
            this.gbDati.Controls.Add(this.numSconto);
            this.gbDati.Controls.Add(this.lblPrezzoFinale);
            this.gbDati.Controls.Add(this.numPrezzoFinale);
            this.gbDati.Location = new System.Drawing.Point(7, 86);
            this.gbDati.Name = "gbDati";
            this.gbDati.Size = new System.Drawing.Size(818, 460);
            this.gbDati.TabIndex = 1;
            this.gbDati.TabStop = false;
            this.gbDati.Text = "Righe";
            // 
            // gbRigheMovimento
            // 
            this.gbRigheMovimento.Controls.Add(this.detailsGridRowsDoc);
            this.gbRigheMovimento.Location = new System.Drawing.Point(6, 16);
            this.gbRigheMovimento.Name = "gbRigheMovimento";
            this.gbRigheMovimento.Size = new System.Drawing.Size(806, 335);
            this.gbRigheMovimento.TabIndex = 0;
            this.gbRigheMovimento.TabStop = false;
            this.gbRigheMovimento.Text = "Righe documento";
            // 
            // detailsGridRowsDoc
            // 
            this.detailsGridRowsDoc.ColumnNumberRowName = "Riga";
            this.detailsGridRowsDoc.Location = new System.Drawing.Point(6, 17);
            this.detailsGridRowsDoc.Name = "detailsGridRowsDoc";
            this.detailsGridRowsDoc.Size = new System.Drawing.Size(794, 310);
            this.detailsGridRowsDoc.TabIndex = 0;
            this.detailsGridRowsDoc.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridRowsDoc_OnModifyRow);
            this.detailsGridRowsDoc.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridRowsDoc_NuovoClickEvent);
            this.detailsGridRowsDoc.tsNuovo2.Click += new System.EventHandler(this.tsNuovo2_Click);
            this.detailsGridRowsDoc.tsCodiceABarre.Click += new System.EventHandler(this.tsCodiceABarre_Click);
            this.detailsGridRowsDoc.tsNuovaRigaDiNota.Click += new System.EventHandler(this.tsNuovaRigaDiNota_Click);
            this.detailsGridRowsDoc.tsAggiungiAltro.Click += new System.EventHandler(this.tsAggiungiAltro_Click);
            this.detailsGridRowsDoc.toolCancella.Click += new System.EventHandler(this.toolCancella_Click);
            this.detailsGridRowsDoc.toolRipristina.Click += new System.EventHandler(this.toolRipristina_Click);
            this.detailsGridRowsDoc.tsUp.Click += new System.EventHandler(this.tsUp_Click);
            this.detailsGridRowsDoc.tsDown.Click += new System.EventHandler(this.tsDown_Click);
            this.detailsGridRowsDoc.tsVarie.Click += new System.EventHandler(this.tsVarie_Click);
            // 
            // lblQtaTotTitolo
            // 
            this.lblQtaTotTitolo.AutoSize = true;
            this.lblQtaTotTitolo.Location = new System.Drawing.Point(10, 362);
            this.lblQtaTotTitolo.Name = "lblQtaTotTitolo";
            this.lblQtaTotTitolo.Size = new System.Drawing.Size(54, 13);
            this.lblQtaTotTitolo.TabIndex = 1;
            this.lblQtaTotTitolo.Text = "Quantità:";
            // 
            // lblQtaTot
            // 
            this.lblQtaTot.AutoSize = true;
            this.lblQtaTot.Location = new System.Drawing.Point(90, 362);
            this.lblQtaTot.Name = "lblQtaTot";
            this.lblQtaTot.Size = new System.Drawing.Size(6, 13);
            this.lblQtaTot.TabIndex = 2;
            this.lblQtaTot.Text = "0";
            // 
            // lblPrezzoNettoTitolo
            // 
            this.lblPrezzoNettoTitolo.AutoSize = true;
            this.lblPrezzoNettoTitolo.Location = new System.Drawing.Point(200, 362);
            this.lblPrezzoNettoTitolo.Name = "lblPrezzoNettoTitolo";
            this.lblPrezzoNettoTitolo.Size = new System.Drawing.Size(78, 13);
            this.lblPrezzoNettoTitolo.TabIndex = 3;
            this.lblPrezzoNettoTitolo.Text = "Totale netto:";
            // 
            // lblPrezzoNetto
            // 
            this.lblPrezzoNetto.AutoSize = true;
            this.lblPrezzoNetto.Location = new System.Drawing.Point(290, 362);
            this.lblPrezzoNetto.Name = "lblPrezzoNetto";
            this.lblPrezzoNetto.Size = new System.Drawing.Size(6, 13);
            this.lblPrezzoNetto.TabIndex = 4;
            this.lblPrezzoNetto.Text = "0";
            // 
            // lblPrezzoLordoTitolo
            // 
            this.lblPrezzoLordoTitolo.AutoSize = true;
            this.lblPrezzoLordoTitolo.Location = new System.Drawing.Point(420, 362);
            this.lblPrezzoLordoTitolo.Name = "lblPrezzoLordoTitolo";
            this.lblPrezzoLordoTitolo.Size = new System.Drawing.Size(78, 13);
            this.lblPrezzoLordoTitolo.TabIndex = 5;
            this.lblPrezzoLordoTitolo.Text = "Totale lordo:";
            // 
            // lblPrezzoLordo
            // 
            this.lblPrezzoLordo.AutoSize = true;
            this.lblPrezzoLordo.Location = new System.Drawing.Point(510, 362);
            this.lblPrezzoLordo.Name = "lblPrezzoLordo";
            this.lblPrezzoLordo.Size = new System.Drawing.Size(6, 13);
            this.lblPrezzoLordo.TabIndex = 6;
            this.lblPrezzoLordo.Text = "0";
            // 
            // lblScontoPerc
            // 
            this.lblScontoPerc.AutoSize = true;
            this.lblScontoPerc.Location = new System.Drawing.Point(10, 394);
            this.lblScontoPerc.Name = "lblScontoPerc";
            this.lblScontoPerc.Size = new System.Drawing.Size(54, 13);
            this.lblScontoPerc.TabIndex = 7;
            this.lblScontoPerc.Text = "Sconto %:";
            // 
            // numScontoPerc
            // 
            this.numScontoPerc.DecimalPlaces = 2;
            this.numScontoPerc.Location = new System.Drawing.Point(90, 392);
            this.numScontoPerc.Name = "numScontoPerc";
            this.numScontoPerc.Size = new System.Drawing.Size(80, 20);
            this.numScontoPerc.TabIndex = 8;
            this.numScontoPerc.ValueChanged += new System.EventHandler(this.numSconto_ValueChanged);
            // 
            // lblSconto
            // 
            this.lblSconto.AutoSize = true;
            this.lblSconto.Location = new System.Drawing.Point(200, 394);
            this.lblSconto.Name = "lblSconto";
            this.lblSconto.Size = new System.Drawing.Size(42, 13);
            this.lblSconto.TabIndex = 9;
            this.lblSconto.Text = "Sconto:";
            // 
            // numSconto
            // 
            this.numSconto.DecimalPlaces = 2;
            this.numSconto.Location = new System.Drawing.Point(290, 392);
            this.numSconto.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numSconto.Name = "numSconto";
            this.numSconto.Size = new System.Drawing.Size(100, 20);
            this.numSconto.TabIndex = 10;
            this.numSconto.ValueChanged += new System.EventHandler(this.numSconto_ValueChanged);
            // 
            // lblPrezzoFinale
            // 
            this.lblPrezzoFinale.AutoSize = true;
            this.lblPrezzoFinale.Location = new System.Drawing.Point(420, 394);
            this.lblPrezzoFinale.Name = "lblPrezzoFinale";
            this.lblPrezzoFinale.Size = new System.Drawing.Size(84, 13);
            this.lblPrezzoFinale.TabIndex = 11;
            this.lblPrezzoFinale.Text = "Prezzo finale:";
            // 
            // numPrezzoFinale
            // 
            this.numPrezzoFinale.DecimalPlaces = 2;
            this.numPrezzoFinale.Location = new System.Drawing.Point(510, 392);
            this.numPrezzoFinale.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numPrezzoFinale.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numPrezzoFinale.Name = "numPrezzoFinale";
            this.numPrezzoFinale.Size = new System.Drawing.Size(120, 20);
            this.numPrezzoFinale.TabIndex = 12;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDestination);
            this.groupBox2.Controls.Add(this.cboDestination);
            this.groupBox2.Controls.Add(this.btnDestinationSearch);
            this.groupBox2.Location = new System.Drawing.Point(7, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(819, 212);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destinazione";
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(8, 24);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(78, 13);
            this.lblDestination.TabIndex = 0;
            this.lblDestination.Text = "Destinazione:";
            // 
            // cboDestination
            // 
            this.cboDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDestination.FormattingEnabled = true;
            this.cboDestination.Location = new System.Drawing.Point(87, 21);
            this.cboDestination.Name = "cboDestination";
            this.cboDestination.Size = new System.Drawing.Size(400, 21);
            this.cboDestination.TabIndex = 1;
            // 
            // btnDestinationSearch
            // 
            this.btnDestinationSearch.Location = new System.Drawing.Point(493, 20);
            this.btnDestinationSearch.Name = "btnDestinationSearch";
            this.btnDestinationSearch.Size = new System.Drawing.Size(28, 23);
            this.btnDestinationSearch.TabIndex = 2;
            this.btnDestinationSearch.Text = "...";
            this.btnDestinationSearch.UseVisualStyleBackColor = true;
            this.btnDestinationSearch.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblAttachment);
            this.groupBox4.Controls.Add(this.txtAttachment);
            this.groupBox4.Controls.Add(this.chkSospeso);
            this.groupBox4.Controls.Add(this.lblDataConferma);
            this.groupBox4.Location = new System.Drawing.Point(7, 221);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(819, 69);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Allegato";
            // 
            // lblAttachment
            // 
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Location = new System.Drawing.Point(8, 24);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(54, 13);
            this.lblAttachment.TabIndex = 0;
            this.lblAttachment.Text = "Allegato:";
            // 
            // txtAttachment
            // 
            this.txtAttachment.Location = new System.Drawing.Point(87, 21);
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.Size = new System.Drawing.Size(500, 20);
            this.txtAttachment.TabIndex = 1;
            // 
            // chkSospeso
            // 
            this.chkSospeso.AutoSize = true;
            this.chkSospeso.Location = new System.Drawing.Point(600, 23);
            this.chkSospeso.Name = "chkSospeso";
            this.chkSospeso.Size = new System.Drawing.Size(66, 17);
            this.chkSospeso.TabIndex = 2;
            this.chkSospeso.Text = "Sospeso";
            this.chkSospeso.UseVisualStyleBackColor = true;
            // 
            // lblDataConferma
            // 
            this.lblDataConferma.AutoSize = true;
            this.lblDataConferma.Location = new System.Drawing.Point(690, 24);
            this.lblDataConferma.Name = "lblDataConferma";
            this.lblDataConferma.Size = new System.Drawing.Size(0, 13);
            this.lblDataConferma.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPayments);
            this.groupBox1.Controls.Add(this.cboPayments);
            this.groupBox1.Controls.Add(this.detailsGridPayments);
            this.groupBox1.Location = new System.Drawing.Point(7, 296);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(819, 242);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pagamento";
            // 
            // lblPayments
            // 
            this.lblPayments.AutoSize = true;
            this.lblPayments.Location = new System.Drawing.Point(8, 24);
            this.lblPayments.Name = "lblPayments";
            this.lblPayments.Size = new System.Drawing.Size(60, 13);
            this.lblPayments.TabIndex = 0;
            this.lblPayments.Text = "Pagamento:";
            // 
            // cboPayments
            // 
            this.cboPayments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayments.FormattingEnabled = true;
            this.cboPayments.Location = new System.Drawing.Point(87, 21);
            this.cboPayments.Name = "cboPayments";
            this.cboPayments.Size = new System.Drawing.Size(300, 21);
            this.cboPayments.TabIndex = 1;
            // 
            // detailsGridPayments
            // 
            this.detailsGridPayments.ColumnNumberRowName = "nNumDocPag";
            this.detailsGridPayments.Location = new System.Drawing.Point(5, 71);
            this.detailsGridPayments.Name = "detailsGridPayments";
            this.detailsGridPayments.Size = new System.Drawing.Size(807, 160);
            this.detailsGridPayments.TabIndex = 2;
            this.detailsGridPayments.Visible = false;
            this.detailsGridPayments.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridPayments_OnModifyRow);
            this.detailsGridPayments.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridPayments_NuovoClickEvent);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblNote);
            this.groupBox3.Controls.Add(this.txtNote);
            this.groupBox3.Controls.Add(this.lblOggetto);
            this.groupBox3.Controls.Add(this.txtOggetto);
            this.groupBox3.Controls.Add(this.lblIntestazione);
            this.groupBox3.Controls.Add(this.txtIntestazione);
            this.groupBox3.Controls.Add(this.lblPiedeDiPagina);
            this.groupBox3.Controls.Add(this.txtPiedeDiPagina);
            this.groupBox3.Location = new System.Drawing.Point(7, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(819, 320);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Testi";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(6, 16);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(24, 13);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Note";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(9, 32);
            this.txtNote.Multiline = true;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(778, 48);
            this.txtNote.TabIndex = 1;
            // 
            // lblOggetto
            // 
            this.lblOggetto.AutoSize = true;
            this.lblOggetto.Location = new System.Drawing.Point(6, 89);
            this.lblOggetto.Name = "lblOggetto";
            this.lblOggetto.Size = new System.Drawing.Size(42, 13);
            this.lblOggetto.TabIndex = 2;
            this.lblOggetto.Text = "Oggetto";
            // 
            // txtOggetto
            // 
            this.txtOggetto.Location = new System.Drawing.Point(9, 105);
            this.txtOggetto.Multiline = true;
            this.txtOggetto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.Size = new System.Drawing.Size(778, 48);
            this.txtOggetto.TabIndex = 3;
            // 
            // lblIntestazione
            // 
            this.lblIntestazione.AutoSize = true;
            this.lblIntestazione.Location = new System.Drawing.Point(6, 164);
            this.lblIntestazione.Name = "lblIntestazione";
            this.lblIntestazione.Size = new System.Drawing.Size(72, 13);
            this.lblIntestazione.TabIndex = 4;
            this.lblIntestazione.Text = "Intestazione";
            // 
            // txtIntestazione
            // 
            this.txtIntestazione.Location = new System.Drawing.Point(9, 180);
            this.txtIntestazione.Multiline = true;
            this.txtIntestazione.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIntestazione.Name = "txtIntestazione";
            this.txtIntestazione.Size = new System.Drawing.Size(778, 48);
            this.txtIntestazione.TabIndex = 5;
            // 
            // lblPiedeDiPagina
            // 
            this.lblPiedeDiPagina.AutoSize = true;
            this.lblPiedeDiPagina.Location = new System.Drawing.Point(6, 239);
            this.lblPiedeDiPagina.Name = "lblPiedeDiPagina";
            this.lblPiedeDiPagina.Size = new System.Drawing.Size(90, 13);
            this.lblPiedeDiPagina.TabIndex = 6;
            this.lblPiedeDiPagina.Text = "Piede di pagina";
            // 
            // txtPiedeDiPagina
            // 
            this.txtPiedeDiPagina.Location = new System.Drawing.Point(9, 255);
            this.txtPiedeDiPagina.Multiline = true;
            this.txtPiedeDiPagina.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPiedeDiPagina.Name = "txtPiedeDiPagina";
            this.txtPiedeDiPagina.Size = new System.Drawing.Size(778, 48);
            this.txtPiedeDiPagina.TabIndex = 7;
            // 
            // btnIncludiDoc
            // 
            this.btnIncludiDoc.BackColor = System.Drawing.Color.Snow;
            this.btnIncludiDoc.Location = new System.Drawing.Point(4, 584);
            this.btnIncludiDoc.Name = "btnIncludiDoc";
            this.btnIncludiDoc.Size = new System.Drawing.Size(97, 23);
            this.btnIncludiDoc.TabIndex = 5;
            this.btnIncludiDoc.Text = "&Includi doc.";
            this.btnIncludiDoc.UseVisualStyleBackColor = false;
            this.btnIncludiDoc.Click += new System.EventHandler(this.btnIncludiDoc_Click);
            // 
            // btnSendDoc
            // 
            this.btnSendDoc.BackColor = System.Drawing.Color.Snow;
            this.btnSendDoc.Location = new System.Drawing.Point(400, 584);
            this.btnSendDoc.Name = "btnSendDoc";
            this.btnSendDoc.Size = new System.Drawing.Size(97, 23);
            this.btnSendDoc.TabIndex = 6;
            this.btnSendDoc.Text = "In&via doc.";
            this.btnSendDoc.UseVisualStyleBackColor = false;
            this.btnSendDoc.Visible = false;
            // 
            // FrmDocument
            // 
            this.ClientSize = new System.Drawing.Size(843, 618);
            this.Controls.Add(this.btnIncludiDoc);
            this.Controls.Add(this.btnSendDoc);
            this.Name = "FrmDocument";
            this.Text = "Documento";
            this.Load += new System.EventHandler(this.FrmDocument_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numScontoPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbRigheMovimento.ResumeLayout(false);
            this.gbRigheMovimento.PerformLayout();
            this.gbDati.ResumeLayout(false);
            this.gbDati.PerformLayout();
            this.pnlMagazzino.ResumeLayout(false);
            this.pnlMagazzino.PerformLayout();
            this.pnlFornitore.ResumeLayout(false);
            this.pnlFornitore.PerformLayout();
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            this.gbIntestatario.ResumeLayout(false);
            this.gbIntestatario.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.GroupBox gbInfo;
        protected System.Windows.Forms.GroupBox gbIntestatario;
        protected System.Windows.Forms.Panel pnlCliente;
        protected System.Windows.Forms.Panel pnlFornitore;
        protected System.Windows.Forms.Panel pnlMagazzino;
        protected System.Windows.Forms.TextBox txtCliCod;
        protected System.Windows.Forms.TextBox txtCliRagSoc;
        protected System.Windows.Forms.TextBox txtForCod;
        protected System.Windows.Forms.TextBox txtForRagSoc;
        protected System.Windows.Forms.TextBox txtMagInt;
        protected System.Windows.Forms.Label lblData;
        protected System.Windows.Forms.DateTimePicker dtpDataMovimento;
        protected System.Windows.Forms.Label lblSerie;
        protected System.Windows.Forms.ComboBox cboSerie;
        protected System.Windows.Forms.Label lblNumero;
        protected System.Windows.Forms.TextBox txtNumero;
        protected System.Windows.Forms.GroupBox gbDati;
        protected System.Windows.Forms.GroupBox gbRigheMovimento;
        protected GUIMagazzino.detailsGridDocument detailsGridRowsDoc;
        private System.Windows.Forms.Label lblQtaTotTitolo;
        protected System.Windows.Forms.Label lblQtaTot;
        private System.Windows.Forms.Label lblPrezzoNettoTitolo;
        protected System.Windows.Forms.Label lblPrezzoNetto;
        private System.Windows.Forms.Label lblPrezzoLordoTitolo;
        protected System.Windows.Forms.Label lblPrezzoLordo;
        private System.Windows.Forms.Label lblScontoPerc;
        protected System.Windows.Forms.NumericUpDown numScontoPerc;
        private System.Windows.Forms.Label lblSconto;
        protected System.Windows.Forms.NumericUpDown numSconto;
        private System.Windows.Forms.Label lblPrezzoFinale;
        protected System.Windows.Forms.NumericUpDown numPrezzoFinale;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.Label lblDestination;
        protected System.Windows.Forms.ComboBox cboDestination;
        protected System.Windows.Forms.Button btnDestinationSearch;
        protected System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblAttachment;
        protected System.Windows.Forms.TextBox txtAttachment;
        protected System.Windows.Forms.CheckBox chkSospeso;
        protected System.Windows.Forms.Label lblDataConferma;
        protected System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPayments;
        protected System.Windows.Forms.ComboBox cboPayments;
        protected GUIMagazzino.detailsGrid detailsGridPayments;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected System.Windows.Forms.Label lblNote;
        protected System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblOggetto;
        protected System.Windows.Forms.TextBox txtOggetto;
        private System.Windows.Forms.Label lblIntestazione;
        protected System.Windows.Forms.TextBox txtIntestazione;
        private System.Windows.Forms.Label lblPiedeDiPagina;
        protected System.Windows.Forms.TextBox txtPiedeDiPagina;
        protected System.Windows.Forms.Button btnIncludiDoc;
        protected System.Windows.Forms.Button btnSendDoc;
    }
}
