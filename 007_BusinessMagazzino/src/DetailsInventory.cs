/*
 * Fills a ManageDataEntry row of TDettaglioInventario with one article's quantity in one
 * inventory; the entry's save writes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Righe degli inventari (TDettaglioInventario), chiave (Id_Inventario, Id_CodArticolo)
    /// </summary>
    public class DetailsInventory : BusinessTable
    {
        public DetailsInventory(SqlConnection connection) : base("TDettaglioInventario", connection) { }

        /// <summary>
        /// Writes all five columns, both key columns included, on every call, whether the entry
        /// holds a new row or an existing one.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, Guid Id_Inventario, Guid Id_CodArticolo, decimal Quantita,
            string Id_UnitaMisura, bool Annullato)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["Id_Inventario"] = Id_Inventario;
            dr["Id_CodArticolo"] = Id_CodArticolo;
            dr["Quantita"] = Quantita;
            dr["Id_UnitaMisura"] = Id_UnitaMisura;
            dr["Annullato"] = Annullato;
        }
    }
}
