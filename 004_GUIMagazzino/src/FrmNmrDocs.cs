/*
 * Searchable list of document numbering records. FilterValues builds a query on the year text and
 * the cancelled state, and the new, copy and modify actions each open a fresh FrmNmrDoc bound to
 * the NmrDoc table.
 */
using System;
using System.Windows.Forms;

using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
    public partial class FrmNmrDocs : FrmContent
    {
        public FrmNmrDocs()
        {
            InitializeComponent();
        }


        #region Overrides

        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmNmrDoc(), SingleTonInstance.BusinessManager.NmrDoc);
        }


        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            return SingleTonInstance.BusinessManager.NmrDoc.GetEntry(gridRow.Cells["gCodNmrDoc"].Value);
        }


        protected override System.Data.DataRow GetDataRow(System.Windows.Forms.DataGridViewRow gridRow)
        {
            // Rows.Find searches by the table's primary key and returns null when no row matches
            // the cell's gCodNmrDoc.
            return m_DtGridSource.Rows.Find(gridRow.Cells["gCodNmrDoc"].Value);
        }


        protected override void FilterValues()
        {
            SelectQueryBuilder sqb = new SelectQueryBuilder();

            sqb.SelectFromTable(m_Table.TableName);
            sqb.SelectAllColumns();

            // The year condition is added every time, whatever txtAnno holds.
            sqb.AddWhere(new WhereClause("cNmrDocAnno", Comparison.Like, txtAnno.Text));

            // Entrambi adds no cancelled-state condition; otherwise Annullato is compared with the
            // text "true" or "false".
            if(!rbEntrambi.Checked)
                sqb.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));

            Filter(sqb);

            // Column visibility and headers are applied again after filtering.
            if (m_VisibleColumns != null)
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        #endregion Overrides

        private void FrmNmrDocs_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Column names and headers are paired by position, so both lists must keep the
                // same order and length.
                m_VisibleColumns.AddRange(new string[]{ "cNmrDocAnno", "cNmrDocSerie", "nNmrDocPKeyword", "cNmrDocDescr", "annullato" });
                m_NameHeader.AddRange(new string[]{"Anno", "Serie", "Numero", "Descrizione", "Annullato" });

                if (m_VisibleColumns != null)
                    SetVisibleColumn(m_VisibleColumns, m_NameHeader);

                // The list starts with only non-cancelled records selected.
                rbNNAnnullato.Checked = true;
            }
        }

        protected override void tsCopy_Click(object sender, EventArgs e)
        {
            ShowFormDetailOnCopy(new FrmNmrDoc(), SingleTonInstance.BusinessManager.NmrDoc);
        }

        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmNmrDoc(), SingleTonInstance.BusinessManager.NmrDoc);
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the filter only once m_Table is set.
            if (e.KeyCode == Keys.Return)
                if(m_Table != null)
                    FilterValues();
        }
    }
}
