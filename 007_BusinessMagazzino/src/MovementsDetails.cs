using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Righe dei movimenti di magazzino (TDettaglioMovimenti), chiave (Id_Movimento, Riga);
    /// Id_Movimento è il CodMovimento della testata.
    /// </summary>
    public class MovementsDetails : BusinessTable
    {
        public MovementsDetails(SqlConnection connection) : base("TDettaglioMovimenti", connection) { }

        public void InsertUpdate(ManageDataEntry entry, int Riga, Guid Id_Movimento, Guid Id_CodArticolo, decimal Quantita,
            string Id_UnitaMisura, string Id_CodiceIva, decimal Prezzo_Lordo, decimal Prezzo_Netto, int Sconto, int Sconto2,
            string cFornCodeArt, string Note, string cDescrizione, string cDTipoRiga, bool Annullato)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["Riga"] = Riga;
            dr["Id_Movimento"] = Id_Movimento;
            dr["Id_CodArticolo"] = Id_CodArticolo;
            dr["Quantita"] = Quantita;
            dr["Id_UnitaMisura"] = Id_UnitaMisura;
            dr["Id_CodiceIva"] = Id_CodiceIva;
            dr["Prezzo_Lordo"] = Prezzo_Lordo;
            dr["Prezzo_Netto"] = Prezzo_Netto;
            dr["Sconto"] = Sconto;
            dr["Sconto2"] = Sconto2;
            dr["cFornCodeArt"] = cFornCodeArt;
            dr["Note"] = Note;
            dr["cDescrizione"] = cDescrizione;
            dr["cDTipoRiga"] = cDTipoRiga;
            dr["Annullato"] = Annullato;
        }
    }
}
