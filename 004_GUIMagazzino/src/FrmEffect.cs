using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using QueryBuilder;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Summary description for FrmEffect.
    /// </summary>
    public partial class FrmEffect : FrmDocumentPNDetails
    {
        private Effects m_Effects;
        private Guid m_IdEffect = Guid.Empty;


        /// <summary>
        /// Costruttore
        /// </summary>
        public FrmEffect()
        {
            //
            // Necessario per il supporto di Progettazione Windows Form
            //
            InitializeComponent();
        }


        /// <summary>
        /// Inizializza la Form
        /// </summary>
        /// <param name="table"> Tabella associata alla grid</param>
        public override void Init(BusinessTable table)
        {
            // Any other table leaves m_Effects null, and the GetEntry calls below would then
            // throw.
            if (table is Effects) m_Effects = (Effects)table;
            Common.ApplicationFormatNumericUpDown(numImporto);
            base.Init(table);
        }

        /// <summary>
        /// Resetta il dato principale della Form
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            // Clearing m_DataEntry makes OnNewEntry fetch a fresh entry for Guid.Empty.
            m_IdEffect = Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;
            LoadData(dr);
            IsDataRowInMemory = false;
            m_DrDocumentDetails = dr;
            base.LoadData(dataEntry);
        }
        /// <summary>
        /// Carica i dati della riga passata come argomento nella Form e imposta il DataEntry
        /// </summary>
        /// <param name="drN"> DataRow da caricare</param>
        public override void LoadData(DataRow drN)
        {
            // The row must hold a non-null key, date and amount, because casting or converting
            // DBNull throws.
            m_IdEffect = (Guid)drN["gEffetti"];
            dtDataRata.Value = Convert.ToDateTime(drN["effdtdoc"]);
            // Throws if the amount falls outside the control's Minimum..Maximum.
            numImporto.Value = Convert.ToDecimal(drN["effimporto"]);
            IsDataRowInMemory = true;

            m_DrDocumentDetails = drN;
            m_DataEntryTmp = m_Effects.GetEntry(true, new object[] { m_IdEffect });
        }

        /// <summary>
        /// Salva l'entry
        /// </summary>
        protected override void OnSave()
        {
            // A new instalment gets its key on the first save only; later saves keep the same
            // Guid.
            if (m_IdEffect == Guid.Empty) m_IdEffect = Guid.NewGuid();
            // A registration's line is written back into its row and saved with the registration;
            // an effect opened from the Effetti list is its entry's own row, saved here.
            m_DrDocumentDetails["gEffetti"] = m_IdEffect;
            m_DrDocumentDetails["effdtdoc"] = dtDataRata.Value;
            m_DrDocumentDetails["effimporto"] = numImporto.Value;
            if (!IsDataRowInMemory)
                base.OnSave();
        }

        public override void OnNewEntry()
        {
            if (m_DataEntry == null) m_DataEntry = m_Effects.GetEntry(new object[] { Guid.Empty });
            base.OnNewEntry();
        }
    }
}
