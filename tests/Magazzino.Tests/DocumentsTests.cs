/*
 * Checks that an offer-to-supplier header, its lines and the yearly series-A counter are written
 * in one SqlTransaction, so a rollback leaves none of them and a commit leaves all three. It also
 * checks that each document detail table, read empty, still keys its rows by document id and Riga.
 * Counter reads the counter row and SaveOffer replays the save steps against the shared fixture
 * database. The Database collection keeps these tests from running alongside the other tests in
 * that collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BusinessMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    [Collection("Database")]
    public class DocumentsTests
    {
        private readonly SqlServerFixture m_Fixture;

        public DocumentsTests(SqlServerFixture fixture)
        {
            m_Fixture = fixture;
        }

        /// <summary>
        /// Reads nNmrDocPKeyword from the current year's series-A offer-to-supplier row. Rows[0]
        /// throws if there is no such row, so the test database must hold one.
        /// </summary>
        private static int Counter(BusinessManager bm)
        {
            DataTable dt = bm.NmrDoc.GetEntrys("cNmrDocAnno='" + DateTime.Now.Year + "' AND cNmrDocSerie='A' AND lNmrDocOffFor=1");
            return Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]);
        }

        // The steps of FrmOfferSupplier.saveOffer: number read before the transaction, then header, counter and lines
        // (filled through OffersCustomersDetails) in it.
        private static Guid SaveOffer(BusinessManager bm, bool commit)
        {
            Guid id = Guid.NewGuid();
            // Read outside the transaction. With a counter of 41 the offer gets number 42, and the
            // UPDATE below moves the counter to 42 only if the transaction commits.
            int number = Counter(bm) + 1;
            SqlTransaction tr = bm.Connection.BeginTransaction();
            ManageDataEntry entry = bm.OffersSuppliers.GetEntry(tr, id);
            bm.OffersSuppliers.InsertUpdate(entry, id, DateTime.Now, "", "", "", "F1", 0, 0, 2, 20, 20, 20, "", false,
                DateTime.Now.Year.ToString(), "A", number, Guid.Empty, "", "");
            entry.save();
            entry.UnlockRecord();
            // Runs on the same transaction as the header and lines, which ties the counter's fate
            // to theirs.
            DALMagazzino.SqlHelper.ExecuteNonQuery(tr, CommandType.Text, "UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 " +
                "WHERE cNmrDocAnno='" + DateTime.Now.Year + "' AND cNmrDocSerie='A' AND lNmrDocOffFor=1");
            for (int riga = 1; riga <= 2; riga++)
            {
                entry = bm.OffersSuppliersDetails.GetEntry(tr, id, riga);
                bm.OffersCustomersDetails.InsertUpdate(entry, riga, id, Guid.NewGuid(), 1, "PZ", "22", 0, 10, 0, "", "", "A", false);
                entry.save();
                entry.UnlockRecord();
            }
            if (commit) tr.Commit(); else tr.Rollback();
            return id;
        }

        [Fact]
        public void DocumentHeaderLinesAndCounterCommitOrRollBackTogether()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            int before = Counter(bm);

            // After the rollback, the header lookup finds no row (IsNewEntry), no lines carry its
            // id and the counter is unchanged.
            Guid lost = SaveOffer(bm, false);
            Assert.True(bm.OffersSuppliers.GetEntry(false, lost).IsNewEntry);
            Assert.Empty(bm.OffersSuppliersDetails.GetEntrys("gCodOfferta='" + lost + "'").Rows);
            Assert.Equal(before, Counter(bm));

            Guid kept = SaveOffer(bm, true);
            DataRow header = bm.OffersSuppliers.GetEntry(false, kept).DataEntryDataRow;
            // After the commit, the stored number is the one read before the transaction, and the
            // counter has moved by exactly one.
            Assert.Equal(before + 1, header["nId_Offerta"]);
            Assert.NotEqual(DBNull.Value, header["dDataConferma"]);
            Assert.Equal(2, bm.OffersSuppliersDetails.GetEntrys("gCodOfferta='" + kept + "'").Rows.Count);
            Assert.Equal(before + 1, Counter(bm));
        }

        [Fact]
        public void EmptyDetailTableFindsLinesByDocumentAndRiga()
        {
            BusinessManager bm = BusinessTestDatabase.Open(m_Fixture);
            BusinessTable[] details = { bm.OffersCustomersDetails, bm.OffersSuppliersDetails, bm.OrdersCustomersDetails,
                bm.OrdersSuppliersDetails, bm.FatCustomersDetails, bm.FatAccompagnatorieCustomersDetails, bm.FatSuppliersDetails };
            foreach (BusinessTable table in details)
            {
                // The filter 1=2 matches no row, so only the schema arrives. The test checks that
                // this empty table still has its two-column key.
                DataTable dt = table.GetEntrys("1=2");
                Assert.Equal(2, dt.PrimaryKey.Length);
                Guid id = Guid.NewGuid();
                DataRow dr = dt.NewRow();
                dr[dt.PrimaryKey[0]] = id;
                dr["Riga"] = 3;
                dr["Annullato"] = false;
                dt.Rows.Add(dr);
                // Find with the document id and then 3 returns the added row, which shows the key
                // is the document id followed by Riga, in that order.
                Assert.Same(dr, dt.Rows.Find(new object[] { id, 3 }));
            }
        }
    }
}
