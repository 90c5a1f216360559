// Part of the SQL Server stand-in: the tables, views and declared T-SQL column types of the current SQLite database.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Engine
{
    internal sealed class ColInfo
    {
        internal string Name, Decl;
        internal bool NotNull;
        internal int Pk;
    }

    internal sealed class TableInfo
    {
        internal string Name;
        internal bool IsView;
        internal readonly List<ColInfo> Cols = new List<ColInfo>();
        internal ColInfo Col(string name) => Cols.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
    }

    internal sealed class Schema
    {
        /// <summary>
        /// Tables are keyed by bare name, case-insensitively, with no schema part, unlike SQL
        /// Server, where the same table name may exist once per schema, such as dbo.T and sales.T
        /// side by side.
        /// </summary>
        readonly Dictionary<string, TableInfo> tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);

        internal TableInfo Table(string name) => name != null && tables.TryGetValue(name, out var t) ? t : null;

        internal ColInfo AnyCol(string col)
        {
            foreach (var t in tables.Values.Where(t => !t.IsView))
            {
                var c = t.Col(col);
                if (c != null) return c;
            }
            return null;
        }

        internal static Schema Load(SqliteConnection conn, SqliteTransaction tx)
        {
            var s = new Schema();
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = "SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) s.tables[r.GetString(0)] = new TableInfo { Name = r.GetString(0), IsView = r.GetString(1) == "view" };
            }
            foreach (var t in s.tables.Values)
            {
                try
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = tx;
                        cmd.CommandText = "PRAGMA table_info(" + Rewriter.Q(t.Name) + ")";
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                                t.Cols.Add(new ColInfo { Name = r.GetString(1), Decl = r.IsDBNull(2) ? "" : r.GetString(2), NotNull = r.GetInt64(3) != 0, Pk = (int)r.GetInt64(5) });
                    }
                }
                catch (SqliteException) { } // a view over a dropped table
            }
            return s;
        }
    }
}
