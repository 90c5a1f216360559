/*
 * Maps one prima nota instalment onto the row of a ManageDataEntry got from this table.
 * InsertUpdate only assigns columns; nothing reaches TRatePN until the caller runs entry.save(),
 * which inserts the row if the entry is new and updates it otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Rate di prima nota (TRatePN), chiave gCodScadenzeDocPag; regcia è la registrazione
    /// (TRegistrazioni.gRegistrazione) a cui la rata appartiene.
    /// </summary>
    public class ExpiryDocPaymentsPN : BusinessTable
    {
        public ExpiryDocPaymentsPN(SqlConnection connection) : base("TRatePN", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid gCodScadenzeDocPag, decimal nImporto, bool Annullato, Guid regcia,
            DateTime dDataDocPag, DateTime ratdtscad, string ratnumdoc, string ratdescr, int ratnumrata, int rattotrate,
            decimal ratimppagato, decimal ratspese, bool ratscaduta, bool ratpagata, bool ratinsoluta)
        {
            // On an existing entry, save() finds the record by the key's original value and leaves
            // key columns out of its SET. A different gCodScadenzeDocPag written here therefore
            // does not re-key the stored record.
            DataRow dr = entry.DataEntryDataRow;
            dr["gCodScadenzeDocPag"] = gCodScadenzeDocPag;
            dr["nImporto"] = nImporto;
            dr["Annullato"] = Annullato;
            dr["regcia"] = regcia;
            dr["dDataDocPag"] = dDataDocPag;
            dr["ratdtscad"] = ratdtscad;
            dr["ratnumdoc"] = ratnumdoc;
            dr["ratdescr"] = ratdescr;
            dr["ratnumrata"] = ratnumrata;
            dr["rattotrate"] = rattotrate;
            dr["ratimppagato"] = ratimppagato;
            dr["ratspese"] = ratspese;
            dr["ratscaduta"] = ratscaduta;
            dr["ratpagata"] = ratpagata;
            dr["ratinsoluta"] = ratinsoluta;
        }
    }
}
