/*
 * Builds the shared registry dialog for customers and suppliers. Init fills the city, payment and
 * bank combos from rows filtered with "Annullato=0", then hands off to the base dialog, and
 * LoadData loads the detail grids after the base load. The contact and destination grids raise
 * new, modify, delete and restore actions through private handlers that forward to virtual hooks,
 * which are empty here, so a subclass supplies the behaviour and the row keys. The m_Loading flag
 * is shared by Init and the city handler so that binding the combo does not overwrite the postcode
 * and province boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Registry dialog of a customer or supplier: personal data, payment and bank, and two grids
    /// of contacts and destinations held in memory until the subclass saves them with the subject.
    /// </summary>
    public partial class FrmSubject : FrmEntryDialog
    {
        /// <summary>
        /// Backing tables for the contact and destination grids; they stay null in this class and
        /// are left for a subclass to fill.
        /// </summary>
        protected DataTable dtDetailsContact = null;
        protected DataTable dtDetailsDestination = null;

        /// <summary>
        /// True only while Init binds the combos; cboLocalita_SelectedIndexChanged returns at once
        /// while it is set.
        /// </summary>
        private bool m_Loading = false;

        public FrmSubject()
        {
            InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            // Set before any binding, because assigning DataSource and SelectedIndex raises
            // SelectedIndexChanged.
            m_Loading = true;

            // The view is sorted on the displayed city name, and ValueMember is the Guid key that
            // the city handler casts back.
            cboLocalita.DataSource = new DataView(SingleTonInstance.BusinessManager.Cap.GetEntrys("Annullato=0"), "", "cCapcity", DataViewRowState.CurrentRows);
            cboLocalita.DisplayMember = "cCapcity";
            cboLocalita.ValueMember = "gCodPkCap";
            // Index -1 leaves no city selected, so a blank record starts with an empty combo.
            cboLocalita.SelectedIndex = -1;

            cboPayments.DataSource = new DataView(SingleTonInstance.BusinessManager.Payments.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboPayments.DisplayMember = "Descrizione";
            cboPayments.ValueMember = "CodPagamento";
            cboPayments.SelectedIndex = -1;

            cboBanks.DataSource = new DataView(SingleTonInstance.BusinessManager.Banks.GetEntrys("Annullato=0"), "", "cNome", DataViewRowState.CurrentRows);
            cboBanks.DisplayMember = "cNome";
            cboBanks.ValueMember = "gCodBanca";
            cboBanks.SelectedIndex = -1;

            // base.Init runs while m_Loading is still true, so any combo change it causes is also
            // ignored by the city handler.
            base.Init(table);
            m_Loading = false;
        }

        /// <summary>
        /// Subclasses load the subject's fields and call this; the detail grids follow.
        /// </summary>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            base.LoadData(dataEntry);
            LoadDetails();
        }

        /// <summary>
        /// Loads the contacts and destinations of the saved subject.
        /// </summary>
        public virtual void LoadDetails()
        {
        }

        protected virtual void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
        {
        }

        protected virtual void detailsGrid2_OnModifyRow(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Key values that DeleteRow and RestoreRow receive for the selected contact; it is an
        /// empty array here, and a subclass overrides it with the contact's key.
        /// </summary>
        protected virtual object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
        {
            return new object[] { };
        }

        /// <summary>
        /// Same as GetDetailsPrimaryKey, for the destinations grid.
        /// </summary>
        protected virtual object[] GetDetailsPrimaryKey2(DataGridViewRow gridRow)
        {
            return new object[] { };
        }

        /// <summary>
        /// New contact.
        /// </summary>
        protected virtual void tsNuovo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// New destination.
        /// </summary>
        protected virtual void tsNuovo2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The grid events are wired to private handlers that only forward, so subclasses override
        /// the virtual hooks instead of subscribing.
        /// </summary>
        private void detailsGridContacts_NuovoClickEvent(object sender, EventArgs e)
        {
            tsNuovo_Click(sender, e);
        }

        private void detailsGridDestinations_NuovoClickEvent(object sender, EventArgs e)
        {
            tsNuovo2_Click(sender, e);
        }

        private void detailsGridContacts_OnModifyRow(object sender, RowEventArgs e)
        {
            detailsGrid1_OnModifyRow(sender, e);
        }

        private void detailsGridDestinations_OnModifyRow(object sender, RowEventArgs e)
        {
            detailsGrid2_OnModifyRow(sender, e);
        }

        private void contactsCancella_Click(object sender, EventArgs e)
        {
            // Only the first selected row is acted on; with no selection the click does nothing.
            if (detailsGridContacts.theGrid.SelectedRows.Count > 0)
                detailsGridContacts.DeleteRow(GetDetailsPrimaryKey(detailsGridContacts.theGrid.SelectedRows[0]));
        }

        private void contactsRipristina_Click(object sender, EventArgs e)
        {
            if (detailsGridContacts.theGrid.SelectedRows.Count > 0)
                detailsGridContacts.RestoreRow(GetDetailsPrimaryKey(detailsGridContacts.theGrid.SelectedRows[0]));
        }

        private void destinationsCancella_Click(object sender, EventArgs e)
        {
            if (detailsGridDestinations.theGrid.SelectedRows.Count > 0)
                detailsGridDestinations.DeleteRow(GetDetailsPrimaryKey2(detailsGridDestinations.theGrid.SelectedRows[0]));
        }

        private void destinationsRipristina_Click(object sender, EventArgs e)
        {
            if (detailsGridDestinations.theGrid.SelectedRows.Count > 0)
                detailsGridDestinations.RestoreRow(GetDetailsPrimaryKey2(detailsGridDestinations.theGrid.SelectedRows[0]));
        }

        /// <summary>
        /// A city picked from the list brings its postcode and province.
        /// </summary>
        private void cboLocalita_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when no item is selected, so the Guid test also covers a
            // cleared combo.
            if (m_Loading || !(cboLocalita.SelectedValue is Guid))
                return;
            ManageDataEntry cap = SingleTonInstance.BusinessManager.Cap.GetEntry(false, new object[] { (Guid)cboLocalita.SelectedValue });
            // IsNewEntry means no stored row matched the key, and the postcode and province boxes
            // then keep their current text.
            if (!cap.IsNewEntry)
            {
                txtCAP.Text = cap.DataEntryDataRow["cCapcap"].ToString();
                txtProvincia.Text = cap.DataEntryDataRow["codProvincia"].ToString();
            }
        }
    }
}
