/*
 * A wizard page that totals a quarter's 941 wages and federal tax withheld from Dynamics GP data
 * and shows them for the user to confirm. On entry, WizSetupPage hides the results, disables Next
 * and reads connection and reporting settings from the shared GPState. It then runs one of two
 * queries through QueryReportTotals. When companies are combined, the same query is rerun after
 * switching the open connection to each other company database, and each first row is added in.
 */
namespace Syvetix.GPWizard
{
    using Syvetix.Controls;
    using Syvetix.GPWizardCommon;
    using Syvetix.GSUtils;
    using Syvetix.WizardControl;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form941Report : WizardPage
    {
        private GPLabel gpLabel1;
        private GPLabel gpLabel2;
        private GPGroupBox panData;
        private GPBorderLabel wages;
        private GPBorderLabel taxwithheld;
        private Label lDirections;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Shared wizard state, cast from State on every setup; it supplies the login, the
        /// reporting end date, the company list and the flags used below.
        /// </summary>
        private GPState gp;

        public Form941Report()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        public override void WizSetupPage(NavigationDirection nd)
        {
            //deal with navigation to this page
            panData.Visible = false;
            lDirections.Visible = false;
            WizButtonsDisableNext();
            gp = (GPState)State;

            string SQL = "SELECT CONVERT(MONEY, WAGESTIPSOTHER) AS WAGESTIPSOTHER, CONVERT(MONEY, FEDTAXWH) AS FEDTAXWH FROM GS941CAPTURE WHERE CONVERT(DATETIME, QUARTEREND) = @EndDate ORDER BY RANDATE DESC";
            // Both queries return WAGESTIPSOTHER and FEDTAXWH, so the code below reads either
            // result the same way: the default takes the newest GS941CAPTURE row by RANDATE, while
            // this one sums B3980109 rows for the quarter end.
            if (gp.BinaryStream)
            {
                SQL = "SELECT QRTRENDT, SUM(CONVERT(MONEY, WGTPCOMP)) AS WAGESTIPSOTHER, SUM(CONVERT(MONEY, FEDITXWH)) AS FEDTAXWH FROM B3980109 WHERE CONVERT(DATETIME, QRTRENDT) = @EndDate GROUP BY QRTRENDT ORDER BY QRTRENDT DESC";
            }
            // The end date goes to the server as text, and each query converts the stored quarter
            // end to DATETIME before comparing, so the match relies on the server converting this
            // string.
            string endDate = "" + gp.ReportingEndDate;
            using (SqlConnection conn = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
            {
                DataTable tblData = QueryReportTotals(SQL, conn, endDate);
                decimal TotalWages = new decimal(0);
                decimal TotalTaxWithheld = new decimal(0);
                // Only the first row counts; if the current company has no row, the other
                // companies are never queried and both totals stay zero.
                if (tblData.Rows.Count > 0)
                {
                    TotalWages += (decimal)tblData.Rows[0]["WAGESTIPSOTHER"];
                    TotalTaxWithheld += (decimal)tblData.Rows[0]["FEDTAXWH"];
                    if (gp.CombineCompanies)
                    {
                        foreach (string company in gp.Companies)
                        {
                            // The current company's figures are already added; ChangeDatabase
                            // switches the one connection, so the same login is used for every
                            // company.
                            if (gp.CompanyID != company)
                            {
                                //we'll add up figures for additional companies only
                                conn.ChangeDatabase(company);
                                tblData = QueryReportTotals(SQL, conn, endDate);
                                if (tblData.Rows.Count > 0)
                                {
                                    TotalWages += (decimal)tblData.Rows[0]["WAGESTIPSOTHER"];
                                    TotalTaxWithheld += (decimal)tblData.Rows[0]["FEDTAXWH"];
                                }
                                else
                                {
                                    // A company with no data only gets a warning; the loop goes on
                                    // and the totals leave that company out.
                                    MessageBox.Show("You have chosen to combine companies with Syvetix.  When " +
                                        "attempting to retrieve 941 information for the additional company '" + company + "', " +
                                        "no 941 data was found for quarter " + gp.ReportingQuarter.ToString() + " " + gp.ReportingYear.ToString() + ".  If " +
                                        "you would like to include 941 data for this company, you will need to close Syvetix, change companies " +
                                        "to '" + company + "' and run the 941 report for quarter " + gp.ReportingQuarter.ToString() + " " + gp.ReportingYear.ToString() +
                                        " in Dynamics GP. (Reports > Payroll > Quarter End)", "No 941 Data for " + company,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }

                // Next is enabled only for positive wages or when InitFilingPage is set; with zero
                // wages and the flag unset, Next stays disabled and nothing is shown. Amounts use
                // the current culture's currency format.
                if (TotalWages > 0 || gp.InitFilingPage)
                {
                    WizButtonsEnableNext();
                    wages.Text = TotalWages.ToString("c");
                    taxwithheld.Text = TotalTaxWithheld.ToString("c");
                    panData.Visible = true;
                    panData.Visible = true;
                    lDirections.Visible = true;
                }
                else
                {
                    panData.Visible = false;
                    lDirections.Visible = false;
                }

                base.WizSetupPage(nd);
            }
        }

        /// <summary>
        /// Opens the connection only if it is closed, so it can be reused after a database switch;
        /// it returns an empty table when no rows match.
        /// </summary>
        private static DataTable QueryReportTotals(string sql, SqlConnection conn, string endDate)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.Add("@EndDate", SqlDbType.NVarChar).Value = endDate;
                if (conn.State != ConnectionState.Open) conn.Open();
                DataTable tbl = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(tbl);
                }
                return tbl;
            }
        }

        public override string WizGetHelp()
        {
            return "941Report";
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout; panData starts hidden and the directions text comes from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form941Report));
            this.gpLabel1 = new Syvetix.Controls.GPLabel();
            this.gpLabel2 = new Syvetix.Controls.GPLabel();
            this.panData = new Syvetix.Controls.GPGroupBox();
            this.taxwithheld = new Syvetix.Controls.GPBorderLabel();
            this.wages = new Syvetix.Controls.GPBorderLabel();
            this.lDirections = new System.Windows.Forms.Label();
            this.panData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpLabel1
            // 
            this.gpLabel1.Location = new System.Drawing.Point(16, 8);
            this.gpLabel1.Name = "gpLabel1";
            this.gpLabel1.Size = new System.Drawing.Size(160, 20);
            this.gpLabel1.TabIndex = 2;
            this.gpLabel1.Text = "Total Wages, Tips, and Other";
            this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpLabel2
            // 
            this.gpLabel2.Location = new System.Drawing.Point(16, 27);
            this.gpLabel2.Name = "gpLabel2";
            this.gpLabel2.Size = new System.Drawing.Size(160, 20);
            this.gpLabel2.TabIndex = 3;
            this.gpLabel2.Text = "Total Tax Withheld";
            this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panData
            // 
            this.panData.Bordercolor = System.Drawing.Color.Empty;
            this.panData.Controls.Add(this.taxwithheld);
            this.panData.Controls.Add(this.wages);
            this.panData.Controls.Add(this.gpLabel1);
            this.panData.Controls.Add(this.gpLabel2);
            this.panData.Location = new System.Drawing.Point(30, 73);
            this.panData.Name = "panData";
            this.panData.Size = new System.Drawing.Size(296, 56);
            this.panData.TabIndex = 4;
            this.panData.Visible = false;
            // 
            // taxwithheld
            // 
            this.taxwithheld.Location = new System.Drawing.Point(176, 27);
            this.taxwithheld.Name = "taxwithheld";
            this.taxwithheld.Size = new System.Drawing.Size(100, 20);
            this.taxwithheld.TabIndex = 5;
            this.taxwithheld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wages
            // 
            this.wages.Location = new System.Drawing.Point(176, 8);
            this.wages.Name = "wages";
            this.wages.Size = new System.Drawing.Size(100, 20);
            this.wages.TabIndex = 4;
            this.wages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lDirections
            // 
            this.lDirections.Location = new System.Drawing.Point(22, 17);
            this.lDirections.Name = "lDirections";
            this.lDirections.Size = new System.Drawing.Size(424, 48);
            this.lDirections.TabIndex = 7;
            this.lDirections.Text = resources.GetString("lDirections.Text");
            // 
            // Form941Report
            // 
            this.Controls.Add(this.lDirections);
            this.Controls.Add(this.panData);
            this.MacroStep = "Verify Reports";
            this.Name = "Form941Report";
            this.Size = new System.Drawing.Size(544, 280);
            this.WizDescription = "Verify your 941 information.";
            this.WizTitle = "Verify 941 Report Information";
            this.panData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
