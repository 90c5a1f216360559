using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Conti bancari di prima nota (TBanchePN), chiave gCodBancaPN; gCodBanca è la banca di TBanche.
    /// </summary>
    public class BanksPN : BusinessTable
    {
        public BanksPN(SqlConnection connection) : base("TBanchePN", connection) { }

        /// <summary>
        /// saldoInizialeDare sceglie il segno del saldo iniziale: "D" (dare) oppure "A" (avere).
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, Guid gCodBancaPN, Guid gCodBanca, string banagenzia, string bandigit,
            string bancineur, string bancc, string bantel, string banrif, decimal banfido, bool banflagfidoattivo,
            bool banstato, decimal bansaldoini, bool saldoInizialeDare, bool banflagpn)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["gCodBancaPN"] = gCodBancaPN;
            dr["gCodBanca"] = gCodBanca;
            dr["banagenzia"] = banagenzia;
            dr["bandigit"] = bandigit;
            dr["bancineur"] = bancineur;
            dr["bancc"] = bancc;
            dr["bantel"] = bantel;
            dr["banrif"] = banrif;
            dr["banfido"] = banfido;
            dr["banflagfidoattivo"] = banflagfidoattivo;
            dr["banstato"] = banstato;
            dr["bansaldoini"] = bansaldoini;
            dr["bansegnosaldoini"] = saldoInizialeDare ? "D" : "A";
            dr["banflagpn"] = banflagpn;
        }
    }
}
