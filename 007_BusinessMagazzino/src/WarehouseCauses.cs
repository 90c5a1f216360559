using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Causali di magazzino (TCausali), chiave CodCausale. Intestatario è il codice di
    /// SharedMagazzino.DocumentOwner: F, C, W, oppure vuoto (nessuno, anche la rettifica inventario).
    /// </summary>
    public class WarehouseCauses : BusinessTable
    {
        public WarehouseCauses(SqlConnection connection) : base("TCausali", connection) { }

        /// <summary>
        /// existingRecord è vero quando il codice è bloccato (causale già salvata): il codice viene
        /// scritto solo per una riga nuova.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, string CodCausale, string Descrizione, int Segno, string Intestatario,
            string Note, bool Selezionabile, string CausaleAssociata, bool existingRecord)
        {
            DataRow dr = entry.DataEntryDataRow;
            if (!existingRecord)
                dr["CodCausale"] = CodCausale;
            dr["Descrizione"] = Descrizione;
            dr["Segno"] = Segno;
            dr["Intestatario"] = Intestatario;
            dr["Note"] = Note;
            dr["Selezionabile"] = Selezionabile;
            dr["CausaleAssociata"] = CausaleAssociata;
        }
    }
}
