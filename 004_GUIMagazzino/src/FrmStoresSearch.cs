/*
 * Uses the store list as a picker that returns a single store. When a selection is made,
 * selectItems takes the first selected row and reloads that store's entry by code. It then copies
 * the code and description into fields exposed through read-only properties and closes the form.
 * The caller reads StoreCode and StoreDescr after the form closes; both stay empty strings if it
 * closes without a selection. On load the delete and restore tools are hidden, select is enabled
 * and multiple-row selection is turned off.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using QueryBuilder;
using SharedMagazzino;
using BusinessMagazzino;

#endregion Using Directives

namespace GUIMagazzino
{
    public class FrmStoresSearch : FrmStores
    {
        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        #endregion Component Designer generated code

        #region Public var

        /// <summary>
        /// An empty string means selectItems has not run, so nothing was picked.
        /// </summary>
        protected string m_StoreCode = "";
        protected string m_StoreDescr = "";

        #endregion Public var

        // --------------------------------------------------------------------------------
        #region Properties
        public string StoreCode
        {
            get
            {
                return m_StoreCode;
            }
        }

        public string StoreDescr
        {
            get
            {
                return m_StoreDescr;
            }
        }

        #endregion Properties
        // --------------------------------------------------------------------------------
        #region Constructor
        public FrmStoresSearch()
        {
            InitializeComponent();
        }
        #endregion Constructor
        // --------------------------------------------------------------------------------
        #region Override Methods
        
        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            // Only the first selected row is read; Load turns off multiple selection, so normally
            // there is just one. An empty collection would throw here.
            DataGridViewRow rowSelected = gridRows[0];
            // The values are taken from the reloaded entry's DataEntryDataRow, not from the grid
            // cells.
            ManageDataEntry maStore = SingleTonInstance.BusinessManager.Stores.GetEntry(false, rowSelected.Cells["CodMagazzino"].Value);

            // ToString means a null database value comes back as an empty string rather than null.
            m_StoreCode = maStore.DataEntryDataRow["CodMagazzino"].ToString();
            m_StoreDescr = maStore.DataEntryDataRow["Descrizione"].ToString();

            // Closing ends the pick; the properties keep their values for the caller after Close.
            this.Close();
        }

		private void FrmStoresSearch_Load(object sender, System.EventArgs e)
		{
            if (!DesignMode)
            {
                // This form only chooses a store, so the delete, physical delete and restore tools
                // are hidden and the select tool is shown.
                ToolDeletePhysicalVisible = false;
                ToolDeleteVisible = false;
                ToolRestoreVisible = false;
                ToolSelectVisible = true;
                SelectMultipleRows = false;
                // Same eight column and header pairs as FrmStores_Load, matched by position.
                m_VisibleColumns.AddRange(new string[] { "codMagazzino", "Descrizione", "Contatto", "Indirizzo", "Citta", "Provincia", "Telefono", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Codice magazzino", "Magazzino", "Contatto", "Indirizzo", "Città", "Provincia", "Telefono", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
		}
        #endregion Override Methods
        // --------------------------------------------------------------------------------
        #region Dispose method

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose method

        // --------------------------------------------------------------------------------
        #region Component Designer generated code
        //
        //  Required method for Designer support - do not modify
        //  the contents of this method with the code editor.
        //
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoresSearch));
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
            // FrmStoresSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Name = "FrmStoresSearch";
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmStoresSearch_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
