/*
 * Edits one line of a document: the user picks an article, quantity, unit, VAT code, unit net
 * price and two percentage discounts, and the form shows the line totals. Choosing an article
 * fills the unit, VAT code, supplier and five catalog prices from the article record. Every edit
 * to price, discounts, quantity or VAT recomputes the totals through
 * csCommonGui.CalcolaTotaliRiga. The m_Loading flag mutes those handlers while combos are bound.
 * The caller runs Init, then InitNewDataRow for a new line or LoadData for an existing one, and
 * OnSave writes the values back into that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

using BusinessMagazzino;
using DALMagazzino;

namespace GUIMagazzino
{
    public partial class FrmDocumentDetails : FrmEntryDialog	
    {
        /// <summary>
        /// Set by InitNewDataRow and read in FrmDocumentDetails_Load to choose how a new line gets
        /// its article: a new article form, an article search, or a barcode search.
        /// </summary>
        public enum EntryStatus
        {
            NewArticle,
            NewArticleSearch,
            NewArticleSearchWithBarCode
        }
        /// <summary>
        /// Table passed to Init; the blank entry for the base dialog comes from it.
        /// </summary>
        protected BusinessTable m_CsDocumentDetails;
        /// <summary>
        /// Row that OnSave writes into; InitNewDataRow or LoadData must set it before saving.
        /// </summary>
        protected DataRow m_DrDocumentDetails;
        /// <summary>
        /// When set, UnlockRecord is called on it while the form closes.
        /// </summary>
        protected ManageDataEntry m_DataEntryTmp;
        /// <summary>
        /// Read only when the form loads in new-entry mode.
        /// </summary>
        protected EntryStatus m_Status;
        /// <summary>
        /// Sign of the stock movement, set through MovementSign; a negative value turns on the
        /// stock check in ShowArticlesSearch.
        /// </summary>
        protected int c_sign = 0;
        /// <summary>
        /// While true, the change handlers skip recalculating and do not apply article defaults.
        /// </summary>
        protected bool m_Loading = false;
        /// <summary>
        /// Supplier code of the line. Once it is not empty, choosing another article keeps it
        /// instead of reading the article's supplier; OnSave stores it in cFornCodeArt.
        /// </summary>
        protected string m_CSupplierCode = "";

		public FrmDocumentDetails()
		{	
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        public int MovementSign
        {
            get { return c_sign; }
            set { c_sign = value; }
        }

        public string SupplierCode
        {
            get { return m_CSupplierCode; }
            set { m_CSupplierCode = value; }
        }
		
        /// <summary>
        /// Binds the three combos with m_Loading set, so their initial selection changes apply no
        /// defaults. It then takes a blank entry keyed by an empty Guid and 0, runs the base setup,
        /// and writes the defaults: quantity 1, price and discounts "0". m_Loading is cleared only
        /// at the end, so setting these values does not recompute totals.
        /// </summary>
        public override void Init(BusinessTable table)
        {
            m_CsDocumentDetails = table;
            m_Loading = true;

            setArticlesToCombo();
            SetUnityOfMeasureToCombo();
            SetIvaCodesToCombo();

            m_DataEntry = table.GetEntry(new object[] { Guid.Empty, 0 });

            base.Init(table);

            numQta.Value = 1;
            txtSinglePrice.Text = "0";
            txtSconto.Text = "0";
            txtSconto2.Text = "0";
            lblnumPrezzoNetto.Text = "0";
            m_Loading = false;
        }

        /// <summary>
        /// Prepares the form for a new line: the row is kept for OnSave, and the status picks the
        /// Load behaviour.
        /// </summary>
        public void InitNewDataRow(DataRow dr, EntryStatus status)
        {
            m_DrDocumentDetails = dr;
            m_IsEntryModifyMode = false;
            m_Status = status;
        }

        /// <summary>
        /// Lists only articles whose Annullato field is 0, sorted by Descrizione, with Id_Art as
        /// the value; the selection is cleared so no article is preselected. The caller's m_Loading
        /// value is put back afterwards, so this can run during Init or after a search.
        /// </summary>
        protected void setArticlesToCombo()
        {
            string filter = "Annullato=0";
            // Binding selects the list's first article for a moment; with m_Loading set its change
            // handler does not take that article's supplier, unit, VAT and prices.
            bool loading = m_Loading;
            m_Loading = true;
            cboArticle.DataSource = new DataView(SingleTonInstance.BusinessManager.Articles.GetEntrys(filter), "", "Descrizione", DataViewRowState.CurrentRows);
            cboArticle.DisplayMember = "Descrizione";
            cboArticle.ValueMember = "Id_Art";
            cboArticle.SelectedIndex = -1;
            m_Loading = loading;
        }
        /// <summary>
        /// Same binding pattern as the article combo but keyed by CodSigla; it does not touch
        /// m_Loading.
        /// </summary>
        protected void SetUnityOfMeasureToCombo()
        {
            cboUnityOfMeasure.DataSource = new DataView(SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboUnityOfMeasure.DisplayMember = "Descrizione";
            cboUnityOfMeasure.ValueMember = "CodSigla";
            cboUnityOfMeasure.SelectedIndex = -1;
        }
        /// <summary>
        /// Order matters: setting the article first runs cboArticle_SelectedIndexChanged, which
        /// fills the unit, VAT, supplier and catalog price from the article. The later lines then
        /// overwrite those defaults with the values stored in the row. The VAT code and supplier
        /// are only overwritten when the row holds a non-empty value, so an empty column keeps the
        /// article's default.
        /// </summary>
        public override void LoadData(DataRow drN)
        {
            m_IsEntryModifyMode = true;
            cboArticle.SelectedValue = drN["Id_CodArticolo"];
            numQta.Value = Convert.ToDecimal(drN["Quantita"]);
            cboUnityOfMeasure.SelectedValue = drN["Id_UnitaMisura"];
            if (drN["Id_CodiceIva"] != null && drN["Id_CodiceIva"] != DBNull.Value && !String.IsNullOrEmpty(drN["Id_CodiceIva"].ToString()))
            {
                cboTipoIva.SelectedValue = drN["Id_CodiceIva"];
            }
            if (drN["cFornCodeArt"] != null && drN["cFornCodeArt"] != DBNull.Value && !String.IsNullOrEmpty(drN["cFornCodeArt"].ToString()))
            {
                m_CSupplierCode = drN["cFornCodeArt"].ToString();
                LblFornitore.Text = m_CSupplierCode;
            }
            
            txtSinglePrice.Text = drN["Prezzo_Netto"].ToString();
            txtSconto.Text = drN["Sconto"].ToString();
            txtSconto2.Text = drN["Sconto2"].ToString();
            txtNote.Text = drN["Note"].ToString();
            m_DrDocumentDetails = drN;
            calcNettoSconto();
        }

        /// <summary>
        /// The unlock happens before base.OnClosing, whatever the dialog result.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (m_DataEntryTmp != null)
                m_DataEntryTmp.UnlockRecord();

            base.OnClosing(e);
        }

        /// <summary>
        /// The row is loaded into the controls before the base dialog receives the entry.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow drN = dataEntry.DataEntryDataRow;
            LoadData(drN);
            base.LoadData(dataEntry);
        }

        /// <summary>
        /// Required fields are checked in order, and only the first empty one gets a balloon. Then
        /// the quantity must be above zero; only after both checks does the base validation run.
        /// </summary>
        protected override bool OnFinalValidate()
        {
            Control[] mustFieldsCtl =
            {
                this.cboArticle, 
                this.numQta,
                this.cboUnityOfMeasure
            };

            for (int i = 0; i < mustFieldsCtl.Length; i++)
            {
                if (mustFieldsCtl[i].Text.Trim() == string.Empty)
                {
                    csCommonGui.ShowBalloon(mustFieldsCtl[i], "Il valore non puт essere vuoto.");
                    return false;
                }
            }
            if (numQta.Value <= 0)
            {
                csCommonGui.ShowBalloon(numQta, "Deve essere specificata una quantitа valida.");
                return false;
            }

            return base.OnFinalValidate();
        }
        /// <summary>
        /// Puts catalog price number indexPrezzo (0 to 4) into the price box and recomputes the
        /// three totals. Writing the price text also fires txtSinglePrice_TextChanged, which
        /// recomputes through calcNettoSconto. The labels are written after that, so they end up
        /// holding this method's values.
        /// </summary>
        private void SetPrice(int indexPrezzo)
        {
            decimal prezzo_netto_scontato, prezzo_netto, prezzo_lordo, prezzo;
            prezzo_netto_scontato = prezzo_netto = prezzo_lordo = prezzo =0;
            decimal sconto = 0;
            decimal sconto2 = 0;
            // Discount text that is empty or not a number, such as a lone "-", counts as 0.
            if (txtSconto.Text.Trim() != "")
            {
                decimal.TryParse(txtSconto.Text, out sconto);
            }
            if (txtSconto2.Text.Trim() != "")
            {
                decimal.TryParse(txtSconto2.Text, out sconto2);
            }

            // Prezzo netto
            prezzo =  GetNetPriceSingleArticle(cboArticle.SelectedValue, indexPrezzo);
            csCommonGui.CalcolaTotaliRiga(cboArticle.SelectedValue, Convert.ToString(cboTipoIva.SelectedValue), numQta.Value, sconto,sconto2, prezzo, out prezzo_netto, out prezzo_netto_scontato, out prezzo_lordo);

            txtSinglePrice.Text = prezzo.ToString("N3");
            lblnumPrezzoNetto.Text = prezzo_netto.ToString("N3");
            lblnumPrezzoNettoScontato.Text = prezzo_netto_scontato.ToString("N3");
            lblnumPrezzoLordo.Text = prezzo_lordo.ToString("N3");
        }
        /// <summary>
        /// Skipped while loading and when no article is selected, for example after the combo is
        /// cleared by binding. It applies the article's unit and VAT code, resolves the supplier,
        /// shows the five catalog prices on the buttons, and then applies price 0.
        /// </summary>
        private void cboArticle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboArticle.SelectedValue != null && !m_Loading)
            {
                cboUnityOfMeasure.SelectedValue = GetUnitOfMeasureArt(cboArticle.SelectedValue);
                cboTipoIva.SelectedValue = GetTipoIvaArt(cboArticle.SelectedValue);

                if (string.IsNullOrEmpty(m_CSupplierCode))
                {
                    string cKey = "";
                    LblFornitore.Text = GetFornitoreFromArt(cboArticle.SelectedValue, out cKey);
                    m_CSupplierCode = cKey;
                }
                else
                {
                    LblFornitore.Text = m_CSupplierCode;
                }
                  
                // Popolo i prezzi da catalogo
                btnPrezzo.Text = GetNetPriceSingleArticle(cboArticle.SelectedValue, 0).ToString("N3");
                btnPrezzo1.Text = GetNetPriceSingleArticle(cboArticle.SelectedValue, 1).ToString("N3");
                btnPrezzo2.Text = GetNetPriceSingleArticle(cboArticle.SelectedValue, 2).ToString("N3");
                btnPrezzo3.Text = GetNetPriceSingleArticle(cboArticle.SelectedValue, 3).ToString("N3");
                btnPrezzo4.Text = GetNetPriceSingleArticle(cboArticle.SelectedValue, 4).ToString("N3");
                SetPrice(0);

            }

        }

        /// <summary>
        /// Returns the article's VAT code as text; it becomes the VAT combo's selected value.
        /// </summary>
        private string GetTipoIvaArt(object id_art)
        {
            ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { id_art });
            return dataEntry.DataEntryDataRow["Id_CodiceIva"].ToString();
        }
         /// <summary>
         /// Returns the article's unit code as text, matched against the unit combo's CodSigla
         /// values.
         /// </summary>
         private string GetUnitOfMeasureArt(object id_art)
        {
            ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { id_art });
            return dataEntry.DataEntryDataRow["Id_Unita_Misura"].ToString();
        }
         /// <summary>
         /// Returns the supplier's RagSoc and gives its CodForn through cod_fornitore. When the
         /// article has no Id_Fornitore, both come back empty.
         /// </summary>
         private string GetFornitoreFromArt(object id_art, out string cod_fornitore)
        {
            cod_fornitore = "";
            ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { id_art });
            string id_forn =  dataEntry.DataEntryDataRow["Id_Fornitore"].ToString();
            if (!string.IsNullOrEmpty(id_forn))
            {
                dataEntry = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, new object[] { id_forn });
                cod_fornitore = dataEntry.DataEntryDataRow["CodForn"].ToString();
               return dataEntry.DataEntryDataRow["RagSoc"].ToString();
            }
            return "";
        }
        /// <summary>
        /// The column suffix is the index with "0" removed, so index 0 reads Ricarico, Costo and
        /// Prezzo_Base, and index 2 reads Ricarico2, Costo2 and Prezzo_Base2. With a markup of 20
        /// on a cost of 10, the price is 10 + (10 / 100) * 20 = 12. With a markup of 0, the stored
        /// base price is used. When the lookup gives a new entry instead of a stored article, the
        /// result is 0.
        /// </summary>
        private decimal GetNetPriceSingleArticle(object id_art, int indexPrice)
        {
            ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { id_art });
            DataRow r = dataEntry.DataEntryDataRow;
            if (!dataEntry.IsNewEntry)
            {
                decimal ricarico = Convert.ToDecimal(r["Ricarico" + indexPrice.ToString("").Replace("0", "")]);
                decimal prezzo_netto = 0;
                //// Se esiste ricarico calcolo prezzo in base al costo aggiornato
                if (ricarico != 0)
                {
                    //// Recupero costo finale netto articolo
                    prezzo_netto = Convert.ToDecimal(r["Costo" + indexPrice.ToString("").Replace("0", "")]);
                    prezzo_netto = prezzo_netto + (prezzo_netto / 100) * ricarico;
                }
                else
                {
                    //// Recupero prezzo netto presente in anagrafica articolo
                    prezzo_netto = Convert.ToDecimal(r["Prezzo_Base" + indexPrice.ToString("").Replace("0", "")]);
                }
                return prezzo_netto;
            }
                 return 0;
        }
        /// <summary>
        /// Recomputes the totals unless the form is loading.
        /// </summary>
        private void numPrezzoLordo_ValueChanged(object sender, EventArgs e)
        {
            if (!m_Loading)
                calcNettoSconto();
        }

        /// <summary>
        /// Shared by both discount boxes; the designer wires txtSconto and txtSconto2 to this
        /// handler.
        /// </summary>
        private void txtSconto_TextChanged(object sender, EventArgs e)
        {
            if (!m_Loading)
                calcNettoSconto();
        }

        /// <summary>
        /// Reads the unit price, the two discounts, the quantity, the selected article and the VAT
        /// code, and passes them to CalcolaTotaliRiga. It shows the net, discounted net and gross
        /// totals with three decimals. The price box is not rewritten here, so typing into it does
        /// not move the caret.
        /// </summary>
        protected void calcNettoSconto()
        {
            if (!m_Loading)
            {
                decimal prezzo;
                // A price or discount that does not parse, such as an empty price or a lone "-"
                // while typing, leaves the totals as they were. An empty discount counts as 0.
                if (!decimal.TryParse(txtSinglePrice.Text, out prezzo))
                    return;
                decimal prezzo_netto, prezzo_lordo, prezzo_netto_scontato, imponibile;
                prezzo_netto_scontato =  prezzo_netto = prezzo_lordo = imponibile = 0;
                decimal sconto = 0;
                decimal sconto2= 0;
                if (txtSconto.Text.Trim() != "")
                {
                    if (!decimal.TryParse(txtSconto.Text, out sconto))
                        return;
                }
                if (txtSconto2.Text.Trim() != "")
                {
                    if (!decimal.TryParse(txtSconto2.Text, out sconto2))
                        return;
                }
                prezzo = Convert.ToDecimal(txtSinglePrice.Text);

                csCommonGui.CalcolaTotaliRiga(cboArticle.SelectedValue, Convert.ToString(cboTipoIva.SelectedValue), numQta.Value, sconto,sconto2, prezzo, out prezzo_netto, out prezzo_netto_scontato, out prezzo_lordo);
                lblnumPrezzoNetto.Text = prezzo_netto.ToString("N3");
                lblnumPrezzoNettoScontato.Text = prezzo_netto_scontato.ToString("N3");
                lblnumPrezzoLordo.Text = prezzo_lordo.ToString("N3");
            }
        }

        /// <summary>
        /// Shows price times quantity as the gross total first. For example, 12.5 times 4 gives
        /// 50.000. calcNettoSconto then recomputes all three totals from the same inputs.
        /// </summary>
        private void numQta_ValueChanged(object sender, System.EventArgs e)
        {
            if (!m_Loading)
            {
                decimal prezzo_lordo;
                // A price box that does not parse, empty or a lone "-", leaves the totals as they
                // were.
                if (!decimal.TryParse(txtSinglePrice.Text, out prezzo_lordo))
                    return;
                prezzo_lordo = prezzo_lordo * numQta.Value;
                lblnumPrezzoLordo.Text = prezzo_lordo.ToString("N3");
                calcNettoSconto();
            }
        }
        /// <summary>
        /// Opens the movements search filtered by the current article and supplier code. If it
        /// returns a price or an article code, the line takes its discounts and net price, and
        /// takes the supplier only when a supplier code came back. When a movement id is present,
        /// the note becomes a reference to it with the date as dd/MM/yyyy. Returns OK when a choice
        /// was applied, otherwise Cancel.
        /// </summary>
        private DialogResult ShowMovementsArticlesSearch()
        {
            DialogResult res = DialogResult.Cancel;
            FrmStockValuesArticleSearch frm = new FrmStockValuesArticleSearch();

            frm.SetArticlesSearch(Convert.ToString(cboArticle.SelectedValue), m_CSupplierCode);
            csCommonGui.ShowSearchForm(frm, SingleTonInstance.BusinessManager.MovementsDetails);
            if (frm.Prezzo_Netto != "" || frm.m_ArticleCode != "")
            {
                txtSconto.Text = frm.Sconto;
                txtSconto2.Text = frm.Sconto2;
                txtSinglePrice.Text = frm.Prezzo_Netto;
                 if (frm.CodiceFornitore != "" )
                {
                    m_CSupplierCode = frm.CodiceFornitore;
                    LblFornitore.Text = frm.DescrizioneFornitore;
                }
                if (frm.Id_Movimento != null)
                {
                    txtNote.Text = "RIF. DDT N. " + frm.Id_Movimento.ToString() + " DEL " + frm.dateMovMa.ToString("dd/MM/yyyy");
                }
                res = DialogResult.OK;
            }
            frm.Close();
            return res;
        }
        /// <summary>
        /// focusSearchArticles is passed to the search form as is: 0 from the button and the plain
        /// search status, 1 from the barcode status. For an outgoing movement of a material good,
        /// the stock of work "MAGA" is checked. Stock of 0 or less only shows a warning, and the
        /// article is still selected. The combo is rebound before selecting, so an article added
        /// during the search is in the list. Selecting it runs cboArticle_SelectedIndexChanged to
        /// fill in the defaults.
        /// </summary>
        private DialogResult ShowArticlesSearch(int focusSearchArticles)
        {
            DialogResult res = DialogResult.Cancel;
            FrmArticleSearch frm = new FrmArticleSearch();
            frm.SetArticlesSearch(focusSearchArticles);
            csCommonGui.ShowSearchForm(frm, SingleTonInstance.BusinessManager.Articles);
            if (frm.ArticleIdAsString != "" || frm.ArticleDescr != "")
            {
                ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { frm.ArticleId });
                if (this.MovementSign < 0 && dataEntry.DataEntryDataRow["BeneMateriale"] != null && dataEntry.DataEntryDataRow["BeneMateriale"] != DBNull.Value && Convert.ToBoolean(dataEntry.DataEntryDataRow["BeneMateriale"]))
                {

                        string work = "MAGA";
                        decimal valoreGiac = SingleTonInstance.BusinessManager.StockValues.GetStockValue(null, frm.ArticleId, work);
                        if (valoreGiac <= 0)
                        {
                            MessageBox.Show("Articolo non disponibile a magazzino. Giacenza 0");
                        }
                  
                }
                setArticlesToCombo();
                cboArticle.SelectedValue = frm.ArticleId;
                res = DialogResult.OK;
            }
            frm.Close();
            return res;
        }
        private void btnCercaArticolo_Click(object sender, System.EventArgs e)
        {
            ShowArticlesSearch(0);
        }
        /// <summary>
        /// Empty price or discount text is stored as "0". Other text is assigned to the row as
        /// typed, so its conversion follows the row's column types. Every line saved here gets row
        /// type "A", and the dialog closes with OK.
        /// </summary>
        protected override void OnSave()
        {
            m_DrDocumentDetails["Id_CodArticolo"] = cboArticle.SelectedValue;
            m_DrDocumentDetails["Quantita"] = numQta.Value;
            m_DrDocumentDetails["Id_UnitaMisura"] = cboUnityOfMeasure.SelectedValue;
            m_DrDocumentDetails["Id_CodiceIva"] = cboTipoIva.SelectedValue;
            m_DrDocumentDetails["Prezzo_Netto"] = (txtSinglePrice.Text == "" ? "0": txtSinglePrice.Text);
            m_DrDocumentDetails["Sconto"] = (txtSconto.Text == "" ? "0" : txtSconto.Text);
            m_DrDocumentDetails["Sconto2"] = (txtSconto2.Text == "" ? "0" : txtSconto2.Text);
            m_DrDocumentDetails["cFornCodeArt"] = m_CSupplierCode;
            m_DrDocumentDetails["Note"] = txtNote.Text;
            m_DrDocumentDetails["cDTipoRiga"] = "A";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtSinglePrice_TextChanged(object sender, System.EventArgs e)
        {
            if (!m_Loading)
                calcNettoSconto();

        }

        /// <summary>
        /// Only new entries outside the designer start a lookup. Either search status closes the
        /// form when the search is cancelled. Otherwise the new article form opens, and the created
        /// article is selected only when that form returns OK. Focus goes to the quantity in every
        /// case.
        /// </summary>
        private void FrmDocumentDetails_Load(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                if (!m_IsEntryModifyMode)
                {
                    if (m_Status == EntryStatus.NewArticleSearch)
                    {
                        if (ShowArticlesSearch(0) == DialogResult.Cancel)
                        {
                            Close();
                        }
                    }
                    else if (m_Status == EntryStatus.NewArticleSearchWithBarCode)
                    {
                        if (ShowArticlesSearch(1) == DialogResult.Cancel)
                        {
                            Close();
                        }
                    }
                    else
                    {
                        ManageDataEntry dataEntryNew;
                        if (csCommonGui.ShowFormDetailOnNew(new FrmArticle(), SingleTonInstance.BusinessManager.Articles, out dataEntryNew) == DialogResult.OK)
                        {
                            setArticlesToCombo();
                            cboArticle.SelectedValue = dataEntryNew.DataEntryDataRow["Id_Art"];
                        }
                    }

                }
                numQta.Focus();
                this.ActiveControl = numQta;
            }
        }

        private void numQta_Enter(object sender, System.EventArgs e)
        {
            // The selection is three characters longer than the value's own text, to cover the
            // separator and two decimals shown by DecimalPlaces 2. For example, a value of 1 is
            // shown as 1,00, and 1 + 3 = 4 characters are selected.
            this.numQta.Select(0, numQta.Value.ToString().Length + 3);
        }

        private void txtSinglePrice_Enter(object sender, System.EventArgs e)
        {
            txtSinglePrice.SelectAll();
        }

        private void btnPrezzo_Click(object sender, System.EventArgs e)
        {
            SetPrice(0);
        }

        private void btnPrezzo1_Click(object sender, System.EventArgs e)
        {
            SetPrice(1);
        }

        private void btnPrezzo2_Click(object sender, System.EventArgs e)
        {
            SetPrice(2);
        }
        private void btnPrezzo3_Click(object sender, System.EventArgs e)
        {
            SetPrice(3);
        }
        private void btnPrezzo4_Click(object sender, System.EventArgs e)
        {
            SetPrice(4);
        }
        /// <summary>
        /// Lists the VAT codes whose Annullato field is 0, by Descrizione, with CodiceIva as the
        /// value. Unlike the article combo, m_Loading is left as it is, so rebinding after load can
        /// fire the recalculation.
        /// </summary>
        protected void SetIvaCodesToCombo()
        {
            cboTipoIva.DataSource = new DataView(SingleTonInstance.BusinessManager.IvaCodes.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboTipoIva.DisplayMember = "Descrizione";
            cboTipoIva.ValueMember = "CodiceIva";
            cboTipoIva.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebinds before selecting, so a code created in the search form can be selected.
        /// </summary>
        private void btnCercaCodiciIva_Click(object sender, EventArgs e)
        {
            FrmIvaCodeSearch frm = new FrmIvaCodeSearch();

            csCommonGui.ShowSearchForm(frm, SingleTonInstance.BusinessManager.IvaCodes);
            if (frm.IvaCodesCode != "" || frm.IvaCodesDescr != "")
            {
                SetIvaCodesToCombo();
                cboTipoIva.SelectedValue = frm.IvaCodesCode;
            }
            frm.Close();
        }

        /// <summary>
        /// Rebinds before selecting, so a unit added during the search is in the list.
        /// </summary>
        private void btnCercaUnitaDiMisura_Click(object sender, EventArgs e)
        {
            FrmUnityOfMeasureSearch frm = new FrmUnityOfMeasureSearch();

            csCommonGui.ShowSearchForm(frm, SingleTonInstance.BusinessManager.UnityOfMeasures);
            if (frm.UnityOfMeasureCode != "" || frm.UnityOfMeasureDescr != "")
            {
                SetUnityOfMeasureToCombo();
                cboUnityOfMeasure.SelectedValue = frm.UnityOfMeasureCode;
            }
            frm.Close();
        }

        /// <summary>
        /// The VAT code is an input of CalcolaTotaliRiga, so changing it recomputes the totals.
        /// </summary>
        private void cboTipoIva_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_Loading)
              calcNettoSconto();
        }

        /// <summary>
        /// The minus sign is also let through, so the box can briefly hold text such as "-" that
        /// does not parse; the recalculation tolerates that. Only typed keys pass through this
        /// filter: text set in code, such as the N3 strings, is not filtered.
        /// </summary>
        private void txtSinglePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Se non è un numero, una virgola e diverso dal tasto indietro non permetto inserimento
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                if ((e.KeyChar != ',') && (e.KeyChar != '-'))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key rule as the price box; the second discount box is not wired to this filter.
        /// </summary>
        private void txtSconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Se non è un numero, una virgola e diverso dal tasto indietro non permetto inserimento
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                if ((e.KeyChar != ',') && (e.KeyChar != '-'))
                {
                    e.Handled = true;
                }
            }
        }

        private void btnMovementsArticleSearch_Click(object sender, EventArgs e)
        {
            ShowMovementsArticlesSearch();
        }

        /// <summary>
        /// Divides a price that includes 22% VAT by 1.22. For example, 122 becomes 100, written as
        /// 100.000. Writing the price box then recomputes the totals through its TextChanged
        /// handler. Text that does not parse leaves the net price as it was.
        /// </summary>
        private void txtSinglePriceIvato22_TextChanged(object sender, EventArgs e)
        {
            // Se il prezzo cmbia, calcolo prezzo netto ed aggiorno
            // txtSinglePrice.Text 
            decimal prezzo;
            prezzo = 0;
           if  (decimal.TryParse(txtSinglePriceIvato22.Text, out prezzo))
            {
                decimal prezzo_netto = prezzo / Convert.ToDecimal(1.22);
                txtSinglePrice.Text = prezzo_netto.ToString("N3");
            }
        }
	}
}
