/*
 * Reads and writes one SQL Server table through a DataSet. The query defaults to selecting every
 * column of the named table. FillDataset opens the connection if needed and builds an adapter
 * whose command joins the current transaction when one is set. It loads schema and rows into a
 * DataTable named after the table and keeps the DataSet. Update sends changes back through that
 * same adapter and its command builder, so FillDataset must run before either Update overload.
 */
using System.Data;
using System.Data.SqlClient;

namespace DALMagazzino
{
	/// <summary>
	/// Accesso ai dati di una tabella SQL
	/// </summary>
	public class SQLDBaseTable:DBaseTable
	{
		private string m_Sql;
		private DataSet m_DataSet;
        
		private SqlDataAdapter m_SqlDataAdapter=null;
		private SqlCommandBuilder m_SqlCommandBuilder=null;

		public SQLDBaseTable(string TableName,SqlConnection conn)
		{
			m_TableName=TableName;
			m_Sql="SELECT  * FROM "+TableName;
			m_DbConnection=conn;
		}
		public SQLDBaseTable(string TableName)
		{
			m_TableName=TableName;
			m_Sql="SELECT  * FROM "+TableName;
		}
		public SQLDBaseTable(SqlConnection conn)
		{
			m_Sql="SELECT  * FROM "+TableName;
			m_DbConnection=conn;

		}

		protected virtual SqlDataAdapter CreateSqlDataAdapter(SqlConnection connection) 
		{
			// Reading through the virtual Sql property lets a subclass substitute its own query.
			m_Sql=Sql;
			SqlCommand cmd;
			if (m_DbTransaction==null)
				cmd=new SqlCommand(m_Sql,connection);
			else
				cmd=new SqlCommand(m_Sql,connection,(SqlTransaction)m_DbTransaction);
			
			m_SqlDataAdapter=new SqlDataAdapter(cmd); 
			m_SqlCommandBuilder=new SqlCommandBuilder(m_SqlDataAdapter);
			// Generated UPDATE and DELETE statements match rows by key alone, so other users'
			// changes since the fill are overwritten rather than raised as conflicts.
			m_SqlCommandBuilder.ConflictOption= System.Data.ConflictOption.OverwriteChanges;
			return m_SqlDataAdapter;
		}

		public virtual string Sql
		{
			get 
			{return m_Sql;}
			set 
			{m_Sql=value;}
		}

		protected virtual DataSet DataSet
		{get {return m_DataSet;}}
        
		public DataSet CreateDataset()
		{
			DataSet ds=new DataSet();
			FillDataset(ds);
			return ds;
		}
		public DataSet FillDataset(DataSet ds)
		{
			if (m_DbConnection != null) 
			{
				if (m_DbConnection.State!=System.Data.ConnectionState.Open) m_DbConnection.Open();
			}
			m_Sql=Sql;
			m_SqlDataAdapter=CreateSqlDataAdapter((SqlConnection)m_DbConnection);
			m_SqlDataAdapter.FillSchema(ds,System.Data.SchemaType.Source,TableName);
			m_SqlDataAdapter.Fill(ds,TableName);
			m_DataSet=ds;
			return ds;
		}
		
		public int Update(DataSet inDS)
		{
			if (m_DbConnection != null) 
			{	
				if (m_DbConnection.State!=System.Data.ConnectionState.Open) m_DbConnection.Open();
			}

			int ret=0;
			ret=m_SqlDataAdapter.Update(inDS,TableName);
			return ret;
		}

		public int Update()
		{
			return Update(m_DataSet);
		}
	}//fine classe
}
