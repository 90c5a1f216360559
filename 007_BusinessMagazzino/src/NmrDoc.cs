using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Numeratori dei documenti (TbNmrDoc), chiave gCodNmrDoc: una serie per anno, nNmrDocPKeyword = ultimo numero usato, un flag per tipo di documento.
	/// </summary>
	public class NmrDoc : BusinessTable
	{
		public NmrDoc(SqlConnection connection) : base("TbNmrDoc", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, Guid gCodNmrDoc, string cNmrDocAnno, string cNmrDocSerie, int nNmrDocPKeyword, string cNmrDocDescr, bool lNmrDocBCarico, bool lNmrDocBScarico, bool lNmrDocBInterne, bool lNmrDocOrdCli, bool lNmrDocOrdFor, bool lNmrDocFattureClienti, bool lNmrDocFFo, bool lNmrDocOffCli, bool lNmrDocOffFor, bool lNmrDocFattureAccompagnatorieClienti)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["gCodNmrDoc"] = gCodNmrDoc;
			dr["cNmrDocAnno"] = cNmrDocAnno;
			dr["cNmrDocSerie"] = cNmrDocSerie;
			dr["nNmrDocPKeyword"] = nNmrDocPKeyword;
			dr["cNmrDocDescr"] = cNmrDocDescr;
			dr["lNmrDocBCarico"] = lNmrDocBCarico;
			dr["lNmrDocBScarico"] = lNmrDocBScarico;
			dr["lNmrDocBInterne"] = lNmrDocBInterne;
			dr["lNmrDocOrdCli"] = lNmrDocOrdCli;
			dr["lNmrDocOrdFor"] = lNmrDocOrdFor;
			dr["lNmrDocFattureClienti"] = lNmrDocFattureClienti;
			dr["lNmrDocFFo"] = lNmrDocFFo;
			dr["lNmrDocOffCli"] = lNmrDocOffCli;
			dr["lNmrDocOffFor"] = lNmrDocOffFor;
			dr["lNmrDocFattureAccompagnatorieClienti"] = lNmrDocFattureAccompagnatorieClienti;
		}
	}
}
