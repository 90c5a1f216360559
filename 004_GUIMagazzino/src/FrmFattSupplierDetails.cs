/*
 * Row editor for supplier invoice lines: after the base load, it fetches the stored detail entry
 * keyed by the row's gCodFattura and Riga.
 */
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmFattSupplierDetails : FrmDocumentDetails
    {
        public FrmFattSupplierDetails()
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
