using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Utenti (TQltUtenti), chiave cQltUtentiCode = login in maiuscolo; Configuration = XML della configurazione dell'utente.
	/// </summary>
	public class Users : BusinessTable
	{
		public Users(SqlConnection connection) : base("TQltUtenti", connection) { }

		/// <summary>
		/// Fills the entry's row; entry.save() writes it.
		/// </summary>
		public void InsertUpdate(ManageDataEntry entry, string cQltUtentiCode, string Password, string Nome)
		{
			DataRow dr = entry.DataEntryDataRow;
			dr["cQltUtentiCode"] = cQltUtentiCode.ToUpper();
			dr["Password"] = Password;
			dr["Nome"] = Nome;
		}
	}
}
