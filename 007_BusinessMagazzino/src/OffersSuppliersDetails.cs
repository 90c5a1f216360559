using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle offerte fornitori (TDettaglioOfferteFornitori), chiave (gCodOfferta, Riga).
	/// FrmOfferSupplier le scrive con OffersCustomersDetails.InsertUpdate: le due tabelle hanno le stesse colonne.
	/// </summary>
	public class OffersSuppliersDetails : BusinessTable
	{
		public OffersSuppliersDetails(SqlConnection connection) : base("TDettaglioOfferteFornitori", connection) { }
	}
}
