using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Ordini fornitori (TOrdiniFornitori), chiave gCodOrdineFornitore
	/// </summary>
	public class OrdSuppliers : BusinessTable
	{
		public OrdSuppliers(SqlConnection connection) : base("TOrdiniFornitori", connection) { }

		public void InsertUpdate(ManageDataEntry entry, Guid gCodOrdineFornitore, DateTime dTOrdClCData, string cFornCode,
			string cTOrdClAnno, string cTOrdClSerie, int nTOrdClNDoc, string Note, decimal ScontoPerc, decimal ScontoImporto,
			decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale, Guid CodDestinazione,
			string Id_Pagamento, string cPathAllegato, string cTorderOggetto, string cTorderIntest, string cTorderPiede)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodOrdineFornitore"] = gCodOrdineFornitore;
			dr["dTOrdClCData"] = dTOrdClCData;
			dr["cFornCode"] = cFornCode;
			dr["cTOrdClAnno"] = cTOrdClAnno;
			dr["cTOrdClSerie"] = cTOrdClSerie;
			dr["nTOrdClNDoc"] = nTOrdClNDoc;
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
			dr["cTorderOggetto"] = cTorderOggetto;
			dr["cTorderIntest"] = cTorderIntest;
			dr["cTorderPiede"] = cTorderPiede;
		}
	}
}
