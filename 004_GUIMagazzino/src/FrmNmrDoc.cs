/*
 * Dialog for editing one document numbering record: year, series, number, description and one
 * document type. Init must supply the NmrDoc table first, since OnNewEntry and OnSave call it.
 * LoadData fills the fields from an existing row and locks the year, while ResetPrimaryKeyData
 * clears the key so the next OnSave inserts a new record under a fresh Guid.
 */
using System;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public partial class FrmNmrDoc : FrmEntryDialog
    {
        public FrmNmrDoc()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void Init(BusinessMagazzino.BusinessTable table)
        {
            // Any other table type leaves m_CsNmrDoc unchanged.
            if (table is NmrDoc)
                m_CsNmrDoc = (NmrDoc)table;

            base.Init(table);
        }


        public override void ResetPrimaryKeyData()
        {
            // Clearing the key and m_DataEntry makes OnNewEntry fetch a blank entry and OnSave
            // generate a new Guid; the year becomes editable again.
            txtAnno.Enabled = true;
            m_IdNmrDoc = Guid.Empty;

            m_DataEntry = null;
            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            System.Data.DataRow gridRow = dataEntry.DataEntryDataRow;

            // The year of an existing record cannot be edited, and the stored key makes the next
            // OnSave update this row.
            txtAnno.Enabled = false;
            m_IdNmrDoc = (Guid)gridRow["gCodNmrDoc"];
            txtAnno.Text = gridRow["cNmrDocAnno"].ToString();
            txtSerie.Text = gridRow["cNmrDocSerie"].ToString();
            txtNumero.Text = gridRow["nNmrDocPKeyword"].ToString();
            txtDescrizione.Text = gridRow["cNmrDocDescr"].ToString();

            // All ten buttons share groupBox1, so setting one true unchecks the others; if several
            // flags are true, the last one assigned here stays checked.
            rBBCarico.Checked = Convert.ToBoolean(gridRow["lNmrDocBCarico"]);
            rbBScarico.Checked = Convert.ToBoolean(gridRow["lNmrDocBScarico"]);
            rbBInterne.Checked = Convert.ToBoolean(gridRow["lNmrDocBInterne"]);
            rbOrdCli.Checked = Convert.ToBoolean(gridRow["lNmrDocOrdCli"]);
            rbOrdFor.Checked = Convert.ToBoolean(gridRow["lNmrDocOrdFor"]);
            rbFattureClienti.Checked = Convert.ToBoolean(gridRow["lNmrDocFattureClienti"]);
            rbFattureAccompClienti.Checked = Convert.ToBoolean(gridRow["lNmrDocFattureAccompagnatorieClienti"]);
            rbFattureFornitori.Checked = Convert.ToBoolean(gridRow["lNmrDocFFo"]);
            rbOffCli.Checked = Convert.ToBoolean(gridRow["lNmrDocOffCli"]);
            rbOffFor.Checked = Convert.ToBoolean(gridRow["lNmrDocOffFor"]);

            base.LoadData(dataEntry);
        }

        protected override bool OnFinalValidate()
        {
            Control []controls= {txtAnno, txtSerie, txtNumero, txtDescrizione};

            // Fields are checked in the order year, series, number, description; the first blank
            // or whitespace-only one gets the balloon, and base validation is skipped.
            for(int i= 0; i < controls.Length; i++)
            {
                if(controls[i].Text.Trim() == string.Empty)
                {
                    csCommonGui.ShowBalloon(controls[i], "Il valore non può essere vuoto.");
                    return false;
                }
            }

            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            if (m_IdNmrDoc == Guid.Empty)
                m_IdNmrDoc = Guid.NewGuid();

            // Convert.ToInt32 needs digits in txtNumero, e.g. "12" becomes 12; the type flags are
            // passed in a different order than LoadData reads them, with the accompanying-invoice
            // flag last.
            m_CsNmrDoc.InsertUpdate(m_DataEntry, m_IdNmrDoc,
                                              txtAnno.Text,
                                              txtSerie.Text,
                                              Convert.ToInt32(txtNumero.Text),
                                              txtDescrizione.Text,
                                              rBBCarico.Checked,
                                              rbBScarico.Checked,
                                              rbBInterne.Checked,
                                              rbOrdCli.Checked,
                                              rbOrdFor.Checked,
                                              rbFattureClienti.Checked,
                                              rbFattureFornitori.Checked,
                                              rbOffCli.Checked,
                                              rbOffFor.Checked,
                                              rbFattureAccompClienti.Checked);


            txtAnno.Enabled = false;

            base.OnSave();
        }

        public override void OnNewEntry()
        {
            // An entry set by LoadData or by an earlier call is kept; only a missing one is
            // replaced by a blank entry.
            if (m_DataEntry == null)
                m_DataEntry = m_CsNmrDoc.GetEntry(Guid.Empty);

            base.OnNewEntry();
        }

        #endregion Overrides
    }
}
