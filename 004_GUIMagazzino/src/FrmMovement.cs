/*
 * Edits one stock movement: a load or unload document with its detail rows, transport data and an
 * owner that is a customer, a supplier, another warehouse or none. Init fills the lookup combos
 * and defaults; then either setNewDocument starts a new document or LoadData copies a stored
 * movement row into the controls and reloads its rows. saveMovement writes the header, each row,
 * the stock changes, the numbering counter and, for warehouse owners, an associated movement, all
 * inside one transaction on m_Transaction. The fields m_IdMovement, m_MovSign, m_MovCause and
 * m_MovWarehouse, with the base form's owner fields and detail table, carry the state between
 * these steps, and m_Loading is raised while controls are filled by code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;
using DALMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Form for one movement; base behaviour such as validation, price totals and the series change
    /// handling comes from FrmDocument.
    /// </summary>
    public class FrmMovement : FrmDocument
    {
        #region variabili locali

        /// <summary>
        /// Movement sign, compared against Constants.C_SIGNPOSITIVE and C_SIGNNEGATIVE to pick the
        /// numbering series, the label text and the direction of stock changes; a value matching
        /// neither leaves those choices unmade.
        /// </summary>
        protected int m_MovSign = 0;
        /// <summary>
        /// Business object used to write header rows; it is set in Init only when the table passed
        /// there is a Movements instance, otherwise it stays null.
        /// </summary>
        private Movements m_CsMovement;
        /// <summary>
        /// Cause code of the movement, kept in step with cboCausale by its SelectedIndexChanged
        /// handler and used to look up the associated cause.
        /// </summary>
        protected string m_MovCause = "";
        /// <summary>
        /// Warehouse code whose stock the detail rows change, and whose description loadFormatView
        /// shows.
        /// </summary>
        protected string m_MovWarehouse = "";
        /// <summary>
        /// Key of the movement; Guid.Empty until the first save assigns a new Guid, and the first
        /// part of every detail row key.
        /// </summary>
        private Guid m_IdMovement = Guid.Empty;
        private System.Windows.Forms.Label txtMagazzino;
        private System.Windows.Forms.Label lblSegno;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblMagazzino;
        /// <summary>
        /// Disabled in the designer, so only code sets the cause shown here.
        /// </summary>
        private ComboBox cboCausale;
        protected ComboBox cboVettore;
        protected Button btnVettoreSearch;
        protected DateTimePicker dtDataTrasporto;
        protected Label label4;
        /// <summary>
        /// Disabled in the designer; it only shows the stored invoiced flag and is written back
        /// unchanged on save.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFatturata;
        private System.Windows.Forms.Label labelVettore;
        /// <summary>
        /// Two decimal places are set in the designer and the value is saved as a decimal.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPesoKg;
        private System.Windows.Forms.NumericUpDown numColli;
        private System.Windows.Forms.Label labelPesoKg;
        private System.Windows.Forms.Label labelColli;
        private System.Windows.Forms.Label lblAspetto;
        private System.Windows.Forms.ComboBox cboAspetto;
        private System.Windows.Forms.Label lblPorto;
        private System.Windows.Forms.ComboBox cboPorto;
        private System.Windows.Forms.TextBox txtDestinazioneManuale;
        private System.Windows.Forms.Label labelDestinazioneManuale;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Its selected index, not its text, is what gets stored, so the order of the designer
        /// items matters.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTrasportoACuraDel;
        private System.Windows.Forms.CheckBox chkVisualizzaPrezziInBolla;
        private System.Windows.Forms.Button btnImpostaAppuntamento;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Builds the controls only; data and lookups arrive later through Init.
        /// </summary>
        public FrmMovement()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form for any movement: fills the four lookup combos, binds an empty detail
        /// grid and applies defaults, all while m_Loading is true so change handlers can tell the
        /// values come from code. The combos are filled before the defaults because SelectedValue
        /// can only match rows once a DataSource exists. base.Init runs last, after the defaults
        /// are in place.
        /// </summary>
        public override void Init(BusinessTable table)
        {
            DataTable dt = null;
            m_Loading = true;

            if (table is BusinessMagazzino.Movements)
                m_CsMovement = (BusinessMagazzino.Movements)table;

            this.Text = "Movimento";
            
            setCausesToCombo();
            setVettoriToCombo();
            setPortoToCombo();
            setAspettoBeniToCombo();

            // The filter 1=2 matches no row, so the grid gets the detail table's columns with no
            // data until LoadDetails runs.
            m_DtDetailsDocument =
                BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.GetEntrys("1=2");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            Common.AddLinkColumn(detailsGridRowsDoc.theGrid, 
                "ArticoloLink", "Id_CodArticolo", "Articolo");

            // setta valori di default
            dtDataTrasporto.Value = DateTime.Now;
            // The first porto flagged Predefinito becomes the default; with none flagged the combo
            // keeps the -1 selection set by setPortoToCombo.
            dt = BusinessMagazzino.SingleTonInstance.BusinessManager.Porto.
                GetEntrys("Predefinito='True'");
            if (dt.Rows.Count > 0)
                cboPorto.SelectedValue = dt.Rows[0]["Id_Porto"];

            // Same default rule for the appearance of goods.
            dt = BusinessMagazzino.SingleTonInstance.BusinessManager.AspettoBeni.
                GetEntrys("Predefinito='True'");
            if (dt.Rows.Count > 0)
                cboAspetto.SelectedValue = dt.Rows[0]["Id_AspettoBeni"];
            txtDestinazioneManuale.Text = "IDEM";
            // Index 0 is the first designer item of the transport combo.
            cboTrasportoACuraDel.SelectedIndex = 0;

            base.Init(table);
            m_Loading = false;
        }

        /// <summary>
        /// Lists carriers not marked Annullato, sorted by name, showing cName and returning the
        /// gCodVettore key; virtual so a derived form can change the source.
        /// </summary>
        protected virtual void setVettoriToCombo()
        {
            cboVettore.DataSource =
                new DataView(BusinessMagazzino.SingleTonInstance.
                BusinessManager.Carriers.GetEntrys("Annullato=0"),
                "", "cNome", DataViewRowState.CurrentRows);
            cboVettore.DisplayMember = "cNome";
            cboVettore.ValueMember = "gCodVettore";
            // No carrier starts selected, so saveMovement stores Guid.Empty unless the user picks
            // one.
            cboVettore.SelectedIndex = -1;
        }

        /// <summary>
        /// Lists only causes that are both not annulled and selectable, sorted by code but showing
        /// the description.
        /// </summary>
        protected void setCausesToCombo()
        {
            cboCausale.DataSource =
                new DataView(BusinessMagazzino.SingleTonInstance.
                BusinessManager.WarehouseCauses.GetEntrys("Annullato=0 AND Selezionabile=1"),
                "", "CodCausale", DataViewRowState.CurrentRows);
            cboCausale.DisplayMember = "Descrizione";
            cboCausale.ValueMember = "CodCausale";
            cboCausale.SelectedIndex = -1;
        }

        /// <summary>
        /// Porto lookup bound to Id_Porto; the designer items are replaced once a DataSource is
        /// set.
        /// </summary>
        protected void setPortoToCombo()
        {
            cboPorto.DataSource =
                new DataView(BusinessMagazzino.SingleTonInstance.
                BusinessManager.Porto.GetEntrys("Annullato=0"),
                "", "Descrizione", DataViewRowState.CurrentRows);
            cboPorto.DisplayMember = "Descrizione";
            cboPorto.ValueMember = "Id_Porto";
            cboPorto.SelectedIndex = -1;
        }

        /// <summary>
        /// Appearance of goods lookup bound to Id_AspettoBeni, with the same pattern as the porto
        /// combo.
        /// </summary>
        protected void setAspettoBeniToCombo()
        {
            cboAspetto.DataSource =
                new DataView(BusinessMagazzino.SingleTonInstance.
                BusinessManager.AspettoBeni.GetEntrys("Annullato=0"),
                "", "Descrizione", DataViewRowState.CurrentRows);
            cboAspetto.DisplayMember = "Descrizione";
            cboAspetto.ValueMember = "Id_AspettoBeni";
            cboAspetto.SelectedIndex = -1;
        }

        #region override FrmDettagliDocumento

        /// <summary>
        /// The movement Guid is the document id the base form works with.
        /// </summary>
        protected override Guid GetIDDocument()
        {
            return m_IdMovement;
        }

        // funzione chiamata dal gestore dei movimenti quando voglio creare un nuovo doc
        public virtual void setNewDocument(int sign,
            DocumentOwner owner, string codeOwner, string causeMov, string warehouse)
        {
            // Sign, cause and warehouse are stored before delegating to the two argument overload,
            // so the fields are ready for whatever that overload triggers.
            m_MovSign = sign;
            m_MovCause = causeMov;
            cboCausale.SelectedValue = m_MovCause;
            m_MovWarehouse = warehouse;
            setNewDocument(owner, codeOwner);
        }
        
        /// <summary>
        /// Fills the series combo with the numbering series of the movement date's year. With no
        /// owner it lists internal series; otherwise the configuration flag bBolleSingolaCausale
        /// decides: when false a negative sign lists unload series and a positive sign load series,
        /// when true unload series are listed whatever the sign. The GROUP BY gives one row per
        /// series and year. If the flag is false and the sign matches neither constant, the
        /// DataSource is left as it was.
        /// </summary>
        protected override void SetCboSerie()
        {
            if (m_MovOwner == DocumentOwner.Unknown)
            {
                cboSerie.DataSource = new DataView(
                    SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(null,
                    "Annullato=0 AND cNmrDocAnno='" + m_MovementDate.Year.ToString() +
                        "' AND lNmrDocBInterne=1 GROUP BY cNmrDocSerie,cNmrDocAnno",
                    "cNmrDocSerie,cNmrDocAnno"),
                    "", "cNmrDocSerie", DataViewRowState.CurrentRows);
            }
            else
            {
                ManageDataEntry conf;
                // The configuration is read from the entry with key 0.
                conf = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, 0);
                Boolean bBolleSingolaCausale = Convert.ToBoolean(conf.DataEntryDataRow["bBolleSingolaCausale"]);
                if (!bBolleSingolaCausale)
                {
                    if (m_MovSign == Constants.C_SIGNNEGATIVE)
                        cboSerie.DataSource = new DataView(
                            SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(
                            null,
                            "Annullato=0 AND cNmrDocAnno='" + m_MovementDate.Year.ToString() +
                            "' AND lNmrDocBScarico=1 GROUP BY cNmrDocSerie,cNmrDocAnno",
                            "cNmrDocSerie,cNmrDocAnno"),
                            "", "cNmrDocSerie", DataViewRowState.CurrentRows);
                    else if (m_MovSign == Constants.C_SIGNPOSITIVE)
                        cboSerie.DataSource = new DataView(
                            SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(
                            null,
                            "Annullato=0 AND cNmrDocAnno='" + m_MovementDate.Year.ToString() +
                            "' AND lNmrDocBCarico=1 GROUP BY cNmrDocSerie,cNmrDocAnno",
                            "cNmrDocSerie,cNmrDocAnno"),
                            "", "cNmrDocSerie", DataViewRowState.CurrentRows);
                }
                else
                    cboSerie.DataSource = new DataView(
                        SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(
                        null,
                        "Annullato=0 AND cNmrDocAnno='" + m_MovementDate.Year.ToString() +
                        "' AND lNmrDocBScarico=1 GROUP BY cNmrDocSerie,cNmrDocAnno",
                        "cNmrDocSerie,cNmrDocAnno"),
                        "", "cNmrDocSerie", DataViewRowState.CurrentRows);
            }

            // Value and display are both the series code, and nothing is preselected.
            cboSerie.DisplayMember = "cNmrDocSerie";
            cboSerie.ValueMember = "cNmrDocSerie";
            cboSerie.SelectedIndex = -1;
        }
        
        /// <summary>
        /// The key of a detail row is the movement Guid plus the row number in Riga, the same pair
        /// used by Rows.Find when a row is edited.
        /// </summary>
        protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            return new Object[] { m_IdMovement, gridRow.Cells["Riga"].Value };
        }

        /// <summary>
        /// Opens the editor matching the row type: A for an article, S for another kind of row,
        /// anything else as a note. Nothing happens while the grid's new button is disabled. After
        /// an accepted article or S edit the totals are recalculated.
        /// </summary>
        protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
            if (detailsGridRowsDoc.tsNuovo.Enabled == false)
                return;
            // Rows.Find needs the detail table's primary key to be these two columns in this
            // order.
            DataRow dr = m_DtDetailsDocument.Rows.Find(new Object[] { m_IdMovement, e.gridRow.Cells["Riga"].Value });

            // Article rows get the supplier code only when the owner is a supplier, so the article
            // editor can use it.
            if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A")
            {
                FrmMovementDetails frmDocDetails = new FrmMovementDetails();
                // Se il documento e fatto dal fornitore, trasmetto il codice fornitore
                // di modo daaggiungerlo durante l'inserimento dell'aticolo
                if (this.m_MovOwner == DocumentOwner.Supplier)
                    frmDocDetails.SupplierCode = this.m_CodOwner;
                else
                    frmDocDetails.SupplierCode = "";
                frmDocDetails.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails);
                frmDocDetails.LoadData(dr);

                if (frmDocDetails.ShowDialog() == DialogResult.OK)
                {
                    // For a cause whose text contains RESO, an article row with a supplier article
                    // code and a note holding an equals sign adds a note row with the text after
                    // the first equals sign. Example: note "Lotto = 42 " gives "= 42 ", then
                    // TrimStart and Trim leave "42".
                    if (dr["cFornCodeArt"].ToString() != "" &&
                        dr["Note"].ToString() != "" &&
                        cboCausale.Text.Contains("RESO"))
                    {
                        if (dr["Note"].ToString().Contains("="))
                        {
                            string t = dr["Note"].ToString().Substring(dr["Note"].ToString().IndexOf("="));
                            AddNoteRow(t.TrimStart('=').Trim());

                        }
                    }

                    calculatePrice();
                }
                // The dialog is closed explicitly after ShowDialog returns, whatever the result.
                frmDocDetails.Close();
            }
            else if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "S")
            {
                // S rows use the generic editor and only an OK result triggers a price
                // recalculation.
                DialogResult Dr=csCommonGui.ShowFormDetail(
                    (FrmEntryDialog)new FrmDocumentDetailsAltro(),
                    BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails, dr);
                
                if (Dr == DialogResult.OK)
                {
                    calculatePrice();
                }
            }
            else
                csCommonGui.ShowFormDetail(
                    (FrmEntryDialog)new FrmDocumentDetailsNote(),
                    BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails, dr);
        }

        /// <summary>
        /// After the base switches to edit mode, series, destination and carrier are restored from
        /// the stored row under m_Loading; the series is then locked so an existing document keeps
        /// its number.
        /// </summary>
        protected override void OnModifyMode()
        {
            base.OnModifyMode();
            m_Loading = true;
            cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTMovMaSerie"].ToString();
            cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"];
            cboVettore.SelectedValue = m_DataEntry.DataEntryDataRow["CodVettore"];
            cboSerie.Enabled = false;
            m_Loading = false;
        }

        /// <summary>
        /// Clearing the key and the entry makes the next save insert a brand new movement with a
        /// fresh Guid instead of updating the old one.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdMovement = Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }

        /// <summary>
        /// Copies a stored movement row into fields and controls. Owner, sign, cause, warehouse and
        /// date must be set before loadFormatView, which reads them. m_Loading is cleared before
        /// base.LoadData, and LoadDetails runs last so the grid and totals reflect the saved rows.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;
            m_Loading = true;
            // The text of CodMovimento is parsed to a Guid; a null conversion result falls back to
            // Guid.Empty.
            m_IdMovement = new System.ComponentModel.GuidConverter().ConvertFromString(dr["CodMovimento"].ToString()) as System.Guid? ?? Guid.Empty;
            // Chiuso feeds the suspended checkbox, so a stored true means the movement was saved
            // as suspended.
            chkSospeso.Checked = Convert.ToBoolean(dr["Chiuso"]);
            m_MovSign = Convert.ToInt32(dr["Segno"]);
            m_MovOwner = EnumExtensions.GetEnumFromCode<SharedMagazzino.DocumentOwner>(dr["TipoIntestatario"].ToString());
            m_CodOwner = dr["CodiceIntestatario"].ToString();
            m_MovCause = dr["id_causale"].ToString();
            cboCausale.SelectedValue = m_MovCause;
            m_MovWarehouse = dr["id_magazzino"].ToString();
            // DBNull counts as not invoiced; the later check on a Boolean value only repeats the
            // assignment.
            chkFatturata.Checked = dr["bFatturata"] != DBNull.Value && Convert.ToBoolean(dr["bFatturata"]);
            // The insertion date becomes the movement date, which also picks the year used for
            // numbering series.
            DateTime NDate = Convert.ToDateTime(dr["Data_Inserimento"]);
            m_MovementDate = NDate;
            dtpDataMovimento.Value = NDate;
            lblQtaTot.Text = dr["QtaTotale"].ToString();
            lblPrezzoLordo.Text = dr["PrezzoTotaleLordo"].ToString();
            lblPrezzoNetto.Text = dr["PrezzoTotaleNetto"].ToString();
            numPrezzoFinale.Value = Convert.ToDecimal(dr["PrezzoFinale"]);
            numSconto.Value = Convert.ToDecimal(dr["ScontoImporto"]);
            numScontoPerc.Value = Convert.ToDecimal(dr["ScontoPerc"]);
            txtNote.Text = dr["Note"].ToString();
            if (dr["bFatturata"] is Boolean)
                chkFatturata.Checked = Convert.ToBoolean(dr["bFatturata"]);
            txtNumero.Text = dr["Id_Movimento"].ToString();
            cboPayments.SelectedValue = dr["Id_Pagamento"].ToString();
            txtOggetto.Text = dr["cTOggetto"].ToString();
            txtIntestazione.Text = dr["cTIntest"].ToString();
            txtPiedeDiPagina.Text = dr["cTPiede"].ToString();
            // Each optional column is only applied when it holds the expected type, so DBNull
            // leaves the defaults from Init in place.
            if (dr["Destinazione_Manuale"] is string)
                txtDestinazioneManuale.Text = dr["Destinazione_Manuale"].ToString();
            if (dr["Colli"] is decimal)
                numColli.Value = Convert.ToDecimal(dr["Colli"].ToString());
            if (dr["Peso_Kg"] is decimal)
                numPesoKg.Value = Convert.ToDecimal(dr["Peso_Kg"].ToString());
            if (dr["AspettoBeni"] is System.Guid)
                cboAspetto.SelectedValue = (Guid)dr["AspettoBeni"];
            if (dr["Porto"] is Guid)
                cboPorto.SelectedValue = (Guid)dr["Porto"];
            // The stored integer is used directly as the combo index, so it must be 0 or 1 for the
            // two designer items.
            if (dr["TrasportoACuraDel"] is int)
                cboTrasportoACuraDel.SelectedIndex = Convert.ToInt32(dr["TrasportoACuraDel"]);
            if (dr["bVisualizzaPrezziInStampa"] is bool)
                chkVisualizzaPrezziInBolla.Checked = Convert.ToBoolean(dr["bVisualizzaPrezziInStampa"]);

            // A missing transport date is shown as the current time.
            DateTime trasp = Convert.ToDateTime(dr["Data_Trasporto"] == DBNull.Value ? DateTime.Now : dr["Data_Trasporto"]);
            dtDataTrasporto.Value = trasp;
            loadFormatView();
            // Only a non suspended movement has a confirmation date to show; it is formatted as
            // day/month/year without leading zeros, so day 5 of month 3 starts with 5/3/.
            if (!chkSospeso.Checked)
            {
                NDate = Convert.ToDateTime(dr["DataConferma"]);
                lblDataConferma.Text = NDate.Day + "/" + NDate.Month + "/" + NDate.Year;
            }
            m_Loading = false;
            base.LoadData(dataEntry);
            LoadDetails();
        }

        /// <summary>
        /// A normal save always stores the movement as not suspended.
        /// </summary>
        protected override void OnSave()
        {
            saveMovement(false);
        }

        /// <summary>
        /// Saves the header, its rows and the stock effects, with suspend choosing the suspended
        /// state. Combo values default to empty when nothing is selected; the Guid casts expect
        /// each combo's ValueMember to be a Guid column. Everything after BeginTransaction either
        /// commits together or is rolled back and the exception rethrown.
        /// </summary>
        protected void saveMovement(Boolean suspend)
        {
            Guid idArticolo;
            decimal qta, qtaSaved;
            ManageDataEntry movDetails, stockValue;
            string movExerciseSerie = "";
            string movPayment = "";
            Guid IdDestination = Guid.Empty;
            Guid IdCarrier = Guid.Empty;
            Guid IdPorto = Guid.Empty;
            Guid IdAspetto = Guid.Empty;
            if (cboSerie.SelectedValue != null)
                movExerciseSerie = cboSerie.SelectedValue.ToString();
            if (cboDestination.SelectedValue != null)
                IdDestination = (Guid)cboDestination.SelectedValue;
            if (cboPayments.SelectedValue != null)
                movPayment = cboPayments.SelectedValue.ToString();
            if (cboVettore.SelectedValue != null)
                IdCarrier = (Guid)cboVettore.SelectedValue;
            if (cboPorto.SelectedValue != null)
                IdPorto = (Guid)cboPorto.SelectedValue;
            if (cboAspetto.SelectedValue != null)
                IdAspetto = (Guid)cboAspetto.SelectedValue;

            // For a new document the base series handler runs before the transaction opens, so the
            // number field is refreshed first.
            if(m_IsEntryModifyMode==false)
                OnSerieChanged();

            m_Transaction = BusinessMagazzino.SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                // A Guid is created only on the first save; later saves update the same movement.
                if (m_IdMovement == Guid.Empty)
                    m_IdMovement = Guid.NewGuid();
                // When the date picker is hidden the movement keeps the date it already had.
                if (dtpDataMovimento.Visible)
                    m_MovementDate = this.dtpDataMovimento.Value;

                ManageDataEntry m = BusinessMagazzino.SingleTonInstance.BusinessManager.Movements.
                    GetEntry(m_Transaction, new Object[] { m_IdMovement });
                // Chiuso is the column LoadData maps to the suspended checkbox, so this is true
                // for a new header or one stored as suspended.
                Boolean createAssociate = m.IsNewEntry || Convert.ToBoolean(m.DataEntryDataRow["Chiuso"]);
                m_CsMovement.InsertUpdate(
                    m, m_IdMovement, m_MovementDate, m_MovCause,
                    m_MovSign, m_MovWarehouse, m_CodOwner,
                    m_MovOwner.GetDescription(), this.numScontoPerc.Value,
                    numSconto.Value,
                    Convert.ToDecimal(lblQtaTot.Text), Convert.ToDecimal(lblPrezzoLordo.Text),
                    Convert.ToDecimal(lblPrezzoNetto.Text),
                    numPrezzoFinale.Value, txtNote.Text,
                    suspend, dtpDataMovimento.Visible, m_MovementDate.Year.ToString(),
                    movExerciseSerie, Convert.ToInt32(txtNumero.Text), IdDestination,
                    txtDestinazioneManuale.Text, movPayment, txtOggetto.Text, txtIntestazione.Text, txtPiedeDiPagina.Text,
                    IdCarrier, dtDataTrasporto.Value, chkFatturata.Checked,
                    numColli.Value, numPesoKg.Value, IdPorto, IdAspetto, cboTrasportoACuraDel.SelectedIndex,
                    chkVisualizzaPrezziInBolla.Checked);

                // Each entry is saved and then its lock released, the same pattern used for every
                // entry in this method.
                m.save();
                m.UnlockRecord();
                // The series counter is advanced only for new documents, inside the same
                // transaction, so a failed save does not consume a number.
                if (!m_IsEntryModifyMode)
                    UpdateRowSourceTbNmrDoc(this.m_MovSign);

                // For each grid row the stock change is the difference from the stored quantity. A
                // new row moves its whole quantity, an unchanged row moves nothing. Example:
                // stored 10, now 7, gives an increment of -3, which an unload sign turns into +3
                // on stock.
                foreach (DataRow dr in m_DtDetailsDocument.Rows)
                {
                    Boolean movMateriale = false;
                    decimal qtaIncrement = 0;
                    // An empty article id becomes Guid.Empty.
                    idArticolo = dr["Id_CodArticolo"].ToString() == "" ? Guid.Empty : new System.ComponentModel.GuidConverter().ConvertFromString(dr["Id_CodArticolo"].ToString()) as System.Guid? ?? Guid.Empty;
                    qta = Convert.ToDecimal(dr["Quantita"]);
                    qtaIncrement = qta;
                    movDetails = BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.GetEntry(
                        m_Transaction,
                        m_IdMovement, Convert.ToInt32(dr["Riga"]));
                    movMateriale = movDetails.IsNewEntry;
                    if (movDetails.IsNewEntry==false)
                    {
                        qtaSaved = Convert.ToDecimal(movDetails.DataEntryDataRow["Quantita"]);
                        if (qta == qtaSaved)
                            movMateriale = false;
                        else
                        {
                            qtaIncrement = qta - qtaSaved;
                            movMateriale = true;
                        }
                    }

                    // The row is written whether or not its quantity changed; only the stock
                    // update depends on the difference.
                    BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.
                        InsertUpdate(movDetails,
                        Convert.ToInt32(dr["Riga"]), m_IdMovement, idArticolo, qta,
                        dr["Id_UnitaMisura"].ToString(), dr["Id_CodiceIva"].ToString(),
                        0, Convert.ToDecimal(dr["Prezzo_Netto"]),
                        Convert.ToInt32(dr["Sconto"]), Convert.ToInt32(dr["Sconto2"]),
                        dr["cFornCodeArt"].ToString(),dr["Note"].ToString(),dr["cDescrizione"].ToString(),
                        dr["cDTipoRiga"].ToString(),Convert.ToBoolean(dr["Annullato"]));

                    movDetails.save();
                    movDetails.UnlockRecord();

                    // solo se è un bene materiale
                    if (movMateriale)
                        movMateriale = IsBeneMateriale(idArticolo);

                    // Only article rows whose article is a physical good change stock levels.
                    if (movMateriale && dr["cDTipoRiga"].ToString() == "A")
                    {
                        // Unload movements subtract from stock, so the increment changes sign.
                        if (m_MovSign == Constants.C_SIGNNEGATIVE)
                            qtaIncrement *= -1;

                        // Stock is kept per article and warehouse, read and written in the same
                        // transaction.
                        stockValue = BusinessMagazzino.SingleTonInstance.BusinessManager.
                            StockValues.GetEntry(m_Transaction, idArticolo, m_MovWarehouse);

                        BusinessMagazzino.SingleTonInstance.BusinessManager.StockValues.
                            InsertUpdate(m_Transaction, false, stockValue, idArticolo, qtaIncrement, m_MovWarehouse);

                        stockValue.save();
                        stockValue.UnlockRecord();
                    }
                }

                // Saving a customer movement clears the customer's new customer flag.
                if (m_MovOwner == DocumentOwner.Customer)
                {
                    movDetails = BusinessMagazzino.SingleTonInstance.BusinessManager.
                        Customers.GetEntry(m_Transaction, m_CodOwner);
                    movDetails.DataEntryDataRow["bClienteNuovo"] = false;
                    movDetails.save();
                    movDetails.UnlockRecord();
                }

                // A movement whose owner is another warehouse gets its counterpart movement, but
                // only on the save that first stores it as not suspended. It is created in the
                // same transaction, so both movements commit together or neither does.
                if (!suspend && m_MovOwner == DocumentOwner.Stock && createAssociate)
                    // si crea un movimento associato
                    createAssociateMovement();

                // After the commit the saved header becomes the form's entry and the rows are
                // reloaded from the database.
                m_Transaction.Commit();
                m_DataEntry = m;
                LoadDetails();
            }
            catch (Exception ex)
            {
                // Rollback undoes the header, rows, stock, counter and any associated movement
                // written above.
                m_Transaction.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether an article is a physical good; a null, DBNull or empty BeneMateriale
        /// value counts as true. The read uses the open transaction, and the article lock is
        /// released before returning.
        /// </summary>
        private bool IsBeneMateriale(Guid idArticolo)
        {
            bool materiale = true;
            ManageDataEntry movArt = BusinessMagazzino.SingleTonInstance.BusinessManager.
                Articles.GetEntry(m_Transaction, new object[] { idArticolo });
            if (movArt.DataEntryDataRow["BeneMateriale"] != null &&
                movArt.DataEntryDataRow["BeneMateriale"] != DBNull.Value &&
                movArt.DataEntryDataRow["BeneMateriale"].ToString() != "")
            {
                materiale = Convert.ToBoolean(movArt.DataEntryDataRow["BeneMateriale"]);
            }

            movArt.UnlockRecord();
            return materiale;
        }

        /// <summary>
        /// Advances by one the counter of the selected series for the movement year, choosing the
        /// counter with the same rules as SetCboSerie. The values travel as SQL parameters, and
        /// cboSerie must have a selection or ToString fails. With the flag false and a sign
        /// matching neither constant, no counter changes.
        /// </summary>
        protected void UpdateRowSourceTbNmrDoc(int movSign)
        {
            if (m_MovOwner == DocumentOwner.Unknown)
            {
                SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text,
                    "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE cNmrDocAnno=@Anno AND cNmrDocSerie=@Serie AND lNmrDocBInterne=1",
                    new SqlParameter("@Anno", m_MovementDate.Year.ToString()),
                    new SqlParameter("@Serie", this.cboSerie.SelectedValue.ToString()));
            }
            else
            {
                ManageDataEntry conf;
                conf = SingleTonInstance.BusinessManager.Configuration.GetEntry(m_Transaction,0);
                Boolean bBolleSingolaCausale = Convert.ToBoolean(conf.DataEntryDataRow["bBolleSingolaCausale"]);
                if (!bBolleSingolaCausale)
                {
                    if (movSign == Constants.C_SIGNNEGATIVE)
                        SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text,
                            "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE cNmrDocAnno=@Anno AND cNmrDocSerie=@Serie AND lNmrDocBScarico=1",
                            new SqlParameter("@Anno", m_MovementDate.Year.ToString()),
                            new SqlParameter("@Serie", this.cboSerie.SelectedValue.ToString()));
                    else if (movSign == Constants.C_SIGNPOSITIVE)
                        SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text,
                            "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE cNmrDocAnno=@Anno AND cNmrDocSerie=@Serie AND lNmrDocBCarico=1",
                            new SqlParameter("@Anno", m_MovementDate.Year.ToString()),
                            new SqlParameter("@Serie", this.cboSerie.SelectedValue.ToString()));
                }
                else
                    SqlHelper.ExecuteNonQuery(m_Transaction, CommandType.Text,
                            "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 WHERE cNmrDocAnno=@Anno AND cNmrDocSerie=@Serie AND lNmrDocBScarico=1",
                            new SqlParameter("@Anno", m_MovementDate.Year.ToString()),
                            new SqlParameter("@Serie", this.cboSerie.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Writes the counterpart of a movement owned by another warehouse, using the cause's
        /// CausaleAssociata and that cause's sign. It gets a new Guid, today's date, the next
        /// number of the selected series and copies of every detail row under the same Riga values.
        /// Stock changes go to the warehouse in m_CodOwner for article rows of physical goods. It
        /// relies on the caller's open transaction.
        /// </summary>
        protected void createAssociateMovement()
        {
            Guid idArticolo;
            decimal qta;
            ManageDataEntry movDetails, stockValue;
            string movExerciseSerie = "";
            string movPayment = "";
            Guid IdDestination = Guid.Empty;
            Guid IdPorto = Guid.Empty;
            Guid IdAspetto = Guid.Empty;
            if (cboSerie.SelectedValue != null)
                movExerciseSerie = cboSerie.SelectedValue.ToString();
            if (cboDestination.SelectedValue != null)
                IdDestination = (Guid)cboDestination.SelectedValue;
            if (cboPayments.SelectedValue != null)
                movPayment = cboPayments.SelectedValue.ToString();
            if (cboPorto.SelectedValue != null)
                IdPorto = (Guid)cboPorto.SelectedValue;
            if (cboAspetto.SelectedValue != null)
                IdAspetto = (Guid)cboAspetto.SelectedValue;

            // devo prendere la causale associata
            DataTable dt = BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses.
                GetEntrys(m_Transaction, "CodCausale='" + this.m_MovCause + "'");
            // Rows[0] assumes the cause exists; if it does not, the exception reaches
            // saveMovement, which rolls back.
            string causeAssociated = dt.Rows[0]["CausaleAssociata"].ToString();
            dt = BusinessMagazzino.SingleTonInstance.BusinessManager.WarehouseCauses.
                GetEntrys(m_Transaction, "CodCausale='" + causeAssociated + "'");

            Guid IdDoc = Guid.NewGuid();
            // The sign comes from the associated cause, so a load can produce an unload
            // counterpart and the other way round.
            int sign = Convert.ToInt32(dt.Rows[0]["Segno"]);
            // The number is the current counter plus one, read inside the transaction before the
            // counter update below.
            string docNumber = GetDocNumberOnSerieChange(this.dtpDataMovimento.Value.Year.ToString(),
                cboSerie.SelectedValue.ToString(), sign);

            movDetails = BusinessMagazzino.SingleTonInstance.BusinessManager.Movements.
                GetEntry(m_Transaction, new Object[] { IdDoc });
            m_CsMovement.InsertUpdate(
                movDetails, IdDoc, DateTime.Today, causeAssociated,
                sign, m_CodOwner, m_MovWarehouse, m_MovOwner.GetDescription(),
                numScontoPerc.Value, 0m,
                Convert.ToDecimal(lblQtaTot.Text), Convert.ToDecimal(lblPrezzoLordo.Text),
                Convert.ToDecimal(lblPrezzoNetto.Text),
                numPrezzoFinale.Value, txtNote.Text,
                false, true, m_MovementDate.Year.ToString(),
                movExerciseSerie, Convert.ToInt32(docNumber), IdDestination,
                txtDestinazioneManuale.Text, movPayment, txtOggetto.Text, txtIntestazione.Text, txtPiedeDiPagina.Text,
                Guid.Empty, DateTime.Today, chkFatturata.Checked, numColli.Value, numPesoKg.Value, IdPorto, IdAspetto,
                cboTrasportoACuraDel.SelectedIndex, chkVisualizzaPrezziInBolla.Checked);

            movDetails.save();
            movDetails.UnlockRecord();
            // As in saveMovement, the counter is advanced only for a new document, here with the
            // associated cause's sign.
            if (!m_IsEntryModifyMode)
            {
                UpdateRowSourceTbNmrDoc(sign);
            }

            foreach (DataRow dr in m_DtDetailsDocument.Rows)
            {
                Boolean movMateriale = false;
                // Same article id parsing as in saveMovement.
                idArticolo = dr["Id_CodArticolo"].ToString() == "" ? Guid.Empty : new System.ComponentModel.GuidConverter().ConvertFromString(dr["Id_CodArticolo"].ToString()) as System.Guid? ?? Guid.Empty;
                qta = Convert.ToDecimal(dr["Quantita"]);
                movDetails = BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.GetEntry(m_Transaction,
                    IdDoc, Convert.ToInt32(dr["Riga"]));
                // IdDoc was generated above, so its rows are looked up fresh and their whole
                // quantity counts toward stock.
                movMateriale = movDetails.IsNewEntry;
                BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.
                    InsertUpdate(movDetails,
                    Convert.ToInt32(dr["Riga"]), IdDoc, idArticolo, qta,
                    dr["Id_UnitaMisura"].ToString(), dr["Id_CodiceIva"].ToString(),
                    0, Convert.ToDecimal(dr["Prezzo_Netto"]),
                    Convert.ToInt32(dr["Sconto"]), Convert.ToInt32(dr["Sconto2"]),
                dr["cFornCodeArt"].ToString(), dr["Note"].ToString(), dr["cDescrizione"].ToString(),
                        dr["cDTipoRiga"].ToString(), Convert.ToBoolean(dr["Annullato"]));
                
                movDetails.save();
                movDetails.UnlockRecord();
                
                // solo se è un bene materiale
                if (movMateriale)
                    movMateriale = IsBeneMateriale(idArticolo);

                if (movMateriale && dr["cDTipoRiga"].ToString()=="A")
                {
                    // The full quantity is moved, turned negative when the associated cause
                    // unloads.
                    if (sign == Constants.C_SIGNNEGATIVE)
                        qta *= -1;

                    stockValue = BusinessMagazzino.SingleTonInstance.BusinessManager.
                        StockValues.GetEntry(m_Transaction, idArticolo, m_CodOwner);

                    BusinessMagazzino.SingleTonInstance.BusinessManager.StockValues.
                        InsertUpdate(m_Transaction, false, stockValue, idArticolo, qta, m_CodOwner);

                    stockValue.save();
                    stockValue.UnlockRecord();
                }
            }
        }

        /// <summary>
        /// Returns the next number of a series as text, the stored nNmrDocPKeyword plus one, so a
        /// counter of 41 gives "42". The series row is chosen with the same owner, configuration
        /// flag and sign rules as SetCboSerie. A missing series row makes Rows[0] throw.
        /// </summary>
        protected string GetDocNumberOnSerieChange(string anno, string serie, int movSign)
        {
            if (m_MovOwner == DocumentOwner.Unknown)
            {
                DataTable dt=SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(m_Transaction, 
                    "cNmrDocAnno='" + anno +
                    "' AND cNmrDocSerie='" + serie + "' AND lNmrDocBInterne=1");
                return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
            }
            else
            {
                ManageDataEntry conf;
                conf = SingleTonInstance.BusinessManager.Configuration.GetEntry(false, m_Transaction, 0);
                Boolean bBolleSingolaCausale = Convert.ToBoolean(conf.DataEntryDataRow["bBolleSingolaCausale"]);
                if (!bBolleSingolaCausale)
                {
                    if (movSign == Constants.C_SIGNNEGATIVE)
                    {
                        DataTable dt = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(m_Transaction, 
                            "cNmrDocAnno='" + anno +
                            "' AND cNmrDocSerie='" + serie + "' AND lNmrDocBScarico=1");
                        return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
                    }
                    else if (movSign == Constants.C_SIGNPOSITIVE)
                    {
                        DataTable dt = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(m_Transaction, 
                            "cNmrDocAnno='" + anno +
                            "' AND cNmrDocSerie='" + serie + "' AND lNmrDocBCarico=1");
                        return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
                    }
                }
                else
                {
                    DataTable dt = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(m_Transaction, 
                            "cNmrDocAnno='" + anno +
                            "' AND cNmrDocSerie='" + serie + "' AND lNmrDocBScarico=1");
                    return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
                }
            }

            // Reached only when the flag is false and the sign matches neither constant.
            throw new Exception("GetDocNumberOnSerieChange");
        }

        /// <summary>
        /// The base form's two argument request uses the movement's own sign.
        /// </summary>
        protected override string GetDocNumberOnSerieChange(string anno, string serie)
        {
            return GetDocNumberOnSerieChange(anno, serie, m_MovSign);
        }

        #endregion

        #region variabili e funzioni per la pulsantiera esterna

        /// <summary>
        /// Opens the article editor for a new row in the given search mode and adds the row only
        /// when it returns OK. Riga is the current row count plus one, so three existing rows give
        /// row 4. The same RESO note rule as row editing applies, and totals are recalculated after
        /// the row is added.
        /// </summary>
        private void AddNewRow(FrmDocumentDetails.EntryStatus status)
        {
            FrmMovementDetails frmDocDetails = new FrmMovementDetails();
            // Se il documento e fatto dal fornitore, trasmetto il codice fornitore
            // di modo daaggiungerlo durante l'inserimento dell'aticolo
            if (this.m_MovOwner == DocumentOwner.Supplier)
                frmDocDetails.SupplierCode = this.m_CodOwner;
            else
                frmDocDetails.SupplierCode = "";
            frmDocDetails.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails);
            DataRow dr = m_DtDetailsDocument.NewRow();

            frmDocDetails.InitNewDataRow(dr, status);
            // The editor receives the movement sign after the row is initialised.
            frmDocDetails.MovementSign = this.m_MovSign;
            if (Common.ShowWindow((Form)frmDocDetails) == DialogResult.OK)
            {
                dr["Id_Movimento"] = m_IdMovement;
                dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
                // New rows always start as not annulled.
                dr["Annullato"] = false;
                m_DtDetailsDocument.Rows.Add(dr);
                if (dr["cFornCodeArt"].ToString() != "" &&
                        dr["Note"].ToString() != "" &&
                        cboCausale.Text.Contains("RESO"))
                {
                    if (dr["Note"].ToString().Contains("="))
                    {
                        string t = dr["Note"].ToString().Substring(dr["Note"].ToString().IndexOf("="));
                            AddNoteRow(t.TrimStart('=').Trim());

                    }
                }

                calculatePrice();
            }
            frmDocDetails.Close();
        }

        #endregion

        // Codice a barre
        protected override void tsCodiceABarre_Click(object sender, EventArgs e)
        {
            // Uso l'overload che mi riempie il nuovo detail
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticleSearchWithBarCode);
        }

        /// <summary>
        /// Adds a row starting from an article search.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Uso l'overload che mi riempie il nuovo detail
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticleSearch);
        }

        /// <summary>
        /// Adds a row for a new article.
        /// </summary>
        protected override void tsNuovo2_Click(object sender, EventArgs e)
        {
            // Uso l'overload che mi riempie il nuovo detail
            AddNewRow(FrmDocumentDetails.EntryStatus.NewArticle);
        }

        /// <summary>
        /// Replaces the detail table with the rows stored for the current movement Guid, rebinds
        /// the grid and recalculates totals.
        /// </summary>
        public void LoadDetails()
        {
            m_DtDetailsDocument =
                BusinessMagazzino.SingleTonInstance.BusinessManager.MovementsDetails.
                GetEntrys("Id_Movimento='" + m_IdMovement + "'");
            detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
            calculatePrice();
        }

        /// <summary>
        /// The two arrays are matched by position, so they must keep the same length and order.
        /// </summary>
        protected override void OnFormLoad()
        {
            string[] hiddenColumns = { "Riga", "ArticoloLink", "Quantita", "Id_UnitaMisura", "Sconto", "Prezzo_Netto", "Note", "Annullato" };
            string[] renameColumns = { "Riga", "Articolo", "Quantità", "Unità di misura", "Sconto", "Prezzo Unitario", "Nota di riga", "Annullato" };
            Common.SetVisibleColumn(this.detailsGridRowsDoc.theGrid, hiddenColumns, renameColumns);
        }

        /// <summary>
        /// Saves as suspended only after the final validation passes, then closes the dialog.
        /// </summary>
        private void btnSospendi_Click(object sender, EventArgs e)
        {
            if (OnFinalValidate())
            {
                saveMovement(true);
                DlgOnClosing();
            }
        }

        /// <summary>
        /// Shows the warehouse description, the load or unload label and the owner panel; a sign
        /// matching neither constant leaves the label unchanged.
        /// </summary>
        protected override void loadFormatView()
        {
            DataRow drMagaz;
            ManageDataEntry magaz;
            
            magaz=BusinessMagazzino.SingleTonInstance.BusinessManager.Stores.GetEntry(
                false,this.m_MovWarehouse);
            drMagaz=magaz.DataEntryDataRow;
            txtMagazzino.Text=drMagaz["Descrizione"].ToString();
            
            if (m_MovSign == Constants.C_SIGNPOSITIVE)
                lblSegno.Text = "Carico";
            else if (m_MovSign == Constants.C_SIGNNEGATIVE)
                lblSegno.Text = "Scarico";

            showPanel(m_MovOwner);
        }

        /// <summary>
        /// Hides the three owner panels, then shows the one for the owner with its code and name.
        /// Unknown hides the owner group box, and nothing here shows it again.
        /// </summary>
        protected override void showPanel(DocumentOwner owner)
        {
            pnlCliente.Visible = false;
            pnlFornitore.Visible = false;
            pnlMagazzino.Visible = false;
            DataRow dr;
            ManageDataEntry dtEntry;

            switch (owner)
            {
                case DocumentOwner.Customer:
                    pnlCliente.Visible = true;
                    dtEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.
                        Customers.GetEntry(false, this.m_CodOwner);
                    dr = dtEntry.DataEntryDataRow;
                    txtCliCod.Text = m_CodOwner;
                    // An empty Cognome shows RagSoc alone; otherwise the two are joined, so
                    // Cognome X and RagSoc Y give "X Y".
                    txtCliRagSoc.Text = 
                        dr["Cognome"].ToString() == "" ? 
                            dr["RagSoc"].ToString() : 
                            dr["Cognome"].ToString()+" "+dr["RagSoc"].ToString();
                    break;
                    
                case DocumentOwner.Supplier:
                    pnlFornitore.Visible = true;
                    dtEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.
                        Suppliers.GetEntry(false, this.m_CodOwner);
                    dr = dtEntry.DataEntryDataRow;
                    txtForCod.Text = m_CodOwner;
                    txtForRagSoc.Text = dr["RagSoc"].ToString();
                    break;
                    
                // For a warehouse owner m_CodOwner is a warehouse code, looked up in Stores.
                case DocumentOwner.Stock:
                    dtEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.
                        Stores.GetEntry(false, this.m_CodOwner);
                    dr = dtEntry.DataEntryDataRow;
                    txtMagInt.Text = dr["Descrizione"].ToString();
                    pnlMagazzino.Visible = true;
                    break;

                case DocumentOwner.Unknown:
                    gbIntestatario.Visible = false;
                    break;
                    
                default:
                    break;
            }
        }

        /// <summary>
        /// A new detail row gets the movement key and the next row number, count plus one.
        /// </summary>
        protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
        {
            dr["Id_Movimento"] = m_IdMovement;
            dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
        }

        /// <summary>
        /// Every owner other than Customer, including warehouse and none, is reported as a supplier
        /// movement.
        /// </summary>
        protected override string GetTypeDoc()
        {
            if (this.m_MovOwner == DocumentOwner.Customer)
                return "Movimenti Cliente";
            else
                return "Movimenti Fornitore";
        }

        /// <summary>
        /// Copies the rows of orders chosen in the browse dialog. Each order must belong to the
        /// same customer or supplier; the first mismatch shows a balloon and stops, leaving rows
        /// already copied from earlier orders in place. Discount, notes and payment are overwritten
        /// by each order, so the last one processed wins.
        /// </summary>
        protected override void btnIncludiDoc_Click(object sender, EventArgs e)
        {
            if (m_MovOwner == DocumentOwner.Customer)
            {
                List<Guid> guids = ShowBrowseInclusionDoc("Movimenti Cliente");
                foreach (Guid gOrd in guids)
                {
                    if (gOrd == Guid.Empty)
                        continue;

                    // l'ordine deve essere relativo allo stesso cliente
                    ManageDataEntry dt = SingleTonInstance.BusinessManager.OrdCustomers.GetEntry(false, gOrd);
                    if (dt.DataEntryDataRow["cClientCode"].ToString() != this.m_CodOwner)
                    {
                        csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire l'ordine. Il cliente è differente.");
                        calculatePrice();
                        return;
                    }

                    numScontoPerc.Value = Convert.ToDecimal(dt.DataEntryDataRow["ScontoPerc"]);
                    txtNote.Text = dt.DataEntryDataRow["Note"].ToString();
                    cboPayments.SelectedValue = dt.DataEntryDataRow["Id_Pagamento"].ToString();

                    DataTable dtOrdine = SingleTonInstance.BusinessManager.OrdersCustomersDetails.
                        GetEntrys("gCodOrdine='" + gOrd.ToString() + "' AND Annullato=0");

                    foreach (DataRow drOrd in dtOrdine.Rows)
                    {
                        CopyRow(drOrd);
                    }
                }
            }
            else if (m_MovOwner == DocumentOwner.Supplier)
            {
                List<Guid> guids = ShowBrowseInclusionDoc("Movimenti Fornitore");
                foreach (Guid gOrd in guids)
                {
                    if (gOrd == Guid.Empty)
                        continue;

                    // l'ordine deve essere relativo allo stesso fornitore
                    ManageDataEntry dt = SingleTonInstance.BusinessManager.OrdSuppliers.GetEntry(false, gOrd);
                    if (dt.DataEntryDataRow["cFornCode"].ToString() != this.m_CodOwner)
                    {
                        csCommonGui.ShowBalloon(btnIncludiDoc, "Impossibile inserire l'ordine. Il fornitore è differente.");
                        calculatePrice();
                        return;
                    }

                    numScontoPerc.Value = Convert.ToDecimal(dt.DataEntryDataRow["ScontoPerc"]);
                    txtNote.Text = dt.DataEntryDataRow["Note"].ToString();
                    cboPayments.SelectedValue = dt.DataEntryDataRow["Id_Pagamento"].ToString();

                    DataTable dtOrdine = SingleTonInstance.BusinessManager.OrdersSuppliersDetails.
                        GetEntrys("gCodOrdine='" + gOrd.ToString() + "' AND Annullato=0");

                    foreach (DataRow drOrd in dtOrdine.Rows)
                    {
                        CopyRow(drOrd);
                    }
                }
            }

            calculatePrice();
            base.btnIncludiDoc_Click(sender, e);
        }
        
        /// <summary>
        /// Keeps m_MovCause in step with the combo and ignores the -1 index or a null value seen
        /// while the list is rebound.
        /// </summary>
        private void cboCausale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboCausale.SelectedIndex != -1 && cboCausale.SelectedValue!=null)
                m_MovCause = this.cboCausale.SelectedValue.ToString();
        }

        /// <summary>
        /// Opens carrier search; a Guid.Empty result means no carrier was chosen and the combo is
        /// left as it is.
        /// </summary>
        private void btnVettoreSearch_Click(object sender, EventArgs e)
        {
            FrmCarriersSearch frm = new FrmCarriersSearch();
            frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers);
            frm.BeforeContentShow();
            Common.ShowWindow((Form)frm);
            if (frm.CarrierCode != System.Guid.Empty)
            {
                cboVettore.SelectedValue = frm.CarrierCode;
            }

            frm.Close();
        }

        /// <summary>
        /// Reads the saved movement again and builds a quoted IN list from its code; the trailing
        /// comma is trimmed, so "'id'," becomes "'id'". The export view rows are then shown as a
        /// report.
        /// </summary>
        private void btnEsportazioneRicavi_Click(object sender, EventArgs e)
        {
            ManageDataEntry mov = BusinessMagazzino.SingleTonInstance.BusinessManager.
                Movements.GetEntry(false, m_IdMovement);
            string docs = "";
            docs += "'" + mov.DataEntryDataRow["CodMovimento"].ToString() + "',";
            docs = docs.TrimEnd(",".ToCharArray());
            DataSet dsRicavi = new DataSet();
            SqlHelper.FillDataset(
                BusinessMagazzino.SingleTonInstance.BusinessManager.Connection,
                CommandType.Text, String.Format("SELECT * FROM View_Bolle_Export WHERE [CodMovimento] IN ({0})", docs),
                dsRicavi, new String[] { "View_Bolle_Export" });
            NewOnReports(dsRicavi, "View_Bolle_Export");
        }

        /// <summary>
        /// The shared report form is shown modally and then hidden, not disposed, so it can be
        /// reused.
        /// </summary>
        protected virtual void NewOnReports(DataSet ds, string GetTableGridName)
        {
            csCommonGui.FrmReport.LoadData(BusinessMagazzino.SingleTonInstance.BusinessManager,
                ds, GetTableGridName);
            csCommonGui.FrmReport.ShowDialog();
            csCommonGui.FrmReport.Hide();
        }

        /// <summary>
        /// The appointment dialog starts with the customer name plus a trailing space.
        /// </summary>
        private void btnImpostaAppuntamento_Click(object sender, EventArgs e)
        {
            FrmUAppuntamento appunta = new FrmUAppuntamento();
            appunta.uAppointment1.lblClienteAuto.Text = txtCliRagSoc.Text + " ";
            appunta.ShowDialog();
            appunta.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer components when disposing, then lets the base form release its own
        /// resources.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovement));
            this.txtMagazzino = new System.Windows.Forms.Label();
            this.lblSegno = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblMagazzino = new System.Windows.Forms.Label();
            this.cboCausale = new System.Windows.Forms.ComboBox();
            this.cboVettore = new System.Windows.Forms.ComboBox();
            this.btnVettoreSearch = new System.Windows.Forms.Button();
            this.dtDataTrasporto = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.chkFatturata = new System.Windows.Forms.CheckBox();
            this.labelVettore = new System.Windows.Forms.Label();
            this.labelColli = new System.Windows.Forms.Label();
            this.labelPesoKg = new System.Windows.Forms.Label();
            this.numColli = new System.Windows.Forms.NumericUpDown();
            this.numPesoKg = new System.Windows.Forms.NumericUpDown();
            this.cboPorto = new System.Windows.Forms.ComboBox();
            this.lblPorto = new System.Windows.Forms.Label();
            this.lblAspetto = new System.Windows.Forms.Label();
            this.cboAspetto = new System.Windows.Forms.ComboBox();
            this.txtDestinazioneManuale = new System.Windows.Forms.TextBox();
            this.labelDestinazioneManuale = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTrasportoACuraDel = new System.Windows.Forms.ComboBox();
            this.chkVisualizzaPrezziInBolla = new System.Windows.Forms.CheckBox();
            this.btnImpostaAppuntamento = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.numColli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPesoKg)).BeginInit();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.cboCausale);
            this.gbInfo.Controls.Add(this.txtMagazzino);
            this.gbInfo.Controls.Add(this.lblSegno);
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.label16);
            this.gbInfo.Controls.Add(this.lblMagazzino);
            this.gbInfo.Controls.Add(this.chkFatturata);
            this.gbInfo.Size = new System.Drawing.Size(818, 108);
            this.gbInfo.Controls.SetChildIndex(this.chkFatturata, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblData, 0);
            this.gbInfo.Controls.SetChildIndex(this.gbIntestatario, 0);
            this.gbInfo.Controls.SetChildIndex(this.dtpDataMovimento, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblSerie, 0);
            this.gbInfo.Controls.SetChildIndex(this.cboSerie, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblNumero, 0);
            this.gbInfo.Controls.SetChildIndex(this.txtNumero, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblMagazzino, 0);
            this.gbInfo.Controls.SetChildIndex(this.label16, 0);
            this.gbInfo.Controls.SetChildIndex(this.label9, 0);
            this.gbInfo.Controls.SetChildIndex(this.lblSegno, 0);
            this.gbInfo.Controls.SetChildIndex(this.txtMagazzino, 0);
            this.gbInfo.Controls.SetChildIndex(this.cboCausale, 0);
            // 
            // gbDati
            // 
            this.gbDati.Location = new System.Drawing.Point(7, 113);
            this.gbDati.Size = new System.Drawing.Size(818, 433);
            // 
            // detailsGridRowsDoc
            // 
            this.detailsGridRowsDoc.Size = new System.Drawing.Size(778, 310);
            // 
            // tabPage2
            // 
            this.tabPage2.Size = new System.Drawing.Size(831, 552);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 296);
            this.groupBox1.Size = new System.Drawing.Size(819, 242);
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
            this.groupBox2.Size = new System.Drawing.Size(819, 212);
            this.groupBox2.Text = "Aspetto e Destinazione";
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
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(831, 552);
            // 
            // gbIntestatario
            // 
            this.gbIntestatario.Location = new System.Drawing.Point(12, 23);
            // 
            // gbRigheMovimento
            // 
            this.gbRigheMovimento.Size = new System.Drawing.Size(790, 335);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(7, 221);
            this.groupBox4.Size = new System.Drawing.Size(819, 69);
            // 
            // detailsGridPayments
            // 
            this.detailsGridPayments.Location = new System.Drawing.Point(5, 71);
            this.detailsGridPayments.Size = new System.Drawing.Size(807, 160);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(831, 552);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(839, 578);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(503, 584);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(606, 584);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(756, 584);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(675, 584);
            // 
            // txtMagazzino
            // 
            this.txtMagazzino.AutoSize = true;
            this.txtMagazzino.Location = new System.Drawing.Point(428, 85);
            this.txtMagazzino.Name = "txtMagazzino";
            this.txtMagazzino.Size = new System.Drawing.Size(0, 13);
            this.txtMagazzino.TabIndex = 105;
            // 
            // lblSegno
            // 
            this.lblSegno.AutoSize = true;
            this.lblSegno.Location = new System.Drawing.Point(108, 85);
            this.lblSegno.Name = "lblSegno";
            this.lblSegno.Size = new System.Drawing.Size(0, 13);
            this.lblSegno.TabIndex = 104;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 103;
            this.label9.Text = "Segno movimento:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(600, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 102;
            this.label16.Text = "Causale:";
            // 
            // lblMagazzino
            // 
            this.lblMagazzino.AutoSize = true;
            this.lblMagazzino.Location = new System.Drawing.Point(361, 85);
            this.lblMagazzino.Name = "lblMagazzino";
            this.lblMagazzino.Size = new System.Drawing.Size(61, 13);
            this.lblMagazzino.TabIndex = 101;
            this.lblMagazzino.Text = "Magazzino:";
            // 
            // cboCausale
            // 
            this.cboCausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCausale.Enabled = false;
            this.cboCausale.FormattingEnabled = true;
            this.cboCausale.Location = new System.Drawing.Point(654, 82);
            this.cboCausale.Name = "cboCausale";
            this.cboCausale.Size = new System.Drawing.Size(148, 21);
            this.cboCausale.TabIndex = 106;
            this.cboCausale.SelectedIndexChanged += new System.EventHandler(this.cboCausale_SelectedIndexChanged);
            // 
            // cboVettore
            // 
            this.cboVettore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVettore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVettore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVettore.FormattingEnabled = true;
            this.cboVettore.Location = new System.Drawing.Point(87, 109);
            this.cboVettore.Name = "cboVettore";
            this.cboVettore.Size = new System.Drawing.Size(261, 21);
            this.cboVettore.TabIndex = 84;
            // 
            // btnVettoreSearch
            // 
            this.btnVettoreSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVettoreSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnVettoreSearch.Image")));
            this.btnVettoreSearch.Location = new System.Drawing.Point(354, 109);
            this.btnVettoreSearch.Name = "btnVettoreSearch";
            this.btnVettoreSearch.Size = new System.Drawing.Size(28, 23);
            this.btnVettoreSearch.TabIndex = 85;
            this.btnVettoreSearch.UseVisualStyleBackColor = true;
            this.btnVettoreSearch.Click += new System.EventHandler(this.btnVettoreSearch_Click);
            // 
            // dtDataTrasporto
            // 
            this.dtDataTrasporto.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtDataTrasporto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataTrasporto.Location = new System.Drawing.Point(438, 110);
            this.dtDataTrasporto.Name = "dtDataTrasporto";
            this.dtDataTrasporto.Size = new System.Drawing.Size(138, 20);
            this.dtDataTrasporto.TabIndex = 97;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(393, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 96;
            this.label4.Text = "Data:";
            // 
            // chkFatturata
            // 
            this.chkFatturata.AutoSize = true;
            this.chkFatturata.Enabled = false;
            this.chkFatturata.Location = new System.Drawing.Point(734, 47);
            this.chkFatturata.Name = "chkFatturata";
            this.chkFatturata.Size = new System.Drawing.Size(68, 17);
            this.chkFatturata.TabIndex = 99;
            this.chkFatturata.Text = "Fatturata";
            this.chkFatturata.UseVisualStyleBackColor = true;
            // 
            // labelVettore
            // 
            this.labelVettore.AutoSize = true;
            this.labelVettore.Location = new System.Drawing.Point(31, 112);
            this.labelVettore.Name = "labelVettore";
            this.labelVettore.Size = new System.Drawing.Size(44, 13);
            this.labelVettore.TabIndex = 98;
            this.labelVettore.Text = "Vettore:";
            // 
            // labelColli
            // 
            this.labelColli.AutoSize = true;
            this.labelColli.Location = new System.Drawing.Point(40, 165);
            this.labelColli.Name = "labelColli";
            this.labelColli.Size = new System.Drawing.Size(26, 13);
            this.labelColli.TabIndex = 99;
            this.labelColli.Text = "Colli";
            // 
            // labelPesoKg
            // 
            this.labelPesoKg.AutoSize = true;
            this.labelPesoKg.Location = new System.Drawing.Point(286, 165);
            this.labelPesoKg.Name = "labelPesoKg";
            this.labelPesoKg.Size = new System.Drawing.Size(47, 13);
            this.labelPesoKg.TabIndex = 100;
            this.labelPesoKg.Text = "Peso Kg";
            // 
            // numColli
            // 
            this.numColli.DecimalPlaces = 2;
            this.numColli.Location = new System.Drawing.Point(131, 165);
            this.numColli.Name = "numColli";
            this.numColli.Size = new System.Drawing.Size(120, 20);
            this.numColli.TabIndex = 101;
            this.numColli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numPesoKg
            // 
            this.numPesoKg.DecimalPlaces = 2;
            this.numPesoKg.Location = new System.Drawing.Point(383, 163);
            this.numPesoKg.Name = "numPesoKg";
            this.numPesoKg.Size = new System.Drawing.Size(120, 20);
            this.numPesoKg.TabIndex = 102;
            this.numPesoKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.cboPorto.TabIndex = 103;
            // 
            // lblPorto
            // 
            this.lblPorto.AutoSize = true;
            this.lblPorto.Location = new System.Drawing.Point(40, 139);
            this.lblPorto.Name = "lblPorto";
            this.lblPorto.Size = new System.Drawing.Size(35, 13);
            this.lblPorto.TabIndex = 104;
            this.lblPorto.Text = "Porto:";
            // 
            // lblAspetto
            // 
            this.lblAspetto.AutoSize = true;
            this.lblAspetto.Location = new System.Drawing.Point(287, 139);
            this.lblAspetto.Name = "lblAspetto";
            this.lblAspetto.Size = new System.Drawing.Size(46, 13);
            this.lblAspetto.TabIndex = 106;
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
            this.cboAspetto.TabIndex = 105;
            // 
            // txtDestinazioneManuale
            // 
            this.txtDestinazioneManuale.Location = new System.Drawing.Point(89, 55);
            this.txtDestinazioneManuale.Multiline = true;
            this.txtDestinazioneManuale.Name = "txtDestinazioneManuale";
            this.txtDestinazioneManuale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDestinazioneManuale.Size = new System.Drawing.Size(487, 48);
            this.txtDestinazioneManuale.TabIndex = 107;
            // 
            // labelDestinazioneManuale
            // 
            this.labelDestinazioneManuale.Location = new System.Drawing.Point(9, 55);
            this.labelDestinazioneManuale.Name = "labelDestinazioneManuale";
            this.labelDestinazioneManuale.Size = new System.Drawing.Size(74, 48);
            this.labelDestinazioneManuale.TabIndex = 108;
            this.labelDestinazioneManuale.Text = "Destinazione Manuale:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(518, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 29);
            this.label5.TabIndex = 110;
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
            this.cboTrasportoACuraDel.TabIndex = 109;
            // 
            // chkVisualizzaPrezziInBolla
            // 
            this.chkVisualizzaPrezziInBolla.AutoSize = true;
            this.chkVisualizzaPrezziInBolla.Location = new System.Drawing.Point(521, 169);
            this.chkVisualizzaPrezziInBolla.Name = "chkVisualizzaPrezziInBolla";
            this.chkVisualizzaPrezziInBolla.Size = new System.Drawing.Size(138, 17);
            this.chkVisualizzaPrezziInBolla.TabIndex = 111;
            this.chkVisualizzaPrezziInBolla.Text = "Visualizza prezzi in bolla";
            this.chkVisualizzaPrezziInBolla.UseVisualStyleBackColor = true;
            // 
            // btnImpostaAppuntamento
            // 
            this.btnImpostaAppuntamento.BackColor = System.Drawing.Color.Snow;
            this.btnImpostaAppuntamento.Location = new System.Drawing.Point(107, 584);
            this.btnImpostaAppuntamento.Name = "btnImpostaAppuntamento";
            this.btnImpostaAppuntamento.Size = new System.Drawing.Size(140, 23);
            this.btnImpostaAppuntamento.TabIndex = 112;
            this.btnImpostaAppuntamento.Text = "Imposta appuntamento";
            this.btnImpostaAppuntamento.UseVisualStyleBackColor = false;
            this.btnImpostaAppuntamento.Click += new System.EventHandler(this.btnImpostaAppuntamento_Click);
            // 
            // FrmMovement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(843, 619);
            this.Controls.Add(this.btnImpostaAppuntamento);
            this.Name = "FrmMovement";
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
            ((System.ComponentModel.ISupportInitialize)(this.numColli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPesoKg)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
