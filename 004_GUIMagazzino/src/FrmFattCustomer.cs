/*
 * Runs the customer invoice and credit note form on top of FrmDocument. It loads a stored invoice
 * row and its detail and installment rows into two grids. The user can add lines, or copy them
 * from delivery notes and customer orders, and saveFattCustomer writes the header, lines,
 * installments and related flags in one database transaction. Saving can also post a prima nota
 * registration with installment or RiBa rows. Two exports, a FatturaPA XML file built and
 * validated with the FatturaElettronica library and a CBI RiBa text file, first save the invoice
 * and then read the stored rows back through m_IdFattCustomer.
 */
using BusinessMagazzino;
using FluentValidation.Results;
using FatturaElettronica;
using FatturaElettronica.Common;
using FatturaElettronica.FatturaElettronicaBody;
using FatturaElettronica.FatturaElettronicaBody.DatiBeniServizi;
using FatturaElettronica.FatturaElettronicaBody.DatiPagamento;
using FatturaElettronica.Validators;
using SharedMagazzino;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DALMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// An m_cTFatClTipo of "F" marks an invoice, and any other value is handled as a credit note.
    /// That value sets the window title, the sign used when posting and the XML document type.
    /// </summary>
    public class FrmFattCustomer : GUIMagazzino.FrmDocument
    {
        /// <summary>
        /// Business table handed to Init, whose InsertUpdate fills the header row during
        /// saveFattCustomer. It is assigned only when Init receives a FattCustomers instance.
        /// </summary>
        private FattCustomers m_CsFattCustomer;
        /// <summary>
        /// Key of the current invoice, Guid.Empty until the first save creates one. Detail rows,
        /// installments, the posting and both exports are all looked up by it, and saveFattCustomer
        /// puts the previous value back if its transaction fails.
        /// </summary>
        private System.Guid m_IdFattCustomer = System.Guid.Empty;
        private Button btnContabilizza;
        /// <summary>
        /// Ids collected by IncludiDocumento. On each save, every id that exists as a movement is
        /// flagged bFatturata; ids that exist only as orders are skipped. Nothing in this class
        /// clears the list, so later saves touch the same movements again.
        /// </summary>
        private List<System.Guid> gId_DocsMovIncluded = new List<System.Guid>();
        /// <summary>
        /// Document kind code. It is changed through the cTFatClTipo property so that the title
        /// follows it, and it is read directly by SalvaRegistrazionePrimaNota to pick the sign.
        /// </summary>
        protected string m_cTFatClTipo = "F";
        private TabPage tabPage4;
        private Label label4;
        private ComboBox comboBox1;
        private Button btnExportXmlPA;
        /// <summary>
        /// Saved as cTFatClTipoFattPAPubblica. In the XML export it selects the
        /// public-administration profile and sets EsigibilitaIVA to "S" instead of "I".
        /// </summary>
        private CheckBox chkFattPAPubblica;
        private Button btnRiba;
        private System.ComponentModel.IContainer components = null;

        public FrmFattCustomer()
            : base()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Prepares an empty form: keeps the business table, binds an empty detail table to the
        /// grid and adds the article link column, then runs base.Init while m_Loading is still
        /// raised.
        /// </summary>
        public override void Init(BusinessMagazzino.BusinessTable table)
        {
            this.m_Loading = true;

            // Any other table type leaves m_CsFattCustomer untouched, so saveFattCustomer needs
            // Init to have received a FattCustomers.
            if (table is FattCustomers)
            {
                m_CsFattCustomer = (FattCustomers)table;
            }

            this.Text = "Fattura Cliente";

            // The filter 1=2 matches no row, so this returns a table that has the detail schema
            // but no rows. The grid gets its columns before any invoice is loaded.
            m_DtDetailsDocument = BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails.GetEntrys("1=2");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            detailsGridPayments.Visible = true;

            // The link column shows Id_CodArticolo; OnFormLoad later puts it among the visible
            // columns with the caption Articolo.
            Common.AddLinkColumn(detailsGridRowsDoc.theGrid, "ArticoloLink", "Id_CodArticolo", "Articolo");

            base.Init(table);

            this.m_Loading = false;

            // A single available series is selected automatically, after m_Loading has been
            // cleared.
            if (this.cboSerie.Items.Count == 1)
            {
                cboSerie.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Detail rows are identified by the invoice key plus the line number Riga.
        /// detailsGrid1_OnModifyRow uses the same pair with Rows.Find, and saveFattCustomer uses it
        /// with GetEntry.
        /// </summary>
        protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            return new object[] { this.m_IdFattCustomer, gridRow.Cells["Riga"].Value };
        }

        /// <summary>
        /// Switches a stored document to modify mode, locks the series, then shows the stored
        /// series and destination with m_Loading raised so the combos reflect the row.
        /// </summary>
        protected override void OnModifyMode()
        {
            // In modify mode saveFattCustomer neither calls OnSerieChanged nor bumps the counter,
            // so the series stays locked to match the number already stored.
            cboSerie.Enabled = false;

            base.OnModifyMode();

            m_Loading = true;

            cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTFatClSerie"].ToString();
            cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"];

            m_Loading = false;
        }

        /// <summary>
        /// Opens the editor that matches a line's cDTipoRiga on the in-memory detail row. Only
        /// article and "S" lines trigger a new price calculation after OK.
        /// </summary>
        protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            // Rows can be edited only while the grid's tsNuovo button is enabled; otherwise the
            // event is ignored.
            if (this.detailsGridRowsDoc.tsNuovo.Enabled == false) return;

            // Row lookup uses the same key pair as GetDetailsPrimaryKey, so m_DtDetailsDocument
            // must have that pair as its primary key.
            DataRow lDataRow = this.m_DtDetailsDocument.Rows.Find(new object[] { this.m_IdFattCustomer, e.gridRow.Cells["Riga"].Value });

            // Type "A" goes to the article detail form and type "S" to FrmDocumentDetailsAltro,
            // and both recalculate totals on OK. Every other type is edited as a note, with no
            // recalculation.
            if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A")
            {
                DialogResult result = csCommonGui.ShowFormDetail(new FrmFattCustomerDetails(), BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails, lDataRow);
                if (result == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "S")
            {
                DialogResult result = csCommonGui.ShowFormDetail(new FrmDocumentDetailsAltro(), BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails, lDataRow);
                if (result == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else
            {
                csCommonGui.ShowFormDetail(new FrmDocumentDetailsNote(), BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails, lDataRow);
            }
        }

        /// <summary>
        /// With the key empty, the next saveFattCustomer generates a new Guid, so the form is
        /// detached from the stored invoice before OnNewEntry runs.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdFattCustomer = System.Guid.Empty;
            m_DataEntry = null;

            OnNewEntry();
        }

        /// <summary>
        /// Copies a stored invoice row into fields and controls, lets the base class finish
        /// loading, then rebuilds both grids from the database.
        /// </summary>
        public override void LoadData(BusinessMagazzino.ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            this.m_Loading = true;

            // The key is parsed from the column's string form with GuidConverter.
            m_IdFattCustomer = (System.Guid)new GuidConverter().ConvertFromString(dr["gCodFatturaCliente"].ToString());
            // Owner code and date are kept in fields because saveFattCustomer, the posting and
            // both exports read them from there rather than from controls.
            m_CodOwner = dr["cClientCode"].ToString();
            m_MovOwner = DocumentOwner.Cliente;
            m_MovementDate = Convert.ToDateTime(dr["dTFatClDDoc"]);

            dtpDataMovimento.Value = m_MovementDate;
            lblQtaTot.Text = dr["QtaTotale"].ToString();
            lblPrezzoLordo.Text = dr["PrezzoTotaleLordo"].ToString();
            lblPrezzoNetto.Text = dr["PrezzoTotaleNetto"].ToString();
            numPrezzoFinale.Value = System.Convert.ToDecimal(dr["PrezzoFinale"]);
            numSconto.Value = Convert.ToDecimal(dr["ScontoImporto"]);
            numScontoPerc.Value = Convert.ToDecimal(dr["ScontoPerc"]);
            txtNote.Text = dr["Note"].ToString();
            txtNumero.Text = dr["nTFatClNDoc"].ToString();
            cboPayments.SelectedValue = dr["Id_Pagamento"].ToString();
            txtAttachment.Text = dr["cPathAllegato"].ToString();
            txtOggetto.Text = dr["cTOggetto"].ToString();
            txtIntestazione.Text = dr["cTIntest"].ToString();
            txtPiedeDiPagina.Text = dr["cTPiede"].ToString();
            // A null or DBNull type keeps the current code, "F" unless it was changed earlier, and
            // the setter retitles the form.
            if (dr["cTFatClTipo"] != null && dr["cTFatClTipo"] != System.DBNull.Value)
            {
                cTFatClTipo = dr["cTFatClTipo"].ToString();
            }
            // A null or DBNull flag leaves the checkbox as it was.
            if (dr["cTFatClTipoFattPAPubblica"] != null && dr["cTFatClTipoFattPAPubblica"] != System.DBNull.Value)
            {
                this.chkFattPAPubblica.Checked = System.Convert.ToBoolean(dr["cTFatClTipoFattPAPubblica"]);
            }

            // GetRegistrazionePN returning Guid.Empty means no registration exists for this
            // invoice. Only then is the Contabilizza button enabled.
            this.btnContabilizza.Enabled = csCommonGui.GetRegistrazionePN(null, m_IdFattCustomer) == System.Guid.Empty;
            loadFormatView();

            this.m_Loading = false;

            // base.LoadData runs after m_Loading is cleared. LoadDetails then replaces the detail
            // and installment tables with the stored rows.
            base.LoadData(dataEntry);

            LoadDetails();
           
        }
        /// <summary>
        /// A plain save never posts to the prima nota; only btnContabilizza_Click passes true.
        /// </summary>
        protected override void OnSave()
        {
            saveFattCustomer(false);
        }


        /// <summary>
        /// Reading returns the stored code unchanged. Writing also retitles the form: "F" shows the
        /// invoice title, and any other value, including null, shows the credit-note title.
        /// </summary>
        public string cTFatClTipo
        {
            get { return m_cTFatClTipo; }
            set
            {
                m_cTFatClTipo = value;
                if (m_cTFatClTipo == "F")
                {
                    this.Text = "Fattura Cliente";
                }
                else
                {
                    this.Text = "Nota di Credito Cliente";
                }
            }
        }

        /// <summary>
        /// Writes the whole document in one transaction: the header, the series counter for new
        /// documents, every detail row, the optional posting, the installments, the customer's new
        /// flag and the included movements. If any step throws, everything is rolled back and the
        /// exception is rethrown.
        /// </summary>
        public void saveFattCustomer(bool contabilizza)
        {
            ManageDataEntry mngSingleRow;

            string cSerie = "";
            string cIdPayments = "";
            System.Guid gIdDestinazione = System.Guid.Empty;

            // Empty combos leave the defaults: an empty series string, an empty payment id and
            // Guid.Empty as destination.
            if (cboSerie.SelectedValue != null) cSerie = cboSerie.SelectedValue.ToString();
            if (cboDestination.SelectedValue != null) gIdDestinazione = (Guid)cboDestination.SelectedValue; else gIdDestinazione = System.Guid.Empty;
            if (cboPayments.SelectedValue != null) cIdPayments = cboPayments.SelectedValue.ToString();

            // Only a new document calls OnSerieChanged before saving; a stored one keeps its
            // number.
            if (!m_IsEntryModifyMode) OnSerieChanged();

            // Kept so the catch block can put the key back and leave the form pointing at what the
            // database still holds after a rollback.
            Guid idBeforeSave = m_IdFattCustomer;
            // Every GetEntry, query and save below goes through m_Transaction, so all the rows
            // commit or roll back together.
            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                // A new invoice gets its key inside the try block, so a failed first save returns
                // it to Guid.Empty.
                if (m_IdFattCustomer == System.Guid.Empty) m_IdFattCustomer = System.Guid.NewGuid();
                // The picker's value is taken only while it is visible; otherwise m_MovementDate
                // keeps the date from LoadData or from earlier.
                if (dtpDataMovimento.Visible) m_MovementDate = dtpDataMovimento.Value;

                ManageDataEntry mngFattCustomer = BusinessMagazzino.SingleTonInstance.BusinessManager.FattCustomers.GetEntry(m_Transaction, new object[] { m_IdFattCustomer });
                // The year argument is the year of the document date. The number and totals are
                // parsed from control text with Convert, so txtNumero and the total labels must
                // hold values that parse in the current culture.
                m_CsFattCustomer.InsertUpdate(mngFattCustomer,
                                                m_IdFattCustomer,
                                                m_MovementDate,
                                                cTFatClTipo,
                                                m_CodOwner,
                                                m_MovementDate.Year.ToString(),
                                                cSerie,
                                                Convert.ToInt32(txtNumero.Text),
                                                txtNote.Text,
                                                numScontoPerc.Value,
                                                numSconto.Value,
                                                Convert.ToDecimal(lblQtaTot.Text),
                                                Convert.ToDecimal(lblPrezzoLordo.Text),
                                                Convert.ToDecimal(lblPrezzoNetto.Text),
                                                numPrezzoFinale.Value,
                                                gIdDestinazione,
                                                cIdPayments,
                                                 this.txtAttachment.Text,
                                                 this.txtOggetto.Text,
                                                 this.txtIntestazione.Text,
                                                 this.txtPiedeDiPagina.Text,
                                                 this.chkFattPAPubblica.Checked);

                mngFattCustomer.save();
                // UnlockRecord follows each save here and for every later entry, including
                // movement entries that are not saved.
                mngFattCustomer.UnlockRecord();

                // The series counter is raised inside the same transaction, so a rollback also
                // leaves the counter unchanged.
                if (!m_IsEntryModifyMode) UpdateRowSourceTbNmrDoc();//Aggiorna il progressivo incrementando Fattura Cliente

                // Every row in the table is written, including rows flagged Annullato. The flag is
                // stored with the row, and the XML export later filters those rows out with
                // Annullato=0.
                foreach (DataRow dtRow in this.m_DtDetailsDocument.Rows)
                {
                    // Convert.ToInt32 throws on DBNull, so a missing second discount is stored as
                    // 0 before the conversion below.
                    if (dtRow["Sconto2"] == System.DBNull.Value) dtRow["Sconto2"] = 0;

                    System.Guid gIdCodArticolo = (System.Guid)new GuidConverter().ConvertFromString(dtRow["Id_CodArticolo"].ToString());
                    decimal qtaArticolo = Convert.ToDecimal(dtRow["Quantita"]);
                    // Each row is fetched by invoice key and Riga, so a row whose Riga changes is
                    // written as a new record and the old one is left in place.
                    ManageDataEntry mngRow = BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails.GetEntry(m_Transaction, new object[] { this.m_IdFattCustomer, Convert.ToInt32(dtRow["Riga"]) });
                    BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails.InsertUpdate(mngRow,
                                                                                                                Convert.ToInt32(dtRow["Riga"]),
                                                                                                                m_IdFattCustomer,
                                                                                                                gIdCodArticolo,
                                                                                                                qtaArticolo,
                                                                                                                dtRow["Id_UnitaMisura"].ToString(),
                                                                                                                dtRow["Id_CodiceIva"].ToString(),
                                                                                                                0,
                                                                                                                Convert.ToDecimal(dtRow["Prezzo_Netto"]),
                                                                                                                Convert.ToInt32(dtRow["Sconto"]),
                                                                                                                Convert.ToInt32(dtRow["Sconto2"]),
                                                                                                                dtRow["cFornCodeArt"].ToString(),
                                                                                                                dtRow["Note"].ToString(),
                                                                                                                dtRow["cDescrizione"].ToString(),
                                                                                                                dtRow["cDTipoRiga"].ToString(),
                                                                                                                Convert.ToBoolean(dtRow["Annullato"]));
                    mngRow.save();
                    mngRow.UnlockRecord();
                }
                // Posting runs inside this transaction, after header and lines are written and
                // before installments, reading the installments from m_DtDocPayments in memory.
                if (contabilizza)
                {
                    SalvaRegistrazionePrimaNota();
                }

                //Aggiornamento stato pagamento

                foreach (DataRow dtRow in this.m_DtDocPayments.Rows)
                {
                    // Each installment is written with the source code "FC" and linked to this
                    // invoice. The installment date fills all four date arguments, and the count
                    // passed is Rows.Count, cancelled rows included.
                    System.Guid gCodScadenzeDocPag = (System.Guid)new GuidConverter().ConvertFromString(dtRow["gCodScadenzeDocPag"].ToString());

                    ManageDataEntry mngRow = BusinessMagazzino.SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntry(m_Transaction, new object[] { dtRow["gCodScadenzeDocPag"] });
                    BusinessMagazzino.SingleTonInstance.BusinessManager.ExpiryDocPayments.InsertUpdate(mngRow,
                                                                        gCodScadenzeDocPag,
                                                                        m_IdFattCustomer,
                                                                        Convert.ToDecimal(dtRow["nImporto"]),
                                                                        "",
                                                                        Convert.ToBoolean(dtRow["Annullato"]),
                                                                        "FC",
                                                                        System.Guid.Empty,
                                                                        System.Guid.Empty,
                                                                        System.Guid.Empty,
                                                                        System.Guid.Empty,
                                                                        System.Guid.Empty,
                                                                        0,
                                                                        Convert.ToDateTime(dtRow["dDataDocPag"]),
                                                                        Convert.ToDateTime(dtRow["dDataDocPag"]),
                                                                        Convert.ToDateTime(dtRow["dDataDocPag"]),
                                                                        Convert.ToDateTime(dtRow["dDataDocPag"]),
                                                                        "",
                                                                        "",
                                                                        Convert.ToInt32(dtRow["nNumDocPag"]),
                                                                        m_DtDocPayments.Rows.Count,
                                                                        Convert.ToDecimal(dtRow["nImporto"]),
                                                                        0,
                                                                        System.Guid.Empty,
                                                                        System.Guid.Empty,
                                                                        0,
                                                                        0,
                                                                        false,
                                                                        Convert.ToBoolean(dtRow["ratpagata"]),
                                                                        false,
                                                                        false,
                                                                        0);
                    mngRow.save();
                    mngRow.UnlockRecord();

                }
                // Every save clears the customer's bClienteNuovo flag.
                mngSingleRow = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { this.m_CodOwner });
                mngSingleRow.DataEntryDataRow["bClienteNuovo"] = false;
                mngSingleRow.save();
                mngSingleRow.UnlockRecord();
                //Aggiornamento Stato Movimento
                foreach (Guid gId_Doc in gId_DocsMovIncluded)
                {
                    mngSingleRow = BusinessMagazzino.SingleTonInstance.BusinessManager.Movements.GetEntry(m_Transaction, new object[] { gId_Doc });
                    // Order ids return a new entry here and are skipped, so only existing
                    // movements are flagged bFatturata.
                    if (!mngSingleRow.IsNewEntry)
                    {
                        mngSingleRow.DataEntryDataRow["bFatturata"] = true;
                        mngSingleRow.save();
                    }
                    mngSingleRow.UnlockRecord();
                }

                // Modify mode and m_DataEntry are set only after a successful commit; a failure
                // leaves the form's mode as it was.
                m_Transaction.Commit();
                m_DataEntry = mngFattCustomer;
                m_IsEntryModifyMode = true;

                // Reloading replaces the in-memory detail and installment tables with the
                // committed rows.
                LoadDetails();
            }
            catch (Exception ex)
            {
                // After rollback the key is restored and the exception propagates, so callers such
                // as the export handlers stop before writing any file.
                m_Transaction.Rollback();
                m_IdFattCustomer = idBeforeSave;
                throw ex;
            }
        }

        /// <summary>
        /// Salva la prima Nota
        /// </summary>
        protected bool SalvaRegistrazionePrimaNota()
        {
            // Running inside the save transaction, this finds a registration already written for
            // the invoice. In that case nothing is added and false is returned, so posting twice
            // creates one registration.
            System.Guid gRegistrazione = csCommonGui.GetRegistrazionePN(m_Transaction, m_IdFattCustomer);
            if (gRegistrazione != System.Guid.Empty)
                return false;

            System.Guid gIdCodArt = System.Guid.Empty;
            System.Guid gCodCliente = System.Guid.Empty;
            System.Guid gCodEsercizio = System.Guid.Empty;
            System.Guid gCausalePN = System.Guid.Empty;
            System.Guid gRiba = System.Guid.Empty;
            ManageDataEntry mngSingleRow;
            ManageDataEntry mngCausale;
            ManageDataEntry mngCliente;
            ManageDataEntry mngStatoPagamento;
            ManageDataEntry mngRataPN;
            ManageDataEntry mngRibaPN;

            // Fallback cause id, used when no cause has cau_emessa_fattura=1. When several causes
            // match, the first row returned is used.
            string causale = "73aa5e37-4545-4e00-998a-6fe6ce7c9909";
            DataTable causali = SingleTonInstance.BusinessManager.PNCauses.GetEntrys(this.m_Transaction, "cau_emessa_fattura=1");
            if (causali.Rows.Count > 0)
            {
                causale = causali.Rows[0]["gCausalePN"].ToString();
            }

            gCausalePN = (System.Guid)new GuidConverter().ConvertFromString(causale);
            mngCausale = SingleTonInstance.BusinessManager.PNCauses.GetEntry(m_Transaction, new object[] { gCausalePN });
            mngCliente = SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { m_CodOwner });

            // Because of the early return above, gRegistrazione is always Guid.Empty here, so a
            // new id is always generated.
            if (gRegistrazione == System.Guid.Empty)
                gRegistrazione = System.Guid.NewGuid();

            // The registration is linked through the customer's gCliente Guid, not through the
            // code in m_CodOwner.
            gCodCliente = (System.Guid)mngCliente.DataEntryDataRow["gCliente"];

            gCodEsercizio = csCommonGui.GetEsercizioDefault(m_Transaction);

            string documentTypeCause = "";
            int documentTypeCauseSign = 0;

            // Invoices take C_SIGNPOSITIVE and credit notes C_SIGNNEGATIVE. The sign multiplies
            // the document total and every installment amount written below.
            if (this.m_cTFatClTipo == "F")
            {
                documentTypeCause = " - Fatt. di vendita: ";
                documentTypeCauseSign = Constants.C_SIGNPOSITIVE;
            }
            else
            {
                documentTypeCause = " - Nota di credito \\ vendita: ";
                documentTypeCauseSign = Constants.C_SIGNNEGATIVE;
            }
            mngSingleRow = SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, new object[] { gRegistrazione });
            // The description joins the customer name, the kind text, the number and the date as
            // dd/MM/yyyy, for example name + " - Fatt. di vendita: 15 del " + date. The debit and
            // credit sides come from the cause's caudare and cauavere columns.
            SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(mngSingleRow,
                                                                            gRegistrazione,
                                                                            gCodEsercizio,
                                                                            gCausalePN,
                                                                            this.dtpDataMovimento.Value,
                                                                            DateTime.Now,
                                                                            this.txtNumero.Text,
                                                                            this.txtCliRagSoc.Text + documentTypeCause + this.txtNumero.Text + " del " + this.dtpDataMovimento.Value.ToString("dd/MM/yyyy"),
                                                                            this.numPrezzoFinale.Value * documentTypeCauseSign,
                                                                            gCodCliente,
                                                                            gIdCodArt,
                                                                            Convert.ToInt32(mngCausale.DataEntryDataRow["caudare"]),
                                                                            Convert.ToInt32(mngCausale.DataEntryDataRow["cauavere"]),
                                                                            m_IdFattCustomer);
            mngSingleRow.save();
            mngSingleRow.UnlockRecord();

            // Without a selected payment type, only the registration row itself is written.
            if (cboPayments.SelectedValue != null)
            {
                mngStatoPagamento = SingleTonInstance.BusinessManager.Payments.GetEntry(m_Transaction, new object[] { cboPayments.SelectedValue });
                // The payment type's two flags are checked independently. lCoordinateBancarie
                // creates ledger installment rows, lCoordinateBancarieCliente creates RiBa rows,
                // and a type with both flags produces both.
                if (Convert.ToBoolean(mngStatoPagamento.DataEntryDataRow["lCoordinateBancarie"]))
                {
                    // Rows are created only when no active row in TRATEPN already references this
                    // registration.
                    Object count = SqlHelper.ExecuteScalar(m_Transaction, CommandType.Text, "SELECT COUNT(*) FROM TRATEPN WHERE regcia='" + gRegistrazione.ToString().Trim("{}".ToCharArray()) + "' AND ANNULLATO=0");
                    if (Convert.ToInt32(count) == 0)
                    {
                        System.Guid gTrataPN = System.Guid.Empty;
                        foreach (DataRow row in m_DtDocPayments.Rows)
                        {
                            // Cancelled installments are skipped. Each remaining one gets a new
                            // row with its signed amount, its due date and the count of valid
                            // installments from GetNumberOfValidRecords.
                            if (Convert.ToBoolean(row["Annullato"])) continue;
                            gTrataPN = System.Guid.NewGuid();
                            mngRataPN = SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.GetEntry(m_Transaction, new object[] { gTrataPN });

                            SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.InsertUpdate(mngRataPN,
                                                                                                gTrataPN,
                                                                                                Convert.ToDecimal(row["nImporto"]) * documentTypeCauseSign,
                                                                                                Convert.ToBoolean(row["Annullato"]),
                                                                                                gRegistrazione,
                                                                                                Convert.ToDateTime(row["dDataDocPag"]),
                                                                                                Convert.ToDateTime(row["dDataDocPag"]),
                                                                                                row["nNumDocPag"].ToString(),
                                                                                                this.txtCliRagSoc.Text + documentTypeCause + this.txtNumero.Text + " del " + this.dtpDataMovimento.Value.ToString("dd/MM/yyyy"),
                                                                                                Convert.ToInt32(row["nNumDocPag"]),
                                                                                                csCommonGui.GetNumberOfValidRecords(m_DtDocPayments),
                                                                                                0,
                                                                                                0,
                                                                                                false,
                                                                                                Convert.ToBoolean(row["ratpagata"]),
                                                                                                false);
                            mngRataPN.save();
                            mngRataPN.UnlockRecord();
                        }
                    }
                }

                if (Convert.ToBoolean(mngStatoPagamento.DataEntryDataRow["lCoordinateBancarieCliente"]))
                {
                    // Same guard as above, against active rows in TRIBA for this registration.
                    Object count = SqlHelper.ExecuteScalar(m_Transaction, CommandType.Text, "SELECT COUNT(*) FROM TRIBA WHERE regcia='" + gRegistrazione.ToString().Trim("{}".ToCharArray()) + "' AND ANNULLATO=0");
                    if (Convert.ToInt32(count) == 0)
                    {
                        foreach (DataRow row in m_DtDocPayments.Rows)
                        {
                            // One RiBa row is written per active installment, with its own new id,
                            // the signed amount and the installment number.
                            if (Convert.ToBoolean(row["Annullato"])) continue;
                            gRiba = System.Guid.NewGuid();

                            mngRibaPN = SingleTonInstance.BusinessManager.Riba.GetEntry(m_Transaction, new object[] { gRiba });

                            SingleTonInstance.BusinessManager.Riba.InsertUpdate(mngRibaPN,
                                                                                            gRiba,
                                                                                            gRegistrazione,
                                                                                            Convert.ToDateTime(row["dDataDocPag"]),
                                                                                            DateTime.Now,
                                                                                            row["nNumDocPag"].ToString(),
                                                                                            this.txtCliRagSoc.Text + documentTypeCause + this.txtNumero.Text + " del " + this.dtpDataMovimento.Value.ToString("dd/MM/yyyy"),
                                                                                            Convert.ToDecimal(row["nImporto"]) * documentTypeCauseSign,
                                                                                            Convert.ToInt32(row["nNumDocPag"]),
                                                                                            csCommonGui.GetNumberOfValidRecords(m_DtDocPayments),
                                                                                            false,
                                                                                            Convert.ToBoolean(row["ratpagata"]),
                                                                                            false);
                            mngRibaPN.save();
                            mngRibaPN.UnlockRecord();
                        }
                    }
                }
            }
            // True tells the caller that a new registration was written in this transaction.
            return true;
        }

        /// <summary>
        /// The next line number is the current row count plus one; with three rows in the table the
        /// new row gets Riga 4. Numbers stay unique only while Riga runs from 1 to n without gaps.
        /// </summary>
        protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
            dr["gCodFattura"] = this.m_IdFattCustomer;
            dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
        }

        /// <summary>
        /// The new row is added to the table only if the dialog returns OK, so a cancelled dialog
        /// leaves the table and totals unchanged.
        /// </summary>
        private void AddNewRow(GUIMagazzino.FrmDocumentDetails.EntryStatus status)
        {
            DataRow dr;
            FrmFattCustomerDetails frm = new FrmFattCustomerDetails();

            frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails);
            dr = m_DtDetailsDocument.NewRow();
            frm.InitNewDataRow(dr, status);

            if (Common.ShowWindow(frm) == System.Windows.Forms.DialogResult.OK)
            {
                // Key and line number are assigned after the dialog closes and follow the same
                // count-plus-one rule as GetDefaultValueForNewDetailsEntry.
                dr["gCodFattura"] = this.m_IdFattCustomer;
                dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
                dr["Annullato"] = false;
                m_DtDetailsDocument.Rows.Add(dr);
                calculatePrice();
            }

            frm.Close();
        }

        /// <summary>
        /// These three handlers differ only in the entry mode passed to AddNewRow: barcode search,
        /// article search or a new article.
        /// </summary>
        protected override void tsCodiceABarre_Click(object sender, System.EventArgs e)
        {
            AddNewRow(GUIMagazzino.FrmDocumentDetails.EntryStatus.NewArticleSearchWithBarCode);
        }

        protected override void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddNewRow(GUIMagazzino.FrmDocumentDetails.EntryStatus.NewArticleSearch);
        }

        protected override void tsNuovo2_Click(object sender, System.EventArgs e)
        {
            AddNewRow(GUIMagazzino.FrmDocumentDetails.EntryStatus.NewArticle);
        }

        /// <summary>
        /// Flag column in TbNmrDoc that marks series numbered for customer invoices.
        /// UpdateRowSourceTbNmrDoc and GetDocNumberOnSerieChange filter on the same column.
        /// </summary>
        protected override string GetFieldNameProgressivoSerie()
        {
            return "lNmrDocFattureClienti";
        }

        /// <summary>
        /// Raises the counter of the document year and selected series by one inside the save
        /// transaction. Quotes in the series are doubled for the SQL literal, and a series must be
        /// selected because SelectedValue is dereferenced.
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc()
        {
            SqlHelper.ExecuteNonQuery(this.m_Transaction, CommandType.Text, "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE cNmrDocAnno='" + m_MovementDate.Year.ToString() + "' AND cNmrDocSerie='" + this.cboSerie.SelectedValue.ToString().Replace("'", "''") + "' AND lNmrDocFattureClienti=1");
        }

        /// <summary>
        /// Proposes the stored counter plus one without changing it: a counter of 41 proposes 42,
        /// and UpdateRowSourceTbNmrDoc then stores 42 when a new document is saved. With no
        /// matching TbNmrDoc row, Rows[0] throws.
        /// </summary>
        protected override string GetDocNumberOnSerieChange(string anno, string serie)
        {
            DataTable dt = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys("cNmrDocAnno='" + (anno ?? "").Replace("'", "''") + "' AND cNmrDocSerie='" + (serie ?? "").Replace("'", "''") + "' AND lNmrDocFattureClienti=1");
            return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
        }

        /// <summary>
        /// Replaces both in-memory tables with what the database holds for the current key, so
        /// unsaved grid edits are lost. Call it only after saving or while loading.
        /// </summary>
        public void LoadDetails()
        {
            m_DtDetailsDocument = BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails.GetEntrys("gCodFattura='" + this.m_IdFattCustomer + "'");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            m_DtDocPayments = BusinessMagazzino.SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntrys("gCodDoc='" + this.m_IdFattCustomer + "'");
            detailsGridPayments.SetGrid(m_DtDocPayments);
            detailsGridPayments.Sort();
            calculatePrice();
        }

        protected override Guid GetIDDocument()
        {
           return this.m_IdFattCustomer;
        }

        /// <summary>
        /// Internal names and captions are paired by array position, so both arrays must keep the
        /// same order and length.
        /// </summary>
        protected override void OnFormLoad()
        {
            string[] columnsToShow = { "Riga", "ArticoloLink", "Quantita", "Id_UnitaMisura", "Sconto","Prezzo_Netto","Note", "Annullato" };
            string[] columnNamesToDisplay = { "Riga", "Articolo", "Quantitа", "Unitа di misura", "Sconto", "Prezzo Unitario", "Nota di riga", "Annullato" };
            Common.SetVisibleColumn(detailsGridRowsDoc.theGrid, columnsToShow, columnNamesToDisplay);

            columnsToShow = new string[] { "nNumDocPag", "dDataDocPag","nImporto", "ratpagata", "Note", "Annullato" };
            columnNamesToDisplay = new string[] { "Rata", "Data pagamento", "Importo", "Saldato", "Note", "Annullato" };
            Common.SetVisibleColumn(detailsGridPayments.theGrid, columnsToShow, columnNamesToDisplay);

            base.OnFormLoad();
        }

        /// <summary>
        /// Same label that btnIncludiDoc_Click passes to the inclusion browser.
        /// </summary>
        protected override string GetTypeDoc()
        {
            return "Fattura Cliente";
        }

        /// <summary>
        /// Each id may be a delivery note (movement) or a customer order, so both tables are read.
        /// The loop stops at the first document whose customer differs from the invoice's, and
        /// documents handled before it stay included, with the totals recomputed.
        /// </summary>
        public void IncludiDocumento(List<System.Guid> gId_Docs)
        {
            foreach (System.Guid gId_Doc in gId_Docs)
            {
                if (gId_Doc == System.Guid.Empty) continue;
                // The id is looked up as a movement and as an order. A stored movement decides the
                // branch below even if an order with the same id also exists.
                ManageDataEntry mngMov = BusinessMagazzino.SingleTonInstance.BusinessManager.Movements.GetEntry(false, new object[] { gId_Doc });
                ManageDataEntry mngOrd = BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers.GetEntry(false, new object[] { gId_Doc });
                if (!mngMov.IsNewEntry)
                {
                    if (mngMov.DataEntryDataRow["CodiceIntestatario"].ToString() != m_CodOwner)
                    {
                        csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire il movimento. Il cliente è differente.");
                        calculatePrice();
                        return;
                    }
                }
                if (!mngOrd.IsNewEntry)
                {
                    if (mngOrd.DataEntryDataRow["cClientCode"].ToString() != m_CodOwner)
                    {
                        csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire l'ordine. Il cliente è differente.");
                        calculatePrice();
                        return;
                    }
                }
                // Added to the list before its rows are copied. The next save flags it as invoiced
                // if it is a movement.
                this.gId_DocsMovIncluded.Add(gId_Doc);
                // Discount, notes and payment type are copied from each delivery note in turn, so
                // the last delivery note wins.
                if (!mngMov.IsNewEntry)
                {
                    this.numScontoPerc.Value = Convert.ToDecimal(mngMov.DataEntryDataRow["ScontoPerc"]);
                    this.txtNote.Text = mngMov.DataEntryDataRow["Note"].ToString();
                    this.cboPayments.SelectedValue = mngMov.DataEntryDataRow["Id_Pagamento"].ToString();
                }

                System.Data.DataTable dt = null;

                // Only non-cancelled source lines are copied, preceded by a note line that cites
                // the source, for example "RIF. DDT N. 12 DEL " followed by the date as
                // dd/MM/yyyy.
                if (!mngMov.IsNewEntry)
                {
                    dt = BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.GetEntrys("Id_Movimento='" + gId_Doc.ToString() + "' AND Annullato=0");
                    DateTime dMovement = Convert.ToDateTime(mngMov.DataEntryDataRow["Data_Inserimento"]);
                    AddNoteRow("RIF. DDT N. " + mngMov.DataEntryDataRow["Id_Movimento"].ToString() + " DEL " + dMovement.ToString("dd/MM/yyyy"));
                }
                else
                {
                    dt = BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails.GetEntrys("gCodOrdine='" + gId_Doc.ToString() + "' AND Annullato=0");
                    DateTime dMovement = Convert.ToDateTime(mngOrd.DataEntryDataRow["dTOrdClCData"]);
                    AddNoteRow("RIF. ORD N. " + mngOrd.DataEntryDataRow["nTOrdClNDoc"].ToString() + " DEL " + dMovement.ToString("dd/MM/yyyy"));
                }

                foreach (DataRow dRow in dt.Rows)
                {
                    CopyRow(dRow);
                }
            }
            calculatePrice();
        }

        /// <summary>
        /// Ids chosen in the browse dialog are included before the base handler runs.
        /// </summary>
        protected override void btnIncludiDoc_Click(object sender, EventArgs e)
        {
            List<System.Guid> gId_Docs = ShowBrowseInclusionDoc("Fattura Cliente");
            IncludiDocumento(gId_Docs);

            base.btnIncludiDoc_Click(sender, e);
        }

        /// <summary>
        /// Posting goes through a full save with contabilizza set. When the save succeeds, a
        /// registration exists, so the button's enabled state is recomputed and it is disabled.
        /// When the save throws, the handler stops before that line.
        /// </summary>
        private void btnContabilizza_Click(object sender, EventArgs e)
        {
            saveFattCustomer(true);
            this.btnContabilizza.Enabled = csCommonGui.GetRegistrazionePN(null, m_IdFattCustomer) == System.Guid.Empty;
        }

        private void btnExportXmlPA_Click(object sender, EventArgs e)
        {
            // Saving first means the export reads committed rows. A failed save throws here,
            // before the folder dialog appears.
            saveFattCustomer(false);

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            string pathSave = string.Empty;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                pathSave = folderBrowserDialog.SelectedPath;
            }
            else return;

            // questi valori corrispondono alla fattura da esportare
            ManageDataEntry mngFattCustomers = BusinessMagazzino.SingleTonInstance.BusinessManager.FattCustomers.GetEntry(m_Transaction, new object[] { m_IdFattCustomer });
            // questi valori corrispondono al cliente della fattura
            ManageDataEntry mngCliente = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { m_CodOwner });
            // questi valori corrispondono alla configurazione
            ManageDataEntry mngConfigurazione = BusinessMagazzino.SingleTonInstance.BusinessManager.Configuration.GetEntry(false, m_Transaction, new object[] { 0 });

            /*
             * CREAZIONE FATTURA
             */
            FatturaElettronica.Fattura fat = null;
            // Checked means the public-administration profile; unchecked means the private-party
            // profile.
            if (!chkFattPAPubblica.Checked)
                fat = Fattura.CreateInstance(FatturaElettronica.Impostazioni.Instance.Privati);
            else
                fat = Fattura.CreateInstance(FatturaElettronica.Impostazioni.Instance.PubblicaAmministrazione);

            /*
             * SEZIONE HEADER
             */
            // dati trasmissione
            fat.Header.DatiTrasmissione.IdTrasmittente.IdPaese = "IT";

            // The transmitter code is the company fiscal code. ProgressivoInvio is the invoice
            // number, a dash and the document year, so invoice 15 gives "15-" followed by the
            // year.
            fat.Header.DatiTrasmissione.IdTrasmittente.IdCodice = mngConfigurazione.DataEntryDataRow["SocCF"].ToString();
            fat.Header.DatiTrasmissione.ProgressivoInvio = mngFattCustomers.DataEntryDataRow["nTFatClNDoc"].ToString() + "-" + Convert.ToDateTime(mngFattCustomers.DataEntryDataRow["dTFatClDDoc"]).Year;

            // dati cedente/prestatore
            fat.Header.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdPaese = "IT";
            // Seller data all comes from configuration row 0, with the country fixed to "IT".
            fat.Header.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdCodice = mngConfigurazione.DataEntryDataRow["SocPIva"].ToString();
            fat.Header.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione = mngConfigurazione.DataEntryDataRow["SocDenomination"].ToString();
            fat.Header.CedentePrestatore.DatiAnagrafici.RegimeFiscale = mngConfigurazione.DataEntryDataRow["SocRegimeFiscale"].ToString();

            fat.Header.CedentePrestatore.Sede.Indirizzo = mngConfigurazione.DataEntryDataRow["SocAddress"].ToString();
            fat.Header.CedentePrestatore.Sede.CAP = mngConfigurazione.DataEntryDataRow["SocCap"].ToString();
            fat.Header.CedentePrestatore.Sede.Comune = mngConfigurazione.DataEntryDataRow["SocCity"].ToString();
            fat.Header.CedentePrestatore.Sede.Provincia = mngConfigurazione.DataEntryDataRow["SocProv"].ToString();
            fat.Header.CedentePrestatore.Sede.Nazione = "IT";

            // dati cessionario/committente
            fat.Header.CessionarioCommittente.DatiAnagrafici.Anagrafica.Denominazione = mngCliente.DataEntryDataRow["RagSoc"].ToString();
            // Buyer data comes from the customer row, and the VAT and address countries are fixed
            // to "IT".
            fat.Header.CessionarioCommittente.DatiAnagrafici.CodiceFiscale = mngCliente.DataEntryDataRow["CodiceFiscale"].ToString();
            fat.Header.CessionarioCommittente.DatiAnagrafici.IdFiscaleIVA.IdCodice = mngCliente.DataEntryDataRow["PIva"].ToString();
            fat.Header.CessionarioCommittente.DatiAnagrafici.IdFiscaleIVA.IdPaese = "IT";

            fat.Header.CessionarioCommittente.Sede.Indirizzo = mngCliente.DataEntryDataRow["Indirizzo"].ToString();
            fat.Header.CessionarioCommittente.Sede.CAP = mngCliente.DataEntryDataRow["CAP"].ToString();
            fat.Header.CessionarioCommittente.Sede.Provincia = mngCliente.DataEntryDataRow["Provincia"].ToString();
            fat.Header.CessionarioCommittente.Sede.Comune = mngCliente.DataEntryDataRow["Citta"].ToString();
            fat.Header.CessionarioCommittente.Sede.Nazione = "IT";

            /*
             * ELEMENTI DEL CORPO DELLA FATTURA
             */
              // dettagli fattura
            DataTable dDettagliFat = BusinessMagazzino.SingleTonInstance.BusinessManager.FatCustomersDetails.GetEntrys("gCodFattura='" + m_IdFattCustomer + "' and Annullato=0");

            // Each detail row not flagged Annullato becomes one DettaglioLinee, numbered with its
            // Riga, in a single body.
            Body Body = new Body();
            // dati generali documento
            Body.DatiGenerali.DatiGeneraliDocumento.TipoDocumento = mngFattCustomers.DataEntryDataRow["cTFatClTipo"].ToString() == "F" ? "TD01" : "TD04";
            Body.DatiGenerali.DatiGeneraliDocumento.Divisa = "EUR";
            Body.DatiGenerali.DatiGeneraliDocumento.Data = (DateTime)mngFattCustomers.DataEntryDataRow["dTFatClDDoc"];
            Body.DatiGenerali.DatiGeneraliDocumento.Numero = mngFattCustomers.DataEntryDataRow["nTFatClNDoc"].ToString();
            // The header percentage discount is written as one SC (discount) entry, only when it
            // is not zero.
            if (Convert.ToDecimal(mngFattCustomers.DataEntryDataRow["ScontoPerc"]) != 0)
            {
                Body.DatiGenerali.DatiGeneraliDocumento.ScontoMaggiorazione.Add(new ScontoMaggiorazione() { Percentuale = Convert.ToDecimal(mngFattCustomers.DataEntryDataRow["ScontoPerc"]), Tipo = "SC" });
            }
            foreach (DataRow row in dDettagliFat.Rows)
            {
                ManageDataEntry mngArticolo = BusinessMagazzino.SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { row["Id_CodArticolo"] });

                // Active installments are counted again for each line, but the payment block is
                // built only once, guarded by Body.DatiPagamento.Count.
                int ratePayments = 0;
                foreach (DataRow rowPayment in m_DtDocPayments.Rows)
                {
                    if (Convert.ToInt32(rowPayment["Annullato"]) == 0)
                    {
                        ratePayments++;
                    }
                }
                ManageDataEntry mngTipoPagamento;
                mngTipoPagamento = BusinessMagazzino.SingleTonInstance.BusinessManager.Payments.GetEntry(m_Transaction, new object[] { cboPayments.SelectedValue });

                // dati pagamento
                DatiPagamento datiPagamento = new DatiPagamento()
                {
                    CondizioniPagamento = ratePayments > 1 ? "TP01" : "TP02"
                };

                // CondizioniPagamento is TP01 (payment in installments) when more than one
                // installment is active, and TP02 (full payment) otherwise. The block is added on
                // the first line only, and only when at least one installment is active. Each
                // active installment adds one DettaglioPagamento carrying the payment type's
                // ModPagamentoFattPA code and its due date.
                if (ratePayments > 0 && Body.DatiPagamento.Count == 0)
                {
                    foreach (DataRow rowPayment in m_DtDocPayments.Rows)
                    {
                        if (Convert.ToInt32(rowPayment["Annullato"]) == 1) continue;

                        datiPagamento.DettaglioPagamento.Add(new DettaglioPagamento()
                        {
                            ModalitaPagamento = mngTipoPagamento.DataEntryDataRow["ModPagamentoFattPA"].ToString(),
                            DataScadenzaPagamento = Convert.ToDateTime(rowPayment["dDataDocPag"]),
                            DataRiferimentoTerminiPagamento = Convert.ToDateTime(mngFattCustomers.DataEntryDataRow["dTFatClDDoc"])
                        });
                    }
                    Body.DatiPagamento.Add(datiPagamento);
                }

                // Note lines keep these zeros and are exported with a zero total and zero unit
                // price.
                decimal impTotArticoloSconto = 0;
                decimal impTotArticolo = 0;
                decimal impTotArticoloSenzaSconto = 0;
                
                // riga documento
                if (row["cDTipoRiga"].ToString() == "A" && !Convert.ToBoolean(row["Annullato"]))
                {
                    if (row["Sconto2"] == DBNull.Value) row["Sconto2"] = 0;
                    decimal row_Prezzo_Netto = Convert.ToDecimal(row["Prezzo_Netto"]);
                    csCommonGui.CalcolaTotaliRiga(row["Id_CodArticolo"],
                        row["Id_CodiceIva"].ToString(),
                        Convert.ToDecimal(row["Quantita"]),
                        Convert.ToDecimal(row["Sconto"]),
                        Convert.ToDecimal(row["Sconto2"]),
                        row_Prezzo_Netto,
                        out impTotArticoloSenzaSconto,
                        out impTotArticolo,
                        out impTotArticoloSconto);
                }
                else if (row["cDTipoRiga"].ToString() == "S" && !Convert.ToBoolean(row["Annullato"]))
                {
                    // "S" lines use Prezzo_Netto directly as PrezzoTotale. Their pre-discount
                    // total stays 0, so their unit price is written as 0.
                    impTotArticolo = Convert.ToDecimal(row["Prezzo_Netto"]);
                }

                // An empty line description falls back to the article's own Descrizione.
                string descrizione = row["cDescrizione"].ToString();
                if (descrizione == "" && mngArticolo != null) descrizione = mngArticolo.DataEntryDataRow["Descrizione"].ToString();

                // The VAT rate comes from the Aliquota column of the line's VAT code.
                ManageDataEntry mngIvaCodici = BusinessMagazzino.SingleTonInstance.BusinessManager.IvaCodes.GetEntry(false, new object[] { row["Id_CodiceIva"].ToString() });

                DettaglioLinee dettLinee = new DettaglioLinee()
                {
                    AliquotaIVA = Convert.ToDecimal(mngIvaCodici.DataEntryDataRow["Aliquota"]),
                    PrezzoTotale = impTotArticolo,
                    PrezzoUnitario = impTotArticoloSenzaSconto / Convert.ToDecimal(row["Quantita"]),
                    UnitaMisura = row["Id_UnitaMisura"].ToString(),
                    Quantita = Convert.ToDecimal(row["Quantita"]),
                    Descrizione = descrizione,
                    NumeroLinea = Convert.ToInt32(row["Riga"])
                };
                // Each non-zero line discount becomes a separate SC entry, Sconto first and then
                // Sconto2.
                if (Convert.ToDecimal(row["Sconto"]) != 0)
                {
                    dettLinee.ScontoMaggiorazione.Add(new ScontoMaggiorazione() { Percentuale = Convert.ToDecimal(row["Sconto"]), Tipo = "SC" });
                }
                if (Convert.ToDecimal(row["Sconto2"]) != 0)
                {
                    dettLinee.ScontoMaggiorazione.Add(new ScontoMaggiorazione() { Percentuale = Convert.ToDecimal(row["Sconto2"]), Tipo = "SC" });
                }
                Body.DatiBeniServizi.DettaglioLinee.Add(dettLinee);
            }

            /*
             * DATI RIEPILOGO
             */
            var query = from d in Body.DatiBeniServizi.DettaglioLinee
                        group d by d.AliquotaIVA into items
                        select items;

            // Lines are grouped by VAT rate, and each group yields one summary whose taxable
            // amount is the sum of its PrezzoTotale. Lines of 100 and 150 at 22 give one summary
            // with 250 taxable.
            DatiRiepilogo datiRiepilogo = null;

            foreach (var q in query)
            {
                datiRiepilogo = new DatiRiepilogo();
                datiRiepilogo.AliquotaIVA = q.Key;
                datiRiepilogo.ImponibileImporto = q.ToList().Sum(s => s.PrezzoTotale);
                if (q.Key != 0)
                {
                    datiRiepilogo.EsigibilitaIVA = chkFattPAPubblica.Checked ? "S" : "I";
                    // Tax is taxable/100*rate. For example, 250 at 22 gives 55. Zero-rate groups
                    // get no Imposta and no EsigibilitaIVA. Every non-zero rate is declared with
                    // "S", split payment, for a public administration and "I", immediate
                    // chargeability, otherwise, as the FatturaPA code list names them.
                    datiRiepilogo.Imposta = datiRiepilogo.ImponibileImporto / 100 * datiRiepilogo.AliquotaIVA;
                }

                Body.DatiBeniServizi.DatiRiepilogo.Add(datiRiepilogo);
            }

            fat.Body.Add(Body);

            string errors = "";

            // The library validator checks the finished invoice. The property name, message and
            // code of every failure are joined into one text, and any failure stops the export
            // before a file is created.
            FatturaValidator validator = new FatturaValidator();

            ValidationResult result = validator.Validate(fat);
            foreach (var failure in result.Errors)
            {
                errors += failure.PropertyName;
                errors += failure.ErrorMessage;
                errors += failure.ErrorCode;
            }

            if (errors != "")
            {
                MessageBox.Show("Error:" + errors);
                return;
            }
            
            // The file name is FattPA_ plus the number shown in the form, so exporting the same
            // number into the same folder overwrites the earlier file.
            string path = Path.Combine(pathSave, "FattPA_" + this.txtNumero.Text + ".xml");

            // The using block disposes the writer, which flushes the indented XML to disk.
            XmlWriterSettings ss = new XmlWriterSettings();
            ss.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(path,ss))
            {
                fat.WriteXml(writer);
            }
        }

        /// <summary>
        /// After spaces are removed, an Italian IBAN has the country code at indexes 0-1, the check
        /// digits at 2-3 and the CIN at 4. The ABI is therefore the five characters from index 5.
        /// Convert.ToInt32 drops leading zeros, so the caller receives the code as a number.
        /// </summary>
        private int GetAbiFromIban(string iban)
        {
            return Convert.ToInt32(iban.Replace(" ", string.Empty).Substring(5, 5));
        }
        /// <summary>
        /// CAB is the five characters following the ABI, from index 10, again returned as a number
        /// without leading zeros.
        /// </summary>
        private int GetCabFromIban(string iban)
        {
            return Convert.ToInt32(iban.Replace(" ", string.Empty).Substring(10, 5));
        }
        /// <summary>
        /// The account number is everything from index 15 on, kept as a string so its leading zeros
        /// survive.
        /// </summary>
        private string GetContoFromIban(string iban)
        {
            return iban.Replace(" ", string.Empty).Substring(15);
        }
        /// <summary>
        /// Checks a valid bank account according to the Mod-97-10 standard.
        /// </summary>
        /// <returns>True if the bank account is formally correct otherwise false.</returns>
        public static bool ValidateBankAccount(string bankAccount)
        {
            bankAccount = bankAccount.ToUpper();
            if (String.IsNullOrEmpty(bankAccount))
                return false;

            // The pattern anchors only the start of the string. Spaces are removed after this
            // check and before the digits are built.
            if (Regex.IsMatch(bankAccount, @"^[A-Z0-9]"))
            {
                bankAccount = bankAccount.Replace(" ", string.Empty);
                //spostare i primi 4 caratteri in coda alla stringa. 
                string valToCheck = bankAccount.Substring(4, bankAccount.Length - 4) + bankAccount.Substring(0, 4);

                // Subtracting 'A' minus 10 maps 'A' to 10 and 'Z' to 35, so each letter adds two
                // digits; "IT" becomes "1829". Digits are appended unchanged.
                int A = (int)('A') - 10;
                StringBuilder sb = new StringBuilder();
                string valToCheckInChars;
                int mod97Result;
                foreach (char c in valToCheck)
                {
                    int val;
                    if (char.IsLetter(c))
                        val = ((int)c) - A;
                    else
                        val = int.Parse(c.ToString());
                    sb.Append(val);
                }
                valToCheckInChars = sb.ToString();
                // The remainder is built one digit at a time and reduced after each step, so the
                // running value stays below 970 and fits an int however long the digit string is.
                // For "123" it goes 1, then 12, then 123 mod 97 = 26.
                mod97Result = int.Parse(valToCheckInChars.Substring(0, 1));
                for (int i = 1; i < valToCheckInChars.Length; i++)
                {
                    int val2 = int.Parse(valToCheckInChars.Substring(i, 1));
                    mod97Result *= 10;
                    mod97Result += val2;
                    mod97Result %= 97;
                }
                // An account is formally valid when the whole number leaves remainder 1 modulo 97.
                return mod97Result == 1;

            }
            else
                return false;
            }

        /// <summary>
        /// Saves the invoice, asks for a folder and writes a CBI RiBa text file: one IB record,
        /// seven records per active installment, then one EF record. Both IBANs must pass
        /// ValidateBankAccount first.
        /// </summary>
        private void GeneraInvioRiba()
        {
            saveFattCustomer(false);

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            string pathSave = string.Empty;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                pathSave = folderBrowserDialog.SelectedPath;
            }
            else return;

            // questi valori corrispondono alla fattura da esportare
            ManageDataEntry mngFattCustomers = BusinessMagazzino.SingleTonInstance.BusinessManager.FattCustomers.GetEntry(m_Transaction, new object[] { m_IdFattCustomer });
            // questi valori corrispondono al cliente della fattura
            ManageDataEntry mngCliente = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { m_CodOwner });
            // questi valori corrispondono alla configurazione
            ManageDataEntry mngConfigurazione = BusinessMagazzino.SingleTonInstance.BusinessManager.Configuration.GetEntry(false, m_Transaction, new object[] { 0 });

            // The file is named riba_ plus the number shown in the form, and an existing file with
            // that name is replaced.
            string path = Path.Combine(pathSave, "riba_" + this.txtNumero.Text + ".txt");

            // Create a file to write to.
            using (StreamWriter file = new StreamWriter(path, false, Encoding.GetEncoding(1252)))
            {
                // The company IBAN from configuration and the customer IBAN are both checked
                // before the first record is written; either failure stops with a message.
                if (!ValidateBankAccount(mngConfigurazione.DataEntryDataRow["SocIban"].ToString()))
                {
                    MessageBox.Show("Iban configurazione non valido");
                    return;
                }
                if (!ValidateBankAccount(mngCliente.DataEntryDataRow["cIban"].ToString()))
                {
                    MessageBox.Show("Iban cliente non valido");
                    return;
                }

                // One DatiCbiRiba holds the company fields for the whole file, and its debtor
                // fields are overwritten for each installment before the records are written.
                DatiCbiRiba datiCbiRiba = new DatiCbiRiba();
                datiCbiRiba.AbiAzienda = GetAbiFromIban(mngConfigurazione.DataEntryDataRow["SocIban"].ToString());
                datiCbiRiba.CabAzienda = GetCabFromIban(mngConfigurazione.DataEntryDataRow["SocIban"].ToString());
                datiCbiRiba.CodiceSia = mngConfigurazione.DataEntryDataRow["SocCodiceSia"].ToString();
                datiCbiRiba.CodificaFiscale = mngConfigurazione.DataEntryDataRow["SocCF"].ToString();
                datiCbiRiba.ContoAzienda = GetContoFromIban(mngConfigurazione.DataEntryDataRow["SocIban"].ToString());
                datiCbiRiba.DataAutorizzazione = DateTime.Now;
                datiCbiRiba.DataCreazione = DateTime.Now;
                datiCbiRiba.DescrizioneAzienda = mngConfigurazione.DataEntryDataRow["SocDenomination"].ToString();
                datiCbiRiba.NomeSupporto = string.Format("INVIO DEL {0}", DateTime.Now);
                datiCbiRiba.NumeroAutorizzazione = mngConfigurazione.DataEntryDataRow["SocNumeroAutorizzazione"].ToString();
                datiCbiRiba.ProvinciaFinanza = mngConfigurazione.DataEntryDataRow["SocProv"].ToString();
                datiCbiRiba.RagioneSociale = mngConfigurazione.DataEntryDataRow["SocDenomination"].ToString();

                file.WriteLine(datiCbiRiba.RecordIB());

                //// dettagli pagamenti
                foreach (DataRow row in m_DtDocPayments.Rows)
                {
                    // Cancelled installments produce no records.
                    if (Convert.ToInt32(row["Annullato"]) == 1) continue;

                    // Every installment uses the same customer IBAN, so ABI and CAB are the same
                    // for all of them.
                    datiCbiRiba.AbiCliente = GetAbiFromIban(mngCliente.DataEntryDataRow["cIban"].ToString());
                    datiCbiRiba.CabCliente = GetCabFromIban(mngCliente.DataEntryDataRow["cIban"].ToString());
                    datiCbiRiba.CapDebitore = mngCliente.DataEntryDataRow["CAP"].ToString();
                    datiCbiRiba.ChiaveControllo = " ";
                    datiCbiRiba.CodiceDebitore = "";
                    datiCbiRiba.CodiceFiscaleDebitore = mngCliente.DataEntryDataRow["CodiceFiscale"].ToString();
                    datiCbiRiba.DataScadenza = Convert.ToDateTime(row["dDataDocPag"]);
                    datiCbiRiba.DescrizioneDebitore = mngCliente.DataEntryDataRow["RagSoc"].ToString();
                    datiCbiRiba.Importo = Convert.ToDecimal(row["nImporto"]);
                    datiCbiRiba.IndirizzoDebitore = mngCliente.DataEntryDataRow["Indirizzo"].ToString();
                    datiCbiRiba.LocalitaDebitore = mngCliente.DataEntryDataRow["Citta"].ToString();
                    datiCbiRiba.NumeroRicevuta = Convert.ToInt32(row["nNumDocPag"]);
                    datiCbiRiba.RichiestaEsito = 0;
                    // The debit reference is the form's number and its date in the short date
                    // format of the current culture.
                    datiCbiRiba.RiferimentoDebito = string.Format("Documento {0} Del {1}", this.txtNumero.Text, this.dtpDataMovimento.Value.ToShortDateString());
                    datiCbiRiba.SportelloDebitore = string.Empty;
                    datiCbiRiba.StampaAvviso = 0;
                    datiCbiRiba.TipoCodice = 4;
                    datiCbiRiba.TipoDocDebitore = 0;

                    // Each active installment emits records 14, 20, 30, 40, 50, 51 and 70 in that
                    // order, all built from the current field values.
                    file.WriteLine(datiCbiRiba.Record14());
                    file.WriteLine(datiCbiRiba.Record20());
                    file.WriteLine(datiCbiRiba.Record30());
                    file.WriteLine(datiCbiRiba.Record40());
                    file.WriteLine(datiCbiRiba.Record50());
                    file.WriteLine(datiCbiRiba.Record51());
                    file.WriteLine(datiCbiRiba.Record70());
                }

                // EF is written once, after all installments.
                file.WriteLine(datiCbiRiba.RecordEF());
                file.Close();
            }

        }

        private void btnRiba_Click(object sender, EventArgs e)
        {
            GeneraInvioRiba();
        }

        /// <summary>
        /// Releases the designer container when it exists, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that adds the Contabilizza, XML export and RiBa buttons, the PA checkbox
        /// and a Contatto tab to the controls inherited from FrmDocument, and wires the three
        /// button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnContabilizza = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnExportXmlPA = new System.Windows.Forms.Button();
            this.chkFattPAPubblica = new System.Windows.Forms.CheckBox();
            this.btnRiba = new System.Windows.Forms.Button();
            this.gbInfo.SuspendLayout();
            this.gbDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScontoPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbIntestatario.SuspendLayout();
            this.pnlMagazzino.SuspendLayout();
            this.pnlFornitore.SuspendLayout();
            this.pnlCliente.SuspendLayout();
            this.gbRigheMovimento.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSconto)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.chkFattPAPubblica);
            this.gbInfo.Controls.SetChildIndex(this.lblData, 0);
            this.gbInfo.Controls.SetChildIndex(this.dtpDataMovimento, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblSerie, 0);
            this.gbInfo.Controls.SetChildIndex(this.cboSerie, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblNumero, 0);
            this.gbInfo.Controls.SetChildIndex(this.txtNumero, 0);
            this.gbInfo.Controls.SetChildIndex(this.gbIntestatario, 0);
            this.gbInfo.Controls.SetChildIndex(this.chkFattPAPubblica, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.SetChildIndex(this.tabPage4, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // btnContabilizza
            // 
            this.btnContabilizza.Location = new System.Drawing.Point(319, 583);
            this.btnContabilizza.Name = "btnContabilizza";
            this.btnContabilizza.Size = new System.Drawing.Size(75, 23);
            this.btnContabilizza.TabIndex = 20;
            this.btnContabilizza.Text = "Contabilizza";
            this.btnContabilizza.UseVisualStyleBackColor = true;
            this.btnContabilizza.Click += new System.EventHandler(this.btnContabilizza_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(831, 551);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Contatto";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Contatto";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(128, 36);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // btnExportXmlPA
            // 
            this.btnExportXmlPA.Location = new System.Drawing.Point(213, 583);
            this.btnExportXmlPA.Name = "btnExportXmlPA";
            this.btnExportXmlPA.Size = new System.Drawing.Size(100, 23);
            this.btnExportXmlPA.TabIndex = 21;
            this.btnExportXmlPA.Text = "Esporta xml pa";
            this.btnExportXmlPA.UseVisualStyleBackColor = true;
            this.btnExportXmlPA.Click += new System.EventHandler(this.btnExportXmlPA_Click);
            // 
            // chkFattPAPubblica
            // 
            this.chkFattPAPubblica.AutoSize = true;
            this.chkFattPAPubblica.Location = new System.Drawing.Point(635, 9);
            this.chkFattPAPubblica.Name = "chkFattPAPubblica";
            this.chkFattPAPubblica.Size = new System.Drawing.Size(183, 17);
            this.chkFattPAPubblica.TabIndex = 102;
            this.chkFattPAPubblica.Text = "Fatt PA Pubblica Amministrazione";
            this.chkFattPAPubblica.UseVisualStyleBackColor = true;
            // 
            // btnRiba
            // 
            this.btnRiba.Location = new System.Drawing.Point(107, 584);
            this.btnRiba.Name = "btnRiba";
            this.btnRiba.Size = new System.Drawing.Size(100, 23);
            this.btnRiba.TabIndex = 22;
            this.btnRiba.Text = "Genera riba";
            this.btnRiba.UseVisualStyleBackColor = true;
            this.btnRiba.Click += new System.EventHandler(this.btnRiba_Click);
            // 
            // FrmFattCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(843, 618);
            this.Controls.Add(this.btnRiba);
            this.Controls.Add(this.btnExportXmlPA);
            this.Controls.Add(this.btnContabilizza);
            this.Name = "FrmFattCustomer";
            this.Controls.SetChildIndex(this.btnContabilizza, 0);
            this.Controls.SetChildIndex(this.btnIncludiDoc, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnStampa, 0);
            this.Controls.SetChildIndex(this.btnSalva, 0);
            this.Controls.SetChildIndex(this.btnSendDoc, 0);
            this.Controls.SetChildIndex(this.btnExportXmlPA, 0);
            this.Controls.SetChildIndex(this.btnRiba, 0);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbDati.ResumeLayout(false);
            this.gbDati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScontoPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbIntestatario.ResumeLayout(false);
            this.pnlMagazzino.ResumeLayout(false);
            this.pnlMagazzino.PerformLayout();
            this.pnlFornitore.ResumeLayout(false);
            this.pnlFornitore.PerformLayout();
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            this.gbRigheMovimento.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSconto)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
