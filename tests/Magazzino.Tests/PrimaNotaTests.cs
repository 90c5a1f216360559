/*
 * Drives the first-note dialogs against the shared database, checking what they store or refuse.
 * Each test builds any rows it needs through the business manager and opens a form initialised
 * with its manager. It then fills the form's non-public controls, found by reflection, presses OK
 * through Confirm, and reads the stored row back. A per-instance five-character tag goes into
 * descriptions and sigla, so the filters in each test match only rows that instance created.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessMagazzino;
using GUIMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    /// <summary>
    /// The first-note settings dialogs (bank accounts, cash desks, credit cards, causes) and the
    /// effects of a registration, opened as their lists open them and confirmed with their own buttons.
    /// </summary>
    [Collection("Database")]
    public class PrimaNotaTests
    {
        private readonly BusinessManager m_Bm;
        /// <summary>
        /// First five hex digits of a new GUID in upper case, for example "3F9A2", so a filter such
        /// as banagenzia='Filiale 3F9A2' matches only this instance's rows.
        /// </summary>
        private readonly string m_Tag = Guid.NewGuid().ToString("N").Substring(0, 5).ToUpper();

        public PrimaNotaTests(SqlServerFixture fixture)
        {
            m_Bm = BusinessTestDatabase.Open(fixture);
        }

        /// <summary>
        /// Walks from the runtime type up through every base class with DeclaredOnly, so private
        /// fields declared on a base form are found too. Throws MissingFieldException when no class
        /// declares the name; a control of the wrong type fails the cast instead.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        private static void Set(Form form, string control, string text)
        {
            Field<Control>(form, control).Text = text;
        }

        /// <summary>Shows the dialog, lets the test fill it, presses OK and closes it.</summary>
        private static DialogResult Confirm(Form form, Action fill)
        {
            // The form is shown before filling so its controls and data bindings are live when the
            // test sets values, as they are when a user types.
            form.Show();
            fill();
            Field<Button>(form, "btnOk").PerformClick();
            // Read before Close: OK means the button's handler accepted the input, while None
            // means it refused and left the dialog open.
            DialogResult result = form.DialogResult;
            form.Close();
            return result;
        }

        /// <summary>
        /// Inserts a Banks row and then a BanksPN agency pointing at it, each through GetEntry,
        /// InsertUpdate and save, and returns the agency's id for tests that need a bank link.
        /// </summary>
        private Guid NewBankPN()
        {
            Guid bank = Guid.NewGuid(), bankPN = Guid.NewGuid();
            ManageDataEntry e = m_Bm.Banks.GetEntry(false, bank);
            m_Bm.Banks.InsertUpdate(e, bank, "Banca " + m_Tag, "X", "03069", "01600");
            e.save();
            e = m_Bm.BanksPN.GetEntry(false, bankPN);
            m_Bm.BanksPN.InsertUpdate(e, bankPN, bank, "Agenzia " + m_Tag, "IT", "", "", "", "", 0, false, false, 0, true, true);
            e.save();
            return bankPN;
        }

        [Fact]
        public void BankAndCashDeskAmountsAndSignStoredAsTyped()
        {
            // Reads back the parent bank's id from the new agency so the dialog can select that
            // bank in cboBanks.
            Guid bank = (Guid)m_Bm.BanksPN.GetEntry(false, NewBankPN()).DataEntryDataRow["gCodBanca"];
            FrmBankPN frm = new FrmBankPN();
            frm.Init(m_Bm.BanksPN);
            Assert.Equal(DialogResult.OK, Confirm(frm, () =>
            {
                Field<ComboBox>(frm, "cboBanks").SelectedValue = bank;
                Set(frm, "txtNomeAgenzia", "Filiale " + m_Tag);
                Field<NumericUpDown>(frm, "numImportoFido").Value = 5000;
                Field<NumericUpDown>(frm, "numSaldoIniziale").Value = 2500;
                Field<ComboBox>(frm, "cboSegnoSaldoIniziale").SelectedItem = "AVERE";
            }));
            DataRow dr = m_Bm.BanksPN.GetEntrys("banagenzia='Filiale " + m_Tag + "'").Rows[0];
            // The chosen sign "AVERE" is stored as the single letter "A", and both amounts are
            // stored as decimals.
            Assert.Equal(new object[] { 5000m, 2500m, "A" }, new[] { dr["banfido"], dr["bansaldoini"], dr["bansegnosaldoini"] });

            // A bank chosen, then typed over with a name that is not in the list, is refused.
            frm = new FrmBankPN();
            frm.Init(m_Bm.BanksPN);
            // None is expected: the typed bank name matches no list entry, so OK keeps the dialog
            // open and nothing is saved.
            Assert.Equal(DialogResult.None, Confirm(frm, () =>
            {
                ComboBox banks = Field<ComboBox>(frm, "cboBanks");
                banks.SelectedValue = bank;
                Set(frm, "txtNomeAgenzia", "Altra " + m_Tag);
                // Twice: the bound list can take a first -1 back to its first row.
                banks.SelectedIndex = -1;
                banks.SelectedIndex = -1;
                banks.Text = "Nessuna " + m_Tag;
            }));

            FrmCashDesk cash = new FrmCashDesk();
            cash.Init(m_Bm.CashDesks);
            // The result is not asserted here; the stored opening balance, with its cents, is the
            // check.
            Confirm(cash, () =>
            {
                Set(cash, "txtDescrizione", "Cassa " + m_Tag);
                Set(cash, "txtSigla", m_Tag.Substring(0, 3));
                Field<NumericUpDown>(cash, "numSaldoIniziale").Value = 1500.50m;
            });
            Assert.Equal(1500.50m, m_Bm.CashDesks.GetEntrys("casdescr='Cassa " + m_Tag + "'").Rows[0]["cassaldoini"]);
        }

        [Fact]
        public void CreditCardOfABankSavedOnceBySiglaAndReopened()
        {
            Guid bankPN = NewBankPN();
            FrmCreditCard frm = new FrmCreditCard();
            frm.Init(m_Bm.CreditCards);
            Assert.Equal(DialogResult.OK, Confirm(frm, () =>
            {
                Set(frm, "txtDescrizione", "Visa " + m_Tag);
                Set(frm, "txtSigla", m_Tag);
                Set(frm, "txtNumeroCarta", "4111111111111111");
                Field<ComboBox>(frm, "cboBanksPN").SelectedValue = bankPN;
            }));
            // After OK the form's DataEntry holds the saved row, whose key identifies the card for
            // the later reload.
            object card = frm.DataEntry.DataEntryDataRow["gCodCarta"];
            Assert.Equal(bankPN, m_Bm.CreditCards.GetEntry(false, card).DataEntryDataRow["gCodBancaPN"]);

            frm = new FrmCreditCard();
            frm.Init(m_Bm.CreditCards);
            // Same sigla as the card just saved, so OK refuses this second card.
            Assert.Equal(DialogResult.None, Confirm(frm, () =>
            {
                Set(frm, "txtDescrizione", "Altra " + m_Tag);
                Set(frm, "txtSigla", m_Tag);
                Set(frm, "txtNumeroCarta", "5500000000000004");
                Field<ComboBox>(frm, "cboBanksPN").SelectedValue = bankPN;
            }));

            // A bank typed that is not in the list is refused.
            frm = new FrmCreditCard();
            frm.Init(m_Bm.CreditCards);
            Assert.Equal(DialogResult.None, Confirm(frm, () =>
            {
                Set(frm, "txtDescrizione", "Terza " + m_Tag);
                Set(frm, "txtSigla", "T" + m_Tag);
                Set(frm, "txtNumeroCarta", "4000000000000010");
                Set(frm, "cboBanksPN", "Nessuna " + m_Tag);
            }));

            frm = new FrmCreditCard();
            frm.Init(m_Bm.CreditCards);
            // LoadData puts the dialog on the existing card, so OK updates it instead of inserting
            // a new one.
            frm.LoadData(m_Bm.CreditCards.GetEntry(card));
            Assert.Equal(DialogResult.OK, Confirm(frm, () => Set(frm, "txtNumeroCarta", "4000000000000002")));
            DataRow dr = m_Bm.CreditCards.GetEntry(false, card).DataEntryDataRow;
            // Only the number was changed, so the description must still be the one saved first.
            Assert.Equal(new object[] { "Visa " + m_Tag, "4000000000000002" }, new[] { dr["cardescr"], dr["carnumero"] });
        }

        [Fact]
        public void CauseEditedKeepsItsFlags()
        {
            Guid id = Guid.NewGuid();
            ManageDataEntry e = m_Bm.PNCauses.GetEntry(false, id);
            // The cause is written directly with its flags set, so the test can tell whether the
            // dialog's save keeps them.
            m_Bm.PNCauses.InsertUpdate(e, id, "Incasso " + m_Tag, 1, 2, new Guid(AccountingTests.SalesInvoice), false, true, false, true, false, true, 0,
                true, true, false, false);
            e.save();

            FrmPNCause frm = new FrmPNCause();
            frm.Init(m_Bm.PNCauses);
            frm.LoadData(m_Bm.PNCauses.GetEntry(id));
            Assert.Equal(DialogResult.OK, Confirm(frm, () => Set(frm, "txtDescrizione", "Incasso effetti " + m_Tag)));
            DataRow dr = m_Bm.PNCauses.GetEntry(false, id).DataEntryDataRow;
            // Only the description was edited; both flags must still read true after the dialog
            // saved the row.
            Assert.Equal(new object[] { "Incasso effetti " + m_Tag, true, true }, new[] { dr["caudescr"], dr["cau_rd_eff_riba"], dr["cau_pag_inc"] });
        }

        [Fact]
        public void EffectLineSavedWithItsRegistrationThenEditedFromTheEffectsList()
        {
            FrmRegistrationPN reg = new FrmRegistrationPN();
            reg.Init(m_Bm.RegistrationsPN);
            Confirm(reg, () =>
            {
                Field<ComboBox>(reg, "cboCausale").SelectedValue = new Guid(AccountingTests.SalesInvoice);
                // FrmEffect on a new row of the registration's effects, as the Effetti tab's Nuovo opens it.
                DataTable effects = Field<DataTable>(reg, "m_DtEffetti");
                DataRow line = effects.NewRow();
                FrmEffect eff = new FrmEffect();
                eff.Init(m_Bm.Effects);
                // The effect dialog fills the detached row it is given instead of saving its own
                // entry. The row joins m_DtEffetti only after that dialog is confirmed, with
                // Annullato set, so the registration's own save stores it.
                eff.InitNewDataRow(line);
                Confirm(eff, () => { eff.dtDataRata.Value = new DateTime(2026, 3, 31); Field<NumericUpDown>(eff, "numImporto").Value = 300; });
                line["Annullato"] = false;
                effects.Rows.Add(line);
            });
            Guid id = (Guid)reg.DataEntry.DataEntryDataRow["gRegistrazione"];
            // Exactly one effect must be linked through regcia to the new registration;
            // Assert.Single fails on zero or several.
            object effect = ((DataRow)Assert.Single(m_Bm.Effects.GetEntrys("regcia='" + id + "'").Rows))["gEffetti"];

            FrmEffects list = ListWindowsTests.Open(new FrmEffects(), m_Bm.Effects);
            DataGridView grid = ListWindowsTests.Find<DataGridView>(list, "theGrid");
            grid.ClearSelection();
            // Selection is cleared first so only the grid row whose gEffetti cell equals the saved
            // effect is selected; Single throws if that row is missing or repeated.
            grid.Rows.Cast<DataGridViewRow>().Single(r => effect.Equals(r.Cells["gEffetti"].Value)).Selected = true;
            ListWindowsTests.Find<BindingNavigator>(list, "bindingNavigatorGrid").Items["tsModifica"].PerformClick();
            // Pressing tsModifica opens an effect dialog, taken as the last FrmEffect in the
            // open-forms list.
            FrmEffect opened = Application.OpenForms.OfType<FrmEffect>().Last();
            Assert.Equal(new DateTime(2026, 3, 31), opened.dtDataRata.Value);
            Assert.Equal(300m, Field<NumericUpDown>(opened, "numImporto").Value);
            Field<NumericUpDown>(opened, "numImporto").Value = 450;
            Field<Button>(opened, "btnOk").PerformClick();
            list.Close();
            // Confirming the editor opened from the list changes the stored amount from 300 to
            // 450.
            Assert.Equal(450m, m_Bm.Effects.GetEntry(false, effect).DataEntryDataRow["effimporto"]);
        }
    }
}
