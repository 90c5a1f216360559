/*
 * Supplier picker: a supplier list form switched into selection mode. When the user picks a row,
 * it reloads that supplier and exposes its code, company name and email through read-only
 * properties. The load handler hides the delete and restore tools and sets the grid columns. It
 * overrides the designer's tool flags because Load runs after the constructor. selectItems fills
 * the three fields and closes the form, so a caller reads the properties once the form has closed;
 * if the form closes without a selection, they stay empty strings.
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
	/// Descrizione di riepilogo per FrmSupplierSearch.
	/// </summary>
	public class FrmSupplierSearch : FrmSuppliers
	{
        /// <summary>
        /// These start as empty strings, so callers never see null when nothing was picked.
        /// </summary>
        protected string m_SupplierCode = "";
        protected string m_SupplierRagSoc = "";
        protected string m_SupplierEmail = "";

		private System.ComponentModel.IContainer components = null;
		
		public FrmSupplierSearch()
		{
			//
			// Necessario per il supporto di Progettazione finestre
			//
			InitializeComponent();
		}
		public string SupplierCode {
			get {return m_SupplierCode;}
        }
        public string SupplierRagSoc {
            get { return m_SupplierRagSoc; }
        }
        public string SupplierEmail {
            get { return m_SupplierEmail; }
        }
		private void FrmSupplierSearch_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode) 
			{	
				this.ToolDeleteVisible = false;
				this.ToolRestoreVisible = false;
				this.ToolSelectVisible = true;
                this.m_VisibleColumns.AddRange(new string[] { "codForn", "RagSoc", "PIva", "Citta", "Provincia", "Telefono", "EmailLink", "Annullato" });
                this.m_NameHeader.AddRange(new string[] { "Codice fornitore", "Ragione sociale", "Partita Iva", "Città", "Provincia", "Telefono", "Email", "Annullato" });
				this.SetVisibleColumn(this.m_VisibleColumns, this.m_NameHeader);
			}
		}

		protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
		{
			DataGridViewRow gridRow = gridRows[0];
            // Re-reads the supplier by the grid row's CodForn cell instead of using the grid
            // cells, so the copied fields come from the stored entry.
            ManageDataEntry manageDataEntry = ((Suppliers)SingleTonInstance.BusinessManager.Suppliers).GetEntry(false, gridRow.Cells["CodForn"].Value);
			DataRow dataRow = manageDataEntry.DataEntryDataRow;
			
			m_SupplierCode = dataRow["CodForn"].ToString();
			m_SupplierRagSoc = dataRow["RagSoc"].ToString();
            m_SupplierEmail = dataRow["Email"].ToString();

			Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupplierSearch));
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboProvincia
            // 
            this.cboProvincia.Size = new System.Drawing.Size(236, 21);
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 130);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 130);
            this.groupBox2.Size = new System.Drawing.Size(747, 343);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(747, 105);
            this.splitContainer1.SplitterDistance = 365;
            // 
            // FrmSupplierSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSupplierSearch";
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmSupplierSearch_Load);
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
