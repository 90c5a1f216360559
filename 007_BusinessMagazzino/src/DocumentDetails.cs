using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Base of the document detail tables: they share one column layout, keyed by the document's id
	/// column and Riga.
	/// </summary>
	public class DocumentDetails : BusinessTable
	{
		private readonly string m_DocumentColumn;

		protected DocumentDetails(string tableName, string documentColumn, SqlConnection connection) : base(tableName, connection)
		{
			m_DocumentColumn = documentColumn;
		}

		/// <summary>
		/// Scrive i valori solo nella riga dell'entry.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, int Riga, Guid documentId, Guid Id_CodArticolo, decimal Quantita,
			string Id_UnitaMisura, string Id_CodiceIva, decimal Prezzo_Lordo, decimal Prezzo_Netto, int Sconto,
			string Note, string cDescrizione, string cDTipoRiga, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["Riga"] = Riga;
			dr[m_DocumentColumn] = documentId;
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

		/// <summary>
		/// The same, for the tables that also keep a second discount and the supplier's article code.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, int Riga, Guid documentId, Guid Id_CodArticolo, decimal Quantita,
			string Id_UnitaMisura, string Id_CodiceIva, decimal Prezzo_Lordo, decimal Prezzo_Netto, int Sconto, int Sconto2,
			string cFornCodeArt, string Note, string cDescrizione, string cDTipoRiga, bool Annullato)
		{
			InsertUpdate(entry, Riga, documentId, Id_CodArticolo, Quantita, Id_UnitaMisura, Id_CodiceIva, Prezzo_Lordo, Prezzo_Netto,
				Sconto, Note, cDescrizione, cDTipoRiga, Annullato);
			entry.DataEntryDataRow["Sconto2"] = Sconto2;
			entry.DataEntryDataRow["cFornCodeArt"] = cFornCodeArt;
		}
	}
}
