using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Log dell'applicazione (TLog), scritto da NotifyLogNet.Write; si legge soltanto.
	/// </summary>
	public class Log : BusinessTable
	{
		public Log(SqlConnection connection) : base("TLog", connection) { }
	}
}
