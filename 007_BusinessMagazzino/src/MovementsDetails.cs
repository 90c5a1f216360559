using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Righe dei movimenti di magazzino (TDettaglioMovimenti), chiave (Id_Movimento, Riga);
    /// Id_Movimento è il CodMovimento della testata.
    /// </summary>
    public class MovementsDetails : DocumentDetails
    {
        public MovementsDetails(SqlConnection connection) : base("TDettaglioMovimenti", "Id_Movimento", connection) { }
    }
}
