using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe degli ordini fornitori (TDettaglioOrdiniFornitori), chiave (gCodOrdine, Riga)
	/// </summary>
	public class OrdersSuppliersDetails : DocumentDetails
	{
		public OrdersSuppliersDetails(SqlConnection connection) : base("TDettaglioOrdiniFornitori", "gCodOrdine", connection) { }
	}
}
