using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Offerte clienti (TOfferteClienti), chiave gCodOfferta
	/// </summary>
	public class Offers : SubjectOffers
	{
		public Offers(SqlConnection connection) : base("TOfferteClienti", "cClientCode", connection) { }
	}
}
