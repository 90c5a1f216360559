/*
 * Checks the report window and a typed table adapter against the fixture database. A list print
 * gets its related tables filled, a single invoice prints and exports with the same content, and
 * the configuration adapter updates only when the original value still matches. Each test builds
 * the DataSet that a caller would pass to FrmReport.LoadData, keyed by the table name or by
 * SINGOLO plus it. The adapter test restores configuration row 0 in its finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessMagazzino;
using CrystalDecisions.Windows.Forms;
using ReportMagazzino;
using ReportMagazzino.MagazzinoTableAdapters;
using Xunit;

namespace Magazzino.Tests
{
    [Collection("Database")]
    public class ReportTests
    {
        private readonly SqlServerFixture m_Fixture;

        public ReportTests(SqlServerFixture fixture)
        {
            m_Fixture = fixture;
        }

        // FrmContent.tsReport_Click/OnReports on the articles list: the grid's rows copied under the list's table name.
        [Fact]
        public void ListPrintFillsItsTablesAndShowsThemInTheReportWindow()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            ManageDataEntry iva = bm.IvaCodes.GetEntry(false, "R21");
            // A VAT code with a recognisable description, so the second tab can be searched for
            // it.
            bm.IvaCodes.InsertUpdate(iva, "R21", "Aliquota del report", 21, false, false);
            iva.save();
            // Copy gives a table that belongs to no DataSet, which ds.Tables.Add requires.
            DataTable grid = bm.ExecuteSql("SELECT * FROM TArticoli").Copy();
            grid.TableName = bm.Articles.TableName;
            DataSet ds = new DataSet();
            ds.Tables.Add(grid);

            using (FrmReport frm = new FrmReport())
            {
                frm.LoadData(bm, ds, bm.Articles.TableName);
                frm.Show();
                CrystalReportViewer viewer = frm.Controls.OfType<CrystalReportViewer>().Single();
                Assert.IsType<ReportMagazzino.Reports.CRArticoli>(viewer.ReportSource);
                TabControl tabs = viewer.Controls.OfType<TabControl>().Single();
                // One tab per report table: the passed grid plus two tables that LoadData fills
                // without help from ds.
                Assert.Equal(new[] { "TArticoli", "TCodiciIva", "TUNITAMISURA" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                DataGridView ivaGrid = (DataGridView)tabs.TabPages[1].Controls[0];
                // The VAT row inserted above appears, so that table came from the database rather
                // than from ds.
                Assert.Contains(ivaGrid.Rows.Cast<DataGridViewRow>(), r => "Aliquota del report".Equals(r.Cells["Descrizione"].Value));
            }
        }

        // FrmDocument.LoadReport/PrintDocument: the header row under the upper-case table name, key SINGOLO + table.
        [Fact]
        public void InvoicePrintedAndExportedHoldsItsRows()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            Guid id = Guid.NewGuid();
            ManageDataEntry invoice = bm.FattCustomers.GetEntry(false, id);
            bm.FattCustomers.InsertUpdate(invoice, id, DateTime.Today, "F", "C1", DateTime.Today.Year.ToString(), "A", 7, "", 0, 0, 2, 20, 20, 20,
                Guid.Empty, "", "", "", "", "", false);
            invoice.save();
            ManageDataEntry line = bm.FatCustomersDetails.GetEntry(false, id, 1);
            bm.FatCustomersDetails.InsertUpdate(line, 1, id, Guid.Empty, 2, "PZ", "22", 10, 10, 0, 0, "", "", "Riga stampata", "A", false);
            line.save();

            // Clone copies only the schema, and ImportRow then adds a copy of the header row. The
            // header row itself can't be added here because it already belongs to the entry's
            // table.
            DataTable header = bm.FattCustomers.GetEntry(false, id).DataEntryDataRow.Table.Clone();
            header.ImportRow(bm.FattCustomers.GetEntry(false, id).DataEntryDataRow);
            // Upper-case name, matching the SINGOLO key passed below.
            header.TableName = "TFATTURECLIENTI";
            DataSet ds = new DataSet();
            ds.Tables.Add(header);
            string exported = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // Printer files written after this moment count as this test's; the second of slack
            // keeps a file stamped at the same instant from being missed.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (FrmReport frm = new FrmReport())
            {
                frm.LoadData(bm, ds, "SINGOLOTFATTURECLIENTI");
                frm.PrintData("SINGOLOTFATTURECLIENTI");
                frm.ExportData("SINGOLOTFATTURECLIENTI", exported);
            }

            string text = File.ReadAllText(exported);
            Assert.Contains(id.ToString(), text);
            Assert.Contains("Riga stampata", text);
            // Printing leaves a CRFatturaCliente text file under the temp CrystalReports.Printer
            // folder, and one written since start must equal the export.
            Assert.Contains(Directory.GetFiles(Path.Combine(Path.GetTempPath(), "CrystalReports.Printer"), "CRFatturaCliente-*.txt")
                .Where(f => File.GetLastWriteTime(f) >= start), f => File.ReadAllText(f) == text);
        }

        private static int Insert(TConfigurazioneTableAdapter a, string name)
        {
            // Positional Insert with ID_Config 0 and the name, with null or false for every other
            // column; returns the number of rows affected.
            return a.Insert(0, name, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, null, false);
        }

        private static int Update(TConfigurazioneTableAdapter a, string name, string originalName)
        {
            // Update takes the new values followed by the original ones, ID_Config 0 and
            // originalName among them. A row changes only when the stored values still equal those
            // originals.
            return a.Update(name, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, null, false,
                0, originalName, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, null, false);
        }

        [Fact]
        public void ConfigurationAdapterInsertsUpdatesAndRefusesStaleOriginals()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            // Row 0 is saved before the delete and put back in finally. Rows[0] there needs the
            // row to have existed.
            DataTable saved = bm.ExecuteSql("SELECT * FROM TConfigurazione WHERE ID_Config=0");
            Func<object> name = () => bm.ExecuteSql("SELECT SocDenomination FROM TConfigurazione WHERE ID_Config=0").Rows[0][0];
            new SqlCommand("DELETE FROM TConfigurazione WHERE ID_Config=0", bm.Connection).ExecuteNonQuery();
            try
            {
                TConfigurazioneTableAdapter adapter = new TConfigurazioneTableAdapter();
                Assert.Equal(1, Insert(adapter, "Alfa"));
                Assert.Equal("Alfa", name());
                Assert.Equal(1, Update(adapter, "Beta", "Alfa"));
                Assert.Equal("Beta", name());
                // Alfa is stale after the update to Beta, so no row matches and nothing changes.
                Assert.Equal(0, Update(adapter, "Gamma", "Alfa"));
                Assert.Equal("Beta", name());
            }
            finally
            {
                new SqlCommand("DELETE FROM TConfigurazione WHERE ID_Config=0", bm.Connection).ExecuteNonQuery();
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM TConfigurazione", bm.Connection))
                using (new SqlCommandBuilder(da))
                {
                    // SetAdded turns the unchanged saved row into an insert, which da.Update sends
                    // through the SqlCommandBuilder's INSERT command.
                    saved.Rows[0].SetAdded();
                    da.Update(saved);
                }
            }
        }
    }
}
