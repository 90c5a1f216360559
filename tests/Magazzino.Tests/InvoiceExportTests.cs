/*
 * Drives FrmFattCustomer through reflection on its private handlers and fields. It checks that an
 * invoice entered in the form saves its instalments, that posting and then confirming numbers it
 * only once, and that the electronic-invoice XML and RiBa file written for a stored invoice carry
 * the expected values. The constructor stores company, VAT and payment data. Invoice writes a
 * customer, header, two lines and instalments straight to the tables and loads them into the form.
 * Run and the first test's timer answer the modal dialogs that the handlers open. Each test
 * instance gets its own temporary folder and m_Message, which stays null unless a message box
 * appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BusinessMagazzino;
using GUIMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    /// <summary>
    /// FrmFattCustomer: a new invoice with its instalments saved through the form, and one posted before Ok; the electronic-invoice export and RiBa
    /// file on an invoice loaded as FrmFattCustomers loads it (Init, LoadData). A timer answers the folder dialog with the
    /// test's folder and closes a message box, keeping its text.
    /// </summary>
    [Collection("Database")]
    public class InvoiceExportTests
    {
        private readonly BusinessManager m_Bm;
        /// <summary>
        /// A fresh folder per test instance, so the file assertions see only what that test's
        /// export wrote.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private string m_Message;

        public InvoiceExportTests(SqlServerFixture fixture)
        {
            m_Bm = BusinessTestDatabase.Open(fixture);
            Directory.CreateDirectory(m_Folder);
            // Configuration row 0 holds the company data behind values asserted later, such as
            // RF01 as RegimeFiscale and the 05428 found in the RiBa header.
            Put(m_Bm.Configuration, 0, "SocCF", "01234567890", "SocPIva", "01234567890", "SocRegimeFiscale", "RF01", "SocAddress", "Via Milano 1",
                "SocCap", "20100", "SocCity", "Milano", "SocProv", "MI", "SocIban", "IT60X0542811101000000123456", "SocCodiceSia", "A1B2C");
            // EX22 at 22% gives the 11.00 tax on 50.00. EXRB's MP12 is the ModalitaPagamento that
            // appears once per instalment.
            Put(m_Bm.IvaCodes, "EX22", "Aliquota", 22);
            Put(m_Bm.Payments, "EXRB", "Descrizione", "Ricevuta bancaria", "ModPagamentoFattPA", "MP12");
        }

        /// <summary>
        /// values alternates column names and values; an odd count reads past the end at values[i +
        /// 1]. GetEntry(false, key) gives an existing or new entry, so Put serves both to insert
        /// and to update.
        /// </summary>
        private static void Put(BusinessTable table, object key, params object[] values)
        {
            ManageDataEntry entry = table.GetEntry(false, key);
            for (int i = 0; i < values.Length; i += 2) entry.DataEntryDataRow[(string)values[i]] = values[i + 1];
            entry.save();
        }

        /// <summary>Invoice 7 of a new customer: 2 x 10 and 1 x 30 at 22%, and one instalment per amount, a month apart.</summary>
        private FrmFattCustomer Invoice(string codiceFiscale, params decimal[] instalments)
        {
            // EX plus eight hex characters gives each call its own customer, so repeated runs
            // against the same database don't collide.
            string customer = "EX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Put(m_Bm.Customers, customer, "gCliente", Guid.NewGuid(), "RagSoc", "Rossi Spa", "CodiceFiscale", codiceFiscale, "Indirizzo", "Via Roma 1",
                "CAP", "00100", "Provincia", "RM", "Citta", "Roma", "cIban", "IT09X0306909606100000063333");
            Guid id = Guid.NewGuid();
            ManageDataEntry invoice = m_Bm.FattCustomers.GetEntry(false, id);
            // Header totals 61, 50 and 61 match the lines below: 2 x 10 + 1 x 30 = 50 taxable,
            // plus 22% of 50 = 11, gives 61.
            m_Bm.FattCustomers.InsertUpdate(invoice, id, DateTime.Today, "F", customer, DateTime.Today.Year.ToString(), "A", 7, "", 0, 0, 3, 61, 50, 61,
                Guid.Empty, "EXRB", "", "", "", "", false);
            invoice.save();
            for (int riga = 1; riga <= 2; riga++)
            {
                ManageDataEntry line = m_Bm.FatCustomersDetails.GetEntry(false, id, riga);
                // Quantity 3 - riga gives 2 and then 1, and the price is 10 and then 30. The line
                // totals are therefore 20.00 and 30.00, as asserted in PrezzoTotale.
                m_Bm.FatCustomersDetails.InsertUpdate(line, riga, id, Guid.Empty, 3 - riga, "PZ", "EX22", 0, riga == 1 ? 10 : 30, 0, 0, "", "", "Riga " + riga, "A", false);
                line.save();
            }
            // One FC instalment per amount, due rata months from today and numbered from 1. With
            // 30 and 31.5 the RiBa file gets due dates one and two months ahead.
            for (int rata = 1; rata <= instalments.Length; rata++)
                Put(m_Bm.ExpiryDocPayments, Guid.NewGuid(), "gCodDoc", id, "nImporto", instalments[rata - 1], "cTipoDoc", "FC",
                    "dDataDocPag", DateTime.Today.AddMonths(rata), "nNumDocPag", rata);

            FrmFattCustomer frm = new FrmFattCustomer();
            frm.Init(m_Bm.FattCustomers);
            frm.LoadData(m_Bm.FattCustomers.GetEntry(id));
            return frm;
        }

        /// <summary>Calls the form's private handler while a timer answers the dialogs it opens.</summary>
        private void Run(FrmFattCustomer frm, string method, params object[] args)
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            // A Windows Forms timer ticks on the UI thread while the invoked handler's modal
            // dialog pumps messages. That lets it fill and close the very dialog that keeps Invoke
            // blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList snapshots OpenForms, because setting DialogResult on a modal form closes
                // it during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form whose private owner field holds a FolderBrowserDialog is treated as
                    // the folder picker and gets m_Folder and OK. A form with a private
                    // msgbox_text field is treated as a message box: its text is kept and it is
                    // closed.
                    FieldInfo owner = form.GetType().GetField("owner", hidden), text = form.GetType().GetField("msgbox_text", hidden);
                    FolderBrowserDialog folder = owner == null ? null : owner.GetValue(form) as FolderBrowserDialog;
                    if (folder != null)
                    {
                        folder.SelectedPath = m_Folder;
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (text != null)
                    {
                        m_Message = (string)text.GetValue(form);
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            // A parameterless handler is invoked with null. The finally block disposes the timer
            // and closes the form even when the handler throws.
            try { typeof(FrmFattCustomer).GetMethod(method, hidden).Invoke(frm, args.Length == 0 ? null : args); }
            finally { timer.Dispose(); frm.Close(); }
        }

        private static string[] Values(XDocument xml, string name)
        {
            // Returns every element with that local name anywhere in the document, in document
            // order. Repeated elements, such as one ModalitaPagamento per instalment, therefore
            // show up as several values.
            return xml.Descendants(name).Select(e => e.Value).ToArray();
        }

        /// <summary>A new invoice of series A for the customer, shown, with one row at 61 as "Aggiungi altro" leaves it on OK.</summary>
        private FrmFattCustomer NewInvoice(string customer)
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            FrmFattCustomer frm = new FrmFattCustomer();
            frm.Init(m_Bm.FattCustomers);
            frm.setNewDocument(SharedMagazzino.DocumentOwner.Customer, customer);
            frm.Show();
            ((ComboBox)typeof(FrmDocument).GetField("cboSerie", hidden).GetValue(frm)).SelectedValue = "A";
            DataTable rows = (DataTable)typeof(FrmDocument).GetField("m_DtDetailsDocument", hidden).GetValue(frm);
            // The 15 values follow the detail table's column order; 61 is the price of the single
            // line.
            rows.Rows.Add(Guid.Empty, 1, Guid.Empty, 1m, "", "", 0m, 61m, 0, 0, "", "", "Consulenza", "S", false);
            return frm;
        }

        [Fact]
        public void NewInvoiceSavedWithInstalmentsEnteredInItsPaymentsGrid()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            string customer = "EX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Put(m_Bm.Customers, customer, "gCliente", Guid.NewGuid(), "RagSoc", "Bianchi Srl");
            // FrmExpiryDoc, opened by each Nuovo of the payments grid, gets the next amount and OK; a message box is closed.
            Queue<decimal> amounts = new Queue<decimal>(new[] { 30m, 31m });
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only visible forms still without a DialogResult are handled, so a form that
                // already got a result on an earlier tick is not answered twice.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    if (form is FrmExpiryDoc)
                    {
                        ((NumericUpDown)typeof(FrmExpiryDoc).GetField("numImporto", hidden).GetValue(form)).Value = amounts.Dequeue();
                        ((Button)typeof(FrmEntryDialog).GetField("btnOk", hidden).GetValue(form)).PerformClick();
                    }
                    else if (form.GetType().GetField("msgbox_text", hidden) != null)
                    {
                        m_Message = (string)form.GetType().GetField("msgbox_text", hidden).GetValue(form);
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();

            FrmFattCustomer frm = NewInvoice(customer);
            detailsGrid payments = (detailsGrid)typeof(FrmDocument).GetField("detailsGridPayments", hidden).GetValue(frm);
            // The two Nuovo clicks open two FrmExpiryDoc dialogs, which the timer fills with 30
            // and then 31.
            payments.tsNuovo.PerformClick();
            payments.tsNuovo.PerformClick();
            try { ((Button)typeof(FrmEntryDialog).GetField("btnOk", hidden).GetValue(frm)).PerformClick(); }
            finally { timer.Dispose(); frm.Close(); }

            // No message box appeared while the form saved.
            Assert.Null(m_Message);
            Guid id = (Guid)m_Bm.FattCustomers.GetEntrys("cClientCode='" + customer + "'").Rows.Cast<DataRow>().Single()["gCodFatturaCliente"];
            frm = new FrmFattCustomer();
            frm.Init(m_Bm.FattCustomers);
            frm.LoadData(m_Bm.FattCustomers.GetEntry(id));
            DataTable reopened = (DataTable)typeof(FrmDocument).GetField("m_DtDocPayments", hidden).GetValue(frm);
            frm.Close();
            // The rows are sorted because their order in the payments table isn't fixed here. Each
            // row reads number, amount with no decimals and document type, for example 1 30 FC.
            Assert.Equal(new[] { "1 30 FC", "2 31 FC" }, reopened.Rows.Cast<DataRow>()
                .Select(r => r["nNumDocPag"] + " " + Convert.ToDecimal(r["nImporto"]).ToString("0") + " " + r["cTipoDoc"]).OrderBy(x => x));
        }

        [Fact]
        public void NewInvoicePostedThenConfirmedIsSavedOnceUnderOneNumber()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            string customer = "EX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Put(m_Bm.Customers, customer, "gCliente", Guid.NewGuid(), "RagSoc", "Verdi Snc");
            string counter = "cNmrDocAnno='" + DateTime.Today.Year + "' AND cNmrDocSerie='A' AND lNmrDocFattureClienti=1";
            // The number the form should give the new invoice: the current series-A
            // customer-invoice counter plus one.
            int number = Convert.ToInt32(m_Bm.NmrDoc.GetEntrys(counter).Rows[0]["nNmrDocPKeyword"]) + 1;

            FrmFattCustomer frm = NewInvoice(customer);
            try
            {
                // Contabilizza saves and posts the invoice; Ok then saves it again.
                ((Button)typeof(FrmFattCustomer).GetField("btnContabilizza", hidden).GetValue(frm)).PerformClick();
                ((Button)typeof(FrmEntryDialog).GetField("btnOk", hidden).GetValue(frm)).PerformClick();
            }
            finally { frm.Close(); }

            // Single fails if Ok, after Contabilizza, saved a second invoice for this customer.
            DataRow invoice = m_Bm.FattCustomers.GetEntrys("cClientCode='" + customer + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(number, Convert.ToInt32(invoice["nTFatClNDoc"]));
            // The counter equals the invoice number, so it advanced only once across both saves.
            Assert.Equal(number, Convert.ToInt32(m_Bm.NmrDoc.GetEntrys(counter).Rows[0]["nNmrDocPKeyword"]));
        }

        [Fact]
        public void ExportedInvoiceHoldsHeaderLinesAndVatSummary()
        {
            // Two instalments of 30 and 31 on an invoice of 61, exported through the form's XML
            // button handler.
            Run(Invoice("RSSMRA80A01H501U", 30, 31), "btnExportXmlPA_Click", null, EventArgs.Empty);

            Assert.Null(m_Message);
            XDocument xml = XDocument.Load(Path.Combine(m_Folder, "FattPA_7.xml"));
            // ProgressivoInvio joins invoice number 7 and the year. The file name FattPA_7.xml
            // carries the same number.
            Assert.Equal(new[] { "7-" + DateTime.Today.Year }, Values(xml, "ProgressivoInvio"));
            Assert.Equal(new[] { "RF01" }, Values(xml, "RegimeFiscale"));
            Assert.Equal(new[] { "RSSMRA80A01H501U" }, Values(xml, "CodiceFiscale"));
            Assert.Equal(new[] { "TD01" }, Values(xml, "TipoDocumento"));
            Assert.Equal(new[] { "Riga 1", "Riga 2" }, Values(xml, "Descrizione"));
            Assert.Equal(new[] { "20.00", "30.00" }, Values(xml, "PrezzoTotale"));
            Assert.Equal(new[] { "50.00" }, Values(xml, "ImponibileImporto"));
            Assert.Equal(new[] { "11.00" }, Values(xml, "Imposta"));
            Assert.Equal(new[] { "TP01" }, Values(xml, "CondizioniPagamento"));
            // One ModalitaPagamento per instalment, both taken from EXRB.
            Assert.Equal(new[] { "MP12", "MP12" }, Values(xml, "ModalitaPagamento"));
        }

        [Fact]
        public void InvoiceWithoutBuyerTaxCodeIsReportedAndNotWritten()
        {
            // The buyer's CodiceFiscale is empty, with a single instalment of 61.
            Run(Invoice("", 61), "btnExportXmlPA_Click", null, EventArgs.Empty);

            Assert.StartsWith("Error:", m_Message);
            Assert.Contains("codice fiscale del cessionario obbligatori", m_Message);
            // The error stops the export before anything is written to the folder.
            Assert.Empty(Directory.GetFiles(m_Folder));
        }

        [Fact]
        public void RibaFileHoldsTheRecordsOfEachInstalment()
        {
            Run(Invoice("RSSMRA80A01H501U", 30, 31.5m), "GeneraInvioRiba");

            string[] records = File.ReadAllLines(Path.Combine(m_Folder, "riba_7.txt"));
            // Every RiBa record is 120 characters long.
            Assert.All(records, r => Assert.Equal(120, r.Length));
            string group = "14 20 30 40 50 51 70 ";
            // The record code sits at characters 1 and 2. The file holds one IB record, then the
            // seven-record group for each of the two instalments, then EF, so 16 records in all.
            Assert.Equal("IB " + group + group + "EF ", string.Concat(records.Select(r => r.Substring(1, 2) + " ")));
            // In each 14 record, characters 22 to 27 hold the due date as ddMMyy and characters 33
            // to 45 hold the amount in cents padded to 13 digits. So 30 becomes 0000000003000 and
            // 31.5 becomes 0000000003150.
            Assert.Equal(new[] { DateTime.Today.AddMonths(1).ToString("ddMMyy") + "0000000003000", DateTime.Today.AddMonths(2).ToString("ddMMyy") + "0000000003150" }.OrderBy(s => s),
                records.Where(r => r.StartsWith(" 14")).Select(r => r.Substring(22, 6) + r.Substring(33, 13)).OrderBy(s => s));
            // The first record carries at offset 8 the five characters 05428, which follow IT60X
            // in the SocIban stored by the constructor.
            Assert.Equal("05428", records[0].Substring(8, 5));
        }
    }
}
