using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DALMagazzino;

namespace BusinessMagazzino
{
	/// <summary>
	/// Base of every table class: reads rows of one SQL table into entries (ManageDataEntry) and
	/// into DataTables that carry the table's primary key.
	/// </summary>
	public class BusinessTable : SQLDBaseTable
	{
		private DataTable m_Schema;

		public BusinessTable(string tableName, SqlConnection connection) : base(tableName, connection)
		{
		}

		public override string TableName
		{
			get { return m_TableName; }
		}

		protected SqlConnection SqlConnection
		{
			get { return (SqlConnection)Connection; }
		}

		// With no lock flag the record is locked for the login.
		public ManageDataEntry GetEntry(params object[] keys)
		{
			return GetEntry(true, (SqlTransaction)null, keys);
		}

		public ManageDataEntry GetEntry(bool lockRecord, params object[] keys)
		{
			return GetEntry(lockRecord, (SqlTransaction)null, keys);
		}

		public ManageDataEntry GetEntry(SqlTransaction tr, params object[] keys)
		{
			return GetEntry(true, tr, keys);
		}

		/// <summary>
		/// Never returns null: when no row has the keys, the entry holds a new row with the keys in
		/// its key columns (an empty Guid key becomes a new Guid). A lock is taken only on an existing
		/// row that no other login holds; the row then shows who holds it in cQltUtentiCodeCorrente.
		/// </summary>
		public ManageDataEntry GetEntry(bool lockRecord, SqlTransaction tr, params object[] keys)
		{
			DataTable dt = GetSchema(tr).Clone();
			AllowNulls(dt);
			DataColumn[] keyColumns = dt.PrimaryKey;
			object[] values = new object[keyColumns.Length];
			bool found = true;
			for (int i = 0; i < keyColumns.Length; i++)
			{
				values[i] = ToColumnValue(keyColumns[i], i < keys.Length ? keys[i] : null);
				if (values[i] == null) found = false;
			}
			string login = SingleTonInstance.LoginClass.LogIn ?? "";
			bool locked = false;
			if (found)
			{
				string where = KeyWhere(keyColumns);
				if (lockRecord)
				{
					SqlCommand lockCmd = CreateCommand(tr, "UPDATE " + TableName + " SET cQltUtentiCodeCorrente=@login WHERE " + where +
						" AND (cQltUtentiCodeCorrente IS NULL OR cQltUtentiCodeCorrente='' OR cQltUtentiCodeCorrente=@login)", values);
					lockCmd.Parameters.AddWithValue("@login", login);
					locked = lockCmd.ExecuteNonQuery() > 0;
				}
				new SqlDataAdapter(CreateCommand(tr, "SELECT * FROM " + TableName + " WHERE " + where, values)).Fill(dt);
			}
			if (dt.Rows.Count > 0)
				return new ManageDataEntry(this, dt.Rows[0], tr, false, locked);

			DataRow dr = dt.NewRow();
			foreach (DataColumn col in dt.Columns)
			{
				if (col.DataType == typeof(bool)) dr[col] = false;
				else if (col.DataType.IsPrimitive || col.DataType == typeof(decimal)) dr[col] = Convert.ChangeType(0, col.DataType);
			}
			if (dt.Columns.Contains("cQltUtentiCodeCorrente")) dr["cQltUtentiCodeCorrente"] = "";
			for (int i = 0; i < keyColumns.Length; i++)
			{
				object key = i < keys.Length ? keys[i] : null;
				if (keyColumns[i].DataType == typeof(Guid))
					dr[keyColumns[i]] = values[i] ?? Guid.NewGuid();
				else if (values[i] != null)
					dr[keyColumns[i]] = values[i];
				else if (key != null && key != DBNull.Value && keyColumns[i].DataType == typeof(string))
					dr[keyColumns[i]] = key is Guid ? "" : key.ToString();
			}
			dt.Rows.Add(dr);
			return new ManageDataEntry(this, dr, tr, true, false);
		}

		public DataTable GetEntrys(string where)
		{
			return GetEntrys(null, where);
		}

		public DataTable GetEntrys(SqlTransaction tr, string where)
		{
			return GetEntrys(tr, where, "*");
		}

		/// <summary>
		/// where is SQL text put after WHERE (it may end with GROUP BY). The result carries the
		/// primary key of the table when the selected columns include it.
		/// </summary>
		public DataTable GetEntrys(SqlTransaction tr, string where, string columns)
		{
			DataTable dt = new DataTable(TableName);
			SqlDataAdapter da = new SqlDataAdapter(CreateCommand(tr, "SELECT " + columns + " FROM " + TableName + " WHERE " + where, null));
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			da.Fill(dt);
			SetPrimaryKey(dt, tr);
			AllowNulls(dt);
			return dt;
		}

		/// <summary>
		/// Rows added by the forms are checked by the database when saved, not by the DataTable.
		/// </summary>
		internal static void AllowNulls(DataTable dt)
		{
			foreach (DataColumn col in dt.Columns)
				if (Array.IndexOf(dt.PrimaryKey, col) < 0) col.AllowDBNull = true;
		}

		public virtual int GetCountValue()
		{
			return Convert.ToInt32(CreateCommand(null, "SELECT COUNT(*) FROM " + TableName, null).ExecuteScalar());
		}

		/// <summary>
		/// Gives dt the key of this table when it holds all the key columns (a joined SELECT may
		/// come back with another key or none); otherwise dt keeps its own.
		/// </summary>
		internal void SetPrimaryKey(DataTable dt, SqlTransaction tr)
		{
			List<DataColumn> key = new List<DataColumn>();
			foreach (DataColumn col in GetSchema(tr).PrimaryKey)
			{
				if (!dt.Columns.Contains(col.ColumnName)) return;
				key.Add(dt.Columns[col.ColumnName]);
			}
			if (key.Count > 0) dt.PrimaryKey = key.ToArray();
		}

		/// <summary>
		/// The empty table with the columns and primary key of the SQL table, read once.
		/// </summary>
		internal DataTable GetSchema(SqlTransaction tr)
		{
			if (m_Schema == null)
			{
				DataTable dt = new DataTable(TableName);
				new SqlDataAdapter(CreateCommand(tr, "SELECT * FROM " + TableName + " WHERE 1=2", null)).FillSchema(dt, SchemaType.Source);
				m_Schema = dt;
			}
			return m_Schema;
		}

		internal static string KeyWhere(DataColumn[] keyColumns)
		{
			string where = "";
			for (int i = 0; i < keyColumns.Length; i++)
				where += (i > 0 ? " AND " : "") + "[" + keyColumns[i].ColumnName + "]=@k" + i;
			return where;
		}

		/// <summary>
		/// A command on the manager's connection, in tr when tr is still open; keyValues become
		/// the parameters @k0, @k1...
		/// </summary>
		internal SqlCommand CreateCommand(SqlTransaction tr, string sql, object[] keyValues)
		{
			SqlCommand cmd = new SqlCommand(sql, SqlConnection);
			if (tr != null && tr.Connection != null) cmd.Transaction = tr;
			if (keyValues != null)
				for (int i = 0; i < keyValues.Length; i++)
					cmd.Parameters.AddWithValue("@k" + i, keyValues[i]);
			return cmd;
		}

		/// <summary>
		/// The key converted to the column type; null when it is empty or cannot name a row.
		/// </summary>
		private static object ToColumnValue(DataColumn col, object key)
		{
			// Guid.Empty (a new entry) is no key for a column of any type
			if (key == null || key == DBNull.Value || Guid.Empty.Equals(key)) return null;
			try
			{
				if (col.DataType == typeof(Guid))
				{
					Guid g = key is Guid ? (Guid)key : new Guid(key.ToString());
					return g == Guid.Empty ? (object)null : g;
				}
				object value = Convert.ChangeType(key, col.DataType);
				return value is string && (string)value == "" ? null : value;
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				return null;
			}
		}
	}
}
