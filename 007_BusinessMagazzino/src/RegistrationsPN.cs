using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Registrazioni di prima nota (TRegistrazioni), chiave gRegistrazione. reganagdare/reganagavere
    /// sono i codici di TIntestatariCausaliPN (1 = Cliente, 2 = Fornitore) presi dalla causale;
    /// regpadre è il documento che ha generato la registrazione (Guid.Empty se nessuno).
    /// </summary>
    public class RegistrationsPN : BusinessTable
    {
        public RegistrationsPN(SqlConnection connection) : base("TRegistrazioni", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid gRegistrazione, Guid regesercizio, Guid regcausale,
            DateTime regdtdoc, DateTime regdtreg, string regnumdoc, string regdescr, decimal regimporto, Guid regciadare,
            Guid regciaavere, int reganagdare, int reganagavere, Guid regpadre)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["gRegistrazione"] = gRegistrazione;
            dr["regesercizio"] = regesercizio;
            dr["regcausale"] = regcausale;
            dr["regdtdoc"] = regdtdoc;
            dr["regdtreg"] = regdtreg;
            dr["regnumdoc"] = regnumdoc;
            dr["regdescr"] = regdescr;
            dr["regimporto"] = regimporto;
            dr["regciadare"] = regciadare;
            dr["regciaavere"] = regciaavere;
            dr["reganagdare"] = reganagdare;
            dr["reganagavere"] = reganagavere;
            dr["regpadre"] = regpadre;
        }
    }
}
