/*
 * Shows the details of one invoice line. LoadData first lets FrmDocumentDetails load the row, then
 * fetches the matching entry from m_CsDocumentDetails into m_DataEntryTmp.
 */
namespace GUIMagazzino
{
	using System.Windows.Forms;

	using System.Data;
	using System.ComponentModel;

	using SharedMagazzino;
	using BusinessMagazzino;
	using ReportMagazzino;
	using System.Management;
    using Balloon.NET;

	public class FrmFattAccompagnatorieCustomerDetails : GUIMagazzino.FrmDocumentDetails
	{
		private System.ComponentModel.IContainer components = null;

		public FrmFattAccompagnatorieCustomerDetails()
		{
			InitializeComponent();
		}

        public override void LoadData(System.Data.DataRow drN)
        {
            base.LoadData(drN);

            // The entry is identified by the invoice key gCodFattura plus the line number Riga, so
            // drN must carry both columns.
            m_DataEntryTmp = m_CsDocumentDetails.GetEntry(true, drN["gCodFattura"], drN["Riga"]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
