/*
 * Shared base for customer and supplier orders. Each subclass constructor passes its table, its
 * key column and the column that holds the customer or supplier code, so one InsertUpdate fills
 * either table. For example, OrdCustomers passes gCodOrdineCliente and cClientCode, and
 * OrdSuppliers passes gCodOrdineFornitore and cFornCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Base of the customer and supplier orders: one layout, with its own key and customer or supplier code columns.
	/// </summary>
	public class SubjectOrders : BusinessTable
	{
		/// <summary>
		/// Set once in the constructor and read by InsertUpdate to address the two columns whose
		/// names differ between the tables.
		/// </summary>
		private readonly string m_KeyColumn;
		private readonly string m_SubjectColumn;

		protected SubjectOrders(string tableName, string keyColumn, string subjectColumn, SqlConnection connection) : base(tableName, connection)
		{
			m_KeyColumn = keyColumn;
			m_SubjectColumn = subjectColumn;
		}

		public void InsertUpdate(ManageDataEntry entry, Guid documentId, DateTime dTOrdClCData, string subjectCode,
			string cTOrdClAnno, string cTOrdClSerie, int nTOrdClNDoc, string Note, decimal ScontoPerc, decimal ScontoImporto,
			decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale, Guid CodDestinazione,
			string Id_Pagamento, string cPathAllegato, string cTorderOggetto, string cTorderIntest, string cTorderPiede)
		{
			DataRow dr = entry.DataEntryDataRow;
			// A column name that does not exist in the row's table makes the DataRow indexer throw
			// here, before any other column is set.
			dr[m_KeyColumn] = documentId;
			// From here on, the column names are the same in both order tables, supplier orders
			// included.
			dr["dTOrdClCData"] = dTOrdClCData;
			dr[m_SubjectColumn] = subjectCode;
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
