/*
 * Provides a detail dialog with no controls of its own. It holds the document row to edit, a flag
 * telling whether that row is kept in memory, and an optional entry whose record lock is released
 * when the form closes. InitNewDataRow prepares it for a new row by leaving modify mode.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
	public class FrmDocumentPNDetails : FrmEntryDialog
	{
        #region Variabili PROTECTED

        /// <summary>
        /// Starts true; InitNewDataRow sets it to true again, and the public property lets callers
        /// change it.
        /// </summary>
        protected bool m_IsDataRowInMemory = true;

        protected DataRow m_DrDocumentDetails = null;

        /// <summary>
        /// Entry whose record is unlocked in OnClosing whenever it is not null.
        /// </summary>
        protected ManageDataEntry m_DataEntryTmp = null;

        #endregion

        #region Proprietà pubbliche

        public bool IsDataRowInMemory
        {
            get { return this.m_IsDataRowInMemory; }
            set { this.m_IsDataRowInMemory = value; }
        }

        #endregion
		

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Costruttore

		public FrmDocumentPNDetails()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region Metodi
				
        /// <summary>
        /// Switches the dialog to new-entry mode for the given row by clearing the base modify-mode
        /// flag and marking the row as in memory.
        /// </summary>
        public void InitNewDataRow(DataRow dr)
        {
            this.m_DrDocumentDetails = dr;

            this.m_IsEntryModifyMode = false;
            this.IsDataRowInMemory = true ;
            
        }

        #endregion	

        #region Gestione Chiusura

        /// <summary>
        /// The unlock runs before base.OnClosing, so it happens even when the close is then
        /// cancelled through e.Cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (this.m_DataEntryTmp != null)
                this.m_DataEntryTmp.UnlockRecord();

            base.OnClosing(e);
        }

        #endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Only the component container is created; the visible layout comes from FrmEntryDialog.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
