namespace GUIMagazzino
{
    partial class detailsGrid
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(detailsGrid));
            this.theGrid = new System.Windows.Forms.DataGridView();
            this.bindingNavigatorGrid = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsNuovo2 = new System.Windows.Forms.ToolStripButton();
            this.tsNuovo = new System.Windows.Forms.ToolStripButton();
            this.tsCodiceABarre = new System.Windows.Forms.ToolStripButton();
            this.tsNuovaRigaDiNota = new System.Windows.Forms.ToolStripButton();
            this.tsAggiungiAltro = new System.Windows.Forms.ToolStripButton();
            this.tsModifica = new System.Windows.Forms.ToolStripButton();
            this.toolCancella = new System.Windows.Forms.ToolStripButton();
            this.toolRipristina = new System.Windows.Forms.ToolStripButton();
            this.tsSeleziona = new System.Windows.Forms.ToolStripButton();
            this.tsReport = new System.Windows.Forms.ToolStripButton();
            this.tsVarie = new System.Windows.Forms.ToolStripButton();
            this.tsUp = new System.Windows.Forms.ToolStripButton();
            this.tsDown = new System.Windows.Forms.ToolStripButton();
            this.tsComboBoxVisualizza = new System.Windows.Forms.ToolStripComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.theGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGrid)).BeginInit();
            this.bindingNavigatorGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // theGrid
            // 
            this.theGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.theGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.theGrid.Location = new System.Drawing.Point(3, 3);
            this.theGrid.Name = "theGrid";
            this.theGrid.Size = new System.Drawing.Size(517, 229);
            this.theGrid.TabIndex = 70;
            this.theGrid.DoubleClick += new System.EventHandler(this.theGrid_DoubleClick);
            this.theGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.theGrid_CellFormatting);
            this.theGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.theGrid_ColumnWidthChanged);
            // 
            // bindingNavigatorGrid
            // 
            this.bindingNavigatorGrid.AddNewItem = null;
            this.bindingNavigatorGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bindingNavigatorGrid.AutoSize = false;
            this.bindingNavigatorGrid.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigatorGrid.DeleteItem = null;
            this.bindingNavigatorGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorGrid.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigatorGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.tsNuovo2,
            this.tsNuovo,
            this.tsCodiceABarre,
            this.tsNuovaRigaDiNota,
            this.tsAggiungiAltro,
            this.tsModifica,
            this.toolCancella,
            this.toolRipristina,
            this.tsSeleziona,
            this.tsReport,
            this.tsVarie,
            this.tsUp,
            this.tsDown,
            this.tsComboBoxVisualizza});
            this.bindingNavigatorGrid.Location = new System.Drawing.Point(3, 235);
            this.bindingNavigatorGrid.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorGrid.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorGrid.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorGrid.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorGrid.Name = "bindingNavigatorGrid";
            this.bindingNavigatorGrid.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigatorGrid.Size = new System.Drawing.Size(517, 35);
            this.bindingNavigatorGrid.Stretch = true;
            this.bindingNavigatorGrid.TabIndex = 71;
            this.bindingNavigatorGrid.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 32);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 32);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 32);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 35);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 32);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 32);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsNuovo2
            // 
            this.tsNuovo2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNuovo2.Image = global::GUIMagazzino.Properties.Resources.NuovoPlus;
            this.tsNuovo2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuovo2.Name = "tsNuovo2";
            this.tsNuovo2.Size = new System.Drawing.Size(24, 32);
            this.tsNuovo2.Text = "F1 - Aggiungi Nuovo ";
            this.tsNuovo2.Visible = false;
            // 
            // tsNuovo
            // 
            this.tsNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNuovo.Image = ((System.Drawing.Image)(resources.GetObject("tsNuovo.Image")));
            this.tsNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuovo.Name = "tsNuovo";
            this.tsNuovo.Size = new System.Drawing.Size(24, 32);
            this.tsNuovo.Text = "F2 - Aggiungi Nuovo Da Lista Articoli";
            this.tsNuovo.Click += new System.EventHandler(this.tsNuovo_Click);
            // 
            // tsCodiceABarre
            // 
            this.tsCodiceABarre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCodiceABarre.Image = ((System.Drawing.Image)(resources.GetObject("tsCodiceABarre.Image")));
            this.tsCodiceABarre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCodiceABarre.Name = "tsCodiceABarre";
            this.tsCodiceABarre.Size = new System.Drawing.Size(24, 32);
            this.tsCodiceABarre.Text = "F2 - Aggiungi Nuovo Da Lista Articoli";
            // 
            // tsNuovaRigaDiNota
            // 
            this.tsNuovaRigaDiNota.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNuovaRigaDiNota.Image = ((System.Drawing.Image)(resources.GetObject("tsNuovaRigaDiNota.Image")));
            this.tsNuovaRigaDiNota.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuovaRigaDiNota.Name = "tsNuovaRigaDiNota";
            this.tsNuovaRigaDiNota.Size = new System.Drawing.Size(24, 32);
            this.tsNuovaRigaDiNota.Text = "F3 - Nuova riga di nota";
            // 
            // tsAggiungiAltro
            // 
            this.tsAggiungiAltro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAggiungiAltro.Image = global::GUIMagazzino.Properties.Resources.Categorie;
            this.tsAggiungiAltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAggiungiAltro.Name = "tsAggiungiAltro";
            this.tsAggiungiAltro.Size = new System.Drawing.Size(24, 32);
            this.tsAggiungiAltro.Text = "Aggiungi Altro";
            // 
            // tsModifica
            // 
            this.tsModifica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsModifica.Image = global::GUIMagazzino.Properties.Resources.Modifica;
            this.tsModifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModifica.Name = "tsModifica";
            this.tsModifica.Size = new System.Drawing.Size(24, 32);
            this.tsModifica.Text = "F4 - Modifica";
            this.tsModifica.Click += new System.EventHandler(this.tsModifica_Click);
            // 
            // toolCancella
            // 
            this.toolCancella.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCancella.Image = global::GUIMagazzino.Properties.Resources.Cancella;
            this.toolCancella.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCancella.Name = "toolCancella";
            this.toolCancella.Size = new System.Drawing.Size(24, 32);
            this.toolCancella.Text = "F5 - Cancella";
            // 
            // toolRipristina
            // 
            this.toolRipristina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRipristina.Image = global::GUIMagazzino.Properties.Resources.Ripristina;
            this.toolRipristina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRipristina.Name = "toolRipristina";
            this.toolRipristina.Size = new System.Drawing.Size(24, 32);
            this.toolRipristina.Text = "F6 - Ripristina";
            // 
            // tsSeleziona
            // 
            this.tsSeleziona.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSeleziona.Image = ((System.Drawing.Image)(resources.GetObject("tsSeleziona.Image")));
            this.tsSeleziona.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSeleziona.Name = "tsSeleziona";
            this.tsSeleziona.Size = new System.Drawing.Size(24, 32);
            this.tsSeleziona.Text = "Seleziona";
            // 
            // tsReport
            // 
            this.tsReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsReport.Image = global::GUIMagazzino.Properties.Resources.FILES05B;
            this.tsReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReport.Name = "tsReport";
            this.tsReport.Size = new System.Drawing.Size(24, 32);
            this.tsReport.Text = "Report";
            // 
            // tsVarie
            // 
            this.tsVarie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsVarie.Image = ((System.Drawing.Image)(resources.GetObject("tsVarie.Image")));
            this.tsVarie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVarie.Name = "tsVarie";
            this.tsVarie.Size = new System.Drawing.Size(24, 32);
            this.tsVarie.Text = "toolStripButton1";
            this.tsVarie.ToolTipText = "Varie";
            // 
            // tsUp
            // 
            this.tsUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUp.Image = global::GUIMagazzino.Properties.Resources.ARW02UP;
            this.tsUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUp.Name = "tsUp";
            this.tsUp.Size = new System.Drawing.Size(24, 32);
            this.tsUp.Text = "Sposta Su";
            this.tsUp.ToolTipText = "Sposta Su";
            this.tsUp.Visible = false;
            // 
            // tsDown
            // 
            this.tsDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDown.Image = global::GUIMagazzino.Properties.Resources.ARW02DN;
            this.tsDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDown.Name = "tsDown";
            this.tsDown.Size = new System.Drawing.Size(24, 24);
            this.tsDown.Text = "Sposta Giu";
            this.tsDown.ToolTipText = "Sposta Giu";
            this.tsDown.Visible = false;
            // 
            // tsComboBoxVisualizza
            // 
            this.tsComboBoxVisualizza.Items.AddRange(new object[] {
            "0 - Non Annullati",
            "1 - Annullati",
            "Entrambi"});
            this.tsComboBoxVisualizza.Name = "tsComboBoxVisualizza";
            this.tsComboBoxVisualizza.Size = new System.Drawing.Size(81, 21);
            this.tsComboBoxVisualizza.Text = "Visualizza";
            this.tsComboBoxVisualizza.SelectedIndexChanged += new System.EventHandler(this.tsComboBoxVisualizza_SelectedIndexChanged);
            // 
            // detailsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bindingNavigatorGrid);
            this.Controls.Add(this.theGrid);
            this.Name = "detailsGrid";
            this.Size = new System.Drawing.Size(523, 270);
            this.Load += new System.EventHandler(this.detailsGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.theGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGrid)).EndInit();
            this.bindingNavigatorGrid.ResumeLayout(false);
            this.bindingNavigatorGrid.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView theGrid;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton tsReport;
        protected System.Windows.Forms.ToolStripButton tsSeleziona;
        public System.Windows.Forms.BindingNavigator bindingNavigatorGrid;
        public System.Windows.Forms.ToolStripButton tsNuovo;
        public System.Windows.Forms.ToolStripButton tsModifica;
        public System.Windows.Forms.ToolStripButton toolCancella;
        public System.Windows.Forms.ToolStripButton toolRipristina;
        public System.Windows.Forms.ToolStripButton tsNuovaRigaDiNota;
        public System.Windows.Forms.ToolStripButton tsVarie;
        public System.Windows.Forms.ToolStripButton tsNuovo2;
        public System.Windows.Forms.ToolStripButton tsUp;
        public System.Windows.Forms.ToolStripButton tsDown;
        public System.Windows.Forms.ToolStripButton tsAggiungiAltro;
        private System.Windows.Forms.ToolStripComboBox tsComboBoxVisualizza;
        public System.Windows.Forms.ToolStripButton tsCodiceABarre;
    }

    partial class detailsGridDocument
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
