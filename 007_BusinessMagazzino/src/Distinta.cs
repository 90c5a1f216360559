using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
    /// <summary>
    /// Distinta base (TDistinta), chiave Id_Distinta. Padre è testo: la griglia di FrmArticle vi
    /// mette il codice articolo in memoria, mentre il salvataggio scrive l'Id_Art del padre.
    /// </summary>
    public class Distinta : BusinessTable
    {
        public Distinta(SqlConnection connection) : base("TDistinta", connection) { }

        public void InsertUpdate(ManageDataEntry entry, Guid Id_Distinta, Guid Padre, Guid Figlio, decimal Qt, bool Annullato)
        {
            DataRow dr = entry.DataEntryDataRow;
            dr["Id_Distinta"] = Id_Distinta;
            dr["Padre"] = Padre.ToString();
            dr["Figlio"] = Figlio;
            dr["Qt"] = Qt;
            dr["Annullato"] = Annullato;
        }
    }
}
