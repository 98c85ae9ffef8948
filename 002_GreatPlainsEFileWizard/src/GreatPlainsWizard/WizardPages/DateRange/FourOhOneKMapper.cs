/*
 * Shows an editable grid on a wizard page that maps Dynamics GP deduction and benefit codes to the
 * 401(k) fields of the bank chosen in the shared GPState. Each time the page is entered,
 * WizSetupPage rebuilds the grid. It loads payroll codes from GP, field definitions from the
 * GSService web service, and the saved rows from GS401KMAP. When the user leaves the page,
 * WizLeavingPage replaces that bank's GS401KMAP rows with the complete rows left in the grid, but
 * only if the earlier load succeeded.
 */
namespace GreatPlainsWizard.WizardPages.DateRange
{
    using Syvetix;
    using Syvetix.Controls;
    using Syvetix.GPWizardCommon;
    using Syvetix.GSUtils;
    using Syvetix.WizardControl;
    using GreatPlainsEFileWizard.com.syvetix.www;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class FourOhOneKMapper : WizardPage
    {
        private Container components = null;
        /// <summary>
        /// Rows bound to the grid; its MDSFIELD, TYPE and PAYROLLCODE columns exist only after a
        /// successful Fill, and WizLeavingPage reads those names.
        /// </summary>
        private DataTable dt;
        private GenericMapper gm;
        private GPState state;
        /// <summary>
        /// Set only after GS401KMAP rows are read, so a failed load never leads to deleting the
        /// stored map on exit.
        /// </summary>
        private bool mapLoaded;

        public FourOhOneKMapper()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gm = new GenericMapper();
            base.SuspendLayout();
            this.gm.AllowMoreRows = true;
            this.gm.AlternatingBackColor = Color.Gainsboro;
            this.gm.BackColor = Color.White;
            this.gm.HeaderBackColor = Color.FromArgb(0xce, 0xd3, 0xce);
            this.gm.Location = new Point(10, 8);
            this.gm.MainBackColor = Color.White;
            this.gm.Name = "gm";
            this.gm.Size = new Size(0x1e3, 0x110);
            this.gm.TabIndex = 3;
            base.Controls.Add(this.gm);
            base.MacroStep = "Select Options";
            base.Name = "FourOhOneKMapper";
            base.WizDescription = "Map your deduction codes within Dynamics GP to their corresponding 401(k) provider and 401(k) field.";
            base.WizTitle = "401(k) Setup";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds three linked grid columns: the 401(k) field name, its type, and a GP code
        /// filtered by that type. It then binds them to the saved rows for the current bank. Both
        /// lookup sources can be left empty or null on failure, and the grid is still initialised.
        /// </summary>
        private void initializeGenericMapper()
        {
            this.state = (GPState)base.State;
            ArrayList al = new ArrayList();
            GenericColumn gc = null;
            DataTable ccodes = new DataTable();
            ccodes.Columns.Add("Code");
            ccodes.Columns.Add("Description");
            ccodes.Columns.Add("Type");
            try
            {
                using (SqlConnection sqlConnection1 = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password))
                {
                    SqlCommand command1 = new SqlCommand("SELECT DEDUCTON as DEDBEN, DSCRIPTN FROM UPR40900", sqlConnection1);
                    // Each reader is disposed before the command is reused, because a connection
                    // can have only one open reader unless multiple active result sets are
                    // enabled.
                    using (GSSqlDataReader sqldr = (GSSqlDataReader)command1.ExecuteReader())
                    {
                        while (sqldr.Read())
                        {
                            DataRow newrow = ccodes.NewRow();
                            newrow["Code"] = sqldr.GetString("DEDBEN");
                            newrow["Description"] = sqldr.GetString("DSCRIPTN");
                            newrow["Type"] = "Deduction";
                            ccodes.Rows.Add(newrow);
                        }
                    }
                    command1.CommandText = "SELECT BENEFIT as DEDBEN, DSCRIPTN FROM UPR40800";
                    using (GSSqlDataReader sqldr = (GSSqlDataReader)command1.ExecuteReader())
                    {
                        while (sqldr.Read())
                        {
                            DataRow newrow = ccodes.NewRow();
                            newrow["Code"] = sqldr.GetString("DEDBEN");
                            newrow["Description"] = sqldr.GetString("DSCRIPTN");
                            newrow["Type"] = "Benefit";
                            ccodes.Rows.Add(newrow);
                        }
                    }
                }
            }
            catch
            {
                // Any SQL failure leaves the code column with a null source rather than a partial
                // list.
                ccodes = null;
            }
            DataTable gdoc = new DataTable();
            gdoc.Columns.Add("Bank");
            gdoc.Columns.Add("FriendlyName");
            gdoc.Columns.Add("MDSField");
            gdoc.Columns.Add("Type");
            DataTable defaultdt = new DataTable();
            defaultdt.Columns.Add("Bank");
            defaultdt.Columns.Add("FriendlyName");
            defaultdt.Columns.Add("MDSField");
            defaultdt.Columns.Add("Type");
            try
            {
                //Grab external data
                GSService gsservice = new GSService();
                FieldMap401kInfo[] fimap = gsservice.GetFieldMap401kInfo("YOUR_SERVICE_KEY");
                // Rows for the selected bank go to gdoc and rows marked DEFAULT go to defaultdt.
                // For example, if the service returns only DEFAULT rows for a bank, gdoc ends up
                // empty and is replaced by those defaults.
                foreach (FieldMap401kInfo fi in fimap)
                {
                    if (fi.Bank == this.state.Bank401k)
                    {
                        DataRow newrow = gdoc.NewRow();
                        newrow["Bank"] = fi.Bank;
                        newrow["FriendlyName"] = fi.FriendlyName;
                        newrow["MDSField"] = fi.MDSField;
                        newrow["Type"] = fi.Type;
                        gdoc.Rows.Add(newrow);
                    }
                    else if (fi.Bank == "DEFAULT")
                    {
                        DataRow newrow = defaultdt.NewRow();
                        newrow["Bank"] = fi.Bank;
                        newrow["FriendlyName"] = fi.FriendlyName;
                        newrow["MDSField"] = fi.MDSField;
                        newrow["Type"] = fi.Type;
                        defaultdt.Rows.Add(newrow);
                    }
                }
                // The fallback applies only when nothing matched the bank. Any bank-specific row
                // suppresses all DEFAULT rows.
                if (gdoc.Rows.Count == 0)
                    gdoc = defaultdt;
            }
            catch (Exception e)
            {
                Logger.WriteToLog(e, "Error getting 401k Field Map Info");
                e.ToString();
                // On a service failure gdoc stays empty with its columns, so the field columns
                // below still build with no choices.
                MessageBox.Show("There was a problem importing the 401k mapping file.  There was probably a issue contacting the internet.", "No 401k Map");
            }
            gc = new GenericColumn(ColumnTypes.TextBoxes, null, gdoc, null, "Field Name", 160, true, "FriendlyName", "MDSField");
            gc.SetLookup(gdoc, null, "FriendlyName", null, null);
            al.Add(gc);
            // The reference text ties this column to the value picked in the Field Name column, so
            // the type comes from the matching gdoc row.
            gc = new GenericColumn(ColumnTypes.TextBoxWithReference, "MDSField={Field Name}", gdoc, null, "Type", 75, true, "Type", "Type");
            al.Add(gc);
            // The code choices are narrowed by the Type column, so a Deduction field only offers
            // codes read from UPR40900.
            gc = new GenericColumn(ColumnTypes.ComboBoxWithReference, "Type={Type}", ccodes, null, "Ded/Ben Code", 100, true, "Code");
            gc.SetLookup(ccodes, null, "Code", null, "Type={Type}");
            al.Add(gc);

            this.dt = new DataTable();
            this.mapLoaded = false;
            SqlConnection co = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("SELECT MDSFIELD, TYPE, PAYROLLCODE FROM GS401KMAP WHERE BANK = @bank", co);
                // A null bank becomes DBNull. Under standard SQL null comparison, BANK = NULL
                // matches no rows, so the grid starts empty.
                da.SelectCommand.Parameters.AddWithValue("@bank", (object)this.state.Bank401k ?? DBNull.Value);
                try
                {
                    // An empty catch means a failed Fill leaves mapLoaded false and the grid bound
                    // to a table with no columns.
                    da.Fill(this.dt);
                    this.mapLoaded = true;
                }
                catch
                {
                }
            }
            finally
            {
                if (co != null) co.Dispose();
            }
            this.gm.Init(al, this.dt);
        }

        public override string WizGetHelp()
        {
            return "401kSetup";
        }

        /// <summary>
        /// Always returns true, so navigation is never blocked; a save error is only shown to the
        /// user.
        /// </summary>
        public override bool WizLeavingPage(NavigationDirection nd)
        {
            if (!this.mapLoaded)
            {
                return true;
            }
            // The delete and all inserts go into one batch on one command, so the bank's old rows
            // are removed just before the new ones are written.
            string sql = "DELETE GS401KMAP WHERE BANK = @bank\r\n";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@bank", (object)this.state.Bank401k ?? DBNull.Value));
            int index = 0;
            foreach (DataRow dtr in this.dt.Rows)
            {
                // Rows missing any of the three values are dropped silently. For example, with two
                // complete rows and one lacking TYPE, the batch gets two INSERTs and seven
                // parameters: @bank, @code0, @field0, @type0, @code1, @field1 and @type1.
                if ((dtr["PAYROLLCODE"].ToString() != string.Empty) && (dtr["MDSFIELD"].ToString() != string.Empty) && (dtr["TYPE"].ToString() != string.Empty))
                {
                    sql = sql + "INSERT INTO GS401KMAP (BANK, PAYROLLCODE, MDSFIELD, TYPE) VALUES (";
                    sql = sql + " @bank";
                    // The index grows only for rows that are written, so the parameter names stay
                    // consecutive and unique within the batch.
                    sql = sql + ", @code" + index;
                    parameters.Add(new SqlParameter("@code" + index, dtr["PAYROLLCODE"].ToString()));
                    sql = sql + ", @field" + index;
                    parameters.Add(new SqlParameter("@field" + index, dtr["MDSFIELD"].ToString()));
                    sql = sql + ", @type" + index;
                    parameters.Add(new SqlParameter("@type" + index, dtr["TYPE"].ToString()));
                    sql = sql + ")";
                    index++;
                }
            }
            try
            {
                SqlConnection conn = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password);
                try
                {
                    using (SqlCommand command = new SqlCommand(sql, conn))
                    {
                        command.Parameters.AddRange(parameters.ToArray());
                        command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    if (conn != null) conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The generated SQL is appended to the error text so the failing batch can be
                // seen.
                MessageBox.Show(ex.ToString() + "\r\n\r\n" + sql);
            }
            return true;
        }

        public override void WizSetupPage(NavigationDirection nd)
        {
            base.WizSetupPage(nd);
            // The mapper is rebuilt on every entry, which replaces dt and rereads the bank from
            // state, so a changed bank choice on an earlier page takes effect.
            this.initializeGenericMapper();
        }
    }
}
