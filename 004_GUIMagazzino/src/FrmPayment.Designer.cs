namespace GUIMagazzino
{
  partial class FrmPayment
  {
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Libera le risorse in uso.
    /// </summary>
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
		/// Microsoft Visual Studio Designer supporto variabile - non modificare
		/// il contenuto di questo metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayment));
      this.label11 = new System.Windows.Forms.Label();
      this.txtCodicePag = new System.Windows.Forms.TextBox();
      this.txtDescr = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.chkCoordinateCliente = new System.Windows.Forms.CheckBox();
      this.btnGeneraCod = new System.Windows.Forms.Button();
      this.chkCoordinate = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.detailsGrid1 = new GUIMagazzino.detailsGrid();
      this.label1 = new System.Windows.Forms.Label();
      this.txtModPagFattPA = new System.Windows.Forms.TextBox();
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
      this.tabPage1.Size = new System.Drawing.Size(595, 358);
      // 
      // tabControl1
      // 
      this.tabControl1.Size = new System.Drawing.Size(603, 384);
      this.tabControl1.TabIndex = 0;
      // 
      // btnStampa
      // 
      this.btnStampa.Location = new System.Drawing.Point(270, 394);
      // 
      // btnSalva
      // 
      this.btnSalva.Location = new System.Drawing.Point(373, 394);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(520, 394);
      this.btnCancel.TabIndex = 2;
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(439, 394);
      this.btnOk.TabIndex = 1;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(6, 27);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(103, 13);
      this.label11.TabIndex = 62;
      this.label11.Text = "*Codice pagamento:";
      // 
      // txtCodicePag
      // 
      this.txtCodicePag.Location = new System.Drawing.Point(129, 24);
      this.txtCodicePag.MaxLength = 5;
      this.txtCodicePag.Name = "txtCodicePag";
      this.txtCodicePag.Size = new System.Drawing.Size(138, 20);
      this.txtCodicePag.TabIndex = 0;
      // 
      // txtDescr
      // 
      this.txtDescr.Location = new System.Drawing.Point(129, 50);
      this.txtDescr.MaxLength = 50;
      this.txtDescr.Name = "txtDescr";
      this.txtDescr.Size = new System.Drawing.Size(344, 20);
      this.txtDescr.TabIndex = 1;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(6, 53);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(69, 13);
      this.label10.TabIndex = 61;
      this.label10.Text = "*Descrizione:";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.txtModPagFattPA);
      this.groupBox1.Controls.Add(this.chkCoordinateCliente);
      this.groupBox1.Controls.Add(this.btnGeneraCod);
      this.groupBox1.Controls.Add(this.chkCoordinate);
      this.groupBox1.Controls.Add(this.label11);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.txtCodicePag);
      this.groupBox1.Controls.Add(this.txtDescr);
      this.groupBox1.Location = new System.Drawing.Point(6, 6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(581, 106);
      this.groupBox1.TabIndex = 63;
      this.groupBox1.TabStop = false;
      // 
      // chkCoordinateCliente
      // 
      this.chkCoordinateCliente.AutoSize = true;
      this.chkCoordinateCliente.Location = new System.Drawing.Point(230, 82);
      this.chkCoordinateCliente.Name = "chkCoordinateCliente";
      this.chkCoordinateCliente.Size = new System.Drawing.Size(161, 17);
      this.chkCoordinateCliente.TabIndex = 64;
      this.chkCoordinateCliente.Text = "Visualizza Coordinate Cliente";
      this.chkCoordinateCliente.UseVisualStyleBackColor = true;
      this.chkCoordinateCliente.CheckedChanged += new System.EventHandler(this.chkCoordinateCliente_CheckedChanged);
      // 
      // btnGeneraCod
      // 
      this.btnGeneraCod.Location = new System.Drawing.Point(273, 24);
      this.btnGeneraCod.Name = "btnGeneraCod";
      this.btnGeneraCod.Size = new System.Drawing.Size(23, 20);
      this.btnGeneraCod.TabIndex = 18;
      this.btnGeneraCod.Text = "V";
      this.btnGeneraCod.UseVisualStyleBackColor = true;
      this.btnGeneraCod.Click += new System.EventHandler(this.btnGeneraCod_Click);
      // 
      // chkCoordinate
      // 
      this.chkCoordinate.AutoSize = true;
      this.chkCoordinate.Location = new System.Drawing.Point(9, 82);
      this.chkCoordinate.Name = "chkCoordinate";
      this.chkCoordinate.Size = new System.Drawing.Size(204, 17);
      this.chkCoordinate.TabIndex = 63;
      this.chkCoordinate.Text = "Visualizza Coordinate Nostra Azienda ";
      this.chkCoordinate.UseVisualStyleBackColor = true;
      this.chkCoordinate.CheckedChanged += new System.EventHandler(this.chkCoordinate_CheckedChanged);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.detailsGrid1);
      this.groupBox2.Location = new System.Drawing.Point(6, 118);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(580, 228);
      this.groupBox2.TabIndex = 64;
      this.groupBox2.TabStop = false;
      // 
      // detailsGrid1
      // 
      this.detailsGrid1.ColumnNumberRowName = "Riga";
      this.detailsGrid1.Location = new System.Drawing.Point(7, 16);
      this.detailsGrid1.Name = "detailsGrid1";
      this.detailsGrid1.Size = new System.Drawing.Size(567, 206);
      this.detailsGrid1.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(313, 27);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(100, 13);
      this.label1.TabIndex = 66;
      this.label1.Text = "*Mod. pag. Fatt.PA:";
      // 
      // txtModPagFattPA
      // 
      this.txtModPagFattPA.Location = new System.Drawing.Point(436, 24);
      this.txtModPagFattPA.MaxLength = 5;
      this.txtModPagFattPA.Name = "txtModPagFattPA";
      this.txtModPagFattPA.Size = new System.Drawing.Size(138, 20);
      this.txtModPagFattPA.TabIndex = 65;
      // 
      // FrmPayment
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(605, 429);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FrmPayment";
      this.Text = "Pagamenti";
      this.Load += new System.EventHandler(this.FrmPayment_Load);
      this.tabPage1.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion
  }
}
