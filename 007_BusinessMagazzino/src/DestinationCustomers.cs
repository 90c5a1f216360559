using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Destinazioni dei clienti (TDestinazioniClienti), chiave CodDestinazione.
	/// </summary>
	public class DestinationCustomers : BusinessTable
	{
		public DestinationCustomers(SqlConnection connection) : base("TDestinazioniClienti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid CodDestinazione, string CodCliente, string RagSoc, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string EMail, string Fax, string CodiceFiscale, string PIva, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodDestinazione"] = CodDestinazione;
			dr["CodCliente"] = CodCliente;
			dr["RagSoc"] = RagSoc;
			dr["Indirizzo"] = Indirizzo;
			dr["Citta"] = Citta;
			dr["CAP"] = CAP;
			dr["Provincia"] = Provincia;
			dr["Telefono"] = Telefono;
			dr["EMail"] = EMail;
			dr["Fax"] = Fax;
			dr["CodiceFiscale"] = CodiceFiscale;
			dr["PIva"] = PIva;
			dr["Annullato"] = Annullato;
		}
	}
}
