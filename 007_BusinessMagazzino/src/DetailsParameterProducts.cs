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

		/// <summary>
		/// The values of one parameter, the cancelled ones too, with the table's key.
		/// </summary>
		public DataTable GetValues(string CodParametroProd)
		{
			SqlDataAdapter da = new SqlDataAdapter(CreateCommand(null, "SELECT * FROM TDettaglioParametriProdotto WHERE CodParametroProd = @k0", new object[] { CodParametroProd }));
			DataTable dt = new DataTable(TableName);
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			da.Fill(dt);
			SetPrimaryKey(dt, null);
			AllowNulls(dt);
			return dt;
		}
	}
}
