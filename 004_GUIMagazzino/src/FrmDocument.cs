using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Dialog of a document: a header (owner, date, series and number, discounts, payment,
    /// destination, texts) and its detail rows, held in m_DtDetailsDocument until the subclass
    /// saves them. The subclass names its tables and numbering through the protected hooks.
    /// </summary>
    public partial class FrmDocument : FrmEntryDialog
    {
        protected bool m_Loading = false;
        protected string m_CodOwner = "";
        protected DocumentOwner m_MovOwner = DocumentOwner.Unknown;
        protected DateTime m_MovementDate = DateTime.Now;
        protected DataTable m_DtDetailsDocument = null;
        protected DataTable m_DtDocPayments = null;

        private BusinessTable m_DocumentTable = null;
        private bool m_Scaled = false;

        /// <summary>
        /// The sizes set here and in the subclass's designer are in 6x13 font units and are scaled
        /// once: by the subclass's designer when it sets AutoScaleDimensions (scaling there also
        /// scales all that was set before), otherwise on Load.
        /// </summary>
        public FrmDocument()
        {
            InitializeComponent();
            // FrmEntryDialog's designer has scaled its own values already.
            m_Scaled = false;
        }

        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            m_Scaled = true;
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// The number shown for the document, final once it has been saved.
        /// </summary>
        public string NumeroDocumento
        {
            get { return txtNumero.Text; }
        }

        #region Hooks of the subclasses

        protected virtual Guid GetIDDocument()
        {
            return Guid.Empty;
        }

        /// <summary>
        /// Document type as the csCommonGui C_* names spell it.
        /// </summary>
        protected virtual string GetTypeDoc()
        {
            return "";
        }

        /// <summary>
        /// TbNmrDoc flag column that marks the series of this document type.
        /// </summary>
        protected virtual string GetFieldNameProgressivoSerie()
        {
            return "";
        }

        protected virtual string GetDocNumberOnSerieChange(string anno, string serie)
        {
            return "";
        }

        protected virtual object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            return new object[] { GetIDDocument(), gridRow.Cells["Riga"].Value };
        }

        /// <summary>
        /// Fills the document key and Riga of a new detail row.
        /// </summary>
        protected virtual void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
        }

        protected virtual void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tsNuovo2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tsCodiceABarre_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subclasses copy the chosen documents' rows and call this afterwards.
        /// </summary>
        protected virtual void btnIncludiDoc_Click(object sender, EventArgs e)
        {
            calculatePrice();
        }

        protected virtual void OnFormLoad()
        {
        }

        #endregion

        #region New document and loading

        public override void Init(BusinessTable table)
        {
            bool loading = m_Loading;
            m_Loading = true;
            m_DocumentTable = table;

            cboPayments.DataSource = new DataView(SingleTonInstance.BusinessManager.Payments.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboPayments.DisplayMember = "Descrizione";
            cboPayments.ValueMember = "CodPagamento";
            cboPayments.SelectedIndex = -1;

            dtpDataMovimento.Value = m_MovementDate;
            SetCboSerie();

            // A new document has no instalments: an empty table with their columns ("1=2" matches
            // no row), until the document's own LoadDetails reads the stored ones.
            m_DtDocPayments = SingleTonInstance.BusinessManager.ExpiryDocPayments.GetEntrys("1=2");
            detailsGridPayments.SetGrid(m_DtDocPayments);

            base.Init(table);
            m_Loading = loading;
        }

        /// <summary>
        /// Starts a new document for the owner: today's date, the series of this year (chosen when
        /// there is only one), the owner's destinations and the default texts of the configuration.
        /// </summary>
        public virtual void setNewDocument(DocumentOwner owner, string codeOwner)
        {
            bool loading = m_Loading;
            m_Loading = true;
            m_MovOwner = owner;
            m_CodOwner = codeOwner;
            m_MovementDate = DateTime.Now;
            dtpDataMovimento.Value = m_MovementDate;

            SetCboSerie();
            SetDestinationsToCombo();

            ManageDataEntry conf = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0);
            txtOggetto.Text = conf.DataEntryDataRow["cDocOggetto"].ToString();
            txtIntestazione.Text = conf.DataEntryDataRow["cDocIntest"].ToString();
            txtPiedeDiPagina.Text = conf.DataEntryDataRow["cDocPiede"].ToString();

            loadFormatView();
            m_Loading = loading;

            if (cboSerie.Items.Count == 1)
                cboSerie.SelectedIndex = 0;
        }

        /// <summary>
        /// Subclasses load the header and call this; the combos that depend on the owner and on
        /// the date are then rebuilt and OnModifyMode restores the stored choices.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            base.LoadData(dataEntry);
            OnModifyMode();
        }

        protected virtual void OnModifyMode()
        {
            bool loading = m_Loading;
            m_Loading = true;
            SetCboSerie();
            SetDestinationsToCombo();
            m_Loading = loading;
        }

        protected virtual void loadFormatView()
        {
            showPanel(m_MovOwner);
        }

        /// <summary>
        /// Shows the panel of the owner with its code and name; with no owner the whole box is
        /// hidden.
        /// </summary>
        protected virtual void showPanel(DocumentOwner owner)
        {
            pnlCliente.Visible = false;
            pnlFornitore.Visible = false;
            pnlMagazzino.Visible = false;
            gbIntestatario.Visible = true;
            DataRow dr;

            switch (owner)
            {
                case DocumentOwner.Customer:
                    dr = SingleTonInstance.BusinessManager.Customers.GetEntry(false, m_CodOwner).DataEntryDataRow;
                    txtCliCod.Text = m_CodOwner;
                    txtCliRagSoc.Text = dr["Cognome"].ToString() == "" ? dr["RagSoc"].ToString() : dr["Cognome"].ToString() + " " + dr["RagSoc"].ToString();
                    pnlCliente.Visible = true;
                    break;
                case DocumentOwner.Supplier:
                    dr = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, m_CodOwner).DataEntryDataRow;
                    txtForCod.Text = m_CodOwner;
                    txtForRagSoc.Text = dr["RagSoc"].ToString();
                    pnlFornitore.Visible = true;
                    break;
                case DocumentOwner.Stock:
                    dr = SingleTonInstance.BusinessManager.Stores.GetEntry(false, m_CodOwner).DataEntryDataRow;
                    txtMagInt.Text = dr["Descrizione"].ToString();
                    pnlMagazzino.Visible = true;
                    break;
                default:
                    gbIntestatario.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Series of the document's year that carry this document type's flag.
        /// </summary>
        protected virtual void SetCboSerie()
        {
            string where = "Annullato=0 AND cNmrDocAnno='" + m_MovementDate.Year.ToString() + "'";
            if (GetFieldNameProgressivoSerie() != "")
                where += " AND " + GetFieldNameProgressivoSerie() + "=1";
            cboSerie.DataSource = new DataView(
                SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(null,
                where + " GROUP BY cNmrDocSerie,cNmrDocAnno", "cNmrDocSerie,cNmrDocAnno"),
                "", "cNmrDocSerie", DataViewRowState.CurrentRows);
            cboSerie.DisplayMember = "cNmrDocSerie";
            cboSerie.ValueMember = "cNmrDocSerie";
            cboSerie.SelectedIndex = -1;
        }

        /// <summary>
        /// Destinations of the customer or supplier that owns the document.
        /// </summary>
        protected void SetDestinationsToCombo()
        {
            DataTable dt = null;
            string code = m_CodOwner.Replace("'", "''");
            if (m_MovOwner == DocumentOwner.Customer)
                dt = SingleTonInstance.BusinessManager.DestinationCustomers.GetEntrys("codCliente='" + code + "' AND Annullato=0");
            else if (m_MovOwner == DocumentOwner.Supplier)
                dt = SingleTonInstance.BusinessManager.DestinationSuppliers.GetEntrys("codForn='" + code + "' AND Annullato=0");
            if (dt == null)
            {
                cboDestination.DataSource = null;
                return;
            }
            cboDestination.DataSource = new DataView(dt, "", "RagSoc", DataViewRowState.CurrentRows);
            cboDestination.DisplayMember = "RagSoc";
            cboDestination.ValueMember = "CodDestinazione";
            cboDestination.SelectedIndex = -1;
        }

        /// <summary>
        /// Puts the next number of the chosen series into txtNumero.
        /// </summary>
        protected void OnSerieChanged()
        {
            if (cboSerie.SelectedValue != null)
                txtNumero.Text = GetDocNumberOnSerieChange(m_MovementDate.Year.ToString(), cboSerie.SelectedValue.ToString());
        }

        #endregion

        #region Detail rows

        /// <summary>
        /// Recomputes quantity, net and gross totals from the rows that are not cancelled, then
        /// the final price after the header discounts (percentage first, then amount). Note rows
        /// ("D") carry no price; only article rows ("A") count in the quantity.
        /// </summary>
        protected void calculatePrice()
        {
            decimal qtaTot = 0, netTot = 0, lordoTot = 0;
            if (m_DtDetailsDocument != null)
            {
                foreach (DataRow dr in m_DtDetailsDocument.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || IsTrue(dr["Annullato"]) || dr["cDTipoRiga"].ToString() == "D")
                        continue;
                    decimal qta = ToDecimal(dr, "Quantita");
                    decimal net, netScontato, lordo;
                    object idArt = dr["Id_CodArticolo"];
                    string ivaCode = dr["Id_CodiceIva"].ToString();
                    bool noArticle = idArt == DBNull.Value || idArt.ToString() == "" || idArt.ToString() == Guid.Empty.ToString();
                    if (ivaCode == "" && noArticle)
                    {
                        net = ToDecimal(dr, "Prezzo_Netto") * qta;
                        netScontato = net - net / 100 * ToDecimal(dr, "Sconto");
                        netScontato = netScontato - netScontato / 100 * ToDecimal(dr, "Sconto2");
                        lordo = netScontato;
                    }
                    else
                        csCommonGui.CalcolaTotaliRiga(idArt, ivaCode, qta, ToDecimal(dr, "Sconto"), ToDecimal(dr, "Sconto2"), ToDecimal(dr, "Prezzo_Netto"), out net, out netScontato, out lordo);

                    if (dr["cDTipoRiga"].ToString() == "A")
                        qtaTot += qta;
                    netTot += netScontato;
                    lordoTot += lordo;
                }
            }

            bool loading = m_Loading;
            m_Loading = true;
            lblQtaTot.Text = Math.Round(qtaTot, 2).ToString();
            lblPrezzoNetto.Text = Math.Round(netTot, 2).ToString();
            lblPrezzoLordo.Text = Math.Round(lordoTot, 2).ToString();
            decimal finale = lordoTot - lordoTot / 100 * numScontoPerc.Value - numSconto.Value;
            numPrezzoFinale.Value = Math.Max(numPrezzoFinale.Minimum, Math.Min(numPrezzoFinale.Maximum, Math.Round(finale, 2)));
            m_Loading = loading;
        }

        private static bool IsTrue(object value)
        {
            return value != DBNull.Value && Convert.ToBoolean(value);
        }

        private static decimal ToDecimal(DataRow dr, string column)
        {
            if (!dr.Table.Columns.Contains(column) || dr[column] == DBNull.Value)
                return 0;
            return Convert.ToDecimal(dr[column]);
        }

        /// <summary>
        /// Sets a column only where the details table has it: the detail tables of the document
        /// types do not all carry the same columns.
        /// </summary>
        private static void SetValue(DataRow dr, string column, object value)
        {
            if (dr.Table.Columns.Contains(column))
                dr[column] = value;
        }

        /// <summary>
        /// A new detail row with the key from the subclass, not cancelled and with no article,
        /// quantity or price.
        /// </summary>
        private DataRow NewDetailsRow(string tipoRiga)
        {
            DataRow dr = m_DtDetailsDocument.NewRow();
            GetDefaultValueForNewDetailsEntry(dr);
            SetValue(dr, "cDTipoRiga", tipoRiga);
            SetValue(dr, "Id_CodArticolo", Guid.Empty);
            SetValue(dr, "Quantita", 0);
            SetValue(dr, "Id_UnitaMisura", "");
            SetValue(dr, "Id_CodiceIva", "");
            SetValue(dr, "Prezzo_Lordo", 0);
            SetValue(dr, "Prezzo_Netto", 0);
            SetValue(dr, "Sconto", 0);
            SetValue(dr, "Sconto2", 0);
            SetValue(dr, "cFornCodeArt", "");
            SetValue(dr, "Note", "");
            SetValue(dr, "cDescrizione", "");
            SetValue(dr, "Annullato", false);
            return dr;
        }

        /// <summary>
        /// Adds a note row ("D") with the given text, e.g. a reference to an included document.
        /// </summary>
        protected void AddNoteRow(string text)
        {
            DataRow dr = NewDetailsRow("D");
            dr["cDescrizione"] = text;
            m_DtDetailsDocument.Rows.Add(dr);
        }

        /// <summary>
        /// Copies a detail row of another document (same column names) as a new row of this one.
        /// </summary>
        protected void CopyRow(DataRow sourceDetail)
        {
            DataRow dr = m_DtDetailsDocument.NewRow();
            foreach (DataColumn col in m_DtDetailsDocument.Columns)
            {
                if (sourceDetail.Table.Columns.Contains(col.ColumnName))
                    dr[col] = sourceDetail[col.ColumnName];
            }
            GetDefaultValueForNewDetailsEntry(dr);
            dr["Annullato"] = false;
            m_DtDetailsDocument.Rows.Add(dr);
        }

        /// <summary>
        /// Lets the user pick documents of the same owner to include; returns their ids.
        /// </summary>
        protected List<Guid> ShowBrowseInclusionDoc(string docType)
        {
            FrmBrowseDocs frm = new FrmBrowseDocs();
            frm.Init(m_DocumentTable);
            frm.SetDocument(docType, m_CodOwner);
            Common.ShowWindow(frm);
            List<Guid> ids = frm.ListId_Doc ?? new List<Guid>();
            frm.Close();
            return ids;
        }

        private void tsNuovaRigaDiNota_Click(object sender, EventArgs e)
        {
            DataRow dr = NewDetailsRow("D");
            FrmDocumentDetailsNote frm = new FrmDocumentDetailsNote();
            frm.InitNewDataRow(dr);
            if (Common.ShowWindow(frm) == DialogResult.OK)
                m_DtDetailsDocument.Rows.Add(dr);
            frm.Close();
        }

        private void tsAggiungiAltro_Click(object sender, EventArgs e)
        {
            DataRow dr = NewDetailsRow("S");
            FrmDocumentDetailsAltro frm = new FrmDocumentDetailsAltro();
            frm.InitNewDataRow(dr);
            if (Common.ShowWindow(frm) == DialogResult.OK)
            {
                m_DtDetailsDocument.Rows.Add(dr);
                calculatePrice();
            }
            frm.Close();
        }

        private void toolCancella_Click(object sender, EventArgs e)
        {
            if (detailsGridRowsDoc.theGrid.SelectedRows.Count == 0)
                return;
            detailsGridRowsDoc.DeleteRow(GetDetailsPrimaryKey(detailsGridRowsDoc.theGrid.SelectedRows[0]));
            calculatePrice();
        }

        private void toolRipristina_Click(object sender, EventArgs e)
        {
            if (detailsGridRowsDoc.theGrid.SelectedRows.Count == 0)
                return;
            detailsGridRowsDoc.RestoreRow(GetDetailsPrimaryKey(detailsGridRowsDoc.theGrid.SelectedRows[0]));
            calculatePrice();
        }

        private void tsUp_Click(object sender, EventArgs e)
        {
            if (detailsGridRowsDoc.theGrid.SelectedRows.Count > 0)
                detailsGridRowsDoc.MoveUpRow(Convert.ToInt32(detailsGridRowsDoc.theGrid.SelectedRows[0].Cells["Riga"].Value));
        }

        private void tsDown_Click(object sender, EventArgs e)
        {
            if (detailsGridRowsDoc.theGrid.SelectedRows.Count > 0)
                detailsGridRowsDoc.MoveDownRow(Convert.ToInt32(detailsGridRowsDoc.theGrid.SelectedRows[0].Cells["Riga"].Value));
        }

        private void tsVarie_Click(object sender, EventArgs e)
        {
            calculatePrice();
        }

        private void detailsGridRowsDoc_NuovoClickEvent(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);
        }

        private void detailsGridRowsDoc_OnModifyRow(object sender, RowEventArgs e)
        {
            detailsGrid1_OnModifyRow(sender, e);
        }

        #endregion

        #region Instalments

        /// <summary>
        /// A new instalment is edited in memory by FrmExpiryDoc and added on OK with the next
        /// number; the document writes its instalments when it is saved.
        /// </summary>
        private void detailsGridPayments_NuovoClickEvent(object sender, EventArgs e)
        {
            FrmExpiryDoc frm = new FrmExpiryDoc();
            frm.Init(SingleTonInstance.BusinessManager.ExpiryDocPayments);
            DataRow dr = m_DtDocPayments.NewRow();
            frm.InitNewDataRow(dr);
            if (Common.ShowWindow(frm) == DialogResult.OK)
            {
                dr["nNumDocPag"] = m_DtDocPayments.Rows.Count + 1;
                dr["Annullato"] = false;
                m_DtDocPayments.Rows.Add(dr);
            }
            frm.Close();
        }

        private void detailsGridPayments_OnModifyRow(object sender, RowEventArgs e)
        {
            DataRow dr = m_DtDocPayments.Rows.Find(e.gridRow.Cells["gCodScadenzeDocPag"].Value);
            if (dr != null)
                csCommonGui.ShowFormDetail(new FrmExpiryDoc(), SingleTonInstance.BusinessManager.ExpiryDocPayments, dr);
        }

        #endregion

        #region Printing

        /// <summary>
        /// Loads the single-document report of the header table with this document's header row.
        /// </summary>
        private string LoadReport()
        {
            string reportName = "SINGOLO" + m_DocumentTable.TableName.ToUpper();
            DataTable header = m_DataEntry.DataEntryDataRow.Table.Clone();
            header.ImportRow(m_DataEntry.DataEntryDataRow);
            header.TableName = m_DocumentTable.TableName.ToUpper();
            DataSet ds = new DataSet();
            ds.Tables.Add(header);
            csCommonGui.FrmReport.LoadData(SingleTonInstance.BusinessManager, ds, reportName);
            return reportName;
        }

        /// <summary>
        /// Prints the loaded document on the default printer.
        /// </summary>
        public void PrintDocument()
        {
            csCommonGui.FrmReport.PrintData(LoadReport());
        }

        /// <summary>
        /// Shows the saved document in the report viewer.
        /// </summary>
        protected override void btnStampa_Click(object sender, EventArgs e)
        {
            if (m_DataEntry == null || m_DataEntry.IsNewEntry)
            {
                csCommonGui.ShowBalloon(btnStampa, "Salvare il documento prima di stamparlo.");
                return;
            }
            LoadReport();
            csCommonGui.FrmReport.ShowDialog();
            csCommonGui.FrmReport.Hide();
        }

        #endregion

        #region Header events

        private void cboSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a new document takes a number; a saved one keeps its own.
            if (!m_Loading && !m_IsEntryModifyMode)
                OnSerieChanged();
        }

        private void dtpDataMovimento_ValueChanged(object sender, EventArgs e)
        {
            if (m_Loading)
                return;
            int year = m_MovementDate.Year;
            m_MovementDate = dtpDataMovimento.Value;
            // The series belong to a year, so a new year lists its own series.
            if (year != m_MovementDate.Year && !m_IsEntryModifyMode)
                SetCboSerie();
        }

        private void numSconto_ValueChanged(object sender, EventArgs e)
        {
            if (!m_Loading)
                calculatePrice();
        }

        private void FrmDocument_Load(object sender, EventArgs e)
        {
            if (!m_Scaled)
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            if (!this.DesignMode)
                OnFormLoad();
        }

        #endregion
    }
}
