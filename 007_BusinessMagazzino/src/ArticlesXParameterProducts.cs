/*
 * Writes into an entry's row which value of a product parameter an article has, recording the
 * article, the parameter and the chosen value under the row key Codice.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Valori dei parametri prodotto scelti per un articolo (TArticoliXParametriProdotti), chiave Codice
    /// </summary>
    public class ArticlesXParameterProducts : BusinessTable
    {
        public ArticlesXParameterProducts(SqlConnection connection) : base("TArticoliXParametriProdotti", connection) { }

        /// <summary>
        /// Only sets the row's columns; nothing reaches the database until the entry's save runs.
        /// </summary>
        public void InsertUpdate(ManageDataEntry entry, Guid Codice, Guid IdArt, string IdParProd, Guid IdDettParProd)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["Codice"] = Codice;
            dr["IdArt"] = IdArt;
            dr["IdParProd"] = IdParProd;
            dr["IdDettParProd"] = IdDettParProd;
        }
    }
}
