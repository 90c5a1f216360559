using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Ordini fornitori (TOrdiniFornitori), chiave gCodOrdineFornitore
	/// </summary>
	public class OrdSuppliers : SubjectOrders
	{
		public OrdSuppliers(SqlConnection connection) : base("TOrdiniFornitori", "gCodOrdineFornitore", "cFornCode", connection) { }
	}
}
