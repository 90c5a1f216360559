/*
 * Invoice-line dialog. After the base loads a row, it also fetches an entry from the details table
 * keyed by that row's gCodFattura and Riga.
 */
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmFattCustomerDetails : FrmDocumentDetails
    {
        public FrmFattCustomerDetails()
        {
            InitializeComponent();
        }

        public override void LoadData(DataRow drN)
        {
            base.LoadData(drN);
            m_DataEntryTmp = m_CsDocumentDetails.GetEntry(true, drN["gCodFattura"], drN["Riga"]);
        }
    }
}
