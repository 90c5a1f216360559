using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Unita di misura (TUnitaMisura), chiave CodSigla.
	/// </summary>
	public class UnityOfMeasures : BusinessTable
	{
		public UnityOfMeasures(SqlConnection connection) : base("TUnitaMisura", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string CodSigla, string Descrizione, bool Predefinito)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodSigla"] = CodSigla;
			dr["Descrizione"] = Descrizione;
			dr["Predefinito"] = Predefinito;
		}
	}
}
