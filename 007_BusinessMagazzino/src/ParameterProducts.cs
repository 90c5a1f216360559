using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Parametri prodotto (TParametriProdotto), chiave Codice; i valori sono in DetailsParameterProducts.
	/// </summary>
	public class ParameterProducts : BusinessTable
	{
		public ParameterProducts(SqlConnection connection) : base("TParametriProdotto", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string Codice, string Descrizione)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["Codice"] = Codice;
			dr["Descrizione"] = Descrizione;
		}
	}
}
