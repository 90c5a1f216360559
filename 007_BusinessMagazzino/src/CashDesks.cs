/*
 * Copies a cash desk's fields from its caller into a ManageDataEntry row of TCasse, which that
 * entry's save later writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Casse (TCasse), chiave gCodCassa; casstato vero = cassa bloccata.
    /// </summary>
    public class CashDesks : BusinessTable
    {
        public CashDesks(SqlConnection connection) : base("TCasse", connection) { }

        /// <summary>
        /// Columns are assigned by name, so a column that TCasse lacks makes the DataRow indexer
        /// throw before any later column is set.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, Guid gCodCassa, string casdescr, string cassigla, bool casstato,
            decimal cassaldoini, bool casflagpn)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["gCodCassa"] = gCodCassa;
            dr["casdescr"] = casdescr;
            dr["cassigla"] = cassigla;
            dr["casstato"] = casstato;
            dr["cassaldoini"] = cassaldoini;
            dr["casflagpn"] = casflagpn;
        }
    }
}
