/*
 * Edits one customer order, made of header fields on the form and a grid of detail rows held in
 * m_DtDetailsDocument. Init binds an empty details table, LoadData fills the controls from a
 * stored header row and then reloads that order's rows, and saveOffer writes the header, every
 * detail row, the series counter and the customer flag inside one transaction. m_IdOrder is the
 * key shared by all these steps: it filters the details, forms the first half of each detail key
 * and is created on first save. The form can also copy non-cancelled rows from offers of the same
 * customer into the grid.
 */
using BusinessMagazzino;
using SharedMagazzino;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Ordine del cliente
    /// </summary>
    public class FrmOrdCustomer : FrmDocument
    {
        /// <summary>
        /// Header business table received by Init; saveOffer calls InsertUpdate on it, so it stays
        /// null if Init was given a table of another type.
        /// </summary>
        private OrdCustomers m_CsOrders;
        /// <summary>
        /// Key of the order on screen; Guid.Empty means the order has not been saved yet, and
        /// saveOffer replaces it with a new Guid on the first save.
        /// </summary>
        private Guid m_IdOrder = Guid.Empty;

        private System.ComponentModel.IContainer components = null;

        public FrmOrdCustomer()
        {
            InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            m_Loading = true;
            if (table is OrdCustomers)
                m_CsOrders = (OrdCustomers)table;
            this.Text = "Ordine Cliente";

            // recupero i dettagli
            m_DtDetailsDocument = BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails.GetEntrys("1=2");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            // Builds the ArticoloLink column from Id_CodArticolo; OnFormLoad later lists
            // ArticoloLink among the visible columns.
            Common.AddLinkColumn(detailsGridRowsDoc.theGrid, "ArticoloLink",
                "Id_CodArticolo", "Articolo");
            base.Init(table);
            m_Loading = false;
        }

        protected override Guid GetIDDocument()
        {
            return m_IdOrder;
        }

        /// <summary>
        /// restituisce la chiave primaria della riga di dettaglio
        /// </summary>
        protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            // The pair (order id, Riga) is the same key used by Rows.Find in
            // detailsGrid1_OnModifyRow and by GetEntry in saveOffer, so the order of the two
            // values must match.
            return new object[] { m_IdOrder, gridRow.Cells["Riga"].Value };
        }

        /// <summary>
        /// Picks the editor from cDTipoRiga: "A" opens the article form, "S" the other-row form,
        /// and any other value the note form; only the first two recalculate totals after OK.
        /// </summary>
        protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            // Rows open for editing only while the new-row button is enabled; otherwise the double
            // action does nothing.
            if (!detailsGridRowsDoc.tsNuovo.Enabled)// se airve settare in compilazione
                return;

            DataRow DataRowSelected = null; ;
            // Rows.Find needs the details table to have a primary key of order id and Riga; with
            // no match it returns null, which is passed on unchanged.
            DataRowSelected = m_DtDetailsDocument.Rows.Find(new object[] { m_IdOrder, e.gridRow.Cells["Riga"].Value });
            if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A")
            {
                DialogResult dr = csCommonGui.ShowFormDetail(new FrmOrdCustomerDetails(), BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails, DataRowSelected);
                if (dr == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "S")
            {
                DialogResult dr = csCommonGui.ShowFormDetail(new FrmDocumentDetailsAltro(), BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails, DataRowSelected);
                if (dr == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else
            {
                DialogResult dr = csCommonGui.ShowFormDetail(new FrmDocumentDetailsNote(), BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails, DataRowSelected);
                if (dr == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Clearing the id and entry makes the next save take the new-order path, where saveOffer
        /// creates a fresh Guid and increments the series counter.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdOrder = Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }

        /// <summary>
        /// m_Loading stays raised while every control is filled from the header row, and is lowered
        /// before base.LoadData; LoadDetails runs last because it filters on the m_IdOrder read
        /// here.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;
            m_Loading = true;
            // The stored key is read as text and parsed through GuidConverter, so the column may
            // hold either a Guid or its string form.
            m_IdOrder = (Guid)new GuidConverter().ConvertFromString(dr["gCodOrdineCliente"].ToString());
            m_CodOwner = dr["cClientCode"].ToString();
            m_MovOwner = DocumentOwner.Cliente;
            DateTime dateMov = Convert.ToDateTime(dr["dTOrdClCData"]);
            m_MovementDate = dateMov;
            dtpDataMovimento.Value = m_MovementDate;
            lblQtaTot.Text = dr["QtaTotale"].ToString();
            lblPrezzoLordo.Text = dr["PrezzoTotaleLordo"].ToString();
            lblPrezzoNetto.Text = dr["PrezzoTotaleNetto"].ToString();
            numPrezzoFinale.Value = Convert.ToDecimal(dr["PrezzoFinale"]);
            numSconto.Value = Convert.ToDecimal(dr["ScontoImporto"]);
            numScontoPerc.Value = Convert.ToDecimal(dr["ScontoPerc"]);
            txtNote.Text = dr["Note"].ToString();
            txtNumero.Text = dr["nTOrdClNDoc"].ToString();
            cboPayments.SelectedValue = dr["Id_Pagamento"].ToString();
            txtAttachment.Text = dr["cPathAllegato"].ToString();
            txtOggetto.Text = dr["cTorderOggetto"].ToString();
            txtIntestazione.Text = dr["cTorderIntest"].ToString();
            txtPiedeDiPagina.Text = dr["cTorderPiede"].ToString();
            // Caricamento del formato di visualizzazione associato 
            loadFormatView();
            m_Loading = false;
            base.LoadData(dataEntry);
            LoadDetails();
        }

        protected override void OnSave()
        {
            saveOffer(false);
        }

        /// <summary>
        /// The series combo is disabled in modify mode, so an existing order keeps its series;
        /// destination and series are then selected from the stored row while m_Loading is raised.
        /// </summary>
        protected override void OnModifyMode()
        {
            cboSerie.Enabled = false;
            base.OnModifyMode();
            m_Loading = true;
            cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"]; ;
            cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTOrdClSerie"].ToString();
            m_Loading = false;
        }

        /// <summary>
        /// Empty selections fall back to an empty series, Guid.Empty destination and empty payment.
        /// Header, details, counter and customer flag are written on one transaction, so they
        /// commit together or are all rolled back.
        /// </summary>
        protected void saveOffer(bool suspend)
        {
            string serieOrd = "";
            string idPayment = "";
            Guid idDestination = Guid.Empty;
            if (cboSerie.SelectedValue != null)
                serieOrd = cboSerie.SelectedValue.ToString();
            if (cboDestination.SelectedValue != null)
                idDestination = (Guid)cboDestination.SelectedValue;
            if (cboPayments.SelectedValue != null)
                idPayment = cboPayments.SelectedValue.ToString();

            // For a new order the base OnSerieChanged runs before the transaction opens.
            if (!m_IsEntryModifyMode)
                OnSerieChanged();

            m_Transaction = BusinessMagazzino.SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                // Only the first save creates the Guid; later saves reuse it, so the detail keys
                // stay stable.
                if (m_IdOrder == Guid.Empty)
                    m_IdOrder = Guid.NewGuid();
                // The picker value is taken only when it is visible; otherwise m_MovementDate
                // keeps the value set by LoadData or earlier.
                if (dtpDataMovimento.Visible)
                    m_MovementDate = dtpDataMovimento.Value;

                ManageDataEntry DataEntryHeader = null;
                // The year argument comes from the movement date, and txtNumero and the total
                // labels are parsed here; a non-numeric value throws inside the try and rolls the
                // transaction back.
                DataEntryHeader = BusinessMagazzino.SingleTonInstance.BusinessManager.OrdCustomers.GetEntry(m_Transaction, new object[] { m_IdOrder });
                m_CsOrders.InsertUpdate(DataEntryHeader, m_IdOrder, m_MovementDate, m_CodOwner,
                    m_MovementDate.Year.ToString(), serieOrd, Convert.ToInt32(txtNumero.Text),
                    txtNote.Text, numScontoPerc.Value, numSconto.Value, Convert.ToDecimal(lblQtaTot.Text),
                    Convert.ToDecimal(lblPrezzoLordo.Text), Convert.ToDecimal(lblPrezzoNetto.Text), numPrezzoFinale.Value, idDestination, idPayment, txtAttachment.Text, txtOggetto.Text, txtIntestazione.Text, txtPiedeDiPagina.Text);
                DataEntryHeader.save();
                DataEntryHeader.UnlockRecord();

                // The counter update uses the same transaction, so a failure later in the save
                // also undoes the increment.
                if (!m_IsEntryModifyMode)
                    UpdateRowSourceTbNmrDoc();

                // aggiorno e salvo le righe di dettaglio
                ManageDataEntry DataEntryDetails = null;
                // Every row of the in-memory table is written, each fetched by (order id, Riga) so
                // existing rows are updated and new ones inserted; Sconto is converted to an
                // integer.
                foreach (DataRow drDet in m_DtDetailsDocument.Rows)
                {
                    Guid Id_CodArticolo = (Guid)new GuidConverter().ConvertFromString(drDet["Id_CodArticolo"].ToString());
                    decimal qta = Convert.ToDecimal(drDet["Quantita"]);

                    DataEntryDetails = BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails.GetEntry(m_Transaction, new object[] { m_IdOrder, Convert.ToInt32(drDet["Riga"]) });
                    BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails.InsertUpdate(DataEntryDetails,
                        Convert.ToInt32(drDet["Riga"]), m_IdOrder, Id_CodArticolo,
                        qta, drDet["Id_UnitaMisura"].ToString(), drDet["Id_CodiceIva"].ToString(),
                        decimal.Zero, Convert.ToDecimal(drDet["Prezzo_Netto"]),
                        Convert.ToInt32(drDet["Sconto"]), drDet["Note"].ToString(),
                        drDet["cDescrizione"].ToString(), drDet["cDTipoRiga"].ToString(),
                        Convert.ToBoolean( drDet["Annullato"]));
                    DataEntryDetails.save();
                    DataEntryDetails.UnlockRecord();
                }

                // aggiorno il db del cliente;
                DataEntryDetails = BusinessMagazzino.SingleTonInstance.BusinessManager.Customers.GetEntry(m_Transaction, new object[] { m_CodOwner });
                // Saving an order marks its customer as no longer new.
                DataEntryDetails.DataEntryDataRow["bClienteNuovo"] = false;
                DataEntryDetails.save();
                DataEntryDetails.UnlockRecord();


                m_Transaction.Commit();
                // After commit the header entry becomes the current entry, and the rows are
                // reloaded from the database with fresh totals.
                m_DataEntry = DataEntryHeader;

                LoadDetails();
            }
            catch (Exception err)
            {
                // The transaction is rolled back and the error rethrown, while m_IdOrder keeps any
                // Guid assigned above.
                m_Transaction.Rollback();
                throw err;
            }
        }

        protected override string GetFieldNameProgressivoSerie()
        {
            // Name of the TbNmrDoc flag column that selects the customer-order counter, matching
            // the filters in UpdateRowSourceTbNmrDoc and GetDocNumberOnSerieChange.
            return "lNmrDocOrdCli";
        }

        protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
            dr["gCodOrdine"] = m_IdOrder;
            // Riga is the current row count plus one: with 3 rows the new row gets 4.
            dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the detail form starting with an article search.
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticleSearch);
        }

        protected override void tsNuovo2_Click(object sender, EventArgs e)
        {
            // Opens the detail form for direct article entry, without the search.
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticle);
        }

        /// <summary>
        /// The new row is created from the table but added only on OK, with order id, next Riga and
        /// Annullato=false set at that moment; the form is closed in either case.
        /// </summary>
        private void AddNewRow(FrmDocumentDetails.EntryStatus status)
        {
            FrmOrdCustomerDetails frm = new FrmOrdCustomerDetails();
            frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails);
            DataRow drNew = m_DtDetailsDocument.NewRow();
            frm.InitNewDataRow(drNew, status);
            DialogResult dr = Common.ShowWindow(frm);
            if (dr == DialogResult.OK)
            {
                drNew["gCodOrdine"] = m_IdOrder;
                drNew["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
                drNew["Annullato"] = false;
                m_DtDetailsDocument.Rows.Add(drNew);
                calculatePrice();
            }
            frm.Close();
        }

        /// <summary>
        /// effettua il recupero dei details per un ordine
        /// </summary>
        public void LoadDetails()
        {
            // Reloads the rows whose gCodOrdine equals m_IdOrder, rebinds the grid and recomputes
            // totals.
            m_DtDetailsDocument = BusinessMagazzino.SingleTonInstance.BusinessManager.OrdersCustomersDetails.GetEntrys("gCodOrdine='" + m_IdOrder + "'");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            calculatePrice();
        }

        /// <summary>
        /// aggiornamento dei progressivi dei documenti nella tabella TbNmrDoc
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc()
        {
            // Adds one to the counter of the row for this year and series flagged for customer
            // orders; it needs a selected series and an open m_Transaction.
            DALMagazzino.SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text,
                "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE " +
                "cNmrDocAnno='" + m_MovementDate.Year.ToString() + "' AND " +
                "cNmrDocSerie='" + EscapeSql(cboSerie.SelectedValue.ToString()) + "' AND " +
                "lNmrDocOrdCli=1");
        }

        protected override string GetDocNumberOnSerieChange(string anno, string serie)
        {
            // The next number is the stored counter plus one, e.g. 41 gives "42"; at least one
            // matching TbNmrDoc row must exist, and the first is used.
            DataTable dt = BusinessMagazzino.SingleTonInstance.BusinessManager.NmrDoc.GetEntrys("cNmrDocAnno='" + EscapeSql(anno) + "' AND " +
                   "cNmrDocSerie='" + EscapeSql(serie) + "' AND " +
                   "lNmrDocOrdCli=1");
            return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
        }

        /// <summary>
        /// raddoppia gli apici per l'uso del valore in un filtro
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted filter, e.g. a'b becomes
            // a''b; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void OnFormLoad()
        {
            // Field names and headers pair up by position, so both arrays must keep the same order
            // and length (eight).
            string[] field = { "Riga", 
				                 "ArticoloLink",
                                 "Quantita", 
                                 "Id_UnitaMisura",
                                 "Sconto", 
                                 "Prezzo_Netto",
                                 "Note", 
                                 "Annullato" 
                             };
            string[] header = { "Riga", 
                                  "Articolo", 
                                  "Quantità",
                                  "Unità di misura", 
                                  "Sconto", 
                                  "Prezzo Unitario",
                                  "Nota di riga",
                                  "Annullato"};
            Common.SetVisibleColumn(detailsGridRowsDoc.theGrid, field, header);

            base.OnFormLoad();
        }

        protected override string GetTypeDoc()
        {
            return "Ordine Cliente";
        }

        /// <summary>
        /// For each chosen offer, empty ids are skipped; discount percent, note and payment are
        /// overwritten by each offer, so the last one processed wins.
        /// </summary>
        protected override void btnIncludiDoc_Click(object sender, EventArgs e)
        {
            // mostra la finestra di scelta
            List<Guid> listGuid = ShowBrowseInclusionDoc("Ordine Cliente");
            foreach (Guid id in listGuid)
            {
                if (id == Guid.Empty)
                    continue;

                //effettuo il recupero dell'offerta e inserisco i suoi dettagli
                ManageDataEntry dataEntryOffer = null;
                dataEntryOffer = BusinessMagazzino.SingleTonInstance.BusinessManager.Offers.GetEntry(new object[] { id });
                //verifico se è dello stesso cliente
                if (dataEntryOffer.DataEntryDataRow["cClientCode"].ToString() != m_CodOwner)
                {
                    // A different customer stops the loop: rows from offers already handled stay
                    // in the grid, totals are recalculated and the base handler is not called.
                    csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire l'offerta. Il cliente è differente.");
                    calculatePrice();
                    return;
                }
                numScontoPerc.Value = Convert.ToDecimal(dataEntryOffer.DataEntryDataRow["ScontoPerc"]);
                txtNote.Text = dataEntryOffer.DataEntryDataRow["Note"].ToString();
                cboPayments.SelectedValue = dataEntryOffer.DataEntryDataRow["Id_Pagamento"].ToString();

                //effettua il recupero dei dettagli
                DataTable dtOrdCusDet = null;
                // Only non-cancelled offer rows (Annullato=0) are copied, each through CopyRow.
                dtOrdCusDet = BusinessMagazzino.SingleTonInstance.BusinessManager.OffersCustomersDetails.GetEntrys(
                    "gCodOfferta='" + id.ToString() + "' AND Annullato=0");

                foreach (DataRow drOffset in dtOrdCusDet.Rows)
                {
                    CopyRow(drOffset);
                }

            }
            calculatePrice();
            base.btnIncludiDoc_Click(sender, e);
        }

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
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

        /// <summary>
        /// Creates only the components container; this form adds no controls of its own here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
