/*
 * Tests SQLDBaseTable of DALMagazzino against throwaway databases on the fixture's server. Update
 * must write added, changed and deleted rows, follow a transaction given through SetConnection,
 * and throw DBConcurrencyException for a row deleted behind its back. The last test runs the
 * program's own creation scripts for MAGAZZINO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DALMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    [Collection("Database")]
    public class DalTests
    {
        private readonly SqlServerFixture m_Server;

        public DalTests(SqlServerFixture server)
        {
            m_Server = server;
        }

        // A new database with table TArticoli (Id key, Nome) holding rows 1 'uno' and 2 'due'.
        private SqlConnection OpenTestDatabase()
        {
            // Each call gets a new database name, so no test sees another test's rows.
            string db = "Dal" + Guid.NewGuid().ToString("N");
            using (var master = new SqlConnection(m_Server.ConnectionString("master")))
            {
                master.Open();
                // Created from master, since the new database cannot be opened before it exists.
                new SqlCommand("CREATE DATABASE [" + db + "]", master).ExecuteNonQuery();
            }
            var conn = new SqlConnection(m_Server.ConnectionString(db));
            conn.Open();
            new SqlCommand("CREATE TABLE TArticoli (Id int NOT NULL PRIMARY KEY, Nome nvarchar(50) NULL)\r\n" +
                "INSERT INTO TArticoli (Id, Nome) VALUES (1, 'uno')\r\nINSERT INTO TArticoli (Id, Nome) VALUES (2, 'due')", conn).ExecuteNonQuery();
            return conn;
        }

        private static string Names(SqlConnection conn)
        {
            // Reads the table afresh and sorts the Id:Nome pairs, so row order does not matter.
            // For example, rows 1 uno and 2 due give 1:uno,2:due.
            DataTable t = new SQLDBaseTable("TArticoli", conn).CreateDataset().Tables["TArticoli"];
            var names = new string[t.Rows.Count];
            for (int i = 0; i < names.Length; i++) names[i] = t.Rows[i]["Id"] + ":" + t.Rows[i]["Nome"];
            Array.Sort(names);
            return string.Join(",", names);
        }

        [Fact]
        public void UpdateWritesAddedChangedAndDeletedRows()
        {
            using (SqlConnection conn = OpenTestDatabase())
            {
                var table = new SQLDBaseTable("TArticoli", conn);
                DataTable t = table.CreateDataset().Tables["TArticoli"];
                // The primary key is taken from the table, and Rows.Find depends on it.
                Assert.Equal("Id", t.PrimaryKey[0].ColumnName);

                t.Rows.Find(1)["Nome"] = "primo";
                t.Rows.Find(2).Delete();
                t.Rows.Add(3, "tre");
                // One change, one deletion and one insert give 3 rows updated.
                Assert.Equal(3, table.Update());

                Assert.Equal("1:primo,3:tre", Names(conn));
            }
        }

        [Fact]
        public void UpdateInTransactionIsDroppedByRollbackAndKeptByCommit()
        {
            using (SqlConnection conn = OpenTestDatabase())
            {
                // The rollback pass runs first, so the commit pass still starts from 2 due.
                foreach (bool commit in new[] { false, true })
                {
                    SqlTransaction tr = conn.BeginTransaction();
                    var table = new SQLDBaseTable("TArticoli", conn);
                    // While a local transaction is pending, SqlClient rejects commands that are
                    // not enlisted in it, so the table is given tr.
                    table.SetConnection(conn, tr);
                    DataTable t = table.CreateDataset().Tables["TArticoli"];
                    t.Rows.Find(2)["Nome"] = commit ? "kept" : "dropped";
                    table.Update();
                    if (commit) tr.Commit(); else tr.Rollback();
                    Assert.Equal(commit ? "1:uno,2:kept" : "1:uno,2:due", Names(conn));
                }
            }
        }

        [Fact]
        public void UpdateOfRowDeletedMeanwhileFails()
        {
            using (SqlConnection conn = OpenTestDatabase())
            {
                var table = new SQLDBaseTable("TArticoli", conn);
                DataTable t = table.CreateDataset().Tables["TArticoli"];
                // The row is deleted outside the DataTable, so the adapter's UPDATE for row 2
                // affects no row.
                new SqlCommand("DELETE FROM TArticoli WHERE Id = 2", conn).ExecuteNonQuery();
                t.Rows.Find(2)["Nome"] = "changed";

                Assert.Throws<DBConcurrencyException>(() => table.Update());
            }
        }

        // The program's own scripts, as other tests of the collection use them: MAGAZZINO is made once per run.
        [Fact]
        public void CreaDbCreatesMagazzinoOnce()
        {
            string folder = Path.Combine(m_Server.RepositoryRoot, "004_GUIMagazzino");

            Assert.Null(m_Server.CreateMagazzino(folder));
            using (var conn = new SqlConnection(m_Server.ConnectionString("MAGAZZINO")))
            {
                conn.Open();
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM TConfigurazione WHERE ID_Config = 0", conn).ExecuteScalar());
            }

            // Run again directly on the existing database, CreaDb returns a non-null result,
            // whereas the fixture's CreateMagazzino gave null.
            Assert.NotNull(Global.CreaDb(folder, m_Server.ConnectionString("MAGAZZINO")));
        }
    }
}
