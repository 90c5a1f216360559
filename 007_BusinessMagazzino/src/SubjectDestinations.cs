using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Base of the customer and supplier destinations (key CodDestinazione): one layout, with its own customer or supplier code column.
	/// </summary>
	public class SubjectDestinations : BusinessTable
	{
		private readonly string m_SubjectColumn;

		protected SubjectDestinations(string tableName, string subjectColumn, SqlConnection connection) : base(tableName, connection)
		{
			m_SubjectColumn = subjectColumn;
		}

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid CodDestinazione, string subjectCode, string RagSoc, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string EMail, string Fax, string CodiceFiscale, string PIva, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodDestinazione"] = CodDestinazione;
			dr[m_SubjectColumn] = subjectCode;
			dr["RagSoc"] = RagSoc;
			dr["Indirizzo"] = Indirizzo;
			dr["Citta"] = Citta;
			dr["CAP"] = CAP;
			dr["Provincia"] = Provincia;
			dr["Telefono"] = Telefono;
			dr["EMail"] = EMail;
			dr["Fax"] = Fax;
			dr["CodiceFiscale"] = CodiceFiscale;
			dr["PIva"] = PIva;
			dr["Annullato"] = Annullato;
		}
	}
}
