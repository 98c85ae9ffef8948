/*
 * A wizard page that imports vendor 1099 data from a spreadsheet or tab-delimited file into a SQL
 * Server staging table, then shows totals. The Browse handler empties the target table and reads
 * its column names. It then has VendorBoxCollection match the file's headers to known columns.
 * Each row is filled, filtered against per-type minimums, turned into an INSERT and executed, and
 * rows sharing a TIN can then be merged by CombineTINs. WizSetupPage must run first because it
 * stores the GPState that supplies connection settings and options. Next is enabled only after a
 * full load succeeds.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.GPWizardCommon.com.syvetix.www;
using Syvetix.GSUtils;
using Syvetix.GSUtils.IO;
using System.Data.SqlClient;
using System.Collections.Generic;




namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Summary description for Ten99ExcelImport.
	/// </summary>
	public class Ten99ExcelImport : Syvetix.WizardControl.WizardPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bBrowse;
		private System.Windows.Forms.Label labFileName;
		/// <summary>
		/// Set in WizSetupPage from the wizard's shared State; every database call on this page
		/// reads its connection settings and options from it.
		/// </summary>
		private GPState state;


		private System.Windows.Forms.RichTextBox richTotal;
		private System.Windows.Forms.ProgressBar prog;
		private System.Windows.Forms.LinkLabel linkFormat;
		/// <summary>
		/// Rebuilt on each Browse so the column definitions, per-line values and exclusion messages
		/// belong to a single import.
		/// </summary>
		private VendorBoxCollection icc;




		public Ten99ExcelImport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
	
		}

		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			// Stored here because bBrowse_Click depends on it; browsing before this page has been
			// set up would have no connection settings.
			state = (GPState)State;
			// Only forward arrival resets the page and disables Next, so the user must load a file
			// again; coming back from a later page keeps the earlier results and button state.
			if(nd == Syvetix.WizardControl.NavigationDirection.Forward)
			{
				richTotal.Text = "";
				prog.Value = 0;
				WizButtonsDisableNext();
		
			}
		
		}
		/// <summary>
		/// Leaving is never blocked here; progress is gated instead by enabling Next only after a
		/// successful import.
		/// </summary>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			return true;
		}
		public override string WizGetHelp()
		{
			return "1099Import";
		}


		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.bBrowse = new System.Windows.Forms.Button();
			this.labFileName = new System.Windows.Forms.Label();
			this.richTotal = new System.Windows.Forms.RichTextBox();
			this.prog = new System.Windows.Forms.ProgressBar();
			this.linkFormat = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(472, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Please browse to the location of an Excel spreadsheet or tab-delimited file that c" +
				"ontains your vendor information.  ";
			// 
			// bBrowse
			// 
			this.bBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bBrowse.Location = new System.Drawing.Point(16, 56);
			this.bBrowse.Name = "bBrowse";
			this.bBrowse.TabIndex = 1;
			this.bBrowse.Text = "Browse";
			this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
			// 
			// labFileName
			// 
			this.labFileName.Location = new System.Drawing.Point(104, 56);
			this.labFileName.Name = "labFileName";
			this.labFileName.Size = new System.Drawing.Size(392, 23);
			this.labFileName.TabIndex = 2;
			this.labFileName.Visible = false;
			// 
			// richTotal
			// 
			this.richTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.richTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTotal.Location = new System.Drawing.Point(104, 88);
			this.richTotal.Name = "richTotal";
			this.richTotal.ReadOnly = true;
			this.richTotal.Size = new System.Drawing.Size(384, 176);
			this.richTotal.TabIndex = 3;
			this.richTotal.Text = "";
			// 
			// prog
			// 
			this.prog.Location = new System.Drawing.Point(104, 56);
			this.prog.Name = "prog";
			this.prog.Size = new System.Drawing.Size(384, 24);
			this.prog.TabIndex = 5;
			// 
			// linkFormat
			// 
			this.linkFormat.Location = new System.Drawing.Point(114, 37);
			this.linkFormat.Name = "linkFormat";
			this.linkFormat.Size = new System.Drawing.Size(272, 16);
			this.linkFormat.TabIndex = 6;
			this.linkFormat.TabStop = true;
			this.linkFormat.Text = "What does my Excel file need to look like?";
			this.linkFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFormat_LinkClicked);
			// 
			// Ten99ExcelImport
			// 
			this.Controls.Add(this.prog);
			this.Controls.Add(this.linkFormat);
			this.Controls.Add(this.richTotal);
			this.Controls.Add(this.labFileName);
			this.Controls.Add(this.bBrowse);
			this.Controls.Add(this.label1);
			this.Name = "Ten99ExcelImport";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Browse to your file in order to import it.";
			this.WizTitle = "Import Vendor Information";
			this.ResumeLayout(false);

		}


        /// <summary>
        /// Runs the whole import synchronously on the UI thread, keeping the UI responsive through
        /// DoEvents calls in the row loop.
        /// </summary>
        private void bBrowse_Click(object sender, System.EventArgs e)
        {
            this.labFileName.Text = "";
            OpenFileDialog openDia = new OpenFileDialog();
            openDia.Title = "Browse to Vendor Spreadsheet";
            openDia.Filter = "Excel Spreadsheet|*.xls|Tab Delimited .dat File|*.dat|Tab Delimited .tab File|*.tab|Tab Delimited .txt File|*.txt|All Files|*.*";
            openDia.CheckFileExists = openDia.CheckPathExists = true;
            openDia.Multiselect = false;
            // Cancelling returns before any database work, so the table keeps its previous
            // contents, although the file name label has already been cleared.
            if (DialogResult.OK != openDia.ShowDialog())
                return;
            string filename = openDia.FileName;
            try
            {
                using (SqlConnection conn = GreatPlains.GetSqlConnection(this.state.servername,
                    this.state.dbname, this.state.username, this.state.password))
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The binary-stream option selects a table that also carries a FacilityID
                    // column, which CombineTINs and CombineTINRow key on as well.
                    string table = this.state.BinaryStream ? "GSBS1099" : "GS1099";
                    try
                    {
                        icc = new VendorBoxCollection(this.state);
                    }
                    catch (Exception err)
                    {
                        Logger.WriteToLog(err, "Error while setting up 1099 collection.");
                    }
                    // The table is emptied before the headers are checked, so an import that fails
                    // validation or part way through leaves the table empty or partly filled
                    // rather than restoring the old data.
                    SqlUtils.ExecuteNonQuery("DELETE FROM " + table, conn);
                    this.richTotal.Text = "";
                    ArrayList cols = new ArrayList();
                    // Collects the target table's column names from the system catalog; Matchup
                    // uses them to accept extra headers only when they name a real BOX column.
                    using (GSSqlDataReader dr = SqlUtils.GetReader(
                        "SELECT SC.name FROM syscolumns SC JOIN sysobjects SO ON SC.id = SO.id WHERE SO.name LIKE '" + table + "'", conn))
                    {
                        while (dr.Read())
                        {
                            cols.Add(dr.GetString(0));
                        }
                    }
                    using (TableFileReader tfr = TableFileReader.GetTableFileReader(openDia.FileName))
                    {
                        // A non-null result is a message about a missing required column or a
                        // missing money column; a header that matches an already-claimed column
                        // throws instead and lands in the UserFriendlyException handler.
                        string error = icc.Matchup(tfr.Headers, cols);
                        if(error != null)		
                        {
                            VisualUtils.ShowInfo(error, "Missing Information");
                            // Returning inside the using blocks still disposes the reader and
                            // connection, and the finally block restores the cursor.
                            return;
                        }
                        Hashtable line = new Hashtable();
                        int linecount = 0;
                        while ((line = tfr.ReadLine()) != null)
                        {
                            // The maximum is set from the reader's length on every line, and the
                            // position check keeps Value within range, since a ProgressBar rejects
                            // a value above its maximum.
                            prog.Maximum = (int)tfr.Length;
                            if (tfr.Position <= prog.Maximum)
                                prog.Value = (int)tfr.Position;
                            System.Windows.Forms.Application.DoEvents();
                            linecount++;

                            // Resets every column's value, then fills it from this row and applies
                            // defaults, so nothing carries over from the previous row.
                            icc.FillFromLine(line);

                            // Rows that meet no box minimum are skipped and described in
                            // icc.excludes, which is logged after the loop.
                            if (icc.IncludeLine())
                            {
                                string theirsql = icc.GenerateInsertSQL(table);
                                try
                                {
                                    SqlUtils.ExecuteNonQuery(theirsql, conn);
                                }
                                catch (Exception ex)
                                {
                                    // A duplicate is recognised from the database error text. The
                                    // TIN shown is the one on the row being inserted, whose values
                                    // are still held in icc.
                                    if (ex.Message.IndexOf("duplicate key") != -1)
                                    {
                                        throw new UserFriendlyException("The same vendor was listed in the file more than one time.  " +
                                            "Please remove one of the lines from the file.  The vendor in " +
                                            "question has a TIN of '" + icc.FindMatch("TIN").Val + "'.");
                                    }
                                    else
                                    {
                                        throw new UserFriendlyException("Some of the information in your Excel file could not be " +
                                            "loaded into the " + GeneralProperties.GlobalThemeInfo.ProductName + ".  Please contact " +
                                            GeneralProperties.GlobalThemeInfo.SupportName + " for assistance.", ex);
                                    }
                                }
                            }
                        }
                        // Merging runs after every row is inserted because it groups over the
                        // whole table.
                        if (this.state.CombineTINs)
                        {
                            CombineTINs(table);
                        }
                        string results = "";
                        // The displayed totals are computed by the state object from the loaded
                        // data, not from the count kept in the loop.
                        linecount = this.state.Get1099Totals(out results);
                        richTotal.Text = results;
                        string msg = string.Empty;
                        // Exclusion messages are joined into a single log entry, and no entry is
                        // written when nothing was excluded.
                        foreach (string str in this.icc.excludes)
                        {
                            msg += str + "\n\r";
                        }
                        if (msg != string.Empty)
                            Logger.WriteToLog(msg);
                        this.labFileName.Text = FileUtils.GetShortFilenameFromLongFilename(openDia.FileName);
                        // This overwrites the line above, so the label ends up showing the full
                        // path shortened with an ellipsis.
                        this.labFileName.Text = FileUtils.GetFilenameWithElipse(openDia.FileName);
                        this.prog.Value = this.prog.Maximum;
                        // This is the only place Next is enabled, so the wizard moves on only
                        // after a complete import.
                        this.WizButtonsEnableNext();
                    }
                }
            }
            catch (UserFriendlyException ufe)
            {
                // UserFriendlyException messages are written for the user and are shown as they
                // are, after the progress bar is reset.
                this.prog.Value = 0;
                Logger.WriteToLog(ufe, "Error while loading 1099 file.");
                VisualUtils.ShowError(ufe.Message, "Error while loading vendor information.");
                return;
            }
            catch (Exception err)		
            {
                this.prog.Value = 0;
                Logger.WriteToLog(err, "unexpected Error loading 1099 file.");
                VisualUtils.ShowError("There was an unexpected error while loading vendor information.  " +
                    "Please ensure that you do not currently have your information open in Excel and try again.  " +
                    "If the error perists, please contact " + GeneralProperties.GlobalThemeInfo.SupportName +
                    ".", "Error while loading vendor information.");
                return;
            }
            finally
            {
                // Runs on every path, including the early returns, so the wait cursor never stays
                // on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Merges rows that share a 1099 type and TIN, and also a FacilityID in the binary-stream
        /// table. The box amounts of each group are summed into the first row, and the group's
        /// other rows are deleted. It uses its own connection and reuses a single command for every
        /// query.
        /// </summary>
        private void CombineTINs(string table)
        {
            using (SqlConnection conn = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password))
            {
                using (SqlCommand cmd = new SqlCommand(string.Format("select TEN99TYPE, TIN{1} from {0} group by TEN99TYPE, TIN{1} having COUNT(*) > 1", table, table == "GSBS1099" ? ", FacilityID" : ""), conn))
                {
                    // The groups are read into a list first so the reader is closed before the
                    // same command is reused for the per-group queries below.
                    List<CombineTINKey> keys = new List<CombineTINKey>();
                    using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            keys.Add(new CombineTINKey(dr.GetString("TEN99TYPE"), dr.GetString("TIN"), dr.GetString("FacilityID")));
                        }
                    }
                    foreach (CombineTINKey key in keys)
                    {
                        cmd.Parameters.Clear();
                        // Reloads every row in the group; with no ORDER BY, the server's row order
                        // decides which vendor row survives.
                        cmd.CommandText = string.Format("select * from {0} where TEN99TYPE = @TEN99TYPE and TIN = @TIN{1}", table, table == "GSBS1099" ? " AND FacilityID = @FacilityID" : "");
                        cmd.Parameters.AddWithValue("@TEN99TYPE", key.Ten99Type);
                        cmd.Parameters.AddWithValue("@TIN", key.TIN);
                        if (table == "GSBS1099")
                            cmd.Parameters.AddWithValue("@FacilityID", key.FacilityID);
                        bool first = true;
                        CombineTINRow vendorRow = new CombineTINRow();
                        List<Ten99Key> deleteVendorKeys = new List<Ten99Key>();
                        using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The first row's VendorID becomes the survivor. Each later row is
                                // queued for deletion, but its amounts are still added to the sums
                                // below.
                                if (first)
                                {
                                    vendorRow.VendorID = dr.GetString("VENDORID");
                                    vendorRow.Key = key;
                                }
                                else
                                {
                                    deleteVendorKeys.Add(new Ten99Key(key.Ten99Type, dr.GetString("VENDORID"), key.FacilityID));
                                }
                                // Every column whose name starts with BOX is summed across the
                                // group. For example, BOX1 values '600' and '400' give
                                // Boxes["BOX1"] = 1000, which is written back to the survivor.
                                for (int i = 0; i < dr.FieldCount; i++)
                                {
                                    string fn = dr.GetName(i);
                                    if (fn.StartsWith("BOX"))
                                    {
                                        string val = dr.GetString(i);
                                        // Blank or non-numeric amounts are ignored. Box values
                                        // arrive as text because GenerateInsertSQL stores BOX
                                        // columns as strings.
                                        if (val.Length > 0)
                                        {
                                            decimal cash = 0;
                                            if (decimal.TryParse(val, out cash))
                                            {
                                                if (vendorRow.Boxes.ContainsKey(fn))
                                                    vendorRow.Boxes[fn] += cash;
                                                else
                                                    vendorRow.Boxes.Add(fn, cash);
                                            }
                                        }
                                    }
                                }
                                first = false;
                            }
                        }
                        // The update runs only when at least one numeric box was found, but the
                        // queued rows below are deleted either way.
                        if (vendorRow.Boxes.Keys.Count > 0)
                        {
                            // This replaces the shared command's text and parameters, which is why
                            // each later use clears the parameters again.
                            vendorRow.SetUpdateCommand(cmd, table);
                            cmd.ExecuteNonQuery();
                        }

                        foreach (Ten99Key delk in deleteVendorKeys)
                        {
                            cmd.Parameters.Clear();
                            // The delete targets a row by vendor, type and facility rather than by
                            // TIN, matching the keys queued while reading the group.
                            cmd.CommandText = string.Format("DELETE FROM {0} WHERE VENDORID = @VENDORID AND TEN99TYPE = @TEN99TYPE{1}", table, table == "GSBS1099" ? " AND FacilityID = @FacilityID" : "");
                            cmd.Parameters.AddWithValue("@VENDORID", delk.VendorID);
                            cmd.Parameters.AddWithValue("@TEN99TYPE", delk.Ten99Type);
                            if (table == "GSBS1099")
                                cmd.Parameters.AddWithValue("@FacilityID", delk.FacilityID);
                            cmd.ExecuteNonQuery();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Identifies one staging row by 1099 type, vendor and optional facility; CombineTINs uses
        /// it to record the rows to delete.
        /// </summary>
        public class Ten99Key
        {
            public Ten99Key() { }

            public Ten99Key(string ten99Type, string vendorID, string facilityID)
            {
                this.Ten99Type = ten99Type;
                this.VendorID = vendorID;
                this.FacilityID = facilityID;
            }

            public string Ten99Type { get; set; }
            public string VendorID { get; set; }
            public string FacilityID { get; set; }

            /// <summary>
            /// Formats as type, " - " and vendor, followed by the facility in brackets only when it
            /// is non-empty, for example "A - V1 [F2]" or "A - V1".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} - {1}{2}", this.Ten99Type, this.VendorID, this.FacilityID != null && this.FacilityID.Length > 0 ? " [" + this.FacilityID + "]" : "");
            }
        }

        /// <summary>
        /// A group key for merging: a 1099 type and TIN, with a facility for the binary-stream
        /// table.
        /// </summary>
        public class CombineTINKey
        {
            public CombineTINKey() { }

            public CombineTINKey(string ten99Type, string tin, string facilityID)
            {
                this.Ten99Type = ten99Type;
                this.TIN = tin;
                this.FacilityID = facilityID;
            }

            public string Ten99Type { get; set; }
            public string TIN { get; set; }
            public string FacilityID { get; set; }

            public override string ToString()
            {
                return string.Format("{0} - {1}{2}", this.Ten99Type, this.TIN, this.FacilityID != null && this.FacilityID.Length > 0 ? " [" + this.FacilityID + "]" : "");
            }
        }

        /// <summary>
        /// The surviving row of a merge group, holding its vendor ID, group key and summed amounts
        /// per box column.
        /// </summary>
        public class CombineTINRow
        {
            public CombineTINRow()
            {
                this.Boxes = new Dictionary<string, decimal>();
            }

            public string VendorID { get; set; }
            public CombineTINKey Key { get; set; }
            public Dictionary<string, decimal> Boxes { get; set; }

            public void SetUpdateCommand(SqlCommand cmd, string table)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "";
                foreach (string box in this.Boxes.Keys)
                {
                    cmd.CommandText += string.Format("{0}{1} = @{1}", cmd.CommandText.Length == 0 ? "" : ", ", box);
                    cmd.Parameters.AddWithValue("@" + box, this.Boxes[box]);
                }
                cmd.CommandText = string.Format("UPDATE {0} SET {1} WHERE VENDORID = @VENDORID AND TEN99TYPE = @TEN99TYPE{2}", table, cmd.CommandText, table == "GSBS1099" ? " AND FacilityID = @FacilityID" : "");
                cmd.Parameters.AddWithValue("@VENDORID", this.VendorID);
                cmd.Parameters.AddWithValue("@TEN99TYPE", this.Key.Ten99Type);
                if (table == "GSBS1099")
                    cmd.Parameters.AddWithValue("@FacilityID", this.Key.FacilityID);
            }
        }

        /// <summary>
        /// Holds the column definitions returned by the service and the per-type box minimums for
        /// the reporting year. The same VendorBox objects are reused for every row, since their Val
        /// and Mark fields carry the current row's state.
        /// </summary>
        public class VendorBoxCollection
        {
            /// <summary>
            /// Starts with the service's definitions; Matchup appends a BOX entry for each extra
            /// money column found in the file.
            /// </summary>
            ArrayList vendorBoxes;
            /// <summary>
            /// Maps "type~box" keys to minimum amounts, and stays empty when minimums are ignored.
            /// </summary>
            Hashtable vendorBoxMins;
            GPState state;
            /// <summary>
            /// Messages for rows dropped by IncludeLine, accumulated across the whole file.
            /// </summary>
            public ArrayList excludes;
            /// <summary>
            /// Compares names ignoring case and spaces, against the box's Name and then each
            /// alternate name. For example, "Vendor Id" matches "VENDORID". A null or blank header
            /// never matches.
            /// </summary>
            public bool Matches(VendorBox vb, string theirName)
            {
                if (theirName == null || theirName.Trim() == String.Empty)
                    return false;
                theirName = theirName.ToUpper().Replace(" ", "");
                if (theirName == vb.Name.ToUpper().Replace(" ", ""))
                    return true;
                if (vb.AltNames != null)
                    foreach (string s in vb.AltNames)
                        if (s.ToUpper().Replace(" ", "") == theirName)
                            return true;
                return false;
            }
            public VendorBoxCollection(GPState state)
            {
                this.state = state;
                this.vendorBoxes = new ArrayList(GPState.gsService.GetVendorBoxes("YOUR-SERVICE-KEY"));
                this.excludes = new ArrayList();
                this.vendorBoxMins = new Hashtable();
                if (!state.Ignore1099Minimums)
                {
                    // When the service returns the same key twice, only the first amount is kept.
                    VendorBoxMin[] mins = GPState.gsService.Get1099BoxMins("YOUR-SERVICE-KEY", state.ReportingYear);
                    foreach (VendorBoxMin vb in mins)
                    {
                        // IncludeLine builds the same shape from the row's type and the part of a
                        // BOX column name after "BOX", so BOX7 looks up type + "~7".
                        string key = vb.Type + "~" + vb.Box;
                        if (!this.vendorBoxMins.Contains(key))
                            this.vendorBoxMins.Add(key, vb.Amount);
                    }
                }
            }
            public ArrayList VendorBoxes
            {
                get
                {
                    return vendorBoxes;
                }
            }
            /// <summary>
            /// Mark means "claimed by a header" during Matchup and "given a value from this row"
            /// during FillFromLine.
            /// </summary>
            public void ClearMarks()
            {
                foreach (VendorBox vb in this.VendorBoxes)
                    vb.Mark = false;
            }
            private void ClearValues()
            {
                foreach (VendorBox vb in this.VendorBoxes)
                    vb.Val = null;
            }
            /// <summary>
            /// Returns the first match in list order, or null if none matches.
            /// </summary>
            public VendorBox FindMatch(string theirname)
            {
                foreach (VendorBox vb in this.VendorBoxes)
                    if (Matches(vb, theirname))
                        return vb;
                return null;
            }
            /// <summary>
            /// Copies each file column into its matching box. Unmarked boxes then fall back first
            /// to their DefaultValue, and otherwise to the value of the box named by DefaultColumn.
            /// A copied source is read as it stands at that point in list order.
            /// </summary>
            public void FillFromLine(Hashtable line)
            {
                this.ClearMarks();
                this.ClearValues();
                foreach (string s in line.Keys)
                {
                    VendorBox vb = this.FindMatch(s);
                    if (vb != null)
                    {
                        vb.Val = line[s];
                        vb.Mark = true;
                    }
                }
                foreach (VendorBox vb in this.VendorBoxes)
                {
                    if (!vb.Mark && (vb.DefaultValue != null && vb.DefaultValue.Trim() != string.Empty))
                    {
                        vb.Val = vb.DefaultValue;
                    }
                    else if (!vb.Mark && (vb.DefaultColumn != null && vb.DefaultColumn != string.Empty))
                    {
                        VendorBox vb2 = this.FindMatch(vb.DefaultColumn);
                        if (vb2 == null)
                        {
                            Logger.WriteToLog("I was told to fill up " + vb.Name
                                + " from a default 1099 column of " + vb.DefaultColumn
                                + ", but i couldn't find that column...");
                        }
                        else
                        {
                            vb.Val = vb2.Val;
                            // When the copied source value is blank, the source's own default is
                            // used instead.
                            if (vb.Val == null || vb.Val.ToString().Trim() == string.Empty)
                                if (vb2.DefaultValue != null)
                                    vb.Val = vb2.DefaultValue;
                            vb.Mark = true;
                        }
                    }
                }
            }
            /// <summary>
            /// Returns true at once when minimums are ignored. Otherwise a row is kept if any BOX
            /// value reaches its type's minimum or reads as true, "t" or "1". For example, type "A"
            /// with BOX1 "650" and a minimum of 600 for "A~1" is kept.
            /// </summary>
            public bool IncludeLine()
            {
                bool ret = state.Ignore1099Minimums;
                if (!ret)
                {
                    string name = string.Empty;
                    string type = string.Empty;
                    string facId = string.Empty;
                    foreach (VendorBox vendorBox in vendorBoxes)
                    {
                        if (vendorBox.Name.ToLower() == "ten99type")
                        {
                            type = vendorBox.Val.ToString();
                            if (name.Length > 0)
                                break;
                        }

                        if (vendorBox.Name.ToLower() == "vendorid")
                        {
                            name = vendorBox.Val.ToString();
                            if (type.Length > 0)
                                break;
                        }

                        if (vendorBox.Name.ToLower() == "facilityid")
                        {
                            facId = vendorBox.Val.ToString();
                            if (facId.Length > 0)
                                break;
                        }
                    }
                    // Every BOX column is checked and any one passing is enough; the loop does not
                    // stop at the first pass.
                    foreach (VendorBox vendorBox in vendorBoxes)
                    {
                        if (vendorBox.Name.ToLower().StartsWith("box"))
                        {
                            string key = type + "~" + vendorBox.Name.Substring(3);
                            decimal val = 0;
                            if (vendorBox.Val != null)
                            {
                                if (MathUtils.TryDecimal(vendorBox.Val.ToString(), out val) && this.vendorBoxMins.Contains(key) && val >= (decimal)this.vendorBoxMins[key])
                                {
                                    ret = true;
                                }
                                if (vendorBox.Val.ToString().ToLower() == "true" || vendorBox.Val.ToString().ToLower() == "t" || vendorBox.Val.ToString().ToLower() == "1")
                                    ret = true;
                            }
                        }
                    }

                    // The message names the vendor and type read in the first loop, which are
                    // empty if those columns were not found.
                    if (!ret)
                        this.excludes.Add("Vendor " + name + " was excluded because their 1099 amounts did not meet the minimum requirements for the 1099 type " + type + ".");
                }

                return ret;
            }

            /// <summary>
            /// Builds one INSERT with DATASOURCE first and then every column holding a non-null
            /// value. Values are formatted by type, and the trailing ", " of both lists is trimmed
            /// at the end. For a row with no values, this yields "(DATASOURCE)" and "VALUES
            /// ('Imported Vendors')".
            /// </summary>
            public string GenerateInsertSQL(string tablename)
            {
                string isql = "INSERT INTO " + tablename + " (DATASOURCE, ";
                string vsql = "VALUES ('Imported Vendors', ";
                foreach (VendorBox vendorBox in vendorBoxes)
                {
                    if (vendorBox.Val != null)
                    {
                        isql += vendorBox.Name + ", ";
                        string theirval = vendorBox.Val.ToString();
                        if (vendorBox.Name.StartsWith("BOX"))
                        {
                            // This changes the shared definition, so every later row also treats
                            // BOX columns as strings of up to 300 characters.
                            vendorBox.Type = "string";
                            vendorBox.Length = 300;
                        }
                        switch (vendorBox.Type)
                        {
                            case ("string"):
                                theirval = theirval.Replace("\"", "");
                                if (theirval.Length > vendorBox.Length)
                                    theirval = theirval.Substring(0, vendorBox.Length);

                                theirval = theirval.Replace("'", "''");
                                if (theirval.Length > 0)
                                {
                                    if (vendorBox.Name.ToLower() == "tin")
                                    {
                                        // TINs are zero-padded on the left to nine characters, so
                                        // "12345" becomes "000012345". Padding happens after
                                        // truncation and quote doubling.
                                        while (theirval.Length < 9)
                                            theirval = "0" + theirval;
                                    }
                                    // Pad short zip codes
                                    if (vendorBox.Name.ToLower() == "zip")
                                    {
                                        // ZIP codes are zero-padded to five characters, so "2134"
                                        // becomes "02134".
                                        while (theirval.Length < 5)
                                            theirval = "0" + theirval;
                                    }
                                }
                                if (vendorBox.Name.StartsWith("BOX"))
                                    theirval = theirval.Replace("$", "").Replace(",", "");
                                theirval = "'" + theirval + "'";
                                break;
                            case ("bool"):
                                if (theirval.Length > 0)
                                {
                                    // Only the first character decides: "Yes" gives "y", which
                                    // becomes 1; blank or anything not in the list becomes 0.
                                    theirval = theirval.ToLower().Substring(0, 1);
                                    if (theirval == "1" || theirval == "t" || theirval == "x" || theirval == "y")
                                        theirval = "1";
                                    else
                                        theirval = "0";
                                }
                                else
                                    theirval = "0";
                                break;
                            case ("int"):
                                int i = 0;
                                // Unparseable numbers become 0 rather than failing the row.
                                if (MathUtils.TryInt(theirval, out i))
                                    theirval = i.ToString();
                                else
                                    theirval = "0";
                                break;
                            case ("decimal"):
                                decimal d = 0;
                                if (MathUtils.TryDecimal(theirval, out d))
                                    theirval = d.ToString();
                                else
                                    theirval = "0";
                                break;
                            default:
                                theirval = "'" + theirval.Replace("'", "''") + "'";
                                break;
                        }
                        vsql += theirval + ", ";
                    }
                }
                isql = isql.Substring(0, isql.Length - 2) + ")";
                vsql = vsql.Substring(0, vsql.Length - 2) + ")";
                return isql + " " + vsql;
            }


            /// <summary>
            /// Marks each box matched by a header and throws if two headers claim the same box. An
            /// unmatched header becomes a new BOX column when its normalised name exists in the
            /// table. It returns the first missing required box's message, then a message if no new
            /// money column was found, and otherwise null.
            /// </summary>
            public string Matchup(ArrayList theirheaders, ArrayList mycols)
            {
                bool foundcash = false;
                this.ClearMarks();
                foreach (string theirname in theirheaders)
                {
                    if (theirname != null && theirname != string.Empty)
                    {
                        bool found = false;
                        foreach (VendorBox vb in this.VendorBoxes)
                        {
                            if (this.Matches(vb, theirname))
                            {
                                if (vb.Mark)
                                    throw new UserFriendlyException("The vendor import file contains multiple columns that could both be read as a '"
                                        + vb.Name + "'.  Please remove one of these columns and re-import.");
                                else
                                {
                                    vb.Mark = true;
                                    found = true;
                                }
                            }
                        }
                        if (!found)
                        {
                            // "PAYMENTAMOUNT" is replaced before upper-casing, so only that exact
                            // casing is rewritten; "PAYMENTAMOUNT1" becomes "BOX1", and "Box 3"
                            // becomes "BOX3".
                            string boxheader = theirname.Replace("PAYMENTAMOUNT", "BOX");
                            boxheader = boxheader.ToUpper().Replace(" ", "");
                            // mycols.Contains compares exactly, so the normalised header must
                            // equal the catalog column name character for character.
                            if (boxheader.StartsWith("BOX") && mycols.Contains(boxheader))
                            {
                                VendorBox vb = new VendorBox();
                                vb.Name = boxheader;
                                vb.Mark = true;
                                foundcash = true;
                                this.VendorBoxes.Add(vb);
                            }
                        }

                    }
                }
                foreach (VendorBox vb in this.VendorBoxes)
                    if (vb.Required && !vb.Mark)
                        return vb.MissingMsg;
                // foundcash is set only by columns added here, so BOX entries already present in
                // the service's list do not satisfy this check.
                if (!foundcash)
                    return "You must include columns with money amounts for at least one box on your form.  " +
                        "For instance, a column called 'Box1' would contain the amount to be placed in Box1 on the vendor's form.";
                return null;
            }
        }

        /// <summary>
        /// Opens the file layout help page in a popup window.
        /// </summary>
        private void linkFormat_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            WebUtils.ShowWebPopup("http://help.vendor.example/importlayout.html", "1098/1099 Import File Layout");
        }
	}
}
