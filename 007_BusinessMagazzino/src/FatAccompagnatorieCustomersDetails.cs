using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Righe delle fatture accompagnatorie clienti (TDettaglioFattureAccompagnatorieClienti), chiave (gCodFattura, Riga)
	/// </summary>
	public class FatAccompagnatorieCustomersDetails : DocumentDetails
	{
		public FatAccompagnatorieCustomersDetails(SqlConnection connection) : base("TDettaglioFattureAccompagnatorieClienti", "gCodFattura", connection) { }
	}
}
