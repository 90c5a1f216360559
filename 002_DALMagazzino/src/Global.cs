/*
 * Creates the MAGAZZINO database through SMO on the local SQL Express instance, using Windows
 * authentication. It creates the empty database from master and runs the table-creation script
 * with a use statement in front. It then moves the session into the new database, runs the
 * initial-data script and sets the server's default language option. Both scripts are read from
 * the Sequenza folder under the given startup path. Errors are returned, not thrown: the caller
 * gets null on success or the caught exception.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Data;

namespace DALMagazzino
{
	public class Global
	{
		public static Exception CreaDb(string ApplicationStartupPath,string connectionString)
		{	
			SqlConnection conn=null;
			try
			{		
				//Creo la connessione al server
				//-------------------------------------------
				string connectionstringserver="server=.\\sqlexpress;integrated security=SSPI;";
				conn=new SqlConnection(connectionstringserver);
				//-------------------------------------------
				
				Microsoft.SqlServer.Management.Common.ServerConnection svrConnection=new Microsoft.SqlServer.Management.Common.ServerConnection(conn);
				// The value is in seconds, so each script may run for up to twenty minutes.
				svrConnection.StatementTimeout=1200;
				Microsoft.SqlServer.Management.Smo.Server server=new Microsoft.SqlServer.Management.Smo.Server(svrConnection);
				
				//Creo il database
				string dbname="MAGAZZINO";
				string sqlCreaDB="use master\r\ncreate database ["+dbname+"]";
				server.ConnectionContext.ExecuteNonQuery(sqlCreaDB);
				
				//Eseguo script crea tabelle del db
				string sqlToUse="use "+dbname+"\r\n";
				string sqlCreaDBFileName=ApplicationStartupPath+@"\Sequenza";
				
				FileInfo sqlTSIFile=new FileInfo(sqlCreaDBFileName+"\\Crea_DataBase_Script.sql");
				string sqlDA=sqlTSIFile.OpenText().ReadToEnd();
				sqlDA=sqlToUse+sqlDA;
				
				server.ConnectionContext.ExecuteNonQuery(sqlDA);
				
				server.ConnectionContext.ExecuteNonQuery(sqlToUse);
				
				//carico i dati inizili nelle tabelle 
				sqlTSIFile=new FileInfo(sqlCreaDBFileName+@"\Caricamento_Iniziale.sql");
				sqlDA=sqlTSIFile.OpenText().ReadToEnd();
				// This script has no use prefix, so it relies on the use statement just before it
				// having left the session in the new database.
				server.ConnectionContext.ExecuteNonQuery(sqlDA);

				//imposto la lingua di default
				string sqplog="exec sp_configure 'default language', 6 " +"\r\n"+ @" Reconfigure With Override";
				string sqplog2="";
				sqplog2="use master \r\n"+sqplog.ToString();
				server.ConnectionContext.ExecuteNonQuery(sqplog2);

				conn.Close();
			
			return null;
		}
		catch(Exception ex)
		{
			return ex;
		}
		
		finally
		{
			if (conn!=null)
			{
				// Runs on success and failure alike, so the server connection is never left open.
				if (conn.State==ConnectionState.Open) conn.Close();
			}
		}
	}//fine funzione
	}//fine classe
}
