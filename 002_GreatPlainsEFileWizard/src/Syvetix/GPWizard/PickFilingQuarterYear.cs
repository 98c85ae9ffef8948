/*
 * Lets the user pick a filing quarter and year, plus which returns to file (SUTA, 941, local W-2),
 * and allows the wizard to go on only when every chosen return has data for that quarter.
 * WizSetupPage fills the combo boxes from the shared GPState and then queries the company database
 * to build one ValidQuarters list per return type. CheckToLeave is the single gate for the Next
 * button: every checkbox and combo handler calls it. WizLeavingPage copies the choices back into
 * GPState, builds the quarter's end date, and for SUTA flags whether 'IA' rows exist in that
 * quarter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;

namespace Syvetix.GPWizard
{
    /// <summary>
    /// Summary description for Syvetix.GPWizard.PickFilingQuarterYear.
    /// </summary>
    public class PickFilingQuarterYear : Syvetix.WizardControl.WizardPage
    {
        private Syvetix.Controls.GPLabel gpLabel1;
        private Syvetix.Controls.GPLabel gpLabel2;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.ComboBox cbQuarter;
        private System.Windows.Forms.CheckBox chkLocalW2Standard;
        private System.Windows.Forms.CheckBox chk941;
        private Syvetix.Controls.GPLabel gpLabel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkSuta;
        private System.Windows.Forms.CheckBox chkNonProfit;
        private System.Windows.Forms.Label lSutaData;
        private System.Windows.Forms.Label l941Data;
        private System.Windows.Forms.Label lLocalW2Data;
        private System.Windows.Forms.CheckBox chkCombineCompanies;
        private Syvetix.Controls.GPLabel gpLabel4;
        private System.Windows.Forms.CheckBox chkAdditionalOptions;
        private System.Windows.Forms.Label lError;
        private System.Windows.Forms.CheckBox chkReimbursingEmployer;
        private System.Windows.Forms.CheckBox chkLocalW2Act32;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Shared wizard state, taken from this.State each time the page is set up; it supplies the
        /// connection details and saved choices, and WizLeavingPage writes the user's choices back
        /// into it.
        /// </summary>
        private Syvetix.GPWizardCommon.GPState gp = null;
        /// <summary>
        /// Quarter/year pairs that have SUTA data, rebuilt on every WizSetupPage; CheckToLeave
        /// treats null as having no valid quarters.
        /// </summary>
        private ValidQuarters vqSuta = null;
        private ValidQuarters vq941 = null;
        private ValidQuarters vqLocalW2 = null;
        /// <summary>
        /// Set during setup when the 941 capture table lacks the TotalQualifiedQuarter column and
        /// the BinaryStream tables are not in use; chk941_CheckedChanged then offers the updater.
        /// </summary>
        private bool needs941Update = false;

        public PickFilingQuarterYear()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs each time the page is shown. Setting SelectedIndex and Checked below fires the
        /// change handlers, which run CheckToLeave before the lists are rebuilt; the explicit
        /// CheckToLeave at the end gives the final Next state.
        /// </summary>
        public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
        {
            gp = (Syvetix.GPWizardCommon.GPState)this.State;

            //Load quarters
            this.cbQuarter.Items.Clear();
            this.cbQuarter.Items.Add("Jan / Feb / Mar");
            this.cbQuarter.Items.Add("Apr / May / Jun");
            this.cbQuarter.Items.Add("Jul / Aug / Sep");
            this.cbQuarter.Items.Add("Oct / Nov / Dec");

            //Load years
            int iCurYear = DateTime.Now.Year;	//current year
            this.cbYear.Items.Clear();
            // Six years, newest first: the current year down to five years back.
            for (int i = iCurYear; i > iCurYear - 6; i--)
            {
                this.cbYear.Items.Add(i);
            }
            // For a database named "TWO", 2017 and then 2007 are put at the top of the list, ahead
            // of the current year.
            if (gp.dbname == "TWO")
            {
                this.cbYear.Items.Insert(0, 2007);
                this.cbYear.Items.Insert(0, 2017);
            }
            if (cbYear.Items.Count > 0)
            {
                this.cbYear.SelectedIndex = 0;
            }

            // set default value for quarter
            int iMonth = DateTime.Now.Month;
            int iYear = DateTime.Now.Year;

            // Shifts January to March into months 13 to 15 of the previous year, so the formula
            // below picks the quarter that most recently ended.
            if (iMonth < 4)
            {
                iMonth += 12;
                iYear--;
            }

            // Default quarter index is (month - 1) / 3 - 1. Example: February gives 14, 13 / 3 =
            // 4, minus 1 = 3, which is Oct/Nov/Dec of the prior year. May gives 4 / 3 - 1 = 0,
            // which is Jan/Feb/Mar.
            this.cbQuarter.SelectedIndex = gp.ReportingQuarter > 0 ? gp.ReportingQuarter - 1 : (iMonth - 1) / 3 - 1;
            // IndexOf returns -1 when the saved or default year is not in the list, which clears
            // the selection; CheckToLeave then sees empty text and keeps Next disabled.
            this.cbYear.SelectedIndex = gp.ReportingYear > 0 ? this.cbYear.Items.IndexOf(gp.ReportingYear) : this.cbYear.Items.IndexOf(iYear);
            WizButtonsDisableNext();

            this.chk941.Checked = gp.Report941;
            this.chkSuta.Checked = gp.ReportSuta;
            this.chkLocalW2Standard.Checked = gp.ReportQuarterlyLocalW2;
            this.chkLocalW2Act32.Checked = gp.ReportAct32LocalW2;

            this.chkCombineCompanies.Checked = gp.CombineCompanies;
            this.chkAdditionalOptions.Checked = gp.AdditionalOptions;
            this.chkNonProfit.Checked = gp.NonProfit;

            if (gp.RegistrationInfo.GSPackage != "C")
            {
                //The combine checkbok is for payroll only, for corporate.  Force them
                //to LEAVE with it off
                this.chkCombineCompanies.Checked = false;
                this.chkCombineCompanies.Enabled = false;
            }

            //Load a list of what can and cannot be reported
            vqSuta = new ValidQuarters();
            vq941 = new ValidQuarters();
            vqLocalW2 = new ValidQuarters();
            using (SqlConnection sqlconn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
            {
                using (SqlCommand sqlcmd = new SqlCommand("", sqlconn))
                {
                    // CommandTimeout is in seconds and applies to every query run on this command
                    // below.
                    sqlcmd.CommandTimeout = 1000;
                    // For quarter-end months, integer division of the month by 3 gives the
                    // quarter: 3→1, 6→2, 9→3, 12→4.
                    sqlcmd.CommandText = "select distinct (MONTH(ENDDATE) / 3) as Quarter, YEAR(ENDDATE) as Year from GSSUTACAPTURE where YEAR(ENDDATE) > 2000 and MONTHWAGES > 0 ORDER BY YEAR(ENDDATE) DESC, (MONTH(ENDDATE) / 3) ASC";

                    if (gp.BinaryStream)
                    {
                        sqlcmd.CommandText = "select distinct (MONTH(ENDDATE) / 3) as Quarter, YEAR(ENDDATE) as Year from B3980108 where YEAR(ENDDATE) > 2000 and MNTHSWGS > 0 ORDER BY YEAR(ENDDATE) DESC, (MONTH(ENDDATE) / 3) ASC";
                    }
                    Syvetix.GSUtils.Logger.WriteToLog("Sql to find valid Suta Qtrs: " + sqlcmd.CommandText);


                    using (GSSqlDataReader sdrSuta = (GSSqlDataReader)sqlcmd.ExecuteReader())
                    {
                        while (sdrSuta.Read())
                        {
                            vqSuta.AddValidQuarter(new ValidQuarter(sdrSuta.GetInt("Quarter"), sdrSuta.GetInt("Year")));
                        }
                    }

                    //Normally if they used the period wizard we have the data 
                    //they need in the capture tables.   Here we need to also check if they just logged into syvetix
                    //and show them 4th quarters for the state (For states that have the single file option)
                    Syvetix.GSUtils.Logger.WriteToLog("Valid Quarters: " + vqSuta.ToString());

                    // Adds quarter 4 for each reporting year with NY state wages, even when no
                    // quarterly capture exists; the check below skips pairs already added from the
                    // capture query.
                    sqlcmd.CommandText = "select distinct 4 as Quarter, RPTNGYR as Year from UPR10105 where STATECD = 'NY' and STATEWGS > 0";

                    if (gp.Darwin)
                    {
                        // For Darwin this replaces the text set just above, so the NY lookup reads
                        // a different table.
                        sqlcmd.CommandText = "select distinct 4 as Quarter, RPTNGYR as Year from TWUPR105 where STATECD = 'NY' and STATEWGS > 0";
                    }

                    using (GSSqlDataReader sdrSuta = (GSSqlDataReader)sqlcmd.ExecuteReader())
                    {
                        while (sdrSuta.Read())
                        {
                            ValidQuarter v = new ValidQuarter(sdrSuta.GetInt("Quarter"), sdrSuta.GetInt("Year"));
                            if (!vqSuta.ContainsQuarter(v))
                            {
                                vqSuta.AddValidQuarter(v);
                            }
                        }
                    }

                    //See if table has been updated since HIRE act
                    sqlcmd.CommandText = "select count(*) from syscolumns sc join sysobjects so on so.id = sc.id where so.name = 'GS941CAPTURE' and sc.name = 'TotalQualifiedQuarter'";
                    // Counts rows for the TotalQualifiedQuarter column in the system catalog; zero
                    // means the 941 capture table lacks that column.
                    if ((int)sqlcmd.ExecuteScalar() == 0)
                    {
                        if (gp.BinaryStream == false)
                        {
                            needs941Update = true;
                        }
                    }

                    // The 941 list is built the same way as the SUTA list: quarter-end month / 3,
                    // with rows kept only where employee count or wages are above zero.
                    sqlcmd.CommandText = "select distinct (MONTH(QUARTEREND) / 3) as Quarter, YEAR(QUARTEREND) as Year from GS941CAPTURE where YEAR(QUARTEREND) > 2000 and (EMPCOUNT > 0 OR WAGESTIPSOTHER > 0) ORDER BY YEAR(QUARTEREND) DESC, (MONTH(QUARTEREND) / 3) ASC";
                    if (gp.BinaryStream)
                    {
                        sqlcmd.CommandText = "select distinct (MONTH(QRTRENDT) / 3) as Quarter, YEAR(QRTRENDT) as Year from B3980109 where YEAR(QRTRENDT) > 2000 and (EMPCOUNT > 0 OR WGTPCOMP > 0) ORDER BY YEAR(QRTRENDT) DESC, (MONTH(QRTRENDT) / 3) ASC";
                    }
                    using (GSSqlDataReader sdr941 = (GSSqlDataReader)sqlcmd.ExecuteReader())
                    {
                        while (sdr941.Read())
                        {
                            vq941.AddValidQuarter(new ValidQuarter(sdr941.GetInt("Quarter"), sdr941.GetInt("Year")));
                        }
                    }

                    // Each branch sums the three month columns of one quarter, and the rows are
                    // tagged with that quarter number. UNION drops duplicate quarter/year rows
                    // across the branches.
                    sqlcmd.CommandText = "select distinct 1 as Quarter, YEAR1 as Year from UPR30301 where LCTXBLWG_1 + LCTXBLWG_2 + LCTXBLWG_3 > 0 UNION " + 
                        "select distinct 2 as Quarter, YEAR1 as Year from UPR30301 where LCTXBLWG_4 + LCTXBLWG_5 + LCTXBLWG_6 > 0 UNION " + 
                        "select distinct 3 as Quarter, YEAR1 as Year from UPR30301 where LCTXBLWG_7 + LCTXBLWG_8 + LCTXBLWG_9 > 0 UNION " + 
                        "select distinct 4 as Quarter, YEAR1 as Year from UPR30301 where LCTXBLWG_10 + LCTXBLWG_11 + LCTXBLWG_12 > 0";
                    using (GSSqlDataReader sdrLocalW2 = (GSSqlDataReader)sqlcmd.ExecuteReader())
                    {
                        while (sdrLocalW2.Read())
                        {
                            vqLocalW2.AddValidQuarter(new ValidQuarter(sdrLocalW2.GetInt("Quarter"), sdrLocalW2.GetInt("Year")));
                        }
                    }
                }
            }

            // Called directly now that vqSuta exists, so that the SUTA label text and whether the
            // reimbursing box is enabled match the non-profit box.
            chkNonProfit_CheckedChanged(null, null);

            this.lSutaData.Text = this.vqSuta.ToString();
            // Shows the user which quarters have 941 data next to the checkbox.
            this.l941Data.Text = this.vq941.ToString();
            this.lLocalW2Data.Text = this.vqLocalW2.ToString();

            CheckToLeave();
        }

        /// <summary>
        /// The result depends only on whether a file with that name sits in the same folder as the
        /// running assembly.
        /// </summary>
        private bool Is941Exempt()
        {
            string WizardPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (System.IO.File.Exists(WizardPath + "\\Calnomex.dll"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The checks run in order, and the first one that fails disables Next, shows its message
        /// and returns. Next is enabled only when at least one return type is checked and every
        /// checked type has data for the chosen quarter. Example: with SUTA and 941 checked and
        /// SUTA data for Q2 only, choosing Q2 still fails on 941 unless Is941Exempt is true.
        /// </summary>
        private void CheckToLeave()
        {
            lError.Text = "";
            if (this.cbYear.Text == null || this.cbYear.Text == string.Empty)
            {
                WizButtonsDisableNext();
                return;
            }

            int iQuarter = this.cbQuarter.SelectedIndex + 1;
            // Year items are stored as boxed ints, so this cast holds. SelectedItem is set
            // whenever the text is not empty, because the box is a drop-down list.
            int iYear = (int)this.cbYear.SelectedItem;

            ValidQuarter toLeaveQuarter = new ValidQuarter(iQuarter, iYear);

            // Checking the non-profit box waives the SUTA data requirement entirely.
            if (chkSuta.Checked && !chkNonProfit.Checked && (this.vqSuta == null || !vqSuta.ContainsQuarter(toLeaveQuarter)))
            {
                WizButtonsDisableNext();
                lError.Text = "You must choose a valid Quarter with SUTA data, check the Non Profit box, or uncheck SUTA as an option to file (in order to have valid SUTA data, you must run the Period End SUTA Report for the quarter and year).";
                return;
            }
            // Is941Exempt is evaluated last, so the file check on disk runs only when 941 would
            // otherwise fail.
            if (this.chk941.Checked && (this.vq941 == null || !vq941.ContainsQuarter(toLeaveQuarter)) && !Is941Exempt())
            {
                WizButtonsDisableNext();
                lError.Text = "You must choose a valid Quarter with 941 data or uncheck 941 as an option to file.";
                return;
            }
            // Both local W-2 options share one list, built from the local wages table.
            if ((chkLocalW2Act32.Checked || chkLocalW2Standard.Checked) && (this.vqLocalW2 == null || !vqLocalW2.ContainsQuarter(toLeaveQuarter)))
            {
                WizButtonsDisableNext();
                lError.Text = "You must choose a valid Quarter with Local W-2 data or uncheck all Local W-2 options.";
                return;
            }
            if (chkSuta.Checked || this.chk941.Checked || this.chkLocalW2Standard.Checked || chkLocalW2Act32.Checked)
            {
                WizButtonsEnableNext();
                return;
            }
            WizButtonsDisableNext();
        }

        /// <summary>
        /// Writes every control value into GPState. Navigating in either direction goes through
        /// this method, so the saved choices persist when the page is shown again.
        /// </summary>
        public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
        {
            gp.ReportingQuarter = this.cbQuarter.SelectedIndex + 1;
            // Keeps the earlier year when nothing is selected.
            gp.ReportingYear = this.cbYear.SelectedItem != null ? (int)this.cbYear.SelectedItem : gp.ReportingYear;
            gp.ReportSuta = this.chkSuta.Checked;
            gp.Report941 = this.chk941.Checked;
            gp.ReportQuarterlyLocalW2 = this.chkLocalW2Standard.Checked;
            gp.ReportAct32LocalW2 = this.chkLocalW2Act32.Checked;
            gp.CombineCompanies = this.chkCombineCompanies.Checked;
            gp.AdditionalOptions = this.chkAdditionalOptions.Checked;
            
            gp.NonProfit = this.chkNonProfit.Checked;
            // The checkbox is enabled only while non-profit is checked, so the flag can be true
            // only for non-profits.
            gp.ReimbursableEmployer = this.chkReimbursingEmployer.Enabled && this.chkReimbursingEmployer.Checked;

            // Builds a yyyy-MM-dd end date. Any quarter value other than 1 to 3 falls to -12-31,
            // including 0 when no quarter is selected.
            gp.ReportingEndDate = gp.ReportingYear.ToString();
            if (gp.ReportingQuarter == 1)
                gp.ReportingEndDate += "-03-31";
            else if (gp.ReportingQuarter == 2)
                gp.ReportingEndDate += "-06-30";
            else if(gp.ReportingQuarter == 3)
                gp.ReportingEndDate += "-09-30";
            else
                gp.ReportingEndDate += "-12-31";

            //Turn on 'IA' unit number if it exists for this quarter
            if (gp.ReportSuta == true)
            {
                //Determine ending date for SUTA check
                var endDate = DateTime.Parse(gp.ReportingEndDate);
                // Goes back two months, then back endDate.Day - 1 days, to reach the first day of
                // the quarter. Example: year-03-31 goes to year-01-31, then 30 days back to
                // year-01-01. For year-06-30: 04-30, then 29 days back to 04-01.
                var startDate = endDate.AddMonths(-2).AddDays((endDate.Day - 1) * -1);
                using (SqlConnection sqlconn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
                {
                    // The IA lookup runs only when the GSREPORTINGUNITMAP user table exists;
                    // otherwise IAReportingUnitNumber keeps its previous value.
                    using (SqlCommand sqlcmd = new SqlCommand("select COUNT(*) from sysobjects where name = 'GSREPORTINGUNITMAP' and xtype = 'U'", sqlconn))
                    {
                        var tableExists = (int)sqlcmd.ExecuteScalar();
                        if (tableExists > 0)
                        {
                            sqlcmd.CommandText = "select COUNT(*) from GSSUTACAPTURE where ENDDATE = @ENDDATE and SUTASTATE = 'IA'";
                            if (gp.BinaryStream)
                            {
                                sqlcmd.CommandText = "select COUNT(*) from B3980108 where ENDDATE = @ENDDATE and SUTASTAT = 'IA'";
                            }
                            // Darwin overrides the BinaryStream text and matches by check date
                            // within the quarter, which is the only case that uses the start date.
                            // @ENDDATE is added for every variant.
                            if (gp.Darwin)
                            {
                                sqlcmd.CommandText = "select COUNT(*) from TW80507 where SUTASTAT = 'IA' and CHEKDATE BETWEEN @BEGDATE and @ENDDATE";
                                sqlcmd.Parameters.AddWithValue("@BEGDATE", startDate);
                            }
                            sqlcmd.Parameters.AddWithValue("@ENDDATE", endDate);
                            gp.IAReportingUnitNumber = SqlUtils.ExecuteScalarInt(sqlcmd) > 0;
                        }
                    }
                }
            }

            return base.WizLeavingPage(nd);
        }

        public override string WizGetHelp()
        {
            return "ChooseFilingQuarter";
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpLabel1 = new Syvetix.Controls.GPLabel();
            this.gpLabel2 = new Syvetix.Controls.GPLabel();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.cbQuarter = new System.Windows.Forms.ComboBox();
            this.chkLocalW2Standard = new System.Windows.Forms.CheckBox();
            this.chk941 = new System.Windows.Forms.CheckBox();
            this.gpLabel3 = new Syvetix.Controls.GPLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.chkSuta = new System.Windows.Forms.CheckBox();
            this.chkNonProfit = new System.Windows.Forms.CheckBox();
            this.lSutaData = new System.Windows.Forms.Label();
            this.l941Data = new System.Windows.Forms.Label();
            this.lLocalW2Data = new System.Windows.Forms.Label();
            this.chkCombineCompanies = new System.Windows.Forms.CheckBox();
            this.gpLabel4 = new Syvetix.Controls.GPLabel();
            this.chkAdditionalOptions = new System.Windows.Forms.CheckBox();
            this.lError = new System.Windows.Forms.Label();
            this.chkReimbursingEmployer = new System.Windows.Forms.CheckBox();
            this.chkLocalW2Act32 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // gpLabel1
            // 
            this.gpLabel1.Location = new System.Drawing.Point(24, 10);
            this.gpLabel1.Name = "gpLabel1";
            this.gpLabel1.Size = new System.Drawing.Size(100, 16);
            this.gpLabel1.TabIndex = 1;
            this.gpLabel1.Text = "Quarter:";
            this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpLabel2
            // 
            this.gpLabel2.Location = new System.Drawing.Point(24, 38);
            this.gpLabel2.Name = "gpLabel2";
            this.gpLabel2.Size = new System.Drawing.Size(100, 16);
            this.gpLabel2.TabIndex = 2;
            this.gpLabel2.Text = "Year:";
            this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbYear
            // 
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.Location = new System.Drawing.Point(120, 33);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(80, 21);
            this.cbYear.TabIndex = 4;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.year_SelectedIndexChanged);
            // 
            // cbQuarter
            // 
            this.cbQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuarter.Location = new System.Drawing.Point(120, 5);
            this.cbQuarter.Name = "cbQuarter";
            this.cbQuarter.Size = new System.Drawing.Size(121, 21);
            this.cbQuarter.TabIndex = 5;
            this.cbQuarter.SelectedIndexChanged += new System.EventHandler(this.quarter_SelectedIndexChanged);
            // 
            // chkLocalW2Standard
            // 
            this.chkLocalW2Standard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLocalW2Standard.Location = new System.Drawing.Point(24, 141);
            this.chkLocalW2Standard.Name = "chkLocalW2Standard";
            this.chkLocalW2Standard.Size = new System.Drawing.Size(248, 18);
            this.chkLocalW2Standard.TabIndex = 8;
            this.chkLocalW2Standard.Text = "Local W-2 (Quarterly Local Withholding)";
            this.chkLocalW2Standard.CheckedChanged += new System.EventHandler(this.chklocalw2_CheckedChanged);
            // 
            // chk941
            // 
            this.chk941.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk941.Location = new System.Drawing.Point(24, 117);
            this.chk941.Name = "chk941";
            this.chk941.Size = new System.Drawing.Size(248, 18);
            this.chk941.TabIndex = 9;
            this.chk941.Text = "941 (Employer\'s Quarterly Federal Tax Return)";
            this.chk941.CheckedChanged += new System.EventHandler(this.chk941_CheckedChanged);
            // 
            // gpLabel3
            // 
            this.gpLabel3.Location = new System.Drawing.Point(24, 69);
            this.gpLabel3.Name = "gpLabel3";
            this.gpLabel3.Size = new System.Drawing.Size(248, 16);
            this.gpLabel3.TabIndex = 21;
            this.gpLabel3.Text = "Types of Files";
            this.gpLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 0;
            // 
            // chkSuta
            // 
            this.chkSuta.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSuta.Location = new System.Drawing.Point(24, 93);
            this.chkSuta.Name = "chkSuta";
            this.chkSuta.Size = new System.Drawing.Size(248, 18);
            this.chkSuta.TabIndex = 10;
            this.chkSuta.Text = "SUTA (State Unemployment Insurance)";
            this.chkSuta.CheckedChanged += new System.EventHandler(this.chksuta_CheckedChanged);
            // 
            // chkNonProfit
            // 
            this.chkNonProfit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkNonProfit.Location = new System.Drawing.Point(24, 209);
            this.chkNonProfit.Name = "chkNonProfit";
            this.chkNonProfit.Size = new System.Drawing.Size(248, 18);
            this.chkNonProfit.TabIndex = 23;
            this.chkNonProfit.Text = "I am a non profit corporation.";
            this.chkNonProfit.CheckedChanged += new System.EventHandler(this.chkNonProfit_CheckedChanged);
            // 
            // lSutaData
            // 
            this.lSutaData.ForeColor = System.Drawing.Color.Navy;
            this.lSutaData.Location = new System.Drawing.Point(283, 95);
            this.lSutaData.Name = "lSutaData";
            this.lSutaData.Size = new System.Drawing.Size(248, 13);
            this.lSutaData.TabIndex = 24;
            // 
            // l941Data
            // 
            this.l941Data.ForeColor = System.Drawing.Color.Navy;
            this.l941Data.Location = new System.Drawing.Point(283, 119);
            this.l941Data.Name = "l941Data";
            this.l941Data.Size = new System.Drawing.Size(248, 13);
            this.l941Data.TabIndex = 25;
            // 
            // lLocalW2Data
            // 
            this.lLocalW2Data.ForeColor = System.Drawing.Color.Navy;
            this.lLocalW2Data.Location = new System.Drawing.Point(283, 143);
            this.lLocalW2Data.Name = "lLocalW2Data";
            this.lLocalW2Data.Size = new System.Drawing.Size(248, 13);
            this.lLocalW2Data.TabIndex = 26;
            // 
            // chkCombineCompanies
            // 
            this.chkCombineCompanies.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCombineCompanies.Location = new System.Drawing.Point(24, 254);
            this.chkCombineCompanies.Name = "chkCombineCompanies";
            this.chkCombineCompanies.Size = new System.Drawing.Size(467, 18);
            this.chkCombineCompanies.TabIndex = 27;
            this.chkCombineCompanies.Text = "I would like to combine multiple Dynamics GP companies into a single company for " +
    "this filing.";
            // 
            // gpLabel4
            // 
            this.gpLabel4.Location = new System.Drawing.Point(24, 186);
            this.gpLabel4.Name = "gpLabel4";
            this.gpLabel4.Size = new System.Drawing.Size(248, 16);
            this.gpLabel4.TabIndex = 28;
            this.gpLabel4.Text = "Additional Options";
            this.gpLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAdditionalOptions
            // 
            this.chkAdditionalOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAdditionalOptions.Location = new System.Drawing.Point(24, 232);
            this.chkAdditionalOptions.Name = "chkAdditionalOptions";
            this.chkAdditionalOptions.Size = new System.Drawing.Size(467, 18);
            this.chkAdditionalOptions.TabIndex = 29;
            this.chkAdditionalOptions.Text = "I would like to set advanced SUTA options.";
            // 
            // lError
            // 
            this.lError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lError.ForeColor = System.Drawing.Color.Red;
            this.lError.Location = new System.Drawing.Point(283, 11);
            this.lError.Name = "lError";
            this.lError.Size = new System.Drawing.Size(248, 69);
            this.lError.TabIndex = 30;
            // 
            // chkReimbursingEmployer
            // 
            this.chkReimbursingEmployer.Enabled = false;
            this.chkReimbursingEmployer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReimbursingEmployer.Location = new System.Drawing.Point(278, 209);
            this.chkReimbursingEmployer.Name = "chkReimbursingEmployer";
            this.chkReimbursingEmployer.Size = new System.Drawing.Size(248, 18);
            this.chkReimbursingEmployer.TabIndex = 31;
            this.chkReimbursingEmployer.Text = "I am a reimbursing employer.";
            // 
            // chkLocalW2Act32
            // 
            this.chkLocalW2Act32.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLocalW2Act32.Location = new System.Drawing.Point(24, 165);
            this.chkLocalW2Act32.Name = "chkLocalW2Act32";
            this.chkLocalW2Act32.Size = new System.Drawing.Size(287, 18);
            this.chkLocalW2Act32.TabIndex = 32;
            this.chkLocalW2Act32.Text = "Local PA Act 32  (Quarterly Local PA Withholding)";
            this.chkLocalW2Act32.CheckedChanged += new System.EventHandler(this.ckLocalW2Act32_CheckedChanged);
            // 
            // PickFilingQuarterYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkLocalW2Act32);
            this.Controls.Add(this.chkReimbursingEmployer);
            this.Controls.Add(this.lError);
            this.Controls.Add(this.chkAdditionalOptions);
            this.Controls.Add(this.gpLabel4);
            this.Controls.Add(this.chkCombineCompanies);
            this.Controls.Add(this.lLocalW2Data);
            this.Controls.Add(this.l941Data);
            this.Controls.Add(this.lSutaData);
            this.Controls.Add(this.chkNonProfit);
            this.Controls.Add(this.gpLabel3);
            this.Controls.Add(this.chkLocalW2Standard);
            this.Controls.Add(this.chk941);
            this.Controls.Add(this.chkSuta);
            this.Controls.Add(this.cbQuarter);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.gpLabel2);
            this.Controls.Add(this.gpLabel1);
            this.MacroStep = "Choose File";
            this.Name = "PickFilingQuarterYear";
            this.Size = new System.Drawing.Size(544, 280);
            this.WizDescription = "Choose the filing quarter and year for which you would like to electronically fil" +
    "e your returns.";
            this.WizTitle = "Choose the Filing Quarter";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each checkbox and combo handler re-runs CheckToLeave, so the Next button and error text
        /// follow every change.
        /// </summary>
        private void chksuta_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckToLeave();
        }

        /// <summary>
        /// Prompts only while the capture table still needs its update and the box is being
        /// checked.
        /// </summary>
        private void chk941_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.needs941Update && this.chk941.Checked)
            {
                DialogResult result = MessageBox.Show("Your Syvetix 941 module has not been upgraded with\r\nthe latest changes required for the HIRE Act of 2010.\r\n\r\nOnly apply this update if you have already applied the HIRE\r\nAct (Round 5) update to Dynamics GP.\r\nWould you like download the updater for the 941 HIRE Act?\r\n\r\nNOTE: You will need to run the updater and follow the on\r\non screen instructions.", "Update for HIRE Act", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("https://downloads.example/pub/downloads/HIREActUpdater/HIREActUpdater.application");
                    // Unchecking the box re-enters this handler with Checked false, so the prompt
                    // does not appear again. Emptying vq941 keeps 941 from passing validation,
                    // because the capture table still lacks the update.
                    this.chk941.Checked = false;
                    this.vq941 = new ValidQuarters();
                    this.l941Data.Text = this.vq941.ToString();
                }
            }
            CheckToLeave();
        }

        private void chklocalw2_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckToLeave();	
        }

        private void year_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckToLeave();
        }

        private void quarter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckToLeave();
        }

        /// <summary>
        /// Also called directly from WizSetupPage with null arguments; neither argument is used
        /// here.
        /// </summary>
        private void chkNonProfit_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkNonProfit.Checked)
            {
                lSutaData.Text = "Non Profits don't need SUTA Data";
            }
            else
            {
                lSutaData.Text = this.vqSuta.ToString();
            }

            // The reimbursing-employer option is available only to non-profits, and WizLeavingPage
            // ignores it while it is disabled.
            chkReimbursingEmployer.Enabled = chkNonProfit.Checked;

            CheckToLeave();
        }

        private void ckLocalW2Act32_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckToLeave();
        }
    }
}
