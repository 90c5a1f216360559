using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle offerte clienti (TDettaglioOfferteClienti), chiave (gCodOfferta, Riga)
	/// </summary>
	public class OffersCustomersDetails : DocumentDetails
	{
		public OffersCustomersDetails(SqlConnection connection) : base("TDettaglioOfferteClienti", "gCodOfferta", connection) { }
	}
}
