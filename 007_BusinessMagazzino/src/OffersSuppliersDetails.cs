using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle offerte fornitori (TDettaglioOfferteFornitori), chiave (gCodOfferta, Riga). Le righe sono scritte con OffersCustomersDetails.InsertUpdate
	/// (FrmOfferSupplier), che ha le stesse colonne.
	/// </summary>
	public class OffersSuppliersDetails : BusinessTable
	{
		public OffersSuppliersDetails(SqlConnection connection) : base("TDettaglioOfferteFornitori", connection) { }
	}
}
