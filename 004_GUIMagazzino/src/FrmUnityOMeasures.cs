/*
 * List form for units of measure: shows them in the inherited grid and filters them through a
 * SELECT built from the code box, the description box and the cancelled-state radio buttons. New,
 * copy and modify actions open FrmUnityOfMeasure against the shared UnityOfMeasures business
 * table. Rows are keyed by CodSigla both when fetching a business entry and when finding the local
 * DataRow. Pressing Enter in either text box reruns the filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using QueryBuilder;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Descrizione di riepilogo per FrmUnityOMeasures.
	/// </summary>
	public class FrmUnityOMeasures : FrmContent
	{
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCod;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDescrizione;
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
		private System.ComponentModel.IContainer components = null;
		
		public FrmUnityOMeasures()
		{
			//
			// Necessario per il supporto di Progettazione finestre
			//
			InitializeComponent();
		}

		protected override void OnModifyRow(DataGridViewRow gridRow) {
			ManageDataEntry manageDataEntry = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmUnityOfMeasure(), SingleTonInstance.BusinessManager.UnityOfMeasures);
		}
		/// <summary>
		/// Looks the entry up by the row's CodSigla value; GetDataRow uses the same key on the
		/// local grid table, so the two stay aligned.
		/// </summary>
		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow) {
            return ((UnityOfMeasures)SingleTonInstance.BusinessManager.UnityOfMeasures).GetEntry(gridRow.Cells["CodSigla"].Value);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow) {
			// DataRowCollection.Find searches by primary key, so m_DtGridSource must have a
			// primary key that matches the CodSigla value or the call throws.
			return m_DtGridSource.Rows.Find(gridRow.Cells["CodSigla"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder queryBuilder = new SelectQueryBuilder();
			queryBuilder.SelectFromTable(m_Table.TableName);
			queryBuilder.SelectAllColumns();
			queryBuilder.AddWhere(new WhereClause("CodSigla", Comparison.Like, txtCod.Text));
			queryBuilder.AddWhere(new WhereClause("Descrizione", Comparison.Like, txtDescrizione.Text));
            // With the default Non annullati option the clause becomes Annullato = "false", and
            // Annullati gives "true". Entrambi adds no clause, so rows in both states are listed.
            if (!rbEntrambi.Checked)
                queryBuilder.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));

			Filter(queryBuilder);
        }

		private void FrmUnityOMeasures_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode) 
			{
                this.m_VisibleColumns.AddRange(new string[] { "codSigla", "Descrizione", "Predefinito", "Annullato" });
                this.m_NameHeader.AddRange(new string[] { "Codice unità di misura", "Unità di misura", "Predefinito", "Annullato" });
				this.SetVisibleColumn(this.m_VisibleColumns, this.m_NameHeader);
			}
		}
		protected override void showFormDetail() {
            ShowFormDetailOnNew(new FrmUnityOfMeasure(), SingleTonInstance.BusinessManager.UnityOfMeasures);
		}

		protected override void tsCopy_Click(object sender, EventArgs e) {
            ShowFormDetailOnCopy(new FrmUnityOfMeasure(), SingleTonInstance.BusinessManager.UnityOfMeasures);
		}

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Skipped until m_Table is set, because FilterValues reads its TableName to build
				// the query.
				if (m_Table != null)
					FilterValues();
			}
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnityOMeasures));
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
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 112);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left))));
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 112);
            this.groupBox2.Size = new System.Drawing.Size(747, 361);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.txtCod);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.txtDescrizione);
            this.splitContainer1.Size = new System.Drawing.Size(747, 80);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(266, 49);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Codice:";
            // 
            // txtCod
            // 
            this.txtCod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtCod.Location = new System.Drawing.Point(94, 10);
            this.txtCod.Name = "txtCod";
            this.txtCod.Size = new System.Drawing.Size(261, 20);
            this.txtCod.TabIndex = 47;
            this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Descrizione:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtDescrizione.Location = new System.Drawing.Point(97, 10);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(261, 20);
            this.txtDescrizione.TabIndex = 47;
            this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(13, 36);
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
            // FrmUnityOMeasures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Name = "FrmUnityOMeasures";
            this.Text = "Unità di misura";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmUnityOMeasures_Load);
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
