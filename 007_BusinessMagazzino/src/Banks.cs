using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Banche (TBanche), chiave gCodBanca.
	/// </summary>
	public class Banks : BusinessTable
	{
		public Banks(SqlConnection connection) : base("TBanche", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodBanca, string cNome, string cCin, string cAbi, string cCab)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodBanca"] = gCodBanca;
			dr["cNome"] = cNome;
			dr["cCin"] = cCin;
			dr["cAbi"] = cAbi;
			dr["cCab"] = cCab;
		}
	}
}
