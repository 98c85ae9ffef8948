using System;
using System.Data.SqlClient;
using System.Globalization;

namespace Syvetix
{
	/// <summary>
	/// A SqlDataReader with lenient typed getters. A NULL comes back as "", 0, false or
	/// SqlUtils.DateMinValue (GP's empty date); any other value is converted to the asked type,
	/// and text loses the blank padding of GP's char columns.
	/// </summary>
	public class GSSqlDataReader : IDisposable
	{
		private readonly SqlDataReader reader;

		private GSSqlDataReader(SqlDataReader reader)
		{
			this.reader = reader;
		}

		public GSSqlDataReader(SqlCommand command) : this(command.ExecuteReader())
		{
		}

		public static explicit operator GSSqlDataReader(SqlDataReader reader)
		{
			return new GSSqlDataReader(reader);
		}

		public int FieldCount
		{
			get { return reader.FieldCount; }
		}

		public object this[int ordinal]
		{
			get { return reader[ordinal]; }
		}

		public bool Read()
		{
			return reader.Read();
		}

		public void Close()
		{
			reader.Close();
		}

		public virtual void Dispose()
		{
			reader.Dispose();
		}

		public string GetName(int ordinal)
		{
			return reader.GetName(ordinal);
		}

		public string GetString(int ordinal)
		{
			object v = Value(ordinal);
			return v == null ? "" : Convert.ToString(v, CultureInfo.CurrentCulture).TrimEnd();
		}

		public decimal GetDecimal(int ordinal)
		{
			object v = Value(ordinal);
			return v == null ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
		}

		public DateTime GetDate(int ordinal)
		{
			object v = Value(ordinal);
			return v == null ? SqlUtils.DateMinValue : Convert.ToDateTime(v, CultureInfo.CurrentCulture);
		}

		public int GetInt(int ordinal)
		{
			object v = Value(ordinal);
			return v == null ? 0 : Convert.ToInt32(v, CultureInfo.CurrentCulture);
		}

		public string GetString(string column)
		{
			return GetString(reader.GetOrdinal(column));
		}

		public decimal GetDecimal(string column)
		{
			return GetDecimal(reader.GetOrdinal(column));
		}

		public DateTime GetDate(string column)
		{
			return GetDate(reader.GetOrdinal(column));
		}

		public int GetInt(string column)
		{
			return GetInt(reader.GetOrdinal(column));
		}

		public short GetShort(string column)
		{
			object v = Value(reader.GetOrdinal(column));
			return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.CurrentCulture);
		}

		public byte GetByte(string column)
		{
			object v = Value(reader.GetOrdinal(column));
			return v == null ? (byte)0 : Convert.ToByte(v, CultureInfo.CurrentCulture);
		}

		public double GetDouble(string column)
		{
			object v = Value(reader.GetOrdinal(column));
			return v == null ? 0d : Convert.ToDouble(v, CultureInfo.CurrentCulture);
		}

		/// <summary>Bit and number columns are true when not 0; text is true for "1" or "True".</summary>
		public bool GetBool(string column)
		{
			object v = Value(reader.GetOrdinal(column));
			string s = v as string;
			if (s != null)
			{
				s = s.Trim();
				return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
			}
			return v != null && Convert.ToBoolean(v, CultureInfo.CurrentCulture);
		}

		/// <summary>The column's value, or null for NULL and for blank text.</summary>
		private object Value(int ordinal)
		{
			object v = reader.GetValue(ordinal);
			if (v == DBNull.Value || (v is string && ((string)v).Trim().Length == 0))
			{
				return null;
			}
			return v;
		}
	}
}
