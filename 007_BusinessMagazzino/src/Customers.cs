using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Clienti (TClienti), chiave CodCliente; gCliente identifica il cliente nelle registrazioni di prima nota.
	/// </summary>
	public class Customers : BusinessTable
	{
		public Customers(SqlConnection connection) : base("TClienti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string CodCliente, string RagSoc, string Cognome, string CodiceFiscale, string PIva, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string Email, string Note, string Fax, string Id_Pagamento, Guid Id_Banca, string Ccn, string cIban, string cPathAllegato, bool bClienteNuovo)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodCliente"] = CodCliente;
			dr["RagSoc"] = RagSoc;
			dr["Cognome"] = Cognome;
			dr["CodiceFiscale"] = CodiceFiscale;
			dr["PIva"] = PIva;
			dr["Indirizzo"] = Indirizzo;
			dr["Citta"] = Citta;
			dr["CAP"] = CAP;
			dr["Provincia"] = Provincia;
			dr["Telefono"] = Telefono;
			dr["Email"] = Email;
			dr["Note"] = Note;
			dr["Fax"] = Fax;
			dr["Id_Pagamento"] = Id_Pagamento;
			dr["Id_Banca"] = Id_Banca;
			dr["Ccn"] = Ccn;
			dr["cIban"] = cIban;
			dr["cPathAllegato"] = cPathAllegato;
			dr["bClienteNuovo"] = bClienteNuovo;
			// gCliente is not given by the form; a new customer gets one here.
			if (dr["gCliente"] == DBNull.Value) dr["gCliente"] = Guid.NewGuid();
		}
	}
}
