using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// Configurazione del programma (TConfigurazione): una sola riga, ID_Config = 0. La finestra di configurazione scrive le colonne direttamente in DataEntryDataRow.
	/// </summary>
	public class Configuration : BusinessTable
	{
		public Configuration(SqlConnection connection) : base("TConfigurazione", connection) { }
	}
}
