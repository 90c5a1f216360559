using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmMovementDetails : FrmDocumentDetails
    {
        public FrmMovementDetails()
        {
            InitializeComponent();
        }

        public override void LoadData(DataRow drN)
        {
            base.LoadData(drN);
            // Fetches the stored line keyed by movement id and Riga into m_DataEntryTmp.
            m_DataEntryTmp = m_CsDocumentDetails.GetEntry(true, drN["Id_Movimento"], drN["Riga"]);
        }
    }
}
