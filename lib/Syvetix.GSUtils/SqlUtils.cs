using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;
using Syvetix.GSUtils;

namespace Syvetix
{
	/// <summary>
	/// SQL helpers for the GP databases; every method runs on the open connection it is given.
	/// </summary>
	public static class SqlUtils
	{
		/// <summary>GP's empty date: GP stores "no date" as 1900-01-01, and dates are never earlier.</summary>
		public static DateTime DateMinValue
		{
			get { return new DateTime(1900, 1, 1); }
		}

		public static SqlConnection GetSqlConnection(string server, string database, string user, string password)
		{
			return GreatPlains.GetSqlConnection(server, database, user, password);
		}

		/// <summary>A FAKEGP database holds GP's system tables itself, in place of DYNAMICS.</summary>
		public static bool IsFAKEGP(SqlConnection connection)
		{
			return connection.Database.StartsWith("FAKEGP", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The value as a quoted SQL literal; null gives ''.</summary>
		public static string SqlPrep(string value)
		{
			return "'" + (value ?? "").Replace("'", "''") + "'";
		}

		public static string SqlPrep(int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>The date as a quoted ISO 8601 literal, which SQL Server reads alike in every language.</summary>
		public static string SqlPrep(this DateTime value)
		{
			return "'" + value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";
		}

		public static int ExecuteNonQuery(string sql, SqlConnection connection)
		{
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				return command.ExecuteNonQuery();
			}
		}

		public static object ExecuteScalar(string sql, SqlConnection connection)
		{
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				return command.ExecuteScalar();
			}
		}

		/// <summary>The first value as an int; no row or NULL gives 0.</summary>
		public static int ExecuteScalarInt(SqlCommand command)
		{
			object value = command.ExecuteScalar();
			return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static int ExecuteScalarInt(string sql, SqlConnection connection)
		{
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				return ExecuteScalarInt(command);
			}
		}

		/// <summary>The first value as text without trailing blanks; no row or NULL gives null.</summary>
		public static string ExecuteScalarString(SqlCommand command)
		{
			object value = command.ExecuteScalar();
			return value == null || value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.CurrentCulture).TrimEnd();
		}

		public static string ExecuteScalarString(string sql, SqlConnection connection)
		{
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				return ExecuteScalarString(command);
			}
		}

		/// <summary>Like ExecuteScalarString, but no row or NULL gives "".</summary>
		public static string ExecuteAndGetString(string sql, SqlConnection connection)
		{
			return ExecuteScalarString(sql, connection) ?? "";
		}

		public static DataTable ExecuteReader(string sql, SqlConnection connection)
		{
			DataTable table = new DataTable();
			using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
			{
				adapter.Fill(table);
			}
			return table;
		}

		public static GSSqlDataReader GetReader(string sql, SqlConnection connection)
		{
			return new GSSqlDataReader(new SqlCommand(sql, connection));
		}

		/// <summary>
		/// Turns a SELECT into one that counts its rows: the select list becomes COUNT(*) and a
		/// final ORDER BY is dropped; a DISTINCT, TOP, GROUP BY or UNION query is counted as a
		/// derived table instead.
		/// </summary>
		public static string GetCountSql(string selectSql)
		{
			List<KeyValuePair<int, string>> words = TopLevelWords(selectSql);
			int from = -1;
			int orderBy = -1;
			bool derived = false;
			for (int i = 0; i < words.Count; i++)
			{
				string word = words[i].Value;
				string next = i + 1 < words.Count ? words[i + 1].Value : "";
				if (word == "FROM" && from < 0)
				{
					from = words[i].Key;
				}
				else if ((i == 1 && (word == "DISTINCT" || word == "TOP")) || word == "UNION" || (word == "GROUP" && next == "BY"))
				{
					derived = true;
				}
				else if (word == "ORDER" && next == "BY")
				{
					orderBy = words[i].Key;
				}
			}
			string body = orderBy < 0 ? selectSql : selectSql.Substring(0, orderBy);
			if (derived || from < 0)
			{
				return "SELECT COUNT(*) FROM (" + body + ") AS CountQuery";
			}
			return "SELECT COUNT(*) " + body.Substring(from);
		}

		/// <summary>The upper-cased words outside parentheses, quotes and brackets, with their positions.</summary>
		private static List<KeyValuePair<int, string>> TopLevelWords(string sql)
		{
			List<KeyValuePair<int, string>> words = new List<KeyValuePair<int, string>>();
			int depth = 0;
			for (int i = 0; i < sql.Length && i >= 0; i++)
			{
				char c = sql[i];
				if (c == '\'' || c == '[')
				{
					i = sql.IndexOf(c == '[' ? ']' : '\'', i + 1);
				}
				else if (c == '(' || c == ')')
				{
					depth += c == '(' ? 1 : -1;
				}
				else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
				{
					int start = i;
					while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || "_@#$".IndexOf(sql[i + 1]) >= 0))
					{
						i++;
					}
					if (depth == 0)
					{
						words.Add(new KeyValuePair<int, string>(start, sql.Substring(start, i - start + 1).ToUpperInvariant()));
					}
				}
			}
			return words;
		}

		/// <summary>
		/// Writes the table to a spreadsheet in the temp folder, named after the title, under a
		/// title, heading and description, and opens it with the program that handles .xlsx files.
		/// </summary>
		public static void WriteTableToExcel(DataTable table, string title, string heading, string description)
		{
			string file = Path.Combine(GeneralProperties.GSCTempPath, FileUtils.GetFileSafeName(title) + ".xlsx");
			using (XLWorkbook book = new XLWorkbook())
			{
				IXLWorksheet sheet = book.Worksheets.Add("Report");
				sheet.Cell(1, 1).Value = title;
				sheet.Cell(1, 1).Style.Font.SetBold().Font.SetFontSize(14);
				sheet.Cell(2, 1).Value = heading;
				sheet.Cell(2, 1).Style.Font.SetBold();
				sheet.Cell(3, 1).Value = description;
				const int headerRow = 5;
				for (int c = 0; c < table.Columns.Count; c++)
				{
					IXLCell cell = sheet.Cell(headerRow, c + 1);
					cell.Value = table.Columns[c].ColumnName;
					cell.Style.Font.SetBold().Border.SetBottomBorder(XLBorderStyleValues.Thin);
					for (int r = 0; r < table.Rows.Count; r++)
					{
						object value = table.Rows[r][c];
						string text = value as string;
						// As when typed into Excel, a leading apostrophe only marks the value as text.
						if (text != null && text.StartsWith("'"))
						{
							value = text.Substring(1);
						}
						sheet.Cell(headerRow + 1 + r, c + 1).Value = XLCellValue.FromObject(value == DBNull.Value ? null : value);
					}
				}
				sheet.Columns().AdjustToContents(headerRow, headerRow + table.Rows.Count);
				book.SaveAs(file);
			}
			Logger.WriteToLog("Wrote the report '" + title + "' to " + file);
			Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
		}
	}
}
