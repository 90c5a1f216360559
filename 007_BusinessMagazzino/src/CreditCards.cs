/*
 * Copies a credit card's fields into a ManageDataEntry row of TCarte, linking the card to a prima
 * nota bank account through gCodBancaPN; the entry's save writes the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Carte di credito (TCarte), chiave gCodCarta; gCodBancaPN è il conto di TBanchePN.
    /// </summary>
    public class CreditCards : BusinessTable
    {
        public CreditCards(SqlConnection connection) : base("TCarte", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid gCodCarta, Guid gCodBancaPN, string cardescr, string carsigla,
            string carnumero, string carnote, DateTime cardtfine, bool carstato)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["gCodCarta"] = gCodCarta;
            dr["gCodBancaPN"] = gCodBancaPN;
            dr["cardescr"] = cardescr;
            dr["carsigla"] = carsigla;
            dr["carnumero"] = carnumero;
            dr["carnote"] = carnote;
            // cardtfine is a non-nullable DateTime, so this method can never leave the end date
            // empty.
            dr["cardtfine"] = cardtfine;
            dr["carstato"] = carstato;
        }
    }
}
