/*
 * Fills a financial year row in a ManageDataEntry, ready for entry.save(). eseanno is the year,
 * and there is one bool per month, from esegen (January) to esedic (December).
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Esercizi contabili (TEsercizi), chiave gEsercizio; ese&lt;mese&gt; vero = mese chiuso, esedefault
    /// segna l'esercizio usato dalle registrazioni (csCommonGui.GetEsercizioDefault).
    /// </summary>
    public class FinancialYear : BusinessTable
    {
        public FinancialYear(SqlConnection connection) : base("TEsercizi", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid gEsercizio, string esenote, int eseanno, bool esegen, bool esefeb,
            bool esemar, bool eseapr, bool esemag, bool esegiu, bool eselug, bool eseago, bool eseset, bool eseott,
            bool esenov, bool esedic, bool esedefault)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["gEsercizio"] = gEsercizio;
            dr["esenote"] = esenote;
            dr["eseanno"] = eseanno;
            dr["esegen"] = esegen;
            dr["esefeb"] = esefeb;
            dr["esemar"] = esemar;
            dr["eseapr"] = eseapr;
            dr["esemag"] = esemag;
            dr["esegiu"] = esegiu;
            dr["eselug"] = eselug;
            dr["eseago"] = eseago;
            dr["eseset"] = eseset;
            dr["eseott"] = eseott;
            dr["esenov"] = esenov;
            dr["esedic"] = esedic;
            // Only this row's esedefault is set, and the flag on every other year is left as it
            // is. Keeping a single default year is up to the caller.
            dr["esedefault"] = esedefault;
        }
    }
}
