/*
 * A searchable grid of cap records, filtered by cap, city, province code, province description and
 * cancelled state. FilterValues builds a SELECT from the text boxes and radio buttons and hands it
 * to Filter. Pressing Enter in any filter box runs it. New, modify and copy each open a fresh
 * FrmCap bound to the Cap business table. Grid rows map to entries and data rows through the
 * gCodPkCap column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

using SharedMagazzino;
using BusinessMagazzino;
using QueryBuilder;
using ReportMagazzino;

namespace GUIMagazzino 
{
	/// <summary>
	/// Summary description for FrmCaps.
	/// </summary>
	public class FrmCaps : FrmContent
	{
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		private System.Windows.Forms.TextBox txtCitta;
		private System.Windows.Forms.TextBox txtCap;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCod;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Funzioni di inizializzazione
		public FrmCaps()
		{
			// VISUAL DESIGNER
			InitializeComponent();
		}
		#endregion

		#region Gestione dei pulsanti comuni

		/// <summary>
		/// Modifica una riga associata
		/// </summary>
		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			BusinessMagazzino.ManageDataEntry	ManageEntry = GetManageDataEntry(gridRow);
				
			// The dialog is opened with the Cap table, not with the entry fetched above.
			ShowFormDetailOnModify(new FrmCap(),BusinessMagazzino.SingleTonInstance.BusinessManager.Cap);
		}

		protected override BusinessMagazzino.ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			return BusinessMagazzino.SingleTonInstance.BusinessManager.Cap.GetEntry(gridRow.Cells["gCodPkCap"].Value);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// DataRowCollection.Find needs a primary key on the source table; without one it
			// throws MissingPrimaryKeyException.
			return m_DtGridSource.Rows.Find(gridRow.Cells["gCodPkCap"].Value);
		}
		
		#endregion 

		#region Filtro per gestione dei cap a seconda dei filtri
		protected override void FilterValues()
		{
			SelectQueryBuilder MakeQuery	= new SelectQueryBuilder();
			MakeQuery.SelectFromTable(m_Table.TableName);
			MakeQuery.SelectAllColumns();
			// A Like clause is added for each text box, including empty ones.
			MakeQuery.AddWhere(new WhereClause("cCapcap", Comparison.Like,  txtCap.Text));
			MakeQuery.AddWhere(new WhereClause("cCapcity", Comparison.Like, txtCitta.Text));
			MakeQuery.AddWhere(new WhereClause("CodProvincia", Comparison.Like, txtCod.Text));
			MakeQuery.AddWhere(new WhereClause("DescrizioneProv", Comparison.Like, txtDescrizione.Text));
			// Entrambi adds no condition. Otherwise Annullato is compared with the string "true"
			// or "false", depending on rbAnnullati.
			if(!rbEntrambi.Checked)
				MakeQuery.AddWhere(new WhereClause("Annullato", Comparison.Equals,   rbAnnullati.Checked ? "true" : "false"));

			// Columns and headers are applied again after filtering, once the lists exist.
			Filter(MakeQuery);

			//Visualizziamo le colonne desiderate ed i titoli.
			if(m_VisibleColumns != null)
				SetVisibleColumn(m_VisibleColumns,m_NameHeader);
		}
		#endregion

		#region Eventi
		private void FrmCaps_Load(object sender, System.EventArgs e)
		{
			//ENTRY POINT
			if (!DesignMode)
			{
				//Aggiungiamo le colonne desiderate.
				m_VisibleColumns.AddRange(new string[] {"cCapcap", "cCapcity", "codprovincia","descrizioneProv", "annullato"});
				m_NameHeader.AddRange(new string[] {"Cap","Città","Codice provincia","DescrizioneProv", "Annullato"});
				
				//Visualizziamo le colonne desiderate ed i titoli.
				if(m_VisibleColumns != null)
					SetVisibleColumn(m_VisibleColumns,m_NameHeader);

				// Opens with only non-cancelled records selected in the filter.
				this.rbNNAnnullato.Checked = true;
			}
		}

		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmCap(),BusinessMagazzino.SingleTonInstance.BusinessManager.Cap);
		}

		/// <summary>
		/// Definiamo il nostro evento
		/// </summary>
		protected override void tsCopy_Click(object sender, System.EventArgs e)
		{
			ShowFormDetailOnCopy(new FrmCap(),BusinessMagazzino.SingleTonInstance.BusinessManager.Cap);
		}

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Return triggers a search. It is skipped while m_Table is null, because
			// FilterValues reads its TableName.
			if (e.KeyCode == Keys.Return)
			{
				if(m_Table != null)
					FilterValues();
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Codice generato da Visual Designer
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCaps));
			this.label1 = new System.Windows.Forms.Label();
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.gbAnnullati = new System.Windows.Forms.GroupBox();
			this.rbEntrambi = new System.Windows.Forms.RadioButton();
			this.rbAnnullati = new System.Windows.Forms.RadioButton();
			this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCod = new System.Windows.Forms.TextBox();
			this.txtCitta = new System.Windows.Forms.TextBox();
			this.txtCap = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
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
			this.CSgroupBox1.Size = new System.Drawing.Size(747, 139);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(0, 139);
			this.groupBox2.Size = new System.Drawing.Size(747, 334);
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.txtCitta);
			this.splitContainer1.Panel1.Controls.Add(this.txtCap);
			this.splitContainer1.Panel1.Controls.Add(this.label3);
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.txtCod);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.txtDescrizione);
			this.splitContainer1.Size = new System.Drawing.Size(747, 108);
			// 
			// btnFind
			// 
			this.btnFind.Location = new System.Drawing.Point(266, 77);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 52;
			this.label1.Text = "Descrizione:";
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescrizione.Location = new System.Drawing.Point(96, 40);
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
			this.gbAnnullati.Location = new System.Drawing.Point(13, 66);
			this.gbAnnullati.Name = "gbAnnullati";
			this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
			this.gbAnnullati.TabIndex = 60;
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
			this.rbEntrambi.TabStop = true;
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
			this.rbAnnullati.TabStop = true;
			this.rbAnnullati.Text = "Annullati";
			this.rbAnnullati.UseVisualStyleBackColor = true;
			// 
			// rbNNAnnullato
			// 
			this.rbNNAnnullato.AutoSize = true;
			this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
			this.rbNNAnnullato.Name = "rbNNAnnullato";
			this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
			this.rbNNAnnullato.TabIndex = 0;
			this.rbNNAnnullato.TabStop = true;
			this.rbNNAnnullato.Text = "Non annullati";
			this.rbNNAnnullato.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 58;
			this.label2.Text = "Codice:";
			// 
			// txtCod
			// 
			this.txtCod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCod.Location = new System.Drawing.Point(96, 12);
			this.txtCod.Name = "txtCod";
			this.txtCod.Size = new System.Drawing.Size(261, 20);
			this.txtCod.TabIndex = 57;
			this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// txtCitta
			// 
			this.txtCitta.Location = new System.Drawing.Point(82, 36);
			this.txtCitta.MaxLength = 50;
			this.txtCitta.Name = "txtCitta";
			this.txtCitta.Size = new System.Drawing.Size(268, 20);
			this.txtCitta.TabIndex = 61;
			this.txtCitta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// txtCap
			// 
			this.txtCap.Location = new System.Drawing.Point(82, 8);
			this.txtCap.MaxLength = 5;
			this.txtCap.Name = "txtCap";
			this.txtCap.Size = new System.Drawing.Size(159, 20);
			this.txtCap.TabIndex = 64;
			this.txtCap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 39);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 63;
			this.label3.Text = "Città:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 62;
			this.label4.Text = "Cap:";
			// 
			// FrmCaps
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 473);
			this.Name = "FrmCaps";
			this.Text = "Cap";
			this.ToolCopyVisible = true;
			this.ToolDeletePhysicalVisible = true;
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolReportVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmCaps_Load);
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
