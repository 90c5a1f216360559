namespace GUIMagazzino
{
    partial class FrmContent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContent));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.theGrid = new System.Windows.Forms.DataGridView();
            this.bindingNavigatorGrid = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsNuovo = new System.Windows.Forms.ToolStripButton();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsModifica = new System.Windows.Forms.ToolStripButton();
            this.toolCancella = new System.Windows.Forms.ToolStripButton();
            this.toolRipristina = new System.Windows.Forms.ToolStripButton();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.tsSeleziona = new System.Windows.Forms.ToolStripButton();
            this.tsReport = new System.Windows.Forms.ToolStripButton();
            this.tsVarie = new System.Windows.Forms.ToolStripButton();
            this.tsSelectGridColumns = new System.Windows.Forms.ToolStripButton();
            this.tsStampaDocumentiVisibili = new System.Windows.Forms.ToolStripButton();
            this.tsContabilizzaDocumentiVisibili = new System.Windows.Forms.ToolStripButton();
            this.tsFatturazioneFineMese = new System.Windows.Forms.ToolStripButton();
            this.CSgroupBox1 = new CSGroupBoxControl.CSGroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnFind = new System.Windows.Forms.Button();
            this.tsTotali = new System.Windows.Forms.ToolStripButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.theGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGrid)).BeginInit();
            this.bindingNavigatorGrid.SuspendLayout();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.theGrid);
            this.groupBox2.Controls.Add(this.bindingNavigatorGrid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(747, 374);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // theGrid
            // 
            this.theGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.theGrid.ColumnHeadersHeight = 21;
            this.theGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.theGrid.Location = new System.Drawing.Point(3, 16);
            this.theGrid.Name = "theGrid";
            this.theGrid.Size = new System.Drawing.Size(741, 321);
            this.theGrid.TabIndex = 1;
            this.theGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.theGrid_CellContentClick);
            this.theGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.theGrid_CellFormatting);
            this.theGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.theGrid_CellPainting);
            this.theGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.theGrid_ColumnHeaderMouseClick);
            this.theGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.theGrid_ColumnWidthChanged);
            this.theGrid.SelectionChanged += new System.EventHandler(this.theGrid_SelectionChanged);
            this.theGrid.SizeChanged += new System.EventHandler(this.theGrid_SizeChanged);
            this.theGrid.DoubleClick += new System.EventHandler(this.theGrid_DoubleClick);
            this.theGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.theGrid_KeyDown);
            // 
            // bindingNavigatorGrid
            // 
            this.bindingNavigatorGrid.AddNewItem = this.bindingNavigatorAddNewItem;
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
            this.bindingNavigatorAddNewItem,
            this.tsNuovo,
            this.tsCopy,
            this.tsModifica,
            this.toolCancella,
            this.toolRipristina,
            this.tsDelete,
            this.tsSeleziona,
            this.tsReport,
            this.tsVarie,
            this.tsSelectGridColumns,
            this.tsStampaDocumentiVisibili,
            this.tsContabilizzaDocumentiVisibili,
            this.tsTotali,
            this.tsFatturazioneFineMese});
            this.bindingNavigatorGrid.Location = new System.Drawing.Point(3, 340);
            this.bindingNavigatorGrid.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorGrid.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorGrid.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorGrid.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorGrid.Name = "bindingNavigatorGrid";
            this.bindingNavigatorGrid.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigatorGrid.Size = new System.Drawing.Size(741, 35);
            this.bindingNavigatorGrid.Stretch = true;
            this.bindingNavigatorGrid.TabIndex = 2;
            this.bindingNavigatorGrid.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 32);
            this.bindingNavigatorAddNewItem.Text = "F1 - Add new";
            this.bindingNavigatorAddNewItem.Visible = false;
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
            // tsNuovo
            // 
            this.tsNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNuovo.Image = ((System.Drawing.Image)(resources.GetObject("tsNuovo.Image")));
            this.tsNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuovo.Name = "tsNuovo";
            this.tsNuovo.Size = new System.Drawing.Size(24, 32);
            this.tsNuovo.Text = "F2 - Nuovo";
            this.tsNuovo.Click += new System.EventHandler(this.tsNuovo_Click);
            // 
            // tsCopy
            // 
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsCopy.Image")));
            this.tsCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(24, 32);
            this.tsCopy.Text = "F3 - Copia";
            this.tsCopy.Click += new System.EventHandler(this.tsCopy_Click);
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
            this.toolCancella.Click += new System.EventHandler(this.toolCancella_Click);
            // 
            // toolRipristina
            // 
            this.toolRipristina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRipristina.Image = global::GUIMagazzino.Properties.Resources.Ripristina;
            this.toolRipristina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRipristina.Name = "toolRipristina";
            this.toolRipristina.Size = new System.Drawing.Size(24, 32);
            this.toolRipristina.Text = "F6 - Ripristina";
            this.toolRipristina.Click += new System.EventHandler(this.toolRipristina_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsDelete.Image")));
            this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(24, 32);
            this.tsDelete.Text = "Rimuovi definitivamente";
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // tsSeleziona
            // 
            this.tsSeleziona.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSeleziona.Image = ((System.Drawing.Image)(resources.GetObject("tsSeleziona.Image")));
            this.tsSeleziona.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSeleziona.Name = "tsSeleziona";
            this.tsSeleziona.Size = new System.Drawing.Size(24, 32);
            this.tsSeleziona.Text = "Seleziona";
            this.tsSeleziona.Click += new System.EventHandler(this.tsSeleziona_Click);
            // 
            // tsReport
            // 
            this.tsReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsReport.Image = global::GUIMagazzino.Properties.Resources.FILES05B;
            this.tsReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReport.Name = "tsReport";
            this.tsReport.Size = new System.Drawing.Size(24, 32);
            this.tsReport.Text = "Report";
            this.tsReport.Click += new System.EventHandler(this.tsReport_Click);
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
            this.tsVarie.Click += new System.EventHandler(this.tsVarie_Click);
            // 
            // tsSelectGridColumns
            // 
            this.tsSelectGridColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSelectGridColumns.Image = global::GUIMagazzino.Properties.Resources.MSGBOX04;
            this.tsSelectGridColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSelectGridColumns.Name = "tsSelectGridColumns";
            this.tsSelectGridColumns.Size = new System.Drawing.Size(24, 32);
            this.tsSelectGridColumns.Text = "Selezione colonne";
            this.tsSelectGridColumns.Click += new System.EventHandler(this.tsSelectGridColumns_Click);
            // 
            // tsStampaDocumentiVisibili
            // 
            this.tsStampaDocumentiVisibili.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStampaDocumentiVisibili.Image = global::GUIMagazzino.Properties.Resources.Prodotti;
            this.tsStampaDocumentiVisibili.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStampaDocumentiVisibili.Name = "tsStampaDocumentiVisibili";
            this.tsStampaDocumentiVisibili.Size = new System.Drawing.Size(24, 32);
            this.tsStampaDocumentiVisibili.Text = "Stampa i documenti visibili in lista";
            this.tsStampaDocumentiVisibili.Visible = false;
            this.tsStampaDocumentiVisibili.Click += new System.EventHandler(this.tsStampaDocumentiVisibili_Click);
            // 
            // tsContabilizzaDocumentiVisibili
            // 
            this.tsContabilizzaDocumentiVisibili.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsContabilizzaDocumentiVisibili.Image = global::GUIMagazzino.Properties.Resources.Giacenza;
            this.tsContabilizzaDocumentiVisibili.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsContabilizzaDocumentiVisibili.Name = "tsContabilizzaDocumentiVisibili";
            this.tsContabilizzaDocumentiVisibili.Size = new System.Drawing.Size(24, 32);
            this.tsContabilizzaDocumentiVisibili.Text = "Contabilizza i documenti visibili in lista";
            this.tsContabilizzaDocumentiVisibili.Visible = false;
            this.tsContabilizzaDocumentiVisibili.Click += new System.EventHandler(this.tsContabilizzaDocumentiVisibili_Click);
            // 
            // tsFatturazioneFineMese
            // 
            this.tsFatturazioneFineMese.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsFatturazioneFineMese.Image = global::GUIMagazzino.Properties.Resources.Magazzino;
            this.tsFatturazioneFineMese.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFatturazioneFineMese.Name = "tsFatturazioneFineMese";
            this.tsFatturazioneFineMese.Size = new System.Drawing.Size(24, 32);
            this.tsFatturazioneFineMese.Text = "Fattura tutte le bolle aperte";
            this.tsFatturazioneFineMese.Visible = false;
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.AllowExpandingCollapse = true;
            this.CSgroupBox1.AnimationTime = 100;
            this.CSgroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.CSgroupBox1.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(210)))), ((int)(((byte)(248)))));
            this.CSgroupBox1.CaptionCurveRadius = 7;
            this.CSgroupBox1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.CSgroupBox1.CaptionHeight = 25;
            this.CSgroupBox1.CaptionLeftColor = System.Drawing.Color.White;
            this.CSgroupBox1.CaptionRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(210)))), ((int)(((byte)(248)))));
            this.CSgroupBox1.CaptionText = "CSGroupBox";
            this.CSgroupBox1.CaptionTextHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.Controls.Add(this.splitContainer1);
            this.CSgroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.ImageOffset = 10;
            this.CSgroupBox1.Location = new System.Drawing.Point(0, 0);
            this.CSgroupBox1.Name = "CSgroupBox1";
            this.CSgroupBox1.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.CSgroupBox1.PaneBottomRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.CSgroupBox1.PaneOutlineColor = System.Drawing.Color.White;
            this.CSgroupBox1.PaneTopLeftColor = System.Drawing.Color.White;
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 99);
            this.CSgroupBox1.TabIndex = 6;
            this.CSgroupBox1.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnFind);
            this.splitContainer1.Size = new System.Drawing.Size(747, 74);
            this.splitContainer1.SplitterDistance = 370;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Location = new System.Drawing.Point(266, 43);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(96, 25);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "Cerca";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // tsTotali
            // 
            this.tsTotali.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTotali.Image = global::GUIMagazzino.Properties.Resources.UnitaMisura;
            this.tsTotali.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTotali.Name = "tsTotali";
            this.tsTotali.Size = new System.Drawing.Size(24, 32);
            this.tsTotali.Text = "Totali";
            this.tsTotali.Visible = false;
            this.tsTotali.Click += new System.EventHandler(this.tsTotali_Click);
            // 
            // FrmContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CSgroupBox1);
            this.Name = "FrmContent";
            this.Text = "FrmContent";
            this.Load += new System.EventHandler(this.FrmContent_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.theGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGrid)).EndInit();
            this.bindingNavigatorGrid.ResumeLayout(false);
            this.bindingNavigatorGrid.PerformLayout();
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
