/*
 * Provides the editor window for a supplier offer document. It plugs into the FrmDocument base by
 * overriding its hooks for the document id, the numbering series and the detail keys. Init binds
 * the business object and shows an empty detail grid. LoadData fills the header controls from the
 * stored row and then reloads the detail lines. saveOffer writes the header and every detail line
 * in one transaction and, for new entries, increments the document counter in TbNmrDoc. m_IdOffer
 * is the shared key that ties the header, detail lookups, new rows and the detail query together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SharedMagazzino;
using BusinessMagazzino;
using DALMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Summary description for FrmOfferSupplier.
    /// </summary>
    public class FrmOfferSupplier : FrmDocument
    {
        #region VARIABLES																						
        /// <summary>
        /// Assigned in Init only when the passed table is an OffersSuppliers. saveOffer calls
        /// InsertUpdate on it, so Init must have received that type before any save.
        /// </summary>
        private OffersSuppliers m_CsOffer;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Chiave primaria dell'offerta fornitore corrente
        /// </summary>
        private Guid m_IdOffer = Guid.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region ROUTINE FORM

        #region Constructor
        /// <summary>
        /// Il costruttore della classe
        /// </summary>
        public FrmOfferSupplier()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        #endregion

        #region Init
        /// <summary>
        /// Inizializza la classe OffersSuppliersDetails alla classe figlia FrmDocument
        /// </summary>
        /// <param name="table">Oggetto BusinessTable da inizializzare</param>
        public override void Init(BusinessTable table)
        {
            // Stays true while the grid and controls are set up and is cleared only after
            // base.Init, so code that reads m_Loading can tell setup apart from user edits.
            m_Loading = true;
            // If the table is of another type, m_CsOffer keeps its previous value, which is null
            // on a fresh form.
            if ((object)table is OffersSuppliers) m_CsOffer = (OffersSuppliers)(object)table;
            this.Text = "Offerta Fornitore";
            btnIncludiDoc.Visible = false;
            // The filter 1=2 is never true, so this returns a table with the detail schema but no
            // rows. That lets the grid build its columns before any offer is loaded.
            m_DtDetailsDocument = SingleTonInstance.BusinessManager.OffersSuppliersDetails.GetEntrys("1=2");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            // Adds the ArticoloLink column bound to Id_CodArticolo; OnFormLoad lists it among the
            // visible columns.
            Common.AddLinkColumn(detailsGridRowsDoc.theGrid, "ArticoloLink", "Id_CodArticolo", "Articolo");
            base.Init(table);
            m_Loading = false;
        }
        #endregion
        #endregion

        #region Gestori degli eventi
        /// <summary>
        /// Returns Guid.Empty until LoadData reads an id or the first save generates one.
        /// </summary>
        protected override Guid GetIDDocument()
        {
            return m_IdOffer;
        }

        /// <summary>
        /// Names the flag column that marks supplier-offer counters; UpdateRowSourceTbNmrDoc and
        /// GetDocNumberOnSerieChange filter on the same column with value 1.
        /// </summary>
        protected override string GetFieldNameProgressivoSerie()
        {
            return "lNmrDocOffFor";
        }

        protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            // The detail key is the pair (offer id, Riga), in the same order used by Rows.Find in
            // detailsGrid1_OnModifyRow.
            return new object[] { m_IdOffer, gridRow.Cells["Riga"].Value };
        }

        protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e){
            // Editing is ignored while the grid's new button is disabled.
            if (!detailsGridRowsDoc.tsNuovo.Enabled) return;
            DataRow drTmp = m_DtDetailsDocument.Rows.Find(new object[] { m_IdOffer, e.gridRow.Cells["Riga"].Value });
            // Rows of type A open the article detail editor and recompute totals on OK. Any other
            // type opens the note editor, and nothing is recomputed.
            if(e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A"){
                DialogResult result = csCommonGui.ShowFormDetail(new FrmOfferSuppliersDetails(), SingleTonInstance.BusinessManager.OffersSuppliersDetails, drTmp);
                if (result == DialogResult.OK){
                    calculatePrice();
                }
            }
            else{
                DialogResult result = csCommonGui.ShowFormDetail(new FrmDocumentDetailsNote(), SingleTonInstance.BusinessManager.OffersSuppliersDetails, drTmp);
                if (result == DialogResult.OK){
                }
            }
        }
        #endregion

        #region altre procedure

        /// <summary>
        /// Restores the destination and series combos from the stored row under m_Loading. It then
        /// locks the series so an existing offer cannot move to another numbering series.
        /// </summary>
        protected override void OnModifyMode()
        {
            base.OnModifyMode();
            m_Loading = true;
            cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"];
            cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTOffClSerie"].ToString();
            cboSerie.Enabled = false;
            m_Loading = false;
        }

        /// <summary>
        /// Clearing the id makes the next saveOffer generate a new Guid, so the form behaves as a
        /// new entry.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdOffer = Guid.Empty;
            m_DataEntry=null;
            this.OnNewEntry();
        }

        /// <summary>
        /// Carica i dati dell'offerta fornitore
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow drTB = dataEntry.DataEntryDataRow;
            m_Loading = true;
            GuidConverter gCon = new GuidConverter();
            // Going through ToString and GuidConverter accepts the column value whether it is held
            // as a Guid or as text.
            m_IdOffer = (Guid)gCon.ConvertFromString(drTB["gCodOfferta"].ToString());
            chkSospeso.Checked = Convert.ToBoolean(drTB["suspend"]);
            // When the offer is not suspended, the checkbox is disabled so it cannot be set again
            // from this form.
            if (!chkSospeso.Checked) chkSospeso.Enabled = false;
            m_CodOwner = drTB["cFornCode"].ToString();
            // The owner code comes from cFornCode, while the owner kind is fixed to Azienda.
            m_MovOwner = DocumentOwner.Azienda;
            DateTime dataTmp = Convert.ToDateTime(drTB["dData_Inserimento"]);
            m_MovementDate = dataTmp;
            dtpDataMovimento.Value = m_MovementDate;
            lblQtaTot.Text = drTB["QtaTotale"].ToString();
            lblPrezzoLordo.Text = drTB["PrezzoTotaleLordo"].ToString();
            lblPrezzoNetto.Text = drTB["PrezzoTotaleNetto"].ToString();
            numPrezzoFinale.Value = Convert.ToDecimal(drTB["PrezzoFinale"]);
            numScontoPerc.Value = Convert.ToDecimal(drTB["ScontoPerc"]);
            txtNote.Text = drTB["Note"].ToString();
            txtOggetto.Text = drTB["cTofferOggetto"].ToString();
            txtIntestazione.Text = drTB["cTofferIntest"].ToString();
            txtPiedeDiPagina.Text = drTB["cTofferPiede"].ToString();
            txtNumero.Text = drTB["nId_Offerta"].ToString();
            cboPayments.SelectedValue = drTB["Id_Pagamento"].ToString();
            txtAttachment.Text = drTB["cPathAllegato"].ToString();
            this.loadFormatView();
            // carico la data di conferma se diverso da sospeso
            if (!chkSospeso.Checked)
            {
                // dDataConferma is read only for non-suspended offers. It is shown without zero
                // padding, so day 5 of month 3 shows as 5/3/ followed by the year.
                dataTmp = Convert.ToDateTime(drTB["dDataConferma"]);
                lblDataConferma.Text = dataTmp.Day + "/" + dataTmp.Month + "/" + dataTmp.Year;
            }
            // m_Loading is cleared before base.LoadData. LoadDetails runs last because it needs
            // the m_IdOffer set above.
            m_Loading = false;
            base.LoadData(dataEntry);
            LoadDetails();
        }

        /// <summary>
        /// Salva l'offerta fornitori
        /// </summary>
        protected override void OnSave()
        {
            // A normal save always stores the offer with suspend set to false.
            saveOffer(false);
        }

        /// <summary>
        /// Reads the combo values first, because a null selection falls back to an empty string or
        /// Guid.Empty. It then refreshes the document number for new entries and writes everything
        /// inside m_Transaction.
        /// </summary>
        protected void saveOffer(bool suspend)
        {
            Guid id_Codice;
            decimal qtaTmp;
            ManageDataEntry dataEntryTmp;

                        //Memorizzo ciò che viene digitato nelle combobox in variabile
            string cTOffCliSerie = "";
            string Id_Pagamento = "";
            Guid CodDestinazione = Guid.Empty;
            
            //Vengono messi i valori delle combo dentro alla variabile...
            if (cboSerie.SelectedValue != null)
                cTOffCliSerie = cboSerie.SelectedValue.ToString();
            // The cast expects the destination combo to hold Guid values.
            if (cboDestination.SelectedValue != null)
                CodDestinazione = (Guid)cboDestination.SelectedValue;
            if (cboPayments.SelectedValue != null)
                Id_Pagamento = cboPayments.SelectedValue.ToString();

            // controllo se devo aggiornare il progressivo documento
            if (!m_IsEntryModifyMode)
                OnSerieChanged();
            // memorizzo in transazione
            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            // Any failure in the header, counter or detail writes rolls back the whole transaction
            // and rethrows, so nothing is half saved.
            try
            {
                // A new Guid is created only on the first save, so later saves update the same
                // record.
                if (m_IdOffer == Guid.Empty) m_IdOffer = Guid.NewGuid();
                // The picker date is used only when it is visible; otherwise the date read in
                // LoadData is kept.
                if (dtpDataMovimento.Visible)
                    m_MovementDate = dtpDataMovimento.Value;

                dataEntryTmp = SingleTonInstance.BusinessManager.OffersSuppliers.GetEntry(m_Transaction, m_IdOffer);
                // Totals are parsed from the label texts with Convert.ToDecimal, so those labels
                // must hold numeric text. The year of m_MovementDate is passed as the numbering
                // year.
                m_CsOffer.InsertUpdate(dataEntryTmp, m_IdOffer,m_MovementDate, txtOggetto.Text, txtIntestazione.Text,
                            txtPiedeDiPagina.Text, m_CodOwner,
                            numScontoPerc.Value, 0, Convert.ToDecimal(lblQtaTot.Text),
                            Convert.ToDecimal(lblPrezzoLordo.Text), Convert.ToDecimal(lblPrezzoNetto.Text),
                            numPrezzoFinale.Value, txtNote.Text, suspend, m_MovementDate.Year.ToString(), cTOffCliSerie, Convert.ToInt32(txtNumero.Text),
                            CodDestinazione, Id_Pagamento, txtAttachment.Text);
                dataEntryTmp.save();
                // Each record is unlocked right after its save.
                dataEntryTmp.UnlockRecord();
                // Keeps the header entry, because dataEntryTmp is reused for each detail line
                // below.
                ManageDataEntry dataEntryOffer = dataEntryTmp;
                // The counter is incremented only for new entries, inside the same transaction, so
                // a failed save does not consume a number.
                if (!m_IsEntryModifyMode)
                    UpdateRowSourceTbNmrDoc();
                // Every row in the grid table is written, each looked up by the pair (offer id,
                // Riga).
                foreach (DataRow dr in m_DtDetailsDocument.Rows)
                {
                    id_Codice = (Guid)new GuidConverter().ConvertFromString(dr["Id_CodArticolo"].ToString());
                    qtaTmp = Convert.ToDecimal(dr["Quantita"]);
                    //carico il detail dell'offerta corrente (se presente)
                    dataEntryTmp = SingleTonInstance.BusinessManager.OffersSuppliersDetails.GetEntry(m_Transaction, m_IdOffer, Convert.ToInt32(dr["Riga"]));
                    SingleTonInstance.BusinessManager.OffersSuppliersDetails.InsertUpdate(dataEntryTmp, Convert.ToInt32(dr["Riga"]),
                                    m_IdOffer, id_Codice, qtaTmp, dr["Id_UnitaMisura"].ToString(), dr["Id_CodiceIva"].ToString(), 0,
                                    Convert.ToDecimal(dr["Prezzo_Netto"]), Convert.ToInt32(dr["Sconto"]),
                                    dr["Note"].ToString(), dr["cDescrizione"].ToString(), dr["cDTipoRiga"].ToString(), Convert.ToBoolean(dr["Annullato"]));
                    dataEntryTmp.save();
                    dataEntryTmp.UnlockRecord();
                }
                // After commit, the header entry becomes the current entry. The details are then
                // reloaded from storage, which also recomputes the totals.
                m_Transaction.Commit();
                m_DataEntry = dataEntryOffer;
                LoadDetails();
            }
            catch (Exception exc)
            {
                m_Transaction.Rollback();
                throw exc;
            }
        }

        /// <summary>
        /// Riga is the row count plus one; with three rows, the new row gets 4.
        /// </summary>
        protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
            dr["gCodOfferta"] = m_IdOffer;
            dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
        }
        #endregion

        #region Comandi toolbar
        /// <summary>
        /// Opens the detail dialog in article-search mode; tsNuovo2_Click uses plain new-article
        /// mode.
        /// </summary>
        protected override void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticleSearch);
        }

        protected override void tsNuovo2_Click(object sender, EventArgs e)
        {
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticle);
        }

        /// <summary>
        /// Prepares a detached row and shows the detail dialog. The row is added to the table, with
        /// its key and Annullato false, only when the dialog returns OK. The dialog is closed in
        /// either case.
        /// </summary>
        private void AddNewRow(FrmDocumentDetails.EntryStatus status)
        {
            DataRow nRow;
            FrmOfferSuppliersDetails wImpD = new FrmOfferSuppliersDetails();
            wImpD.Init(SingleTonInstance.BusinessManager.OffersSuppliersDetails);
            nRow = m_DtDetailsDocument.NewRow();
            wImpD.InitNewDataRow(nRow, status);
            // visualizzo la dialog per la creazione di un articolo
            if (Common.ShowWindow(wImpD) == DialogResult.OK)
            {
                nRow["gCodOfferta"] = m_IdOffer;
                nRow["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
                nRow["Annullato"] = false;
                m_DtDetailsDocument.Rows.Add(nRow);
                calculatePrice();
            }
            wImpD.Close();
        }
        #endregion

        #region Altri Metodi

        protected override string GetTypeDoc()
        {
            return "Offerta Fornitore";
        }

        /// <summary>
        /// Carica la tabella dei dettagli dell'offerta corrente
        /// </summary>
        public void LoadDetails()
        {
            // Loads the rows whose gCodOfferta matches m_IdOffer; before the first save this is
            // Guid.Empty.
            m_DtDetailsDocument = SingleTonInstance.BusinessManager.OffersSuppliersDetails.GetEntrys("gCodOfferta='" + m_IdOffer + "'");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            calculatePrice();
        }

        /// <summary>
        /// Increments nNmrDocPKeyword for the movement year and the selected series among the
        /// supplier-offer counters. Single quotes in the series are doubled before they go into the
        /// SQL text.
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc()
        {
            //update numerazione ordine
            SqlHelper.ExecuteNonQuery(m_Transaction, System.Data.CommandType.Text, "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 " +
                            "WHERE cNmrDocAnno='" + m_MovementDate.Year.ToString() + "' AND cNmrDocSerie='" + cboSerie.SelectedValue.ToString().Replace("'", "''") +
                            "' AND lNmrDocOffFor=1");
        }

        /// <summary>
        /// Returns the stored counter plus one; for example, 41 gives "42". It reads the first
        /// matching row, so a counter row must exist for that year and series.
        /// </summary>
        protected override string GetDocNumberOnSerieChange(string anno, string serie)
        {
            DataTable dt = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys("cNmrDocAnno='" + (anno ?? "").Replace("'", "''") + "' AND cNmrDocSerie='" + (serie ?? "").Replace("'", "''") + "' AND lNmrDocOffFor=1");
            return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
        }

        /// <summary>
        /// Columns and captions are matched by position, so both arrays must stay the same length
        /// and in the same order.
        /// </summary>
        protected override void OnFormLoad()
        {
            string[] colVisible = { "Riga", "ArticoloLink", "cDescrizione", "Quantita", "Id_UnitaMisura", "Sconto",
                                  "Prezzo_Netto", "Note", "Annullato" };
            string[] captionVisible = { "Riga", "Articolo", "Descrizione", "Quantità", "Unità di misura", "Sconto",
                                  "Prezzo Unitario", "Nota di riga", "Annullato" };
            Common.SetVisibleColumn(detailsGridRowsDoc.theGrid, colVisible, captionVisible);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here; the base class then runs its own cleanup.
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
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.txtIntestazione = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPiedeDiPagina = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gbInfo.SuspendLayout();
            this.gbDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtPiedeDiPagina);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtIntestazione);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtOggetto);
            this.groupBox3.Controls.SetChildIndex(this.txtOggetto, 0);
            this.groupBox3.Controls.SetChildIndex(this.txtNote, 0);
            this.groupBox3.Controls.SetChildIndex(this.lblNote, 0);
            this.groupBox3.Controls.SetChildIndex(this.label16, 0);
            this.groupBox3.Controls.SetChildIndex(this.txtIntestazione, 0);
            this.groupBox3.Controls.SetChildIndex(this.label17, 0);
            this.groupBox3.Controls.SetChildIndex(this.txtPiedeDiPagina, 0);
            // 
            // txtOggetto
            // 
            this.txtOggetto.Location = new System.Drawing.Point(9, 105);
            this.txtOggetto.Multiline = true;
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOggetto.Size = new System.Drawing.Size(778, 48);
            this.txtOggetto.TabIndex = 21;
            // 
            // txtIntestazione
            // 
            this.txtIntestazione.Location = new System.Drawing.Point(9, 180);
            this.txtIntestazione.Multiline = true;
            this.txtIntestazione.Name = "txtIntestazione";
            this.txtIntestazione.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIntestazione.Size = new System.Drawing.Size(778, 48);
            this.txtIntestazione.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Intestazione";
            // 
            // txtPiedeDiPagina
            // 
            this.txtPiedeDiPagina.Location = new System.Drawing.Point(9, 255);
            this.txtPiedeDiPagina.Multiline = true;
            this.txtPiedeDiPagina.Name = "txtPiedeDiPagina";
            this.txtPiedeDiPagina.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPiedeDiPagina.Size = new System.Drawing.Size(778, 48);
            this.txtPiedeDiPagina.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 239);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 26;
            this.label17.Text = "Piede di pagina";
            // 
            // FrmOffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FrmOffer";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbDati.ResumeLayout(false);
            this.gbDati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrezzoFinale)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion       
    }
}
