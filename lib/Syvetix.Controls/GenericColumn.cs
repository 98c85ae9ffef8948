using System;
using System.Data;
using System.Text.RegularExpressions;
using Syvetix.GSUtils;

namespace Syvetix.Controls
{
	/// <summary>
	/// Cell kinds of a GenericMapper column; the pages spell some of them several ways (aliases).
	/// Text: a text box. LABEL: text that cannot be edited. Combo: a drop-down list of the lookup's values that also
	/// takes typed text. LOOKUP: a drop-down list that takes only the lookup's values. PICKLIST: a value chosen from
	/// the lookup in a pop-up list (double-click or F4). CheckBox: a check box. TextBoxWithReference: the value the
	/// filter finds in the lookup, filled in by the grid. ComboBoxWithReference: a Combo whose list follows the filter.
	/// </summary>
	public enum ColumnTypes
	{
		Text = 0,
		TextBox = Text,
		txt = Text,
		Edit = Text,
		TextBoxes = Text,
		LABEL = 1,
		Combo = 2,
		COMBO = Combo,
		cbo = Combo,
		Dropdown = Combo,
		LOOKUP = 3,
		PICKLIST = 4,
		CheckBox = 5,
		TextBoxWithReference = 6,
		ComboBoxWithReference = 7
	}

	/// <summary>
	/// One column of a GenericMapper. Column i edits column i of the mapper's DataTable. A lookup table offers values:
	/// displayColumn is shown, valueColumn (displayColumn when not given) is stored. The filter narrows the lookup per
	/// row; {Header} in it stands for that row's value in the column with that header, e.g. "State={State}".
	/// </summary>
	public class GenericColumn
	{
		/// <summary>A value may appear in only one row of this column.</summary>
		public bool unique;
		/// <summary>The cell cannot be typed in; it is set only from its lookup (or not at all when it has none).</summary>
		public bool readOnly;
		/// <summary>Check-box columns: checking this cell also checks the cell of the column with this header.</summary>
		public string mustchecktoo;
		/// <summary>Check-box columns: unchecking this cell also unchecks the cell of the column with this header.</summary>
		public string mustunchecktoo;

		internal readonly ColumnTypes Type;
		internal readonly string Header;
		internal readonly int Width;
		internal string Filter;
		internal DataTable Lookup;
		internal string DisplayColumn;
		internal string ValueColumn;
		internal string Prompt;

		public GenericColumn(ColumnTypes type, string filter, DataTable lookupTable, object unused, string header, int width)
			: this(type, filter, lookupTable, unused, header, width, false, null, null)
		{
		}

		public GenericColumn(ColumnTypes type, string filter, DataTable lookupTable, object unused, string header, int width, bool readOnly)
			: this(type, filter, lookupTable, unused, header, width, readOnly, null, null)
		{
		}

		public GenericColumn(ColumnTypes type, string filter, DataTable lookupTable, object unused, string header, int width, bool readOnly, string displayColumn)
			: this(type, filter, lookupTable, unused, header, width, readOnly, displayColumn, null)
		{
		}

		public GenericColumn(ColumnTypes type, string filter, DataTable lookupTable, object unused, string header, int width, bool readOnly, string displayColumn, string valueColumn)
		{
			Type = type;
			Filter = filter;
			Lookup = lookupTable;
			Header = header;
			Width = width;
			this.readOnly = readOnly;
			DisplayColumn = displayColumn;
			ValueColumn = valueColumn ?? displayColumn;
		}

		public void SetLookup(DataTable table, object unused, string column, string prompt)
		{
			SetLookup(table, unused, column, prompt, null);
		}

		/// <summary>Sets the lookup table, the column of it shown in the lists, the pop-up list's prompt and the filter.</summary>
		public void SetLookup(DataTable table, object unused, string column, string prompt, string filter)
		{
			Lookup = table;
			DisplayColumn = column;
			ValueColumn = ValueColumn ?? column;
			Prompt = prompt;
			if (!string.IsNullOrEmpty(filter))
			{
				Filter = filter;
			}
		}

		internal bool HasLookup
		{
			get { return Lookup != null && DisplayColumn != null && Lookup.Columns.Contains(DisplayColumn) && Lookup.Columns.Contains(ValueColumn); }
		}

		internal string ToDisplay(string value)
		{
			return Translate(value, ValueColumn, DisplayColumn);
		}

		internal string ToValue(string display)
		{
			return Translate(display, DisplayColumn, ValueColumn);
		}

		/// <summary>The lookup rows the filter lets through, with valueOf giving the row's value under a header.</summary>
		internal DataRow[] Choices(Func<string, string> valueOf)
		{
			if (!HasLookup)
			{
				return new DataRow[0];
			}
			string filter = string.IsNullOrEmpty(Filter) ? "" : Regex.Replace(Filter, @"\{([^}]*)\}", m => "'" + valueOf(m.Groups[1].Value).Replace("'", "''") + "'");
			try
			{
				return Lookup.Select(filter);
			}
			catch (Exception e)
			{
				Logger.WriteToLog(e, "The filter '" + filter + "' of column '" + Header + "' does not fit its lookup table.");
				return Lookup.Select();
			}
		}

		private string Translate(string text, string from, string to)
		{
			if (!HasLookup || from == to)
			{
				return text;
			}
			foreach (DataRow row in Lookup.Rows)
			{
				if (row[from].ToString() == text)
				{
					return row[to].ToString();
				}
			}
			return text;
		}
	}
}
