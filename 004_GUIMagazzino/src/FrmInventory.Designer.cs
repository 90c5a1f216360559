namespace GUIMagazzino
{
    partial class FrmInventory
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInventory));
            this.label1 = new System.Windows.Forms.Label();
            this.cboStores = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimeInventory = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCercaMagazzino = new System.Windows.Forms.Button();
            this.chkChiudiInventario = new System.Windows.Forms.CheckBox();
            this.chkAzzeramentoAutomatico = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.detailsGrid1 = new detailsGrid();
            this.btnAllGiacZero = new System.Windows.Forms.Button();
            this.btnAllGiacAttuali = new System.Windows.Forms.Button();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Size = new System.Drawing.Size(645, 405);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(653, 431);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(329, 439);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(432, 439);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(579, 439);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(498, 439);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Magazzino:";
            // 
            // cboStores
            // 
            this.cboStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStores.FormattingEnabled = true;
            this.cboStores.Location = new System.Drawing.Point(83, 39);
            this.cboStores.Name = "cboStores";
            this.cboStores.Size = new System.Drawing.Size(216, 21);
            this.cboStores.TabIndex = 20;
            this.cboStores.SelectedIndexChanged += new System.EventHandler(this.cboStores_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Data:";
            // 
            // dateTimeInventory
            // 
            this.dateTimeInventory.Location = new System.Drawing.Point(83, 13);
            this.dateTimeInventory.Name = "dateTimeInventory";
            this.dateTimeInventory.Size = new System.Drawing.Size(133, 20);
            this.dateTimeInventory.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCercaMagazzino);
            this.groupBox1.Controls.Add(this.chkChiudiInventario);
            this.groupBox1.Controls.Add(this.chkAzzeramentoAutomatico);
            this.groupBox1.Controls.Add(this.dateTimeInventory);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboStores);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 102);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // btnCercaMagazzino
            // 
            this.btnCercaMagazzino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaMagazzino.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaMagazzino.Image")));
            this.btnCercaMagazzino.Location = new System.Drawing.Point(305, 37);
            this.btnCercaMagazzino.Name = "btnCercaMagazzino";
            this.btnCercaMagazzino.Size = new System.Drawing.Size(28, 23);
            this.btnCercaMagazzino.TabIndex = 79;
            this.btnCercaMagazzino.UseVisualStyleBackColor = true;
            this.btnCercaMagazzino.Click += new System.EventHandler(this.btnCercaMagazzino_Click);
            // 
            // chkChiudiInventario
            // 
            this.chkChiudiInventario.AutoSize = true;
            this.chkChiudiInventario.Location = new System.Drawing.Point(395, 43);
            this.chkChiudiInventario.Name = "chkChiudiInventario";
            this.chkChiudiInventario.Size = new System.Drawing.Size(104, 17);
            this.chkChiudiInventario.TabIndex = 23;
            this.chkChiudiInventario.Text = "Chiudi inventario";
            this.chkChiudiInventario.UseVisualStyleBackColor = true;
            // 
            // chkAzzeramentoAutomatico
            // 
            this.chkAzzeramentoAutomatico.AutoSize = true;
            this.chkAzzeramentoAutomatico.Location = new System.Drawing.Point(395, 16);
            this.chkAzzeramentoAutomatico.Name = "chkAzzeramentoAutomatico";
            this.chkAzzeramentoAutomatico.Size = new System.Drawing.Size(142, 17);
            this.chkAzzeramentoAutomatico.TabIndex = 22;
            this.chkAzzeramentoAutomatico.Text = "Azzeramento automatico";
            this.chkAzzeramentoAutomatico.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAllGiacAttuali);
            this.groupBox2.Controls.Add(this.detailsGrid1);
            this.groupBox2.Controls.Add(this.btnAllGiacZero);
            this.groupBox2.Location = new System.Drawing.Point(9, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(616, 273);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // detailsGrid1
            // 
            this.detailsGrid1.ColumnNumberRowName = "Riga";
            this.detailsGrid1.Location = new System.Drawing.Point(9, 42);
            this.detailsGrid1.Name = "detailsGrid1";
            this.detailsGrid1.Size = new System.Drawing.Size(601, 225);
            this.detailsGrid1.TabIndex = 71;
            // 
            // btnAllGiacZero
            // 
            this.btnAllGiacZero.Location = new System.Drawing.Point(9, 11);
            this.btnAllGiacZero.Name = "btnAllGiacZero";
            this.btnAllGiacZero.Size = new System.Drawing.Size(102, 25);
            this.btnAllGiacZero.TabIndex = 70;
            this.btnAllGiacZero.Text = "Aggiungi tutti";
            this.btnAllGiacZero.UseVisualStyleBackColor = true;
            this.btnAllGiacZero.Click += new System.EventHandler(this.btnAllGiacZero_Click);
            // 
            // btnAllGiacAttuali
            // 
            this.btnAllGiacAttuali.Location = new System.Drawing.Point(117, 11);
            this.btnAllGiacAttuali.Name = "btnAllGiacAttuali";
            this.btnAllGiacAttuali.Size = new System.Drawing.Size(201, 25);
            this.btnAllGiacAttuali.TabIndex = 72;
            this.btnAllGiacAttuali.Text = "Aggiungi tutti con giacenze attuali";
            this.btnAllGiacAttuali.UseVisualStyleBackColor = true;
            this.btnAllGiacAttuali.Click += new System.EventHandler(this.btnAllGiacAttuali_Click);
            // 
            // FrmInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(664, 474);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmInventory";
            this.Text = "Inventario";
            this.Load += new System.EventHandler(this.FrmInventory_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStores;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimeInventory;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAzzeramentoAutomatico;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkChiudiInventario;
        private System.Windows.Forms.Button btnAllGiacZero;
        protected System.Windows.Forms.Button btnCercaMagazzino;
        private detailsGrid detailsGrid1;
        private System.Windows.Forms.Button btnAllGiacAttuali;
    }
}
