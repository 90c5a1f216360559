using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Destinazioni dei fornitori (TDestinazioniFornitori), chiave CodDestinazione.
	/// </summary>
	public class DestinationSuppliers : BusinessTable
	{
		public DestinationSuppliers(SqlConnection connection) : base("TDestinazioniFornitori", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid CodDestinazione, string CodForn, string RagSoc, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string EMail, string Fax, string CodiceFiscale, string PIva, bool Annullato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["CodDestinazione"] = CodDestinazione;
			dr["CodForn"] = CodForn;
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
