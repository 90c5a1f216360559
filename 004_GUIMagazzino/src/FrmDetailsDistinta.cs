/*
 * Edits one component line of a Distinta. Init keeps the Distinta table when one is passed.
 * OnNewEntry fetches an entry only when none is loaded, and the LoadData overloads copy the
 * article and the Qt quantity from a row into the inherited controls. Both overloads lock the
 * article combo after loading.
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
    public class FrmDetailsDistinta : FrmChooseArticle
    {
        /// <summary>
        /// Set only by Init when the table is a Distinta; OnNewEntry dereferences it, so Init must
        /// run first.
        /// </summary>
        private Distinta detailsDistinta;
        private System.ComponentModel.IContainer components = null;

        //// Methods
        public FrmDetailsDistinta()
        {
            this.InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            if (table is Distinta)
                this.detailsDistinta = (Distinta)table;

            base.Init(table);
        }

        public override void OnNewEntry()
        {
            // An entry that is already loaded is kept; otherwise one is looked up with Guid.Empty
            // as its key.
            if (base.m_DataEntry == null)
                base.m_DataEntry = this.detailsDistinta.GetEntry(new object[] { Guid.Empty });

            base.OnNewEntry();
        }

        public override void LoadData(DataRow dr)
        {
            // Rows may carry the article under Figlio or under Id_CodArticolo; Figlio wins when a
            // row has both.
            if (dr.Table.Columns.Contains("Figlio"))
                this.cboArticle.SelectedValue = dr["Figlio"];
            else
                this.cboArticle.SelectedValue = dr["Id_CodArticolo"];

            this.numQta.Value = Convert.ToDecimal(dr["Qt"]);
            this.cboArticle.Enabled = false;
        }
        
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow drTmp = dataEntry.DataEntryDataRow;

            // Unlike the DataRow overload, this one expects a Figlio column and also disables both
            // article search buttons before the base load.
            this.cboArticle.SelectedValue = drTmp["Figlio"];
            this.numQta.Value = Convert.ToDecimal(drTmp["Qt"]);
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.ClientSize = new System.Drawing.Size(0x1fc, 0xdb);
            this.Name = "FrmDetailsDistinta";
            this.Text = "Dettaglio Distinta";
            this.tabControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
