namespace GUIMagazzino {
    partial class FrmArticle {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArticle));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnGeneraCod = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtInserimento = new System.Windows.Forms.DateTimePicker();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.txtCodArt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnCercaParProd = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.dtgParameterProduct = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDefForn = new System.Windows.Forms.Button();
            this.btnGeneraCodArtFor = new System.Windows.Forms.Button();
            this.btnCercaFornitore = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCodForn = new System.Windows.Forms.TextBox();
            this.cboFornitore = new System.Windows.Forms.ComboBox();
            this.txtCodArtForn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPrezzi = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numPrezzoIvato4 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzo4 = new System.Windows.Forms.NumericUpDown();
            this.numRicarico4 = new System.Windows.Forms.NumericUpDown();
            this.numCosto4 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numPrezzoIvato3 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzo3 = new System.Windows.Forms.NumericUpDown();
            this.numRicarico3 = new System.Windows.Forms.NumericUpDown();
            this.numCosto3 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numPrezzoIvato2 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzo2 = new System.Windows.Forms.NumericUpDown();
            this.numRicarico2 = new System.Windows.Forms.NumericUpDown();
            this.numCosto2 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvato1 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzo1 = new System.Windows.Forms.NumericUpDown();
            this.numRicarico1 = new System.Windows.Forms.NumericUpDown();
            this.numCosto1 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvato = new System.Windows.Forms.NumericUpDown();
            this.numPrezzo = new System.Windows.Forms.NumericUpDown();
            this.numRicarico = new System.Windows.Forms.NumericUpDown();
            this.numCosto = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbBarCode = new System.Windows.Forms.TabPage();
            this.btnPrintBarCode = new System.Windows.Forms.Button();
            this.barCodeCtrl1 = new DSBarCode.BarCodeCtrl();
            this.txtCodiceABarre = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbDistinta = new System.Windows.Forms.TabPage();
            this.detailsGrid1 = new GUIMagazzino.detailsGrid();
            this.btnCalcolaPrezzoArticolo = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cboUnityOfMeasure = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboTipoIva = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numScortaMin = new System.Windows.Forms.NumericUpDown();
            this.btnCercaUnitaDiMisura = new System.Windows.Forms.Button();
            this.btnCercaCodiciIva = new System.Windows.Forms.Button();
            this.chkBeneMateriale = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.numPrezzoReadOnly = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvatoReadOnly = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoReadOnly1 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvatoReadOnly1 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoReadOnly2 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvatoReadOnly2 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoReadOnly3 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvatoReadOnly3 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoReadOnly4 = new System.Windows.Forms.NumericUpDown();
            this.numPrezzoIvatoReadOnly4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkTotale_Fattura_Acquisto = new System.Windows.Forms.CheckBox();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParameterProduct)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tbPrezzi.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto)).BeginInit();
            this.tbBarCode.SuspendLayout();
            this.tbDistinta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScortaMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly4)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(397, 400);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(500, 400);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(647, 400);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(566, 400);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Size = new System.Drawing.Size(713, 364);
            this.tabPage1.Text = "Articolo";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbPrezzi);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tbBarCode);
            this.tabControl1.Controls.Add(this.tbDistinta);
            this.tabControl1.Size = new System.Drawing.Size(721, 390);
            this.tabControl1.Controls.SetChildIndex(this.tbDistinta, 0);
            this.tabControl1.Controls.SetChildIndex(this.tbBarCode, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tbPrezzi, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.btnGeneraCod);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtInserimento);
            this.groupBox1.Controls.Add(this.txtDescr);
            this.groupBox1.Controls.Add(this.txtCodArt);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 149);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 26);
            this.label24.TabIndex = 9;
            this.label24.Text = "Per andare a capo \r\nCTRL + INVIO ->";
            // 
            // btnGeneraCod
            // 
            this.btnGeneraCod.Location = new System.Drawing.Point(354, 37);
            this.btnGeneraCod.Name = "btnGeneraCod";
            this.btnGeneraCod.Size = new System.Drawing.Size(23, 20);
            this.btnGeneraCod.TabIndex = 8;
            this.btnGeneraCod.Text = "V";
            this.btnGeneraCod.UseVisualStyleBackColor = true;
            this.btnGeneraCod.Click += new System.EventHandler(this.btnGeneraCod_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data inserimento:";
            // 
            // dtInserimento
            // 
            this.dtInserimento.Location = new System.Drawing.Point(148, 16);
            this.dtInserimento.Name = "dtInserimento";
            this.dtInserimento.Size = new System.Drawing.Size(200, 20);
            this.dtInserimento.TabIndex = 1;
            // 
            // txtDescr
            // 
            this.txtDescr.Location = new System.Drawing.Point(148, 63);
            this.txtDescr.MaxLength = 8000;
            this.txtDescr.Multiline = true;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescr.Size = new System.Drawing.Size(514, 80);
            this.txtDescr.TabIndex = 5;
            // 
            // txtCodArt
            // 
            this.txtCodArt.Location = new System.Drawing.Point(148, 39);
            this.txtCodArt.MaxLength = 50;
            this.txtCodArt.Name = "txtCodArt";
            this.txtCodArt.Size = new System.Drawing.Size(200, 20);
            this.txtCodArt.TabIndex = 0;
            this.txtCodArt.Validated += new System.EventHandler(this.txtCodArt_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "*Codice:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "*Descrizione:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(713, 364);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Caratteristiche";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnCercaParProd);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.dtgParameterProduct);
            this.groupBox5.Location = new System.Drawing.Point(7, 87);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(700, 267);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            // 
            // btnCercaParProd
            // 
            this.btnCercaParProd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaParProd.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaParProd.Image")));
            this.btnCercaParProd.Location = new System.Drawing.Point(118, 11);
            this.btnCercaParProd.Name = "btnCercaParProd";
            this.btnCercaParProd.Size = new System.Drawing.Size(28, 23);
            this.btnCercaParProd.TabIndex = 79;
            this.btnCercaParProd.UseVisualStyleBackColor = true;
            this.btnCercaParProd.Click += new System.EventHandler(this.btnCercaParProd_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "Parametri prodotto:";
            // 
            // dtgParameterProduct
            // 
            this.dtgParameterProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParameterProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParameterProduct.Location = new System.Drawing.Point(6, 35);
            this.dtgParameterProduct.Name = "dtgParameterProduct";
            this.dtgParameterProduct.Size = new System.Drawing.Size(688, 226);
            this.dtgParameterProduct.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDefForn);
            this.groupBox2.Controls.Add(this.btnGeneraCodArtFor);
            this.groupBox2.Controls.Add(this.btnCercaFornitore);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtCodForn);
            this.groupBox2.Controls.Add(this.cboFornitore);
            this.groupBox2.Controls.Add(this.txtCodArtForn);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(7, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(701, 68);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // btnDefForn
            // 
            this.btnDefForn.Location = new System.Drawing.Point(635, 16);
            this.btnDefForn.Name = "btnDefForn";
            this.btnDefForn.Size = new System.Drawing.Size(23, 20);
            this.btnDefForn.TabIndex = 78;
            this.btnDefForn.Text = "V";
            this.btnDefForn.UseVisualStyleBackColor = true;
            this.btnDefForn.Click += new System.EventHandler(this.btnDefForn_Click);
            // 
            // btnGeneraCodArtFor
            // 
            this.btnGeneraCodArtFor.Location = new System.Drawing.Point(359, 43);
            this.btnGeneraCodArtFor.Name = "btnGeneraCodArtFor";
            this.btnGeneraCodArtFor.Size = new System.Drawing.Size(23, 20);
            this.btnGeneraCodArtFor.TabIndex = 77;
            this.btnGeneraCodArtFor.Text = "V";
            this.btnGeneraCodArtFor.UseVisualStyleBackColor = true;
            this.btnGeneraCodArtFor.Click += new System.EventHandler(this.btnGeneraCodArtFor_Click);
            // 
            // btnCercaFornitore
            // 
            this.btnCercaFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaFornitore.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaFornitore.Image")));
            this.btnCercaFornitore.Location = new System.Drawing.Point(354, 14);
            this.btnCercaFornitore.Name = "btnCercaFornitore";
            this.btnCercaFornitore.Size = new System.Drawing.Size(28, 23);
            this.btnCercaFornitore.TabIndex = 76;
            this.btnCercaFornitore.UseVisualStyleBackColor = true;
            this.btnCercaFornitore.Click += new System.EventHandler(this.btnCercaFornitore_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(395, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "Codice Fornitore:";
            // 
            // txtCodForn
            // 
            this.txtCodForn.Enabled = false;
            this.txtCodForn.Location = new System.Drawing.Point(497, 16);
            this.txtCodForn.Name = "txtCodForn";
            this.txtCodForn.Size = new System.Drawing.Size(132, 20);
            this.txtCodForn.TabIndex = 10;
            // 
            // cboFornitore
            // 
            this.cboFornitore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFornitore.FormattingEnabled = true;
            this.cboFornitore.Location = new System.Drawing.Point(148, 16);
            this.cboFornitore.Name = "cboFornitore";
            this.cboFornitore.Size = new System.Drawing.Size(200, 21);
            this.cboFornitore.TabIndex = 1;
            this.cboFornitore.SelectedIndexChanged += new System.EventHandler(this.cboFornitore_SelectedIndexChanged);
            // 
            // txtCodArtForn
            // 
            this.txtCodArtForn.Location = new System.Drawing.Point(148, 43);
            this.txtCodArtForn.MaxLength = 50;
            this.txtCodArtForn.Name = "txtCodArtForn";
            this.txtCodArtForn.Size = new System.Drawing.Size(200, 20);
            this.txtCodArtForn.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "*Fornitore:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Codice articolo fornitore:";
            // 
            // tbPrezzi
            // 
            this.tbPrezzi.Controls.Add(this.groupBox4);
            this.tbPrezzi.Controls.Add(this.label12);
            this.tbPrezzi.Controls.Add(this.numPrezzoIvato4);
            this.tbPrezzi.Controls.Add(this.numPrezzo4);
            this.tbPrezzi.Controls.Add(this.numRicarico4);
            this.tbPrezzi.Controls.Add(this.numCosto4);
            this.tbPrezzi.Controls.Add(this.label21);
            this.tbPrezzi.Controls.Add(this.numPrezzoIvato3);
            this.tbPrezzi.Controls.Add(this.numPrezzo3);
            this.tbPrezzi.Controls.Add(this.numRicarico3);
            this.tbPrezzi.Controls.Add(this.numCosto3);
            this.tbPrezzi.Controls.Add(this.label20);
            this.tbPrezzi.Controls.Add(this.label19);
            this.tbPrezzi.Controls.Add(this.label4);
            this.tbPrezzi.Controls.Add(this.numPrezzoIvato2);
            this.tbPrezzi.Controls.Add(this.numPrezzo2);
            this.tbPrezzi.Controls.Add(this.numRicarico2);
            this.tbPrezzi.Controls.Add(this.numCosto2);
            this.tbPrezzi.Controls.Add(this.numPrezzoIvato1);
            this.tbPrezzi.Controls.Add(this.numPrezzo1);
            this.tbPrezzi.Controls.Add(this.numRicarico1);
            this.tbPrezzi.Controls.Add(this.numCosto1);
            this.tbPrezzi.Controls.Add(this.numPrezzoIvato);
            this.tbPrezzi.Controls.Add(this.numPrezzo);
            this.tbPrezzi.Controls.Add(this.numRicarico);
            this.tbPrezzi.Controls.Add(this.numCosto);
            this.tbPrezzi.Controls.Add(this.label13);
            this.tbPrezzi.Controls.Add(this.label11);
            this.tbPrezzi.Controls.Add(this.label9);
            this.tbPrezzi.Controls.Add(this.label10);
            this.tbPrezzi.Location = new System.Drawing.Point(4, 22);
            this.tbPrezzi.Name = "tbPrezzi";
            this.tbPrezzi.Size = new System.Drawing.Size(713, 364);
            this.tbPrezzi.TabIndex = 2;
            this.tbPrezzi.Text = "Prezzi";
            this.tbPrezzi.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtNote);
            this.groupBox4.Location = new System.Drawing.Point(7, 237);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(700, 73);
            this.groupBox4.TabIndex = 58;
            this.groupBox4.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Note:";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(9, 32);
            this.txtNote.MaxLength = 250;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(685, 33);
            this.txtNote.TabIndex = 30;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(7, 203);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 57;
            this.label12.Text = "Prezzo 4";
            // 
            // numPrezzoIvato4
            // 
            this.numPrezzoIvato4.DecimalPlaces = 2;
            this.numPrezzoIvato4.Enabled = false;
            this.numPrezzoIvato4.Location = new System.Drawing.Point(454, 201);
            this.numPrezzoIvato4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvato4.Name = "numPrezzoIvato4";
            this.numPrezzoIvato4.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvato4.TabIndex = 56;
            // 
            // numPrezzo4
            // 
            this.numPrezzo4.DecimalPlaces = 2;
            this.numPrezzo4.Location = new System.Drawing.Point(328, 201);
            this.numPrezzo4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzo4.Name = "numPrezzo4";
            this.numPrezzo4.Size = new System.Drawing.Size(118, 20);
            this.numPrezzo4.TabIndex = 55;
            this.numPrezzo4.Validated += new System.EventHandler(this.numPrezzo_Validated);
            // 
            // numRicarico4
            // 
            this.numRicarico4.DecimalPlaces = 2;
            this.numRicarico4.Location = new System.Drawing.Point(205, 201);
            this.numRicarico4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRicarico4.Name = "numRicarico4";
            this.numRicarico4.Size = new System.Drawing.Size(118, 20);
            this.numRicarico4.TabIndex = 54;
            this.numRicarico4.Validated += new System.EventHandler(this.numRicarico_Validated);
            // 
            // numCosto4
            // 
            this.numCosto4.DecimalPlaces = 2;
            this.numCosto4.Location = new System.Drawing.Point(80, 201);
            this.numCosto4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCosto4.Name = "numCosto4";
            this.numCosto4.Size = new System.Drawing.Size(118, 20);
            this.numCosto4.TabIndex = 53;
            this.numCosto4.Validated += new System.EventHandler(this.numCosto_Validated);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(7, 168);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 13);
            this.label21.TabIndex = 52;
            this.label21.Text = "Prezzo 3";
            // 
            // numPrezzoIvato3
            // 
            this.numPrezzoIvato3.DecimalPlaces = 2;
            this.numPrezzoIvato3.Enabled = false;
            this.numPrezzoIvato3.Location = new System.Drawing.Point(454, 166);
            this.numPrezzoIvato3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvato3.Name = "numPrezzoIvato3";
            this.numPrezzoIvato3.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvato3.TabIndex = 51;
            // 
            // numPrezzo3
            // 
            this.numPrezzo3.DecimalPlaces = 2;
            this.numPrezzo3.Location = new System.Drawing.Point(328, 166);
            this.numPrezzo3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzo3.Name = "numPrezzo3";
            this.numPrezzo3.Size = new System.Drawing.Size(118, 20);
            this.numPrezzo3.TabIndex = 49;
            this.numPrezzo3.Validated += new System.EventHandler(this.numPrezzo_Validated);
            // 
            // numRicarico3
            // 
            this.numRicarico3.DecimalPlaces = 2;
            this.numRicarico3.Location = new System.Drawing.Point(205, 166);
            this.numRicarico3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRicarico3.Name = "numRicarico3";
            this.numRicarico3.Size = new System.Drawing.Size(118, 20);
            this.numRicarico3.TabIndex = 48;
            this.numRicarico3.Validated += new System.EventHandler(this.numRicarico_Validated);
            // 
            // numCosto3
            // 
            this.numCosto3.DecimalPlaces = 2;
            this.numCosto3.Location = new System.Drawing.Point(80, 166);
            this.numCosto3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCosto3.Name = "numCosto3";
            this.numCosto3.Size = new System.Drawing.Size(118, 20);
            this.numCosto3.TabIndex = 47;
            this.numCosto3.Validated += new System.EventHandler(this.numCosto_Validated);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(7, 129);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 46;
            this.label20.Text = "Prezzo 2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(7, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 45;
            this.label19.Text = "Prezzo 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(7, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Prezzo 0";
            // 
            // numPrezzoIvato2
            // 
            this.numPrezzoIvato2.DecimalPlaces = 2;
            this.numPrezzoIvato2.Enabled = false;
            this.numPrezzoIvato2.Location = new System.Drawing.Point(454, 127);
            this.numPrezzoIvato2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvato2.Name = "numPrezzoIvato2";
            this.numPrezzoIvato2.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvato2.TabIndex = 43;
            // 
            // numPrezzo2
            // 
            this.numPrezzo2.DecimalPlaces = 2;
            this.numPrezzo2.Location = new System.Drawing.Point(328, 127);
            this.numPrezzo2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzo2.Name = "numPrezzo2";
            this.numPrezzo2.Size = new System.Drawing.Size(118, 20);
            this.numPrezzo2.TabIndex = 41;
            this.numPrezzo2.Validated += new System.EventHandler(this.numPrezzo_Validated);
            // 
            // numRicarico2
            // 
            this.numRicarico2.DecimalPlaces = 2;
            this.numRicarico2.Location = new System.Drawing.Point(205, 127);
            this.numRicarico2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRicarico2.Name = "numRicarico2";
            this.numRicarico2.Size = new System.Drawing.Size(118, 20);
            this.numRicarico2.TabIndex = 40;
            this.numRicarico2.Validated += new System.EventHandler(this.numRicarico_Validated);
            // 
            // numCosto2
            // 
            this.numCosto2.DecimalPlaces = 2;
            this.numCosto2.Location = new System.Drawing.Point(80, 127);
            this.numCosto2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCosto2.Name = "numCosto2";
            this.numCosto2.Size = new System.Drawing.Size(118, 20);
            this.numCosto2.TabIndex = 39;
            this.numCosto2.Validated += new System.EventHandler(this.numCosto_Validated);
            // 
            // numPrezzoIvato1
            // 
            this.numPrezzoIvato1.DecimalPlaces = 2;
            this.numPrezzoIvato1.Enabled = false;
            this.numPrezzoIvato1.Location = new System.Drawing.Point(454, 90);
            this.numPrezzoIvato1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvato1.Name = "numPrezzoIvato1";
            this.numPrezzoIvato1.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvato1.TabIndex = 38;
            // 
            // numPrezzo1
            // 
            this.numPrezzo1.DecimalPlaces = 2;
            this.numPrezzo1.Location = new System.Drawing.Point(328, 90);
            this.numPrezzo1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzo1.Name = "numPrezzo1";
            this.numPrezzo1.Size = new System.Drawing.Size(118, 20);
            this.numPrezzo1.TabIndex = 36;
            this.numPrezzo1.Validated += new System.EventHandler(this.numPrezzo_Validated);
            // 
            // numRicarico1
            // 
            this.numRicarico1.DecimalPlaces = 2;
            this.numRicarico1.Location = new System.Drawing.Point(205, 90);
            this.numRicarico1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRicarico1.Name = "numRicarico1";
            this.numRicarico1.Size = new System.Drawing.Size(118, 20);
            this.numRicarico1.TabIndex = 35;
            this.numRicarico1.Validated += new System.EventHandler(this.numRicarico_Validated);
            // 
            // numCosto1
            // 
            this.numCosto1.DecimalPlaces = 2;
            this.numCosto1.Location = new System.Drawing.Point(80, 90);
            this.numCosto1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCosto1.Name = "numCosto1";
            this.numCosto1.Size = new System.Drawing.Size(118, 20);
            this.numCosto1.TabIndex = 34;
            this.numCosto1.Validated += new System.EventHandler(this.numCosto_Validated);
            // 
            // numPrezzoIvato
            // 
            this.numPrezzoIvato.DecimalPlaces = 2;
            this.numPrezzoIvato.Enabled = false;
            this.numPrezzoIvato.Location = new System.Drawing.Point(454, 53);
            this.numPrezzoIvato.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvato.Name = "numPrezzoIvato";
            this.numPrezzoIvato.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvato.TabIndex = 33;
            // 
            // numPrezzo
            // 
            this.numPrezzo.DecimalPlaces = 2;
            this.numPrezzo.Location = new System.Drawing.Point(328, 53);
            this.numPrezzo.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzo.Name = "numPrezzo";
            this.numPrezzo.Size = new System.Drawing.Size(118, 20);
            this.numPrezzo.TabIndex = 31;
            this.numPrezzo.Validated += new System.EventHandler(this.numPrezzo_Validated);
            // 
            // numRicarico
            // 
            this.numRicarico.DecimalPlaces = 2;
            this.numRicarico.Location = new System.Drawing.Point(205, 53);
            this.numRicarico.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRicarico.Name = "numRicarico";
            this.numRicarico.Size = new System.Drawing.Size(118, 20);
            this.numRicarico.TabIndex = 30;
            this.numRicarico.Validated += new System.EventHandler(this.numRicarico_Validated);
            // 
            // numCosto
            // 
            this.numCosto.DecimalPlaces = 2;
            this.numCosto.Location = new System.Drawing.Point(80, 53);
            this.numCosto.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCosto.Name = "numCosto";
            this.numCosto.Size = new System.Drawing.Size(118, 20);
            this.numCosto.TabIndex = 29;
            this.numCosto.ValueChanged += new System.EventHandler(this.numCosto_ValueChanged);
            this.numCosto.Validated += new System.EventHandler(this.numCosto_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(328, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Prezzo vendita:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(454, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Prezzo ivato:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(205, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Ricarico %:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(80, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Costo acquisto:";
            // 
            // tbBarCode
            // 
            this.tbBarCode.Controls.Add(this.btnPrintBarCode);
            this.tbBarCode.Controls.Add(this.barCodeCtrl1);
            this.tbBarCode.Controls.Add(this.txtCodiceABarre);
            this.tbBarCode.Controls.Add(this.label17);
            this.tbBarCode.Location = new System.Drawing.Point(4, 22);
            this.tbBarCode.Name = "tbBarCode";
            this.tbBarCode.Size = new System.Drawing.Size(713, 364);
            this.tbBarCode.TabIndex = 3;
            this.tbBarCode.Text = "Barcode";
            this.tbBarCode.UseVisualStyleBackColor = true;
            // 
            // btnPrintBarCode
            // 
            this.btnPrintBarCode.Location = new System.Drawing.Point(228, 174);
            this.btnPrintBarCode.Name = "btnPrintBarCode";
            this.btnPrintBarCode.Size = new System.Drawing.Size(75, 23);
            this.btnPrintBarCode.TabIndex = 14;
            this.btnPrintBarCode.Text = "Stampa";
            this.btnPrintBarCode.UseVisualStyleBackColor = true;
            this.btnPrintBarCode.Click += new System.EventHandler(this.btnPrintBarCode_Click);
            // 
            // barCodeCtrl1
            // 
            this.barCodeCtrl1.BarCode = "1234567890";
            this.barCodeCtrl1.BarCodeHeight = 50;
            this.barCodeCtrl1.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.barCodeCtrl1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barCodeCtrl1.HeaderText = "BarCode Demo";
            this.barCodeCtrl1.LeftMargin = 10;
            this.barCodeCtrl1.Location = new System.Drawing.Point(41, 61);
            this.barCodeCtrl1.Name = "barCodeCtrl1";
            this.barCodeCtrl1.ShowFooter = true;
            this.barCodeCtrl1.ShowHeader = true;
            this.barCodeCtrl1.Size = new System.Drawing.Size(262, 96);
            this.barCodeCtrl1.TabIndex = 13;
            this.barCodeCtrl1.TopMargin = 10;
            this.barCodeCtrl1.VertAlign = ((DSBarCode.BarCodeCtrl.AlignType)(DSBarCode.BarCodeCtrl.AlignType.Middle));
            this.barCodeCtrl1.Weight = ((DSBarCode.BarCodeCtrl.BarCodeWeight)(DSBarCode.BarCodeCtrl.BarCodeWeight.Wide));
            // 
            // txtCodiceABarre
            // 
            this.txtCodiceABarre.Location = new System.Drawing.Point(103, 22);
            this.txtCodiceABarre.MaxLength = 50;
            this.txtCodiceABarre.Name = "txtCodiceABarre";
            this.txtCodiceABarre.Size = new System.Drawing.Size(200, 20);
            this.txtCodiceABarre.TabIndex = 12;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Codice a barre:";
            this.label17.Visible = false;
            // 
            // tbDistinta
            // 
            this.tbDistinta.Controls.Add(this.detailsGrid1);
            this.tbDistinta.Controls.Add(this.btnCalcolaPrezzoArticolo);
            this.tbDistinta.Location = new System.Drawing.Point(4, 22);
            this.tbDistinta.Name = "tbDistinta";
            this.tbDistinta.Size = new System.Drawing.Size(713, 364);
            this.tbDistinta.TabIndex = 4;
            this.tbDistinta.Text = "Distinta";
            this.tbDistinta.UseVisualStyleBackColor = true;
            // 
            // detailsGrid1
            // 
            this.detailsGrid1.ColumnNumberRowName = "Riga";
            this.detailsGrid1.Location = new System.Drawing.Point(10, 57);
            this.detailsGrid1.Name = "detailsGrid1";
            this.detailsGrid1.Size = new System.Drawing.Size(700, 286);
            this.detailsGrid1.TabIndex = 74;
            // 
            // btnCalcolaPrezzoArticolo
            // 
            this.btnCalcolaPrezzoArticolo.Location = new System.Drawing.Point(10, 17);
            this.btnCalcolaPrezzoArticolo.Name = "btnCalcolaPrezzoArticolo";
            this.btnCalcolaPrezzoArticolo.Size = new System.Drawing.Size(149, 25);
            this.btnCalcolaPrezzoArticolo.TabIndex = 73;
            this.btnCalcolaPrezzoArticolo.Text = "Calcola Prezzo Articolo";
            this.btnCalcolaPrezzoArticolo.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Unità misura:";
            // 
            // cboUnityOfMeasure
            // 
            this.cboUnityOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnityOfMeasure.FormattingEnabled = true;
            this.cboUnityOfMeasure.Location = new System.Drawing.Point(149, 17);
            this.cboUnityOfMeasure.Name = "cboUnityOfMeasure";
            this.cboUnityOfMeasure.Size = new System.Drawing.Size(171, 21);
            this.cboUnityOfMeasure.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Tipo IVA:";
            // 
            // cboTipoIva
            // 
            this.cboTipoIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoIva.FormattingEnabled = true;
            this.cboTipoIva.Location = new System.Drawing.Point(149, 42);
            this.cboTipoIva.Name = "cboTipoIva";
            this.cboTipoIva.Size = new System.Drawing.Size(171, 21);
            this.cboTipoIva.TabIndex = 5;
            this.cboTipoIva.SelectedIndexChanged += new System.EventHandler(this.cboTipoIva_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Scorta minima:";
            // 
            // numScortaMin
            // 
            this.numScortaMin.Location = new System.Drawing.Point(149, 69);
            this.numScortaMin.Name = "numScortaMin";
            this.numScortaMin.Size = new System.Drawing.Size(72, 20);
            this.numScortaMin.TabIndex = 18;
            // 
            // btnCercaUnitaDiMisura
            // 
            this.btnCercaUnitaDiMisura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaUnitaDiMisura.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaUnitaDiMisura.Image")));
            this.btnCercaUnitaDiMisura.Location = new System.Drawing.Point(326, 15);
            this.btnCercaUnitaDiMisura.Name = "btnCercaUnitaDiMisura";
            this.btnCercaUnitaDiMisura.Size = new System.Drawing.Size(28, 23);
            this.btnCercaUnitaDiMisura.TabIndex = 77;
            this.btnCercaUnitaDiMisura.UseVisualStyleBackColor = true;
            this.btnCercaUnitaDiMisura.Click += new System.EventHandler(this.btnCercaUnitaDiMisura_Click);
            // 
            // btnCercaCodiciIva
            // 
            this.btnCercaCodiciIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCodiciIva.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCodiciIva.Image")));
            this.btnCercaCodiciIva.Location = new System.Drawing.Point(326, 40);
            this.btnCercaCodiciIva.Name = "btnCercaCodiciIva";
            this.btnCercaCodiciIva.Size = new System.Drawing.Size(28, 23);
            this.btnCercaCodiciIva.TabIndex = 78;
            this.btnCercaCodiciIva.UseVisualStyleBackColor = true;
            this.btnCercaCodiciIva.Click += new System.EventHandler(this.btnCercaCodiciIva_Click);
            // 
            // chkBeneMateriale
            // 
            this.chkBeneMateriale.AutoSize = true;
            this.chkBeneMateriale.Checked = true;
            this.chkBeneMateriale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBeneMateriale.Location = new System.Drawing.Point(11, 94);
            this.chkBeneMateriale.Name = "chkBeneMateriale";
            this.chkBeneMateriale.Size = new System.Drawing.Size(97, 17);
            this.chkBeneMateriale.TabIndex = 79;
            this.chkBeneMateriale.Text = "Bene Materiale";
            this.chkBeneMateriale.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(528, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 81;
            this.label23.Text = "Prezzo ivato:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(402, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 13);
            this.label22.TabIndex = 80;
            this.label22.Text = "Prezzo vendita:";
            // 
            // numPrezzoReadOnly
            // 
            this.numPrezzoReadOnly.DecimalPlaces = 2;
            this.numPrezzoReadOnly.Enabled = false;
            this.numPrezzoReadOnly.Location = new System.Drawing.Point(402, 40);
            this.numPrezzoReadOnly.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoReadOnly.Name = "numPrezzoReadOnly";
            this.numPrezzoReadOnly.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoReadOnly.TabIndex = 82;
            // 
            // numPrezzoIvatoReadOnly
            // 
            this.numPrezzoIvatoReadOnly.DecimalPlaces = 2;
            this.numPrezzoIvatoReadOnly.Enabled = false;
            this.numPrezzoIvatoReadOnly.Location = new System.Drawing.Point(528, 40);
            this.numPrezzoIvatoReadOnly.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvatoReadOnly.Name = "numPrezzoIvatoReadOnly";
            this.numPrezzoIvatoReadOnly.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvatoReadOnly.TabIndex = 83;
            // 
            // numPrezzoReadOnly1
            // 
            this.numPrezzoReadOnly1.DecimalPlaces = 2;
            this.numPrezzoReadOnly1.Enabled = false;
            this.numPrezzoReadOnly1.Location = new System.Drawing.Point(402, 66);
            this.numPrezzoReadOnly1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoReadOnly1.Name = "numPrezzoReadOnly1";
            this.numPrezzoReadOnly1.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoReadOnly1.TabIndex = 84;
            // 
            // numPrezzoIvatoReadOnly1
            // 
            this.numPrezzoIvatoReadOnly1.DecimalPlaces = 2;
            this.numPrezzoIvatoReadOnly1.Enabled = false;
            this.numPrezzoIvatoReadOnly1.Location = new System.Drawing.Point(528, 66);
            this.numPrezzoIvatoReadOnly1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvatoReadOnly1.Name = "numPrezzoIvatoReadOnly1";
            this.numPrezzoIvatoReadOnly1.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvatoReadOnly1.TabIndex = 85;
            // 
            // numPrezzoReadOnly2
            // 
            this.numPrezzoReadOnly2.DecimalPlaces = 2;
            this.numPrezzoReadOnly2.Enabled = false;
            this.numPrezzoReadOnly2.Location = new System.Drawing.Point(402, 92);
            this.numPrezzoReadOnly2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoReadOnly2.Name = "numPrezzoReadOnly2";
            this.numPrezzoReadOnly2.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoReadOnly2.TabIndex = 86;
            // 
            // numPrezzoIvatoReadOnly2
            // 
            this.numPrezzoIvatoReadOnly2.DecimalPlaces = 2;
            this.numPrezzoIvatoReadOnly2.Enabled = false;
            this.numPrezzoIvatoReadOnly2.Location = new System.Drawing.Point(528, 92);
            this.numPrezzoIvatoReadOnly2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvatoReadOnly2.Name = "numPrezzoIvatoReadOnly2";
            this.numPrezzoIvatoReadOnly2.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvatoReadOnly2.TabIndex = 87;
            // 
            // numPrezzoReadOnly3
            // 
            this.numPrezzoReadOnly3.DecimalPlaces = 2;
            this.numPrezzoReadOnly3.Enabled = false;
            this.numPrezzoReadOnly3.Location = new System.Drawing.Point(402, 118);
            this.numPrezzoReadOnly3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoReadOnly3.Name = "numPrezzoReadOnly3";
            this.numPrezzoReadOnly3.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoReadOnly3.TabIndex = 88;
            // 
            // numPrezzoIvatoReadOnly3
            // 
            this.numPrezzoIvatoReadOnly3.DecimalPlaces = 2;
            this.numPrezzoIvatoReadOnly3.Enabled = false;
            this.numPrezzoIvatoReadOnly3.Location = new System.Drawing.Point(528, 118);
            this.numPrezzoIvatoReadOnly3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvatoReadOnly3.Name = "numPrezzoIvatoReadOnly3";
            this.numPrezzoIvatoReadOnly3.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvatoReadOnly3.TabIndex = 89;
            // 
            // numPrezzoReadOnly4
            // 
            this.numPrezzoReadOnly4.DecimalPlaces = 2;
            this.numPrezzoReadOnly4.Enabled = false;
            this.numPrezzoReadOnly4.Location = new System.Drawing.Point(402, 144);
            this.numPrezzoReadOnly4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoReadOnly4.Name = "numPrezzoReadOnly4";
            this.numPrezzoReadOnly4.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoReadOnly4.TabIndex = 90;
            // 
            // numPrezzoIvatoReadOnly4
            // 
            this.numPrezzoIvatoReadOnly4.DecimalPlaces = 2;
            this.numPrezzoIvatoReadOnly4.Enabled = false;
            this.numPrezzoIvatoReadOnly4.Location = new System.Drawing.Point(528, 144);
            this.numPrezzoIvatoReadOnly4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPrezzoIvatoReadOnly4.Name = "numPrezzoIvatoReadOnly4";
            this.numPrezzoIvatoReadOnly4.Size = new System.Drawing.Size(118, 20);
            this.numPrezzoIvatoReadOnly4.TabIndex = 91;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkTotale_Fattura_Acquisto);
            this.groupBox3.Controls.Add(this.numPrezzoIvatoReadOnly4);
            this.groupBox3.Controls.Add(this.numPrezzoReadOnly4);
            this.groupBox3.Controls.Add(this.numPrezzoIvatoReadOnly3);
            this.groupBox3.Controls.Add(this.numPrezzoReadOnly3);
            this.groupBox3.Controls.Add(this.numPrezzoIvatoReadOnly2);
            this.groupBox3.Controls.Add(this.numPrezzoReadOnly2);
            this.groupBox3.Controls.Add(this.numPrezzoIvatoReadOnly1);
            this.groupBox3.Controls.Add(this.numPrezzoReadOnly1);
            this.groupBox3.Controls.Add(this.numPrezzoIvatoReadOnly);
            this.groupBox3.Controls.Add(this.numPrezzoReadOnly);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.chkBeneMateriale);
            this.groupBox3.Controls.Add(this.btnCercaCodiciIva);
            this.groupBox3.Controls.Add(this.btnCercaUnitaDiMisura);
            this.groupBox3.Controls.Add(this.numScortaMin);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.cboTipoIva);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cboUnityOfMeasure);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(7, 161);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(701, 186);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            // 
            // chkTotale_Fattura_Acquisto
            // 
            this.chkTotale_Fattura_Acquisto.AutoSize = true;
            this.chkTotale_Fattura_Acquisto.Location = new System.Drawing.Point(10, 117);
            this.chkTotale_Fattura_Acquisto.Name = "chkTotale_Fattura_Acquisto";
            this.chkTotale_Fattura_Acquisto.Size = new System.Drawing.Size(136, 17);
            this.chkTotale_Fattura_Acquisto.TabIndex = 92;
            this.chkTotale_Fattura_Acquisto.Text = "Totale Fattura Acquisto";
            this.chkTotale_Fattura_Acquisto.UseVisualStyleBackColor = true;
            // 
            // FrmArticle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(732, 435);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmArticle";
            this.Text = "Articolo";
            this.Load += new System.EventHandler(this.FrmArticle_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParameterProduct)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tbPrezzi.ResumeLayout(false);
            this.tbPrezzi.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRicarico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCosto)).EndInit();
            this.tbBarCode.ResumeLayout(false);
            this.tbBarCode.PerformLayout();
            this.tbDistinta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numScortaMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoReadOnly4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoIvatoReadOnly4)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Windows.Forms.GroupBox groupBox1;
      	private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtInserimento;
        private System.Windows.Forms.TextBox txtDescr;
        private System.Windows.Forms.TextBox txtCodArt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnCercaParProd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridView dtgParameterProduct;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCercaFornitore;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCodForn;
        private System.Windows.Forms.ComboBox cboFornitore;
        private System.Windows.Forms.TextBox txtCodArtForn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnGeneraCod;
        private System.Windows.Forms.Button btnGeneraCodArtFor;
        private System.Windows.Forms.Button btnDefForn;
        private System.Windows.Forms.TabPage tbPrezzi;
        private System.Windows.Forms.NumericUpDown numPrezzoIvato2;
        private System.Windows.Forms.NumericUpDown numPrezzo2;
        private System.Windows.Forms.NumericUpDown numRicarico2;
        private System.Windows.Forms.NumericUpDown numCosto2;
        private System.Windows.Forms.NumericUpDown numPrezzoIvato1;
        private System.Windows.Forms.NumericUpDown numPrezzo1;
        private System.Windows.Forms.NumericUpDown numRicarico1;
        private System.Windows.Forms.NumericUpDown numCosto1;
        private System.Windows.Forms.NumericUpDown numPrezzoIvato;
        private System.Windows.Forms.NumericUpDown numPrezzo;
        private System.Windows.Forms.NumericUpDown numRicarico;
        private System.Windows.Forms.NumericUpDown numCosto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numPrezzoIvato3;
        private System.Windows.Forms.NumericUpDown numPrezzo3;
        private System.Windows.Forms.NumericUpDown numRicarico3;
        private System.Windows.Forms.NumericUpDown numCosto3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numPrezzoIvato4;
        private System.Windows.Forms.NumericUpDown numPrezzo4;
        private System.Windows.Forms.NumericUpDown numRicarico4;
        private System.Windows.Forms.NumericUpDown numCosto4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tbBarCode;
        private System.Windows.Forms.TextBox txtCodiceABarre;
        private System.Windows.Forms.Label label17;
        private DSBarCode.BarCodeCtrl barCodeCtrl1;
        private System.Windows.Forms.Button btnPrintBarCode;
        private System.Windows.Forms.TabPage tbDistinta;
        private System.Windows.Forms.Button btnCalcolaPrezzoArticolo;
        private detailsGrid detailsGrid1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numPrezzoIvatoReadOnly4;
        private System.Windows.Forms.NumericUpDown numPrezzoReadOnly4;
        private System.Windows.Forms.NumericUpDown numPrezzoIvatoReadOnly3;
        private System.Windows.Forms.NumericUpDown numPrezzoReadOnly3;
        private System.Windows.Forms.NumericUpDown numPrezzoIvatoReadOnly2;
        private System.Windows.Forms.NumericUpDown numPrezzoReadOnly2;
        private System.Windows.Forms.NumericUpDown numPrezzoIvatoReadOnly1;
        private System.Windows.Forms.NumericUpDown numPrezzoReadOnly1;
        private System.Windows.Forms.NumericUpDown numPrezzoIvatoReadOnly;
        private System.Windows.Forms.NumericUpDown numPrezzoReadOnly;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkBeneMateriale;
        private System.Windows.Forms.Button btnCercaCodiciIva;
        private System.Windows.Forms.Button btnCercaUnitaDiMisura;
        private System.Windows.Forms.NumericUpDown numScortaMin;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboTipoIva;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboUnityOfMeasure;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkTotale_Fattura_Acquisto;
    }
}
