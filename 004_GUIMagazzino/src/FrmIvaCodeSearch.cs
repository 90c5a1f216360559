/*
 * Lets the user pick one code from the grid inherited from FrmIvaCodes and hands its code and
 * description back through two read-only properties. On load the toolbar is reduced so that
 * selection is the way out. Selecting rows reloads the chosen entry from the business layer,
 * stores two of its columns and closes the form. A caller reads IvaCodesCode and IvaCodesDescr
 * after the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QueryBuilder;

using ReportMagazzino;
using BusinessMagazzino;
using SharedMagazzino;



namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmIvaCodeSearch.
	/// </summary>
	public class FrmIvaCodeSearch : FrmIvaCodes
	{
		 //Codici IVA
        protected string m_IvaCodesCode = "";
        protected string m_IvaCodesDescr = "";

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public FrmIvaCodeSearch()
		{
			
			InitializeComponent();


		}

        /// <summary>
        /// Set only in selectItems; stays an empty string if the form closes without a selection,
        /// so callers should test for that.
        /// </summary>
        public string IvaCodesCode
        {
            get { return m_IvaCodesCode; }
            
        }

        public string IvaCodesDescr
        {
            get { return m_IvaCodesDescr; }
            
        }

        /// <summary>
        /// Only the first selected row is used; any other selected rows are ignored.
        /// </summary>
        protected override void selectItems(System.Windows.Forms.DataGridViewSelectedRowCollection gridRows)
        {
            DataGridViewRow viewRow = gridRows[0];

            // The entry is re-read by the row's CodiceIva cell rather than taken from the grid
            // cells, so the returned values come from the entry's own data row.
            ManageDataEntry mgIvaCodes = SingleTonInstance.BusinessManager.IvaCodes.GetEntry(false , viewRow .Cells["CodiceIva"].Value  );

            m_IvaCodesCode = mgIvaCodes.DataEntryDataRow["CodiceIva"].ToString();
            m_IvaCodesDescr = mgIvaCodes .DataEntryDataRow["Descrizione"].ToString ();

            // posso chiudere la form
            Close();
        }
		
		#region Gestione Grid
		private void FrmIvaCodeSearch_Load(object sender, EventArgs e)
		{
			if(!DesignMode)
			{
                // These flags override the ones set in InitializeComponent, which show delete and
                // restore; at load time only selection stays available.
                ToolDeletePhysicalVisible = false;
                ToolDeleteVisible = false;
                ToolRestoreVisible = false;
                ToolSelectVisible = true;

                m_VisibleColumns.AddRange(new string[] { "codiceIva", "Descrizione", "Aliquota", "Predefinito", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Codice Iva", "Descrizione", "Aliquota", "Predefinito", "Annullato" });

				SetVisibleColumn(m_VisibleColumns, m_NameHeader );
			}
		}

		#endregion 
      
		

        #region Dispose e Codice generato da Win Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIvaCodeSearch));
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
            // FrmIvaCodeSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIvaCodeSearch";
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmIvaCodeSearch_Load);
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
