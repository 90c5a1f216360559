/*
 * Shows the Porto records in the FrmContent grid and opens FrmPorto, bound to the Porto business
 * table, for new, copy and modify actions. The Id_Porto cell of a grid row is the key used to
 * fetch the business entry and to find the matching row in m_DtGridSource. FilterValues builds a
 * select over the whole table, adding a Like on the description and an Annullato test chosen by
 * the radio buttons. The Load handler sets the visible columns and selects "Non annullati".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
    public partial class FrmPorti : GUIMagazzino.FrmContent
    {
        #region Costruttori

        public FrmPorti()
        {
            InitializeComponent();
        }

        #endregion

        #region Override

        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry dataEntry = this.GetManageDataEntry(gridRow);           
            this.ShowFormDetailOnModify(new FrmPorto(), SingleTonInstance.BusinessManager.Porto);
        }

        protected override BusinessMagazzino.ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            // The raw cell value goes to GetEntry, so Id_Porto must be a column of the grid.
            return SingleTonInstance.BusinessManager.Porto.GetEntry(gridRow.Cells["Id_Porto"].Value);
         }

        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // Find needs m_DtGridSource to have a primary key on Id_Porto. It returns null when
            // the key is absent.
            return m_DtGridSource.Rows.Find(gridRow.Cells["Id_Porto"].Value);
        }

        protected override void FilterValues()
        {
            SelectQueryBuilder qb = new SelectQueryBuilder();
            qb.SelectFromTable(m_Table.TableName);
            qb.SelectAllColumns();
            qb.AddWhere(new WhereClause("Descrizione", Comparison.Like, this.txtDescrizione.Text));
            // Picking "Entrambi" leaves out the Annullato clause. Otherwise the clause matches
            // "true" for "Annullati" and "false" for "Non annullati".
            if (!rbEntrambi.Checked)
                qb.AddWhere(new WhereClause("Annullato", Comparison.Equals, (this.rbAnnullati.Checked ? "true" : "false")));
            
            this.Filter(qb);

            // Filtering is followed by setting the chosen columns and their headers again.
            if (m_VisibleColumns != null)
                this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        #endregion

        private void FrmPorti_Load(object sender, EventArgs e)
        {
            // The guard keeps this setup from running in the designer.
            if (!this.DesignMode)
            {
                // The two lists must stay aligned by index: each header replaces the column name
                // at the same position.
                this.m_VisibleColumns.AddRange(new string[] { "descrizione", "Predefinito", "annullato"});
                this.m_NameHeader.AddRange(new string[] { "Descrizione", "Predefinito", "Annullato"});

                if (m_VisibleColumns != null)
                    this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
     
                // Checking this button first means records with Annullato true are hidden at the
                // start.
                this.rbNNAnnullato.Checked = true;
            }

        }

        protected override void showFormDetail()
        {
            this.ShowFormDetailOnNew(new FrmPorto(), SingleTonInstance.BusinessManager.Porto);
        }

        protected override void tsCopy_Click(object sender, EventArgs e)
        {
            this.ShowFormDetailOnCopy(new FrmPorto(), SingleTonInstance.BusinessManager.Porto);
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Without a table there is no TableName to query, so Enter does nothing until
                // m_Table is set.
                if (this.m_Table != null)
                    this.FilterValues();
            }

        }
   
    }
}
