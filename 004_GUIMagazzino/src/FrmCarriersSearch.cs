/*
 * Reuses the carrier list as a picker. On load it hides delete and restore, shows select and
 * allows only one row. Choosing a row reloads that carrier from the Carriers table and stores its
 * code and name in CarrierCode and Nome. The form then closes so the caller can read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCarriersSearch.
	/// </summary>
	public class FrmCarriersSearch : GUIMagazzino.FrmCarriers
	{
		/// <summary>
		/// Remains Guid.Empty, with Nome left empty, when the form closes without a selection.
		/// </summary>
		protected Guid m_CarrierCode			= Guid.Empty;
        protected string m_Nome = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmCarriersSearch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public Guid CarrierCode
		{
			get{return m_CarrierCode;}
		}

        public string Nome
        {
            get { return m_Nome; }
        }

		protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
		{
			// Only the first selected row is used; multiple selection is switched off on load.
			DataGridViewRow gRow = gridRows[0];
			// Code and name come from the entry fetched from the business table, not from the grid
			// cells.
			ManageDataEntry mde = BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers.GetEntry(false, gRow.Cells["gCodVettore"].Value);
			m_CarrierCode        = (Guid)mde.DataEntryDataRow["gCodVettore"];
			m_Nome               = mde.DataEntryDataRow["cNome"].ToString() ;
			Close();
		}

		private void FrmCarriersSearch_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				ToolDeleteVisible            = false;
				ToolRestoreVisible			 = false;
    		    ToolSelectVisible            = true;
				SelectMultipleRows           = false;
				
				// Same columns and headers as the base list, paired by position.
				m_VisibleColumns.AddRange(new string[] { "cNome", "annullato" });
				m_NameHeader.AddRange(new string[] { "Nome","Annullato" });
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCarriersSearch));
			((System.Windows.Forms.Control)(this.CSgroupBox1)).SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CSgroupBox1
			// 
			this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
			this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
			// 
			// FrmCountrySearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 473);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmCountrySearch";
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmCarriersSearch_Load);
			((System.Windows.Forms.Control)(this.CSgroupBox1)).ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
