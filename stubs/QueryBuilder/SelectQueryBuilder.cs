// Stands in for the SELECT query builder library (outside code, not served by any registry) that the
// list windows filter with: SelectQueryBuilder, WhereClause, Comparison and JoinType, written from the callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace QueryBuilder
{
    /// <summary>
    /// Comparison of a where clause (or of a join condition).
    /// </summary>
    public enum Comparison
    {
        Equals,
        GreaterOrEquals,
        LessOrEquals,
        /// <summary>Matches the text anywhere.</summary>
        Like,
        /// <summary>Matches the text at the start.</summary>
        STARTS
    }

    /// <summary>Join kind.</summary>
    public enum JoinType
    {
        LeftJoin,
        InnerJoin
    }

    /// <summary>One condition: field (a column or an SQL expression, taken as written), operator, value.</summary>
    public class WhereClause
    {
        private readonly string m_Field;
        private readonly Comparison m_Comparison;
        private readonly object m_Value;

        public WhereClause(string field, Comparison comparison, object value)
        {
            m_Field = field;
            m_Comparison = comparison;
            m_Value = value;
        }

        /// <summary>
        /// The SQL condition, or null when the value is empty: the forms pass "" for "no filter".
        /// </summary>
        internal string ToSql()
        {
            if (m_Value == null) return null;
            string value = Convert.ToString(m_Value, CultureInfo.InvariantCulture);
            if (value.Length == 0) return null;
            switch (m_Comparison)
            {
                case Comparison.Like: return m_Field + " LIKE " + Quote("%" + value + "%");
                case Comparison.STARTS: return m_Field + " LIKE " + Quote(value + "%");
            }
            // Numbers go in unquoted; date bounds from Common.getSqlDate are an SQL expression already.
            if (m_Value is string && !value.StartsWith("CONVERT(", StringComparison.OrdinalIgnoreCase)) value = Quote(value);
            return m_Field + " " + Operator(m_Comparison) + " " + value;
        }

        internal static string Operator(Comparison comparison)
        {
            switch (comparison)
            {
                case Comparison.GreaterOrEquals: return ">=";
                case Comparison.LessOrEquals: return "<=";
                default: return "=";
            }
        }

        private static string Quote(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
    }

    /// <summary>
    /// Builds <c>SELECT table.*[, columns] FROM table [joins] [WHERE c1 AND c2 ...]</c>.
    /// </summary>
    public class SelectQueryBuilder
    {
        private string m_Table;
        private bool m_AllColumns;
        private readonly List<string> m_Columns = new List<string>();
        private readonly List<string> m_Joins = new List<string>();
        private readonly List<WhereClause> m_Where = new List<WhereClause>();

        public void SelectFromTable(string table)
        {
            m_Table = table;
        }

        /// <summary>Selects every column of the main table.</summary>
        public void SelectAllColumns()
        {
            m_AllColumns = true;
        }

        /// <summary>Adds columns or expressions (taken as written) after the main table's columns.</summary>
        public void SelectColumns(params string[] columns)
        {
            m_Columns.AddRange(columns);
        }

        public void AddWhere(WhereClause clause)
        {
            m_Where.Add(clause);
        }

        /// <summary>
        /// Adds <c>JOIN toTable ON fromTable.fromColumn op toTable.toColumn</c>; joins keep the call order
        /// and always come before WHERE.
        /// </summary>
        public void AddJoin(JoinType join, string toTable, string toColumn, Comparison comparison, string fromTable, string fromColumn)
        {
            m_Joins.Add((join == JoinType.InnerJoin ? "INNER JOIN " : "LEFT OUTER JOIN ") + toTable + " ON "
                + fromTable + "." + fromColumn + " " + WhereClause.Operator(comparison) + " " + toTable + "." + toColumn);
        }

        public string BuildQuery()
        {
            List<string> columns = new List<string>();
            if (m_AllColumns) columns.Add(m_Table + ".*");
            columns.AddRange(m_Columns);
            if (columns.Count == 0) columns.Add("*");

            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(string.Join(", ", columns)).Append(" FROM ").Append(m_Table);
            foreach (string join in m_Joins) sql.Append(' ').Append(join);

            List<string> conditions = new List<string>();
            foreach (WhereClause clause in m_Where)
            {
                string condition = clause.ToSql();
                if (condition != null) conditions.Add(condition);
            }
            if (conditions.Count > 0) sql.Append(" WHERE ").Append(string.Join(" AND ", conditions));
            return sql.ToString();
        }
    }
}
