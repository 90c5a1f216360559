using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Contatti dei fornitori (TContattiFornitori), chiave gCodContatto; cIdFornitore = CodForn.
	/// </summary>
	public class SuppliersContacts : BusinessTable
	{
		public SuppliersContacts(SqlConnection connection) : base("TContattiFornitori", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodContatto, string cIdFornitore, string cCognome, string cNome, string cTelefono, string cCellulare, string cEmail, string cFax, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodContatto"] = gCodContatto;
			dr["cIdFornitore"] = cIdFornitore;
			dr["cCognome"] = cCognome;
			dr["cNome"] = cNome;
			dr["cTelefono"] = cTelefono;
			dr["cCellulare"] = cCellulare;
			dr["cEmail"] = cEmail;
			dr["cFax"] = cFax;
			dr["Annullato"] = Annullato;
		}
	}
}
