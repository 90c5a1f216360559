/*
 * Fills an inventory header row (warehouse, date, automatic reset flag, Stato) in a
 * ManageDataEntry, and the caller's entry.save() writes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Testate degli inventari (TInventari), chiave CodInventario; Stato vero = inventario chiuso.
    /// </summary>
    public class Inventories : BusinessTable
    {
        public Inventories(SqlConnection connection) : base("TInventari", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid CodInventario, string Id_Magazzino, bool Azzeramento_Automatico,
            DateTime Data_Inventario, bool Stato)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["CodInventario"] = CodInventario;
            dr["Id_Magazzino"] = Id_Magazzino;
            dr["Azzeramento_Automatico"] = Azzeramento_Automatico;
            dr["Data_Inventario"] = Data_Inventario;
            // Stato is stored as passed; closing an inventory here changes only this row.
            dr["Stato"] = Stato;
        }
    }
}
