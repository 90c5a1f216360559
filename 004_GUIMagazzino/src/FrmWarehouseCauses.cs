/*
 * List form for warehouse causes. Each grid row is identified by its CodCausale cell, which is
 * used to fetch the business entry or find the row in the grid source. FilterValues builds a
 * select query from the code and description boxes and from the cancelled-state choice. The new,
 * modify and copy actions open a FrmWarehouseCause bound to the shared WarehouseCauses table.
 */
namespace GUIMagazzino {
  using System;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using BusinessMagazzino;
  using QueryBuilder;
  using SharedMagazzino;

	/// <summary>
	/// Summary description for FrmWarehouseCauses.
	/// </summary>
	public class FrmWarehouseCauses : FrmContent{
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCod;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		
		private System.ComponentModel.IContainer components = null;
		
		public FrmWarehouseCauses() {
			
			InitializeComponent();
		}
		
		protected override void OnModifyRow(DataGridViewRow gridRow) {
			ManageDataEntry manageDataEntry = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmWarehouseCause(), BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow) {
			// The key is a one-element array holding the code cell value.
			return BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses.GetEntry(new object[] {gridRow.Cells["CodCausale"].Value}); ;
		}
		
		protected override DataRow GetDataRow(DataGridViewRow gridRow) {
			// Rows.Find needs a primary key on m_DtGridSource, here matched against the code
			// value.
			return m_DtGridSource.Rows.Find(gridRow.Cells["CodCausale"].Value);
		}

		/// <summary>
		/// Code and description always get Like clauses. The Annullato clause is added only when
		/// "Entrambi" is not checked: it is "true" for cancelled causes and "false" for active
		/// ones, which is the default.
		/// </summary>
		protected override void FilterValues(){
			SelectQueryBuilder qsb = new SelectQueryBuilder();
			qsb.SelectFromTable(m_Table.TableName);
			qsb.SelectAllColumns();
			qsb.AddWhere(new WhereClause("CodCausale", Comparison.Like, txtCod.Text));
			qsb.AddWhere(new WhereClause("Descrizione", Comparison.Like, txtDescrizione.Text));
			if (!rbEntrambi.Checked)
				qsb.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked?"true":"false"));
			Filter(qsb);	
		}
		
		private void FrmWarehouseCauses_Load(object sender, System.EventArgs e) {
			// The two lists pair by position, so header i labels column i.
			m_VisibleColumns.AddRange(new string [] {"codCausale", "Descrizione", "Segno", "Intestatario", "Annullato"});
			m_NameHeader.AddRange(new string [] {"Codice causale", "Causale", "Segno", "Intestatario", "Annullato"});
			SetVisibleColumn(m_VisibleColumns, m_NameHeader);

		}
		
		protected override void showFormDetail() {
			FrmWarehouseCause detail = new FrmWarehouseCause();
			// Init must precede showing, because it binds the table the dialog saves through.
			detail.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses);
			Common.ShowWindow(detail);
		}
		
		#region Clean Code
		protected override void tsCopy_Click(object sender, EventArgs e) {
			ShowFormDetailOnCopy(new FrmWarehouseCause(), BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses);
		}

		private void txt_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				// Enter in either text box runs the filter, but only once m_Table is set.
				if (m_Table != null) FilterValues();
			}
		}
			
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null)	{
						components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager Ordinale = new System.ComponentModel.ComponentResourceManager(typeof(FrmWarehouseCauses));
			this.label2 = new System.Windows.Forms.Label();
			this.txtCod = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.gbAnnullati = new System.Windows.Forms.GroupBox();
			this.rbEntrambi = new System.Windows.Forms.RadioButton();
			this.rbAnnullati = new System.Windows.Forms.RadioButton();
			this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
			this.CSgroupBox1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbAnnullati.SuspendLayout();
			this.SuspendLayout();
			// 
			// CSgroupBox1
			// 
			this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(Ordinale.GetObject("CSgroupBox1.CollapsedImage")));
			this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(Ordinale.GetObject("CSgroupBox1.ExpandedImage")));
			this.CSgroupBox1.Size = new System.Drawing.Size(747, 114);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(0, 114);
			this.groupBox2.Size = new System.Drawing.Size(747, 339);
			// 
			// splitContainer1
			// 
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
			this.splitContainer1.Panel1.Controls.Add(this.label2);
			this.splitContainer1.Panel1.Controls.Add(this.txtCod);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.txtDescrizione);
			this.splitContainer1.Size = new System.Drawing.Size(747, 83);
			// 
			// btnFind
			// 
			this.btnFind.Location = new System.Drawing.Point(266, 52);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 52;
			this.label2.Text = "Codice:";
			// 
			// txtCod
			// 
			this.txtCod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCod.Location = new System.Drawing.Point(93, 12);
			this.txtCod.Name = "txtCod";
			this.txtCod.Size = new System.Drawing.Size(261, 20);
			this.txtCod.TabIndex = 51;
			this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 52;
			this.label1.Text = "Descrizione:";
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescrizione.Location = new System.Drawing.Point(98, 12);
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(261, 20);
			this.txtDescrizione.TabIndex = 51;
			this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// gbAnnullati
			// 
			this.gbAnnullati.Controls.Add(this.rbEntrambi);
			this.gbAnnullati.Controls.Add(this.rbAnnullati);
			this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
			this.gbAnnullati.Location = new System.Drawing.Point(12, 38);
			this.gbAnnullati.Name = "gbAnnullati";
			this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
			this.gbAnnullati.TabIndex = 61;
			this.gbAnnullati.TabStop = false;
			this.gbAnnullati.Text = "Visualizza";
			// 
			// rbEntrambi
			// 
			this.rbEntrambi.AutoSize = true;
			this.rbEntrambi.Location = new System.Drawing.Point(270, 10);
			this.rbEntrambi.Name = "rbEntrambi";
			this.rbEntrambi.Size = new System.Drawing.Size(66, 17);
			this.rbEntrambi.TabIndex = 2;
			this.rbEntrambi.Text = "Entrambi";
			this.rbEntrambi.UseVisualStyleBackColor = true;
			// 
			// rbAnnullati
			// 
			this.rbAnnullati.AutoSize = true;
			this.rbAnnullati.Location = new System.Drawing.Point(182, 10);
			this.rbAnnullati.Name = "rbAnnullati";
			this.rbAnnullati.Size = new System.Drawing.Size(65, 17);
			this.rbAnnullati.TabIndex = 1;
			this.rbAnnullati.Text = "Annullati";
			this.rbAnnullati.UseVisualStyleBackColor = true;
			// 
			// rbNNAnnullato
			// 
			this.rbNNAnnullato.AutoSize = true;
			this.rbNNAnnullato.Checked = true;
			this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
			this.rbNNAnnullato.Name = "rbNNAnnullato";
			this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
			this.rbNNAnnullato.TabIndex = 0;
			this.rbNNAnnullato.TabStop = true;
			this.rbNNAnnullato.Text = "Non annullati";
			this.rbNNAnnullato.UseVisualStyleBackColor = true;
			// 
			// FrmWarehouseCauses
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 453);
			this.Name = "FrmWarehouseCauses";
			this.Text = "Causali";
			this.ToolCopyVisible = true;
			this.ToolDeletePhysicalVisible = true;
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolReportVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmWarehouseCauses_Load);
			this.CSgroupBox1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.gbAnnullati.ResumeLayout(false);
			this.gbAnnullati.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion	
	}
}
