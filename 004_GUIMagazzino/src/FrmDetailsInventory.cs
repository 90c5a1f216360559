/*
 * Edits one inventory line. Init keeps the DetailsInventory table, and OnNewEntry fetches an entry
 * only when none is loaded. The two LoadData overloads fill the inherited article combo and the
 * quantity, read from the Quantita column, and then lock the article.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessMagazzino;
using DALMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    public class FrmDetailsInventory : FrmChooseArticle
    {
        /// <summary>
        /// Set only when Init receives a DetailsInventory; OnNewEntry dereferences it, so Init must
        /// come first.
        /// </summary>
        private DetailsInventory detailsInventory;
        private System.ComponentModel.IContainer components = null;

        // Methods
        public FrmDetailsInventory()
        {
            this.InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            if (table is DetailsInventory)
                this.detailsInventory = (DetailsInventory)table;

            base.Init(table);
        }

        public override void OnNewEntry()
        {
            if (base.m_DataEntry == null)
                base.m_DataEntry = this.detailsInventory.GetEntry(new object[] { Guid.Empty, Guid.Empty });

            base.OnNewEntry();
        }

        public override void LoadData(DataRow dr)
        {
            // Figlio takes precedence over Id_CodArticolo when the row has both columns.
            if (dr.Table.Columns.Contains("Figlio"))
                this.cboArticle.SelectedValue = dr["Figlio"];
            else
                this.cboArticle.SelectedValue = dr["Id_CodArticolo"];

            this.numQta.Value = Convert.ToDecimal(dr["Quantita"]);
            this.cboArticle.Enabled = false;
            // This overload disables only the barcode search; the plain article search button
            // stays enabled.
            this.btnCercaArticoloBarcode.Enabled = false;
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow drTmp = dataEntry.DataEntryDataRow;

            // Same Figlio-first rule as the DataRow overload.
            if (drTmp.Table.Columns.Contains("Figlio"))
                this.cboArticle.SelectedValue = drTmp["Figlio"];
            else
                this.cboArticle.SelectedValue = drTmp["Id_CodArticolo"];
            this.numQta.Value = Convert.ToDecimal(drTmp["Quantita"]);
            // Only this overload restores the unit of measure from Id_UnitaMisura. It then
            // disables every article selector before the base load.
            this.cboUnityOfMeasure.SelectedValue = drTmp["Id_UnitaMisura"];

            this.cboArticle.Enabled = false;
            this.btnCercaArticolo.Enabled = false;
            this.btnCercaArticoloBarcode.Enabled = false;

            base.LoadData(dataEntry);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1.SuspendLayout();
            base.SuspendLayout();
            // 
            // FrmDetailsInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FrmDetailsInventory";
            this.tabControl1.ResumeLayout(false);
            base.ResumeLayout(false);

        }
    }
}
