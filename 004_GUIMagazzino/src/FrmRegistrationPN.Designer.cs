namespace GUIMagazzino
{
    partial class FrmRegistrationPN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistrationPN));
            this.lblCausale = new System.Windows.Forms.Label();
            this.cboCausale = new System.Windows.Forms.ComboBox();
            this.lblDataReg = new System.Windows.Forms.Label();
            this.dtpDataReg = new System.Windows.Forms.DateTimePicker();
            this.lblDataDoc = new System.Windows.Forms.Label();
            this.dtpDataDoc = new System.Windows.Forms.DateTimePicker();
            this.lblNumDoc = new System.Windows.Forms.Label();
            this.txtNumDoc = new System.Windows.Forms.TextBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblImporto = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.lblDare = new System.Windows.Forms.Label();
            this.cboDare = new System.Windows.Forms.ComboBox();
            this.lblAvere = new System.Windows.Forms.Label();
            this.cboAvere = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.detailsGridCassa = new GUIMagazzino.detailsGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.detailsGridBanca = new GUIMagazzino.detailsGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.detailsGridScadenze = new GUIMagazzino.detailsGrid();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.detailsGridEffetti = new GUIMagazzino.detailsGrid();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Size = new System.Drawing.Size(580, 270);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblCausale);
            this.tabPage1.Controls.Add(this.cboCausale);
            this.tabPage1.Controls.Add(this.lblDataReg);
            this.tabPage1.Controls.Add(this.dtpDataReg);
            this.tabPage1.Controls.Add(this.lblDataDoc);
            this.tabPage1.Controls.Add(this.dtpDataDoc);
            this.tabPage1.Controls.Add(this.lblNumDoc);
            this.tabPage1.Controls.Add(this.txtNumDoc);
            this.tabPage1.Controls.Add(this.lblDescr);
            this.tabPage1.Controls.Add(this.txtDescr);
            this.tabPage1.Controls.Add(this.lblImporto);
            this.tabPage1.Controls.Add(this.numImporto);
            this.tabPage1.Controls.Add(this.lblDare);
            this.tabPage1.Controls.Add(this.cboDare);
            this.tabPage1.Controls.Add(this.lblAvere);
            this.tabPage1.Controls.Add(this.cboAvere);
            this.tabPage1.Size = new System.Drawing.Size(572, 244);
            this.tabPage1.Text = "Registrazione";
            // 
            // lblCausale
            // 
            this.lblCausale.AutoSize = true;
            this.lblCausale.Location = new System.Drawing.Point(10, 18);
            this.lblCausale.Name = "lblCausale";
            this.lblCausale.Text = "*Causale:";
            // 
            // cboCausale
            // 
            this.cboCausale.Location = new System.Drawing.Point(130, 15);
            this.cboCausale.Name = "cboCausale";
            this.cboCausale.Size = new System.Drawing.Size(300, 20);
            this.cboCausale.TabIndex = 0;
            this.cboCausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCausale.SelectedIndexChanged += new System.EventHandler(this.cboCausale_SelectedIndexChanged);
            // 
            // lblDataReg
            // 
            this.lblDataReg.AutoSize = true;
            this.lblDataReg.Location = new System.Drawing.Point(10, 45);
            this.lblDataReg.Name = "lblDataReg";
            this.lblDataReg.Text = "Data registrazione:";
            // 
            // dtpDataReg
            // 
            this.dtpDataReg.Location = new System.Drawing.Point(130, 42);
            this.dtpDataReg.Name = "dtpDataReg";
            this.dtpDataReg.Size = new System.Drawing.Size(120, 20);
            this.dtpDataReg.TabIndex = 1;
            this.dtpDataReg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblDataDoc
            // 
            this.lblDataDoc.AutoSize = true;
            this.lblDataDoc.Location = new System.Drawing.Point(10, 72);
            this.lblDataDoc.Name = "lblDataDoc";
            this.lblDataDoc.Text = "Data documento:";
            // 
            // dtpDataDoc
            // 
            this.dtpDataDoc.Location = new System.Drawing.Point(130, 69);
            this.dtpDataDoc.Name = "dtpDataDoc";
            this.dtpDataDoc.Size = new System.Drawing.Size(120, 20);
            this.dtpDataDoc.TabIndex = 2;
            this.dtpDataDoc.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblNumDoc
            // 
            this.lblNumDoc.AutoSize = true;
            this.lblNumDoc.Location = new System.Drawing.Point(10, 99);
            this.lblNumDoc.Name = "lblNumDoc";
            this.lblNumDoc.Text = "Numero documento:";
            // 
            // txtNumDoc
            // 
            this.txtNumDoc.Location = new System.Drawing.Point(130, 96);
            this.txtNumDoc.Name = "txtNumDoc";
            this.txtNumDoc.Size = new System.Drawing.Size(150, 20);
            this.txtNumDoc.TabIndex = 3;
            this.txtNumDoc.MaxLength = 50;
            // 
            // lblDescr
            // 
            this.lblDescr.AutoSize = true;
            this.lblDescr.Location = new System.Drawing.Point(10, 126);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Text = "Descrizione:";
            // 
            // txtDescr
            // 
            this.txtDescr.Location = new System.Drawing.Point(130, 123);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(420, 20);
            this.txtDescr.TabIndex = 4;
            // 
            // lblImporto
            // 
            this.lblImporto.AutoSize = true;
            this.lblImporto.Location = new System.Drawing.Point(10, 153);
            this.lblImporto.Name = "lblImporto";
            this.lblImporto.Text = "Importo:";
            // 
            // numImporto
            // 
            this.numImporto.Location = new System.Drawing.Point(130, 150);
            this.numImporto.Name = "numImporto";
            this.numImporto.Size = new System.Drawing.Size(120, 20);
            this.numImporto.TabIndex = 5;
            this.numImporto.DecimalPlaces = 2;
            this.numImporto.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            // 
            // lblDare
            // 
            this.lblDare.AutoSize = true;
            this.lblDare.Location = new System.Drawing.Point(10, 180);
            this.lblDare.Name = "lblDare";
            this.lblDare.Text = "Dare:";
            // 
            // cboDare
            // 
            this.cboDare.Location = new System.Drawing.Point(130, 177);
            this.cboDare.Name = "cboDare";
            this.cboDare.Size = new System.Drawing.Size(300, 20);
            this.cboDare.TabIndex = 6;
            this.cboDare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblAvere
            // 
            this.lblAvere.AutoSize = true;
            this.lblAvere.Location = new System.Drawing.Point(10, 207);
            this.lblAvere.Name = "lblAvere";
            this.lblAvere.Text = "Avere:";
            // 
            // cboAvere
            // 
            this.cboAvere.Location = new System.Drawing.Point(130, 204);
            this.cboAvere.Name = "cboAvere";
            this.cboAvere.Size = new System.Drawing.Size(300, 20);
            this.cboAvere.TabIndex = 7;
            this.cboAvere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage2.Controls.Add(this.detailsGridCassa);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(572, 244);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Cassa";
            // 
            // detailsGridCassa
            // 
            this.detailsGridCassa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsGridCassa.Name = "detailsGridCassa";
            this.detailsGridCassa.TabIndex = 0;
            this.detailsGridCassa.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridCassa_OnModifyRow);
            this.detailsGridCassa.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridCassa_NuovoClickEvent);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage3.Controls.Add(this.detailsGridBanca);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(572, 244);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Banca";
            // 
            // detailsGridBanca
            // 
            this.detailsGridBanca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsGridBanca.Name = "detailsGridBanca";
            this.detailsGridBanca.TabIndex = 0;
            this.detailsGridBanca.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridBanca_OnModifyRow);
            this.detailsGridBanca.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridBanca_NuovoClickEvent);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage4.Controls.Add(this.detailsGridScadenze);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(572, 244);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Scadenze";
            // 
            // detailsGridScadenze
            // 
            this.detailsGridScadenze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsGridScadenze.Name = "detailsGridScadenze";
            this.detailsGridScadenze.TabIndex = 0;
            this.detailsGridScadenze.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridScadenze_OnModifyRow);
            this.detailsGridScadenze.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridScadenze_NuovoClickEvent);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.tabPage5.Controls.Add(this.detailsGridEffetti);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(572, 244);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Effetti";
            // 
            // detailsGridEffetti
            // 
            this.detailsGridEffetti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsGridEffetti.Name = "detailsGridEffetti";
            this.detailsGridEffetti.TabIndex = 0;
            this.detailsGridEffetti.OnModifyRow += new System.EventHandler<RowEventArgs>(this.detailsGridEffetti_OnModifyRow);
            this.detailsGridEffetti.NuovoClickEvent += new GUIMagazzino.detailsGrid.NuovoClickEventHandler(this.detailsGridEffetti_NuovoClickEvent);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(247, 279);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(350, 279);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(416, 279);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(497, 279);
            // 
            // FrmRegistrationPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(582, 312);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRegistrationPN";
            this.Text = "Registrazione di prima nota";
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCausale;
        private System.Windows.Forms.ComboBox cboCausale;
        private System.Windows.Forms.Label lblDataReg;
        private System.Windows.Forms.DateTimePicker dtpDataReg;
        private System.Windows.Forms.Label lblDataDoc;
        private System.Windows.Forms.DateTimePicker dtpDataDoc;
        private System.Windows.Forms.Label lblNumDoc;
        private System.Windows.Forms.TextBox txtNumDoc;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.TextBox txtDescr;
        private System.Windows.Forms.Label lblImporto;
        private System.Windows.Forms.NumericUpDown numImporto;
        private System.Windows.Forms.Label lblDare;
        private System.Windows.Forms.ComboBox cboDare;
        private System.Windows.Forms.Label lblAvere;
        private System.Windows.Forms.ComboBox cboAvere;
        private System.Windows.Forms.TabPage tabPage2;
        private GUIMagazzino.detailsGrid detailsGridCassa;
        private System.Windows.Forms.TabPage tabPage3;
        private GUIMagazzino.detailsGrid detailsGridBanca;
        private System.Windows.Forms.TabPage tabPage4;
        private GUIMagazzino.detailsGrid detailsGridScadenze;
        private System.Windows.Forms.TabPage tabPage5;
        private GUIMagazzino.detailsGrid detailsGridEffetti;
    }
}
