using System;
using System.Data;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Totals of the documents loaded in a list (the invoice lists turn the "Totali" button on):
    /// how many documents, and the sums of their net, gross and final prices, credit notes
    /// subtracted. Cancelled documents are left out.
    /// </summary>
    public partial class FrmDocsTotals : Form
    {
        public FrmDocsTotals()
        {
            InitializeComponent();
        }

        public void LoadData(DataTable loadedRows)
        {
            int count = 0;
            decimal netto = 0, lordo = 0, finale = 0;

            foreach (DataRow dr in loadedRows.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (loadedRows.Columns.Contains("Annullato") && dr["Annullato"] is bool && (bool)dr["Annullato"])
                    continue;
                count++;
                // A credit note (any type but "F") counts with sign -1, as posting records it.
                int sign = loadedRows.Columns.Contains("cTFatClTipo") && dr["cTFatClTipo"] != DBNull.Value && dr["cTFatClTipo"].ToString() != "F" ? -1 : 1;
                netto += sign * Sum(dr, "PrezzoTotaleNetto");
                lordo += sign * Sum(dr, "PrezzoTotaleLordo");
                finale += sign * Sum(dr, "PrezzoFinale");
            }

            lblNumeroValue.Text = count.ToString();
            lblNettoValue.Text = netto.ToString("N2");
            lblLordoValue.Text = lordo.ToString("N2");
            lblFinaleValue.Text = finale.ToString("N2");
        }

        private static decimal Sum(DataRow dr, string column)
        {
            if (!dr.Table.Columns.Contains(column) || dr[column] == DBNull.Value)
                return 0;
            return Convert.ToDecimal(dr[column]);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
