/*
 * Binds the article table to a BusinessTable and adds InsertUpdate. InsertUpdate copies each
 * argument into the column of the same name on the row held by a ManageDataEntry. The method
 * itself runs no SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Anagrafica articoli (TArticoli), chiave Id_Art. GetCountValue (ereditato) conta le righe e
    /// serve a comporre i nuovi codici ("CAA" + conteggio).
    /// </summary>
    public class Articles : BusinessTable
    {
        public Articles(SqlConnection connection) : base("TArticoli", connection) { }

        /// <summary>
        /// Every listed column is overwritten on each call, so a caller must pass the current value
        /// of any field it does not mean to change.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, Guid Id_Art, string CodArt, string CodiceABarre, string Descrizione,
            string Id_Fornitore, string Codice_Articolo_Fornitore, DateTime Data_Inserimento, string Id_Unita_Misura,
            string Id_CodiceIva, float Costo, float Costo1, float Costo2, float Costo3, float Costo4, float Ricarico,
            float Ricarico1, float Ricarico2, float Ricarico3, float Ricarico4, float Prezzo_Base, float Prezzo_Base1,
            float Prezzo_Base2, float Prezzo_Base3, float Prezzo_Base4, float ScortaMinima, string Note, bool BeneMateriale,
            bool Totale_Fattura_Acquisto)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["Id_Art"] = Id_Art;
            dr["CodArt"] = CodArt;
            dr["CodiceABarre"] = CodiceABarre;
            dr["Descrizione"] = Descrizione;
            dr["Id_Fornitore"] = Id_Fornitore;
            dr["Codice_Articolo_Fornitore"] = Codice_Articolo_Fornitore;
            // The insertion date comes from the caller rather than the clock, so an edit can keep
            // the original date.
            dr["Data_Inserimento"] = Data_Inserimento;
            dr["Id_Unita_Misura"] = Id_Unita_Misura;
            dr["Id_CodiceIva"] = Id_CodiceIva;
            // Costo, Ricarico and Prezzo_Base come in five numbered sets that are stored as given.
            // No price is computed here from cost and markup, so keeping them consistent is up to
            // the caller.
            dr["Costo"] = Costo;
            dr["Costo1"] = Costo1;
            dr["Costo2"] = Costo2;
            dr["Costo3"] = Costo3;
            dr["Costo4"] = Costo4;
            dr["Ricarico"] = Ricarico;
            dr["Ricarico1"] = Ricarico1;
            dr["Ricarico2"] = Ricarico2;
            dr["Ricarico3"] = Ricarico3;
            dr["Ricarico4"] = Ricarico4;
            dr["Prezzo_Base"] = Prezzo_Base;
            dr["Prezzo_Base1"] = Prezzo_Base1;
            dr["Prezzo_Base2"] = Prezzo_Base2;
            dr["Prezzo_Base3"] = Prezzo_Base3;
            dr["Prezzo_Base4"] = Prezzo_Base4;
            dr["ScortaMinima"] = ScortaMinima;
            dr["Note"] = Note;
            dr["BeneMateriale"] = BeneMateriale;
            dr["Totale_Fattura_Acquisto"] = Totale_Fattura_Acquisto;
        }
    }
}
