using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Pagamenti (TPagamenti), chiave CodPagamento; le rate sono in DetailsPayments.
	/// </summary>
	public class Payments : BusinessTable
	{
		public Payments(SqlConnection connection) : base("TPagamenti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string CodPagamento, string Descrizione, bool lCoordinateBancarie, bool lCoordinateBancarieCliente, string ModPagamentoFattPA)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodPagamento"] = CodPagamento;
			dr["Descrizione"] = Descrizione;
			dr["lCoordinateBancarie"] = lCoordinateBancarie;
			dr["lCoordinateBancarieCliente"] = lCoordinateBancarieCliente;
			dr["ModPagamentoFattPA"] = ModPagamentoFattPA;
		}
	}
}
