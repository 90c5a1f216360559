/*
 * Fills the header row of a customer invoice or credit note in the ManageDataEntry it is given.
 * Nothing is written until the caller runs entry.save().
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Fatture e note di credito clienti (TFattureClienti), chiave gCodFatturaCliente
	/// </summary>
	public class FattCustomers : BusinessTable
	{
		public FattCustomers(SqlConnection connection) : base("TFattureClienti", connection) { }

		public void InsertUpdate(ManageDataEntry entry, Guid gCodFatturaCliente, DateTime dTFatClDDoc, string cTFatClTipo,
			string cClientCode, string cTFatClAnno, string cTFatClSerie, int nTFatClNDoc, string Note, decimal ScontoPerc,
			decimal ScontoImporto, decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale,
			Guid CodDestinazione, string Id_Pagamento, string cPathAllegato, string cTOggetto, string cTIntest, string cTPiede,
			bool cTFatClTipoFattPAPubblica)
		{
			// Every column is assigned, key included. On an existing entry, save() still locates
			// the record by the key's original value and never puts key columns in SET, so
			// changing gCodFatturaCliente here leaves the stored key unchanged.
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
			// The public-administration flag is stored as a plain bool, and nothing here checks it
			// against cTFatClTipo.
			dr["cTFatClTipoFattPAPubblica"] = cTFatClTipoFattPAPubblica;
		}
	}
}
