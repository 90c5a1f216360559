/*
 * Opens each list and search window the way the main window does and narrows its grid to one
 * record through the window's own filter text box and find button. It then restores, selects or
 * opens that record from the toolbar and checks the result in the database or in the window's
 * properties. Each test writes its records under m_Tag, a code unique to the test instance, so the
 * filter leaves exactly one row even when the shared database holds older data. Open, Find,
 * SetText, ClickOnOnlyRow and OpenedRecord are the shared steps, and the entry dialogs opened by
 * modify are only hidden.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessMagazzino;
using GUIMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    /// <summary>
    /// The list windows opened as FrmMain opens them (Init on the table, BeforeContentShow, Show),
    /// filtered through their own filter panel and search button, and a record opened with the
    /// modify button; the search windows as their callers use them.
    /// </summary>
    [Collection("Database")]
    public class ListWindowsTests
    {
        private readonly BusinessManager m_Bm;
        /// <summary>
        /// LW plus eight upper-case hex characters. Its first five characters serve as the store
        /// code where a shorter key is needed.
        /// </summary>
        private readonly string m_Tag = "LW" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        public ListWindowsTests(SqlServerFixture fixture)
        {
            m_Bm = BusinessTestDatabase.Open(fixture);
        }

        /// <summary>
        /// Calls Init, BeforeContentShow and then Show, the order the main window uses. Search
        /// windows that take a filter get it before this call.
        /// </summary>
        internal static T Open<T>(T frm, BusinessTable table) where T : FrmContent
        {
            frm.Init(table);
            frm.BeforeContentShow();
            frm.Show();
            return frm;
        }

        internal static T Find<T>(Form frm, string name) where T : Control
        {
            // Searches child controls at any depth. [0] throws if no control has that name, and
            // the first match wins if several do.
            return (T)frm.Controls.Find(name, true)[0];
        }

        private static void SetText(Form frm, string name, string text)
        {
            Find<TextBox>(frm, name).Text = text;
            // The filter takes effect only when btnFind is clicked.
            Find<Button>(frm, "btnFind").PerformClick();
        }

        /// <summary>Selects the only row left by the filter and clicks a toolbar button.</summary>
        private static void ClickOnOnlyRow(Form frm, string tool)
        {
            DataGridView grid = Find<DataGridView>(frm, "theGrid");
            // Asserts exactly one row, so the filter must isolate the test's record.
            Assert.Equal(1, grid.Rows.Count);
            // Clearing the selection first leaves row 0 as the only selected row, the one the
            // toolbar action works on.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Find<BindingNavigator>(frm, "bindingNavigatorGrid").Items[tool].PerformClick();
        }

        /// <summary>The entry dialog opened by the modify button: its record, then hidden as OK/Cancel do.</summary>
        private static DataRow OpenedRecord<TDialog>() where TDialog : FrmEntryDialog
        {
            // Last picks the most recently opened dialog of that type.
            TDialog dlg = Application.OpenForms.OfType<TDialog>().Last();
            DataRow row = dlg.DataEntry.DataEntryDataRow;
            dlg.Hide();
            return row;
        }

        private ManageDataEntry New(BusinessTable table, params object[] key)
        {
            // The IsNewEntry check catches a key that already exists, which would make the test
            // edit another record.
            ManageDataEntry entry = table.GetEntry(false, key);
            Assert.True(entry.IsNewEntry);
            return entry;
        }

        private void NewSupplier(string ragSoc, string email)
        {
            ManageDataEntry e = New(m_Bm.Suppliers, m_Tag);
            // The supplier code is m_Tag; ragSoc and email are the fields the search test reads
            // back.
            m_Bm.Suppliers.InsertUpdate(e, m_Tag, ragSoc, "", "", "", "", "", "", "", email, "", "", "", Guid.Empty, "", "", "");
            e.save();
        }

        [Fact]
        public void SupplierListRestoresACancelledSupplier()
        {
            NewSupplier("Fornitore " + m_Tag, "");
            // deleteDataEntry(true) cancels the supplier, so the list looks for it under
            // rbAnnullati.
            m_Bm.Suppliers.GetEntry(false, m_Tag).deleteDataEntry(true);

            FrmSuppliers frm = Open(new FrmSuppliers(), m_Bm.Suppliers);
            Find<RadioButton>(frm, "rbAnnullati").Checked = true;
            SetText(frm, "txtCodice", m_Tag);
            ClickOnOnlyRow(frm, "toolRipristina");
            // Ripristina cleared Annullato in the stored row.
            Assert.False((bool)m_Bm.Suppliers.GetEntrys("CodForn='" + m_Tag + "'").Rows[0]["Annullato"]);
            frm.Close();
        }

        [Fact]
        public void SupplierSearchReturnsTheChosenSupplier()
        {
            NewSupplier("Scelto " + m_Tag, "a@b.it");

            FrmSupplierSearch frm = Open(new FrmSupplierSearch(), m_Bm.Suppliers);
            SetText(frm, "txtRagSoc", "Scelto " + m_Tag);
            ClickOnOnlyRow(frm, "tsSeleziona");
            // The search window hands back the code, name and email of the row chosen with
            // Seleziona.
            Assert.Equal(new[] { m_Tag, "Scelto " + m_Tag, "a@b.it" }, new[] { frm.SupplierCode, frm.SupplierRagSoc, frm.SupplierEmail });
        }

        [Fact]
        public void InventoryListFindsByStoreAndOpensTheInventory()
        {
            Guid id = Guid.NewGuid();
            ManageDataEntry e = New(m_Bm.Inventories, id);
            // The store code is the first five characters of m_Tag, and the list is filtered by
            // that code.
            m_Bm.Inventories.InsertUpdate(e, id, m_Tag.Substring(0, 5), false, DateTime.Today, false);
            e.save();

            FrmInventories frm = Open(new FrmInventories(), m_Bm.Inventories);
            SetText(frm, "txtMagazzino", m_Tag.Substring(0, 5));
            ClickOnOnlyRow(frm, "tsModifica");
            // The inventory dialog that modify opened holds the new inventory's key.
            Assert.Equal(id, OpenedRecord<FrmInventory>()["CodInventario"]);
            frm.Close();
        }

        [Fact]
        public void ProductParameterListFindsByCodeAndOpensTheParameter()
        {
            ManageDataEntry e = New(m_Bm.ParameterProducts, m_Tag);
            m_Bm.ParameterProducts.InsertUpdate(e, m_Tag, "Colore");
            e.save();

            FrmParametersProduct frm = Open(new FrmParametersProduct(), m_Bm.ParameterProducts);
            SetText(frm, "txtCod", m_Tag);
            ClickOnOnlyRow(frm, "tsModifica");
            Assert.Equal(m_Tag, OpenedRecord<FrmParameterProduct>()["Codice"]);
            frm.Close();
        }

        [Fact]
        public void ProductParameterSearchListsTheParametersAndClosesOnSelect()
        {
            ManageDataEntry e = New(m_Bm.ParameterProducts, m_Tag);
            m_Bm.ParameterProducts.InsertUpdate(e, m_Tag, "Taglia");
            e.save();

            FrmParameterProductSearch frm = Open(new FrmParameterProductSearch(), m_Bm.ParameterProducts);
            SetText(frm, "txtCod", m_Tag);
            ClickOnOnlyRow(frm, "tsSeleziona");
            // Selecting in this search window hides it instead of opening an entry dialog.
            Assert.False(frm.Visible);
        }

        [Fact]
        public void UserListFindsByLoginAndOpensTheUser()
        {
            ManageDataEntry e = New(m_Bm.Users, m_Tag);
            m_Bm.Users.InsertUpdate(e, m_Tag, "pw", "Mario");
            e.save();

            FrmUsers frm = Open(new FrmUsers(), m_Bm.Users);
            SetText(frm, "txtCod", m_Tag);
            ClickOnOnlyRow(frm, "tsModifica");
            Assert.Equal(m_Tag, OpenedRecord<FrmUser>()["cQltUtentiCode"]);
            frm.Close();
        }

        [Fact]
        public void LogListShowsTodaysMessagesAndNothingToEdit()
        {
            // The message is written through the application's log, so the list reads it back from
            // m_Bm.Log.
            SingleTonInstance.NotifyLogNet.Write("Prova " + m_Tag, "INFO");

            FrmLog frm = Open(new FrmLog(), m_Bm.Log);
            SetText(frm, "txtMessaggio", m_Tag);
            DataGridView grid = Find<DataGridView>(frm, "theGrid");
            Assert.Equal("Prova " + m_Tag, grid.Rows.Cast<DataGridViewRow>().Single().Cells["Messaggio"].Value);
            BindingNavigator bar = Find<BindingNavigator>(frm, "bindingNavigatorGrid");
            // The log list allows no editing: new, modify and cancel are all disabled.
            Assert.DoesNotContain(new[] { "tsNuovo", "tsModifica", "toolCancella" }, t => bar.Items[t].Enabled);
            frm.Close();
        }

        [Fact]
        public void AppointmentListRestoresACancelledAppointment()
        {
            Guid id = Guid.NewGuid();
            ManageDataEntry e = New(m_Bm.Appointments, id);
            m_Bm.Appointments.InsertUpdate(e, id, DateTime.Today.AddHours(10), DateTime.Today.AddHours(11), "Visita " + m_Tag, "");
            // Annullato is set before the first save, so the appointment starts out cancelled.
            e.DataEntryDataRow["Annullato"] = true;
            e.save();

            FrmAppointments frm = Open(new FrmAppointments(), m_Bm.Appointments);
            Find<RadioButton>(frm, "rbAnnullati").Checked = true;
            SetText(frm, "txtOggetto", m_Tag);
            ClickOnOnlyRow(frm, "toolRipristina");
            Assert.False((bool)m_Bm.Appointments.GetEntrys("gCodAppuntamento='" + id + "'").Rows[0]["Annullato"]);
            frm.Close();
        }

        private string NewCustomer()
        {
            // Only RagSoc and a fresh gCliente are set; the customer code is m_Tag, which
            // NewCustomer returns for the offer.
            ManageDataEntry c = New(m_Bm.Customers, m_Tag);
            c.DataEntryDataRow["RagSoc"] = "Cliente " + m_Tag;
            c.DataEntryDataRow["gCliente"] = Guid.NewGuid();
            c.save();
            return m_Tag;
        }

        private Guid NewOffer(string customer)
        {
            Guid id = Guid.NewGuid();
            ManageDataEntry e = New(m_Bm.Offers, id);
            m_Bm.Offers.InsertUpdate(e, id, DateTime.Today, "", "", "", customer, 0, 0, 1, 10, 10, 10, "", false,
                DateTime.Today.Year.ToString(), "", 1, Guid.Empty, "", "");
            e.save();
            return id;
        }

        [Fact]
        public void OfferListFindsByCustomerNameAndOpensTheOffer()
        {
            Guid id = NewOffer(NewCustomer());

            FrmOffers frm = Open(new FrmOffers(), m_Bm.Offers);
            // Filtered by the customer's RagSoc, which ties to the offer through the customer code
            // passed to NewOffer.
            SetText(frm, "txtClienteRagSoc", "Cliente " + m_Tag);
            ClickOnOnlyRow(frm, "tsModifica");
            Assert.Equal(id, OpenedRecord<FrmOffer>()["gCodOfferta"]);
            frm.Close();
        }

        [Fact]
        public void OfferSearchReturnsTheChosenOffersOfTheCustomer()
        {
            Guid id = NewOffer(NewCustomer());

            FrmOffersSearch frm = new FrmOffersSearch();
            // The filter is set before Open, so it is present when Init and BeforeContentShow run.
            frm.SetFilter(m_Tag);
            Open(frm, m_Bm.Offers);
            ClickOnOnlyRow(frm, "tsSeleziona");
            // ListId_offer holds the ids of the selected offers, here the single one.
            Assert.Equal(new[] { id }, frm.ListId_offer);
        }

        [Fact]
        public void RegistrationListFindsByDocumentNumberAndOpensTheRegistration()
        {
            Guid id = Guid.NewGuid();
            ManageDataEntry e = New(m_Bm.RegistrationsPN, id);
            m_Bm.RegistrationsPN.InsertUpdate(e, id, Guid.Empty, Guid.Empty, DateTime.Today, DateTime.Today, m_Tag, "Prova", 100,
                Guid.Empty, Guid.Empty, 0, 0, Guid.Empty);
            e.save();

            FrmRegistrationsPN frm = Open(new FrmRegistrationsPN(), m_Bm.RegistrationsPN);
            // Filtered by the document number, which is m_Tag as passed to InsertUpdate.
            SetText(frm, "txtNumDoc", m_Tag);
            ClickOnOnlyRow(frm, "tsModifica");
            Assert.Equal(id, OpenedRecord<FrmRegistrationPN>()["gRegistrazione"]);
            frm.Close();
        }

        [Fact]
        public void MovementLineSearchReturnsPriceDiscountsSupplierAndMovement()
        {
            NewSupplier("Grossista " + m_Tag, "");
            // The line below is keyed by the CodMovimento that the movement row holds after save.
            ManageDataEntry mov = m_Bm.Movements.GetEntry(false, Guid.Empty);
            mov.DataEntryDataRow["Data_Inserimento"] = new DateTime(2024, 3, 5);
            mov.DataEntryDataRow["Id_Movimento"] = 77;
            mov.save();
            Guid article = Guid.NewGuid();
            ManageDataEntry line = New(m_Bm.MovementsDetails, mov.DataEntryDataRow["CodMovimento"], 1);
            // Quantity 2 at 12.5, with discounts 10 and 5, under supplier code m_Tag.
            m_Bm.MovementsDetails.InsertUpdate(line, 1, (Guid)mov.DataEntryDataRow["CodMovimento"], article, 2, "", "", 0, 12.5m, 10, 5,
                m_Tag, "", "", "A", false);
            line.save();

            FrmStockValuesArticleSearch frm = new FrmStockValuesArticleSearch();
            // Article id and supplier code are set before Open, so the grid narrows to this one
            // movement line.
            frm.SetArticlesSearch(article.ToString(), m_Tag);
            Open(frm, m_Bm.MovementsDetails);
            ClickOnOnlyRow(frm, "tsSeleziona");
            Assert.Equal(12.5m, Convert.ToDecimal(frm.Prezzo_Netto));
            Assert.Equal(new[] { "10", "5", m_Tag, "Grossista " + m_Tag }, new[] { frm.Sconto, frm.Sconto2, frm.CodiceFornitore, frm.DescrizioneFornitore });
            // The movement number and insertion date come back through Id_Movimento and dateMovMa
            // and are formatted into a transport-document reference.
            Assert.Equal("RIF. DDT N. 77 DEL 05/03/2024", "RIF. DDT N. " + frm.Id_Movimento + " DEL " + frm.dateMovMa.ToString("dd/MM/yyyy"));
        }
    }
}
