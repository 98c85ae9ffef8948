using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ExcelDataReader;

namespace Syvetix.GSUtils.IO
{
	/// <summary>
	/// Reads a table whose first row holds the column names: the first sheet of an Excel
	/// workbook (.xls, .xlsx, .xlsm) or a tab-separated text file. Cells are read as trimmed
	/// text and blank rows are skipped; Length and Position count data rows.
	/// </summary>
	public class TableFileReader : IDisposable
	{
		private readonly List<string[]> rows;
		private int position;

		private TableFileReader(List<string[]> rows)
		{
			this.rows = rows;
			Headers = new ArrayList(rows.Count > 0 ? rows[0] : new string[0]);
		}

		public static TableFileReader GetTableFileReader(string fileName)
		{
			string extension = Path.GetExtension(fileName).ToLowerInvariant();
			IEnumerable<string[]> lines = extension == ".xls" || extension == ".xlsx" || extension == ".xlsm"
				? ReadWorkbook(fileName)
				: File.ReadAllLines(fileName, Encoding.Default).Select(line => line.Split('\t'));
			return new TableFileReader(lines.Select(cells => cells.Select(cell => cell.Trim()).ToArray())
				.Where(cells => cells.Any(cell => cell.Length > 0)).ToList());
		}

		public ArrayList Headers { get; private set; }

		public long Length
		{
			get { return Math.Max(rows.Count - 1, 0); }
		}

		public long Position
		{
			get { return position; }
		}

		/// <summary>The next row as column name to text ("" for a missing cell), or null after the last.</summary>
		public Hashtable ReadLine()
		{
			if (position + 1 >= rows.Count)
			{
				return null;
			}
			string[] cells = rows[++position];
			Hashtable line = new Hashtable();
			for (int i = 0; i < Headers.Count; i++)
			{
				string header = (string)Headers[i];
				if (header.Length > 0)
				{
					line[header] = i < cells.Length ? cells[i] : "";
				}
			}
			return line;
		}

		public virtual void Dispose()
		{
			rows.Clear();
		}

		private static List<string[]> ReadWorkbook(string fileName)
		{
			List<string[]> cells = new List<string[]>();
			using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
			{
				while (reader.Read())
				{
					string[] row = new string[reader.FieldCount];
					for (int i = 0; i < row.Length; i++)
					{
						row[i] = Convert.ToString(reader.GetValue(i), CultureInfo.CurrentCulture);
					}
					cells.Add(row);
				}
			}
			return cells;
		}
	}
}
