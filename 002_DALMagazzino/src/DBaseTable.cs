/*
 * Holds the connection, optional transaction and table name that table-access classes share.
 * SetConnection sets the first two together, so later commands run on that connection inside that
 * transaction.
 */
using System.Data.Common;

namespace DALMagazzino
{
	/// <summary>
	/// Descrizione di riepilogo per DBaseTable.
	/// </summary>
	public class DBaseTable
	{
		protected DbTransaction m_DbTransaction=null;
		protected DbConnection m_DbConnection=null;
	
		protected string m_TableName;
		public virtual string TableName
		{
			get{return m_TableName;}
		}
		public System.Data.Common.DbConnection Connection
		{
			get{return m_DbConnection;} 
			set{m_DbConnection=value;}
		}
		
		public System.Data.Common.DbTransaction Transaction{
			get {return m_DbTransaction;}
			set{m_DbTransaction=value;}
		}
		
		/// <summary>
		/// Pass a null transaction to have later commands built without one.
		/// </summary>
		public void SetConnection(DbConnection conn,DbTransaction transaction){
			m_DbConnection=conn;
			m_DbTransaction=transaction;
		}
		
		public DBaseTable()
		{
		}
	}
}
