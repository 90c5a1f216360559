using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Magazzini (TMagazzini), chiave CodMagazzino. GetCountValue (ereditato) compone i nuovi codici
    /// ("CPA" + conteggio).
    /// </summary>
    public class Stores : BusinessTable
    {
        public Stores(SqlConnection connection) : base("TMagazzini", connection) { }

        /// <summary>
        /// existingRecord è vero quando si modifica un magazzino già salvato: allora il codice resta
        /// quello della riga e viene scritto solo per una riga nuova.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, string CodMagazzino, string Descrizione, string Contatto,
            string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string EMail, string Cellulare,
            string Note, string Fax, bool existingRecord)
        {
            DataRow dr = entry.DataEntryDataRow;
            if (!existingRecord)
                dr["CodMagazzino"] = CodMagazzino;
            dr["Descrizione"] = Descrizione;
            dr["Contatto"] = Contatto;
            dr["Indirizzo"] = Indirizzo;
            dr["Citta"] = Citta;
            dr["CAP"] = CAP;
            dr["Provincia"] = Provincia;
            dr["Telefono"] = Telefono;
            dr["EMail"] = EMail;
            dr["Cellulare"] = Cellulare;
            dr["Note"] = Note;
            dr["Fax"] = Fax;
        }
    }
}
