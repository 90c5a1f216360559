using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Contiene tutta la logica della finestra di visualizzazione dei dati dello singolo record (ordine clienti) all'interno di un file di dati (ordine clienti) strutturato a righe
    /// </summary>
    public partial class FrmOrdCustomerDetails : FrmDocumentDetails
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Costruttore della finestra
        /// </summary>
        public FrmOrdCustomerDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base loading runs first. Then m_DataEntryTmp is set from the entry keyed by order code
        /// gCodOrdine and line number Riga, so drN must carry both columns or the indexer throws.
        /// </summary>
        public override void LoadData(DataRow drN)
        {
            base.LoadData(drN);
            this.m_DataEntryTmp = this.m_CsDocumentDetails.GetEntry(true, drN["gCodOrdine"], drN["Riga"]);            
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
