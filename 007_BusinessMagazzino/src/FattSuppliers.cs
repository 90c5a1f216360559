/*
 * Fills the header row of a supplier invoice or credit note in a ManageDataEntry for a later
 * entry.save(). The columns reuse the customer invoice names (dTFatClDDoc, cTFatClAnno,
 * nTFatClNDoc) but keep the supplier code in cFornCode and add nProtocollo as a string.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Fatture e note di credito fornitori (TFattureFornitori), chiave gCodFatturaFornitore
	/// </summary>
	public class FattSuppliers : BusinessTable
	{
		public FattSuppliers(SqlConnection connection) : base("TFattureFornitori", connection) { }

		/// <summary>
		/// cTFatClTipo is the last parameter here, while in the customer invoice tables it follows
		/// the date. Because several neighbouring parameters are strings, a call with the arguments
		/// in the customer order still compiles.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodFatturaFornitore, DateTime dTFatClDDoc, string cFornCode,
			string cTFatClAnno, string cTFatClSerie, int nTFatClNDoc, string Note, decimal ScontoPerc, decimal ScontoImporto,
			decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale, Guid CodDestinazione,
			string Id_Pagamento, string cPathAllegato, string nProtocollo, string cTFatClTipo)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodFatturaFornitore"] = gCodFatturaFornitore;
			dr["dTFatClDDoc"] = dTFatClDDoc;
			dr["cFornCode"] = cFornCode;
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
			dr["nProtocollo"] = nProtocollo;
			dr["cTFatClTipo"] = cTFatClTipo;
		}
	}
}
