using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Rate di un pagamento (TDettaglioPagamenti), chiave (CodPagamento, Riga); GG = giorni.
	/// </summary>
	public class DetailsPayments : BusinessTable
	{
		public DetailsPayments(SqlConnection connection) : base("TDettaglioPagamenti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string CodPagamento, int Riga, int GG, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodPagamento"] = CodPagamento;
			dr["Riga"] = Riga;
			dr["GG"] = GG;
			dr["Annullato"] = Annullato;
		}
	}
}
