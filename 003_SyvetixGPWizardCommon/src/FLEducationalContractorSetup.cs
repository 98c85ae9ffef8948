/*
 * A wizard page where the user chooses which employees count as educational contractors for FL
 * reporting. On entry it reads department, class and location values from the database and lists
 * each designator that has at least one value. Picking a designator fills the checked list, and
 * each check change writes the checked values into the shared state under that designator's key.
 * On leaving, the page requires a contact email and counts the captured FL rows for the reporting
 * end date that match the saved designators. It asks for confirmation when no rows match or no
 * designators are saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using Syvetix.GSUtils;

namespace Syvetix.GPWizardCommon
{
    public partial class FLEducationalContractorSetup : Syvetix.WizardControl.WizardPage
    {
        /// <summary>
        /// These strings are the keys shared by designatorOptionsAndValues, fieldToSQLColumnMap and
        /// the state's saved designator dictionary, and they are shown as the drop-down items.
        /// </summary>
        private static string department = "Department";
        private static string location = "Location";
        private static string eClass = "Class";

        private GPState gp;
        /// <summary>
        /// Holds the available values for each designator key; it is rebuilt on every setup of the
        /// page.
        /// </summary>
        private Dictionary<string, List<string>> designatorOptionsAndValues = new Dictionary<string, List<string>>();
        /// <summary>
        /// Maps each designator key to the column name used in the WHERE filter; every key the
        /// check handler can save has an entry here.
        /// </summary>
        private Dictionary<string, string> fieldToSQLColumnMap = new Dictionary<string, string>();

        public FLEducationalContractorSetup()
        {
            InitializeComponent();

            // ItemCheck fires before CheckedItems is updated, so the saved values are refreshed
            // once the new check state has been applied.
            clbEEGroupingValues.ItemCheck += (s, ev) =>
            {
                if (clbEEGroupingValues.IsHandleCreated)
                {
                    // Posting needs a window handle, so a check change made before the handle
                    // exists is not saved by this path.
                    clbEEGroupingValues.BeginInvoke((MethodInvoker)(() => clbEEGroupingValues_SelectedIndexChanged(s, EventArgs.Empty)));
                }
            };
        }

        public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
        {
            // gp must be assigned before LoadDesignatorOptionsAndValues, which reads the
            // connection details from it.
            gp = (GPState)this.State;
            base.WizSetupPage(nd);
            LoadDesignatorOptionsAndValues();

            tbContactEmail.Text = gp.ContactEmail.Trim();

            if (cbEEGrouping.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which fills the checked list and
                // restores the saved checks for the first designator.
                cbEEGrouping.SelectedIndex = 0;
            }

            // The map is cleared first so the Add calls do not throw on duplicate keys when the
            // page is shown again.
            fieldToSQLColumnMap.Clear();
            fieldToSQLColumnMap.Add(department, "DEPRTMNT");
            fieldToSQLColumnMap.Add(eClass, "EMPLCLAS");
            fieldToSQLColumnMap.Add(location, "LOCATNID");
        }

        public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
        {
            // flag becomes true when no designated employees are found, and that triggers the
            // confirmation prompt below.
            bool flag = false;

            // A blank or whitespace-only email blocks leaving in either direction.
            if (string.IsNullOrEmpty(tbContactEmail.Text.Trim()))
            {
                VisualUtils.ShowInfo("Please enter a contact email in the space provided. This is required for FL Unemployment reporting.", "Email Required");
                return false;
            }

            gp.ContactEmail = tbContactEmail.Text;

            // The count query runs only when at least one designator has saved values; otherwise
            // the page treats it as no matches.
            if (gp.FLEducationalContractorDesignatorAndValues.Keys.Count > 0)
            {
                string query = string.Format
                (
                    "SELECT COUNT(*) FROM GSSUTACAPTURE GS JOIN UPR00100 U ON U.EMPLOYID = GS.EMPID {0}",
                    DesignatedEmployeeWhereFilter
                );

                using (SqlConnection gpConnection = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
                {
                    if (gpConnection.State != ConnectionState.Open)
                    {
                        gpConnection.Open();
                    }

                    if (SqlUtils.ExecuteScalarInt(query, gpConnection) == 0)
                    {
                        flag = true;
                    }
                }
            }
            else
            {
                flag = true;
            }

            // Answering No keeps the user on this page; answering Yes, or having matching rows,
            // lets navigation continue.
            if (flag && 
                MessageBox.Show("You have previously indicated that you are a private employer contracting with governmental or nonprofit educational institutions, however there are no employees which meet the criteria on this screen and therefore the created return will not have any educational wages.  You may still add these wages one employee at a time by using the advanced editor that will be available to you in a later screen.  Do you wish to continue?", "No Educational Employees Selected", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the WHERE clause from the saved designators, joining them with "or" and doubling
        /// single quotes in values. For example, {Department: [A, B'C], Class: [X]} with end date D
        /// gives " where ENDDATE = 'D' and SUTASTATE = 'FL' and ( [DEPRTMNT] in ('A','B''C') or
        /// [EMPLCLAS] in ('X'))". The check handler never saves an empty list.
        /// </summary>
        private string DesignatedEmployeeWhereFilter
        {
            get
            {
                string result = string.Format(" where ENDDATE = '{0}' and SUTASTATE = '{1}' and (", gp.ReportingEndDate, "FL");
                int count = 1;

                foreach (string columnKey in gp.FLEducationalContractorDesignatorAndValues.Keys)
                {
                    // Only the first designator omits the leading "or".
                    if (count > 1)
                    {
                        result += string.Format(" or [{0}] in (", fieldToSQLColumnMap[columnKey]);
                    }
                    else
                    {
                        result += string.Format(" [{0}] in (", fieldToSQLColumnMap[columnKey]);
                    }

                    foreach (string val in gp.FLEducationalContractorDesignatorAndValues[columnKey])
                    {
                        result += string.Format("'{0}',", val == null ? val : val.Replace("'", "''"));
                    }

                    // Removes the comma that follows the last value.
                    result = result.Substring(0, result.Length - 1);
                    result += ")";

                    count++;
                }

                result += ")";

                return result;
            }
        }

        /// <summary>
        /// Runs three queries on one command and one connection, and each reader is disposed before
        /// the next query runs.
        /// </summary>
        public void LoadDesignatorOptionsAndValues()
        {
            this.designatorOptionsAndValues.Clear();
            this.designatorOptionsAndValues.Add(department, new List<string>());
            this.designatorOptionsAndValues.Add(location, new List<string>());
            this.designatorOptionsAndValues.Add(eClass, new List<string>());

            using (SqlConnection gpConnection = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
            {
                if (gpConnection.State != ConnectionState.Open)
                {
                    gpConnection.Open();
                }

                SqlCommand comm = new SqlCommand("select DEPRTMNT from UPR40300 order by DEPRTMNT", gpConnection);

                using (GSSqlDataReader dr = (GSSqlDataReader)comm.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        this.designatorOptionsAndValues[department].Add(dr.GetString("DEPRTMNT"));
                    }
                }

                comm.CommandText = "select EMPLCLAS from UPR41200 order by EMPLCLAS";

                using (GSSqlDataReader dr = (GSSqlDataReader)comm.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        this.designatorOptionsAndValues[eClass].Add(dr.GetString("EMPLCLAS"));
                    }
                }

                // When CompanyID starts with "FAKEGP", SY01500 is read from the current database;
                // otherwise it is qualified with DYNAMICS.dbo.
                comm.CommandText = string.Format("select l.LOCATNID from SY00600 l inner join {0}SY01500 s on s.CMPANYID = l.CMPANYID where s.INTERID = @interid order by l.LOCATNID", gp.CompanyID.StartsWith("FAKEGP") ? "" : "DYNAMICS.dbo.");
                comm.Parameters.AddWithValue("@interid", gp.CompanyID);

                using (GSSqlDataReader dr = (GSSqlDataReader)comm.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        this.designatorOptionsAndValues[location].Add(dr.GetString("LOCATNID"));
                    }
                }
            }

            // The checked list is also cleared so values from an earlier designator do not stay
            // visible.
            cbEEGrouping.Items.Clear();
            clbEEGroupingValues.Items.Clear();

            foreach (string key in this.designatorOptionsAndValues.Keys)
            {
                // Designators with no values are left out, so the drop-down can be empty, and
                // setup then selects nothing.
                if (designatorOptionsAndValues[key].Count > 0)
                {
                    cbEEGrouping.Items.Add(key);
                }
            }
        }

        /// <summary>
        /// If the chosen designator has saved values, each item is added with its saved check
        /// state; otherwise all items are added unchecked. Any error is logged and not rethrown.
        /// </summary>
        private void cbEEGrouping_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.clbEEGroupingValues.Items.Clear();

                if (gp.FLEducationalContractorDesignatorAndValues.ContainsKey(this.cbEEGrouping.SelectedItem.ToString()))
                {
                    foreach (string val in this.designatorOptionsAndValues[this.cbEEGrouping.SelectedItem.ToString()])
                    {
                        clbEEGroupingValues.Items.Add(val, gp.FLEducationalContractorDesignatorAndValues[cbEEGrouping.SelectedItem.ToString()].Contains(val));
                    }
                }
                else
                {
                    this.clbEEGroupingValues.Items.AddRange(this.designatorOptionsAndValues[this.cbEEGrouping.SelectedItem.ToString()].ToArray());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToLog("Error populating list box of grouping values", ex);
            }
        }

        /// <summary>
        /// Rebuilds the saved list for the current designator from CheckedItems. It adds the key on
        /// the first check, replaces the list on later changes, and removes the key when nothing is
        /// checked. Entries for other designators are kept, so several designators can be saved at
        /// once and are OR'd in the filter.
        /// </summary>
        private void clbEEGroupingValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedKey = this.cbEEGrouping.SelectedItem.ToString();

            if (!gp.FLEducationalContractorDesignatorAndValues.ContainsKey(selectedKey) && clbEEGroupingValues.CheckedItems.Count > 0)
            {
                List<string> temp = new List<string>();

                foreach (object obj in this.clbEEGroupingValues.CheckedItems)
                {
                    temp.Add(obj.ToString());
                }

                gp.FLEducationalContractorDesignatorAndValues.Add(selectedKey, temp);
                return;
            }
            
            if (this.clbEEGroupingValues.CheckedItems.Count > 0)
            {
                List<string> temp = new List<string>();

                foreach (object obj in this.clbEEGroupingValues.CheckedItems)
                {
                    temp.Add(obj.ToString());
                }

                gp.FLEducationalContractorDesignatorAndValues[selectedKey] = temp;
                return;
            }

            // Remove does nothing when the key is absent, which covers unchecking with nothing
            // saved.
            gp.FLEducationalContractorDesignatorAndValues.Remove(selectedKey);
        }
    }
}
