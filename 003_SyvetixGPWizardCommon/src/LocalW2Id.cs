/*
 * Lets the user view and edit local W2 IDs for each state and locality in a grid, and saves them
 * back to GSLOCALIDS. WizSetupPage builds the localids table from the localities in GSLOCALMAP and
 * GSLOCALIDS, merging across several company databases when CombineCompanies is set, then binds it
 * to the grid. WizLeavingPage rewrites the whole GSLOCALIDS table from the rows of localids. The
 * ASO checkbox appears only for Darwin year-end forms runs and, when it applies, is written to the
 * shared state on leaving.
 */
namespace Syvetix.GPWizardCommon
{
    using Syvetix.Controls;
    using Syvetix.GSUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public class LocalW2Id : WizardControl.WizardPage
    {
        private CheckBox chkAso;
        private IContainer components;
        /// <summary>
        /// Shared by the setup and leaving steps: the grid is bound to this table, and
        /// WizLeavingPage saves its rows.
        /// </summary>
        private DataTable localids;
        private GenericMapper localW2IDMapper;
        private GPState state;

        public LocalW2Id()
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
            this.localW2IDMapper = new GenericMapper();
            this.chkAso = new CheckBox();
            base.SuspendLayout();
            this.localW2IDMapper.AllowMoreRows = false;
            this.localW2IDMapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
            this.localW2IDMapper.BackColor = System.Drawing.Color.White;
            this.localW2IDMapper.HeaderBackColor = System.Drawing.Color.FromArgb(206, 211, 206);
            this.localW2IDMapper.Location = new System.Drawing.Point(8, 8);
            this.localW2IDMapper.MainBackColor = System.Drawing.Color.White;
            this.localW2IDMapper.Name = "localW2IDMapper";
            this.localW2IDMapper.Size = new System.Drawing.Size(0x188, 0xe0);
            this.localW2IDMapper.TabIndex = 14;
            this.chkAso.AutoSize = true;
            this.chkAso.Location = new System.Drawing.Point(170, 238);
            this.chkAso.Name = "chkAso";
            this.chkAso.Size = new System.Drawing.Size(230, 0x11);
            this.chkAso.TabIndex = 15;
            this.chkAso.Text = "I would like these Forms to be filed as ASO.";
            this.chkAso.UseVisualStyleBackColor = true;
            this.chkAso.Visible = false;
            base.Controls.Add(this.chkAso);
            base.Controls.Add(this.localW2IDMapper);
            base.MacroStep = "Select Options";
            base.Name = "LocalW2Id";
            base.Size = new System.Drawing.Size(0x1f7, 0x118);
            base.WizDescription = "Use the table below to enter and verify your Local W2 IDs.";
            base.WizTitle = "Local W2 IDs";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override bool WizLeavingPage(WizardControl.NavigationDirection nd)
        {
            // Uses the same condition that makes chkAso visible in WizSetupPage, so a hidden box
            // never changes isASO.
            if (this.state.Darwin && this.state.YearEndFormsWizard)
            {
                this.state.isASO = this.chkAso.Checked;
            }
            using (SqlConnection conn = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password))
            {
                string sql = "DELETE FROM GSLOCALIDS";
                // The delete and all the inserts run in one transaction. If any insert throws,
                // Commit is skipped and the delete is not committed.
                SqlTransaction tran = conn.BeginTransaction();
                SqlCommand comm = new SqlCommand(sql, conn, tran);
                comm.ExecuteNonQuery();
                foreach (DataRow row in this.localids.Rows)
                {
                    // Rows without a state are skipped, so nothing is saved for them.
                    if ((row["StateID"] != DBNull.Value) && (row["StateID"] != null))
                    {
                        sql = "INSERT INTO GSLOCALIDS(LOCALITY, STATE, LOCALID) VALUES";
                        // Values are written in the order locality, state, id, matching the column
                        // list above.
                        sql = sql + " (" + SqlUtils.SqlPrep(row["LocalCode"].ToString());
                        sql = sql + ", " + SqlUtils.SqlPrep(row["StateID"].ToString());
                        sql = sql + ", " + SqlUtils.SqlPrep(row["LocalID"].ToString()) + ")";
                        comm = new SqlCommand(sql, conn, tran);
                        comm.ExecuteNonQuery();
                    }
                }
                tran.Commit();
            }
            return true;
        }

        public override string WizGetHelp()
        {
            return "LocalW2IDs";
        }

        public override void WizSetupPage(WizardControl.NavigationDirection nd)
        {
            this.state = base.State as GPState;
            this.CreateLocalTable();
            this.SetupMapper();
            this.chkAso.Visible = this.state.Darwin && this.state.YearEndFormsWizard;
        }

        private void CreateLocalTable()
        {
            this.localids = new DataTable();
            string stlocal = "SELECT DISTINCT UNI.STATE as StateID, UNI.LOCALITY as LocalCode, IDS.LOCALID as LocalID";
            // The UNION removes duplicate state and locality pairs. In the GSLOCALIDS branch a row
            // drops out when its locality matches 'marion' or its state matches 'in', though such
            // a pair can still come from GSLOCALMAP.
            stlocal = stlocal + " FROM (SELECT STATE, LOCALITY FROM GSLOCALMAP UNION SELECT STATE, LOCALITY FROM GSLOCALIDS where LOCALITY not like 'marion' and STATE not like 'in') UNI";
            // The left join keeps localities that have no stored ID, and gives them a NULL
            // LocalID.
            stlocal = stlocal + " LEFT OUTER JOIN GSLOCALIDS IDS ON UNI.STATE = IDS.STATE AND UNI.LOCALITY = IDS.LOCALITY";
            try
            {
                using (SqlConnection fConn = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password))
                {
                    this.localids = SqlUtils.ExecuteReader(stlocal, fConn);
                    // Without CombineCompanies, the result for the current database is used as it
                    // is.
                    if (this.state.CombineCompanies)
                    {
                        Hashtable localTable = new Hashtable();
                        foreach (string db in this.state.Companies)
                        {
                            fConn.ChangeDatabase(db);
                            this.localids = SqlUtils.ExecuteReader(stlocal, fConn);
                            foreach (DataRow row in this.localids.Rows)
                            {
                                LocalMapKey k = new LocalMapKey(row["StateID"].ToString(), row["LocalCode"].ToString());
                                // The first database that has a given key wins. For example, if
                                // the first company has (OH, X) with no ID and a later one has
                                // "123", the stored value stays "", because DBNull.ToString gives
                                // an empty string.
                                if (!localTable.Contains(k))
                                {
                                    localTable.Add(k, row["LocalID"].ToString());
                                }
                            }
                        }
                        // Keeps the columns of the last query's table and replaces its rows with
                        // the merged set.
                        this.localids.Rows.Clear();
                        ArrayList keys = new ArrayList(localTable.Keys);
                        // Sorts by LocalMapKey's own comparison, so the grid order follows that
                        // type.
                        keys.Sort();
                        foreach (LocalMapKey key in keys)
                        {
                            DataRow newRow = this.localids.NewRow();
                            newRow["StateID"] = key.State;
                            newRow["LocalCode"] = key.LocalCode;
                            newRow["LocalID"] = (string)localTable[key];
                            this.localids.Rows.Add(newRow);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteToLog("Error during CreateLocalTable() details:\r\n" + e.ToString());
                // Logs and rethrows, so a failure here propagates out of WizSetupPage.
                throw;
            }
        }

        private void SetupMapper()
        {
            ArrayList cols = new ArrayList();
            // Only the third column, Local W2 ID, uses ColumnTypes.Edit; the state and locality
            // columns use Text. The widths are 70, 120 and 100.
            GenericColumn mapCol = new GenericColumn(ColumnTypes.Text, "", null, null, "State", 70);
            cols.Add(mapCol);
            mapCol = new GenericColumn(ColumnTypes.Text, "", null, null, "Locality", 120);
            cols.Add(mapCol);
            mapCol = new GenericColumn(ColumnTypes.Edit, "", null, null, "Local W2 ID", 100);
            cols.Add(mapCol);
            // Overrides the false value set in InitializeComponent.
            this.localW2IDMapper.AllowMoreRows = true;
            this.localW2IDMapper.Init(cols, this.localids);
        }
    }
}
