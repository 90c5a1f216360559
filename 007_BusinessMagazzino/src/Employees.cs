using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Dipendenti (TDipendenti), chiave gCodDip; foto = byte del file scelto.
	/// </summary>
	public class Employees : BusinessTable
	{
		public Employees(SqlConnection connection) : base("TDipendenti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodDip, string nome, string cognome, byte[] foto, string Cod_Cliente, Guid Cod_Destinazione, DateTime Data_Assunzione, DateTime Data_Nascita, string Tipo_Appalto, string Autorizzazione)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodDip"] = gCodDip;
			dr["nome"] = nome;
			dr["cognome"] = cognome;
			dr["foto"] = foto;
			dr["Cod_Cliente"] = Cod_Cliente;
			dr["Cod_Destinazione"] = Cod_Destinazione;
			dr["Data_Assunzione"] = Data_Assunzione;
			dr["Data_Nascita"] = Data_Nascita;
			dr["Tipo_Appalto"] = Tipo_Appalto;
			dr["Autorizzazione"] = Autorizzazione;
		}
	}
}
