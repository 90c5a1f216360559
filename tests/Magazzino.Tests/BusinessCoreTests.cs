/*
 * Exercises ManageDataEntry through the BusinessManager of the shared MAGAZZINO database. A bank
 * record is created, locked, blocked for a second user, unlocked, cancelled, restored and removed.
 * Further tests check that a string key is written only for a new row, that empty and joined
 * queries keep a primary key, that saves in a rolled-back transaction vanish, and that a
 * NotifyLogNet line is read back. The lock holder is the static
 * SingleTonInstance.LoginClass.LogIn, so the lock test switches it and resets it at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BusinessMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    [Collection("Database")]
    public class BusinessCoreTests
    {
        private readonly SqlServerFixture m_Fixture;

        public BusinessCoreTests(SqlServerFixture fixture)
        {
            m_Fixture = fixture;
        }

        /// <summary>
        /// The login is process-wide state, recorded in cQltUtentiCodeCorrente when a record is
        /// locked, so every later test sees the last value set here.
        /// </summary>
        private static void LogIn(string login)
        {
            SingleTonInstance.LoginClass.LogIn = login;
        }

        [Fact]
        public void RegistryRecordLivesThroughEntryLockDeleteAndRestore()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            try
            {
                LogIn("ALFA");
                // An empty key gives a new, unsaved entry.
                ManageDataEntry blank = bm.Banks.GetEntry(Guid.Empty);
                Assert.True(blank.IsNewEntry);
                Guid id = Guid.NewGuid();
                bm.Banks.InsertUpdate(blank, id, "Banca di prova", "X", "01234", "05678");
                blank.save();
                blank.UnlockRecord();
                string where = "gCodBanca='" + id + "'";

                // Opening by key alone locks the row for ALFA, as BETA's read below shows.
                ManageDataEntry held = bm.Banks.GetEntry(id);
                Assert.False(held.IsNewEntry);
                Assert.Equal("05678", held.DataEntryDataRow["cCab"]);

                LogIn("BETA");
                ManageDataEntry other = bm.Banks.GetEntry(true, id);
                Assert.Equal("ALFA", other.DataEntryDataRow["cQltUtentiCodeCorrente"]);
                // BETA got the row but not the lock, so saving it throws.
                Assert.Throws<InvalidOperationException>(() => other.save());

                LogIn("ALFA");
                // Only ALFA, as the holder, can release the lock, so the login is switched back
                // first.
                held.UnlockRecord();
                LogIn("BETA");
                other = bm.Banks.GetEntry(true, id);
                Assert.Equal("BETA", bm.Banks.GetEntrys(where).Rows[0]["cQltUtentiCodeCorrente"]);

                // Passing true cancels the row by setting Annullato, which restoreDataEntry
                // clears. Passing false removes the row from the table.
                other.deleteDataEntry(true);
                Assert.True((bool)bm.Banks.GetEntrys(where).Rows[0]["Annullato"]);
                other.restoreDataEntry();
                Assert.False((bool)bm.Banks.GetEntrys(where).Rows[0]["Annullato"]);
                other.deleteDataEntry(false);
                Assert.Empty(bm.Banks.GetEntrys(where).Rows);
            }
            finally
            {
                // Empties the global login so later tests do not act as ALFA or BETA.
                LogIn("");
            }
        }

        [Fact]
        public void StringKeyIsWrittenOnlyForANewRecord()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            ManageDataEntry entry = bm.IvaCodes.GetEntry(false, "K1");
            Assert.True(entry.IsNewEntry);
            bm.IvaCodes.InsertUpdate(entry, "K1", "Prima", 22, false, false);
            entry.save();

            entry = bm.IvaCodes.GetEntry("K1");
            Assert.False(entry.IsNewEntry);
            // Passing K2 for an existing entry changes its fields but keeps the key K1, so no K2
            // row appears.
            bm.IvaCodes.InsertUpdate(entry, "K2", "Seconda", 10, false, true);
            entry.save();
            entry.UnlockRecord();

            Assert.Equal("Seconda", bm.IvaCodes.GetEntry(false, "K1").DataEntryDataRow["Descrizione"]);
            Assert.True(bm.IvaCodes.GetEntry(false, "K2").IsNewEntry);
        }

        [Fact]
        public void EmptyAndJoinedResultsCarryTheKey()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            DataTable empty = bm.Banks.GetEntrys("1=2");
            // The key comes from the table's schema even when there are no rows.
            Assert.Equal("gCodBanca", Assert.Single(empty.PrimaryKey).ColumnName);

            // The seeded internal-numbering row of this year, found through a joined list query.
            DataTable joined = bm.ExecuteSql("SELECT TbNmrDoc.*, TConfigurazione.SocDenomination FROM TbNmrDoc " +
                "LEFT JOIN TConfigurazione ON TConfigurazione.ID_Config = TbNmrDoc.nNmrDocPKeyword");
            // Rows.Find works only because the joined result carries TbNmrDoc's key. The id is
            // that of a seeded numbering row.
            DataRow row = joined.Rows.Find(new Guid("3b0c6a10-1f2e-4a51-9c01-000000000001"));
            Assert.Equal(DateTime.Today.Year.ToString(), row["cNmrDocAnno"]);
            Assert.Equal("I", row["cNmrDocSerie"]);
        }

        [Fact]
        public void RollbackUndoesEntriesSavedInTheTransaction()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            SqlTransaction tr = bm.Connection.BeginTransaction();
            ManageDataEntry payment = bm.Payments.GetEntry(tr, "TX1");
            bm.Payments.InsertUpdate(payment, "TX1", "Trenta giorni", false, false, "MP05");
            payment.save();
            payment.UnlockRecord();
            ManageDataEntry instalment = bm.DetailsPayments.GetEntry(tr, "TX1", 1);
            bm.DetailsPayments.InsertUpdate(instalment, "TX1", 1, 30, false);
            instalment.save();
            // Read on tr, the uncommitted instalment is visible.
            Assert.Single(bm.DetailsPayments.GetEntrys(tr, "CodPagamento='TX1'").Rows);
            tr.Rollback();

            // After the rollback, neither the payment nor its instalment is found.
            Assert.True(bm.Payments.GetEntry(false, "TX1").IsNewEntry);
            Assert.Empty(bm.DetailsPayments.GetEntrys("CodPagamento='TX1'").Rows);
        }

        [Fact]
        public void LogWriteIsReadBackFromTheLogTable()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            // The message is unique, so exactly one log row matches the filter.
            string message = "Prova " + Guid.NewGuid();
            SingleTonInstance.NotifyLogNet.Write(message, "INFO");
            DataRow row = (DataRow)Assert.Single(bm.Log.GetEntrys("Messaggio='" + message + "'").Rows);
            Assert.Equal("INFO", row["Livello"]);
        }
    }
}
