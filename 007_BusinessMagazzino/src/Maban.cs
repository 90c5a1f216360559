using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Movimenti bancari di una registrazione (TMaban), chiave gMaban; bancia è il conto di TBanchePN, regcia la registrazione.
    /// Le righe si leggono e si modificano tramite GetEntry/GetEntrys e DataEntryDataRow.
    /// </summary>
    public class Maban : BusinessTable
    {
        public Maban(SqlConnection connection) : base("TMaban", connection) { }
    }
}
