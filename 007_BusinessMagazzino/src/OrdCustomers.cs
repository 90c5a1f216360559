using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Ordini clienti (TOrdiniClienti), chiave gCodOrdineCliente
	/// </summary>
	public class OrdCustomers : SubjectOrders
	{
		public OrdCustomers(SqlConnection connection) : base("TOrdiniClienti", "gCodOrdineCliente", "cClientCode", connection) { }
	}
}
