/*
 * Copies the form's values for one prima nota causal into the row held by the ManageDataEntry
 * passed in, one column per parameter of the same name. No SQL runs here, so writing the row is
 * left to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Causali di prima nota (TCausaliPN), chiave gCausalePN. caudare/cauavere sono codici di
    /// TIntestatariCausaliPN; cau_emessa_fattura e cau_ricezione_fattura scelgono la causale che le
    /// fatture clienti e fornitori registrano.
    /// </summary>
    public class PNCauses : BusinessTable
    {
        public PNCauses(SqlConnection connection) : base("TCausaliPN", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid gCausalePN, string caudescr, int caudare, int cauavere,
            Guid cauciacorr, bool caupf, bool cauattiva, bool cauobbdoc, bool cauobbdtdoc, bool cauobbscad, bool cauobbdescr,
            int cautipo, bool cau_rd_eff_riba, bool cau_pag_inc, bool cau_ricezione_fattura, bool cau_emessa_fattura)
        {
            // Every assignment below goes to this one row, and no column depends on another, so
            // their order does not matter.
            DataRow dr = entry.DataEntryDataRow;
            dr["gCausalePN"] = gCausalePN;
            dr["caudescr"] = caudescr;
            dr["caudare"] = caudare;
            dr["cauavere"] = cauavere;
            // A Guid.Empty counterpart account is stored as that Guid value, not as DBNull.
            dr["cauciacorr"] = cauciacorr;
            dr["caupf"] = caupf;
            dr["cauattiva"] = cauattiva;
            dr["cauobbdoc"] = cauobbdoc;
            dr["cauobbdtdoc"] = cauobbdtdoc;
            dr["cauobbscad"] = cauobbscad;
            dr["cauobbdescr"] = cauobbdescr;
            dr["cautipo"] = cautipo;
            dr["cau_rd_eff_riba"] = cau_rd_eff_riba;
            dr["cau_pag_inc"] = cau_pag_inc;
            dr["cau_ricezione_fattura"] = cau_ricezione_fattura;
            dr["cau_emessa_fattura"] = cau_emessa_fattura;
        }
    }
}
