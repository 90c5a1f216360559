using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Giacenze per articolo e magazzino (TGiacenze), chiave (Id_Articolo, Id_Magazzino). Un articolo
    /// mai movimentato in un magazzino non ha riga, e la sua giacenza vale 0.
    /// </summary>
    public class StockValues : BusinessTable
    {
        public StockValues(SqlConnection connection) : base("TGiacenze", connection) { }

        /// <summary>
        /// Aggiunge quantita (con segno) alla giacenza della riga; con replace la sostituisce.
        /// SottoScorta segue la ScortaMinima dell'articolo, letta nella transazione tr (null: nessuna).
        /// </summary>
        public void InsertUpdate(SqlTransaction tr, bool replace, ManageDataEntry entry, Guid Id_Articolo, decimal quantita,
            string Id_Magazzino)
        {
            DataRow dr = entry.DataEntryDataRow;
            decimal giacenza = dr["Giacenza"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Giacenza"]);
            giacenza = replace ? quantita : giacenza + quantita;
            dr["Id_Articolo"] = Id_Articolo;
            dr["Id_Magazzino"] = Id_Magazzino;
            dr["Giacenza"] = giacenza;

            SqlCommand cmd = CreateCommand(tr, "SELECT ScortaMinima FROM TArticoli WHERE Id_Art = @articolo", null);
            cmd.Parameters.AddWithValue("@articolo", Id_Articolo);
            object scorta = cmd.ExecuteScalar();
            dr["SottoScorta"] = scorta != null && scorta != DBNull.Value && giacenza < Convert.ToDecimal(scorta);
        }

        /// <summary>
        /// Azzera tutte le giacenze del magazzino (chiusura di un inventario).
        /// </summary>
        public void ClearAll(SqlTransaction tr, string Id_Magazzino)
        {
            SqlCommand cmd = CreateCommand(tr, "UPDATE TGiacenze SET Giacenza = 0 WHERE Id_Magazzino = @magazzino", null);
            cmd.Parameters.AddWithValue("@magazzino", Id_Magazzino);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Giacenza attuale dell'articolo nel magazzino, 0 se non c'è la riga.
        /// </summary>
        public decimal GetStockValue(SqlTransaction tr, Guid Id_Articolo, string Id_Magazzino)
        {
            SqlCommand cmd = CreateCommand(tr, "SELECT Giacenza FROM TGiacenze WHERE Id_Articolo = @articolo AND Id_Magazzino = @magazzino", null);
            cmd.Parameters.AddWithValue("@articolo", Id_Articolo);
            cmd.Parameters.AddWithValue("@magazzino", Id_Magazzino);
            object giacenza = cmd.ExecuteScalar();
            return giacenza == null || giacenza == DBNull.Value ? 0 : Convert.ToDecimal(giacenza);
        }

        /// <summary>
        /// Giacenze degli articoli del fornitore (TArticoli.Id_Fornitore), con le colonne della lista giacenze.
        /// </summary>
        public DataTable GetStockValuesBySupplier(string supplierCode)
        {
            SqlCommand cmd = CreateCommand(null, "SELECT TGiacenze.*, TArticoli.CodArt, TArticoli.Descrizione, "
                + "View_Bolle_X_Articolo.Prezzo_totale_vendita_Medio, View_Bolle_X_Articolo.Prezzo_totale_acquisto_Medio "
                + "FROM TGiacenze INNER JOIN TArticoli ON TArticoli.Id_Art = TGiacenze.Id_Articolo "
                + "LEFT OUTER JOIN View_Bolle_X_Articolo ON View_Bolle_X_Articolo.Id_CodArticolo = TGiacenze.Id_Articolo "
                + "WHERE TArticoli.Id_Fornitore = @fornitore", null);
            cmd.Parameters.AddWithValue("@fornitore", supplierCode);
            DataTable dt = new DataTable(TableName);
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }
}
