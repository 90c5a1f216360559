using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Intestatari delle causali di prima nota (TIntestatariCausaliPN), chiave intera
    /// ID_IntestatariCausaliPN scelta dall'utente (1 = Cliente, 2 = Fornitore).
    /// </summary>
    public class OwnerPNCauses : BusinessTable
    {
        public OwnerPNCauses(SqlConnection connection) : base("TIntestatariCausaliPN", connection) { }

        public void InsertUpdate(ManageDataEntry entry, int ID_IntestatariCausaliPN, string Descrizione)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["ID_IntestatariCausaliPN"] = ID_IntestatariCausaliPN;
            dr["Descrizione"] = Descrizione;
        }
    }
}
