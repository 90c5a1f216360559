/*
 * Fills two combos, one with articles and one with units of measure, both filtered on Annullato=0
 * and sorted by Descrizione, then checks the choice. Picking an article looks up its row and moves
 * the unit combo to that article's unit. The two search buttons open the same article search in
 * mode 0 or 1. When the search returns an article, the article list is rebound and that article
 * selected, which in turn sets its unit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Picks an article, a quantity and a unit of measure. Nothing is saved here: after OK the
    /// caller reads IDArticolo, Quantita and UnitOfMeasure into its own row.
    /// </summary>
    public partial class FrmChooseArticle : FrmEntryDialog
    {
        /// <summary>
        /// True only while Init binds the combos, so the selection events fired by binding do not
        /// push an article's unit into the unit combo.
        /// </summary>
        protected bool m_Loading = false;

        public FrmChooseArticle()
        {
            InitializeComponent();
        }

        public object IDArticolo
        {
            // Null while no article is selected; OnFinalValidate refuses that, so after OK it
            // holds an Id_Art value.
            get { return cboArticle.SelectedValue; }
        }

        public decimal Quantita
        {
            get { return numQta.Value; }
        }

        public object UnitOfMeasure
        {
            get { return cboUnityOfMeasure.SelectedValue; }
        }

        public override void Init(BusinessTable table)
        {
            m_Loading = true;
            SetArticlesToCombo();

            cboUnityOfMeasure.DataSource = new DataView(SingleTonInstance.BusinessManager.UnityOfMeasures.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboUnityOfMeasure.DisplayMember = "Descrizione";
            cboUnityOfMeasure.ValueMember = "CodSigla";
            // Index -1 clears the selection that binding makes, so the user must choose.
            cboUnityOfMeasure.SelectedIndex = -1;

            base.Init(table);
            // Cleared only after base.Init, so anything base.Init does to the combos is ignored by
            // the article handler as well.
            m_Loading = false;
        }

        protected void SetArticlesToCombo()
        {
            cboArticle.DataSource = new DataView(SingleTonInstance.BusinessManager.Articles.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboArticle.DisplayMember = "Descrizione";
            cboArticle.ValueMember = "Id_Art";
            cboArticle.SelectedIndex = -1;
        }

        protected override bool OnFinalValidate()
        {
            if (cboArticle.SelectedValue == null)
            {
                csCommonGui.ShowBalloon(cboArticle, "Il valore non può essere vuoto.");
                return false;
            }
            // Zero counts as invalid, so the default quantity must be changed before OK.
            if (numQta.Value <= 0)
            {
                csCommonGui.ShowBalloon(numQta, "La quantità deve essere maggiore di zero.");
                return false;
            }
            return base.OnFinalValidate();
        }

        /// <summary>
        /// The caller stores the choice, so there is nothing to write here.
        /// </summary>
        protected override void OnSave()
        {
        }

        private void cboArticle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An article brings its own unit of measure, unless the combos are being filled.
            if (m_Loading || cboArticle.SelectedValue == null)
                return;
            ManageDataEntry art = SingleTonInstance.BusinessManager.Articles.GetEntry(false, new object[] { cboArticle.SelectedValue });
            // A new entry means the article was not found, and the current unit is left as it is.
            if (!art.IsNewEntry)
                cboUnityOfMeasure.SelectedValue = art.DataEntryDataRow["Id_Unita_Misura"].ToString();
        }

        private void ShowArticlesSearch(int focusSearchArticles)
        {
            FrmArticleSearch frm = new FrmArticleSearch();
            frm.SetArticlesSearch(focusSearchArticles);
            csCommonGui.ShowSearchForm(frm, SingleTonInstance.BusinessManager.Articles);
            // An empty id means the search closed without a choice, so the combos stay untouched.
            if (frm.ArticleIdAsString != "")
            {
                // Rebound so an article created inside the search is in the list.
                SetArticlesToCombo();
                cboArticle.SelectedValue = frm.ArticleId;
            }
            frm.Close();
        }

        private void btnCercaArticolo_Click(object sender, EventArgs e)
        {
            ShowArticlesSearch(0);
        }

        private void btnCercaArticoloBarcode_Click(object sender, EventArgs e)
        {
            ShowArticlesSearch(1);
        }
    }
}
