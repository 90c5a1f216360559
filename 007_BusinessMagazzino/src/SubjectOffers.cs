using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Base of the customer and supplier offers (key gCodOfferta): one layout, with its own customer or supplier code column.
	/// </summary>
	public class SubjectOffers : BusinessTable
	{
		private readonly string m_SubjectColumn;

		protected SubjectOffers(string tableName, string subjectColumn, SqlConnection connection) : base(tableName, connection)
		{
			m_SubjectColumn = subjectColumn;
		}

		public void InsertUpdate(ManageDataEntry entry, Guid gCodOfferta, DateTime dData_Inserimento, string cTofferOggetto,
			string cTofferIntest, string cTofferPiede, string subjectCode, decimal ScontoPerc, decimal ScontoImporto,
			decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto, decimal PrezzoFinale, string Note,
			bool suspend, string cTOffClAnno, string cTOffClSerie, int nId_Offerta, Guid CodDestinazione, string Id_Pagamento,
			string cPathAllegato)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodOfferta"] = gCodOfferta;
			dr["dData_Inserimento"] = dData_Inserimento;
			// la lista delle offerte filtra le date su Data_Inserimento
			dr["Data_Inserimento"] = dData_Inserimento;
			dr["cTofferOggetto"] = cTofferOggetto;
			dr["cTofferIntest"] = cTofferIntest;
			dr["cTofferPiede"] = cTofferPiede;
			dr[m_SubjectColumn] = subjectCode;
			dr["ScontoPerc"] = ScontoPerc;
			dr["ScontoImporto"] = ScontoImporto;
			dr["QtaTotale"] = QtaTotale;
			dr["PrezzoTotaleLordo"] = PrezzoTotaleLordo;
			dr["PrezzoTotaleNetto"] = PrezzoTotaleNetto;
			dr["PrezzoFinale"] = PrezzoFinale;
			dr["Note"] = Note;
			dr["suspend"] = suspend;
			// the form reads dDataConferma of every offer that is not suspended; the first confirmation stays
			if (!suspend && dr["dDataConferma"] == DBNull.Value)
				dr["dDataConferma"] = DateTime.Now;
			dr["cTOffClAnno"] = cTOffClAnno;
			dr["cTOffClSerie"] = cTOffClSerie;
			dr["nId_Offerta"] = nId_Offerta;
			dr["CodDestinazione"] = CodDestinazione;
			dr["Id_Pagamento"] = Id_Pagamento;
			dr["cPathAllegato"] = cPathAllegato;
		}
	}
}
