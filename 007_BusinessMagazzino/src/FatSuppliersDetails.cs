using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle fatture fornitori (TDettaglioFattureFornitori), chiave (gCodFattura, Riga)
	/// </summary>
	public class FatSuppliersDetails : DocumentDetails
	{
		public FatSuppliersDetails(SqlConnection connection) : base("TDettaglioFattureFornitori", "gCodFattura", connection) { }
	}
}
