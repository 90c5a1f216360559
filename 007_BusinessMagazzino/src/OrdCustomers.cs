using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Ordini clienti (TOrdiniClienti), chiave gCodOrdineCliente
	/// </summary>
	public class OrdCustomers : BusinessTable
	{
		public OrdCustomers(SqlConnection connection) : base("TOrdiniClienti", connection) { }

		public void InsertUpdate(ManageDataEntry entry, Guid gCodOrdineCliente, DateTime dTOrdClCData, string cClientCode,
			string cTOrdClAnno, string cTOrdClSerie, int nTOrdClNDoc, string Note, decimal ScontoPerc, decimal ScontoImporto,
			decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale, Guid CodDestinazione,
			string Id_Pagamento, string cPathAllegato, string cTorderOggetto, string cTorderIntest, string cTorderPiede)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodOrdineCliente"] = gCodOrdineCliente;
			dr["dTOrdClCData"] = dTOrdClCData;
			dr["cClientCode"] = cClientCode;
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
