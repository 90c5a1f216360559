namespace GUIMagazzino
{
    partial class FrmChooseArticle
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
            this.lblArticolo = new System.Windows.Forms.Label();
            this.cboArticle = new System.Windows.Forms.ComboBox();
            this.btnCercaArticolo = new System.Windows.Forms.Button();
            this.btnCercaArticoloBarcode = new System.Windows.Forms.Button();
            this.lblQta = new System.Windows.Forms.Label();
            this.numQta = new System.Windows.Forms.NumericUpDown();
            this.lblUnitaMisura = new System.Windows.Forms.Label();
            this.cboUnityOfMeasure = new System.Windows.Forms.ComboBox();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQta)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblArticolo);
            this.tabPage1.Controls.Add(this.cboArticle);
            this.tabPage1.Controls.Add(this.btnCercaArticolo);
            this.tabPage1.Controls.Add(this.btnCercaArticoloBarcode);
            this.tabPage1.Controls.Add(this.lblQta);
            this.tabPage1.Controls.Add(this.numQta);
            this.tabPage1.Controls.Add(this.lblUnitaMisura);
            this.tabPage1.Controls.Add(this.cboUnityOfMeasure);
            this.tabPage1.Size = new System.Drawing.Size(500, 157);
            this.tabPage1.Text = "Articolo";
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(508, 183);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(175, 192);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(278, 193);
            this.btnSalva.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(344, 193);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(425, 193);
            // 
            // lblArticolo
            // 
            this.lblArticolo.AutoSize = true;
            this.lblArticolo.Location = new System.Drawing.Point(12, 22);
            this.lblArticolo.Name = "lblArticolo";
            this.lblArticolo.Size = new System.Drawing.Size(45, 13);
            this.lblArticolo.TabIndex = 10;
            this.lblArticolo.Text = "Articolo:";
            // 
            // cboArticle
            // 
            this.cboArticle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboArticle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboArticle.FormattingEnabled = true;
            this.cboArticle.Location = new System.Drawing.Point(100, 19);
            this.cboArticle.Name = "cboArticle";
            this.cboArticle.Size = new System.Drawing.Size(300, 21);
            this.cboArticle.TabIndex = 0;
            this.cboArticle.SelectedIndexChanged += new System.EventHandler(this.cboArticle_SelectedIndexChanged);
            // 
            // btnCercaArticolo
            // 
            this.btnCercaArticolo.Location = new System.Drawing.Point(406, 18);
            this.btnCercaArticolo.Name = "btnCercaArticolo";
            this.btnCercaArticolo.Size = new System.Drawing.Size(28, 23);
            this.btnCercaArticolo.TabIndex = 1;
            this.btnCercaArticolo.Text = "...";
            this.btnCercaArticolo.UseVisualStyleBackColor = true;
            this.btnCercaArticolo.Click += new System.EventHandler(this.btnCercaArticolo_Click);
            // 
            // btnCercaArticoloBarcode
            // 
            this.btnCercaArticoloBarcode.Location = new System.Drawing.Point(440, 18);
            this.btnCercaArticoloBarcode.Name = "btnCercaArticoloBarcode";
            this.btnCercaArticoloBarcode.Size = new System.Drawing.Size(50, 23);
            this.btnCercaArticoloBarcode.TabIndex = 2;
            this.btnCercaArticoloBarcode.Text = "Barre";
            this.btnCercaArticoloBarcode.UseVisualStyleBackColor = true;
            this.btnCercaArticoloBarcode.Click += new System.EventHandler(this.btnCercaArticoloBarcode_Click);
            // 
            // lblQta
            // 
            this.lblQta.AutoSize = true;
            this.lblQta.Location = new System.Drawing.Point(12, 57);
            this.lblQta.Name = "lblQta";
            this.lblQta.Size = new System.Drawing.Size(53, 13);
            this.lblQta.TabIndex = 11;
            this.lblQta.Text = "Quantità:";
            // 
            // numQta
            // 
            this.numQta.DecimalPlaces = 2;
            this.numQta.Location = new System.Drawing.Point(100, 55);
            this.numQta.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numQta.Name = "numQta";
            this.numQta.Size = new System.Drawing.Size(120, 20);
            this.numQta.TabIndex = 3;
            this.numQta.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblUnitaMisura
            // 
            this.lblUnitaMisura.AutoSize = true;
            this.lblUnitaMisura.Location = new System.Drawing.Point(12, 92);
            this.lblUnitaMisura.Name = "lblUnitaMisura";
            this.lblUnitaMisura.Size = new System.Drawing.Size(82, 13);
            this.lblUnitaMisura.TabIndex = 12;
            this.lblUnitaMisura.Text = "Unità di misura:";
            // 
            // cboUnityOfMeasure
            // 
            this.cboUnityOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnityOfMeasure.FormattingEnabled = true;
            this.cboUnityOfMeasure.Location = new System.Drawing.Point(100, 89);
            this.cboUnityOfMeasure.Name = "cboUnityOfMeasure";
            this.cboUnityOfMeasure.Size = new System.Drawing.Size(200, 21);
            this.cboUnityOfMeasure.TabIndex = 4;
            // 
            // FrmChooseArticle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(510, 228);
            this.Name = "FrmChooseArticle";
            this.Text = "Scelta articolo";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label lblArticolo;
        protected System.Windows.Forms.ComboBox cboArticle;
        protected System.Windows.Forms.Button btnCercaArticolo;
        protected System.Windows.Forms.Button btnCercaArticoloBarcode;
        protected System.Windows.Forms.Label lblQta;
        protected System.Windows.Forms.NumericUpDown numQta;
        protected System.Windows.Forms.Label lblUnitaMisura;
        protected System.Windows.Forms.ComboBox cboUnityOfMeasure;
    }
}
