using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Rate (scadenze) delle fatture (TRate), chiave gCodScadenzeDocPag, legate alla fattura da gCodDoc.
	/// Le form rileggono solo gCodDoc, nImporto, dDataDocPag, nNumDocPag, ratpagata, Note e Annullato;
	/// gli altri valori, che le form passano sempre vuoti, vanno nelle colonne che seguono l'ordine dei parametri.
	/// </summary>
	public class ExpiryDocPayments : BusinessTable
	{
		public ExpiryDocPayments(SqlConnection connection) : base("TRate", connection) { }

		public void InsertUpdate(ManageDataEntry entry, Guid gCodScadenzeDocPag, Guid gCodDoc, decimal nImporto, string Note,
			bool Annullato, string cTipoDoc, Guid gCodIntestatario, Guid gCodBanca, Guid gCodPagamento, Guid gRegistrazione,
			Guid gRiba, int nTipoPagamento, DateTime dDataDocPag, DateTime dDataScadenza, DateTime dDataPagamento,
			DateTime dDataValuta, string cNumDoc, string cDescrizione, int nNumDocPag, int nTotRate, decimal nImportoResiduo,
			int nGiorni, Guid gCodBancaAppoggio, Guid gEffetto, int nNumEffetto, int nStatoEffetto, bool ratscaduta,
			bool ratpagata, bool ratinsoluta, bool ratstampata, int nNumStampa)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodScadenzeDocPag"] = gCodScadenzeDocPag;
			dr["gCodDoc"] = gCodDoc;
			dr["nImporto"] = nImporto;
			dr["Note"] = Note;
			dr["Annullato"] = Annullato;
			dr["cTipoDoc"] = cTipoDoc;
			dr["gCodIntestatario"] = gCodIntestatario;
			dr["gCodBanca"] = gCodBanca;
			dr["gCodPagamento"] = gCodPagamento;
			dr["gRegistrazione"] = gRegistrazione;
			dr["gRiba"] = gRiba;
			dr["nTipoPagamento"] = nTipoPagamento;
			dr["dDataDocPag"] = dDataDocPag;
			dr["dDataScadenza"] = dDataScadenza;
			dr["dDataPagamento"] = dDataPagamento;
			dr["dDataValuta"] = dDataValuta;
			dr["cNumDoc"] = cNumDoc;
			dr["cDescrizione"] = cDescrizione;
			dr["nNumDocPag"] = nNumDocPag;
			dr["nTotRate"] = nTotRate;
			dr["nImportoResiduo"] = nImportoResiduo;
			dr["nGiorni"] = nGiorni;
			dr["gCodBancaAppoggio"] = gCodBancaAppoggio;
			dr["gEffetto"] = gEffetto;
			dr["nNumEffetto"] = nNumEffetto;
			dr["nStatoEffetto"] = nStatoEffetto;
			dr["ratscaduta"] = ratscaduta;
			dr["ratpagata"] = ratpagata;
			dr["ratinsoluta"] = ratinsoluta;
			dr["ratstampata"] = ratstampata;
			dr["nNumStampa"] = nNumStampa;
		}
	}
}
