// Part of the SQL Server stand-in: one client connection's session: current database (one SQLite file per database),
// transaction, SET options, and the running of T-SQL batches on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed class EngineError : Exception
    {
        internal readonly int Number;
        internal EngineError(int number, string message) : base(message) { Number = number; }
    }

    public sealed class Session : IDisposable
    {
        readonly string folder;
        SqliteConnection conn;
        SqliteTransaction tx;
        int tranCount;
        Schema schema;
        long schemaVersion = -1;
        Rewriter lastRewriter;

        public Session(string dataFolder)
        {
            folder = dataFolder;
            Directory.CreateDirectory(folder);
            Open("master");
        }

        public string Database { get; private set; }
        public bool FmtOnly { get; set; }
        public bool BrowseMode { get; set; }
        public bool InTransaction => tx != null;

        string DbPath(string name) => Path.Combine(folder, name.ToLowerInvariant() + ".db");

        public void UseDatabase(string name)
        {
            if (name.Equals(Database, StringComparison.OrdinalIgnoreCase)) return;
            // SQL Server allows USE inside an open transaction and keeps that transaction; this
            // stub refuses, because its transaction belongs to the single SQLite connection that
            // Open replaces.
            if (InTransaction) throw new InvalidOperationException("USE of another database inside a transaction is not supported by this server.");
            if (!name.Equals("master", StringComparison.OrdinalIgnoreCase) && !File.Exists(DbPath(name)))
                throw new InvalidOperationException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            Open(name);
        }

        void Open(string name)
        {
            conn?.Dispose();
            conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DbPath(name), Pooling = false, DefaultTimeout = 30 }.ToString());
            conn.Open();
            conn.CreateFunction<object, object, object>("tsql_add", Add, true);
            conn.CreateFunction<object, object>("tsql_datetime", v => v is string s ? (object)TypeMap.NormalizeDate(s) ?? DBNull.Value : v ?? DBNull.Value, true);
            conn.CreateFunction<string, string>("tsql_objname", s => s?.Split('.').Last().Trim().Trim('[', ']', '"'), true);
            // case-insensitive text beyond ASCII, as SQL Server's default collation
            conn.CreateCollation("NOCASE", (x, y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase));
            conn.CreateFunction<object, object, object>("like", (p, v) => Like(p, v, null), true);
            conn.CreateFunction<object, object, object, object>("like", (p, v, e) => Like(p, v, e as string), true);
            Database = name;
            schemaVersion = -1;
            Exec("PRAGMA journal_mode=WAL; PRAGMA trusted_schema=ON; " +
                 "CREATE TEMP VIEW information_schema_tables AS SELECT " + Rewriter.Lit(name) + " COLLATE NOCASE AS TABLE_CATALOG, 'dbo' COLLATE NOCASE AS TABLE_SCHEMA, " +
                 "name COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END COLLATE NOCASE AS TABLE_TYPE FROM main.sqlite_master " +
                 "WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'");
        }

        static readonly Dictionary<string, Regex> likes = new Dictionary<string, Regex>();

        // T-SQL LIKE: % _ [set] [^set], case-insensitive.
        static object Like(object pattern, object value, string escape)
        {
            if (pattern == null || pattern is DBNull || value == null || value is DBNull) return DBNull.Value;
            var p = Convert.ToString(pattern, CultureInfo.InvariantCulture);
            Regex re;
            lock (likes)
                if (!likes.TryGetValue(p + "\0" + escape, out re))
                {
                    var sb = new System.Text.StringBuilder("^");
                    for (int i = 0; i < p.Length; i++)
                    {
                        char ch = p[i];
                        if (escape != null && escape.Length == 1 && ch == escape[0] && i + 1 < p.Length) sb.Append(Regex.Escape(p[++i].ToString()));
                        else if (ch == '%') sb.Append(".*");
                        else if (ch == '_') sb.Append('.');
                        else if (ch == '[' && p.IndexOf(']', i + 1) > i + 1)
                        {
                            int end = p.IndexOf(']', i + 1);
                            var set = p.Substring(i + 1, end - i - 1);
                            sb.Append('[').Append(set.StartsWith("^") ? "^" + Regex.Escape(set.Substring(1)).Replace("\\-", "-") : Regex.Escape(set).Replace("\\-", "-")).Append(']');
                            i = end;
                        }
                        else sb.Append(Regex.Escape(ch.ToString()));
                    }
                    likes[p + "\0" + escape] = re = new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
                }
            return re.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture)) ? 1L : 0L;
        }

        // T-SQL '+': concatenation of two strings, otherwise a sum (a string operand converted to a number).
        static object Add(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return DBNull.Value;
            if (a is string sa && b is string sb) return sa + sb;
            if (DateOperand(a, b) is object da) return da;
            if (DateOperand(b, a) is object db) return db;
            var x = Number(a);
            var y = Number(b);
            if (x is long lx && y is long ly)
            {
                // A bigint overflow quietly becomes a floating-point sum here, whereas SQL Server
                // raises arithmetic overflow error 8115.
                try { return checked(lx + ly); } catch (OverflowException) { return (double)lx + ly; }
            }
            return Convert.ToDouble(x, CultureInfo.InvariantCulture) + Convert.ToDouble(y, CultureInfo.InvariantCulture);
        }

        // datetime + n: n days later (a date is stored as 'yyyy-MM-dd HH:mm:ss.fff' text).
        static object DateOperand(object date, object days)
        {
            if (!(date is string s) || days is string || s.Length < 10 || s[4] != '-' || !(TypeMap.ParseDate(s) is DateTime d)) return null;
            return d.AddDays(Convert.ToDouble(days, CultureInfo.InvariantCulture)).ToString(TypeMap.DateFormat, CultureInfo.InvariantCulture);
        }

        static object Number(object v)
        {
            if (!(v is string s)) return v;
            if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var l)) return l;
            if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return d;
            throw new FormatException("Conversion failed when converting the nvarchar value '" + s + "' to data type int.");
        }

        public void BeginTransaction()
        {
            if (tranCount++ == 0) tx = conn.BeginTransaction(true);
        }

        public void Commit()
        {
            if (tx == null) throw new InvalidOperationException("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount > 0) return;
            tx.Commit();
            tx.Dispose();
            tx = null;
        }

        public void Rollback()
        {
            if (tx == null) throw new InvalidOperationException("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tx.Rollback();
            tx.Dispose();
            tx = null;
            tranCount = 0;
        }

        public void Dispose()
        {
            tx?.Dispose();
            tx = null;
            conn?.Dispose();
            conn = null;
        }

        public List<StatementResult> Execute(string batchSql, IList<SqlParam> parameters)
        {
            var results = new List<StatementResult>();
            var parser = new TSql160Parser(true);
            var script = parser.Parse(new StringReader(batchSql), out var errors);
            if (errors.Count > 0)
            {
                // Every parse error is reported as 102 with only the first message, whereas SQL
                // Server gives syntax errors their own numbers (156 for a misplaced keyword, for
                // example) and can report several at once.
                results.Add(new StatementResult { ErrorNumber = 102, Error = errors[0].Message });
                return results;
            }
            foreach (var batch in ((TSqlScript)script).Batches)
                foreach (var st in batch.Statements)
                {
                    var r = Run(st, parameters ?? new SqlParam[0]);
                    results.Add(r);
                    // The rest of the batch is abandoned after any failing statement, whereas SQL
                    // Server carries on with the batch after statement-level errors such as a
                    // duplicate key (2627) or a NULL into a NOT NULL column (515).
                    if (r.Error != null) return results;
                }
            return results;
        }

        StatementResult Run(TSqlStatement st, IList<SqlParam> ps)
        {
            try
            {
                return RunCore(st, ps) ?? new StatementResult();
            }
            catch (EngineError e) { return new StatementResult { ErrorNumber = e.Number, Error = e.Message }; }
            catch (SqliteException e) { return Map(e); }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                return new StatementResult { ErrorNumber = e is OverflowException ? 8115 : 245, Error = e.Message };
            }
            catch (InvalidOperationException e) when (e.Message.StartsWith("Must add values"))
            {
                var name = lastRewriter?.Variables.FirstOrDefault(v => !ps.Any(p => ("@" + p.Name.TrimStart('@')).Equals(v, StringComparison.OrdinalIgnoreCase)));
                return new StatementResult { ErrorNumber = 137, Error = "Must declare the scalar variable \"" + name + "\"." };
            }
            catch (InvalidOperationException e) { return new StatementResult { ErrorNumber = 50000, Error = e.Message }; }
        }

        Schema CurrentSchema()
        {
            var v = (long)Scalar("PRAGMA schema_version", null);
            if (schema == null || v != schemaVersion)
            {
                schema = Schema.Load(conn, tx);
                schemaVersion = v;
            }
            return schema;
        }

        StatementResult RunCore(TSqlStatement st, IList<SqlParam> ps)
        {
            switch (st)
            {
                case PredicateSetStatement p:
                    if ((p.Options & SetOptions.FmtOnly) != 0) FmtOnly = p.IsOn;
                    if ((p.Options & SetOptions.NoBrowsetable) != 0) BrowseMode = p.IsOn;
                    return null;
                case SetVariableStatement _:
                    // SQL Server assigns local variables with SET @v = ...; this stub rejects
                    // every such statement with 40000, and a DECLARE, which no case matches, ends
                    // in the same error at the end of RunCore.
                    throw new EngineError(40000, "SET of a variable is not supported by this server.");
                case TSqlStatement s when s.GetType().Name.StartsWith("Set") || s.GetType().Name.StartsWith("AlterDatabase"):
                    // SQL Server applies these, for example SET DATEFORMAT changes how date
                    // strings are read and SET IDENTITY_INSERT ON is required before explicit
                    // identity values can be inserted; here they are accepted and change nothing.
                    return null; // SET DATEFORMAT / LANGUAGE / TRANSACTION ISOLATION LEVEL / IDENTITY_INSERT, ALTER DATABASE options: nothing to change here
                case UseStatement u:
                    try { UseDatabase(u.DatabaseName.Value); }
                    catch (InvalidOperationException e) { throw new EngineError(911, e.Message); }
                    return null;
                case CreateDatabaseStatement c:
                    CreateDatabase(c.DatabaseName.Value);
                    return null;
                case DropDatabaseStatement d:
                    foreach (var db in d.Databases) DropDatabase(db.Value);
                    return null;
                case BeginTransactionStatement _:
                    BeginTransaction();
                    return null;
                case CommitTransactionStatement _:
                    if (!InTransaction) throw new EngineError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    Commit();
                    return null;
                case RollbackTransactionStatement _:
                    if (!InTransaction) throw new EngineError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    Rollback();
                    return null;
                // SAVE TRANSACTION and PRINT are accepted and ignored: SQL Server would set a
                // savepoint that ROLLBACK TRANSACTION with that name returns to, and would send
                // the PRINT text to the client; here a later rollback always undoes the whole
                // transaction.
                case SaveTransactionStatement _: case ReconfigureStatement _: case PrintStatement _: case AlterTableConstraintModificationStatement _:
                    return null;
                case ExecuteStatement e:
                    var proc = (e.ExecuteSpecification.ExecutableEntity as ExecutableProcedureReference)?.ProcedureReference?.ProcedureReference?.Name?.BaseIdentifier?.Value;
                    // sp_configure and sp_addextendedproperty succeed without doing anything, and
                    // every other procedure, including the system procedures that SQL Server
                    // provides, fails with 2812.
                    if (proc != null && (proc.Equals("sp_configure", StringComparison.OrdinalIgnoreCase) ||
                                         proc.Equals("sp_addextendedproperty", StringComparison.OrdinalIgnoreCase))) return null;
                    throw new EngineError(2812, "Could not find stored procedure '" + proc + "'.");
                case BackupDatabaseStatement b:
                    Backup(b, ps);
                    return null;
                case BeginEndBlockStatement be:
                    StatementResult last = null;
                    foreach (var inner in be.StatementList.Statements)
                    {
                        last = RunCore(inner, ps);
                        if (last?.Error != null) return last;
                    }
                    return last;
                case IfStatement i:
                    var cond = new Rewriter(i, CurrentSchema(), tranCount).Render(i.FirstTokenIndex + 1, i.Predicate.LastTokenIndex); // EXISTS lies outside its node
                    var next = Convert.ToInt64(Scalar("SELECT CASE WHEN " + cond + " THEN 1 ELSE 0 END", ps)) == 1 ? i.ThenStatement : i.ElseStatement;
                    return next == null ? null : RunCore(next, ps);
            }
            if (FmtOnly && !(st is SelectStatement)) return null;
            var rw = lastRewriter = new Rewriter(st, CurrentSchema(), tranCount);
            switch (st)
            {
                case CreateTableStatement ct:
                    var after = new List<string>();
                    NonQuery(rw.CreateTable(ct, after), ps);
                    foreach (var a in after) NonQuery(a, ps);
                    return null;
                case CreateViewStatement cv:
                    NonQuery(rw.CreateView(cv), ps);
                    return null;
                case CreateIndexStatement ci:
                    NonQuery(rw.CreateIndex(ci), ps);
                    return null;
                case AlterTableAddTableElementStatement at:
                    AlterAdd(at, rw, ps);
                    return null;
                // SELECT ... INTO, which SQL Server runs by creating and filling a new table,
                // matches no case here and ends in the not-supported error 40000.
                case SelectStatement s when s.Into == null:
                    return new StatementResult { Rows = Query(rw.Render(s), rw, ps) };
                case InsertStatement _: case UpdateStatement _: case DeleteStatement _:
                    return new StatementResult { RecordsAffected = NonQuery(rw.Render(st), ps) };
                case TruncateTableStatement tt:
                    NonQuery("DELETE FROM " + Rewriter.Q(tt.TableName.BaseIdentifier.Value), ps);
                    return null;
                case DropTableStatement _: case DropViewStatement _:
                    NonQuery(rw.Render(st), ps);
                    return null;
            }
            throw new EngineError(40000, "Statement not supported by this server: " + st.GetType().Name.Replace("Statement", "").ToUpperInvariant() + ".");
        }

        SqliteCommand Command(string sql, IList<SqlParam> ps)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tx;
            var seen = new HashSet<string>();
            if (ps != null)
                foreach (var p in ps)
                {
                    var name = (p.Name.StartsWith("@") ? p.Name : "@" + p.Name).ToLowerInvariant();
                    if (seen.Add(name)) cmd.Parameters.AddWithValue(name, TypeMap.ToSqlite(p.Value, p.SqlType));
                }
            return cmd;
        }

        int NonQuery(string sql, IList<SqlParam> ps)
        {
            using (var cmd = Command(sql, ps)) return cmd.ExecuteNonQuery();
        }

        object Scalar(string sql, IList<SqlParam> ps)
        {
            using (var cmd = Command(sql, ps)) return cmd.ExecuteScalar();
        }

        void Exec(string sql)
        {
            using (var cmd = Command(sql, null)) cmd.ExecuteNonQuery();
        }

        ResultSet Query(string sql, Rewriter rw, IList<SqlParam> ps)
        {
            var rs = new ResultSet { Columns = new List<ResultColumn>(), Rows = new List<object[]>() };
            var infer = new List<int>();
            using (var cmd = Command(sql, ps))
            using (var rd = cmd.ExecuteReader())
            {
                var st = rd.GetSchemaTable();
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    var name = rd.GetName(i);
                    var c = new ResultColumn { Name = Regex.IsMatch(name, "^__e[0-9]+$") ? "" : name };
                    var bt = st.Rows[i]["BaseTableName"] as string;
                    var bc = st.Rows[i]["BaseColumnName"] as string;
                    var ti = schema.Table(bt);
                    var ci = ti?.Col(bc);
                    if (ci != null)
                    {
                        TypeMap.Apply(c, ci.Decl);
                        c.Nullable = !ci.NotNull && !c.IsIdentity || rw.MayBeNull(ti.Name);
                        c.BaseTable = ti.Name;
                        c.BaseColumn = ci.Name;
                        c.IsKey = ci.Pk > 0 && ti.Name.Equals(rw.MainTable ?? ti.Name, StringComparison.OrdinalIgnoreCase);
                    }
                    else if (bt != null && bt.StartsWith("sqlite_")) TypeMap.Apply(c, "nvarchar(128)");
                    else if (rw.Hints.TryGetValue(name, out var h)) TypeMap.Apply(c, h);
                    else infer.Add(i);
                    rs.Columns.Add(c);
                }
                if (!FmtOnly)
                    while (rd.Read())
                    {
                        var row = new object[rd.FieldCount];
                        rd.GetValues(row);
                        rs.Rows.Add(row);
                    }
            }
            foreach (var i in infer) TypeMap.Infer(rs.Columns[i], rs.Rows, i);
            foreach (var row in rs.Rows)
                for (int i = 0; i < row.Length; i++) row[i] = TypeMap.ToClr(row[i], rs.Columns[i]);
            return rs;
        }

        void CreateDatabase(string name)
        {
            var path = DbPath(name);
            if (File.Exists(path) || name.Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new EngineError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString()))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA journal_mode=WAL";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        void DropDatabase(string name)
        {
            var path = DbPath(name);
            // Only a missing file or the current database is refused; SQL Server refuses to drop
            // master (error 3708), while here master's file is deleted like any other once another
            // database is in use.
            if (!File.Exists(path)) throw new EngineError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            if (name.Equals(Database, StringComparison.OrdinalIgnoreCase))
                throw new EngineError(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
            foreach (var f in new[] { path, path + "-wal", path + "-shm" }) File.Delete(f);
        }

        string Value(TSqlFragment f, IList<SqlParam> ps)
        {
            switch (f)
            {
                case IdentifierOrValueExpression iv: return iv.Identifier != null ? iv.Identifier.Value : Value(iv.ValueExpression, ps);
                case Literal l: return l.Value;
                case VariableReference v:
                    var p = ps.FirstOrDefault(x => x.Name.TrimStart('@').Equals(v.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
                    if (p == null) throw new EngineError(137, "Must declare the scalar variable \"" + v.Name + "\".");
                    return Convert.ToString(p.Value, CultureInfo.InvariantCulture);
            }
            throw new EngineError(102, "Incorrect syntax near '" + f + "'.");
        }

        void Backup(BackupDatabaseStatement b, IList<SqlParam> ps)
        {
            var name = Value(b.DatabaseName, ps);
            var src = DbPath(name);
            if (!File.Exists(src)) throw new EngineError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            // Each device file is deleted and written again as a fresh copy, and no WITH options
            // are read; SQL Server by default (NOINIT) appends a new backup set to an existing
            // backup file.
            foreach (var d in b.Devices)
            {
                var dest = Value(d.PhysicalDevice, ps).Replace('\\', '/');
                var dir = Path.GetDirectoryName(Path.GetFullPath(dest));
                Directory.CreateDirectory(dir);
                if (File.Exists(dest)) File.Delete(dest);
                using (var s = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = src, Pooling = false }.ToString()))
                using (var t = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dest, Pooling = false }.ToString()))
                {
                    s.Open();
                    t.Open();
                    s.BackupDatabase(t);
                }
            }
        }

        void AlterAdd(AlterTableAddTableElementStatement at, Rewriter rw, IList<SqlParam> ps)
        {
            var table = at.SchemaObjectName.BaseIdentifier.Value;
            var ti = schema.Table(table) ?? throw new EngineError(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            foreach (var c in at.Definition.ColumnDefinitions)
                NonQuery("ALTER TABLE " + Rewriter.Q(ti.Name) + " ADD COLUMN " + rw.ColumnDef(c, false), ps);
            foreach (var d in at.Definition.TableConstraints.OfType<DefaultConstraintDefinition>())
            {
                var ci = ti.Col(d.Column.Value) ?? throw new EngineError(1752, "Column '" + d.Column.Value + "' in table '" + table + "' is invalid for creating a default constraint.");
                SetDefault(ti.Name, ci.Name, rw.DefaultSql(d.Expression, ci.Decl));
            }
            var keys = at.Definition.TableConstraints.OfType<UniqueConstraintDefinition>().ToList();
            if (keys.Count > 0) AddKeys(ti, keys, ps);
            // FOREIGN KEY / CHECK added afterwards: not enforced by this server
        }

        // PRIMARY KEY / UNIQUE added to an existing table: SQLite rebuilds the table with the constraint in its definition.
        void AddKeys(TableInfo ti, List<UniqueConstraintDefinition> keys, IList<SqlParam> ps)
        {
            var t = Rewriter.Q(ti.Name);
            var sql = (string)Scalar("SELECT sql FROM sqlite_master WHERE type='table' AND name=@t", new[] { new SqlParam { Name = "@t", Value = ti.Name } });
            var extra = keys.Select(k => (k.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") +
                                         string.Join(", ", k.Columns.Select(c => Rewriter.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
            sql = sql.Substring(0, sql.LastIndexOf(')')).TrimEnd() + ",\n  " + string.Join(",\n  ", extra) + "\n)";
            var others = new List<string>();
            using (var cmd = Command("SELECT sql FROM sqlite_master WHERE type IN ('index','trigger') AND tbl_name=@t AND sql IS NOT NULL",
                                     new[] { new SqlParam { Name = "@t", Value = ti.Name } }))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) others.Add(r.GetString(0));
            var old = Rewriter.Q(ti.Name + "__old");
            var cols = string.Join(", ", ti.Cols.Select(c => Rewriter.Q(c.Name)));
            Exec("PRAGMA legacy_alter_table=ON; SAVEPOINT add_keys");
            try
            {
                Exec("ALTER TABLE " + t + " RENAME TO " + old);
                Exec(sql);
                Exec("INSERT INTO " + t + " (" + cols + ") SELECT " + cols + " FROM " + old);
                Exec("DROP TABLE " + old);
                foreach (var o in others) Exec(o);
                Exec("RELEASE add_keys");
            }
            catch
            {
                Exec("ROLLBACK TO add_keys; RELEASE add_keys");
                throw;
            }
            finally { Exec("PRAGMA legacy_alter_table=OFF"); }
        }

        // SQLite cannot alter a column's default: the table's stored CREATE text is edited in place.
        void SetDefault(string table, string col, string defaultSql)
        {
            var sql = (string)Scalar("SELECT sql FROM sqlite_master WHERE type='table' AND name=@t", new[] { new SqlParam { Name = "@t", Value = table } });
            var m = Regex.Match(sql, "(?<=[(,]\\s*)" + Regex.Escape(Rewriter.Q(col)) + "\\s", RegexOptions.IgnoreCase);
            if (!m.Success) throw new EngineError(1752, "Column '" + col + "' in table '" + table + "' is invalid for creating a default constraint.");
            int i = m.Index + m.Length, depth = 0;
            for (; i < sql.Length; i++)
            {
                var ch = sql[i];
                if (ch == '\'' || ch == '"') { i = sql.IndexOf(ch, i + 1); continue; }
                if (ch == '(') depth++;
                else if (ch == ')') { if (depth-- == 0) break; }
                else if (ch == ',' && depth == 0) break;
            }
            sql = sql.Substring(0, i).TrimEnd() + " DEFAULT (" + defaultSql + ")" + sql.Substring(i);
            var version = (long)Scalar("PRAGMA schema_version", null);
            Exec("PRAGMA writable_schema=ON");
            try
            {
                NonQuery("UPDATE sqlite_master SET sql=@s WHERE type='table' AND name=@t",
                         new[] { new SqlParam { Name = "@s", Value = sql }, new SqlParam { Name = "@t", Value = table } });
                Exec("PRAGMA schema_version=" + (version + 1));
            }
            finally { Exec("PRAGMA writable_schema=OFF"); }
        }

        StatementResult Map(SqliteException e)
        {
            var msg = e.Message;
            int a = msg.IndexOf('\''), b = msg.LastIndexOf('\'');
            if (a >= 0 && b > a) msg = msg.Substring(a + 1, b - a - 1);
            int num = 50000;
            string text = msg;
            string After(string p) => msg.Substring(msg.IndexOf(p, StringComparison.Ordinal) + p.Length).Trim();
            if (msg.StartsWith("no such table:"))
            {
                num = 208;
                text = "Invalid object name '" + After("no such table:").Replace("main.", "") + "'.";
            }
            else if (msg.StartsWith("no such column:"))
            {
                num = 207;
                text = "Invalid column name '" + After("no such column:").Split('.').Last() + "'.";
            }
            else if (msg.StartsWith("ambiguous column name:"))
            {
                num = 209;
                text = "Ambiguous column name '" + After("ambiguous column name:").Split('.').Last() + "'.";
            }
            else if (msg.StartsWith("UNIQUE constraint failed:"))
            {
                var cols = After("UNIQUE constraint failed:").Split(',').Select(x => x.Trim()).ToList();
                var table = cols[0].Split('.')[0];
                var ti = schema?.Table(table);
                var pk = ti?.Cols.Where(c => c.Pk > 0).Select(c => c.Name.ToLowerInvariant()).OrderBy(x => x).ToList();
                var got = cols.Select(x => x.Split('.').Last().ToLowerInvariant()).OrderBy(x => x).ToList();
                if (pk != null && pk.SequenceEqual(got))
                {
                    num = 2627;
                    // The constraint name is built as 'PK_' plus the table name; SQL Server's
                    // message quotes the key's real name, which for an unnamed primary key is a
                    // generated name that begins with PK__.
                    text = "Violation of PRIMARY KEY constraint 'PK_" + table + "'. Cannot insert duplicate key in object 'dbo." + table + "'.";
                }
                else
                {
                    num = 2601;
                    text = "Cannot insert duplicate key row in object 'dbo." + table + "' with unique index.";
                }
            }
            else if (msg.StartsWith("NOT NULL constraint failed:"))
            {
                var tc = After("NOT NULL constraint failed:").Split('.');
                num = 515;
                text = "Cannot insert the value NULL into column '" + tc.Last() + "', table '" + Database + ".dbo." + tc[0] + "'; column does not allow nulls.";
            }
            else if (msg.Contains("already exists"))
            {
                num = 2714;
                var n = Regex.Match(msg, "(table|view|index|trigger) \"?([^\" ]+)\"? already exists");
                text = "There is already an object named '" + (n.Success ? n.Groups[2].Value : msg) + "' in the database.";
            }
            else if (msg.Contains("syntax error") || msg.StartsWith("incomplete input"))
            {
                num = 102;
                var n = Regex.Match(msg, "near \"([^\"]*)\"");
                text = "Incorrect syntax near '" + (n.Success ? n.Groups[1].Value : "") + "'.";
            }
            else if (msg.StartsWith("no such function:"))
            {
                num = 195;
                text = "'" + After("no such function:") + "' is not a recognized built-in function name.";
            }
            else if (msg.StartsWith("Conversion failed")) num = 245;
            else if (msg.Contains("FOREIGN KEY constraint failed")) num = 547;
            else if (e.SqliteErrorCode == 5 || e.SqliteErrorCode == 6) { num = 1222; text = "Lock request time out period exceeded."; }
            return new StatementResult { ErrorNumber = num, Error = text };
        }
    }
}
