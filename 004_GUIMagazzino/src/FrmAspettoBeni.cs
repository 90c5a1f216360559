/*
 * Lists AspettoBeni records in the FrmContent grid. New, copy and modify actions each open an
 * FrmAspettoBene bound to the AspettoBeni business table. Grid rows are mapped back to records
 * through their Id_AspettoBeni cell, both for the business entry and for the row in
 * m_DtGridSource. Filtering builds a select on the current table with a Like clause on the
 * description and, unless "Entrambi" is chosen, an equality on Annullato. Pressing Enter in the
 * description box runs the filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
    public partial class FrmAspettoBeni : GUIMagazzino.FrmContent
    {
        #region Costruttori

        public FrmAspettoBeni()
        {
            InitializeComponent();
        }

        #endregion

        #region Override

        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry dataEntry = this.GetManageDataEntry(gridRow);           
            this.ShowFormDetailOnModify(new FrmAspettoBene(), SingleTonInstance.BusinessManager.AspettoBeni);
        }

        protected override BusinessMagazzino.ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            // The grid cell value is passed unchanged to GetEntry, so the grid must contain an
            // Id_AspettoBeni column.
            return SingleTonInstance.BusinessManager.AspettoBeni.GetEntry(gridRow.Cells["Id_AspettoBeni"].Value);
         }

        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // Rows.Find looks up the DataTable's primary key, so m_DtGridSource needs a primary
            // key on the id column. It returns null when no row matches.
            return m_DtGridSource.Rows.Find(gridRow.Cells["Id_AspettoBeni"].Value);
        }

        protected override void FilterValues()
        {
            SelectQueryBuilder qb = new SelectQueryBuilder();
            qb.SelectFromTable(m_Table.TableName);
            qb.SelectAllColumns();
            qb.AddWhere(new WhereClause("Descrizione", Comparison.Like, this.txtDescrizione.Text));
            // "Annullati" compares Annullato with "true" and "Non annullati" with "false".
            // "Entrambi" adds no clause, so both kinds of record are shown.
            if (!rbEntrambi.Checked)
                qb.AddWhere(new WhereClause("Annullato", Comparison.Equals, (this.rbAnnullati.Checked ? "true" : "false")));
            
            this.Filter(qb);

            // Column visibility and headers are applied again after each filter.
            if (m_VisibleColumns != null)
                this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        #endregion

        private void FrmAspettoBeni_Load(object sender, EventArgs e)
        {
            // The setup runs only at runtime, never inside the form designer.
            if (!this.DesignMode)
            {
                // Names and headers are added in matching order, so each position pairs a column
                // with its header text, for example "descrizione" with "Descrizione".
                this.m_VisibleColumns.AddRange(new string[] { "descrizione", "Predefinito", "annullato"});
                this.m_NameHeader.AddRange(new string[] { "Descrizione", "Predefinito", "Annullato"});

                if (m_VisibleColumns != null)
                    this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
     
                // With this default, the first filter shows only records whose Annullato value is
                // false.
                this.rbNNAnnullato.Checked = true;
            }

        }

        protected override void showFormDetail()
        {
            this.ShowFormDetailOnNew(new FrmAspettoBene(), SingleTonInstance.BusinessManager.AspettoBeni);
        }

        protected override void tsCopy_Click(object sender, EventArgs e)
        {
            this.ShowFormDetailOnCopy(new FrmAspettoBene(), SingleTonInstance.BusinessManager.AspettoBeni);
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter filters only once m_Table is set, because FilterValues reads its
                // TableName.
                if (this.m_Table != null)
                    this.FilterValues();
            }

        }
   
    }
}
