// Stands in for SQL Server Management Objects (SMO): the ServerConnection over an existing SqlConnection and the
// Server whose ConnectionContext runs a T-SQL script, batch by batch (split on GO lines), as Global.CreaDb uses them.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Microsoft.SqlServer.Management.Common
{
	public class ServerConnection
	{
		private SqlConnection m_Connection;

		public ServerConnection(SqlConnection sqlConnection)
		{
			m_Connection=sqlConnection;
		}

		/// <summary>Command timeout in seconds.</summary>
		public int StatementTimeout { get; set; }

		/// <summary>Opens the connection if it is closed and runs each batch of the script on it.</summary>
		public void ExecuteNonQuery(string sqlCommand)
		{
			if (m_Connection.State!=ConnectionState.Open) m_Connection.Open();
			StringBuilder batch=new StringBuilder();
			foreach (string line in sqlCommand.Split('\n'))
			{
				if (line.Trim().Equals("GO",StringComparison.OrdinalIgnoreCase))
				{
					Run(batch.ToString());
					batch.Length=0;
				}
				else batch.Append(line).Append('\n');
			}
			Run(batch.ToString());
		}

		private void Run(string batch)
		{
			if (batch.Trim().Length==0) return;
			using (SqlCommand cmd=new SqlCommand(batch,m_Connection))
			{
				cmd.CommandTimeout=StatementTimeout;
				cmd.ExecuteNonQuery();
			}
		}
	}
}

namespace Microsoft.SqlServer.Management.Smo
{
	public class Server
	{
		public Server(Microsoft.SqlServer.Management.Common.ServerConnection serverConnection)
		{
			ConnectionContext=serverConnection;
		}

		public Microsoft.SqlServer.Management.Common.ServerConnection ConnectionContext { get; private set; }
	}
}
