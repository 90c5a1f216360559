/*
 * Windows Forms editor for a customer invoice document whose type code picks the caption: invoice,
 * credit note or accompanying invoice. Init binds the lookup combos and an empty row grid.
 * LoadData fills the controls from a stored header row and then reloads the detail rows and
 * payment instalments through LoadDetails. saveFattCustomer writes, inside one database
 * transaction, the header, every detail row, every instalment, the customer's not-new flag and the
 * invoiced flag of included movements; when asked, it also writes an accounting registration
 * through SalvaRegistrazionePrimaNota. IncludiDocumento copies rows from movements or customer
 * orders of the same customer. New documents take their number from a per-year, per-series counter
 * in TbNmrDoc, which is read by GetDocNumberOnSerieChange and incremented by
 * UpdateRowSourceTbNmrDoc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;
using QueryBuilder;
using SharedMagazzino;
using System.Drawing.Printing;
using ReportMagazzino;
using DALMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Specialises the shared document form for customer invoices by overriding its key, numbering,
    /// row-editing and save hooks, and adds transport fields and an accounting button.
    /// </summary>
    public class FrmFattAccompagnatorieCustomer : FrmDocument
    {
        #region Variables
        /// <summary>
        /// Business table for invoice headers, kept only when Init receives a table of this type;
        /// saveFattCustomer calls its InsertUpdate, so it must be set before any save.
        /// </summary>
        private FattAccompagnatorieCustomers m_CsFattCustomer;
        /// <summary>
        /// Key of the invoice being edited; Guid.Empty means not yet stored. It becomes the first
        /// key column of every detail row and the document key of every instalment, and
        /// saveFattCustomer restores its earlier value when a save fails.
        /// </summary>
        private System.Guid m_IdFattCustomer = System.Guid.Empty;
        /// <summary>
        /// Ids of movements or orders pulled in through IncludiDocumento; on save each id that
        /// exists as a movement is marked bFatturata inside the same transaction.
        /// </summary>
        private List<Guid> gId_DocsMovIncluded = new List<Guid>();
        /// <summary>
        /// Document type code stored in cTFatClTipo; read and written through the cTFatClTipo
        /// property so the caption follows it.
        /// </summary>
        protected String m_cTFatClTipo = "F";
        #endregion

        /// <summary>
        /// Enabled only while GetRegistrazionePN finds no accounting registration for this invoice,
        /// so accounting is offered once per document.
        /// </summary>
        private System.Windows.Forms.Button btnContabilizza;
        #region Interfaccia Utente

        /// <summary>
        /// Only builds the designer controls; data binding and defaults wait for Init.
        /// </summary>
        public FrmFattAccompagnatorieCustomer()
        {           
            InitializeComponent();            
        }
        #endregion

        #region Inizializzazione e caricamento

        /// <summary>
        /// Prepares the form for a new or existing invoice. Lookup combos are bound first, so the
        /// default port and goods-appearance values can then be selected in them. base.Init runs
        /// while m_Loading is still true. The single-series auto-selection happens after m_Loading
        /// is cleared, so that selection is not treated as part of loading.
        /// </summary>
        public override void Init(BusinessTable table)
        {
            m_Loading = true;
            if(table is FattAccompagnatorieCustomers)
            {
                m_CsFattCustomer =(FattAccompagnatorieCustomers)table;
            }
            this.Text = "Fattura Cliente";
            setVettoriToCombo();
            setPortoToCombo();
            setAspettoBeniToCombo();

            // The filter 1=2 matches no row, so the grid receives the detail table's columns with
            // no data before any invoice is loaded.
            m_DtDetailsDocument = SingleTonInstance.BusinessManager.FatAccompagnatorieCustomersDetails.GetEntrys("1=2");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);            
            
            detailsGridPayments.Visible = true;
            
            // Adds a clickable article column bound to Id_CodArticolo; OnFormLoad later lists it
            // as ArticoloLink among the visible columns.
            Common.AddLinkColumn(detailsGridRowsDoc.theGrid, "ArticoloLink", "Id_CodArticolo", "Articolo");

            DataTable dtTemp = null;

            // Picks the first port flagged Predefinito; with none, the combo keeps the empty
            // selection set in setPortoToCombo.
            dtTemp = SingleTonInstance.BusinessManager.Porto.GetEntrys("Predefinito='True'");
            if (dtTemp.Rows.Count > 0) cboPorto.SelectedValue = dtTemp.Rows[0]["Id_Porto"];

            // Same rule as for the port: the first goods-appearance row flagged Predefinito
            // becomes the default, otherwise nothing is selected.
            dtTemp = SingleTonInstance.BusinessManager.AspettoBeni.GetEntrys("Predefinito='True'");
            if (dtTemp.Rows.Count > 0) cboAspetto.SelectedValue = dtTemp.Rows[0]["Id_AspettoBeni"];

            // New invoices start with the manual destination text IDEM; LoadData replaces it only
            // when the stored value is a string.
            txtDestinazioneManuale.Text = "IDEM";

            // Index 0 is the first designer item, Destinatario; the index itself is what gets
            // saved as TrasportoACuraDel.
            cboTrasportoACuraDel.SelectedIndex = 0;

            base.Init(table);

            m_Loading = false;

            // With exactly one series available the user does not have to choose it.
            if (cboSerie.Items.Count == 1)
            {
                cboSerie.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the non-cancelled carriers, sorted by cNome, with gCodVettore as value; virtual so
        /// a derived form can supply a different list. Selection is cleared so no carrier is chosen
        /// by default.
        /// </summary>
        protected virtual void setVettoriToCombo()
        {
            cboVettore.DataSource = new DataView(SingleTonInstance.BusinessManager.Carriers.GetEntrys("Annullato=0"), "", "cNome", DataViewRowState.CurrentRows);
            cboVettore.DisplayMember = "cNome";
            cboVettore.ValueMember = "gCodVettore";
            cboVettore.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds the non-cancelled port terms sorted by Descrizione with Id_Porto as value and no
        /// initial selection; Init then applies the default row.
        /// </summary>
        protected void setPortoToCombo()
        {
            cboPorto.DataSource = new DataView(SingleTonInstance.BusinessManager.Porto.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboPorto.DisplayMember = "Descrizione";
            cboPorto.ValueMember = "Id_Porto";
            cboPorto.SelectedIndex = -1;
        }
        /// <summary>
        /// Binds the non-cancelled goods-appearance entries sorted by Descrizione with
        /// Id_AspettoBeni as value and no initial selection.
        /// </summary>
        protected void setAspettoBeniToCombo()
        {
            cboAspetto.DataSource = new DataView(SingleTonInstance.BusinessManager.AspettoBeni.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboAspetto.DisplayMember = "Descrizione";
            cboAspetto.ValueMember = "Id_AspettoBeni";
            cboAspetto.SelectedIndex = -1;
        }

        #endregion

        #region Inserimento e modifica movimento
        /// <summary>
        /// A detail row is identified by the invoice id plus its Riga number; this pair has the
        /// same order as the key used with Rows.Find in detailsGrid1_OnModifyRow and with GetEntry
        /// in saveFattCustomer.
        /// </summary>
        protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            return new object[] { m_IdFattCustomer, gridRow.Cells["Riga"].Value };
        }

        /// <summary>
        /// In modify mode the series is locked, since the number already belongs to it. The stored
        /// series and destination are applied after the base handling, with m_Loading set around
        /// them.
        /// </summary>
        protected override void OnModifyMode()
        {
            cboSerie.Enabled = false;
            base.OnModifyMode();

            m_Loading = true;
            cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTFatClSerie"].ToString();
            cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"];
            m_Loading = false;
        }

        /// <summary>
        /// Opens the editor that matches the row kind in cDTipoRiga: A opens the article form, S
        /// opens the other-line form and any other value opens the note form. Totals are recomputed
        /// after OK only for the first two kinds. Nothing happens while the grid's New button is
        /// disabled.
        /// </summary>
        protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            if (!detailsGridRowsDoc.tsNuovo.Enabled) return;
           
            // Looks the row up by (invoice id, Riga) in the in-memory table, so edits stay local
            // until the next save writes them.
            DataRow dr = m_DtDetailsDocument.Rows.Find(new object[] { m_IdFattCustomer, e.gridRow.Cells["Riga"].Value });
            if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A")
            {
                DialogResult dialogResult = csCommonGui.ShowFormDetail(new FrmFattCustomerDetails(), SingleTonInstance.BusinessManager.FatCustomersDetails, dr);
                if (dialogResult == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "S")
            {
                DialogResult dialogResult = csCommonGui.ShowFormDetail(new FrmDocumentDetailsAltro(), SingleTonInstance.BusinessManager.FatCustomersDetails, dr);
                if (dialogResult == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else
            {
                DialogResult dialogResult = csCommonGui.ShowFormDetail(new FrmDocumentDetailsNote(), SingleTonInstance.BusinessManager.FatCustomersDetails, dr);
                if (dialogResult == DialogResult.OK)
                {

                }
            }
        }

        /// <summary>
        /// Returns the form to a blank new invoice; clearing the id makes the next save insert a
        /// new header rather than update the old one.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdFattCustomer = System.Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }

        /// <summary>
        /// Fills the form from a stored header row. m_Loading stays true while controls are set and
        /// is cleared before base.LoadData. LoadDetails runs last because its queries filter on
        /// m_IdFattCustomer, which is assigned here first.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            m_Loading = true;

            // The key is read as text and parsed back into a Guid, which works whether the column
            // holds a Guid or its string form.
            m_IdFattCustomer = (Guid)new System.ComponentModel.GuidConverter().ConvertFromString(dr["gCodFatturaCliente"].ToString());
            m_CodOwner = dr["cClientCode"].ToString();
            m_MovOwner = DocumentOwner.Customer;

            System.DateTime movementDate = Convert.ToDateTime(dr["dTFatClDDoc"]);
            m_MovementDate = movementDate;
            dtpDataMovimento.Value = m_MovementDate;
            lblQtaTot.Text = dr["QtaTotale"].ToString();
            lblPrezzoLordo.Text = dr["PrezzoTotaleLordo"].ToString();
            lblPrezzoNetto.Text = dr["PrezzoTotaleNetto"].ToString();
            numPrezzoFinale.Value = Convert.ToDecimal(dr["PrezzoFinale"]);
            numSconto.Value = Convert.ToDecimal(dr["ScontoImporto"]);
            numScontoPerc.Value = Convert.ToDecimal(dr["ScontoPerc"]);
            txtNote.Text = dr["Note"].ToString();
            txtNumero.Text = dr["nTFatClNDoc"].ToString();
            cboPayments.SelectedValue = dr["Id_Pagamento"].ToString();
            txtAttachment.Text = dr["cPathAllegato"].ToString();
            txtOggetto.Text = dr["cTOggetto"].ToString();
            txtIntestazione.Text = dr["cTIntest"].ToString();
            txtPiedeDiPagina.Text = dr["cTPiede"].ToString();

            // The stored type is applied only when present, and it goes through the property so
            // the caption changes with it; otherwise the current type is kept.
            if (dr["cTFatClTipo"] != null && (dr["cTFatClTipo"] != System.DBNull.Value))
            {
                cTFatClTipo = dr["cTFatClTipo"].ToString();
            }

            // A registration lookup is done outside any transaction (null); the button is enabled
            // only when none exists.
            btnContabilizza.Enabled = false;
            if (csCommonGui.GetRegistrazionePN(null, m_IdFattCustomer) == System.Guid.Empty)
                btnContabilizza.Enabled = true;

            // Each is-test skips DBNull, so an empty optional column leaves the control at its
            // current value instead of failing the conversion.
            if (dr["Destinazione_Manuale"] is String) txtDestinazioneManuale.Text = dr["Destinazione_Manuale"].ToString();
            if (dr["Colli"] is Decimal) numColli.Value = Convert.ToDecimal(dr["Colli"].ToString());
            if (dr["Peso_Kg"] is Decimal) numPesoKg.Value = Convert.ToDecimal(dr["Peso_Kg"].ToString());
            if (dr["AspettoBeni"] is Guid) cboAspetto.SelectedValue = (Guid)dr["AspettoBeni"];
            if (dr["Porto"] is Guid) cboPorto.SelectedValue = (Guid)dr["Porto"];
            if (dr["CodVettore"] is Guid) cboVettore.SelectedValue = (Guid)dr["CodVettore"];
            // The stored integer is used directly as a combo index: 0 Destinatario, 1 Mittente.
            if (dr["TrasportoACuraDel"] is int) cboTrasportoACuraDel.SelectedIndex = Convert.ToInt32(dr["TrasportoACuraDel"]);

            // A missing transport date shows the current date and time, which is then saved as the
            // transport date on the next save.
            System.DateTime dataTrasporto = Convert.ToDateTime(dr["Data_Trasporto"] == DBNull.Value ? DateTime.Now : dr["Data_Trasporto"]);
            dtDataTrasporto.Value = dataTrasporto;

            loadFormatView();

            m_Loading = false;

            base.LoadData(dataEntry);
            LoadDetails();
        }

        /// <summary>
        /// The normal Save path stores the invoice without creating an accounting registration.
        /// </summary>
        protected override void OnSave()
        {
            saveFattCustomer(false);
        }

        /// <summary>
        /// Setting the type also retitles the form: F gives Fattura Cliente, C gives Nota di
        /// Credito Cliente, and any other code gives Fattura accompagnatoria Cliente.
        /// </summary>
        public String cTFatClTipo
        {
            get { return m_cTFatClTipo; }
            set {
                m_cTFatClTipo = value;
                if ( m_cTFatClTipo == "F" ) {
                    this.Text = "Fattura Cliente";
                } else if ( m_cTFatClTipo == "C" ) {
                    this.Text = "Nota di Credito Cliente";
                } else {
                   this.Text = "Fattura accompagnatoria Cliente";
                }
            }
        }

        /// <summary>
        /// Saves the whole document in one transaction: header, detail rows, optional accounting
        /// registration, payment instalments, customer flag and included movements. On any
        /// exception it rolls back, restores the previous id and rethrows. After a commit it
        /// reloads the grids from the database.
        /// </summary>
        public void saveFattCustomer(Boolean contabilizza)
        {
            Guid itemId;
            decimal itemQta;
            string TipoPagamento = "";
            string Serie = "";
            Guid Destination = Guid.Empty;
            Guid Vettore = Guid.Empty;
            Guid Porto = Guid.Empty;
            Guid Aspetto = Guid.Empty;

            // Empty combos map to an empty string or Guid.Empty; the Guid casts rely on each
            // combo's value member holding Guids.
            if (cboSerie.SelectedValue != null) Serie = cboSerie.SelectedValue.ToString();               
            if (cboDestination.SelectedValue != null) Destination = (Guid)cboDestination.SelectedValue;            
            if (cboPayments.SelectedValue != null) TipoPagamento = cboPayments.SelectedValue.ToString();
            if (cboVettore.SelectedValue != null) Vettore =(Guid)(cboVettore.SelectedValue);
            if(cboPorto.SelectedValue !=null) Porto = (Guid)(cboPorto.SelectedValue);
            if(cboAspetto.SelectedValue !=null) Aspetto =(Guid)(cboAspetto.SelectedValue);

            // Only a new document gets its series-change handling here, before the transaction
            // opens, so the number shown matches the series about to be used.
            if (!m_IsEntryModifyMode) OnSerieChanged();

            // Kept so that a failed first save puts the id back to Guid.Empty and a retry inserts
            // again rather than updating a row that was rolled back.
            Guid idBeforeSave = m_IdFattCustomer;
            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {

            // The first save assigns the invoice id; later saves reuse it, so the header, rows and
            // instalments keep one key.
            if (m_IdFattCustomer == System.Guid.Empty)
                m_IdFattCustomer = System.Guid.NewGuid();

            // The picker is the source of the date only when visible; otherwise the date already
            // held in m_MovementDate is used.
            if (dtpDataMovimento.Visible) m_MovementDate = dtpDataMovimento.Value;

            // Fetches the header by key inside the transaction; for a new id the entry is a new
            // one, so the InsertUpdate call below serves both insert and update.
            ManageDataEntry dr = SingleTonInstance.BusinessManager.FattAccompagnatorieCustomers.GetEntry(m_Transaction, new object[] { m_IdFattCustomer });
            // The year argument comes from the document date, for example a date in 2023 gives
            // "2023". txtNumero must parse as an integer, otherwise Convert.ToInt32 throws and the
            // catch rolls everything back.
            m_CsFattCustomer.InsertUpdate(dr, m_IdFattCustomer,
                                                                     m_MovementDate,
                                                                     cTFatClTipo,
                                                                     m_CodOwner, m_MovementDate.Year.ToString(),
                                                                     Serie,
                                                                     Convert.ToInt32(txtNumero.Text),
                                                                     txtNote.Text,
                                                                     numScontoPerc.Value,
                                                                     numSconto.Value,
                                                                     Convert.ToDecimal(lblQtaTot.Text),
                                                                     Convert.ToDecimal(lblPrezzoLordo.Text),
                                                                     Convert.ToDecimal(lblPrezzoNetto.Text),
                                                                     numPrezzoFinale.Value,
                                                                     Destination,
                                                                     TipoPagamento,
                                                                     txtAttachment.Text,
                                                                     txtOggetto.Text,
                                                                     txtIntestazione.Text,
                                                                     txtPiedeDiPagina.Text,
                                                                     txtDestinazioneManuale.Text,
                                                                     Vettore,
                                                                     dtDataTrasporto.Value,
                                                                     numColli.Value,
                                                                     numPesoKg.Value,
                                                                     Porto,
                                                                     Aspetto,
                                                                     cboTrasportoACuraDel.SelectedIndex
                                                                     );
            dr.save();
            dr.UnlockRecord();
            // The series counter moves forward only when a new document is stored, inside the same
            // transaction, so a rollback also undoes the increment.
            if (!m_IsEntryModifyMode) UpdateRowSourceTbNmrDoc();

            // Every in-memory row is written by (invoice id, Riga), including rows flagged
            // Annullato, which keep their flag.
            foreach (DataRow dr2 in m_DtDetailsDocument.Rows)
            {
                itemId = (Guid)new System.ComponentModel.GuidConverter().ConvertFromString(dr2["Id_CodArticolo"].ToString());
                itemQta = Convert.ToDecimal(dr2["Quantita"]);

                ManageDataEntry dr3 = SingleTonInstance.BusinessManager.FatAccompagnatorieCustomersDetails.GetEntry(m_Transaction, new object[] { m_IdFattCustomer, Convert.ToInt32(dr2["Riga"]) });
                SingleTonInstance.BusinessManager.FatAccompagnatorieCustomersDetails.InsertUpdate(dr3,
                                                                                      Convert.ToInt32(dr2["Riga"]),
                                                                                      m_IdFattCustomer,
                                                                                      itemId,
                                                                                      itemQta,
                                                                                      dr2["Id_UnitaMisura"].ToString(),
                                                                                      dr2["Id_CodiceIva"].ToString(),
                                                                                      (decimal)0,
                                                                                      Convert.ToDecimal(dr2["Prezzo_Netto"]),
                                                                                      Convert.ToInt32(dr2["Sconto"]),
                                                                                      dr2["Note"].ToString(),
                                                                                      dr2["cDescrizione"].ToString(),
                                                                                      dr2["cDTipoRiga"].ToString(),
                                                                                      Convert.ToBoolean(dr2["Annullato"])
                                                                                      );
                dr3.save();
                dr3.UnlockRecord();
            }

            // Accounting runs before the instalments are saved, but it reads the instalments from
            // m_DtDocPayments in memory, so it sees the same rows.
            if (contabilizza)
            {
                SalvaRegistrazionePrimaNota();
            }

            // Each instalment is upserted under its own id with document code FC; the instalment
            // total passed is the count of all rows, cancelled ones included.
            foreach (DataRow dr4 in m_DtDocPayments.Rows)
            {
                Guid movementId = (Guid)new System.ComponentModel.GuidConverter().ConvertFromString(dr4["gCodScadenzeDocPag"].ToString());

                ManageDataEntry dr5 = SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntry(m_Transaction, new object[] { dr4["gCodScadenzeDocPag"] });
                SingleTonInstance.BusinessManager.ExpiryDocPayments.InsertUpdate(dr5,
                                                                                 movementId,
                                                                                 m_IdFattCustomer,
                                                                                 Convert.ToDecimal(dr4["nImporto"]),
                                                                                 "",
                                                                                 Convert.ToBoolean(dr4["Annullato"]),
                                                                                 "FC",
                                                                                 Guid.Empty,
                                                                                 Guid.Empty,
                                                                                 Guid.Empty,
                                                                                 Guid.Empty,
                                                                                 Guid.Empty,
                                                                                 0,
                                                                                 Convert.ToDateTime(dr4["dDataDocPag"]),
                                                                                 Convert.ToDateTime(dr4["dDataDocPag"]),
                                                                                 Convert.ToDateTime(dr4["dDataDocPag"]),
                                                                                 Convert.ToDateTime(dr4["dDataDocPag"]),
                                                                                 "",
                                                                                 "",
                                                                                 Convert.ToInt32(dr4["nNumDocPag"]),
                                                                                 m_DtDocPayments.Rows.Count,
                                                                                 Convert.ToDecimal(dr4["nImporto"]),
                                                                                 0,
                                                                                 Guid.Empty,
                                                                                 Guid.Empty,
                                                                                 0,
                                                                                 0,
                                                                                 false,
                                                                                 Convert.ToBoolean(dr4["ratpagata"]),
                                                                                 false,
                                                                                 false,
                                                                                 0);
                dr5.save();
                dr5.UnlockRecord();
            }

            //Imposto cliente come non nuovo
            ManageDataEntry drCustomer = SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { m_CodOwner });
            // The customer row is loaded by m_CodOwner in the same transaction, so the flag is
            // only cleared if the invoice commits.
            drCustomer.DataEntryDataRow["bClienteNuovo"] = false;
            drCustomer.save();
            drCustomer.UnlockRecord();

            //aggiorno bFattura movimenti inclusi
            foreach (Guid IdMovimento in gId_DocsMovIncluded)
            {
                // Included ids that are not stored movements, such as customer orders, come back
                // as new entries and are only unlocked, never saved.
                ManageDataEntry mngtrMovement = SingleTonInstance.BusinessManager.Movements.GetEntry (m_Transaction,new object[] { IdMovimento });
                if (!mngtrMovement.IsNewEntry)
                {
                    mngtrMovement.DataEntryDataRow["bFatturata"] = true;
                    mngtrMovement.save();
                }
                mngtrMovement.UnlockRecord();
            }
            
            // Commit happens only after every write above succeeded; any exception before this
            // point reaches the catch.
            m_Transaction.Commit();
            
            // From now on the form edits the stored header, so the next save updates it and does
            // not move the series counter again.
            m_DataEntry = dr;
            m_IsEntryModifyMode = true;
            }
            catch
            {
                // Rollback undoes the header, rows, instalments, counter increment and flags
                // together; the exception is rethrown to the caller.
                m_Transaction.Rollback();
                m_IdFattCustomer = idBeforeSave;
                throw;
            }
            
            // Reloads rows and instalments from the database so the grids show what was committed.
            LoadDetails();
        }

        /// <summary>
        /// Writes the accounting registration for the invoice inside m_Transaction, so it needs an
        /// open transaction and runs only from saveFattCustomer. An existing registration for the
        /// invoice is updated; otherwise a new one is created. The payment terms may then add
        /// bank-instalment rows, Riba rows or both.
        /// </summary>
        protected void SalvaRegistrazionePrimaNota()
        {
            // Looks up within the transaction whether this invoice already has a registration, so
            // accounting twice reuses the same registration id.
            Guid gRegistrazione = csCommonGui.GetRegistrazionePN(m_Transaction, m_IdFattCustomer);

            Guid gCliente = Guid.Empty;
            Guid EsercizioCont = Guid.Empty;
            Guid gPNCause = Guid.Empty;
            Guid gPagamento = Guid.Empty;

            ManageDataEntry dr = null;
            ManageDataEntry dr1 = null;
            ManageDataEntry dr2 = null;
            ManageDataEntry dr3 = null;

            // A fixed cause id; its row supplies the caudare and cauavere integers passed to the
            // registration.
            gPNCause = (Guid)new GuidConverter().ConvertFromString("73aa5e37-4545-4e00-998a-6fe6ce7c9909");
            dr = SingleTonInstance.BusinessManager.PNCauses.GetEntry(m_Transaction, new object[] { gPNCause });
            dr1 = SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { m_CodOwner });

            if (gRegistrazione == Guid.Empty) gRegistrazione = Guid.NewGuid();

            // The registration refers to the customer by the row's gCliente Guid, not by the
            // customer code used elsewhere in the form.
            gCliente = (Guid)dr1.DataEntryDataRow["gCliente"];
            EsercizioCont = csCommonGui.GetEsercizioDefault(m_Transaction);

            ManageDataEntry dr4 = SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, new object[] { gRegistrazione });
            // The registration carries the document date, the current time, the invoice number,
            // the description prefix plus that number and the final price as amount; gPagamento
            // stays Guid.Empty.
            SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(dr4,
                                                                            gRegistrazione,
                                                                            EsercizioCont,
                                                                            gPNCause,
                                                                            dtpDataMovimento.Value,
                                                                            DateTime.Now,
                                                                            txtNumero.Text,
                                                                            "Fattura di vendita: " + txtNumero.Text,
                                                                            numPrezzoFinale.Value,
                                                                            gCliente,
                                                                            gPagamento,
                                                                            (int)dr.DataEntryDataRow["caudare"],
                                                                            (int)dr.DataEntryDataRow["cauavere"],
                                                                            m_IdFattCustomer);

            dr4.save();
            dr4.UnlockRecord();

            // Instalment rows are only considered when a payment type is selected; its flags
            // decide which kinds are written.
            if (cboPayments.SelectedValue != null)
            {
                dr2 = SingleTonInstance.BusinessManager.Payments.GetEntry(m_Transaction, new object[] { cboPayments.SelectedValue });

                // Payment terms flagged lCoordinateBancarie produce one TRATEPN row per valid
                // instalment.
                if (Convert.ToBoolean(dr2.DataEntryDataRow["lCoordinateBancarie"]))
                {
                    // Counts the non-cancelled TRATEPN rows already tied to this registration.
                    Object oRes = SqlHelper.ExecuteScalar(m_Transaction, System.Data.CommandType.Text,
                        "SELECT COUNT(*) FROM TRATEPN WHERE regcia='" + gRegistrazione.ToString().Trim("{}".ToCharArray()) + "' AND ANNULLATO=0");

                    // Rows are written only when none exist yet, so accounting an invoice again
                    // neither duplicates nor updates them.
                    if (Convert.ToInt32(oRes) == 0)
                    {
                        Guid gId_TraPn = Guid.Empty;
                        foreach (DataRow dr5 in this.m_DtDocPayments.Rows)
                        {
                            // Cancelled instalments are skipped, and the total passed with each
                            // row is GetNumberOfValidRecords, so the numbering covers only valid
                            // instalments.
                            if (Convert.ToBoolean(dr5["Annullato"])) continue;

                            gId_TraPn = Guid.NewGuid();
                            dr3 = SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.GetEntry(m_Transaction, new object[] { gId_TraPn });

                            SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.InsertUpdate(dr3,
                                                                                               gId_TraPn,
                                                                                               Convert.ToDecimal(dr5["nImporto"]),
                                                                                               Convert.ToBoolean(dr5["Annullato"]),
                                                                                               gRegistrazione,
                                                                                               Convert.ToDateTime(dr5["dDataDocPag"]),
                                                                                               Convert.ToDateTime(dr5["dDataDocPag"]),
                                                                                               dr5["nNumDocPag"].ToString(),
                                                                                               "Fattura Cliente: " + txtNumero.Text,
                                                                                               Convert.ToInt32(dr5["nNumDocPag"]),
                                                                                               csCommonGui.GetNumberOfValidRecords(m_DtDocPayments),
                                                                                               0,
                                                                                               0,
                                                                                               false,
                                                                                               Convert.ToBoolean(dr5["ratpagata"]),
                                                                                               false);
                            dr3.save();
                            dr3.UnlockRecord();
                        }
                    }
                }

                // Payment terms flagged lCoordinateBancarieCliente produce Riba rows under the
                // same zero-existing rule; when both flags are true, both sets are written.
                if (Convert.ToBoolean(dr2.DataEntryDataRow["lCoordinateBancarieCliente"]))
                {
                    Object oRes = SqlHelper.ExecuteScalar(m_Transaction, System.Data.CommandType.Text,
                        "SELECT COUNT(*) FROM TRIBA WHERE regcia='" + gRegistrazione.ToString().Trim("{}".ToCharArray()) + "' AND ANNULLATO=0");

                    if (Convert.ToInt32(oRes) == 0)
                    {
                        Guid gId_TriBa = Guid.Empty;
                        foreach (DataRow dr5 in this.m_DtDocPayments.Rows)
                        {
                            if (Convert.ToBoolean(dr5["Annullato"])) continue;

                            gId_TriBa = Guid.NewGuid();
                            dr3 = SingleTonInstance.BusinessManager.Riba.GetEntry(m_Transaction, new object[] { gId_TriBa });
                            SingleTonInstance.BusinessManager.Riba.InsertUpdate(dr3,
                                                                                gId_TriBa,
                                                                                gRegistrazione,
                                                                                Convert.ToDateTime(dr5["dDataDocPag"]),
                                                                                DateTime.Now,
                                                                                dr5["nNumDocPag"].ToString(),
                                                                                "Fattura Cliente: " + txtNumero.Text,
                                                                                Convert.ToDecimal(dr5["nImporto"]),
                                                                                Convert.ToInt32(dr5["nNumDocPag"]),
                                                                                csCommonGui.GetNumberOfValidRecords(m_DtDocPayments),
                                                                                false,
                                                                                Convert.ToBoolean(dr5["ratpagata"]),
                                                                                false);
                            dr3.save();
                            dr3.UnlockRecord();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// New rows get the next Riga as current row count plus one, counting cancelled rows too;
        /// with 3 rows the new one is 4.
        /// </summary>
        protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
            dr["gCodFattura"] = m_IdFattCustomer;
            dr["Riga"] = (m_DtDetailsDocument.Rows.Count + 1);
        }

        /// <summary>
        /// Opens the article-row editor in the given search mode on a detached new row. Only on OK
        /// is the row keyed, numbered, marked not cancelled, added and the totals recomputed. The
        /// editor is closed in both cases.
        /// </summary>
        private void AddNewRow(FrmDocumentDetails.EntryStatus status)
        {
            FrmFattCustomerDetails frmEntryRows = new FrmFattCustomerDetails();
            frmEntryRows.Init(SingleTonInstance.BusinessManager.FatCustomersDetails);

            DataRow dr = m_DtDetailsDocument.NewRow();
            frmEntryRows.InitNewDataRow(dr, status);
            if (SharedMagazzino.Common.ShowWindow(frmEntryRows) == DialogResult.OK)
            {
                dr["gCodFattura"] = m_IdFattCustomer;
                // Numbered before Rows.Add, so with 5 rows present the added row gets Riga 6.
                dr["Riga"] = (m_DtDetailsDocument.Rows.Count + 1);
                dr["Annullato"] = false;
                m_DtDetailsDocument.Rows.Add(dr);
                calculatePrice();
            }

            frmEntryRows.Close();
        }

        protected override void tsCodiceABarre_Click(object sender, EventArgs e)
        {
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticleSearchWithBarCode);            
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticleSearch);
        }
        
        protected override void tsNuovo2_Click(object sender, EventArgs e)
        {
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticle);
        }

        /// <summary>
        /// Flag column that marks the TbNmrDoc rows holding the numbering of this document type; it
        /// appears in both the read and the update queries below.
        /// </summary>
        protected override string GetFieldNameProgressivoSerie()
        {
            return "lNmrDocFattureAccompagnatorieClienti";
        }

        /// <summary>
        /// Increments the number counter for the document year and the selected series; it needs
        /// the open m_Transaction and a non-null series selection. Single quotes in the series are
        /// doubled to keep the SQL literal intact.
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc()
        {
            SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text,
                    "UPDATE TbNmrDoc SET " +
                    "nNmrDocPKeyword=nNmrDocPKeyword+1 " +
                    "WHERE " +
                    "cNmrDocAnno='" + m_MovementDate.Year.ToString() + "' AND " +
                    "cNmrDocSerie='" + cboSerie.SelectedValue.ToString().Replace("'", "''") + "' AND " +
                    "lNmrDocFattureAccompagnatorieClienti=1");
        }

        /// <summary>
        /// Proposes the next number as the stored counter plus one: a counter of 41 gives "42".
        /// Null year or series are treated as empty text. Rows[0] throws when no counter row exists
        /// for that year and series.
        /// </summary>
        protected override string GetDocNumberOnSerieChange(string anno, string serie)
        {
            DataTable dtSerieTbNmrDoc = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys("cNmrDocAnno='" + (anno ?? "").Replace("'", "''") + "' AND cNmrDocSerie='" +
                (serie ?? "").Replace("'", "''") + "' AND lNmrDocFattureAccompagnatorieClienti=1");

            return (Convert.ToInt32(dtSerieTbNmrDoc.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
        }

        /// <summary>
        /// Reloads the detail rows and instalments of the current id from the database and rebinds
        /// both grids; payments are sorted before totals are recomputed.
        /// </summary>
        public void LoadDetails()
        {
            m_DtDetailsDocument = SingleTonInstance.BusinessManager.FatAccompagnatorieCustomersDetails.GetEntrys("gCodFattura='" + m_IdFattCustomer + "'");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);

            m_DtDocPayments = SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntrys("gCodDoc='" + m_IdFattCustomer + "'");
            detailsGridPayments.SetGrid(m_DtDocPayments);
            detailsGridPayments.Sort();

            calculatePrice();
        }

        /// <summary>
        /// Gives the base form the id of this invoice; it stays Guid.Empty until the first save.
        /// </summary>
        protected override Guid GetIDDocument()
        {
            return m_IdFattCustomer;
        }

        /// <summary>
        /// Column names and headers are matched by position, so both arrays must keep the same
        /// order and length.
        /// </summary>
        protected override void OnFormLoad()
        {
            string[] sCampi = new string[] { "Riga", "ArticoloLink", "Quantita", "Id_UnitaMisura",
                            "Sconto", "Prezzo_Netto", "Note", "Annullato" };
            string[] sDescr = new string[] { "Riga", "Articolo", "Quantitа", "Unitа di misura",
                            "Sconto", "Prezzo Unitario", "Nota di riga", "Annullato" };
            Common.SetVisibleColumn(detailsGridRowsDoc.theGrid, sCampi, sDescr);

            sCampi = new string[] { "nNumDocPag", "dDataDocPag", "nImporto", "ratpagata",
                            "Note", "Annullato" };
            sDescr = new string[] { "Rata", "Data pagamento", "Importo", "Saldato", "Note", "Annullato" };
            Common.SetVisibleColumn(detailsGridPayments.theGrid, sCampi, sDescr);

            base.OnFormLoad();
        }

        /// <summary>
        /// Caption text that identifies this document type to the shared form logic.
        /// </summary>
        protected override string GetTypeDoc()
        {
            return "Fattura Cliente";
        }

        /// <summary>
        /// Called with the ids chosen in the inclusion browser; a stored movement supplies header
        /// values and rows, otherwise the id is treated as a customer order.
        /// </summary>
        public void IncludiDocumento(List<Guid> gId_Docs)
        {
            // Each id is looked up both as a movement and as a customer order. A customer mismatch
            // ends the method at once: rows copied from earlier ids stay, and the totals are
            // recomputed for them.
            foreach (Guid gIdDoc in gId_Docs)
            {
                // Empty ids from the browser are ignored without being recorded.
                if (gIdDoc == Guid.Empty) continue;

                // The id is recorded before the customer check and taken out again when the check
                // rejects it. saveFattCustomer later flags the recorded ids as invoiced.
                gId_DocsMovIncluded.Add(gIdDoc);

                // Both lookups are made for every id; IsNewEntry tells which one found a stored
                // record.
                ManageDataEntry doc = SingleTonInstance.BusinessManager.Movements.GetEntry(false, new object[] { gIdDoc });
                ManageDataEntry doc1 = SingleTonInstance.BusinessManager.OrdCustomers.GetEntry(false, new object[] { gIdDoc });
                
                if (!doc.IsNewEntry)
                {
                    if (doc.DataEntryDataRow["CodiceIntestatario"].ToString() != m_CodOwner)
                    {
                        csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire il movimento. Il cliente и differente.");
                        gId_DocsMovIncluded.Remove(gIdDoc);
                        calculatePrice();
                        return;
                    }
                }

                if (!doc1.IsNewEntry)
                {
                    if (doc1.DataEntryDataRow["cClientCode"].ToString() != m_CodOwner)
                    {
                        csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire l'ordine. Il cliente и differente.");
                        gId_DocsMovIncluded.Remove(gIdDoc);
                        calculatePrice();
                        return;
                    }
                }
                
                // Discount, notes and payment type come from each included movement in turn, so
                // the last movement wins.
                if (!doc.IsNewEntry)
                {
                    numScontoPerc.Value = Convert.ToDecimal(doc.DataEntryDataRow["ScontoPerc"]);
                    txtNote.Text = doc.DataEntryDataRow["Note"].ToString();
                    cboPayments.SelectedValue = doc.DataEntryDataRow["Id_Pagamento"].ToString();
                }
                
                //Aggiunta delle righe documento alla fattura
                DataTable dtDocumentRows = null;

                // Movement rows are preceded by a note row citing the movement id and its
                // insertion date, formatted dd/MM/yyyy; cancelled movement rows are left out.
                if (!doc.IsNewEntry)
                {
                    dtDocumentRows = SingleTonInstance.BusinessManager.MovementsDetails.GetEntrys("Id_Movimento='" + gIdDoc.ToString() + "' AND Annullato=0");
                    DateTime dataIns = Convert.ToDateTime(doc.DataEntryDataRow["Data_Inserimento"]);
                    AddNoteRow("RIF. DDT N. " + doc.DataEntryDataRow["Id_Movimento"].ToString() + " DEL " + dataIns.ToString("dd/MM/yyyy"));
                }
                else
                {
                    // For an order the note cites the order number and date, and only
                    // non-cancelled order rows are copied.
                    dtDocumentRows = SingleTonInstance.BusinessManager.OrdersCustomersDetails.GetEntrys("gCodOrdine='" + gIdDoc.ToString() + "' AND Annullato=0");
                    DateTime dataIns = Convert.ToDateTime(doc1.DataEntryDataRow["dTOrdClCData"]);
                    AddNoteRow("RIF. ORD N. " + doc1.DataEntryDataRow["nTOrdClNDoc"].ToString() + " DEL " + dataIns.ToString("dd/MM/yyyy"));
                }

                foreach (DataRow dr in dtDocumentRows.Rows)
                {
                    CopyRow(dr);
                }

            }

            // Totals are recomputed once after all ids are processed.
            calculatePrice();
        }

        /// <summary>
        /// Lets the user pick documents for the invoice, includes them, then runs the base
        /// handling.
        /// </summary>
        protected override void btnIncludiDoc_Click(object sender, EventArgs e)
        {
            var gId_Docs = ShowBrowseInclusionDoc("Fattura Cliente");
            IncludiDocumento(gId_Docs);
            base.btnIncludiDoc_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Saves with accounting and then asks again whether a registration exists, so the button
        /// is disabled only once one is stored; if the save throws, the button state is left
        /// unchanged.
        /// </summary>
        private void btnContabilizza_Click(object sender, EventArgs e)
        {
            saveFattCustomer(true);
            
            btnContabilizza.Enabled = false;

            if (csCommonGui.GetRegistrazionePN(null, m_IdFattCustomer) == Guid.Empty)
                btnContabilizza.Enabled = true;
        }


        #region Codice sotto questa linea normalmente non va modificato, utilizzo della form di win designer

        protected Button btnVettoreSearch;
        protected Label label4;
        protected ComboBox cboVettore;
        protected DateTimePicker dtDataTrasporto;
        private ComboBox cboPorto;
        private NumericUpDown numPesoKg;
        private NumericUpDown numColli;
        private Label labelPesoKg;
        private Label labelColli;
        private Label labelVettore;
        private Label labelDestinazioneManuale;
        private TextBox txtDestinazioneManuale;
        private Label lblAspetto;
        private ComboBox cboAspetto;
        private Label lblPorto;
        private Label label5;
        /// <summary>
        /// Its item index, 0 Destinatario or 1 Mittente, is what LoadData restores and
        /// saveFattCustomer stores.
        /// </summary>
        private ComboBox cboTrasportoACuraDel;
        private CheckBox chkVisualizzaPrezziInBolla;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFattAccompagnatorieCustomer));
            this.btnContabilizza = new System.Windows.Forms.Button();
            this.chkVisualizzaPrezziInBolla = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTrasportoACuraDel = new System.Windows.Forms.ComboBox();
            this.labelDestinazioneManuale = new System.Windows.Forms.Label();
            this.txtDestinazioneManuale = new System.Windows.Forms.TextBox();
            this.lblAspetto = new System.Windows.Forms.Label();
            this.cboAspetto = new System.Windows.Forms.ComboBox();
            this.lblPorto = new System.Windows.Forms.Label();
            this.cboPorto = new System.Windows.Forms.ComboBox();
            this.numPesoKg = new System.Windows.Forms.NumericUpDown();
            this.numColli = new System.Windows.Forms.NumericUpDown();
            this.labelPesoKg = new System.Windows.Forms.Label();
            this.labelColli = new System.Windows.Forms.Label();
            this.labelVettore = new System.Windows.Forms.Label();
            this.dtDataTrasporto = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cboVettore = new System.Windows.Forms.ComboBox();
            this.btnVettoreSearch = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.numPesoKg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColli)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 317);
            this.groupBox1.Size = new System.Drawing.Size(819, 221);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkVisualizzaPrezziInBolla);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cboTrasportoACuraDel);
            this.groupBox2.Controls.Add(this.labelDestinazioneManuale);
            this.groupBox2.Controls.Add(this.txtDestinazioneManuale);
            this.groupBox2.Controls.Add(this.lblAspetto);
            this.groupBox2.Controls.Add(this.cboAspetto);
            this.groupBox2.Controls.Add(this.lblPorto);
            this.groupBox2.Controls.Add(this.cboPorto);
            this.groupBox2.Controls.Add(this.numPesoKg);
            this.groupBox2.Controls.Add(this.numColli);
            this.groupBox2.Controls.Add(this.labelPesoKg);
            this.groupBox2.Controls.Add(this.labelColli);
            this.groupBox2.Controls.Add(this.labelVettore);
            this.groupBox2.Controls.Add(this.dtDataTrasporto);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboVettore);
            this.groupBox2.Controls.Add(this.btnVettoreSearch);
            this.groupBox2.Size = new System.Drawing.Size(819, 216);
            this.groupBox2.Controls.SetChildIndex(this.btnDestinationSearch, 0);
            this.groupBox2.Controls.SetChildIndex(this.cboDestination, 0);
            this.groupBox2.Controls.SetChildIndex(this.lblDestination, 0);
            this.groupBox2.Controls.SetChildIndex(this.btnVettoreSearch, 0);
            this.groupBox2.Controls.SetChildIndex(this.cboVettore, 0);
            this.groupBox2.Controls.SetChildIndex(this.label4, 0);
            this.groupBox2.Controls.SetChildIndex(this.dtDataTrasporto, 0);
            this.groupBox2.Controls.SetChildIndex(this.labelVettore, 0);
            this.groupBox2.Controls.SetChildIndex(this.labelColli, 0);
            this.groupBox2.Controls.SetChildIndex(this.labelPesoKg, 0);
            this.groupBox2.Controls.SetChildIndex(this.numColli, 0);
            this.groupBox2.Controls.SetChildIndex(this.numPesoKg, 0);
            this.groupBox2.Controls.SetChildIndex(this.cboPorto, 0);
            this.groupBox2.Controls.SetChildIndex(this.lblPorto, 0);
            this.groupBox2.Controls.SetChildIndex(this.cboAspetto, 0);
            this.groupBox2.Controls.SetChildIndex(this.lblAspetto, 0);
            this.groupBox2.Controls.SetChildIndex(this.txtDestinazioneManuale, 0);
            this.groupBox2.Controls.SetChildIndex(this.labelDestinazioneManuale, 0);
            this.groupBox2.Controls.SetChildIndex(this.cboTrasportoACuraDel, 0);
            this.groupBox2.Controls.SetChildIndex(this.label5, 0);
            this.groupBox2.Controls.SetChildIndex(this.chkVisualizzaPrezziInBolla, 0);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(9, 218);
            // 
            // detailsGridPayments
            // 
            this.detailsGridPayments.Location = new System.Drawing.Point(5, 55);
            this.detailsGridPayments.Size = new System.Drawing.Size(807, 152);
            // 
            // btnContabilizza
            // 
            this.btnContabilizza.Location = new System.Drawing.Point(312, 583);
            this.btnContabilizza.Name = "btnContabilizza";
            this.btnContabilizza.Size = new System.Drawing.Size(75, 23);
            this.btnContabilizza.TabIndex = 20;
            this.btnContabilizza.Text = "Contabilizza";
            this.btnContabilizza.UseVisualStyleBackColor = true;
            this.btnContabilizza.Click += new System.EventHandler(this.btnContabilizza_Click);
            // 
            // chkVisualizzaPrezziInBolla
            // 
            this.chkVisualizzaPrezziInBolla.AutoSize = true;
            this.chkVisualizzaPrezziInBolla.Location = new System.Drawing.Point(521, 169);
            this.chkVisualizzaPrezziInBolla.Name = "chkVisualizzaPrezziInBolla";
            this.chkVisualizzaPrezziInBolla.Size = new System.Drawing.Size(138, 17);
            this.chkVisualizzaPrezziInBolla.TabIndex = 129;
            this.chkVisualizzaPrezziInBolla.Text = "Visualizza prezzi in bolla";
            this.chkVisualizzaPrezziInBolla.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(518, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 29);
            this.label5.TabIndex = 128;
            this.label5.Text = "Trasporto a cura del:";
            // 
            // cboTrasportoACuraDel
            // 
            this.cboTrasportoACuraDel.FormattingEnabled = true;
            this.cboTrasportoACuraDel.Items.AddRange(new object[] {
            "Destinatario",
            "Mittente"});
            this.cboTrasportoACuraDel.Location = new System.Drawing.Point(594, 136);
            this.cboTrasportoACuraDel.Name = "cboTrasportoACuraDel";
            this.cboTrasportoACuraDel.Size = new System.Drawing.Size(164, 21);
            this.cboTrasportoACuraDel.TabIndex = 127;
            // 
            // labelDestinazioneManuale
            // 
            this.labelDestinazioneManuale.Location = new System.Drawing.Point(9, 55);
            this.labelDestinazioneManuale.Name = "labelDestinazioneManuale";
            this.labelDestinazioneManuale.Size = new System.Drawing.Size(74, 48);
            this.labelDestinazioneManuale.TabIndex = 126;
            this.labelDestinazioneManuale.Text = "Destinazione Manuale:";
            // 
            // txtDestinazioneManuale
            // 
            this.txtDestinazioneManuale.Location = new System.Drawing.Point(89, 55);
            this.txtDestinazioneManuale.Multiline = true;
            this.txtDestinazioneManuale.Name = "txtDestinazioneManuale";
            this.txtDestinazioneManuale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDestinazioneManuale.Size = new System.Drawing.Size(487, 48);
            this.txtDestinazioneManuale.TabIndex = 125;
            // 
            // lblAspetto
            // 
            this.lblAspetto.AutoSize = true;
            this.lblAspetto.Location = new System.Drawing.Point(287, 139);
            this.lblAspetto.Name = "lblAspetto";
            this.lblAspetto.Size = new System.Drawing.Size(46, 13);
            this.lblAspetto.TabIndex = 124;
            this.lblAspetto.Text = "Aspetto:";
            // 
            // cboAspetto
            // 
            this.cboAspetto.FormattingEnabled = true;
            this.cboAspetto.Items.AddRange(new object[] {
            "A Vista"});
            this.cboAspetto.Location = new System.Drawing.Point(339, 136);
            this.cboAspetto.Name = "cboAspetto";
            this.cboAspetto.Size = new System.Drawing.Size(164, 21);
            this.cboAspetto.TabIndex = 123;
            // 
            // lblPorto
            // 
            this.lblPorto.AutoSize = true;
            this.lblPorto.Location = new System.Drawing.Point(40, 139);
            this.lblPorto.Name = "lblPorto";
            this.lblPorto.Size = new System.Drawing.Size(35, 13);
            this.lblPorto.TabIndex = 122;
            this.lblPorto.Text = "Porto:";
            // 
            // cboPorto
            // 
            this.cboPorto.FormattingEnabled = true;
            this.cboPorto.Items.AddRange(new object[] {
            "Franco",
            "Assegnato"});
            this.cboPorto.Location = new System.Drawing.Point(87, 136);
            this.cboPorto.Name = "cboPorto";
            this.cboPorto.Size = new System.Drawing.Size(164, 21);
            this.cboPorto.TabIndex = 121;
            // 
            // numPesoKg
            // 
            this.numPesoKg.DecimalPlaces = 2;
            this.numPesoKg.Location = new System.Drawing.Point(383, 163);
            this.numPesoKg.Name = "numPesoKg";
            this.numPesoKg.Size = new System.Drawing.Size(120, 20);
            this.numPesoKg.TabIndex = 120;
            this.numPesoKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numColli
            // 
            this.numColli.DecimalPlaces = 2;
            this.numColli.Location = new System.Drawing.Point(131, 165);
            this.numColli.Name = "numColli";
            this.numColli.Size = new System.Drawing.Size(120, 20);
            this.numColli.TabIndex = 119;
            this.numColli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPesoKg
            // 
            this.labelPesoKg.AutoSize = true;
            this.labelPesoKg.Location = new System.Drawing.Point(286, 165);
            this.labelPesoKg.Name = "labelPesoKg";
            this.labelPesoKg.Size = new System.Drawing.Size(47, 13);
            this.labelPesoKg.TabIndex = 118;
            this.labelPesoKg.Text = "Peso Kg";
            // 
            // labelColli
            // 
            this.labelColli.AutoSize = true;
            this.labelColli.Location = new System.Drawing.Point(40, 165);
            this.labelColli.Name = "labelColli";
            this.labelColli.Size = new System.Drawing.Size(26, 13);
            this.labelColli.TabIndex = 117;
            this.labelColli.Text = "Colli";
            // 
            // labelVettore
            // 
            this.labelVettore.AutoSize = true;
            this.labelVettore.Location = new System.Drawing.Point(31, 112);
            this.labelVettore.Name = "labelVettore";
            this.labelVettore.Size = new System.Drawing.Size(44, 13);
            this.labelVettore.TabIndex = 116;
            this.labelVettore.Text = "Vettore:";
            // 
            // dtDataTrasporto
            // 
            this.dtDataTrasporto.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtDataTrasporto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataTrasporto.Location = new System.Drawing.Point(438, 110);
            this.dtDataTrasporto.Name = "dtDataTrasporto";
            this.dtDataTrasporto.Size = new System.Drawing.Size(138, 20);
            this.dtDataTrasporto.TabIndex = 115;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(393, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 114;
            this.label4.Text = "Data:";
            // 
            // cboVettore
            // 
            this.cboVettore.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.cboVettore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVettore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVettore.FormattingEnabled = true;
            this.cboVettore.Location = new System.Drawing.Point(87, 109);
            this.cboVettore.Name = "cboVettore";
            this.cboVettore.Size = new System.Drawing.Size(261, 21);
            this.cboVettore.TabIndex = 112;
            // 
            // btnVettoreSearch
            // 
            this.btnVettoreSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnVettoreSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnVettoreSearch.Image")));
            this.btnVettoreSearch.Location = new System.Drawing.Point(354, 109);
            this.btnVettoreSearch.Name = "btnVettoreSearch";
            this.btnVettoreSearch.Size = new System.Drawing.Size(28, 23);
            this.btnVettoreSearch.TabIndex = 113;
            this.btnVettoreSearch.UseVisualStyleBackColor = true;
            // 
            // FrmFattAccompagnatorieCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(843, 618);
            this.Controls.Add(this.btnContabilizza);
            this.Name = "FrmFattAccompagnatorieCustomer";
            this.Controls.SetChildIndex(this.btnContabilizza, 0);
            this.Controls.SetChildIndex(this.btnIncludiDoc, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnStampa, 0);
            this.Controls.SetChildIndex(this.btnSalva, 0);
            this.Controls.SetChildIndex(this.btnSendDoc, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.numPesoKg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColli)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
