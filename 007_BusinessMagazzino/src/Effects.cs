using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Effetti (TEffetti), chiave gEffetti; regcia è la registrazione (TRegistrazioni) di origine.
    /// Le righe si leggono e si modificano tramite GetEntry/GetEntrys e DataEntryDataRow.
    /// </summary>
    public class Effects : BusinessTable
    {
        public Effects(SqlConnection connection) : base("TEffetti", connection) { }
    }
}
