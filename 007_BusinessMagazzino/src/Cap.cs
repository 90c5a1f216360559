using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// CAP e localita (TCAP), chiave gCodPkCap.
	/// </summary>
	public class Cap : BusinessTable
	{
		public Cap(SqlConnection connection) : base("TCAP", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodPkCap, string cCapcap, string cCapcity, string ccapprefix, string CodProvincia, string DescrizioneProv, bool existingRecord)
		{
			DataRow dr = entry.DataEntryDataRow;
			// The Guid key never changes, so existingRecord does not matter here.
			dr["gCodPkCap"] = gCodPkCap;
			dr["cCapcap"] = cCapcap;
			dr["cCapcity"] = cCapcity;
			dr["ccapprefix"] = ccapprefix;
			dr["CodProvincia"] = CodProvincia;
			dr["DescrizioneProv"] = DescrizioneProv;
		}
	}
}
