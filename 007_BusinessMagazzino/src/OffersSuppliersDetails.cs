using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle offerte fornitori (TDettaglioOfferteFornitori), chiave (gCodOfferta, Riga)
	/// </summary>
	public class OffersSuppliersDetails : DocumentDetails
	{
		public OffersSuppliersDetails(SqlConnection connection) : base("TDettaglioOfferteFornitori", "gCodOfferta", connection) { }
	}
}
