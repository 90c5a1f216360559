// Part of the SQL Server stand-in: rewrites one parsed T-SQL statement into SQLite SQL, token by token,
// with the nodes SQLite does not understand (TOP, CONVERT, ISNULL, string +, 'True' against bit, ...) written anew.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed class Rewriter
    {
        internal const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        internal const string NowUtc = "strftime('%Y-%m-%d %H:%M:%f','now')";
        internal const string NewId = "lower(hex(randomblob(4))||'-'||hex(randomblob(2))||'-4'||substr(hex(randomblob(2)),2)||'-'||" +
            "substr('89ab',1+(abs(random())%4),1)||substr(hex(randomblob(2)),2)||'-'||hex(randomblob(6)))";

        readonly IList<TSqlParserToken> toks;
        readonly Schema schema;
        readonly int tranCount;
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly Dictionary<TSqlFragment, string> fixedText = new Dictionary<TSqlFragment, string>();
        readonly Dictionary<int, string> tokenFix = new Dictionary<int, string>();
        readonly Dictionary<TSqlFragment, string> suffix = new Dictionary<TSqlFragment, string>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();
        readonly Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly List<string> tables = new List<string>();
        readonly HashSet<TSqlFragment> topElements = new HashSet<TSqlFragment>();
        readonly Dictionary<TSqlFragment, string> exprNames = new Dictionary<TSqlFragment, string>();

        // Result column name (alias or generated "__eN") -> declared type of the expression, for columns with no origin.
        internal readonly Dictionary<string, string> Hints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal string MainTable;
        internal bool HasOuterJoin;
        internal readonly HashSet<string> Variables = new HashSet<string>();

        sealed class Collector : TSqlFragmentVisitor
        {
            internal readonly List<TSqlFragment> All = new List<TSqlFragment>();
            public override void Visit(TSqlFragment node) { All.Add(node); }
        }

        internal Rewriter(TSqlStatement stmt, Schema schema, int tranCount)
        {
            toks = stmt.ScriptTokenStream;
            this.schema = schema;
            this.tranCount = tranCount;
            var c = new Collector();
            stmt.Accept(c);
            foreach (var n in c.All.OfType<NamedTableReference>())
            {
                var t = n.SchemaObject.BaseIdentifier.Value;
                tables.Add(t);
                aliases[t] = t;
                if (n.Alias != null) aliases[n.Alias.Value] = t;
                Add(n);
            }
            if (stmt is SelectStatement sel)
            {
                var qe = sel.QueryExpression;
                while (qe is BinaryQueryExpression || qe is QueryParenthesisExpression)
                    qe = qe is BinaryQueryExpression b ? b.FirstQueryExpression : ((QueryParenthesisExpression)qe).QueryExpression;
                if (qe is QuerySpecification qs)
                {
                    foreach (var e in qs.SelectElements) topElements.Add(e);
                    var tr = qs.FromClause?.TableReferences.FirstOrDefault();
                    while (tr is JoinTableReference j) tr = j.FirstTableReference;
                    if (tr is NamedTableReference nt) MainTable = nt.SchemaObject.BaseIdentifier.Value;
                }
            }
            foreach (var n in c.All)
            {
                switch (n)
                {
                    case SchemaObjectName _: case ConvertCall _: case CastCall _: case IIfCall _: case GlobalVariableExpression _: case BinaryLiteral _:
                        Add(n); break;
                    case ParameterlessCall p when p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp:
                        Add(n); break;
                    case BinaryExpression b when b.BinaryExpressionType == BinaryExpressionType.Add:
                        Add(n); break;
                    case QuerySpecification q when q.TopRowFilter != null:
                        Add(n); break;
                    case FunctionCall f: Function(f); break;
                    case QualifiedJoin qj when qj.QualifiedJoinType != QualifiedJoinType.Inner: HasOuterJoin = true; break;
                    case LeftFunctionCall _: case RightFunctionCall _: Add(n); break;
                    case SelectScalarExpression s:
                        if (s.ColumnName != null)
                        {
                            exprNames[s] = s.ColumnName.Value;
                            Add(s);
                            if (topElements.Contains(s)) Hint(s.ColumnName.Value, s.Expression);
                        }
                        else if (topElements.Contains(s) && !(s.Expression is ColumnReferenceExpression))
                        {
                            var name = "__e" + exprNames.Count;
                            exprNames[s] = name;
                            Add(s);
                            Hint(name, s.Expression);
                        }
                        break;
                    case BooleanComparisonExpression bc:
                        CoerceAgainst(bc.FirstExpression, bc.SecondExpression);
                        CoerceAgainst(bc.SecondExpression, bc.FirstExpression);
                        break;
                    case InPredicate ip when ip.Values != null:
                        foreach (var v in ip.Values) CoerceAgainst(ip.Expression, v);
                        break;
                    case BooleanTernaryExpression bt:
                        CoerceAgainst(bt.FirstExpression, bt.SecondExpression);
                        CoerceAgainst(bt.FirstExpression, bt.ThirdExpression);
                        break;
                    case InsertSpecification ins: Insert(ins); break;
                    case UpdateSpecification up:
                        foreach (var sc in up.SetClauses.OfType<AssignmentSetClause>())
                            if (sc.Column != null) CoerceAgainst(sc.Column, sc.NewValue);
                        break;
                    case DeleteSpecification del: MissingKeyword(del.FirstTokenIndex, TSqlTokenType.From, "DELETE FROM"); break;
                }
            }
        }

        void Add(TSqlFragment f)
        {
            if (!starts.TryGetValue(f.FirstTokenIndex, out var l)) starts[f.FirstTokenIndex] = l = new List<TSqlFragment>();
            l.Add(f);
        }

        void MissingKeyword(int first, TSqlTokenType want, string text)
        {
            int i = first + 1;
            while (i < toks.Count && (toks[i].TokenType == TSqlTokenType.WhiteSpace || toks[i].TokenType == TSqlTokenType.MultilineComment ||
                                      toks[i].TokenType == TSqlTokenType.SingleLineComment)) i++;
            if (i < toks.Count && toks[i].TokenType != want) tokenFix[first] = text;
        }

        void Insert(InsertSpecification ins)
        {
            MissingKeyword(ins.FirstTokenIndex, TSqlTokenType.Into, "INSERT INTO");
            if (!(ins.Target is NamedTableReference t) || !(ins.InsertSource is ValuesInsertSource vs) || vs.IsDefaultValues) return;
            var ti = schema.Table(t.SchemaObject.BaseIdentifier.Value);
            if (ti == null) return;
            var cols = ins.Columns.Count > 0 ? ins.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList()
                                              : ti.Cols.Where(c => !IsIdentity(c.Decl)).Select(c => c.Name).ToList();
            if (ins.Columns.Count == 0 && cols.Count < ti.Cols.Count) // T-SQL leaves the identity column out of a bare VALUES list
                suffix[t] = " (" + string.Join(", ", cols.Select(Q)) + ")";
            foreach (var row in vs.RowValues)
                for (int i = 0; i < row.ColumnValues.Count && i < cols.Count; i++)
                {
                    var ci = ti.Col(cols[i]);
                    if (ci != null) Coerce(row.ColumnValues[i], ci.Decl);
                }
        }

        static bool IsIdentity(string decl)
        {
            var c = new ResultColumn();
            TypeMap.Apply(c, decl);
            return c.IsIdentity;
        }

        void CoerceAgainst(ScalarExpression col, ScalarExpression value)
        {
            if (col is ColumnReferenceExpression cr && Strip(value) is StringLiteral)
            {
                var decl = ColumnDecl(cr);
                if (decl != null) Coerce(value, decl);
            }
        }

        // A string literal written for a column of a given type: 'True'/'False' for bit, GUIDs in lower case, dates normalized.
        internal void Coerce(ScalarExpression value, string decl)
        {
            if (!(Strip(value) is StringLiteral sl)) return;
            var t = TypeMap.BaseName(decl);
            string text = null;
            var v = sl.Value.Trim();
            if (t == "bit")
            {
                if (v.Equals("true", StringComparison.OrdinalIgnoreCase)) text = "1";
                else if (v.Equals("false", StringComparison.OrdinalIgnoreCase)) text = "0";
            }
            else if (t == "uniqueidentifier" && TypeMap.LooksLikeGuid(v)) text = Lit(v.Trim('{', '}').ToLowerInvariant());
            else if (TypeMap.IsDate(t))
            {
                var d = TypeMap.NormalizeDate(v);
                if (d != null) text = Lit(d);
            }
            if (text == null) return;
            fixedText[sl] = text;
            Add(sl);
        }

        static ScalarExpression Strip(ScalarExpression e)
        {
            while (e is ParenthesisExpression p) e = p.Expression;
            return e;
        }

        // A NOT NULL column can still bring NULLs: from the outer side of a join, or through a view or a subquery.
        internal bool MayBeNull(string table) =>
            !tables.Contains(table, StringComparer.OrdinalIgnoreCase) || (HasOuterJoin && !table.Equals(MainTable, StringComparison.OrdinalIgnoreCase));

        internal string ColumnDecl(ColumnReferenceExpression cr)
        {
            if (cr.MultiPartIdentifier == null) return null;
            var ids = cr.MultiPartIdentifier.Identifiers;
            var col = ids[ids.Count - 1].Value;
            if (ids.Count >= 2)
            {
                var q = ids[ids.Count - 2].Value;
                return schema.Table(aliases.TryGetValue(q, out var t) ? t : q)?.Col(col)?.Decl;
            }
            foreach (var t in tables)
            {
                var c = schema.Table(t)?.Col(col);
                if (c != null) return c.Decl;
            }
            return schema.AnyCol(col)?.Decl;
        }

        void Function(FunctionCall f)
        {
            switch (f.FunctionName.Value.ToLowerInvariant())
            {
                case "isnull": tokenFix[f.FunctionName.FirstTokenIndex] = "ifnull"; break;
                case "substring": tokenFix[f.FunctionName.FirstTokenIndex] = "substr"; break;
                case "count_big": tokenFix[f.FunctionName.FirstTokenIndex] = "count"; break;
                case "datalength": tokenFix[f.FunctionName.FirstTokenIndex] = "length"; break;
                case "getdate": case "sysdatetime": case "getutcdate": case "sysutcdatetime": case "newid": case "len": case "year": case "month":
                case "day": case "scope_identity": case "ident_current": case "charindex": case "dateadd": case "datediff":
                case "object_id":
                    Add(f); break;
            }
        }

        void Hint(string name, ScalarExpression e)
        {
            var t = ExprType(e);
            if (!string.IsNullOrEmpty(t)) Hints[name] = t;
        }

        string ExprType(ScalarExpression e)
        {
            e = Strip(e);
            switch (e)
            {
                case ColumnReferenceExpression c:
                    var cd = ColumnDecl(c);
                    return string.IsNullOrEmpty(cd) ? null : cd;
                case IntegerLiteral _: return "int";
                case NumericLiteral n: return "decimal(38," + (n.Value.Contains('.') ? n.Value.Length - n.Value.IndexOf('.') - 1 : 0) + ")";
                case RealLiteral _: return "float";
                case BinaryLiteral _: return "varbinary(-1)";
                case MoneyLiteral _: return "money";
                case StringLiteral _: return "nvarchar(-1)";
                case ConvertCall cc: return TypeText(cc.DataType);
                case CastCall ca: return TypeText(ca.DataType);
                case UnaryExpression u: return ExprType(u.Expression);
                case SearchedCaseExpression sc: return CaseType(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
                case SimpleCaseExpression sc: return CaseType(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
                case CoalesceExpression co: return co.Expressions.Count > 0 ? ExprType(co.Expressions[0]) : null;
                case ParameterlessCall _: return "datetime";
                case GlobalVariableExpression g:
                    var gn = g.Name.ToLowerInvariant();
                    return gn == "@@identity" ? "decimal(38,0)" : gn == "@@version" ? "nvarchar(300)" : "int";
                case BinaryExpression b:
                    var l = ExprType(b.FirstExpression);
                    var r = ExprType(b.SecondExpression);
                    var lt = l == null ? null : TypeMap.BaseName(l);
                    var rt = r == null ? null : TypeMap.BaseName(r);
                    if (lt == null || rt == null) return null;
                    if (TypeMap.IsText(lt) && TypeMap.IsText(rt)) return b.BinaryExpressionType == BinaryExpressionType.Add ? "nvarchar(-1)" : null;
                    if (TypeMap.IsDate(lt)) return l;
                    if (TypeMap.IsDate(rt)) return r;
                    if (lt == "float" || rt == "float" || lt == "real" || rt == "real") return "float";
                    if (lt == "decimal" || rt == "decimal" || lt == "numeric" || rt == "numeric" || lt == "money" || rt == "money") return "decimal(38,6)";
                    if (lt == "bigint" || rt == "bigint") return "bigint";
                    if (TypeMap.IsText(lt)) return r;
                    return TypeMap.IsText(rt) ? l : "int";
                case FunctionCall f:
                    var p0 = f.Parameters.Count > 0 ? f.Parameters[0] : null;
                    switch (f.FunctionName.Value.ToLowerInvariant())
                    {
                        case "count": case "len": case "charindex": case "year": case "month": case "day": case "datediff": case "datalength": return "int";
                        case "count_big": return "bigint";
                        case "sum": case "min": case "max": case "avg": case "isnull": case "abs": case "round": return p0 == null ? null : ExprType(p0);
                        case "getdate": case "getutcdate": case "dateadd": return "datetime";
                        case "sysdatetime": case "sysutcdatetime": return "datetime2";
                        case "newid": return "uniqueidentifier";
                        case "scope_identity": case "ident_current": return "decimal(38,0)";
                        case "upper": case "lower": case "ltrim": case "rtrim": case "substring": case "replace": return "nvarchar(-1)";
                        case "object_id": return "int";
                    }
                    return null;
            }
            return null;
        }

        string CaseType(IEnumerable<ScalarExpression> branches)
        {
            var types = branches.Where(b => b != null && !(Strip(b) is NullLiteral)).Select(ExprType).ToList();
            if (types.Count == 0 || types.Contains(null)) return null;
            return types.Any(t => TypeMap.IsText(TypeMap.BaseName(t))) ? "nvarchar(-1)" : types[0];
        }

        internal static string TypeText(DataTypeReference dt)
        {
            if (dt is SqlDataTypeReference sd)
            {
                var name = sd.SqlDataTypeOption.ToString().ToLowerInvariant();
                if (sd.Parameters.Count == 0) return name;
                return name + "(" + string.Join(",", sd.Parameters.Select(p => p is MaxLiteral ? "-1" : p.Value)) + ")";
            }
            return dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        }

        internal static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        internal static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        internal string Render(TSqlFragment f) => Render(f.FirstTokenIndex, f.LastTokenIndex);

        internal string Render(int first, int last)
        {
            var sb = new StringBuilder();
            for (int i = first; i <= last; i++)
            {
                if (starts.TryGetValue(i, out var list))
                {
                    TSqlFragment best = null;
                    foreach (var f in list)
                        if (f.LastTokenIndex <= last && !active.Contains(f) && (best == null || f.LastTokenIndex > best.LastTokenIndex)) best = f;
                    if (best != null)
                    {
                        active.Add(best);
                        sb.Append(Gen(best));
                        active.Remove(best);
                        i = best.LastTokenIndex;
                        continue;
                    }
                }
                sb.Append(Token(i));
            }
            return sb.ToString();
        }

        string Token(int i)
        {
            if (tokenFix.TryGetValue(i, out var fix)) return fix;
            var t = toks[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
                case TSqlTokenType.Semicolon: return " ";
                case TSqlTokenType.QuotedIdentifier:
                    return t.Text.StartsWith("[") ? Q(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]")) : t.Text;
                case TSqlTokenType.AsciiStringLiteral: case TSqlTokenType.UnicodeStringLiteral:
                    var s = t.Text.StartsWith("N", StringComparison.OrdinalIgnoreCase) ? t.Text.Substring(1) : t.Text;
                    var v = s.Substring(1, s.Length - 2).Replace("''", "'");
                    return TypeMap.LooksLikeGuid(v) ? Lit(v.Trim().Trim('{', '}').ToLowerInvariant()) : s;
                case TSqlTokenType.Variable:
                    Variables.Add(t.Text.ToLowerInvariant());
                    return t.Text.ToLowerInvariant();
                default: return t.Text;
            }
        }

        string Gen(TSqlFragment f)
        {
            if (fixedText.TryGetValue(f, out var fixedT)) return fixedT;
            switch (f)
            {
                case NamedTableReference n:
                    return Render(n.SchemaObject) + (n.Alias != null ? " AS " + Q(n.Alias.Value) : "") + (suffix.TryGetValue(n, out var sfx) ? sfx : "");
                case SchemaObjectName so:
                    if (so.SchemaIdentifier != null && so.SchemaIdentifier.Value.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
                        return Q("information_schema_" + so.BaseIdentifier.Value.ToLowerInvariant());
                    return Q(so.BaseIdentifier.Value);
                case BinaryExpression b:
                    return "tsql_add(" + Render(b.FirstExpression) + ", " + Render(b.SecondExpression) + ")";
                case ParameterlessCall _:
                    return Now;
                case BinaryLiteral bl:
                    var hex = bl.Value.Substring(2);
                    return "X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'";
                case ConvertCall cc: return Convert(cc.DataType, cc.Parameter, (cc.Style as Literal)?.Value);
                case CastCall ca: return Convert(ca.DataType, ca.Parameter, null);
                case IIfCall ii:
                    return "CASE WHEN " + Render(ii.Predicate) + " THEN " + Render(ii.ThenExpression) + " ELSE " + Render(ii.ElseExpression) + " END";
                case GlobalVariableExpression g:
                    switch (g.Name.ToLowerInvariant())
                    {
                        case "@@identity": return "last_insert_rowid()";
                        case "@@trancount": return tranCount.ToString();
                        case "@@rowcount": return "changes()";
                        // @@ERROR always reads 0 in this stub, unlike SQL Server, which gives the
                        // number of the error raised by the previous statement (0 only after a
                        // success).
                        case "@@error": return "0";
                        // The session id is the fixed value 51 for every connection in this stub.
                        // SQL Server gives each session its own id.
                        case "@@spid": return "51";
                        case "@@version": return "'Microsoft SQL Server stand-in on SQLite'";
                        // Any global variable not listed above reads NULL here. SQL Server has
                        // values for many more of them, such as @@SERVERNAME or @@FETCH_STATUS.
                        default: return "NULL";
                    }
                case QuerySpecification q:
                    var top = q.TopRowFilter;
                    var s = Render(q.FirstTokenIndex, top.FirstTokenIndex - 1) + " " + Render(top.LastTokenIndex + 1, q.LastTokenIndex);
                    // Only the row count of TOP is kept. TOP n PERCENT is dropped, so every row
                    // comes back, where SQL Server returns that share of the rows. WITH TIES is
                    // also ignored, so rows tied with the last one are cut off, where SQL Server
                    // keeps them.
                    return top.Percent ? s : s + " LIMIT " + Render(top.Expression);
                case SelectScalarExpression se:
                    return Render(se.Expression) + " AS " + Q(exprNames[se]);
                case FunctionCall fc: return FunctionText(fc);
                case LeftFunctionCall lf: return "substr(" + Render(lf.Parameters[0]) + ", 1, " + Render(lf.Parameters[1]) + ")";
                case RightFunctionCall rf: return "substr(" + Render(rf.Parameters[0]) + ", -(" + Render(rf.Parameters[1]) + "))";
            }
            return Render(f.FirstTokenIndex, f.LastTokenIndex);
        }

        string Convert(DataTypeReference dt, ScalarExpression e, string style)
        {
            var t = TypeMap.BaseName(TypeText(dt));
            if (TypeMap.IsDate(t))
            {
                // styles 3/4/5 and 103/104/105 write the day first
                var dayFirst = style != null && "3 4 5 103 104 105".Split(' ').Contains(style);
                if (Strip(e) is StringLiteral sl && (dayFirst ? TypeMap.NormalizeDayFirst(sl.Value) : TypeMap.NormalizeDate(sl.Value)) is string d) return Lit(d);
                return "tsql_datetime(" + Render(e) + ")";
            }
            if (TypeMap.IsText(t)) return "CAST(" + Render(e) + " AS TEXT)";
            if (t == "uniqueidentifier") return "lower(CAST(" + Render(e) + " AS TEXT))";
            if (t == "int" || t == "bigint" || t == "smallint" || t == "tinyint" || t == "bit") return "CAST(" + Render(e) + " AS INTEGER)";
            if (t == "decimal" || t == "numeric" || t == "money" || t == "float" || t == "real") return "CAST(" + Render(e) + " AS REAL)";
            return Render(e);
        }

        string FunctionText(FunctionCall f)
        {
            var ps = f.Parameters;
            string P(int k) => Render(ps[k]);
            switch (f.FunctionName.Value.ToLowerInvariant())
            {
                case "getdate": case "sysdatetime": return Now;
                case "getutcdate": case "sysutcdatetime": return NowUtc;
                // The GUID built here is lower-case hex. SQL Server shows a uniqueidentifier
                // converted to text in upper case, so text comparisons against such strings can
                // differ.
                case "newid": return NewId;
                case "len": return "length(rtrim(" + P(0) + "))";
                case "year": return "CAST(strftime('%Y', " + P(0) + ") AS INTEGER)";
                case "month": return "CAST(strftime('%m', " + P(0) + ") AS INTEGER)";
                case "day": return "CAST(strftime('%d', " + P(0) + ") AS INTEGER)";
                // Both functions give the rowid of the connection's last insert into any table.
                // IDENT_CURRENT ignores its table argument here, while SQL Server returns the last
                // identity value of the named table from any session. SCOPE_IDENTITY here also
                // ignores scope, so inserts made by triggers count as well.
                case "scope_identity": case "ident_current": return "last_insert_rowid()";
                // Only the first two arguments are used, so a third CHARINDEX argument (the start
                // position) is dropped and the search always starts at the first character, unlike
                // SQL Server.
                case "charindex": return "instr(" + P(1) + ", " + P(0) + ")";
                case "object_id": return "(SELECT rowid FROM sqlite_master WHERE name = tsql_objname(" + P(0) + ") COLLATE NOCASE)";
                case "dateadd":
                    var unit = DatePart(P(0));
                    var n = unit == "weeks" ? "(" + P(1) + ")*7" : "(" + P(1) + ")";
                    return "strftime('%Y-%m-%d %H:%M:%f', tsql_datetime(" + P(2) + "), " + n + " || ' " + (unit == "weeks" ? "days" : unit) + "')";
                case "datediff":
                    string a = "tsql_datetime(" + P(1) + ")", b = "tsql_datetime(" + P(2) + ")";
                    switch (DatePart(P(0)))
                    {
                        case "years": return "(CAST(strftime('%Y'," + b + ") AS INTEGER) - CAST(strftime('%Y'," + a + ") AS INTEGER))";
                        case "months":
                            return "((CAST(strftime('%Y'," + b + ") AS INTEGER) - CAST(strftime('%Y'," + a + ") AS INTEGER))*12 + " +
                                   "CAST(strftime('%m'," + b + ") AS INTEGER) - CAST(strftime('%m'," + a + ") AS INTEGER))";
                        // Hours, minutes and seconds are the elapsed time rounded to the nearest
                        // unit. SQL Server counts unit boundaries crossed instead. For example,
                        // 10:59 to 11:01 gives 1 hour in SQL Server but 0 here, and 10:00 to 10:40
                        // gives 0 there but 1 here.
                        case "hours": return "CAST(round((julianday(" + b + ") - julianday(" + a + "))*24) AS INTEGER)";
                        case "minutes": return "CAST(round((julianday(" + b + ") - julianday(" + a + "))*1440) AS INTEGER)";
                        case "seconds": return "CAST(round((julianday(" + b + ") - julianday(" + a + "))*86400) AS INTEGER)";
                        default: return "CAST(julianday(date(" + b + ")) - julianday(date(" + a + ")) AS INTEGER)";
                    }
            }
            return Render(f.FirstTokenIndex, f.LastTokenIndex);
        }

        static string DatePart(string p)
        {
            switch (p.Trim().Trim('"').ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "years";
                case "month": case "mm": case "m": return "months";
                case "week": case "wk": case "ww": return "weeks";
                case "hour": case "hh": return "hours";
                case "minute": case "mi": case "n": return "minutes";
                case "second": case "ss": case "s": return "seconds";
                // Any unit not listed here, such as quarter, dayofyear, weekday or millisecond, is
                // taken as days. So DATEADD(quarter, 1, d) adds one day in this stub, where SQL
                // Server adds three months.
                default: return "days";
            }
        }

        // ---- DDL ----

        internal string CreateTable(CreateTableStatement s, List<string> after)
        {
            var name = s.SchemaObjectName.BaseIdentifier.Value;
            var def = s.Definition;
            var pk = new List<string>();
            foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => u.IsPrimaryKey))
                pk.AddRange(u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value));
            foreach (var c in def.ColumnDefinitions)
                if (c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey)) pk.Add(c.ColumnIdentifier.Value);
            string inlinePk = null;
            if (pk.Count == 1)
            {
                var kc = def.ColumnDefinitions.FirstOrDefault(c => c.ColumnIdentifier.Value.Equals(pk[0], StringComparison.OrdinalIgnoreCase));
                if (kc?.IdentityOptions != null && TypeText(kc.DataType).EndsWith("int")) inlinePk = kc.ColumnIdentifier.Value;
            }
            var parts = new List<string>();
            foreach (var c in def.ColumnDefinitions)
            {
                var cn = c.ColumnIdentifier.Value;
                if (cn == inlinePk)
                {
                    parts.Add(Q(cn) + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL");
                    // Only the seed is carried over to SQLite's sequence. The IDENTITY increment
                    // is ignored, so values always step by 1 under AUTOINCREMENT, where SQL Server
                    // steps by the declared increment.
                    if (c.IdentityOptions.IdentitySeed is Literal sl && sl.Value != "1")
                        after.Add("INSERT INTO sqlite_sequence (name, seq) VALUES (" + Lit(name) + ", " + sl.Value + " - 1)");
                    continue;
                }
                parts.Add(ColumnDef(c, pk.Contains(cn, StringComparer.OrdinalIgnoreCase)));
                if (c.IdentityOptions != null)
                {
                    var seed = c.IdentityOptions.IdentitySeed is Literal l ? l.Value : "1";
                    // The trigger fills the column with the current maximum plus 1, or the seed
                    // when the table is empty. The declared increment is ignored, and a value
                    // freed by deleting the highest row is handed out again, which SQL Server does
                    // not do.
                    after.Add("CREATE TRIGGER " + Q(name + "_identity_" + cn) + " AFTER INSERT ON " + Q(name) + " FOR EACH ROW WHEN NEW." + Q(cn) +
                              " IS NULL BEGIN UPDATE " + Q(name) + " SET " + Q(cn) + " = (SELECT ifnull(max(" + Q(cn) + "), " + seed + " - 1) + 1 FROM " +
                              Q(name) + ") WHERE rowid = NEW.rowid; END");
                }
            }
            if (pk.Count > 0 && inlinePk == null) parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
            foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => !u.IsPrimaryKey))
                parts.Add("UNIQUE (" + string.Join(", ", u.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
            return "CREATE TABLE " + Q(name) + " (\n  " + string.Join(",\n  ", parts) + "\n)";
        }

        internal string ColumnDef(ColumnDefinition c, bool isPk)
        {
            if (c.ComputedColumnExpression != null)
                return Q(c.ColumnIdentifier.Value) + " GENERATED ALWAYS AS (" + Render(c.ComputedColumnExpression) + ") VIRTUAL";
            var type = TypeText(c.DataType);
            var bt = TypeMap.BaseName(type);
            var ident = c.IdentityOptions != null;
            var notNull = isPk || c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
            var sb = new StringBuilder(Q(c.ColumnIdentifier.Value) + " " + type + (ident ? " identity" : ""));
            if (notNull && !ident) sb.Append(" NOT NULL");
            if (c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => !u.IsPrimaryKey)) sb.Append(" UNIQUE");
            if (c.DefaultConstraint != null) sb.Append(" DEFAULT (" + DefaultSql(c.DefaultConstraint.Expression, type) + ")");
            if (TypeMap.IsText(bt) || bt == "uniqueidentifier") sb.Append(" COLLATE NOCASE");
            return sb.ToString();
        }

        internal string DefaultSql(ScalarExpression e, string decl)
        {
            Coerce(e, decl);
            return Render(e);
        }

        internal string CreateView(CreateViewStatement s)
        {
            var cols = s.Columns.Count > 0 ? "(" + string.Join(", ", s.Columns.Select(c => Q(c.Value))) + ")" : "";
            return "CREATE VIEW " + Q(s.SchemaObjectName.BaseIdentifier.Value) + cols + " AS " + Render(s.SelectStatement);
        }

        internal string CreateIndex(CreateIndexStatement s)
        {
            var t = s.OnName.BaseIdentifier.Value;
            return "CREATE " + (s.Unique ? "UNIQUE " : "") + "INDEX " + Q(t + "_" + s.Name.Value) + " ON " + Q(t) + " (" +
                   string.Join(", ", s.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) +
                                                           (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")";
        }
    }
}
