using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Syvetix
{
	/// <summary>
	/// A table of the MagDataSet whose rows are matched by the table's PrimaryKey: a new row is
	/// added, updates an existing row with the same key, or is combined into it.
	/// </summary>
	public class DataTableEx : DataTable
	{
		/// <summary>
		/// When set, rows are looked up through the primary key's hash index (Rows.Find) instead
		/// of a Select filter on the key columns.
		/// </summary>
		public bool dohash;

		/// <summary>Rows with the same key hold amounts that add up when companies are combined.</summary>
		internal bool Sums;

		public DataTableEx()
		{
		}

		internal DataTableEx(string tableName, bool sums) : base(tableName)
		{
			Sums = sums;
		}

		/// <summary>Adds the row; a row whose key is already present is refused with a ConstraintException.</summary>
		public void AddRow(DataRow row)
		{
			try
			{
				Rows.Add(row);
			}
			catch (InvalidConstraintException e)
			{
				// ICE marks a row whose company (the parent key) was never loaded.
				throw new InvalidConstraintException("ICE: " + e.Message, e);
			}
		}

		/// <summary>
		/// Copies the row's non-null values onto the row with the same key, or adds the row when
		/// there is none. A row already in this table has been edited in place.
		/// </summary>
		public void UpdateRow(DataRow row)
		{
			if (row.Table == this && row.RowState != DataRowState.Detached)
			{
				return;
			}
			DataRow[] existing = GetUpdateRows(row);
			if (existing.Length == 0)
			{
				AddRow(row);
				return;
			}
			foreach (DataColumn column in Columns)
			{
				if (row[column.Ordinal] != DBNull.Value && !PrimaryKey.Contains(column))
				{
					existing[0][column.Ordinal] = row[column.Ordinal];
				}
			}
		}

		/// <summary>
		/// Adds the row, or combines it into the row with the same key (see Combine); the row's annual amounts (the year-end
		/// pass's) replace those the row with the same key has.
		/// </summary>
		public void AddandCombine(DataRow row)
		{
			if (row.Table == this && row.RowState != DataRowState.Detached)
			{
				return;
			}
			DataRow[] existing = GetUpdateRows(row);
			if (existing.Length == 0)
			{
				AddRow(row);
			}
			else
			{
				Combine(existing[0], row, true);
			}
		}

		/// <summary>The rows of this table whose key values equal those of keyRow (none or one).</summary>
		public DataRow[] GetUpdateRows(DataRow keyRow)
		{
			object[] key = PrimaryKey.Select(c => keyRow[c.ColumnName]).ToArray();
			if (key.Length == 0 || key.Contains(DBNull.Value))
			{
				return new DataRow[0];
			}
			if (!dohash)
			{
				return Select(string.Join(" AND ", PrimaryKey.Select((c, i) => "[" + c.ColumnName + "] = " + Literal(key[i]))));
			}
			DataRow found = Rows.Find(key);
			return found == null ? new DataRow[0] : new DataRow[] { found };
		}

		/// <summary>
		/// Merges source into target: amounts are added, a flag is set when either row sets it,
		/// and any other value of target is kept, or taken from source when target has none.
		/// Rates and percentages are not amounts, so target's stay. With annualReplaces, source's Annual amounts replace target's.
		/// </summary>
		internal static void Combine(DataRow target, DataRow source, bool annualReplaces = false)
		{
			foreach (DataColumn column in target.Table.Columns)
			{
				object from = source[column.ColumnName];
				object to = target[column];
				if (from == DBNull.Value || target.Table.PrimaryKey.Contains(column))
				{
					continue;
				}
				if (to == DBNull.Value)
				{
					target[column] = from;
				}
				else if (column.DataType == typeof(bool))
				{
					target[column] = (bool)to || (bool)from;
				}
				else if (IsAmount(column))
				{
					target[column] = annualReplaces && column.ColumnName.StartsWith("Annual") ? from : Convert.ToDecimal(to) + Convert.ToDecimal(from);
				}
			}
		}

		private static bool IsAmount(DataColumn column)
		{
			return (column.DataType == typeof(decimal) || column.DataType == typeof(int))
				&& !column.ColumnName.EndsWith("Rate") && !column.ColumnName.Contains("Percentage");
		}

		private static string Literal(object value)
		{
			if (value is string)
			{
				return "'" + ((string)value).Replace("'", "''") + "'";
			}
			if (value is DateTime)
			{
				return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
