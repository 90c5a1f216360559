using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Porto (TPorto), chiave Id_Porto.
	/// </summary>
	public class Porto : BusinessTable
	{
		public Porto(SqlConnection connection) : base("TPorto", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid Id_Porto, string Descrizione, bool Predefinito)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["Id_Porto"] = Id_Porto;
			dr["Descrizione"] = Descrizione;
			dr["Predefinito"] = Predefinito;
		}
	}
}
