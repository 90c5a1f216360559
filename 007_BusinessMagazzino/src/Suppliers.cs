using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Fornitori (TFornitori), chiave CodForn; gFornitore identifica il fornitore nelle registrazioni di prima nota.
	/// </summary>
	public class Suppliers : BusinessTable
	{
		public Suppliers(SqlConnection connection) : base("TFornitori", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string CodForn, string RagSoc, string CodiceFiscale, string PIva, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string Email, string Note, string Fax, string Id_Pagamento, Guid Id_Banca, string Ccn, string cIban, string cPathAllegato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodForn"] = CodForn;
			dr["RagSoc"] = RagSoc;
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
			// gFornitore is not given by the form; a new supplier gets one here.
			if (dr["gFornitore"] == DBNull.Value) dr["gFornitore"] = Guid.NewGuid();
		}
	}
}
