// Part of the SQL Server stand-in: the engine's interface to the TDS server (statements in, result sets and counts out).
using System;
using System.Collections.Generic;

namespace SqlServerStandIn.Engine
{
    public sealed class SqlParam
    {
        public string Name;     // with '@'
        public object Value;    // CLR value or DBNull.Value
        public string SqlType;  // "nvarchar", "int", "decimal", ...
    }

    public sealed class ResultColumn
    {
        public string Name;
        public string SqlType;  // declared T-SQL type name, lower case
        public int Size;        // chars for (n)varchar, -1 for max
        public byte Precision, Scale;
        public bool Nullable = true;
        public bool IsKey;
        public bool IsIdentity;
        public string BaseTable;
        public string BaseColumn; // null for expressions
    }

    public sealed class ResultSet
    {
        public List<ResultColumn> Columns;
        public List<object[]> Rows; // CLR values matching SqlType, or DBNull.Value
    }

    public sealed class StatementResult
    {
        public ResultSet Rows;            // null if the statement returns no rows
        public int RecordsAffected = -1;  // INSERT/UPDATE/DELETE
        public string Error;              // set when the statement failed: the rest of the batch is not run
        public int ErrorNumber;
    }
}
