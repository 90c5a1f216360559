/*
 * Fills the header row of a customer accompanying invoice held by a ManageDataEntry, and the
 * entry's save() then inserts or updates it. Compared with FattCustomers, the row also carries
 * transport data (carrier, transport date, parcels, weight, porto, appearance of goods, who
 * carries) and a free-text destination. It has no public-administration flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Fatture accompagnatorie clienti (TFattureAccompagnatorieClienti), chiave gCodFatturaCliente
	/// </summary>
	public class FattAccompagnatorieCustomers : BusinessTable
	{
		public FattAccompagnatorieCustomers(SqlConnection connection) : base("TFattureAccompagnatorieClienti", connection) { }

		public void InsertUpdate(ManageDataEntry entry, Guid gCodFatturaCliente, DateTime dTFatClDDoc, string cTFatClTipo,
			string cClientCode, string cTFatClAnno, string cTFatClSerie, int nTFatClNDoc, string Note, decimal ScontoPerc,
			decimal ScontoImporto, decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale,
			Guid CodDestinazione, string Id_Pagamento, string cPathAllegato, string cTOggetto, string cTIntest, string cTPiede,
			string Destinazione_Manuale, Guid CodVettore, DateTime Data_Trasporto, decimal Colli, decimal Peso_Kg, Guid Porto,
			Guid AspettoBeni, int TrasportoACuraDel)
		{
			// Values are stored exactly as passed, and the totals and discounts are not derived
			// from the detail rows. Guid.Empty and default DateTime values are real values, not
			// DBNull, so save() puts them in the INSERT instead of letting the column default
			// apply.
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodFatturaCliente"] = gCodFatturaCliente;
			dr["dTFatClDDoc"] = dTFatClDDoc;
			dr["cTFatClTipo"] = cTFatClTipo;
			dr["cClientCode"] = cClientCode;
			dr["cTFatClAnno"] = cTFatClAnno;
			dr["cTFatClSerie"] = cTFatClSerie;
			dr["nTFatClNDoc"] = nTFatClNDoc;
			dr["Note"] = Note;
			dr["ScontoPerc"] = ScontoPerc;
			dr["ScontoImporto"] = ScontoImporto;
			dr["QtaTotale"] = QtaTotale;
			dr["PrezzoTotaleLordo"] = PrezzoTotaleLordo;
			dr["PrezzoTotaleNetto"] = PrezzoTotaleNetto;
			dr["PrezzoFinale"] = PrezzoFinale;
			dr["CodDestinazione"] = CodDestinazione;
			dr["Id_Pagamento"] = Id_Pagamento;
			dr["cPathAllegato"] = cPathAllegato;
			dr["cTOggetto"] = cTOggetto;
			dr["cTIntest"] = cTIntest;
			dr["cTPiede"] = cTPiede;
			dr["Destinazione_Manuale"] = Destinazione_Manuale;
			dr["CodVettore"] = CodVettore;
			dr["Data_Trasporto"] = Data_Trasporto;
			dr["Colli"] = Colli;
			dr["Peso_Kg"] = Peso_Kg;
			dr["Porto"] = Porto;
			dr["AspettoBeni"] = AspettoBeni;
			dr["TrasportoACuraDel"] = TrasportoACuraDel;
		}
	}
}
