using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Destinazioni dei clienti (TDestinazioniClienti), chiave CodDestinazione.
	/// </summary>
	public class DestinationCustomers : SubjectDestinations
	{
		public DestinationCustomers(SqlConnection connection) : base("TDestinazioniClienti", "CodCliente", connection) { }
	}
}
