using System;
using System.Data;
using System.Data.SqlClient;

namespace BusinessMagazzino
{
	/// <summary>
	/// One row of a table as got by BusinessTable.GetEntry, with its record lock.
	/// </summary>
	public class ManageDataEntry
	{
		private BusinessTable m_Table;
		private DataRow m_DataRow;
		private SqlTransaction m_Transaction;
		private bool m_IsNewEntry;
		private bool m_Locked;

		internal ManageDataEntry(BusinessTable table, DataRow dataRow, SqlTransaction transaction, bool isNewEntry, bool locked)
		{
			m_Table = table;
			m_DataRow = dataRow;
			m_Transaction = transaction;
			m_IsNewEntry = isNewEntry;
			m_Locked = locked;
		}

		public DataRow DataEntryDataRow
		{
			get { return m_DataRow; }
		}

		public bool IsNewEntry
		{
			get { return m_IsNewEntry; }
		}

		/// <summary>
		/// Inserts a new row, updates an existing one (in the transaction the entry was got with).
		/// The lock column is left to GetEntry and UnlockRecord. A row locked by another login is
		/// not written.
		/// </summary>
		public void save()
		{
			CheckLock();
			DataColumn[] keyColumns = m_DataRow.Table.PrimaryKey;
			SqlCommand cmd = m_Table.CreateCommand(m_Transaction, "", KeyValues());
			string columns = "", values = "", sets = "";
			int i = 0;
			foreach (DataColumn col in m_DataRow.Table.Columns)
			{
				if (col.AutoIncrement) continue;
				string name = "@v" + i++;
				cmd.Parameters.AddWithValue(name, m_DataRow[col]);
				// An empty value is left out of the INSERT so the column default applies.
				if (m_DataRow[col] != DBNull.Value)
				{
					columns += (columns == "" ? "" : ",") + "[" + col.ColumnName + "]";
					values += (values == "" ? "" : ",") + name;
				}
				if (Array.IndexOf(keyColumns, col) < 0 && col.ColumnName != "cQltUtentiCodeCorrente")
					sets += (sets == "" ? "" : ",") + "[" + col.ColumnName + "]=" + name;
			}
			if (m_IsNewEntry)
				cmd.CommandText = "INSERT INTO " + m_Table.TableName + " (" + columns + ") VALUES (" + values + ")";
			else
				cmd.CommandText = "UPDATE " + m_Table.TableName + " SET " + sets + " WHERE " + BusinessTable.KeyWhere(keyColumns);
			cmd.ExecuteNonQuery();
			m_DataRow.AcceptChanges();
			m_IsNewEntry = false;
		}

		/// <summary>
		/// Frees the lock this entry took; an entry got without lock is left as it is.
		/// </summary>
		public void UnlockRecord()
		{
			if (!m_Locked) return;
			SqlCommand cmd = m_Table.CreateCommand(m_Transaction, "UPDATE " + m_Table.TableName + " SET cQltUtentiCodeCorrente='' WHERE " +
				BusinessTable.KeyWhere(m_DataRow.Table.PrimaryKey) + " AND cQltUtentiCodeCorrente=@login", KeyValues());
			cmd.Parameters.AddWithValue("@login", SingleTonInstance.LoginClass.LogIn ?? "");
			cmd.ExecuteNonQuery();
			m_Locked = false;
			bool unchanged = m_DataRow.RowState == DataRowState.Unchanged;
			m_DataRow["cQltUtentiCodeCorrente"] = "";
			if (unchanged) m_DataRow.AcceptChanges();
		}

		/// <summary>
		/// logical: marks the row Annullato; otherwise deletes it.
		/// </summary>
		public void deleteDataEntry(bool logical)
		{
			if (logical)
			{
				m_DataRow["Annullato"] = true;
				save();
				return;
			}
			CheckLock();
			m_Table.CreateCommand(m_Transaction, "DELETE FROM " + m_Table.TableName + " WHERE " + BusinessTable.KeyWhere(m_DataRow.Table.PrimaryKey), KeyValues()).ExecuteNonQuery();
			m_Locked = false;
			m_IsNewEntry = true;
		}

		public void restoreDataEntry()
		{
			m_DataRow["Annullato"] = false;
			save();
		}

		private object[] KeyValues()
		{
			DataColumn[] keyColumns = m_DataRow.Table.PrimaryKey;
			object[] values = new object[keyColumns.Length];
			DataRowVersion version = m_DataRow.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Current;
			for (int i = 0; i < keyColumns.Length; i++) values[i] = m_DataRow[keyColumns[i], version];
			return values;
		}

		private void CheckLock()
		{
			string holder = m_DataRow.Table.Columns.Contains("cQltUtentiCodeCorrente") ? m_DataRow["cQltUtentiCodeCorrente"].ToString() : "";
			if (!m_IsNewEntry && holder != "" && holder != (SingleTonInstance.LoginClass.LogIn ?? ""))
				throw new InvalidOperationException("Il record è in uso dall'utente " + holder + ".");
		}
	}
}
