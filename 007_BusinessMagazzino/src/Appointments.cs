using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Appuntamenti del calendario (TAppuntamenti), chiave gCodAppuntamento.
	/// </summary>
	public class Appointments : BusinessTable
	{
		public Appointments(SqlConnection connection) : base("TAppuntamenti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodAppuntamento, DateTime DataInizio, DateTime DataFine, string Oggetto, string Note)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodAppuntamento"] = gCodAppuntamento;
			dr["DataInizio"] = DataInizio;
			dr["DataFine"] = DataFine;
			dr["Oggetto"] = Oggetto;
			dr["Note"] = Note;
		}
	}
}
