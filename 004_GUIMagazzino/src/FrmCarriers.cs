/*
 * Lists carriers in a grid, filtered by name and by cancelled state. FilterValues builds a SELECT
 * over m_Table with a LIKE on the name box. Unless "Entrambi" is checked, it adds an equality on
 * Annullato, then hands the query to Filter and reapplies the visible columns. New, copy and
 * modify open a FrmCarrier bound to the Carriers business table. Grid rows are matched to data
 * through their gCodVettore cell, and pressing Enter in the name box runs the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCarriers.
	/// </summary>
	public class FrmCarriers : FrmContent
	{
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmCarriers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry manageDataEntry = GetManageDataEntry(gridRow);
            // The detail form opens through the base class, bound to the Carriers business table.
            ShowFormDetailOnModify(new FrmCarrier(), BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
            // The lookup uses the grid's gCodVettore cell, so that column must exist in the grid
            // even when hidden.
            return BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers.GetEntry(gridRow.Cells["gCodVettore"].Value);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// Rows.Find searches by primary key, so m_DtGridSource needs its primary key on the
			// carrier code. It returns null when no row matches.
			return m_DtGridSource.Rows.Find(gridRow.Cells["gCodVettore"].Value);
		}

		protected override void FilterValues()
		{
            SelectQueryBuilder sqb = new SelectQueryBuilder();
			sqb.SelectFromTable(m_Table.TableName);
			sqb.SelectAllColumns();
            sqb.AddWhere(new WhereClause("cNome", Comparison.Like, txtName.Text));
    		
			// With rbAnnullati checked, Annullato is compared to "true"; with rbNNAnnullato, to
			// "false". rbEntrambi adds no condition.
			if(!rbEntrambi.Checked)
				sqb.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));
			Filter(sqb);
			// Reapplied after Filter so the refreshed grid keeps only the configured columns and
			// their headers.
			if (m_VisibleColumns != null)
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
		}

		private void FrmCarriers_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				// Columns and headers pair by position: cNome shows as Nome, annullato as
				// Annullato.
				m_VisibleColumns.AddRange(new string[] { "cNome", "annullato" });
				m_NameHeader.AddRange(new string[] { "Nome", "Annullato" });

				if (m_VisibleColumns != null)
					SetVisibleColumn(m_VisibleColumns, m_NameHeader);
				// The list starts by showing only carriers that are not cancelled.
				rbNNAnnullato.Checked = true;
			}
		}

		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmCarrier(), BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers);
		}

		protected override void tsCopy_Click(object sender, EventArgs e)
		{
			ShowFormDetailOnCopy(new FrmCarrier(), BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers);
		}

		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter pressed before a table is bound does nothing.
				if (m_Table != null)
					FilterValues();
			}
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCarriers));
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.Windows.Forms.Control)(this.CSgroupBox1)).SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.txtName);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Size = new System.Drawing.Size(747, 108);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(266, 77);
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
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(82, 8);
            this.txtName.MaxLength = 5;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(159, 20);
            this.txtName.TabIndex = 64;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Nome:";
            // 
            // FrmCarriers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Name = "FrmCarriers";
            this.Text = "Vettore";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmCarriers_Load);
            ((System.Windows.Forms.Control)(this.CSgroupBox1)).ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
