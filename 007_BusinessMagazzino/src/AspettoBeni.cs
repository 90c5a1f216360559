using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Aspetto dei beni (TAspettoBeni), chiave Id_AspettoBeni.
	/// </summary>
	public class AspettoBeni : BusinessTable
	{
		public AspettoBeni(SqlConnection connection) : base("TAspettoBeni", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid Id_AspettoBeni, string Descrizione, bool Predefinito)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["Id_AspettoBeni"] = Id_AspettoBeni;
			dr["Descrizione"] = Descrizione;
			dr["Predefinito"] = Predefinito;
		}
	}
}
