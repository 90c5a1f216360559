using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Movimenti di cassa di una registrazione (TMacas), chiave gMacas; cascia è la cassa di TCasse, regcia la registrazione.
    /// Le righe si leggono e si modificano tramite GetEntry/GetEntrys e DataEntryDataRow.
    /// </summary>
    public class Macas : BusinessTable
    {
        public Macas(SqlConnection connection) : base("TMacas", connection) { }
    }
}
