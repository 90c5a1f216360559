/*
 * Edits a supplier invoice or credit note. Init binds an empty detail table. LoadData fills the
 * header controls from a stored row, then reloads the detail and payment-schedule rows.
 * saveFattSupplier writes the header, the detail rows and the payment rows in one transaction on
 * the shared connection; when posting is requested, it also writes an accounting registration with
 * installment and bank-receipt rows through SalvaRegistrazionePrimaNota. m_IdFattSupplier is the
 * key used by every step: it is empty for a new document, assigned on the first save and restored
 * if that save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using DALMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    public partial class FrmFattSupplier : FrmDocument
    {
        /// <summary>
        /// Key of the edited document; Guid.Empty means it has not been saved yet. It keys the
        /// detail rows (with Riga), the LoadDetails queries and every row written on save.
        /// </summary>
        private Guid m_IdFattSupplier = Guid.Empty;
        /// <summary>
        /// Header business table that saveFattSupplier calls InsertUpdate on; it is assigned only
        /// when Init receives a FattSuppliers, otherwise it stays null.
        /// </summary>
        private FattSuppliers m_CsFattSupplier;
        /// <summary>
        /// Document kind: "F" is an invoice; any other value is handled as a credit note, both for
        /// the title and for the sign of posted amounts.
        /// </summary>
        protected string m_cTFatClTipo = "F";

        public FrmFattSupplier()
        {
            InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            m_Loading = true;
            if (table is FattSuppliers)
                m_CsFattSupplier = (FattSuppliers)table;
            this.Text = "Fattura Fornitore";
            // The filter "1=2" matches no rows, so this returns an empty table that has the detail
            // schema; the grid binds to it before the base Init runs, and the link column shows
            // the article taken from Id_CodArticolo.
            m_DtDetailsDocument = SingleTonInstance.BusinessManager.FatSuppliersDetails.GetEntrys("1=2");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            SharedMagazzino.Common.AddLinkColumn(detailsGridRowsDoc.theGrid, "ArticoloLink", "Id_CodArticolo", "Articolo");

            base.Init(table);
            m_Loading = false;
        }

        /// <summary>
        /// Setting the kind also retitles the form, so LoadData's assignment switches the caption
        /// between invoice and credit note.
        /// </summary>
        public string cTFatClTipo
        {
            get { return m_cTFatClTipo; }
            set
            {
                m_cTFatClTipo = value;
                if (m_cTFatClTipo == "F")
                {
                    this.Text = "Fattura Fornitore";
                }
                else
                {
                    this.Text = "Nota di Credito Fornitore";
                }
            }
        }


        /// <summary>
        /// The detail table is keyed by (document id, Riga); detailsGrid1_OnModifyRow uses the same
        /// pair with Rows.Find.
        /// </summary>
        protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            return new object[] { m_IdFattSupplier, gridRow.Cells["Riga"].Value };
        }

        protected override void OnModifyMode()
        {
            // The series cannot be changed on a saved document; after the base switch, the stored
            // series and destination are put back into the combos while m_Loading is set.
            cboSerie.Enabled = false;
            base.OnModifyMode();

            m_Loading = true;
            cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTFatClSerie"].ToString();
            cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"];
            m_Loading = false;
        }

        protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            // Rows are opened for editing only while the grid's new-row button is enabled.
            if (!detailsGridRowsDoc.tsNuovo.Enabled)
                return;

            System.Data.DataRow dr = m_DtDetailsDocument.Rows.Find(new object[] { m_IdFattSupplier, e.gridRow.Cells["Riga"].Value });
            // Article rows ("A") open the article detail form and recompute totals on OK; any
            // other row type opens the note form, and its result does not touch the totals.
            if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A")
            {
                DialogResult result = csCommonGui.ShowFormDetail(new FrmFattSupplierDetails(), SingleTonInstance.BusinessManager.FatSuppliersDetails, dr);
                if (result == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else
            {
                csCommonGui.ShowFormDetail(new FrmDocumentDetailsNote(), SingleTonInstance.BusinessManager.FatSuppliersDetails, dr);
            }
        }

        /// <summary>
        /// Clearing the key and the loaded entry makes the next save insert a new document instead
        /// of updating the old one.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdFattSupplier = Guid.Empty;
            m_DataEntry = null;

            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            m_Loading = true;
            // The key is read from the column's text form through GuidConverter.
            m_IdFattSupplier = (Guid)new GuidConverter().ConvertFromString(dr["gCodFatturaFornitore"].ToString());
            m_CodOwner = dr["cFornCode"].ToString();
            m_MovOwner = DocumentOwner.Supplier;

            DateTime dt = Convert.ToDateTime(dr["dTFatClDDoc"]);
            m_MovementDate = dt;
            dtpDataMovimento.Value = m_MovementDate;
            lblQtaTot.Text = dr["QtaTotale"].ToString();
            lblPrezzoLordo.Text = dr["PrezzoTotaleLordo"].ToString();
            lblPrezzoNetto.Text = dr["PrezzoTotaleNetto"].ToString();
            // Convert.ToDecimal throws on DBNull, so PrezzoFinale and ScontoPerc must hold values
            // in the loaded row.
            numPrezzoFinale.Value = Convert.ToDecimal(dr["PrezzoFinale"]);
            numScontoPerc.Value = Convert.ToDecimal(dr["ScontoPerc"]);
           
            txtNote.Text = dr["Note"].ToString();
            txtNumero.Text = dr["nTFatClNDoc"].ToString();
            cboPayments.SelectedValue = dr["Id_Pagamento"].ToString();
            txtAttachment.Text = dr["cPathAllegato"].ToString();
            txtProtocollo.Text = dr["nProtocollo"].ToString();

            // The kind is taken only when the column has a value; otherwise the current kind and
            // title are kept.
            if (dr["cTFatClTipo"] != null && dr["cTFatClTipo"] != DBNull.Value)
            {
                cTFatClTipo = dr["cTFatClTipo"].ToString();
            }

            loadFormatView();

            // Posting is offered only while no accounting registration exists for this document.
            btnContabilizza.Enabled = csCommonGui.GetRegistrazionePN(null, m_IdFattSupplier) == Guid.Empty;

            m_Loading = false;
            base.LoadData(dataEntry);

            // Detail and payment rows are re-read from the database for the loaded key, and the
            // totals are recomputed from them.
            LoadDetails();
        }

        protected override void OnSave()
        {
            saveFattSupplier( false );
        }

        /// <summary>
        /// Order of writes: header, then each detail row by (id, Riga), then the optional posting,
        /// then each payment row, then commit. Any exception rolls everything back, restores the
        /// previous key and rethrows, so a new document stays unsaved and the next attempt inserts
        /// again.
        /// </summary>
        public void saveFattSupplier(bool contabilizza)
        {
            Guid Id_CodArticolo, gCodScadenzeDocPag;
            decimal Quantita;
            ManageDataEntry RowDatas;

            string sCodSerie = "";
            string sCodPayment = "";
            Guid Id_CodDestinazione = Guid.Empty;
            // Empty combos give an empty series or payment code and a Guid.Empty destination.
            if (cboSerie.SelectedValue != null)
                sCodSerie = cboSerie.SelectedValue.ToString();
            if (cboDestination.SelectedValue != null)
                Id_CodDestinazione = (Guid)cboDestination.SelectedValue;
            if (cboPayments.SelectedValue != null)
                sCodPayment = cboPayments.SelectedValue.ToString();

            // Kept so that a failed save can put the key back to its value before the attempt.
            Guid idBeforeSave = m_IdFattSupplier;
            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                // A new document gets its id here, before any row is written, so every detail and
                // payment row references it.
                if (m_IdFattSupplier == Guid.Empty)
                    m_IdFattSupplier = Guid.NewGuid();

                //se non è visibile allora le date sono disabilitate, non devo salvare la data mov.
                if (dtpDataMovimento.Visible)
                    m_MovementDate = dtpDataMovimento.Value;

                //Salvo la testata
                ManageDataEntry RowData = SingleTonInstance.BusinessManager.FattSuppliers.GetEntry(m_Transaction, m_IdFattSupplier);
                // The year is taken from the movement date; txtNumero and the total labels are
                // parsed with Convert, so non-numeric text throws and the whole save is rolled
                // back.
                m_CsFattSupplier.InsertUpdate(RowData, m_IdFattSupplier, m_MovementDate, m_CodOwner,
                                              m_MovementDate.Year.ToString(), sCodSerie, Convert.ToInt32(txtNumero.Text),
                                              txtNote.Text, numScontoPerc.Value,
                                              0,
                                              Convert.ToDecimal(lblQtaTot.Text), Convert.ToDecimal(lblPrezzoLordo.Text),
                                              Convert.ToDecimal(lblPrezzoNetto.Text), numPrezzoFinale.Value, Id_CodDestinazione,
                                              sCodPayment, txtAttachment.Text, txtProtocollo.Text, cTFatClTipo
                    );
                // Each entry is saved and then unlocked, here and for every row below.
                RowData.save();
                RowData.UnlockRecord();
                // Every row of the in-memory table is written, including annulled ones, whose
                // Annullato flag is stored with them.
                foreach (DataRow dr in m_DtDetailsDocument.Rows)
                {
                    Id_CodArticolo = (Guid)new GuidConverter().ConvertFromString(dr["Id_CodArticolo"].ToString());
                    Quantita = Convert.ToDecimal(dr["Quantita"]);
                    //Salvo le righe
                    RowDatas = SingleTonInstance.BusinessManager.FatSuppliersDetails.GetEntry(m_Transaction, m_IdFattSupplier, Convert.ToInt32(dr["Riga"]));


                    SingleTonInstance.BusinessManager.FatSuppliersDetails.InsertUpdate(RowDatas, Convert.ToInt32(dr["Riga"]), m_IdFattSupplier,
                                                        Id_CodArticolo, Quantita, dr["Id_UnitaMisura"].ToString(), dr["Id_CodiceIva"].ToString(),
                                                        0,
                                                        Convert.ToDecimal(dr["Prezzo_Netto"]), Convert.ToInt32(dr["Sconto"]), dr["Note"].ToString(), dr["cDescrizione"].ToString(),
                                                        dr["cDTipoRiga"].ToString(), Convert.ToBoolean(dr["Annullato"]));
                    RowDatas.save();
                    RowDatas.UnlockRecord();
                }
                
                // Posting runs inside the same transaction and before the payment rows, so a
                // failure there also discards the header and detail writes.
                if (contabilizza)
                {
                    SalvaRegistrazionePrimaNota();
                }

               

                // Each schedule row is stored with type "FF" and this document's id; dDataDocPag
                // fills all four date parameters, and the installment total is the count of valid
                // rows from GetNumberOfValidRecords.
                foreach (DataRow dr in m_DtDocPayments.Rows)
                {
                    gCodScadenzeDocPag = (Guid)new GuidConverter().ConvertFromString(dr["gCodScadenzeDocPag"].ToString());
                    RowDatas = SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntry(m_Transaction, dr["gCodScadenzeDocPag"]);

                    SingleTonInstance.BusinessManager.ExpiryDocPayments.InsertUpdate(RowDatas, gCodScadenzeDocPag, m_IdFattSupplier, Convert.ToDecimal(dr["nImporto"]), "", 
                        Convert.ToBoolean(dr["Annullato"]),
                        "FF", Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, 0, 
                        Convert.ToDateTime(dr["dDataDocPag"]), Convert.ToDateTime(dr["dDataDocPag"]), Convert.ToDateTime(dr["dDataDocPag"]), Convert.ToDateTime(dr["dDataDocPag"]), "", "", Convert.ToInt32(dr["nNumDocPag"]), 
                        csCommonGui.GetNumberOfValidRecords(m_DtDocPayments), Convert.ToDecimal(dr["nImporto"]), 0, Guid.Empty, Guid.Empty, 0, 0, false, Convert.ToBoolean(dr["ratpagata"]), false, false, 0);
                    RowDatas.save();
                    RowDatas.UnlockRecord();
                }
                // After commit the saved header becomes the current entry, the form is marked as
                // modifying it, and both tables are reloaded from the database.
                m_Transaction.Commit();
                m_DataEntry = RowData;
                m_IsEntryModifyMode = true;
                LoadDetails();
            }
            catch (Exception e)
            {
                // The rollback undoes every write of this attempt, including a posting.
                m_Transaction.Rollback();
                m_IdFattSupplier = idBeforeSave;
                throw e;
            }
        }

        /// <summary>
        /// Returns false and writes nothing when a registration already exists for this document,
        /// so posting twice has no effect; otherwise it writes the registration and returns true.
        /// It needs m_Transaction to be open.
        /// </summary>
        protected bool SalvaRegistrazionePrimaNota()
        {
            Guid gRegCib = csCommonGui.GetRegistrazionePN(m_Transaction, m_IdFattSupplier);
            if (gRegCib != Guid.Empty)
                return false;

            Guid gIdIntestatario = Guid.Empty;
            Guid gIdCentroCosto = Guid.Empty;
            Guid gIdEsercizio = Guid.Empty;
            Guid gCausalePN = Guid.Empty;
            ManageDataEntry dr = null;
            ManageDataEntry dr1 = null;
            ManageDataEntry dr2 = null;
            ManageDataEntry dr3 = null;

            // The cause is the first PNCauses row flagged cau_ricezione_fattura=1; only when none
            // exists is this literal id used.
            string sCausalePN = "902ff6a3-e0b8-4601-80e0-36e7b39333d0";
            DataTable dt = SingleTonInstance.BusinessManager.PNCauses.GetEntrys(m_Transaction, "cau_ricezione_fattura=1");
            if (dt.Rows.Count > 0)
            {
                sCausalePN = dt.Rows[0]["gCausalePN"].ToString();
            }

            gCausalePN = (Guid)new GuidConverter().ConvertFromString(sCausalePN);

            // The cause supplies the debit and credit fields of the registration; the supplier
            // row, found by m_CodOwner, supplies gFornitore as the account holder.
            dr1 = SingleTonInstance.BusinessManager.PNCauses.GetEntry(m_Transaction, gCausalePN);
            dr = SingleTonInstance.BusinessManager.Suppliers.GetEntry(m_Transaction, m_CodOwner);
            if (gRegCib == Guid.Empty)
                gRegCib = System.Guid.NewGuid();
            

            gIdIntestatario = (Guid)dr.DataEntryDataRow["gFornitore"];
            gIdEsercizio = csCommonGui.GetEsercizioDefault(m_Transaction);

            string sTxtDescr = "";
            int iSegno = 0;
            // The sign multiplies the registration amount and every installment and bank-receipt
            // amount: invoices use C_SIGNPOSITIVE, credit notes C_SIGNNEGATIVE.
            if (m_cTFatClTipo == "F")
            {
                sTxtDescr = " - Fatt. di acquisto: ";
                iSegno = Constants.C_SIGNPOSITIVE;
            }
            else
            {
                sTxtDescr = " - Nota di credito \\ acquisto: ";
                iSegno = Constants.C_SIGNNEGATIVE;
            }

            ManageDataEntry RowData = SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, gRegCib);
            // The description is the supplier name, the kind text, the number, " del " and the
            // movement date as dd/MM/yyyy; the amount is the final price times the sign, and the
            // cost center is Guid.Empty.
            SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(RowData, gRegCib, gIdEsercizio, gCausalePN, dtpDataMovimento.Value, DateTime.Now,
                                                            txtNumero.Text, txtForRagSoc.Text + sTxtDescr + txtNumero.Text + " del " + dtpDataMovimento.Value.ToString("dd/MM/yyyy"), (numPrezzoFinale.Value * iSegno),
                                                            gIdCentroCosto, gIdIntestatario, (int)dr1.DataEntryDataRow["caudare"],
                                                            (int)dr1.DataEntryDataRow["cauavere"], m_IdFattSupplier);
            RowData.save();
            RowData.UnlockRecord();

            // Installments and bank receipts are written only when a payment method is selected,
            // each kind only when its flag on that payment is true; both kinds can be written for
            // one payment.
            if (cboPayments.SelectedValue != null)
            {
                dr2 = SingleTonInstance.BusinessManager.Payments.GetEntry(m_Transaction, cboPayments.SelectedValue);
                if (Convert.ToBoolean(dr2.DataEntryDataRow["lCoordinateBancarie"]))
                {
                    // Rows are created only if no non-annulled installment already refers to this
                    // registration; the braces are trimmed so the id matches its stored text.
                    object scalar = SqlHelper.ExecuteScalar(m_Transaction, CommandType.Text, "SELECT COUNT(*) FROM TRATEPN WHERE regcia='" + gRegCib.ToString().Trim('{', '}') + "' AND ANNULLATO=0");
                    if (Convert.ToInt32(scalar) == 0)
                    {
                        Guid gIdRata = Guid.Empty;
                        foreach (DataRow dr4 in m_DtDocPayments.Rows)
                        {
                            // Annulled schedule rows are skipped; each remaining row becomes one
                            // installment with a new id.
                            if (Convert.ToBoolean(dr4["Annullato"]))
                                continue;
                            
                            gIdRata = Guid.NewGuid();
                            dr3 = SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.GetEntry(m_Transaction, gIdRata);
                            SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.InsertUpdate(dr3, gIdRata, Convert.ToDecimal(dr4["nImporto"]) * iSegno, Convert.ToBoolean(dr4["Annullato"]), gRegCib, dtpDataMovimento.Value,
                                                          Convert.ToDateTime(dr4["dDataDocPag"]),
                                                          dr4["nNumDocPag"].ToString(), 
                                                          txtForRagSoc.Text + sTxtDescr + txtNumero.Text + " del " + dtpDataMovimento.Value.ToString("dd/MM/yyyy"),
                                                          Convert.ToInt32(dr4["nNumDocPag"]), csCommonGui.GetNumberOfValidRecords(m_DtDocPayments), 0, 0, false, Convert.ToBoolean(dr4["ratpagata"]), false);
                            dr3.save();
                            dr3.UnlockRecord();
                        }
                    }
                }

                if (Convert.ToBoolean(dr2.DataEntryDataRow["lCoordinateBancarieCliente"]))
                {
                    // Same rule for bank receipts: they are created only when none that are not
                    // annulled exist for this registration.
                    object scalar = SqlHelper.ExecuteScalar(m_Transaction, CommandType.Text, "SELECT COUNT(*)  FROM TRIBA WHERE regcia='" + gRegCib.ToString().Trim('{', '}') + "' AND ANNULLATO=0");
                    if (Convert.ToInt32(scalar) == 0)
                    {
                        Guid gIdRiba = Guid.Empty;
                        foreach (DataRow dr4 in m_DtDocPayments.Rows)
                        {
                            if (Convert.ToBoolean(dr4["Annullato"]))
                                continue;
                            
                            gIdRiba = Guid.NewGuid();
                            dr3 = SingleTonInstance.BusinessManager.Riba.GetEntry(m_Transaction, gIdRiba);
                            SingleTonInstance.BusinessManager.Riba.InsertUpdate(dr3, gIdRiba, gRegCib, Convert.ToDateTime(dr4["dDataDocPag"]),
                                           DateTime.Now, txtNumero.Text, 
                                           txtForRagSoc.Text + sTxtDescr + txtNumero.Text + " del " + dtpDataMovimento.Value.ToString("dd/MM/yyyy"),
                                           Convert.ToDecimal(dr4["nImporto"]) * iSegno,
                                           Convert.ToInt32(dr4["nNumDocPag"]), csCommonGui.GetNumberOfValidRecords(m_DtDocPayments), false, Convert.ToBoolean(dr4["ratpagata"]), false);
                            dr3.save();
                            dr3.UnlockRecord();
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// A new row defaults to this document's key and the next Riga, Count + 1: with 3 rows in
        /// the table, the new one gets 4.
        /// </summary>
        protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
            dr["gCodFattura"] = m_IdFattSupplier;
            dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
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
        /// The row is built from the detail table but added only on OK, with the key, the next Riga
        /// and Annullato false; on cancel it is dropped. The form is closed either way.
        /// </summary>
        private void AddNewRow(FrmDocumentDetails.EntryStatus status)
        {
            DataRow dr;

            FrmFattSupplierDetails frm = new FrmFattSupplierDetails();
            frm.Init(SingleTonInstance.BusinessManager.FatSuppliersDetails);
            dr = m_DtDetailsDocument.NewRow();
            frm.InitNewDataRow(dr, status);

            if (Common.ShowWindow(frm) == DialogResult.OK)
            {
                dr["gCodFattura"] = m_IdFattSupplier;
                dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
                dr["Annullato"] = false;
                m_DtDetailsDocument.Rows.Add(dr);
                calculatePrice();
            }
            frm.Close();
        }

        /// <summary>
        /// Series flag column for this document type; UpdateRowSourceTbNmrDoc filters on the same
        /// column.
        /// </summary>
        protected override string GetFieldNameProgressivoSerie()
        {
            return "lNmrDocFFo";
        }

        /// <summary>
        /// Adds one to the counter for the movement year and selected series, among rows flagged
        /// lNmrDocFFo, inside m_Transaction; quotes in the series are doubled. cboSerie must have a
        /// selection.
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc()
        {
            SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text, "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE cNmrDocAnno='" +
                                m_MovementDate.Year.ToString() + "' AND cNmrDocSerie='" + cboSerie.SelectedValue.ToString().Replace("'", "''") + "' AND lNmrDocFFo=1");
        }

        protected override string GetDocNumberOnSerieChange(string anno, string serie)
        {
            // Changing the series proposes no document number for this form.
            return string.Empty;
        }

        /// <summary>
        /// Both tables are replaced with the rows stored for the current key; the payment grid is
        /// sorted and the totals are recomputed.
        /// </summary>
        public void LoadDetails()
        {
            m_DtDetailsDocument = SingleTonInstance.BusinessManager.FatSuppliersDetails.GetEntrys("gCodFattura='" + m_IdFattSupplier + "'");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);

            m_DtDocPayments = SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntrys("gCodDoc='" + m_IdFattSupplier + "'");
            detailsGridPayments.SetGrid(m_DtDocPayments);
            detailsGridPayments.Sort();

            calculatePrice();
        }

        protected override Guid GetIDDocument()
        {
            return this.m_IdFattSupplier;
        }

        protected override void OnFormLoad()
        {
            // The two arrays pair by position, field name i with caption i, so they must keep the
            // same length and order.
            string[] ArrGFName = { "Riga", "ArticoloLink", "cDescrizione", "Quantita",
                                     "Id_UnitaMisura",
                                    "Sconto", "Prezzo_Netto", "Note", "Annullato" };

            string[] ArrFieldName = { "Riga", "Articolo", "Descrizione", "Quantità",
                                     "Unità di misura",
                                    "Sconto", "Prezzo Unitario", "Nota di riga", "Annullato" };
            Common.SetVisibleColumn(detailsGridRowsDoc.theGrid, ArrGFName, ArrFieldName);


            string[] ArrGFName2 = { 
                                      "nNumDocPag", "dDataDocPag", "nImporto", "ratpagata", "Note", "Annullato"
                                  };

            string[] ArrFieldName2 = { 
                                     "Rata", "Data pagamento", "Importo", "Saldato", "Note", "Annullato"
                                 };
            Common.SetVisibleColumn(detailsGridPayments.theGrid, ArrGFName2, ArrFieldName2);
            base.OnFormLoad();
        }

        /// <summary>
        /// The same text is passed to ShowBrowseInclusionDoc in btnIncludiDoc_Click.
        /// </summary>
        protected override string GetTypeDoc()
        {
            return "Fattura Fornitore";
        }

        protected override void btnIncludiDoc_Click(object sender, EventArgs e)
        {
            // Each selected movement must have the same owner code as this document. On the first
            // mismatch the method returns at once: movements copied before it remain, and the
            // totals are recomputed for them.
            List<Guid> ids = ShowBrowseInclusionDoc("Fattura Fornitore");
            foreach (Guid id in ids)
            {
                if (id == Guid.Empty)
                    continue;

                ManageDataEntry dataE = SingleTonInstance.BusinessManager.Movements.GetEntry(id);
                if (dataE.DataEntryDataRow["CodiceIntestatario"].ToString() != m_CodOwner)
                {
                    csCommonGui.ShowBalloon(this.btnIncludiDoc, "Impossibile inserire il movimento. Il fornitore è differente.");
                    calculatePrice();
                    return;
                }

                // Each included movement overwrites the discount, note and payment, so with
                // several the last one wins; a note row with its id is added before its
                // non-annulled detail rows are copied.
                numScontoPerc.Value = Convert.ToDecimal(dataE.DataEntryDataRow["ScontoPerc"]);
                txtNote.Text = dataE.DataEntryDataRow["Note"].ToString();
                cboPayments.SelectedValue = dataE.DataEntryDataRow["Id_Pagamento"].ToString();
                DataTable dtDetails = SingleTonInstance.BusinessManager.MovementsDetails.GetEntrys("Id_Movimento='" + id.ToString() + "' AND Annullato=0");

                AddNoteRow("RIF. DDT N. " + dataE.DataEntryDataRow["Id_Movimento"].ToString());
                foreach (DataRow dr in dtDetails.Rows)
                {
                    CopyRow(dr);
                }
            }
            calculatePrice();

            base.btnIncludiDoc_Click(sender, e);
        }

        /// <summary>
        /// Saves with posting, then disables the button once a registration exists; if the save
        /// throws, the button state is left unchanged.
        /// </summary>
        private void btnContabilizza_Click(object sender, EventArgs e)
        {
            saveFattSupplier( true );
            btnContabilizza.Enabled = csCommonGui.GetRegistrazionePN(null, m_IdFattSupplier) == Guid.Empty;
        }

    }
}
