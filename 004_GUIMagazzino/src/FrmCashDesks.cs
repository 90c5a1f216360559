/*
 * Lists cash desks in a grid and opens FrmCashDesk to add, copy or change one, each time passing
 * the CashDesks business table. Grid rows are tied to records through their gCodCassa cell, both
 * to load an entry and to find the source row. FilterValues rebuilds a select on the bound table
 * from the description text and the three radio buttons, and it runs when Enter is pressed in the
 * text box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QueryBuilder;

using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCashDesks.
	/// </summary>
	public class FrmCashDesks : GUIMagazzino.FrmContent
	{
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label label4;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;

		public FrmCashDesks()
		{
			InitializeComponent();
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmCashDesk (), SingleTonInstance.BusinessManager.CashDesks);
		}
		
		protected override ManageDataEntry GetManageDataEntry(System.Windows.Forms.DataGridViewRow gridRow)
		{
			return SingleTonInstance.BusinessManager.CashDesks.GetEntry(gridRow.Cells["gCodCassa"].Value);
		}

		protected override DataRow GetDataRow(System.Windows.Forms.DataGridViewRow gridRow)
		{
			// Rows.Find searches by primary key, so the grid source must have gCodCassa as its
			// key; it returns null when no row matches.
			return m_DtGridSource.Rows.Find(gridRow.Cells["gCodCassa"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder query = new SelectQueryBuilder();
			query.SelectFromTable(m_Table.TableName);
			query.SelectAllColumns();
			query.AddWhere(new WhereClause("casdescr", Comparison.Like, txtDescrizione.Text ));

			// Entrambi adds no condition on Annullato; otherwise the value is "true" for Annullati
			// and "false" for Non annullati.
			if(!rbEntrambi.Checked)
				query.AddWhere(new WhereClause("Annullato", Comparison.Equals, (rbAnnullati.Checked ? "true" : "false")));

			Filter(query);
			if(m_VisibleColumns != null)
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
		}


		private void FrmCashDesks_Load(object sender, System.EventArgs e)
		{
			if(!DesignMode)
			{
				// The two lists pair by position: casdescr gets the header Descrizione, cassigla
				// gets Sigla, and annullato gets Annullato.
				m_VisibleColumns.AddRange(new string[] { "casdescr", "cassigla", "annullato" });
				m_NameHeader.AddRange(new string[] { "Descrizione", "Sigla", "Annullato" });
				if(m_VisibleColumns != null)
					SetVisibleColumn(m_VisibleColumns, m_NameHeader);
				rbNNAnnullato.Checked = true;
			}
		}

		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmCashDesk(), SingleTonInstance.BusinessManager.CashDesks);
		}

		protected override void tsCopy_Click(object sender, System.EventArgs e)
		{
			ShowFormDetailOnCopy(new FrmCashDesk(), SingleTonInstance.BusinessManager.CashDesks);
		}

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				// Enter does nothing until the base form has a table bound.
				if(m_Table != null)
					FilterValues();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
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
		#endregion


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashDesks));
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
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
			this.CSgroupBox1.Size = new System.Drawing.Size(747, 139);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(0, 139);
			this.groupBox2.Size = new System.Drawing.Size(747, 334);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.txtDescrizione);
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.gbAnnullati);
			this.splitContainer1.Size = new System.Drawing.Size(747, 108);
			// 
			// btnFind
			// 
			this.btnFind.Location = new System.Drawing.Point(266, 77);
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(81, 15);
			this.txtDescrizione.MaxLength = 5;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(225, 20);
			this.txtDescrizione.TabIndex = 64;
			this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 62;
			this.label4.Text = "Descrizione:";
			// 
			// gbAnnullati
			// 
			this.gbAnnullati.Controls.Add(this.rbEntrambi);
			this.gbAnnullati.Controls.Add(this.rbAnnullati);
			this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
			this.gbAnnullati.Location = new System.Drawing.Point(20, 8);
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
			// FrmCashDesks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 473);
			this.Name = "FrmCashDesks";
			this.Text = "Casse";
			this.ToolCopyVisible = true;
			this.ToolDeletePhysicalVisible = true;
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolReportVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmCashDesks_Load);
			this.CSgroupBox1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbAnnullati.ResumeLayout(false);
			this.gbAnnullati.PerformLayout();
			this.ResumeLayout(false);

		}

	}
}
