using System.Windows.Forms;
    using System;
namespace GUIMagazzino
{
    partial class FrmDocumentDetails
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentDetails));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSinglePriceIvato22 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.LblFornitore = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnMovementsArticleSearch = new System.Windows.Forms.Button();
            this.lblLabelPercentuale2 = new System.Windows.Forms.Label();
            this.txtSconto2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnCercaUnitaDiMisura = new System.Windows.Forms.Button();
            this.btnCercaCodiciIva = new System.Windows.Forms.Button();
            this.cboTipoIva = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.grpScegliPrezzo = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnPrezzo4 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnPrezzo3 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrezzo2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPrezzo1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPrezzo = new System.Windows.Forms.Button();
            this.txtSinglePrice = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCercaArticolo = new System.Windows.Forms.Button();
            this.cboUnityOfMeasure = new System.Windows.Forms.ComboBox();
            this.lblLabelPercentuale = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtSconto = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dbPrice = new System.Windows.Forms.GroupBox();
            this.lblnumPrezzoNettoScontato = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblnumPrezzoLordo = new System.Windows.Forms.Label();
            this.lblnumPrezzoNetto = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numQta = new System.Windows.Forms.NumericUpDown();
            this.cboArticle = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpScegliPrezzo.SuspendLayout();
            this.dbPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQta)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Size = new System.Drawing.Size(485, 450);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(493, 476);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(160, 486);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(263, 486);
            this.btnSalva.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(410, 486);
            this.btnCancel.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(329, 486);
            this.btnOk.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSinglePriceIvato22);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.LblFornitore);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.btnMovementsArticleSearch);
            this.groupBox1.Controls.Add(this.lblLabelPercentuale2);
            this.groupBox1.Controls.Add(this.txtSconto2);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.btnCercaUnitaDiMisura);
            this.groupBox1.Controls.Add(this.btnCercaCodiciIva);
            this.groupBox1.Controls.Add(this.cboTipoIva);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.grpScegliPrezzo);
            this.groupBox1.Controls.Add(this.txtSinglePrice);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnCercaArticolo);
            this.groupBox1.Controls.Add(this.cboUnityOfMeasure);
            this.groupBox1.Controls.Add(this.lblLabelPercentuale);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.txtSconto);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dbPrice);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numQta);
            this.groupBox1.Controls.Add(this.cboArticle);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 437);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            // 
            // txtSinglePriceIvato22
            // 
            this.txtSinglePriceIvato22.Location = new System.Drawing.Point(167, 224);
            this.txtSinglePriceIvato22.Name = "txtSinglePriceIvato22";
            this.txtSinglePriceIvato22.Size = new System.Drawing.Size(92, 20);
            this.txtSinglePriceIvato22.TabIndex = 89;
            this.txtSinglePriceIvato22.TextChanged += new System.EventHandler(this.txtSinglePriceIvato22_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 227);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(142, 13);
            this.label19.TabIndex = 90;
            this.label19.Text = "Prezzo singolo ivato (iva 22):";
            // 
            // LblFornitore
            // 
            this.LblFornitore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblFornitore.Location = new System.Drawing.Point(295, 45);
            this.LblFornitore.Name = "LblFornitore";
            this.LblFornitore.Size = new System.Drawing.Size(157, 23);
            this.LblFornitore.TabIndex = 88;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(241, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 87;
            this.label17.Text = "Fornitore";
            // 
            // btnMovementsArticleSearch
            // 
            this.btnMovementsArticleSearch.Location = new System.Drawing.Point(228, 253);
            this.btnMovementsArticleSearch.Name = "btnMovementsArticleSearch";
            this.btnMovementsArticleSearch.Size = new System.Drawing.Size(226, 23);
            this.btnMovementsArticleSearch.TabIndex = 8;
            this.btnMovementsArticleSearch.Text = "Scegli da ultimi movimenti dell\'articolo";
            this.btnMovementsArticleSearch.UseVisualStyleBackColor = true;
            this.btnMovementsArticleSearch.Click += new System.EventHandler(this.btnMovementsArticleSearch_Click);
            // 
            // lblLabelPercentuale2
            // 
            this.lblLabelPercentuale2.AutoSize = true;
            this.lblLabelPercentuale2.Location = new System.Drawing.Point(437, 290);
            this.lblLabelPercentuale2.Name = "lblLabelPercentuale2";
            this.lblLabelPercentuale2.Size = new System.Drawing.Size(15, 13);
            this.lblLabelPercentuale2.TabIndex = 85;
            this.lblLabelPercentuale2.Text = "%";
            // 
            // txtSconto2
            // 
            this.txtSconto2.Location = new System.Drawing.Point(360, 287);
            this.txtSconto2.Name = "txtSconto2";
            this.txtSconto2.Size = new System.Drawing.Size(71, 20);
            this.txtSconto2.TabIndex = 10;
            this.txtSconto2.Text = "0";
            this.txtSconto2.TextChanged += new System.EventHandler(this.txtSconto_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(244, 290);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 13);
            this.label18.TabIndex = 84;
            this.label18.Text = "Sconto percentuale 2:";
            // 
            // btnCercaUnitaDiMisura
            // 
            this.btnCercaUnitaDiMisura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaUnitaDiMisura.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaUnitaDiMisura.Image")));
            this.btnCercaUnitaDiMisura.Location = new System.Drawing.Point(424, 74);
            this.btnCercaUnitaDiMisura.Name = "btnCercaUnitaDiMisura";
            this.btnCercaUnitaDiMisura.Size = new System.Drawing.Size(28, 23);
            this.btnCercaUnitaDiMisura.TabIndex = 4;
            this.btnCercaUnitaDiMisura.UseVisualStyleBackColor = true;
            this.btnCercaUnitaDiMisura.Click += new System.EventHandler(this.btnCercaUnitaDiMisura_Click);
            // 
            // btnCercaCodiciIva
            // 
            this.btnCercaCodiciIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCodiciIva.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCodiciIva.Image")));
            this.btnCercaCodiciIva.Location = new System.Drawing.Point(424, 108);
            this.btnCercaCodiciIva.Name = "btnCercaCodiciIva";
            this.btnCercaCodiciIva.Size = new System.Drawing.Size(28, 23);
            this.btnCercaCodiciIva.TabIndex = 6;
            this.btnCercaCodiciIva.UseVisualStyleBackColor = true;
            this.btnCercaCodiciIva.Click += new System.EventHandler(this.btnCercaCodiciIva_Click);
            // 
            // cboTipoIva
            // 
            this.cboTipoIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoIva.FormattingEnabled = true;
            this.cboTipoIva.Location = new System.Drawing.Point(128, 109);
            this.cboTipoIva.Name = "cboTipoIva";
            this.cboTipoIva.Size = new System.Drawing.Size(290, 21);
            this.cboTipoIva.TabIndex = 5;
            this.cboTipoIva.SelectedIndexChanged += new System.EventHandler(this.cboTipoIva_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 79;
            this.label15.Text = "Tipo IVA:";
            // 
            // grpScegliPrezzo
            // 
            this.grpScegliPrezzo.Controls.Add(this.label14);
            this.grpScegliPrezzo.Controls.Add(this.btnPrezzo4);
            this.grpScegliPrezzo.Controls.Add(this.label12);
            this.grpScegliPrezzo.Controls.Add(this.btnPrezzo3);
            this.grpScegliPrezzo.Controls.Add(this.label9);
            this.grpScegliPrezzo.Controls.Add(this.btnPrezzo2);
            this.grpScegliPrezzo.Controls.Add(this.label7);
            this.grpScegliPrezzo.Controls.Add(this.btnPrezzo1);
            this.grpScegliPrezzo.Controls.Add(this.label5);
            this.grpScegliPrezzo.Controls.Add(this.btnPrezzo);
            this.grpScegliPrezzo.Location = new System.Drawing.Point(9, 140);
            this.grpScegliPrezzo.Name = "grpScegliPrezzo";
            this.grpScegliPrezzo.Size = new System.Drawing.Size(445, 73);
            this.grpScegliPrezzo.TabIndex = 33;
            this.grpScegliPrezzo.TabStop = false;
            this.grpScegliPrezzo.Text = "Scegli Prezzo da catalogo";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(342, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Prezzo 4";
            // 
            // btnPrezzo4
            // 
            this.btnPrezzo4.Location = new System.Drawing.Point(345, 37);
            this.btnPrezzo4.Name = "btnPrezzo4";
            this.btnPrezzo4.Size = new System.Drawing.Size(75, 23);
            this.btnPrezzo4.TabIndex = 4;
            this.btnPrezzo4.Text = "button4";
            this.btnPrezzo4.UseVisualStyleBackColor = true;
            this.btnPrezzo4.Click += new System.EventHandler(this.btnPrezzo4_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(262, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Prezzo 3";
            // 
            // btnPrezzo3
            // 
            this.btnPrezzo3.Location = new System.Drawing.Point(265, 37);
            this.btnPrezzo3.Name = "btnPrezzo3";
            this.btnPrezzo3.Size = new System.Drawing.Size(75, 23);
            this.btnPrezzo3.TabIndex = 3;
            this.btnPrezzo3.Text = "button4";
            this.btnPrezzo3.UseVisualStyleBackColor = true;
            this.btnPrezzo3.Click += new System.EventHandler(this.btnPrezzo3_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(181, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Prezzo 2";
            // 
            // btnPrezzo2
            // 
            this.btnPrezzo2.Location = new System.Drawing.Point(184, 37);
            this.btnPrezzo2.Name = "btnPrezzo2";
            this.btnPrezzo2.Size = new System.Drawing.Size(75, 23);
            this.btnPrezzo2.TabIndex = 2;
            this.btnPrezzo2.Text = "button3";
            this.btnPrezzo2.UseVisualStyleBackColor = true;
            this.btnPrezzo2.Click += new System.EventHandler(this.btnPrezzo2_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(100, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Prezzo 1";
            // 
            // btnPrezzo1
            // 
            this.btnPrezzo1.Location = new System.Drawing.Point(103, 37);
            this.btnPrezzo1.Name = "btnPrezzo1";
            this.btnPrezzo1.Size = new System.Drawing.Size(75, 23);
            this.btnPrezzo1.TabIndex = 1;
            this.btnPrezzo1.Text = "button2";
            this.btnPrezzo1.UseVisualStyleBackColor = true;
            this.btnPrezzo1.Click += new System.EventHandler(this.btnPrezzo1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Prezzo 0";
            // 
            // btnPrezzo
            // 
            this.btnPrezzo.Location = new System.Drawing.Point(22, 37);
            this.btnPrezzo.Name = "btnPrezzo";
            this.btnPrezzo.Size = new System.Drawing.Size(75, 23);
            this.btnPrezzo.TabIndex = 0;
            this.btnPrezzo.Text = "button1";
            this.btnPrezzo.UseVisualStyleBackColor = true;
            this.btnPrezzo.Click += new System.EventHandler(this.btnPrezzo_Click);
            // 
            // txtSinglePrice
            // 
            this.txtSinglePrice.Location = new System.Drawing.Point(128, 256);
            this.txtSinglePrice.Name = "txtSinglePrice";
            this.txtSinglePrice.Size = new System.Drawing.Size(92, 20);
            this.txtSinglePrice.TabIndex = 7;
            this.txtSinglePrice.TextChanged += new System.EventHandler(this.txtSinglePrice_TextChanged);
            this.txtSinglePrice.Enter += new System.EventHandler(this.txtSinglePrice_Enter);
            this.txtSinglePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSinglePrice_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Prezzo singolo netto:";
            // 
            // btnCercaArticolo
            // 
            this.btnCercaArticolo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaArticolo.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaArticolo.Image")));
            this.btnCercaArticolo.Location = new System.Drawing.Point(424, 18);
            this.btnCercaArticolo.Name = "btnCercaArticolo";
            this.btnCercaArticolo.Size = new System.Drawing.Size(28, 23);
            this.btnCercaArticolo.TabIndex = 1;
            this.btnCercaArticolo.UseVisualStyleBackColor = true;
            this.btnCercaArticolo.Click += new System.EventHandler(this.btnCercaArticolo_Click);
            // 
            // cboUnityOfMeasure
            // 
            this.cboUnityOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnityOfMeasure.FormattingEnabled = true;
            this.cboUnityOfMeasure.Location = new System.Drawing.Point(127, 76);
            this.cboUnityOfMeasure.Name = "cboUnityOfMeasure";
            this.cboUnityOfMeasure.Size = new System.Drawing.Size(293, 21);
            this.cboUnityOfMeasure.TabIndex = 3;
            // 
            // lblLabelPercentuale
            // 
            this.lblLabelPercentuale.AutoSize = true;
            this.lblLabelPercentuale.Location = new System.Drawing.Point(205, 290);
            this.lblLabelPercentuale.Name = "lblLabelPercentuale";
            this.lblLabelPercentuale.Size = new System.Drawing.Size(15, 13);
            this.lblLabelPercentuale.TabIndex = 28;
            this.lblLabelPercentuale.Text = "%";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(15, 385);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(33, 13);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "Note:";
            // 
            // txtSconto
            // 
            this.txtSconto.Location = new System.Drawing.Point(128, 287);
            this.txtSconto.Name = "txtSconto";
            this.txtSconto.Size = new System.Drawing.Size(71, 20);
            this.txtSconto.TabIndex = 9;
            this.txtSconto.Text = "0";
            this.txtSconto.TextChanged += new System.EventHandler(this.txtSconto_TextChanged);
            this.txtSconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSconto_KeyPress);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(9, 401);
            this.txtNote.MaxLength = 250;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(445, 30);
            this.txtNote.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 289);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Sconto percentuale:";
            // 
            // dbPrice
            // 
            this.dbPrice.Controls.Add(this.lblnumPrezzoNettoScontato);
            this.dbPrice.Controls.Add(this.label8);
            this.dbPrice.Controls.Add(this.lblnumPrezzoLordo);
            this.dbPrice.Controls.Add(this.lblnumPrezzoNetto);
            this.dbPrice.Controls.Add(this.label2);
            this.dbPrice.Controls.Add(this.label13);
            this.dbPrice.Location = new System.Drawing.Point(9, 310);
            this.dbPrice.Name = "dbPrice";
            this.dbPrice.Size = new System.Drawing.Size(445, 72);
            this.dbPrice.TabIndex = 4;
            this.dbPrice.TabStop = false;
            this.dbPrice.Text = "Totali";
            // 
            // lblnumPrezzoNettoScontato
            // 
            this.lblnumPrezzoNettoScontato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnumPrezzoNettoScontato.Location = new System.Drawing.Point(130, 39);
            this.lblnumPrezzoNettoScontato.Name = "lblnumPrezzoNettoScontato";
            this.lblnumPrezzoNettoScontato.Size = new System.Drawing.Size(95, 23);
            this.lblnumPrezzoNettoScontato.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(127, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Prezzo netto scontato:";
            // 
            // lblnumPrezzoLordo
            // 
            this.lblnumPrezzoLordo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnumPrezzoLordo.Location = new System.Drawing.Point(249, 39);
            this.lblnumPrezzoLordo.Name = "lblnumPrezzoLordo";
            this.lblnumPrezzoLordo.Size = new System.Drawing.Size(95, 23);
            this.lblnumPrezzoLordo.TabIndex = 2;
            // 
            // lblnumPrezzoNetto
            // 
            this.lblnumPrezzoNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnumPrezzoNetto.Location = new System.Drawing.Point(9, 39);
            this.lblnumPrezzoNetto.Name = "lblnumPrezzoNetto";
            this.lblnumPrezzoNetto.Size = new System.Drawing.Size(95, 23);
            this.lblnumPrezzoNetto.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Prezzo netto:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(246, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Prezzo lordo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "*Unità di misura:";
            // 
            // numQta
            // 
            this.numQta.DecimalPlaces = 2;
            this.numQta.Location = new System.Drawing.Point(127, 48);
            this.numQta.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numQta.Name = "numQta";
            this.numQta.Size = new System.Drawing.Size(92, 20);
            this.numQta.TabIndex = 2;
            this.numQta.ValueChanged += new System.EventHandler(this.numQta_ValueChanged);
            this.numQta.Enter += new System.EventHandler(this.numQta_Enter);
            // 
            // cboArticle
            // 
            this.cboArticle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArticle.FormattingEnabled = true;
            this.cboArticle.Location = new System.Drawing.Point(127, 18);
            this.cboArticle.Name = "cboArticle";
            this.cboArticle.Size = new System.Drawing.Size(293, 21);
            this.cboArticle.TabIndex = 0;
            this.cboArticle.SelectedIndexChanged += new System.EventHandler(this.cboArticle_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "*Articolo:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "*Qta:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(352, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "%";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(254, 243);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(92, 20);
            this.textBox1.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(128, 246);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Sconto percentuale:";
            // 
            // FrmDocumentDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(495, 521);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDocumentDetails";
            this.Text = "Dettaglio";
            this.Load += new System.EventHandler(this.FrmDocumentDetails_Load);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnStampa, 0);
            this.Controls.SetChildIndex(this.btnSalva, 0);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpScegliPrezzo.ResumeLayout(false);
            this.grpScegliPrezzo.PerformLayout();
            this.dbPrice.ResumeLayout(false);
            this.dbPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox groupBox1;
        protected Label label1;
        protected Label label11;
        protected Label label10;
        private Label label13;
        private Label label2;
        private Label lblLabelPercentuale;
        private TextBox txtSconto;
        private Label label3;
        private Label lblnumPrezzoNetto;
        protected Label lblNote;
        protected TextBox txtNote;
        private Label lblnumPrezzoLordo;
        protected NumericUpDown numQta;
        protected ComboBox cboArticle;
        protected GroupBox dbPrice;
        protected ComboBox cboUnityOfMeasure;
        protected Button btnCercaArticolo;
        private Label lblnumPrezzoNettoScontato;
        private Label label8;
        protected Label label6;
        private TextBox txtSinglePrice;
        private GroupBox grpScegliPrezzo;
        private Button btnPrezzo;
        private Label label9;
        private Button btnPrezzo2;
        private Label label7;
        private Button btnPrezzo1;
        private Label label5;
        private Label label12;
        private Button btnPrezzo3;
        private Label label14;
        private Button btnPrezzo4;
        private Button btnCercaCodiciIva;
        private ComboBox cboTipoIva;
        private Label label15;
        private Button btnCercaUnitaDiMisura;
        private Label lblLabelPercentuale2;
        private TextBox txtSconto2;
        private Label label18;
        private Label label4;
        private TextBox textBox1;
        private Label label16;
        private Button btnMovementsArticleSearch;
        private Label LblFornitore;
        private Label label17;
        private TextBox txtSinglePriceIvato22;
        protected Label label19;
    }
}
