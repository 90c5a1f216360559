using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle fatture clienti (TDettaglioFattureClienti), chiave (gCodFattura, Riga)
	/// </summary>
	public class FatCustomersDetails : DocumentDetails
	{
		public FatCustomersDetails(SqlConnection connection) : base("TDettaglioFattureClienti", "gCodFattura", connection) { }
	}
}
