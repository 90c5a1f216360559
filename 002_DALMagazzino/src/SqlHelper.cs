/*
 * Runs SQL against a caller-supplied connection or transaction and returns a DataSet, an
 * affected-row count or a scalar. Each public method builds its command through CreateCommand,
 * runs it and disposes the command. The connection is not closed here, so the caller owns it. The
 * transaction overloads take their connection from the transaction itself.
 */
using System.Data;
using System.Data.SqlClient;

namespace DALMagazzino
{
	/// <summary>
	/// Esecuzione di comandi SQL su una connessione o una transazione aperta.
	/// </summary>
	public static class SqlHelper
	{
		private static SqlCommand CreateCommand(SqlConnection connection,SqlTransaction transaction,CommandType commandType,string commandText,SqlParameter[] commandParameters)
		{
			// Any state other than Open triggers Open(), so a connection the caller had closed is
			// reopened and stays open afterwards.
			if (connection.State!=ConnectionState.Open) connection.Open();
			SqlCommand cmd=new SqlCommand(commandText,connection,transaction);
			cmd.CommandType=commandType;
			if (commandParameters!=null)
			{
				foreach (SqlParameter p in commandParameters) cmd.Parameters.Add(p);
			}
			return cmd;
		}

		/// <summary>
		/// Fills the tables named by tableNames (one per result set) in an existing DataSet.
		/// </summary>
		public static void FillDataset(SqlConnection connection,CommandType commandType,string commandText,DataSet dataSet,string[] tableNames)
		{
			using (SqlCommand cmd=CreateCommand(connection,null,commandType,commandText,null))
			{
				SqlDataAdapter da=new SqlDataAdapter(cmd);
				string sourceTable="Table";
				// Result sets arrive named "Table", "Table1", "Table2" and so on. With {"A","B"},
				// Table maps to A and Table1 to B. A third result set keeps the default name
				// Table2. An empty array adds no mappings.
				for (int i=0;i<tableNames.Length;i++)
				{
					da.TableMappings.Add(sourceTable,tableNames[i]);
					sourceTable="Table"+(i+1);
				}
				// Fill adds rows to tables already in the DataSet rather than replacing them.
				da.Fill(dataSet);
			}
		}

		public static DataSet ExecuteDataset(SqlConnection connection,CommandType commandType,string commandText)
		{
			using (SqlCommand cmd=CreateCommand(connection,null,commandType,commandText,null))
			{
				DataSet ds=new DataSet();
				new SqlDataAdapter(cmd).Fill(ds);
				return ds;
			}
		}

		public static int ExecuteNonQuery(SqlConnection connection,CommandType commandType,string commandText)
		{
			using (SqlCommand cmd=CreateCommand(connection,null,commandType,commandText,null))
				return cmd.ExecuteNonQuery();
		}

		public static int ExecuteNonQuery(SqlTransaction transaction,CommandType commandType,string commandText,params SqlParameter[] commandParameters)
		{
			using (SqlCommand cmd=CreateCommand(transaction.Connection,transaction,commandType,commandText,commandParameters))
				return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the first column of the first row, null when there are no rows, or DBNull.Value
		/// when that value is NULL.
		/// </summary>
		public static object ExecuteScalar(SqlTransaction transaction,CommandType commandType,string commandText)
		{
			using (SqlCommand cmd=CreateCommand(transaction.Connection,transaction,commandType,commandText,null))
				return cmd.ExecuteScalar();
		}
	}
}
