using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Vettori (TVettori), chiave gCodVettore.
	/// </summary>
	public class Carriers : BusinessTable
	{
		public Carriers(SqlConnection connection) : base("TVettori", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodVettore, string cNome)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodVettore"] = gCodVettore;
			dr["cNome"] = cNome;
		}
	}
}
