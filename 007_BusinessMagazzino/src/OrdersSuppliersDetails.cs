using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe degli ordini fornitori (TDettaglioOrdiniFornitori), chiave (gCodOrdine, Riga)
	/// </summary>
	public class OrdersSuppliersDetails : BusinessTable
	{
		public OrdersSuppliersDetails(SqlConnection connection) : base("TDettaglioOrdiniFornitori", connection) { }

		/// <summary>
		/// Scrive i valori solo nella riga dell'entry: FrmOfferSupplier riempie con questo metodo anche
		/// una riga di un'altra tabella di dettaglio, che ha le stesse colonne.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, int Riga, Guid gCodOrdine, Guid Id_CodArticolo, decimal Quantita,
			string Id_UnitaMisura, string Id_CodiceIva, decimal Prezzo_Lordo, decimal Prezzo_Netto, int Sconto,
			string Note, string cDescrizione, string cDTipoRiga, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["Riga"] = Riga;
			dr["gCodOrdine"] = gCodOrdine;
			dr["Id_CodArticolo"] = Id_CodArticolo;
			dr["Quantita"] = Quantita;
			dr["Id_UnitaMisura"] = Id_UnitaMisura;
			dr["Id_CodiceIva"] = Id_CodiceIva;
			dr["Prezzo_Lordo"] = Prezzo_Lordo;
			dr["Prezzo_Netto"] = Prezzo_Netto;
			dr["Sconto"] = Sconto;
			dr["Note"] = Note;
			dr["cDescrizione"] = cDescrizione;
			dr["cDTipoRiga"] = cDTipoRiga;
			dr["Annullato"] = Annullato;
		}
	}
}
