using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Codici IVA (TCodiciIva), chiave CodiceIva.
	/// </summary>
	public class IvaCodes : BusinessTable
	{
		public IvaCodes(SqlConnection connection) : base("TCodiciIva", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string CodiceIva, string Descrizione, int Aliquota, bool Predefinito, bool existingRecord)
		{
			DataRow dr = entry.DataEntryDataRow;
			// The key is written only for a new record; an existing one keeps its key.
			if (!existingRecord) dr["CodiceIva"] = CodiceIva;
			dr["Descrizione"] = Descrizione;
			dr["Aliquota"] = Aliquota;
			dr["Predefinito"] = Predefinito;
		}
	}
}
