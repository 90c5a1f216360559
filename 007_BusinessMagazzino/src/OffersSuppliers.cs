using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Offerte fornitori (TOfferteFornitori), chiave gCodOfferta
	/// </summary>
	public class OffersSuppliers : SubjectOffers
	{
		public OffersSuppliers(SqlConnection connection) : base("TOfferteFornitori", "cFornCode", connection) { }
	}
}
