using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Destinazioni dei fornitori (TDestinazioniFornitori), chiave CodDestinazione.
	/// </summary>
	public class DestinationSuppliers : SubjectDestinations
	{
		public DestinationSuppliers(SqlConnection connection) : base("TDestinazioniFornitori", "CodForn", connection) { }
	}
}
