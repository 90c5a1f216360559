using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Valori dei parametri prodotto (TDettaglioParametriProdotto), chiave Codice; CodParametroProd = il parametro.
	/// </summary>
	public class DetailsParameterProducts : BusinessTable
	{
		public DetailsParameterProducts(SqlConnection connection) : base("TDettaglioParametriProdotto", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid Codice, string CodParametroProd, string Descrizione, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["Codice"] = Codice;
			dr["CodParametroProd"] = CodParametroProd;
			dr["Descrizione"] = Descrizione;
			dr["Annullato"] = Annullato;
		}
	}
}
