using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using QueryBuilder;


namespace GUIMagazzino
{
    /// <summary>
    /// Summary description for FrmEffects.
    /// </summary>
    public partial class FrmEffects : FrmContent
    {
        public FrmEffects()
        {
            //
            // Necessario per il supporto di Progettazione Windows Form
            //
            InitializeComponent();
        }

        public override bool Init(BusinessTable table)
        {
            // This runs after InitializeComponent, so New and Copy stay hidden even though the
            // designer turns them on.
            ToolNewVisible = false;
            ToolCopyVisible = false;
            return (base.Init(table));
        }
        /// <summary>
        /// Funzione di filtro, applicata al caricamento e dopo il refresh
        /// </summary>
        protected override void FilterValues()
        {
            string annullato = string.Empty;

            // Annullato is compared as the text "True" or "False".
            if (rbNNAnnullato.Checked)
                annullato = "False";
            else if (rbAnnullati.Checked)
                annullato = "True";

            SelectQueryBuilder qb = new SelectQueryBuilder();
            qb.SelectFromTable(m_Table.TableName);
            qb.SelectAllColumns();

            // With "Entrambi" checked, annullato stays empty, so no Annullato filter is added and
            // all rows are listed.
            if (annullato != string.Empty)
                qb.AddWhere(new QueryBuilder.WhereClause("Annullato", Comparison.Equals, annullato));
            Filter(qb);
        }


        /// <summary>
        /// Modifica i dati di un record della tabella utente
        /// </summary>
        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry mDataEntry = GetManageDataEntry(gridRow);

            ShowFormDetailOnModify(new FrmEffect(), SingleTonInstance.BusinessManager.Effects);
        }



        /// <summary>
        /// Ritorna un datentry dalla riga selezionata della griglia
        /// </summary>
        /// <param name="gridRow">Riga della griglia selezionata</param>
        /// <returns>Ritorna un DataEntry</returns>
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            // The grid must have a gEffetti column, whose value is the key passed to GetEntry.
            ManageDataEntry mDataEntry = SingleTonInstance.BusinessManager.Effects.GetEntry(new object[] { gridRow.Cells["gEffetti"].Value });
            return mDataEntry;
        }

        /// <summary>
        /// Restituisce il datarow dalla riga selezionata della griglia
        /// </summary>
        /// <param name="gridRow">Riga della griglia selezionata</param>
        /// <returns>Ritorna un DataRow</returns>
        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // ricerca sulla griglia in memoria che contiene 
            // la chiave primaria di ricerca
            DataRow dr = m_DtGridSource.Rows.Find(gridRow.Cells["gEffetti"].Value);

            // Find needs a primary key on m_DtGridSource and returns null when no row has this
            // gEffetti.
            return dr;
        }



        private void FrmEffects_Load(object sender, EventArgs e)
        {
            // The designer runs Load too, and this guard keeps column setup out of design time.
            if (!DesignMode)
            {
                // nomi del campo dato che appare nel gridview
                m_VisibleColumns.AddRange(new[] { "effdtins", "effdtscad", "effdtincasso", "effnumdoc", "effdescr", "effimporto", "Annullato" });
                // Intestazione colonne
                m_NameHeader.AddRange(new[] { "Data Ins.", "Data Scad.", "Data Incasso", "Num. Doc.", "Descrizione", "Importo", "Annullato" });
                // m_VisibleColumns and m_NameHeader pair by position, so both lists must keep the
                // same order and length.
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

        /// <summary>
        /// Apre una finestra (popup) per l'inserimento di effetti
        /// </summary>
        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmEffect(), SingleTonInstance.BusinessManager.Effects);
        }

        protected override void tsCopy_Click(object sender, EventArgs e)
        {
            ShowFormDetailOnCopy(new FrmEffect(), SingleTonInstance.BusinessManager.Effects);
        }
    }
}
