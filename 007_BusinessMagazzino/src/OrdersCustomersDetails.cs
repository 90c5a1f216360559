using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe degli ordini clienti (TDettaglioOrdiniClienti), chiave (gCodOrdine, Riga)
	/// </summary>
	public class OrdersCustomersDetails : DocumentDetails
	{
		public OrdersCustomersDetails(SqlConnection connection) : base("TDettaglioOrdiniClienti", "gCodOrdine", connection) { }
	}
}
