/*
 * Lists BanksPN records in a grid, filtered by agency name and by cancelled state, and opens
 * FrmBankPN to create, modify or copy a record. On load it chooses the visible columns and selects
 * "Non annullati"; pressing Enter in the name box runs FilterValues, which builds a
 * SelectQueryBuilder query and reapplies the column layout. Grid rows map back to data through the
 * gCodBancaPN key column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
	public class FrmBanksPN : FrmContent
	{
		private TextBox txtDescrizione;
		private Label label4;
		private IContainer components = null;
		private GroupBox gbAnnullati;
		private RadioButton rbEntrambi;
		private RadioButton rbAnnullati;
		private RadioButton rbNNAnnullato;

		public FrmBanksPN()
		{
			InitializeComponent();
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry mde = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmBankPN(), SingleTonInstance.BusinessManager.BanksPN);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			// Looks the entry up by the row's gCodBancaPN key.
			return SingleTonInstance.BusinessManager.BanksPN.GetEntry(gridRow.Cells["gCodBancaPN"].Value);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// Find searches by primary key, so m_DtGridSource must be keyed on gCodBancaPN.
			return m_DtGridSource.Rows.Find(gridRow.Cells["gCodBancaPN"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder sqb = new SelectQueryBuilder();
			sqb.SelectFromTable(m_Table.TableName);
			sqb.SelectAllColumns();
			// The Like condition is added even when the text is empty.
			sqb.AddWhere(new WhereClause("banagenzia", QueryBuilder.Comparison.Like, txtDescrizione.Text));

			// "Entrambi" adds no Annullato condition; otherwise "true" selects cancelled rows and
			// "false" selects the rest.
			if (!rbEntrambi.Checked)
				sqb.AddWhere(new WhereClause("Annullato", QueryBuilder.Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));

			Filter(sqb);

			// The column layout is set again after each filter.
			if (m_VisibleColumns != null)
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
		}

		private void FrmBanksPN_Load(object sender, EventArgs e)
		{
			// Skipped in the designer, where this setup should not run.
			if (!DesignMode)
			{
				// Column names and headers pair up by position, three of each.
				m_VisibleColumns.AddRange(new string[] { "banagenzia", "bancc", "annullato" });
				m_NameHeader.AddRange(new string[] { "Agenzia", "Conto Corrente", "Annullato" });

				if (m_VisibleColumns != null)
					SetVisibleColumn(m_VisibleColumns, m_NameHeader);

				rbNNAnnullato.Checked = true;
			}
		}

		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmBankPN(), SingleTonInstance.BusinessManager.BanksPN);
		}

		protected override void tsCopy_Click(object sender, EventArgs e)
		{
			ShowFormDetailOnCopy(new FrmBankPN(), SingleTonInstance.BusinessManager.BanksPN);
		}

		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter filters only once m_Table is set.
			if (e.KeyCode == Keys.Return)
			{
				if (m_Table != null)
					FilterValues();
			}
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBanksPN));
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
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.txtDescrizione);
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			// 
			// splitContainer1.Panel2
			// 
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
			this.label4.Size = new System.Drawing.Size(70, 13);
			this.label4.TabIndex = 62;
			this.label4.Text = "Ban Agenzia:";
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
			// FrmBanksPN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 473);
			this.Name = "FrmBanksPN";
			this.Text = "Banche PN";
			this.ToolCopyVisible = true;
			this.ToolDeletePhysicalVisible = true;
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolReportVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmBanksPN_Load);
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
