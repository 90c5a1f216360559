/*
 * Checks the accounting side of the business layer on the shared MAGAZZINO database, opened
 * through BusinessTestDatabase. One test posts a sales-invoice registration, two instalments and
 * two RiBa rows inside one SqlTransaction, then reads the counts back after the commit. The other
 * checks that the seeded causes, cause owners and default financial year are found by the forms'
 * filters. The Database collection runs both on the one SqlServerFixture and never in parallel
 * with the other database tests.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BusinessMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    [Collection("Database")]
    public class AccountingTests
    {
        /// <summary>
        /// Key of the seeded cause for issued invoices. The second test checks that it is the first
        /// cause with cau_emessa_fattura=1.
        /// </summary>
        internal const string SalesInvoice = "73aa5e37-4545-4e00-998a-6fe6ce7c9909";
        private readonly SqlServerFixture m_Fixture;

        public AccountingTests(SqlServerFixture fixture)
        {
            m_Fixture = fixture;
        }

        /// <summary>
        /// Counts the rows of table that are tied to reg through regcia and are not cancelled
        /// (ANNULLATO=0). Because it runs on tr, it also sees rows that the transaction has written
        /// but not yet committed.
        /// </summary>
        private static int Count(SqlTransaction tr, string table, Guid reg)
        {
            return Convert.ToInt32(DALMagazzino.SqlHelper.ExecuteScalar(tr, CommandType.Text,
                "SELECT COUNT(*) FROM " + table + " WHERE regcia='" + reg.ToString().Trim("{}".ToCharArray()) + "' AND ANNULLATO=0"));
        }

        // The posting of FrmFattCustomer: the registration with the cause's owners, then two instalments and two
        // RiBa rows, in one transaction, each batch guarded by the forms' COUNT(*).
        [Fact]
        public void RegistrationWithInstalmentsAndRibaIsWrittenInOneTransaction()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            Guid reg = Guid.NewGuid(), customer = Guid.NewGuid();
            SqlTransaction tr = bm.Connection.BeginTransaction();
            // The cause row is read in the same transaction, and its caudare and cauavere values
            // are passed to the registration below.
            DataRow cause = bm.PNCauses.GetEntry(tr, new object[] { new Guid(SalesInvoice) }).DataEntryDataRow;
            ManageDataEntry entry = bm.RegistrationsPN.GetEntry(tr, new object[] { reg });
            bm.RegistrationsPN.InsertUpdate(entry, reg, Guid.Empty, new Guid(SalesInvoice), DateTime.Today, DateTime.Now, "7",
                "Fatt. di vendita 7", 100, customer, Guid.Empty, Convert.ToInt32(cause["caudare"]), Convert.ToInt32(cause["cauavere"]), Guid.NewGuid());
            entry.save();
            entry.UnlockRecord();
            // The count must be zero before the instalment batch is written, as the forms expect.
            Assert.Equal(0, Count(tr, "TRATEPN", reg));
            for (int rata = 1; rata <= 2; rata++)
            {
                entry = bm.ExpiryDocPaymentsPN.GetEntry(tr, new object[] { Guid.NewGuid() });
                // The instalment key is the one GetEntry put in the new entry's row, read back
                // from gCodScadenzeDocPag.
                bm.ExpiryDocPaymentsPN.InsertUpdate(entry, (Guid)entry.DataEntryDataRow["gCodScadenzeDocPag"], 50, false, reg,
                    DateTime.Today.AddMonths(rata), DateTime.Today.AddMonths(rata), rata.ToString(), "rata", rata, 2, 0, 0, false, false, false);
                entry.save();
                entry.UnlockRecord();
            }
            Assert.Equal(0, Count(tr, "TRIBA", reg));
            for (int rata = 1; rata <= 2; rata++)
            {
                entry = bm.Riba.GetEntry(tr, new object[] { Guid.NewGuid() });
                bm.Riba.InsertUpdate(entry, (Guid)entry.DataEntryDataRow["gRiba"], reg, DateTime.Today.AddMonths(rata), DateTime.Now,
                    "7", "riba", 50, rata, 2, false, false, false);
                entry.save();
                entry.UnlockRecord();
            }
            tr.Commit();

            // A fresh transaction used only for reading after the commit. The rollback that
            // follows just ends it.
            tr = bm.Connection.BeginTransaction();
            Assert.Equal(2, Count(tr, "TRATEPN", reg));
            Assert.Equal(2, Count(tr, "TRIBA", reg));
            tr.Rollback();
            // Read outside any transaction, the committed registration holds 1 in reganagdare.
            Assert.Equal(1, bm.RegistrationsPN.GetEntry(false, reg).DataEntryDataRow["reganagdare"]);
        }

        [Fact]
        public void SeededCausesAndDefaultYearAreFoundByTheFormsFilters()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            Assert.Equal(SalesInvoice, bm.PNCauses.GetEntrys(null, "cau_emessa_fattura=1").Rows[0]["gCausalePN"].ToString());
            Assert.Equal("902ff6a3-e0b8-4601-80e0-36e7b39333d0", bm.PNCauses.GetEntrys(null, "cau_ricezione_fattura=1").Rows[0]["gCausalePN"].ToString());
            foreach (string id in new[] { "5cfa1ed8-d87f-4aa8-84c6-9d08ac05b17a", "6d63a991-b47b-46b7-8bfa-df2a39ab2c57",
                "b3fc5013-0344-417f-a354-a3321a3195b8", "ef852300-3efe-4703-bc63-89e5b93c5344" })
            {
                DataRow cause = bm.PNCauses.GetEntry(false, new Guid(id)).DataEntryDataRow;
                Assert.True((int)cause["caudare"] + (int)cause["cauavere"] > 0);
            }
            // Non-cancelled owners are sorted by ID_IntestatariCausaliPN, so the first is Cliente
            // and the second Fornitore.
            DataView owners = new DataView(bm.OwnerPNCauses.GetEntrys("Annullato=0"), "", "ID_IntestatariCausaliPN", DataViewRowState.CurrentRows);
            Assert.Equal("Cliente", owners[0]["Descrizione"]);
            Assert.Equal("Fornitore", owners[1]["Descrizione"]);
            Assert.Single(bm.FinancialYear.GetEntrys(null, "esedefault=1 And Annullato=0").Rows);
        }
    }
}
