/*
 * Builds Ten99Row objects from vendor payments and payroll retirement data, merges and filters
 * them, and inserts them into Table after emptying it. Arriving forward resets the page and
 * disables Next; a forward WizPerformPageAction runs Import, which enables Next only on success
 * and shows either the totals or an error. Rows go from VendorRows (one per payment) through a
 * per-vendor Merge, then RetirementRows is added, then an optional per-TIN Merge, then
 * AboveMinimums, then Save. The save link writes the table to a tab-delimited file, and the
 * checkbox decides on leaving which source is recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page that fills GS1099 (GSBS1099 for BinaryStream) as the option pages chose: vendor 1099 amounts from Dynamics
	/// GP (PM00202 up to GP 9, PM00204 from GP 10) or from Tier Financials, and 1099-Rs from payroll (UPR10103). It applies the
	/// type override, the vendor class map, the minimums and CombineTINs, then shows GPState.Get1099Totals. The user may
	/// instead save the rows for Excel and import the edited file on Ten99ExcelImport.
	/// </summary>
	public class Ten99GPImport : WizardPage
	{
		// GP's 1099 types (PM00200.TEN99TYPE) by number: 1 is "Not a 1099 Vendor".
		private static readonly string[] gpTypes = { null, null, "DIV", "INT", "MISC" };

		private GPState state;
		/// <summary>
		/// Fixed on each forward arrival: "Tier" when Source1099Data says so, otherwise "Dynamics
		/// GP". VendorRows branches on it.
		/// </summary>
		private string source;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox richTotal;
		private System.Windows.Forms.CheckBox chkEditInExcel;
		private System.Windows.Forms.LinkLabel linkSave;

		/// <summary>One recipient's 1099 of one type: the row's text columns and the amount of each box code.</summary>
		private class Ten99Row
		{
			public string Type;
			public Dictionary<string, object> Columns = new Dictionary<string, object>();
			public Dictionary<string, decimal> Boxes = new Dictionary<string, decimal>();

			/// <summary>
			/// A code not yet present starts at zero, so repeated codes accumulate: adding 5 and
			/// then 7 to code "1" leaves 12.
			/// </summary>
			public void Add(string code, decimal amount)
			{
				decimal sum;
				Boxes.TryGetValue(code, out sum);
				Boxes[code] = sum + amount;
			}
		}

		public Ten99GPImport()
		{
			InitializeComponent();
		}

		private string Table
		{
			get { return state.BinaryStream ? "GSBS1099" : "GS1099"; }
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			state = (GPState)State;
			// Only a forward arrival resets the page; coming back from a later page keeps the
			// totals and the Next state of the last import.
			if (nd == NavigationDirection.Forward)
			{
				// Kept so that leaving without the Excel round trip restores the source chosen on Ten99Source.
				source = state.Source1099Data == "Tier" ? "Tier" : "Dynamics GP";
				label1.Text = "Your 1099 information is retrieved from " + source + " with the options you chose, and its totals are listed below.";
				chkEditInExcel.Checked = false;
				richTotal.Text = "";
				WizButtonsDisableNext();
			}
		}

		public override void WizPerformPageAction(NavigationDirection nd)
		{
			base.WizPerformPageAction(nd);
			if (nd == NavigationDirection.Forward)
			{
				Import();
			}
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// "Excel Import" sends GPWizardFactory on to Ten99ExcelImport.
			state.Source1099Data = chkEditInExcel.Checked ? "Excel Import" : source;
			return true;
		}

		public override string WizGetHelp()
		{
			return "1099GPImport";
		}

		/// <summary>Replaces the table's rows with the import and shows the totals, or why nothing was imported.</summary>
		private void Import()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				{
					// Emptied first, so the table holds only the rows of this import.
					SqlUtils.ExecuteNonQuery("DELETE FROM " + Table, conn);
					List<Ten99Row> rows = new List<Ten99Row>();
					if (state.Report1099)
					{
						// Payments are summed per vendor and type before the retirement rows join,
						// so the minimums later judge each vendor's totals.
						rows.AddRange(Merge(VendorRows(conn), false));
					}
					if (state.Report1099R)
					{
						rows.AddRange(RetirementRows(conn));
					}
					// TIN merging runs over vendor and retirement rows together. The key includes
					// the type, so R rows merge only with other R rows.
					if (state.CombineTINs)
					{
						rows = Merge(rows, true);
					}
					Save(conn, AboveMinimums(rows));
				}
				string totals;
				state.Get1099Totals(out totals);
				richTotal.Text = totals;
				WizButtonsEnableNext();
			}
			catch (UserFriendlyException ufe)
			{
				// Messages from UserFriendlyException are shown as they stand; any other error
				// shows a general message instead.
				Logger.WriteToLog(ufe, "Error while importing 1099 information from " + source + ".");
				richTotal.Text = ufe.Message;
			}
			catch (Exception e)
			{
				Logger.WriteToLog(e, "Unexpected error while importing 1099 information from " + source + ".");
				richTotal.Text = "There was an unexpected error while importing your 1099 information.  If the error persists, please contact "
					+ GeneralProperties.GlobalThemeInfo.SupportName + ".";
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>One row per vendor payment group, typed and boxed by the options; Merge sums them per vendor.</summary>
		private List<Ten99Row> VendorRows(SqlConnection conn)
		{
			bool gp = source == "Dynamics GP";
			// Ten99GPOptions2 and Ten99GPClassMap are on the path only before GP 10.
			bool before10 = gp && state.Version.Major < 10;
			Dictionary<string, DataRow> vendors = Index(SqlUtils.ExecuteReader("SELECT * FROM PM00200", conn), "VENDORID");
			Dictionary<string, DataRow> classMap = before10 && state.UseVendorClassMapping
				? Index(SqlUtils.ExecuteReader("SELECT VENDORCLASS, TINTYPE, TEN99TYPE, PAYMENTAMOUNT FROM GSVENDORCLASSMAP", conn), "VENDORCLASS") : null;

			// Each payment is vendor, GP type, box code ("" for the type's default) and amount. A monthly filing (DE-542)
			// takes the reporting month only; the annual flag wins, as in GPState.GetReportingDate.
			string period = state.MonthlyFiling && !state.AnnualFiling ? " AND PERIODID = @month" : "";
			List<object[]> payments = new List<object[]>();
			// GP 10 and later, and the non-GP source, supply per-box amounts. Before GP 10 only
			// the PM00202 amounts below are read.
			if (!gp || !before10)
			{
				string sql = gp ? "SELECT VENDORID, TEN99TYPE, TEN99BOXNUMBER, SUM(TEN99AMNT) FROM PM00204 WHERE YEAR1 = @year"
					: "SELECT VENDORID, TEN99TYPE, TEN99BOXNUMBER, SUM(PAYMENT_AMOUNT) FROM TFPMVendor1099PaymentDtl WHERE YEAR1 = @year";
				foreach (DataRow r in Query(conn, sql + period + " GROUP BY VENDORID, TEN99TYPE, TEN99BOXNUMBER ORDER BY VENDORID").Rows)
				{
					payments.Add(new object[] { Text(r, 0), Convert.ToInt32(r[1]), Text(r, 2), Convert.ToDecimal(r[3]) });
				}
			}
			if (gp)
			{
				// Up to GP 9 the vendor's yearly 1099 amount; what was paid to vendors not marked 1099, for the options that
				// report them.
				string sql = "SELECT VENDORID, SUM(TEN99ALIF), SUM(AMTPDLIF) FROM PM00202 WHERE YEAR1 = @year AND HISTTYPE = 0" + period
					+ " GROUP BY VENDORID ORDER BY VENDORID";
				foreach (DataRow r in Query(conn, sql).Rows)
				{
					DataRow v;
					// A vendor missing from the master gets type 0 and is dropped here.
					int type = vendors.TryGetValue(Text(r, 0), out v) ? Convert.ToInt32(v["TEN99TYPE"]) : 0;
					// Type 1 vendors are read on every GP version and take column 2. Before GP 10,
					// vendors of type 2 and up take column 1 with an empty code, for example a
					// type 4 vendor's yearly MISC amount.
					if (type == 1 || (before10 && type > 1))
					{
						payments.Add(new object[] { Text(r, 0), type, "", Convert.ToDecimal(r[type == 1 ? 2 : 1]) });
					}
				}
			}

			List<Ten99Row> rows = new List<Ten99Row>();
			foreach (object[] p in payments)
			{
				string id = (string)p[0], code = (string)p[2], tinType = null;
				int gpType = (int)p[1];
				decimal amount = (decimal)p[3];
				DataRow vendor, map = null;
				// Payment rows whose vendor is missing from PM00200 are logged and skipped.
				if (!vendors.TryGetValue(id, out vendor))
				{
					Logger.WriteToLog("The 1099 amounts of vendor " + id + " were skipped because the vendor is not in the vendor master.");
					continue;
				}
				// Types 2 to 4 map through gpTypes. Type 1 and anything else start as null, so
				// without an override below they are skipped.
				string type = gpType >= 2 && gpType <= 4 ? gpTypes[gpType] : null;
				// Before GP 10, the override replaces both the type and the box code for the
				// chosen GP type. The not-1099 option applies only when no type was found and the
				// data comes from GP.
				if (before10 && state.New1099GPType == gpType)
				{
					type = state.New1099Type;
					code = state.NewDefaultCode;
				}
				else if (type == null && gp && state.IncludeNot1099Vendors)
				{
					type = state.Not1099VendorAs;
				}
				if (classMap != null)
				{
					// A vendor whose class has no map entry is skipped only with ExcludeNonMapped;
					// otherwise map stays null and nothing is overridden.
					if (!classMap.TryGetValue(Text(vendor, "VNDCLSID"), out map) && state.ExcludeNonMapped)
					{
						continue;
					}
					// An empty or "Default" map value keeps the earlier choice. A mapped type also
					// brings its PAYMENTAMOUNT as the box code.
					if (map != null && Text(map, "TEN99TYPE") != "" && Text(map, "TEN99TYPE") != "Default")
					{
						type = Text(map, "TEN99TYPE");
						code = Text(map, "PAYMENTAMOUNT");
					}
					if (map != null && Text(map, "TINTYPE") != "" && Text(map, "TINTYPE") != "Default")
					{
						tinType = Text(map, "TINTYPE");
					}
				}
				// No row is made without a type or with a zero amount.
				if (string.IsNullOrEmpty(type) || amount == 0)
				{
					continue;
				}
				Ten99Row row = VendorRow(vendor, type, tinType, gp);
				// An empty or "0" code takes the type's default, so an INT payment with code "0"
				// goes to state.INTDefaultCode.
				row.Add(code == "" || code == "0" ? DefaultCode(type) : code, amount);
				rows.Add(row);
			}
			return rows;
		}

		private Ten99Row VendorRow(DataRow vendor, string type, string tinType, bool gp)
		{
			Ten99Row row = new Ten99Row();
			row.Type = type;
			string tin = Text(vendor, "TXIDNMBR");
			row.Columns["DATASOURCE"] = source + " Vendors";
			row.Columns["VENDORID"] = Text(vendor, "VENDORID");
			// Only digits are kept, so "12-3456789" is stored as "123456789". The TIN type below
			// is judged on the raw text.
			row.Columns["TIN"] = Regex.Replace(tin, "[^0-9]", "");
			// A TIN written as an SSN or an EIN tells its type; the default type covers the rest.
			row.Columns["TINTYPE"] = tinType ?? (Regex.IsMatch(tin, @"^\d{3}-\d{2}-\d{4}$") ? "SSN" : Regex.IsMatch(tin, @"^\d{2}-\d{7}$") ? "EIN"
				: state.DefaultTINType == "SSN" ? "SSN" : "EIN");
			// With name mapping, the column name comes from state.VendorNameLine1; Text gives ""
			// when the vendor table lacks that column.
			row.Columns["VENDORNAME"] = Text(vendor, state.UseVendorNameMapping ? state.VendorNameLine1 : "VENDNAME");
			string name2 = gp && state.UseVendorUserDefined2 ? Text(vendor, "USERDEF2") : "";
			// USERDEF2 is used only for GP data with that option; when it is empty, the mapped
			// second line, or "", fills in.
			row.Columns["VENDORNAME2"] = name2 != "" ? name2 : state.UseVendorNameMapping ? Text(vendor, state.VendorNameLine2) : "";
			Address(row, vendor);
			return row;
		}

		/// <summary>The year's 1099-R distributions from payroll, one row per employee; box 7 holds the distribution code.</summary>
		private List<Ten99Row> RetirementRows(SqlConnection conn)
		{
			List<Ten99Row> rows = new List<Ten99Row>();
			foreach (DataRow r in Query(conn, "SELECT * FROM UPR10103 WHERE RPTNGYR = @year AND GROSDIST > 0 ORDER BY EMPLOYID").Rows)
			{
				Ten99Row row = new Ten99Row();
				row.Type = "R";
				row.Columns["DATASOURCE"] = "Dynamics GP Payroll";
				row.Columns["VENDORID"] = Text(r, "EMPLOYID");
				row.Columns["TIN"] = Regex.Replace(Text(r, "SOCSCNUM"), "[^0-9]", "");
				row.Columns["TINTYPE"] = "SSN";
				// Repeated spaces collapse to one, so an empty middle name still leaves a single
				// space between first and last name.
				row.Columns["VENDORNAME"] = Regex.Replace(Text(r, "FRSTNAME") + " " + Text(r, "MIDLNAME") + " " + Text(r, "LASTNAME"), " +", " ").Trim();
				row.Columns["VENDORNAME2"] = "";
				Address(row, r);
				row.Columns["TEN99STATE"] = Text(r, "STATECD1");
				// The distribution code goes in Columns, not Boxes. It is therefore inserted as
				// text, and neither the minimums nor Save's box check look at it.
				row.Columns["BOX7"] = Text(r, "DSTCODE1");
				// Pairs of box code and UPR10103 column. Zero amounts get no box, so a row with
				// only a gross distribution carries box 1 alone.
				string[,] boxes = { { "1", "GROSDIST" }, { "2", "TAMD1099" }, { "4", "FEDITXWH" }, { "14", "STAINTX1" }, { "16", "STATWGS1" } };
				for (int i = 0; i < boxes.GetLength(0); i++)
				{
					if (Convert.ToDecimal(r[boxes[i, 1]]) != 0)
					{
						row.Add(boxes[i, 0], Convert.ToDecimal(r[boxes[i, 1]]));
					}
				}
				rows.Add(row);
			}
			return rows;
		}

		/// <summary>The address columns, alike in the vendor master and UPR10103.</summary>
		private static void Address(Ten99Row row, DataRow from)
		{
			string zip, extension;
			// Splits the ZIP into base and extension; the extension is cut to at most four
			// characters below.
			MathUtils.ParseZip(Text(from, "ZIPCODE"), out zip, out extension);
			row.Columns["ADDRESS1"] = Text(from, "ADDRESS1");
			row.Columns["ADDRESS2"] = Text(from, "ADDRESS2");
			row.Columns["CITY"] = Text(from, "CITY");
			row.Columns["STATE"] = Text(from, "STATE");
			row.Columns["ZIP"] = zip;
			row.Columns["ZIPEXT"] = extension.Length > 4 ? extension.Substring(0, 4) : extension;
		}

		/// <summary>
		/// Sums the rows of one type per vendor, or (byTIN) per TIN, into the first row; vendors without a TIN stay apart.
		/// </summary>
		private static List<Ten99Row> Merge(List<Ten99Row> rows, bool byTIN)
		{
			Dictionary<string, Ten99Row> firsts = new Dictionary<string, Ten99Row>();
			List<Ten99Row> merged = new List<Ten99Row>();
			foreach (Ten99Row row in rows)
			{
				string tin = (string)row.Columns["TIN"];
				// The key is "type~TIN", or "type~~vendor" when not merging by TIN or when the TIN
				// is empty. The extra tilde keeps a digit-only vendor ID from matching a TIN key.
				// For example, two MISC vendors with TIN 123456789 both key "MISC~123456789".
				string key = row.Type + "~" + (byTIN && tin != "" ? tin : "~" + row.Columns["VENDORID"]);
				Ten99Row first;
				// The first row of a key keeps its place in the output. Each later row's boxes are
				// added into it, and the later row is dropped.
				if (!firsts.TryGetValue(key, out first))
				{
					firsts.Add(key, row);
					merged.Add(row);
					continue;
				}
				foreach (KeyValuePair<string, decimal> box in row.Boxes)
				{
					first.Add(box.Key, box.Value);
				}
				if (byTIN)
				{
					Logger.WriteToLog("The " + row.Type + " amounts of vendor " + row.Columns["VENDORID"] + " were combined into vendor " + first.Columns["VENDORID"] + ", which has the same TIN.");
				}
			}
			return merged;
		}

		/// <summary>
		/// The rows with a box at or above the web service's minimum for their type and box, as Ten99ExcelImport decides. The
		/// import stops when the minimums cannot be had, unless they are ignored.
		/// </summary>
		private List<Ten99Row> AboveMinimums(List<Ten99Row> rows)
		{
			if (state.Ignore1099Minimums)
			{
				return rows;
			}
			Dictionary<string, decimal> mins = new Dictionary<string, decimal>();
			try
			{
				foreach (com.syvetix.www.VendorBoxMin min in GPState.gsService.Get1099BoxMins("SERVICE_KEY_PLACEHOLDER", state.ReportingYear))
				{
					// When the service lists the same type and box twice, the first amount is
					// kept.
					if (!mins.ContainsKey(min.Type + "~" + min.Box))
					{
						mins.Add(min.Type + "~" + min.Box, min.Amount);
					}
				}
			}
			catch (Exception e)
			{
				// Any failure to fetch the minimums aborts the import through Import's
				// UserFriendlyException path, which shows this message.
				throw new UserFriendlyException("The 1099 minimums for " + state.ReportingYear + " could not be retrieved, so nothing was imported.  "
					+ "Please check your internet connection and try again, or choose to ignore the 1099 minimums on the 1099 Information page.", e);
			}
			return rows.FindAll(delegate(Ten99Row row)
			{
				foreach (KeyValuePair<string, decimal> box in row.Boxes)
				{
					decimal min;
					// A row is kept if any one of its boxes meets its minimum, and boxes with no
					// listed minimum never qualify a row. With a MISC box 1 minimum of 10, a box 1
					// amount of 12 keeps the row, while 8 alone drops it.
					if (mins.TryGetValue(row.Type + "~" + box.Key, out min) && box.Value >= min)
					{
						return true;
					}
				}
				Logger.WriteToLog("Vendor " + row.Columns["VENDORID"] + " was excluded because their 1099 amounts did not meet the minimum requirements for the 1099 type " + row.Type + ".");
				return false;
			});
		}

		private void Save(SqlConnection conn, List<Ten99Row> rows)
		{
			// The table's column names are read once and uppercased, so the box check below is
			// case-insensitive.
			SqlCommand cmd = new SqlCommand("SELECT SC.name FROM syscolumns SC JOIN sysobjects SO ON SC.id = SO.id WHERE SO.name = @table", conn);
			cmd.Parameters.AddWithValue("@table", Table);
			List<string> columns = new List<string>();
			foreach (DataRow r in Query(cmd).Rows)
			{
				columns.Add(Text(r, 0).ToUpperInvariant());
			}
			foreach (Ten99Row row in rows)
			{
				// The same command is reused, and clearing its parameters for each row also drops
				// @table.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@TEN99TYPE", row.Type);
				foreach (KeyValuePair<string, object> column in row.Columns)
				{
					cmd.Parameters.AddWithValue("@" + column.Key, column.Value);
				}
				foreach (KeyValuePair<string, decimal> box in row.Boxes)
				{
					if (!columns.Contains("BOX" + box.Key.ToUpperInvariant()))
					{
						throw new UserFriendlyException("The " + row.Type + " amounts of " + row.Columns["VENDORID"] + " belong in box " + box.Key + ", which the table " + Table + " does not have.");
					}
					// Amounts are bound as invariant text with two decimals, so 1234.5 becomes
					// "1234.50".
					cmd.Parameters.AddWithValue("@BOX" + box.Key, box.Value.ToString("0.00", CultureInfo.InvariantCulture));
				}
				List<string> names = new List<string>();
				foreach (SqlParameter p in cmd.Parameters)
				{
					names.Add(p.ParameterName);
				}
				// The column list is the parameter names without "@", in the order they were
				// added: TEN99TYPE, then the row's columns, then its boxes.
				cmd.CommandText = "INSERT INTO " + Table + " (" + string.Join(", ", names).Replace("@", "") + ") VALUES (" + string.Join(", ", names) + ")";
				cmd.ExecuteNonQuery();
			}
			Logger.WriteToLog("Imported " + rows.Count + " 1099s from " + source + " into " + Table + ".");
		}

		private DataTable Query(SqlConnection conn, string sql)
		{
			SqlCommand cmd = new SqlCommand(sql, conn);
			// Both @year and @month are always bound; a query without the PERIODID filter simply
			// leaves @month unused.
			cmd.Parameters.AddWithValue("@year", state.ReportingYear);
			cmd.Parameters.AddWithValue("@month", state.ReportingMonthOfYear);
			return Query(cmd);
		}

		private static DataTable Query(SqlCommand cmd)
		{
			DataTable table = new DataTable();
			using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
			{
				adapter.Fill(table);
			}
			return table;
		}

		private static Dictionary<string, DataRow> Index(DataTable table, string key)
		{
			Dictionary<string, DataRow> index = new Dictionary<string, DataRow>();
			foreach (DataRow r in table.Rows)
			{
				// When a key repeats, the last row wins.
				index[Text(r, key)] = r;
			}
			return index;
		}

		/// <summary>The trimmed text of a column; "" for NULL or a column the table does not have (e.g. name fields).</summary>
		private static string Text(DataRow row, string column)
		{
			// An empty column name, such as an unset name mapping line, also gives "".
			return !string.IsNullOrEmpty(column) && row.Table.Columns.Contains(column) ? Text(row, row.Table.Columns.IndexOf(column)) : "";
		}

		private static string Text(DataRow row, int column)
		{
			return row[column] == DBNull.Value ? "" : row[column].ToString().Trim();
		}

		private string DefaultCode(string type)
		{
			// Any type other than MISC, INT or DIV, including R, defaults to box 1.
			return type == "MISC" ? state.MISCDefaultCode : type == "INT" ? state.INTDefaultCode : type == "DIV" ? state.DIVDefaultCode : "1";
		}

		/// <summary>Saves the imported rows as a tab-delimited file that Excel opens and Ten99ExcelImport reads back.</summary>
		private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Title = "Save Vendor Information for Excel";
			dialog.Filter = "Tab Delimited .txt File|*.txt";
			dialog.FileName = state.ReportingYear + " 1099s.txt";
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				using (StreamWriter writer = new StreamWriter(dialog.FileName))
				{
					// Writes the table as the last import saved it. The first line holds the
					// column names, then one tab-joined line per row of trimmed text, with NULL
					// written as empty.
					DataTable table = SqlUtils.ExecuteReader("SELECT * FROM " + Table, conn);
					List<string> cells = new List<string>();
					foreach (DataColumn column in table.Columns)
					{
						cells.Add(column.ColumnName);
					}
					writer.WriteLine(string.Join("\t", cells));
					foreach (DataRow r in table.Rows)
					{
						cells.Clear();
						for (int i = 0; i < table.Columns.Count; i++)
						{
							cells.Add(Text(r, i));
						}
						writer.WriteLine(string.Join("\t", cells));
					}
				}
				// Ticking the box makes leaving the page set Source1099Data to "Excel Import".
				chkEditInExcel.Checked = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToLog(ex, "Error while saving the 1099 information to " + dialog.FileName + ".");
				VisualUtils.ShowError("The 1099 information could not be saved to " + dialog.FileName + ".", "Error while saving vendor information.");
			}
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.richTotal = new System.Windows.Forms.RichTextBox();
			this.chkEditInExcel = new System.Windows.Forms.CheckBox();
			this.linkSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(512, 32);
			this.label1.TabIndex = 0;
			// 
			// richTotal
			// 
			this.richTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)));
			this.richTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTotal.Location = new System.Drawing.Point(104, 56);
			this.richTotal.Name = "richTotal";
			this.richTotal.ReadOnly = true;
			this.richTotal.Size = new System.Drawing.Size(384, 160);
			this.richTotal.TabIndex = 1;
			this.richTotal.Text = "";
			// 
			// chkEditInExcel
			// 
			this.chkEditInExcel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEditInExcel.Location = new System.Drawing.Point(16, 228);
			this.chkEditInExcel.Name = "chkEditInExcel";
			this.chkEditInExcel.Size = new System.Drawing.Size(512, 18);
			this.chkEditInExcel.TabIndex = 2;
			this.chkEditInExcel.Text = "I edited this information in Excel and will import my changes on the next page";
			// 
			// linkSave
			// 
			this.linkSave.Location = new System.Drawing.Point(32, 252);
			this.linkSave.Name = "linkSave";
			this.linkSave.Size = new System.Drawing.Size(400, 16);
			this.linkSave.TabIndex = 3;
			this.linkSave.TabStop = true;
			this.linkSave.Text = "Save this information to a file to edit in Excel";
			this.linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
			// 
			// Ten99GPImport
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.richTotal);
			this.Controls.Add(this.chkEditInExcel);
			this.Controls.Add(this.linkSave);
			this.Name = "Ten99GPImport";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Review the totals of the 1099 information retrieved for your vendors.";
			this.WizTitle = "Retrieve Vendor Information";
			this.ResumeLayout(false);
		}
	}
}
