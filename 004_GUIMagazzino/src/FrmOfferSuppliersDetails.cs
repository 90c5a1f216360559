using System.Data;
using System.Windows.Forms;
using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmOfferSuppliersDetails.
	/// </summary>
	public class FrmOfferSuppliersDetails : FrmDocumentDetails
	{
        private System.ComponentModel.IContainer components = null;

		#region ROUTINE FORM
		public FrmOfferSuppliersDetails()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// The base load runs first. The working entry is then fetched by the composite key of
		/// offer Guid and Riga, so drN must carry both columns.
		/// </summary>
		public override void LoadData(DataRow drN)
		{
			base.LoadData(drN);
			m_DataEntryTmp = m_CsDocumentDetails.GetEntry(true,drN["gCodOfferta"], drN["Riga"]);
		}

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
