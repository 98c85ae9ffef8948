/*
 * Shows a DataTable as a grid of GenericRow panels. Init lays out header labels and builds one row
 * per undeleted data row, plus a blank row when AllowMoreRows is set. Init must run first, because
 * each row reads the mapper's Columns to make its editors. Rows call back into the mapper:
 * CellChanged on every edit (except while loading), DeleteRow from the X mark, Choices and Pick
 * for lookups, and IsTaken for unique columns. Store writes editor i's value into data column i
 * and marks the cell red when the table rejects it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syvetix.GSUtils;

namespace Syvetix.Controls
{
	/// <summary>
	/// An editable grid over a DataTable: one GenericRow per data row, one cell per GenericColumn. Every edit is written
	/// straight into the table. With AllowMoreRows a blank row at the bottom adds a data row when typed in, and each
	/// row has a delete mark (X), which removes its data row and raises RowDeleted.
	/// </summary>
	public class GenericMapper : UserControl
	{
		public event GenericRow.RowDeletedHandler RowDeleted;

		/// <summary>
		/// Set by Init and shared with every row, which reaches them through Column and IndexOf.
		/// </summary>
		private ArrayList columns;
		private DataTable data;
		private readonly Panel header = new Panel();
		private readonly FlowLayoutPanel body = new FlowLayoutPanel();

		public GenericMapper()
		{
			header.Dock = DockStyle.Top;
			header.Height = 20;
			body.Dock = DockStyle.Fill;
			body.AutoScroll = true;
			body.FlowDirection = FlowDirection.TopDown;
			body.WrapContents = false;
			// The Fill body is added before the Top header, so docking gives the header its strip
			// first and the body takes the rest.
			Controls.Add(body);
			Controls.Add(header);
			AlternatingBackColor = Color.Gainsboro;
			HeaderBackColor = Color.FromArgb(206, 211, 206);
			MainBackColor = Color.White;
		}

		public bool AllowMoreRows { get; set; }

		public Color AlternatingBackColor { get; set; }

		public Color HeaderBackColor
		{
			get { return header.BackColor; }
			set { header.BackColor = value; }
		}

		public Color MainBackColor
		{
			get { return body.BackColor; }
			set { body.BackColor = value; }
		}

		/// <summary>The GenericColumns given to Init; null before Init.</summary>
		public ArrayList Columns
		{
			get { return columns; }
		}

		/// <summary>Shows data with these columns (GenericColumn i edits data column i), replacing what was shown.</summary>
		public void Init(ArrayList columns, DataTable data)
		{
			this.columns = columns;
			this.data = data;
			header.Controls.Clear();
			// x grows by each width, so a zero-width column gets no label and leaves no gap.
			int x = 0;
			foreach (GenericColumn column in columns)
			{
				if (column.Width > 0)
				{
					Label label = new Label();
					label.Text = column.Header;
					label.TextAlign = ContentAlignment.MiddleLeft;
					label.Bounds = new Rectangle(x, 0, column.Width, header.Height);
					header.Controls.Add(label);
				}
				x += column.Width;
			}
			body.SuspendLayout();
			// Disposing a child control removes it from body.Controls, which is why the loop ends.
			while (body.Controls.Count > 0)
			{
				body.Controls[0].Dispose();
			}
			foreach (DataRow row in data.Rows)
			{
				// Deleted rows are skipped because their fields can no longer be read.
				if (row.RowState != DataRowState.Deleted)
				{
					AddRow(row);
				}
			}
			if (AllowMoreRows)
			{
				// A null DataRow makes the blank entry row; it gets its data row on its first
				// edit.
				AddRow(null);
			}
			body.ResumeLayout();
		}

		internal GenericColumn Column(int index)
		{
			return (GenericColumn)columns[index];
		}

		internal int IndexOf(string header)
		{
			for (int i = 0; i < columns.Count; i++)
			{
				// Only the argument is trimmed, and the match ignores case, so " state" finds the
				// column headed "State".
				if (string.Equals(Column(i).Header, header.Trim(), StringComparison.OrdinalIgnoreCase))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>Writes a changed cell to its data row (adding the data row for the blank row) and applies the column's rules.</summary>
		internal void CellChanged(GenericRow row, int index)
		{
			try
			{
				// This is the blank row's first edit. A new data row is added, and every column is
				// stored so that untouched editors (e.g. unchecked boxes) are written too. The row
				// gets its X, and a fresh blank row is appended below it.
				if (row.Data == null)
				{
					row.Data = data.NewRow();
					data.Rows.Add(row.Data);
					for (int i = 0; i < columns.Count; i++)
					{
						Store(row, i);
					}
					row.ShowDelete(AllowMoreRows);
					if (AllowMoreRows)
					{
						AddRow(null);
					}
				}
				Store(row, index);
				GenericColumn column = Column(index);
				if (column.Type == ColumnTypes.CheckBox)
				{
					// Setting the other box raises its CheckedChanged, which comes back here for
					// that column, so links can chain. An unknown header gives -1, which
					// SetChecked ignores.
					bool isChecked = (bool)row.Value(index);
					string other = isChecked ? column.mustchecktoo : column.mustunchecktoo;
					if (!string.IsNullOrEmpty(other))
					{
						row.SetChecked(IndexOf(other), isChecked);
					}
				}
				// Reference columns are refreshed after every change, since their filters may name
				// the changed column.
				row.RefreshReferences(index);
			}
			catch (Exception e)
			{
				// Errors rethrown by Store land here and are only logged, so the edit stays in the
				// editor.
				Logger.WriteToLog(e, "Unable to store a change of column '" + Column(index).Header + "' in the mapper's table.");
			}
		}

		internal void DeleteRow(GenericRow row)
		{
			// The blank row has no data row to remove.
			if (row.Data == null)
			{
				return;
			}
			// DataRowCollection.Remove takes the row out of the table, rather than marking it
			// Deleted.
			data.Rows.Remove(row.Data);
			row.Data = null;
			body.Controls.Remove(row);
			// Handlers get a row whose Data is already null, but whose editors and RowValues are
			// still readable until Dispose.
			if (RowDeleted != null)
			{
				RowDeleted(row, EventArgs.Empty);
			}
			row.Dispose();
			// Removing a row shifts everything below it. For example, deleting the second of three
			// rows moves the third to position 1, which then takes AlternatingBackColor.
			for (int i = 0; i < body.Controls.Count; i++)
			{
				body.Controls[i].BackColor = i % 2 == 1 ? AlternatingBackColor : MainBackColor;
			}
		}

		/// <summary>True when another row already holds this value in this column.</summary>
		internal bool IsTaken(GenericRow row, int index, string value)
		{
			foreach (GenericRow other in body.Controls)
			{
				// Values are compared as strings, so check boxes compare as "True"/"False". The
				// blank row (Data null) never counts.
				if (other != row && other.Data != null && value == Convert.ToString(other.Value(index)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The lookup rows offered to this row's cell: the filtered lookup, less values taken elsewhere in a unique column.</summary>
		internal List<DataRow> Choices(GenericRow row, int index)
		{
			GenericColumn column = Column(index);
			List<DataRow> choices = new List<DataRow>();
			foreach (DataRow choice in column.Choices(row.ValueOf))
			{
				// A unique column drops values held by other rows, but still offers this row's own
				// value.
				if (!column.unique || !IsTaken(row, index, choice[column.ValueColumn].ToString()))
				{
					choices.Add(choice);
				}
			}
			return choices;
		}

		/// <summary>Lets the user choose this row's cell value from the column's lookup in a pop-up list.</summary>
		internal void Pick(GenericRow row, int index)
		{
			GenericColumn column = Column(index);
			using (PickList pick = new PickList(column.Prompt, column.Lookup, Choices(row, index)))
			{
				// OK with nothing selected changes nothing.
				if (pick.ShowDialog(this) == DialogResult.OK && pick.Choice != null)
				{
					// The display text is set; Value later turns it back into the stored value
					// through the lookup.
					row.SetText(index, pick.Choice[column.DisplayColumn].ToString());
				}
			}
		}

		private void AddRow(DataRow row)
		{
			GenericRow genericRow = new GenericRow(this, row);
			// Stripes follow position: even positions get MainBackColor, odd ones
			// AlternatingBackColor.
			genericRow.BackColor = body.Controls.Count % 2 == 1 ? AlternatingBackColor : MainBackColor;
			body.Controls.Add(genericRow);
		}

		private void Store(GenericRow row, int index)
		{
			// GenericColumns past the table's last column, or over read-only data columns, are
			// never written.
			if (index >= data.Columns.Count || data.Columns[index].ReadOnly)
			{
				return;
			}
			DataColumn column = data.Columns[index];
			object value = row.Value(index);
			// A check box value put into a non-bool column is stored as "True" or "False".
			if (value is bool && column.DataType != typeof(bool))
			{
				value = value.ToString();
			}
			else if ("".Equals(value) && column.DataType != typeof(string))
			{
				// Clearing a cell of, say, an int column stores DBNull instead of failing to
				// convert "".
				value = DBNull.Value;
			}
			try
			{
				row.Data[index] = value;
				row.MarkValid(index, true);
			}
			catch (Exception e)
			{
				// Only conversion and constraint errors are absorbed. The cell turns red and the
				// data row keeps its previous value; anything else goes up to CellChanged.
				if (!(e is ArgumentException || e is FormatException || e is InvalidCastException || e is DataException))
				{
					throw;
				}
				row.MarkValid(index, false);
			}
		}

		/// <summary>The pop-up list of lookup rows: the prompt above, every lookup column shown, double-click or OK chooses.</summary>
		private class PickList : Form
		{
			private readonly ListView list = new ListView();

			public PickList(string prompt, DataTable table, List<DataRow> rows)
			{
				Text = "Select";
				ClientSize = new Size(420, 300);
				StartPosition = FormStartPosition.CenterParent;
				MinimizeBox = false;
				MaximizeBox = false;
				ShowInTaskbar = false;
				Label label = new Label();
				label.Text = prompt ?? "Select an item from the list below.";
				label.Dock = DockStyle.Top;
				label.Height = 36;
				label.Padding = new Padding(6);
				list.View = View.Details;
				list.FullRowSelect = true;
				list.MultiSelect = false;
				list.HideSelection = false;
				list.Dock = DockStyle.Fill;
				// Every lookup column is shown, though only the offered rows are listed.
				foreach (DataColumn column in table.Columns)
				{
					list.Columns.Add(column.ColumnName, 130);
				}
				foreach (DataRow row in rows)
				{
					// ItemArray follows the table's column order, so the cells line up with the
					// headers added above.
					ListViewItem item = new ListViewItem(Array.ConvertAll(row.ItemArray, Convert.ToString));
					item.Tag = row;
					list.Items.Add(item);
				}
				// Double-click closes the form only when a row is selected, so a click on empty
				// space does nothing.
				list.DoubleClick += delegate
				{
					if (Choice != null)
					{
						DialogResult = DialogResult.OK;
					}
				};
				Panel buttons = new Panel();
				buttons.Dock = DockStyle.Bottom;
				buttons.Height = 34;
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				// Both buttons sit 5 pixels from the panel top, near the right edge of the
				// 420-wide client area: OK at x 254, Cancel at x 335.
				ok.Bounds = new Rectangle(ClientSize.Width - 166, 5, 75, 23);
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.Bounds = new Rectangle(ClientSize.Width - 85, 5, 75, 23);
				buttons.Controls.Add(ok);
				buttons.Controls.Add(cancel);
				AcceptButton = ok;
				CancelButton = cancel;
				// The bottom buttons are added last so they dock first. Then the label takes the
				// top, and the list fills what is left.
				Controls.Add(list);
				Controls.Add(label);
				Controls.Add(buttons);
			}

			public DataRow Choice
			{
				get { return list.SelectedItems.Count == 0 ? null : (DataRow)list.SelectedItems[0].Tag; }
			}
		}
	}

	/// <summary>One row of a GenericMapper: an editor per column over one data row (none yet for the blank row).</summary>
	public class GenericRow : Panel
	{
		public delegate void RowDeletedHandler(GenericRow deletedRow, EventArgs e);

		private readonly GenericMapper mapper;
		private readonly Control[] editors;
		private readonly Label delete = new Label();
		/// <summary>
		/// While true, editor events do not reach CellChanged. It is true during construction, and
		/// FillList sets it while it rebuilds a list.
		/// </summary>
		private bool loading = true;
		internal DataRow Data;

		internal GenericRow(GenericMapper mapper, DataRow data)
		{
			this.mapper = mapper;
			Data = data;
			Margin = Padding.Empty;
			Height = 21;
			// Needs Init to have set the mapper's Columns, or this throws.
			editors = new Control[mapper.Columns.Count];
			int x = 0;
			for (int i = 0; i < editors.Length; i++)
			{
				GenericColumn column = mapper.Column(i);
				editors[i] = MakeEditor(column, i);
				editors[i].Bounds = new Rectangle(x, 0, column.Width, 20);
				// A zero-width column still gets an editor, so indexes match the data columns, but
				// the editor is hidden.
				editors[i].Visible = column.Width > 0;
				x += column.Width;
				Controls.Add(editors[i]);
			}
			for (int i = 0; i < editors.Length; i++)
			{
				Load(i);
			}
			delete.Text = "X";
			delete.TextAlign = ContentAlignment.MiddleCenter;
			delete.BorderStyle = BorderStyle.FixedSingle;
			delete.Cursor = Cursors.Hand;
			delete.ForeColor = Color.DarkRed;
			// The X sits 2 pixels right of the last column, and the row is made 24 pixels wider to
			// hold it.
			delete.Bounds = new Rectangle(x + 2, 0, 20, 20);
			delete.Click += delegate { mapper.DeleteRow(this); };
			// The blank row hides its X until its first edit calls ShowDelete.
			delete.Visible = mapper.AllowMoreRows && data != null;
			Controls.Add(delete);
			Width = x + 24;
			loading = false;
		}

		/// <summary>The row's values, an object[] in column order: strings, and bools for check-box columns.</summary>
		public object RowValues
		{
			get
			{
				object[] values = new object[editors.Length];
				for (int i = 0; i < values.Length; i++)
				{
					values[i] = Value(i);
				}
				return values;
			}
		}

		internal object Value(int index)
		{
			Control editor = editors[index];
			if (editor is CheckBox)
			{
				return ((CheckBox)editor).Checked;
			}
			// Text goes through the lookup: if the lookup row shown as "Texas" stores "TX", this
			// returns "TX". Text that matches no row is returned unchanged.
			return mapper.Column(index).ToValue(editor.Text);
		}

		internal string ValueOf(string header)
		{
			int index = mapper.IndexOf(header);
			// An unknown header yields "", so a filter such as "State={Nope}" compares with ''.
			return index < 0 ? "" : Convert.ToString(Value(index));
		}

		internal void SetText(int index, string text)
		{
			if (editors[index] is ComboBox)
			{
				// FillList suppresses events while it sets the selection, so Changed is called
				// afterwards to store the value.
				FillList(index, text);
				Changed(index);
			}
			else
			{
				// Setting Text raises TextChanged, which stores the value through Changed.
				editors[index].Text = text;
			}
		}

		internal void SetChecked(int index, bool value)
		{
			if (index >= 0 && editors[index] is CheckBox)
			{
				((CheckBox)editors[index]).Checked = value;
			}
		}

		internal void ShowDelete(bool show)
		{
			delete.Visible = show;
		}

		internal void MarkValid(int index, bool valid)
		{
			editors[index].ForeColor = valid ? SystemColors.WindowText : Color.Red;
		}

		/// <summary>Fills in the reference columns (other than the one that changed) from their lookups.</summary>
		internal void RefreshReferences(int changed)
		{
			for (int i = 0; i < editors.Length; i++)
			{
				GenericColumn column = mapper.Column(i);
				// The changed column is skipped so the value just entered is not overwritten by
				// its own lookup.
				if (i != changed && column.Type == ColumnTypes.TextBoxWithReference && column.HasLookup)
				{
					List<DataRow> found = mapper.Choices(this, i);
					// The first lookup row that passes the filter supplies the value, shown in
					// display form. When no row passes, the cell is cleared.
					editors[i].Text = found.Count == 0 ? "" : column.ToDisplay(found[0][column.ValueColumn].ToString());
				}
			}
		}

		private Control MakeEditor(GenericColumn column, int index)
		{
			switch (column.Type)
			{
				case ColumnTypes.LABEL:
					Label label = new Label();
					label.AutoEllipsis = true;
					label.TextAlign = ContentAlignment.MiddleLeft;
					return label;
				case ColumnTypes.CheckBox:
					CheckBox check = new CheckBox();
					check.CheckAlign = ContentAlignment.MiddleCenter;
					check.CheckedChanged += delegate { Changed(index); };
					return check;
				case ColumnTypes.Combo:
				case ColumnTypes.LOOKUP:
				case ColumnTypes.ComboBoxWithReference:
					ComboBox combo = new ComboBox();
					// DropDownList accepts only list items, so read-only and LOOKUP cells cannot
					// be typed into.
					combo.DropDownStyle = column.readOnly || column.Type == ColumnTypes.LOOKUP ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
					// The list is rebuilt on each drop-down, so it follows the row's current
					// filter values and the other rows' unique values.
					combo.DropDown += delegate { FillList(index, combo.Text); };
					combo.TextChanged += delegate { Changed(index); };
					combo.SelectedIndexChanged += delegate { Changed(index); };
					combo.Validated += delegate { CheckUnique(index); };
					return combo;
				default:
					TextBox text = new TextBox();
					// Only Text cells are typed into. PICKLIST and reference cells are filled by
					// Pick or RefreshReferences.
					text.ReadOnly = column.readOnly || column.Type != ColumnTypes.Text;
					text.TextChanged += delegate { Changed(index); };
					text.Validated += delegate { CheckUnique(index); };
					if (column.HasLookup && column.Type != ColumnTypes.TextBoxWithReference)
					{
						// Keeps a read-only box white instead of grey, so a pickable cell looks
						// editable.
						text.BackColor = SystemColors.Window;
						text.DoubleClick += delegate { mapper.Pick(this, index); };
						text.KeyDown += delegate(object sender, KeyEventArgs e)
						{
							if (e.KeyCode == Keys.F4)
							{
								mapper.Pick(this, index);
							}
						};
					}
					return text;
			}
		}

		private void Load(int index)
		{
			// The blank row, or a column past the table's end, loads as empty.
			object value = Data != null && index < Data.Table.Columns.Count ? Data[index] : null;
			if (editors[index] is CheckBox)
			{
				// "1" or "true" in any case checks the box; anything else, null included, leaves
				// it unchecked.
				string flag = Convert.ToString(value).Trim();
				((CheckBox)editors[index]).Checked = flag == "1" || flag.Equals("true", StringComparison.OrdinalIgnoreCase);
				return;
			}
			// Combos start with a single item, the current text, so even a DropDownList can show
			// it. The full list waits for the first drop-down.
			string text = mapper.Column(index).ToDisplay(value == null || value is DBNull ? "" : value.ToString());
			if (editors[index] is ComboBox)
			{
				((ComboBox)editors[index]).Items.Add(text);
				((ComboBox)editors[index]).SelectedIndex = 0;
			}
			else
			{
				editors[index].Text = text;
			}
		}

		/// <summary>Loads the combo's list with the values this row may choose, keeping the text it shows.</summary>
		private void FillList(int index, string text)
		{
			ComboBox combo = (ComboBox)editors[index];
			GenericColumn column = mapper.Column(index);
			// The previous flag is restored rather than cleared, so a call made during
			// construction leaves loading set.
			bool wasLoading = loading;
			loading = true;
			combo.BeginUpdate();
			combo.Items.Clear();
			foreach (DataRow choice in mapper.Choices(this, index))
			{
				string item = choice[column.DisplayColumn].ToString();
				if (!combo.Items.Contains(item))
				{
					combo.Items.Add(item);
				}
			}
			// The current text stays in the list even when the filter or uniqueness rules exclude
			// it, so an existing value is not lost.
			if (!combo.Items.Contains(text))
			{
				combo.Items.Add(text);
			}
			combo.EndUpdate();
			combo.SelectedItem = text;
			loading = wasLoading;
		}

		private void Changed(int index)
		{
			if (!loading)
			{
				mapper.CellChanged(this, index);
			}
		}

		private void CheckUnique(int index)
		{
			string value = Convert.ToString(Value(index));
			if (mapper.Column(index).unique && value != "" && mapper.IsTaken(this, index, value))
			{
				// After the warning the cell is cleared, and that change is stored like any other
				// edit.
				MessageBox.Show(this, "'" + editors[index].Text + "' is already used in another row.", mapper.Column(index).Header, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				SetText(index, "");
			}
		}
	}
}
