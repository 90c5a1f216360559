/*
 * Handles the stock movement and delivery note headers. InsertUpdate fills a ManageDataEntry's row
 * for a later entry.save() and stamps DataConferma. GetMovementsByArticleAndMagazzino reads header
 * and detail lines together for the stock card, passing no transaction to CreateCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Testate dei movimenti di magazzino e delle bolle (TMovimenti), chiave CodMovimento; le righe
    /// sono in TDettaglioMovimenti (MovementsDetails).
    /// </summary>
    public class Movements : BusinessTable
    {
        public Movements(SqlConnection connection) : base("TMovimenti", connection) { }

        /// <summary>
        /// TipoIntestatario è il codice di SharedMagazzino.DocumentOwner. Un movimento non sospeso
        /// riceve DataConferma la prima volta che viene salvato così.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, Guid CodMovimento, DateTime Data_Inserimento, string id_causale,
            int Segno, string id_magazzino, string CodiceIntestatario, string TipoIntestatario, decimal ScontoPerc,
            decimal ScontoImporto, decimal QtaTotale, decimal PrezzoTotaleLordo, decimal PrezzoTotaleNetto,
            decimal PrezzoFinale, string Note, bool Chiuso, bool bDataMovimentoVisibile, string cTMovMaAnno,
            string cTMovMaSerie, int Id_Movimento, Guid CodDestinazione, string Destinazione_Manuale, string Id_Pagamento,
            string cTOggetto, string cTIntest, string cTPiede, Guid CodVettore, DateTime Data_Trasporto, bool bFatturata,
            decimal Colli, decimal Peso_Kg, Guid Porto, Guid AspettoBeni, int TrasportoACuraDel,
            bool bVisualizzaPrezziInStampa)
        {
            // DataConferma is set during this call, not at save, and only while it is still DBNull
            // and Chiuso is false. A first call with Chiuso true leaves it empty, so save() omits
            // it from the INSERT. A later call with Chiuso false stamps the local DateTime.Now,
            // and every call after that keeps the stamp, since no parameter clears it.
            DataRow dr = entry.DataEntryDataRow;
            dr["CodMovimento"] = CodMovimento;
            dr["Data_Inserimento"] = Data_Inserimento;
            dr["id_causale"] = id_causale;
            dr["Segno"] = Segno;
            dr["id_magazzino"] = id_magazzino;
            dr["CodiceIntestatario"] = CodiceIntestatario;
            dr["TipoIntestatario"] = TipoIntestatario;
            dr["ScontoPerc"] = ScontoPerc;
            dr["ScontoImporto"] = ScontoImporto;
            dr["QtaTotale"] = QtaTotale;
            dr["PrezzoTotaleLordo"] = PrezzoTotaleLordo;
            dr["PrezzoTotaleNetto"] = PrezzoTotaleNetto;
            dr["PrezzoFinale"] = PrezzoFinale;
            dr["Note"] = Note;
            dr["Chiuso"] = Chiuso;
            dr["bDataMovimentoVisibile"] = bDataMovimentoVisibile;
            dr["cTMovMaAnno"] = cTMovMaAnno;
            dr["cTMovMaSerie"] = cTMovMaSerie;
            dr["Id_Movimento"] = Id_Movimento;
            dr["CodDestinazione"] = CodDestinazione;
            dr["Destinazione_Manuale"] = Destinazione_Manuale;
            dr["Id_Pagamento"] = Id_Pagamento;
            dr["cTOggetto"] = cTOggetto;
            dr["cTIntest"] = cTIntest;
            dr["cTPiede"] = cTPiede;
            dr["CodVettore"] = CodVettore;
            dr["Data_Trasporto"] = Data_Trasporto;
            dr["bFatturata"] = bFatturata;
            dr["Colli"] = Colli;
            dr["Peso_Kg"] = Peso_Kg;
            dr["Porto"] = Porto;
            dr["AspettoBeni"] = AspettoBeni;
            dr["TrasportoACuraDel"] = TrasportoACuraDel;
            dr["bVisualizzaPrezziInStampa"] = bVisualizzaPrezziInStampa;
            // FrmMovement legge DataConferma di ogni movimento non sospeso.
            if (!Chiuso && dr["DataConferma"] == DBNull.Value)
                dr["DataConferma"] = DateTime.Now;
        }

        /// <summary>
        /// Righe dei movimenti di un articolo in un magazzino (per la scheda giacenze), dalla più
        /// recente. Guid.Empty come articolo e "" come magazzino non filtrano.
        /// </summary>
        public DataTable GetMovementsByArticleAndMagazzino(Guid articleId, string storeId)
        {
            // The command text is set only after the filters are built, and a parameter is added
            // only for each filter in use.
            SqlCommand cmd = CreateCommand(null, "", null);
            // Each filter is appended with AND after the fixed WHERE 1=1. For example, with
            // Guid.Empty and storeId "01" the clause becomes WHERE 1=1 AND m.id_magazzino =
            // @magazzino.
            string where = "";
            if (articleId != Guid.Empty)
            {
                where += " AND d.Id_CodArticolo = @articolo";
                cmd.Parameters.AddWithValue("@articolo", articleId);
            }
            // A null store is treated like an empty one and does not filter.
            if (!string.IsNullOrEmpty(storeId))
            {
                where += " AND m.id_magazzino = @magazzino";
                cmd.Parameters.AddWithValue("@magazzino", storeId);
            }
            // The inner join returns one row per detail line. A movement with no lines is missing,
            // and one with three matching lines appears three times. Annullato and Chiuso
            // movements are not excluded but returned as columns, and rows with the same
            // Data_Inserimento come in no set order.
            cmd.CommandText = "SELECT m.CodMovimento, d.Riga, d.Id_CodArticolo, m.Data_Inserimento, m.id_causale AS Id_causale, "
                + "m.id_magazzino AS Id_Magazzino, m.TipoIntestatario, m.CodiceIntestatario, d.Prezzo_Netto, d.Quantita, "
                + "d.Sconto, m.PrezzoFinale, m.Annullato, m.Chiuso "
                + "FROM TMovimenti m INNER JOIN TDettaglioMovimenti d ON d.Id_Movimento = m.CodMovimento "
                + "WHERE 1=1" + where + " ORDER BY m.Data_Inserimento DESC";
            // The result table takes this class's table name even though it holds joined columns,
            // two of which the SELECT renames to Id_causale and Id_Magazzino.
            DataTable dt = new DataTable(TableName);
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }
}
