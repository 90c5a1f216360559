/*
 * Unit-of-measure picker: the unit list form in single-selection mode, returning the chosen unit's
 * code and description through read-only properties. The load handler hides the delete,
 * physical-delete and restore tools, turns on selection and sets the grid columns. selectItems
 * re-reads the chosen unit by CodSigla, copies its two fields and closes. Callers read the
 * properties after the form closes and get empty strings if nothing was chosen.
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
	/// Descrizione di riepilogo per FrmUnityOfMeasureSearch.
	/// </summary>
	public class FrmUnityOfMeasureSearch : FrmUnityOMeasures
	{
		/// <summary>
		/// Empty until a row is picked.
		/// </summary>
		protected string m_UnityOfMeasureCode = "";
		protected string m_UnityOfMeasureDescr = "";
		private System.ComponentModel.IContainer components = null;
		
		public FrmUnityOfMeasureSearch()
		{
			//
			// Necessario per il supporto di Progettazione finestre
			//
			InitializeComponent();
		}

		public string UnityOfMeasureCode {
			get {return m_UnityOfMeasureCode;}
		}

		public string UnityOfMeasureDescr {
			get {return m_UnityOfMeasureDescr;}
		}
		protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
		{
			// Only the first selected row is used; SelectMultipleRows is turned off on load, so
			// normally just one row is selected.
			DataGridViewRow gridRow = gridRows[0];
            ManageDataEntry manageDataEntry = ((UnityOfMeasures)BusinessMagazzino.SingleTonInstance.BusinessManager.UnityOfMeasures).GetEntry(false, gridRow.Cells["CodSigla"].Value);
			DataRow dataRow = manageDataEntry.DataEntryDataRow;
			
			m_UnityOfMeasureCode = dataRow["CodSigla"].ToString();
			m_UnityOfMeasureDescr = dataRow["Descrizione"].ToString();

			Close();
		}
		private void FrmUnityOfMeasureSearch_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode) 
			{
				this.ToolDeletePhysicalVisible = false;
				this.ToolDeleteVisible = false;
				this.ToolRestoreVisible = false;
				this.ToolSelectVisible = true;
				this.SelectMultipleRows = false;
                this.m_VisibleColumns.AddRange(new string[] { "codSigla", "Descrizione", "Predefinito", "Annullato" });
                this.m_NameHeader.AddRange(new string[] { "Codice unità di misura", "Unità di misura", "Predefinito", "Annullato" });
				this.SetVisibleColumn(this.m_VisibleColumns, this.m_NameHeader);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnityOfMeasureSearch));
            this.CSgroupBox1.SuspendLayout();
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
            // FrmUnityOfMeasureSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmUnityOfMeasureSearch";
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmUnityOfMeasureSearch_Load);
            this.CSgroupBox1.ResumeLayout(false);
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
