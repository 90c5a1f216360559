namespace GUIMagazzino
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
            this.tsbClienti = new System.Windows.Forms.ToolStripButton();
            this.tsbFornitori = new System.Windows.Forms.ToolStripButton();
            this.tsbProdotti = new System.Windows.Forms.ToolStripButton();
            this.tsbGiacenza = new System.Windows.Forms.ToolStripButton();
            this.tsbMovimenti = new System.Windows.Forms.ToolStripButton();
            this.tsbInventari = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNuovo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.nuovoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fornitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magazzinoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.causaliMagazzinoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.movimentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.unitàDiMisuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codiceIvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagamentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ParametriProdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.provinceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.utentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.appuntamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.preventivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fatturaClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visualizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articoliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fornitoriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magazziniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.movimentiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.giacenzeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inventarioToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.unitàDiMisuraToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.codiceIvaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pagamentiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ParametriProdToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.provinceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.causaliMagazzinoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.utentiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.appuntamentoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.preventivoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fatturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordiniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStrumenti = new System.Windows.Forms.ToolStripMenuItem();
            this.configurazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zScannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centroEsteticoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aiutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ricercaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.toolStripSeparator,
            this.toolStripButtonStart,
            this.tsbClienti,
            this.tsbFornitori,
            this.tsbProdotti,
            this.tsbGiacenza,
            this.tsbMovimenti,
            this.tsbInventari,
            this.toolStripSeparator4,
            this.helpToolStripButton});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(915, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "Nuovo";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "Nuovo";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonStart
            // 
            this.toolStripButtonStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStart.Image = global::GUIMagazzino.Properties.Resources.Home16;
            this.toolStripButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStart.Name = "toolStripButtonStart";
            this.toolStripButtonStart.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStart.Text = "Avvio";
            this.toolStripButtonStart.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButtonStart.Click += new System.EventHandler(this.toolStripButtonStart_Click);
            // 
            // tsbClienti
            // 
            this.tsbClienti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienti.Image = ((System.Drawing.Image)(resources.GetObject("tsbClienti.Image")));
            this.tsbClienti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienti.Name = "tsbClienti";
            this.tsbClienti.Size = new System.Drawing.Size(23, 22);
            this.tsbClienti.Text = "Gestione clienti";
            this.tsbClienti.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbClienti.Click += new System.EventHandler(this.tsbClienti_Click);
            // 
            // tsbFornitori
            // 
            this.tsbFornitori.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFornitori.Image = ((System.Drawing.Image)(resources.GetObject("tsbFornitori.Image")));
            this.tsbFornitori.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFornitori.Name = "tsbFornitori";
            this.tsbFornitori.Size = new System.Drawing.Size(23, 22);
            this.tsbFornitori.Text = "Gestione fornitori";
            this.tsbFornitori.Click += new System.EventHandler(this.tsbFornitori_Click);
            // 
            // tsbProdotti
            // 
            this.tsbProdotti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbProdotti.Image = ((System.Drawing.Image)(resources.GetObject("tsbProdotti.Image")));
            this.tsbProdotti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProdotti.Name = "tsbProdotti";
            this.tsbProdotti.Size = new System.Drawing.Size(23, 22);
            this.tsbProdotti.Text = "Gestione prodotti";
            this.tsbProdotti.Click += new System.EventHandler(this.tsbProdotti_Click);
            // 
            // tsbGiacenza
            // 
            this.tsbGiacenza.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGiacenza.Image = ((System.Drawing.Image)(resources.GetObject("tsbGiacenza.Image")));
            this.tsbGiacenza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGiacenza.Name = "tsbGiacenza";
            this.tsbGiacenza.Size = new System.Drawing.Size(23, 22);
            this.tsbGiacenza.Text = "Gestione giacenze";
            this.tsbGiacenza.Visible = false;
            this.tsbGiacenza.Click += new System.EventHandler(this.tsbGiacenza_Click);
            // 
            // tsbMovimenti
            // 
            this.tsbMovimenti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMovimenti.Image = ((System.Drawing.Image)(resources.GetObject("tsbMovimenti.Image")));
            this.tsbMovimenti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMovimenti.Name = "tsbMovimenti";
            this.tsbMovimenti.Size = new System.Drawing.Size(23, 22);
            this.tsbMovimenti.Text = "Gestione movimenti";
            this.tsbMovimenti.Visible = false;
            this.tsbMovimenti.Click += new System.EventHandler(this.tsbMovimenti_Click);
            // 
            // tsbInventari
            // 
            this.tsbInventari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInventari.Image = ((System.Drawing.Image)(resources.GetObject("tsbInventari.Image")));
            this.tsbInventari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInventari.Name = "tsbInventari";
            this.tsbInventari.Size = new System.Drawing.Size(23, 22);
            this.tsbInventari.Text = "Gestione inventari";
            this.tsbInventari.Visible = false;
            this.tsbInventari.Click += new System.EventHandler(this.tsbInventari_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.visualizzaToolStripMenuItem,
            this.toolStripStrumenti,
            this.aiutoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(915, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNuovo,
            this.toolStripSeparator3,
            this.nuovoToolStripMenuItem,
            this.toolStripSeparator7,
            this.esciToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // tsmNuovo
            // 
            this.tsmNuovo.Image = global::GUIMagazzino.Properties.Resources.Nuovo;
            this.tsmNuovo.Name = "tsmNuovo";
            this.tsmNuovo.Size = new System.Drawing.Size(110, 22);
            this.tsmNuovo.Text = "Nuovo";
            this.tsmNuovo.Click += new System.EventHandler(this.tsmNuovo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(107, 6);
            // 
            // nuovoToolStripMenuItem
            // 
            this.nuovoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clienteToolStripMenuItem,
            this.articoloToolStripMenuItem,
            this.fornitoreToolStripMenuItem,
            this.magazzinoToolStripMenuItem,
            this.causaliMagazzinoToolStripMenuItem,
            this.toolStripSeparator1,
            this.movimentiToolStripMenuItem,
            this.inventarioToolStripMenuItem,
            this.toolStripSeparator2,
            this.unitàDiMisuraToolStripMenuItem,
            this.codiceIvaToolStripMenuItem,
            this.pagamentiToolStripMenuItem,
            this.ParametriProdToolStripMenuItem,
            this.provinceToolStripMenuItem,
            this.toolStripSeparator9,
            this.utentiToolStripMenuItem,
            this.toolStripSeparator11,
            this.appuntamentoToolStripMenuItem,
            this.toolStripSeparator12,
            this.preventivoToolStripMenuItem,
            this.fatturaClienteToolStripMenuItem});
            this.nuovoToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.NuovoPlus;
            this.nuovoToolStripMenuItem.Name = "nuovoToolStripMenuItem";
            this.nuovoToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.nuovoToolStripMenuItem.Text = "Nuovo";
            this.nuovoToolStripMenuItem.Visible = false;
            // 
            // clienteToolStripMenuItem
            // 
            this.clienteToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Cliente;
            this.clienteToolStripMenuItem.Name = "clienteToolStripMenuItem";
            this.clienteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.clienteToolStripMenuItem.Text = "Cliente";
            this.clienteToolStripMenuItem.Click += new System.EventHandler(this.clienteToolStripMenuItem_Click);
            // 
            // articoloToolStripMenuItem
            // 
            this.articoloToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Prodotti;
            this.articoloToolStripMenuItem.Name = "articoloToolStripMenuItem";
            this.articoloToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.articoloToolStripMenuItem.Text = "Articolo";
            this.articoloToolStripMenuItem.Click += new System.EventHandler(this.articoloToolStripMenuItem_Click);
            // 
            // fornitoreToolStripMenuItem
            // 
            this.fornitoreToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Fornitore;
            this.fornitoreToolStripMenuItem.Name = "fornitoreToolStripMenuItem";
            this.fornitoreToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fornitoreToolStripMenuItem.Text = "Fornitore";
            this.fornitoreToolStripMenuItem.Click += new System.EventHandler(this.fornitoreToolStripMenuItem_Click);
            // 
            // magazzinoToolStripMenuItem
            // 
            this.magazzinoToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Magazzino;
            this.magazzinoToolStripMenuItem.Name = "magazzinoToolStripMenuItem";
            this.magazzinoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.magazzinoToolStripMenuItem.Text = "Magazzino";
            this.magazzinoToolStripMenuItem.Click += new System.EventHandler(this.magazzinoToolStripMenuItem_Click);
            // 
            // causaliMagazzinoToolStripMenuItem
            // 
            this.causaliMagazzinoToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Causali_magazzino;
            this.causaliMagazzinoToolStripMenuItem.Name = "causaliMagazzinoToolStripMenuItem";
            this.causaliMagazzinoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.causaliMagazzinoToolStripMenuItem.Text = "Causali magazzino";
            this.causaliMagazzinoToolStripMenuItem.Click += new System.EventHandler(this.causaliMagazzinoToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // movimentiToolStripMenuItem
            // 
            this.movimentiToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Movimenti;
            this.movimentiToolStripMenuItem.Name = "movimentiToolStripMenuItem";
            this.movimentiToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.movimentiToolStripMenuItem.Text = "Movimenti";
            this.movimentiToolStripMenuItem.Click += new System.EventHandler(this.movimentiToolStripMenuItem_Click);
            // 
            // inventarioToolStripMenuItem
            // 
            this.inventarioToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Inventario;
            this.inventarioToolStripMenuItem.Name = "inventarioToolStripMenuItem";
            this.inventarioToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.inventarioToolStripMenuItem.Text = "Inventario";
            this.inventarioToolStripMenuItem.Click += new System.EventHandler(this.inventarioToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // unitàDiMisuraToolStripMenuItem
            // 
            this.unitàDiMisuraToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.UnitaMisura;
            this.unitàDiMisuraToolStripMenuItem.Name = "unitàDiMisuraToolStripMenuItem";
            this.unitàDiMisuraToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.unitàDiMisuraToolStripMenuItem.Text = "Unità di misura";
            this.unitàDiMisuraToolStripMenuItem.Click += new System.EventHandler(this.unitàDiMisuraToolStripMenuItem_Click);
            // 
            // codiceIvaToolStripMenuItem
            // 
            this.codiceIvaToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Codici_Iva;
            this.codiceIvaToolStripMenuItem.Name = "codiceIvaToolStripMenuItem";
            this.codiceIvaToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.codiceIvaToolStripMenuItem.Text = "Codice Iva";
            this.codiceIvaToolStripMenuItem.Click += new System.EventHandler(this.codiceIvaToolStripMenuItem_Click);
            // 
            // pagamentiToolStripMenuItem
            // 
            this.pagamentiToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Tipi_pagamento;
            this.pagamentiToolStripMenuItem.Name = "pagamentiToolStripMenuItem";
            this.pagamentiToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.pagamentiToolStripMenuItem.Text = "Pagamenti";
            this.pagamentiToolStripMenuItem.Click += new System.EventHandler(this.pagamentiToolStripMenuItem_Click);
            // 
            // ParametriProdToolStripMenuItem
            // 
            this.ParametriProdToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Categorie;
            this.ParametriProdToolStripMenuItem.Name = "ParametriProdToolStripMenuItem";
            this.ParametriProdToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.ParametriProdToolStripMenuItem.Text = "Parametri prodotto";
            this.ParametriProdToolStripMenuItem.Click += new System.EventHandler(this.ParametriProdToolStripMenuItem_Click);
            // 
            // provinceToolStripMenuItem
            // 
            this.provinceToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Province;
            this.provinceToolStripMenuItem.Name = "provinceToolStripMenuItem";
            this.provinceToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.provinceToolStripMenuItem.Text = "Province";
            this.provinceToolStripMenuItem.Click += new System.EventHandler(this.provinceToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(172, 6);
            // 
            // utentiToolStripMenuItem
            // 
            this.utentiToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Utenti;
            this.utentiToolStripMenuItem.Name = "utentiToolStripMenuItem";
            this.utentiToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.utentiToolStripMenuItem.Text = "Utenti";
            this.utentiToolStripMenuItem.Click += new System.EventHandler(this.utentiToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(172, 6);
            // 
            // appuntamentoToolStripMenuItem
            // 
            this.appuntamentoToolStripMenuItem.Name = "appuntamentoToolStripMenuItem";
            this.appuntamentoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.appuntamentoToolStripMenuItem.Text = "Appuntamento";
            this.appuntamentoToolStripMenuItem.Click += new System.EventHandler(this.appuntamentoToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(172, 6);
            // 
            // preventivoToolStripMenuItem
            // 
            this.preventivoToolStripMenuItem.Name = "preventivoToolStripMenuItem";
            this.preventivoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.preventivoToolStripMenuItem.Text = "Preventivo";
            this.preventivoToolStripMenuItem.Click += new System.EventHandler(this.preventivoToolStripMenuItem_Click);
            // 
            // fatturaClienteToolStripMenuItem
            // 
            this.fatturaClienteToolStripMenuItem.Name = "fatturaClienteToolStripMenuItem";
            this.fatturaClienteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fatturaClienteToolStripMenuItem.Text = "Fattura Cliente";
            this.fatturaClienteToolStripMenuItem.Click += new System.EventHandler(this.fatturaClienteToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(107, 6);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Esci;
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // visualizzaToolStripMenuItem
            // 
            this.visualizzaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clientiToolStripMenuItem,
            this.articoliToolStripMenuItem,
            this.fornitoriToolStripMenuItem,
            this.magazziniToolStripMenuItem,
            this.toolStripSeparator5,
            this.movimentiToolStripMenuItem1,
            this.giacenzeToolStripMenuItem1,
            this.inventarioToolStripMenuItem1,
            this.toolStripSeparator6,
            this.unitàDiMisuraToolStripMenuItem1,
            this.codiceIvaToolStripMenuItem1,
            this.pagamentiToolStripMenuItem1,
            this.ParametriProdToolStripMenuItem1,
            this.provinceToolStripMenuItem1,
            this.causaliMagazzinoToolStripMenuItem1,
            this.toolStripSeparator10,
            this.utentiToolStripMenuItem1,
            this.toolStripSeparator13,
            this.appuntamentoToolStripMenuItem1,
            this.toolStripSeparator14,
            this.preventivoToolStripMenuItem1,
            this.fatturaToolStripMenuItem,
            this.ordiniToolStripMenuItem});
            this.visualizzaToolStripMenuItem.Name = "visualizzaToolStripMenuItem";
            this.visualizzaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.visualizzaToolStripMenuItem.Text = "Visualizza";
            this.visualizzaToolStripMenuItem.Visible = false;
            // 
            // clientiToolStripMenuItem
            // 
            this.clientiToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Cliente;
            this.clientiToolStripMenuItem.Name = "clientiToolStripMenuItem";
            this.clientiToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.clientiToolStripMenuItem.Text = "Clienti";
            this.clientiToolStripMenuItem.Click += new System.EventHandler(this.clientiToolStripMenuItem_Click);
            // 
            // articoliToolStripMenuItem
            // 
            this.articoliToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Prodotti;
            this.articoliToolStripMenuItem.Name = "articoliToolStripMenuItem";
            this.articoliToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.articoliToolStripMenuItem.Text = "Articoli";
            this.articoliToolStripMenuItem.Click += new System.EventHandler(this.articoliToolStripMenuItem_Click);
            // 
            // fornitoriToolStripMenuItem
            // 
            this.fornitoriToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Fornitore;
            this.fornitoriToolStripMenuItem.Name = "fornitoriToolStripMenuItem";
            this.fornitoriToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fornitoriToolStripMenuItem.Text = "Fornitori";
            this.fornitoriToolStripMenuItem.Click += new System.EventHandler(this.fornitoriToolStripMenuItem_Click);
            // 
            // magazziniToolStripMenuItem
            // 
            this.magazziniToolStripMenuItem.Image = global::GUIMagazzino.Properties.Resources.Magazzino;
            this.magazziniToolStripMenuItem.Name = "magazziniToolStripMenuItem";
            this.magazziniToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.magazziniToolStripMenuItem.Text = "Magazzini";
            this.magazziniToolStripMenuItem.Click += new System.EventHandler(this.magazziniToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(172, 6);
            // 
            // movimentiToolStripMenuItem1
            // 
            this.movimentiToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Movimenti;
            this.movimentiToolStripMenuItem1.Name = "movimentiToolStripMenuItem1";
            this.movimentiToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.movimentiToolStripMenuItem1.Text = "Movimenti";
            this.movimentiToolStripMenuItem1.Click += new System.EventHandler(this.movimentiToolStripMenuItem1_Click);
            // 
            // giacenzeToolStripMenuItem1
            // 
            this.giacenzeToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Giacenza;
            this.giacenzeToolStripMenuItem1.Name = "giacenzeToolStripMenuItem1";
            this.giacenzeToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.giacenzeToolStripMenuItem1.Text = "Giacenze";
            this.giacenzeToolStripMenuItem1.Click += new System.EventHandler(this.giacenzeToolStripMenuItem1_Click);
            // 
            // inventarioToolStripMenuItem1
            // 
            this.inventarioToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Inventario;
            this.inventarioToolStripMenuItem1.Name = "inventarioToolStripMenuItem1";
            this.inventarioToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.inventarioToolStripMenuItem1.Text = "Inventario";
            this.inventarioToolStripMenuItem1.Click += new System.EventHandler(this.inventarioToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(172, 6);
            // 
            // unitàDiMisuraToolStripMenuItem1
            // 
            this.unitàDiMisuraToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.UnitaMisura;
            this.unitàDiMisuraToolStripMenuItem1.Name = "unitàDiMisuraToolStripMenuItem1";
            this.unitàDiMisuraToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.unitàDiMisuraToolStripMenuItem1.Text = "Unità di misura";
            this.unitàDiMisuraToolStripMenuItem1.Click += new System.EventHandler(this.unitàDiMisuraToolStripMenuItem1_Click);
            // 
            // codiceIvaToolStripMenuItem1
            // 
            this.codiceIvaToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Codici_Iva;
            this.codiceIvaToolStripMenuItem1.Name = "codiceIvaToolStripMenuItem1";
            this.codiceIvaToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.codiceIvaToolStripMenuItem1.Text = "Codice Iva";
            this.codiceIvaToolStripMenuItem1.Click += new System.EventHandler(this.codiceIvaToolStripMenuItem1_Click);
            // 
            // pagamentiToolStripMenuItem1
            // 
            this.pagamentiToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Tipi_pagamento;
            this.pagamentiToolStripMenuItem1.Name = "pagamentiToolStripMenuItem1";
            this.pagamentiToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.pagamentiToolStripMenuItem1.Text = "Pagamenti";
            this.pagamentiToolStripMenuItem1.Click += new System.EventHandler(this.pagamentiToolStripMenuItem1_Click);
            // 
            // ParametriProdToolStripMenuItem1
            // 
            this.ParametriProdToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Categorie;
            this.ParametriProdToolStripMenuItem1.Name = "ParametriProdToolStripMenuItem1";
            this.ParametriProdToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.ParametriProdToolStripMenuItem1.Text = "Parametri prodotto";
            this.ParametriProdToolStripMenuItem1.Click += new System.EventHandler(this.ParametriProdToolStripMenuItem1_Click);
            // 
            // provinceToolStripMenuItem1
            // 
            this.provinceToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Province;
            this.provinceToolStripMenuItem1.Name = "provinceToolStripMenuItem1";
            this.provinceToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.provinceToolStripMenuItem1.Text = "Province";
            this.provinceToolStripMenuItem1.Click += new System.EventHandler(this.provinceToolStripMenuItem1_Click);
            // 
            // causaliMagazzinoToolStripMenuItem1
            // 
            this.causaliMagazzinoToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Causali_magazzino;
            this.causaliMagazzinoToolStripMenuItem1.Name = "causaliMagazzinoToolStripMenuItem1";
            this.causaliMagazzinoToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.causaliMagazzinoToolStripMenuItem1.Text = "Causali magazzino";
            this.causaliMagazzinoToolStripMenuItem1.Click += new System.EventHandler(this.causaliMagazzinoToolStripMenuItem1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(172, 6);
            // 
            // utentiToolStripMenuItem1
            // 
            this.utentiToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.Utenti;
            this.utentiToolStripMenuItem1.Name = "utentiToolStripMenuItem1";
            this.utentiToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.utentiToolStripMenuItem1.Text = "Utenti";
            this.utentiToolStripMenuItem1.Click += new System.EventHandler(this.utentiToolStripMenuItem1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(172, 6);
            // 
            // appuntamentoToolStripMenuItem1
            // 
            this.appuntamentoToolStripMenuItem1.Name = "appuntamentoToolStripMenuItem1";
            this.appuntamentoToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.appuntamentoToolStripMenuItem1.Text = "Appuntamento";
            this.appuntamentoToolStripMenuItem1.Click += new System.EventHandler(this.appuntamentoToolStripMenuItem1_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(172, 6);
            // 
            // preventivoToolStripMenuItem1
            // 
            this.preventivoToolStripMenuItem1.Name = "preventivoToolStripMenuItem1";
            this.preventivoToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.preventivoToolStripMenuItem1.Text = "Preventivo";
            this.preventivoToolStripMenuItem1.Click += new System.EventHandler(this.preventivoToolStripMenuItem1_Click);
            // 
            // fatturaToolStripMenuItem
            // 
            this.fatturaToolStripMenuItem.Name = "fatturaToolStripMenuItem";
            this.fatturaToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fatturaToolStripMenuItem.Text = "Fattura";
            this.fatturaToolStripMenuItem.Click += new System.EventHandler(this.fatturaToolStripMenuItem_Click);
            // 
            // ordiniToolStripMenuItem
            // 
            this.ordiniToolStripMenuItem.Name = "ordiniToolStripMenuItem";
            this.ordiniToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.ordiniToolStripMenuItem.Text = "Ordini";
            this.ordiniToolStripMenuItem.Click += new System.EventHandler(this.ordiniToolStripMenuItem_Click);
            // 
            // toolStripStrumenti
            // 
            this.toolStripStrumenti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurazioneToolStripMenuItem,
            this.zScannerToolStripMenuItem,
            this.marketingToolStripMenuItem,
            this.centroEsteticoToolStripMenuItem,
            this.backupToolStripMenuItem});
            this.toolStripStrumenti.Name = "toolStripStrumenti";
            this.toolStripStrumenti.Size = new System.Drawing.Size(71, 20);
            this.toolStripStrumenti.Text = "Strumenti";
            // 
            // configurazioneToolStripMenuItem
            // 
            this.configurazioneToolStripMenuItem.Name = "configurazioneToolStripMenuItem";
            this.configurazioneToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.configurazioneToolStripMenuItem.Text = "Configurazione";
            this.configurazioneToolStripMenuItem.Click += new System.EventHandler(this.configurazioneToolStripMenuItem_Click);
            // 
            // zScannerToolStripMenuItem
            // 
            this.zScannerToolStripMenuItem.Name = "zScannerToolStripMenuItem";
            this.zScannerToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.zScannerToolStripMenuItem.Text = "ZScanner";
            this.zScannerToolStripMenuItem.Click += new System.EventHandler(this.zScannerToolStripMenuItem_Click);
            // 
            // marketingToolStripMenuItem
            // 
            this.marketingToolStripMenuItem.Name = "marketingToolStripMenuItem";
            this.marketingToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.marketingToolStripMenuItem.Text = "Direct Marketing";
            this.marketingToolStripMenuItem.Click += new System.EventHandler(this.marketingToolStripMenuItem_Click);
            // 
            // centroEsteticoToolStripMenuItem
            // 
            this.centroEsteticoToolStripMenuItem.Name = "centroEsteticoToolStripMenuItem";
            this.centroEsteticoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.centroEsteticoToolStripMenuItem.Text = "Centro Estetico";
            this.centroEsteticoToolStripMenuItem.Click += new System.EventHandler(this.centroEsteticoToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // aiutoToolStripMenuItem
            // 
            this.aiutoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualeToolStripMenuItem,
            this.ricercaToolStripMenuItem,
            this.indiceToolStripMenuItem,
            this.toolStripSeparator8,
            this.toolStripMenuItem1,
            this.aboutToolStripMenuItem1});
            this.aiutoToolStripMenuItem.Name = "aiutoToolStripMenuItem";
            this.aiutoToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.aiutoToolStripMenuItem.Text = "Aiuto";
            // 
            // manualeToolStripMenuItem
            // 
            this.manualeToolStripMenuItem.Name = "manualeToolStripMenuItem";
            this.manualeToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.manualeToolStripMenuItem.Text = "Help";
            this.manualeToolStripMenuItem.Click += new System.EventHandler(this.manualeToolStripMenuItem_Click);
            // 
            // ricercaToolStripMenuItem
            // 
            this.ricercaToolStripMenuItem.Name = "ricercaToolStripMenuItem";
            this.ricercaToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.ricercaToolStripMenuItem.Text = "Ricerca";
            this.ricercaToolStripMenuItem.Click += new System.EventHandler(this.ricercaToolStripMenuItem_Click);
            // 
            // indiceToolStripMenuItem
            // 
            this.indiceToolStripMenuItem.Name = "indiceToolStripMenuItem";
            this.indiceToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.indiceToolStripMenuItem.Text = "Indice";
            this.indiceToolStripMenuItem.Click += new System.EventHandler(this.indiceToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(120, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItem1.Text = "Aggiorna";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Image = global::GUIMagazzino.Properties.Resources.MSGBOX04;
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripUserName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 656);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(915, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripUserName
            // 
            this.toolStripUserName.Name = "toolStripUserName";
            this.toolStripUserName.Size = new System.Drawing.Size(28, 17);
            this.toolStripUserName.Text = "XXX";
            // 
            // panel2
            // 
            this.panel2.ActiveAutoHideContent = null;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.DockBottomPortion = 150D;
            this.panel2.DockLeftPortion = 140D;
            this.panel2.DockRightPortion = 140D;
            this.panel2.DockTopPortion = 150D;
            this.panel2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeftLayout = true;
            this.panel2.Size = new System.Drawing.Size(915, 607);
            this.panel2.TabIndex = 12;
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(915, 678);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "@BribeNia 2003-2018 - PelvaTor - www.pelvator.example - www.bribenia.example";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbClienti;
        private System.Windows.Forms.ToolStripButton tsbFornitori;
        private System.Windows.Forms.ToolStripButton tsbProdotti;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzaToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem tsmNuovo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem nuovoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem articoloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fornitoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magazzinoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem movimentiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem unitàDiMisuraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem codiceIvaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagamentiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ParametriProdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem articoliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fornitoriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magazziniToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem movimentiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem giacenzeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem inventarioToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem unitàDiMisuraToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem codiceIvaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pagamentiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ParametriProdToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem provinceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem provinceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem causaliMagazzinoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbMovimenti;
        private System.Windows.Forms.ToolStripButton tsbInventari;
        private System.Windows.Forms.ToolStripMenuItem causaliMagazzinoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aiutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ricercaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButtonStart;
        private System.Windows.Forms.ToolStripStatusLabel toolStripUserName;
        private System.Windows.Forms.ToolStripMenuItem utentiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utentiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem appuntamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem preventivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fatturaClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem appuntamentoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem preventivoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fatturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripStrumenti;
        private System.Windows.Forms.ToolStripMenuItem configurazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ordiniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zScannerToolStripMenuItem;
        private WeifenLuo.WinFormsUI.Docking.DockPanel panel2;
        private System.Windows.Forms.ToolStripButton tsbGiacenza;
        private System.Windows.Forms.ToolStripMenuItem marketingToolStripMenuItem;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem centroEsteticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
    }
}
