/*
 * Fills a TRiba row on the entry's data row from the given values, one column per parameter with
 * the same name. The method runs no SQL of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Ricevute bancarie (TRiba), chiave gRiba; regcia è la registrazione (TRegistrazioni) di origine.
    /// </summary>
    public class Riba : BusinessTable
    {
        public Riba(SqlConnection connection) : base("TRiba", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid gRiba, Guid regcia, DateTime ribdtscad, DateTime ribdtins,
            string ribnumdoc, string ribdescr, decimal ribimporto, int ribnumriba, int ribtotriba, bool ribscaduto,
            bool ribincpag, bool ribinsoluto)
        {
            // All twelve columns are overwritten on each call, so an edited receipt takes every
            // value from the arguments.
            DataRow dr = entry.DataEntryDataRow;
            dr["gRiba"] = gRiba;
            dr["regcia"] = regcia;
            // Both dates are stored as given, time part included.
            dr["ribdtscad"] = ribdtscad;
            dr["ribdtins"] = ribdtins;
            dr["ribnumdoc"] = ribnumdoc;
            dr["ribdescr"] = ribdescr;
            dr["ribimporto"] = ribimporto;
            dr["ribnumriba"] = ribnumriba;
            dr["ribtotriba"] = ribtotriba;
            dr["ribscaduto"] = ribscaduto;
            dr["ribincpag"] = ribincpag;
            dr["ribinsoluto"] = ribinsoluto;
        }
    }
}
