using System;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Writes the application log into the log table (TLog), on its own connection so a log row is
	/// kept even when the caller's transaction is rolled back.
	/// </summary>
	public class NotifyLogNet
	{
		private string m_ConnectionString;

		public void Init()
		{
			m_ConnectionString = SharedMagazzino.Common.Config.GetConnectionString();
		}

		public void Write(string message, string level)
		{
			using (SqlConnection conn = new SqlConnection(m_ConnectionString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("INSERT INTO TLog (gCodLog, DataLog, Livello, Messaggio, Utente) VALUES (@id, @data, @livello, @messaggio, @utente)", conn);
				cmd.Parameters.AddWithValue("@id", Guid.NewGuid());
				cmd.Parameters.AddWithValue("@data", DateTime.Now);
				cmd.Parameters.AddWithValue("@livello", level);
				cmd.Parameters.AddWithValue("@messaggio", message);
				cmd.Parameters.AddWithValue("@utente", SingleTonInstance.LoginClass.LogIn ?? "");
				cmd.ExecuteNonQuery();
			}
		}
	}
}
