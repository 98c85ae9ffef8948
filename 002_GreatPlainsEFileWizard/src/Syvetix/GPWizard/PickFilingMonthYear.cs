/*
 * Lets the user pick a monthly return type (PA Act 32 local withholding, CA DE-542, or IL monthly
 * UI) and then a year and month. Each choice is limited to periods that have data in the Great
 * Plains database. When the page is shown, WizPerformPageAction builds the return-type list and
 * selects the first entry. That selection fires cbReturnType_SelectedIndexChanged, which queries
 * the database once per type, caches year-to-month lists in dictionaries and binds the year combo.
 * cbYear_SelectedIndexChanged then binds the months for the chosen year and turns Next on or off.
 * WizLeavingPage turns the final choice into reporting fields on the shared GPState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syvetix.GPWizardCommon;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace Syvetix.GPWizard
{
    /// <summary>
    /// Wizard page for choosing a monthly filing period; it reads connection details from and
    /// writes results to the GPState taken from the wizard state.
    /// </summary>
    public class PickFilingMonthYear:WizardPage
    {
        private Syvetix.Controls.GPLabel gpLabel1;
        private Syvetix.Controls.GPLabel gpLabel2;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lError;
        /// <summary>
        /// Shared wizard state; it is null until WizPerformPageAction runs, so the event handlers
        /// depend on that method running first.
        /// </summary>
        GPState gpState=null;
        private System.Windows.Forms.ComboBox cbReturnType;
        private Syvetix.Controls.GPLabel gpLabel3;
        /// <summary>
        /// Cache keyed by calendar year; each value holds English month names taken from the SQL
        /// column aliases. It is filled once, the first time this return type is selected.
        /// </summary>
        Dictionary<int, List<string>> validYearsAndMonthsForLocalPAAct32;
        /// <summary>
        /// Cache for DE-542; years before the current one share the allMonths list itself rather
        /// than a copy.
        /// </summary>
        Dictionary<int, List<string>> validYearsAndMonthsForDE542;
        /// <summary>
        /// Cache for IL monthly UI; month names come from the current culture's month names.
        /// </summary>
        Dictionary<int, List<string>> validYearsAndMonthsForILMonthlyUI;
        /// <summary>
        /// Full-year month list, indexed 0 to 11; the DE-542 code takes prefixes of it.
        /// </summary>
        List<string> allMonths = new List<string>() { "January", "February", "March", "April", "May", "June","July","August","September","October","November","December" };
        private System.Windows.Forms.Label labAct32Note;
        private System.ComponentModel.Container components = null;

        public PickFilingMonthYear()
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

        public override void WizPerformPageAction(NavigationDirection nd)
        {
            base.WizPerformPageAction(nd);
            
            // The state must be cast here, before SelectedIndex is set below, because setting the
            // index fires the return-type handler, which reads gpState for its connection.
            gpState = (GPState)base.State;

            // Index 0 is the PA Act 32 entry added in InitializeComponent; selecting it loads the
            // PA years and months straight away.
            cbReturnType.SelectedIndex = 0;
            // The DE-542 option is offered only when ParentCompanyID is 0, and in that case
            // BinaryStream is also switched on.
            if (gpState.RegistrationInfo.ParentCompanyID== 0)
            {
                cbReturnType.Items.Add("CA Report Of Independent Contractors (DE-542)");
                gpState.BinaryStream=true;

            }

            using(SqlConnection fconn = GSUtils.GreatPlains.GetSqlConnection(gpState.servername, gpState.dbname, gpState.username, gpState.password))
            {
                #region Check for IL Monthly UI (GSSUTACAPTURE)
                // Returns one row per IL year and month with positive wages, counting only capture
                // rows that span 31 days or fewer. This is the same query the return-type handler
                // uses, so the option appears only when that handler would find at least one
                // period.
                string sql = @"select year(startdate) as [Year], MONTH(startdate) as [Month], SUM(monthwages) as [MonthWages] from GSSUTACAPTURE " +

                            @" where DATEDIFF(dd, startdate, ENDDATE) <= 31 and SUTASTATE = 'IL' " +
                            @" group by YEAR(startdate), MONTH(startdate) " +

                            @" having SUM(monthwages) > 0";
                using (SqlCommand cmdcheck = new SqlCommand(sql, fconn))
                {
                    using (GSSqlDataReader reader = (GSSqlDataReader)cmdcheck.ExecuteReader())
                    {
                        // A single row is enough to show that IL monthly data exists, so only the
                        // first Read is checked.
                        if (reader.Read())
                        {
                            cbReturnType.Items.Add("IL Monthly UI Return");
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns the help topic key for this page.
        /// </summary>
        public override string WizGetHelp()
        {
            return "ChooseFilingMonth";
        }

        private void InitializeComponent()
        {
            this.gpLabel1 = new Syvetix.Controls.GPLabel();
            this.gpLabel2 = new Syvetix.Controls.GPLabel();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lError = new System.Windows.Forms.Label();
            this.cbReturnType = new System.Windows.Forms.ComboBox();
            this.gpLabel3 = new Syvetix.Controls.GPLabel();
            this.labAct32Note = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // gpLabel1
            // 
            this.gpLabel1.Location = new System.Drawing.Point(58, 165);
            this.gpLabel1.Name = "gpLabel1";
            this.gpLabel1.Size = new System.Drawing.Size(100, 16);
            this.gpLabel1.TabIndex = 1;
            this.gpLabel1.Text = "Month:";
            this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpLabel2
            // 
            this.gpLabel2.Location = new System.Drawing.Point(58, 137);
            this.gpLabel2.Name = "gpLabel2";
            this.gpLabel2.Size = new System.Drawing.Size(100, 16);
            this.gpLabel2.TabIndex = 2;
            this.gpLabel2.Text = "Year:";
            this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbYear
            // 
            this.cbYear.DisplayMember = "Year";
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.Location = new System.Drawing.Point(154, 132);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(117, 21);
            this.cbYear.TabIndex = 4;
            this.cbYear.ValueMember = "Year";
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            // 
            // cbMonth
            // 
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.Location = new System.Drawing.Point(154, 160);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(117, 21);
            this.cbMonth.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 0;
            // 
            // lError
            // 
            this.lError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lError.ForeColor = System.Drawing.Color.Red;
            this.lError.Location = new System.Drawing.Point(3, 235);
            this.lError.Name = "lError";
            this.lError.Size = new System.Drawing.Size(538, 36);
            this.lError.TabIndex = 30;
            // 
            // cbReturnType
            // 
            this.cbReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReturnType.Items.AddRange(new object[] {
            "PA Act 32 Local Withholding Return"});
            this.cbReturnType.Location = new System.Drawing.Point(154, 15);
            this.cbReturnType.Name = "cbReturnType";
            this.cbReturnType.Size = new System.Drawing.Size(214, 21);
            this.cbReturnType.TabIndex = 33;
            this.cbReturnType.SelectedIndexChanged += new System.EventHandler(this.cbReturnType_SelectedIndexChanged);
            // 
            // gpLabel3
            // 
            this.gpLabel3.Location = new System.Drawing.Point(34, 20);
            this.gpLabel3.Name = "gpLabel3";
            this.gpLabel3.Size = new System.Drawing.Size(124, 16);
            this.gpLabel3.TabIndex = 32;
            this.gpLabel3.Text = "Type of Return:";
            this.gpLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAct32Note
            // 
            this.labAct32Note.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAct32Note.Location = new System.Drawing.Point(34, 50);
            this.labAct32Note.Name = "labAct32Note";
            this.labAct32Note.Size = new System.Drawing.Size(426, 71);
            this.labAct32Note.TabIndex = 34;
            this.labAct32Note.Text = "Pennsylvania Act 32 Local Withholding returns are appropriate for employers who h" +
    "ave registered to file PA EIT returns on a monthly, combined basis.";
            // 
            // PickFilingMonthYear
            // 
            this.Controls.Add(this.labAct32Note);
            this.Controls.Add(this.cbReturnType);
            this.Controls.Add(this.gpLabel3);
            this.Controls.Add(this.lError);
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.gpLabel2);
            this.Controls.Add(this.gpLabel1);
            this.MacroStep = "Choose File";
            this.Name = "PickFilingMonthYear";
            this.Size = new System.Drawing.Size(544, 280);
            this.WizDescription = "Use the options below to indicate what return you wish to file.";
            this.WizTitle = "File a Monthly Tax Return";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the cache for the selected return type, binds the year list and then selects the
        /// latest year. Any database or binding error is shown in lError and logged, and the page
        /// stays as it was.
        /// </summary>
        private void cbReturnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                using(SqlConnection fconn = GSUtils.GreatPlains.GetSqlConnection(gpState.servername, gpState.dbname, gpState.username, gpState.password))
                {
                    #region pa lwt
                    if (cbReturnType.Text == "PA Act 32 Local Withholding Return")
                    {
                        // The query runs only while the cache is null, so later switches back to
                        // this type reuse the first result for the life of the page.
                        if (validYearsAndMonthsForLocalPAAct32 == null)
                        {
                            validYearsAndMonthsForLocalPAAct32 = new Dictionary<int, List<string>>();

                            // Column 0 is the year and columns 1 to 12 are the yearly sums of the
                            // twelve monthly taxable-wage fields, aliased by month name. HAVING
                            // drops years whose twelve months add up to 0 or less.
                            string sql = @"select distinct YEAR1 as Year, " +
                            @" sum(LCTXBLWG_1) as January , sum(LCTXBLWG_2) as February, sum(LCTXBLWG_3) as March, sum(LCTXBLWG_4) as April,  " +
                            @" sum(LCTXBLWG_5) as May, sum(LCTXBLWG_6) as June, sum(LCTXBLWG_7) as July, sum(LCTXBLWG_8) as August, sum(LCTXBLWG_9) as September, " +
                            @" sum(LCTXBLWG_10) as October, sum(LCTXBLWG_11) as November, sum(LCTXBLWG_12) as December from " +
                            @" UPR30301  " +
                            @" with (nolock) " +
                            @" GROUP BY YEAR1 " +

                            @" having SUM(LCTXBLWG_1 + LCTXBLWG_2 + LCTXBLWG_3 + LCTXBLWG_4 + LCTXBLWG_5 + LCTXBLWG_6 + LCTXBLWG_7 + " +
                            @" LCTXBLWG_8 + LCTXBLWG_9 + LCTXBLWG_10 + LCTXBLWG_11 + LCTXBLWG_12) > 0 ORDER BY YEAR1";

                            using (GSSqlDataReader fread = SqlUtils.GetReader(sql,fconn))
                            {
                                while (fread.Read())
                                {
                                    int year = fread.GetInt(0);
                                    // Ordinal i maps to the month column, so GetName(i) gives its
                                    // alias. For example, a 2020 row whose March sum is 150.00
                                    // adds "March" under key 2020, while months with a sum of 0 or
                                    // less are skipped.
                                    for (int i = 1; i <= 12; i++)
                                    {
                                        if (fread.GetDecimal(i) > 0)
                                        {
                                            string month = fread.GetName(i);
                                            if (!validYearsAndMonthsForLocalPAAct32.ContainsKey(year))
                                            {
                                                validYearsAndMonthsForLocalPAAct32.Add(year, new List<string>());
                                            }
                                            if (!validYearsAndMonthsForLocalPAAct32[year].Contains(month))
                                            {
                                                validYearsAndMonthsForLocalPAAct32[year].Add(month);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        cbYear.DataSource = new List<int>(validYearsAndMonthsForLocalPAAct32.Keys);
                        labAct32Note.Text = "Pennsylvania Act 32 Local Withholding returns are appropriate for employers who have registered " +
                            "to file PA EIT returns on a monthly, combined basis.";
                    }
                #endregion

                    #region 1099
                    if (cbReturnType.Text == "CA Report Of Independent Contractors (DE-542)")
                        {
                            if (validYearsAndMonthsForDE542 == null)
                            {
                                validYearsAndMonthsForDE542 = new Dictionary<int, List<string>>();

                                string sql1099 = "SELECT distinct YEAR1 from PM00202 where TEN99ALIF > 0";
                                // Versions with a major number above 9 read 1099 amounts from
                                // PM00204, and older ones read PM00202. When Tier Financials is
                                // installed, its 1099 payment years are added through a UNION,
                                // which also removes duplicate years.
                                if (gpState.Version.Major > 9)
                                {
                                    sql1099 = @"select distinct YEAR1 from PM00204 where TEN99AMNT > 0";
                                }
                                if (gpState.IsTierFinancialsInstalled)
                                {
                                    sql1099 += @" union select distinct YEAR1 from TFPMVendor1099PaymentDtl where PAYMENT_AMOUNT > 0";
                                }

                                using (GSSqlDataReader rid2 = SqlUtils.GetReader(sql1099, fconn))
                                {
                                    while (rid2.Read())
                                    {
                                        int yearToAddToList = rid2.GetInt(0);
                                        if (!validYearsAndMonthsForDE542.ContainsKey(yearToAddToList))
                                        {
                                            // A past year offers all twelve months. The current
                                            // year, or any later year, offers January through the
                                            // current month only.
                                            if (yearToAddToList < DateTime.Now.Year)// then you can file for a full year worth of de542s
                                            {
                                                validYearsAndMonthsForDE542.Add(yearToAddToList, allMonths);
                                            }
                                            else
                                            {
                                                List<string> months = new List<string>();
                                                // The loop copies the first DateTime.Now.Month
                                                // names. In May, for example, i runs from 0 to 4 and
                                                // adds January through May.
                                                for (int i = 0; i < DateTime.Now.Month; i++)
                                                {
                                                    months.Add(allMonths[i]);
                                                }
                                                validYearsAndMonthsForDE542.Add(yearToAddToList, months);
                                            }
                                        }
                                    }
                                }
                            }
                            cbYear.DataSource = new List<int>(validYearsAndMonthsForDE542.Keys);
                        }
                    #endregion

                    #region IL Monthly UI Return
                    if (cbReturnType.Text.Contains("IL Monthly UI Return"))
                    {
                        if (validYearsAndMonthsForILMonthlyUI == null)
                        {
                            validYearsAndMonthsForILMonthlyUI = new Dictionary<int, List<string>>();

                            string sql = @"select year(startdate) as [Year], MONTH(startdate) as [Month], SUM(monthwages) as [MonthWages] from GSSUTACAPTURE " +

                            @" where DATEDIFF(dd, startdate, ENDDATE) <= 31 and SUTASTATE = 'IL' " +
                            @" group by YEAR(startdate), MONTH(startdate) " +

                            @" having SUM(monthwages) > 0";

                            using (GSSqlDataReader fread = SqlUtils.GetReader(sql, fconn))
                            {
                                while (fread.Read())
                                {
                                    int year = fread.GetInt(0);
                                    int month = fread.GetInt(1);
                                    // Converts the month number from SQL into a name in the
                                    // current culture, because the month combo and WizLeavingPage
                                    // work with names rather than numbers.
                                    string monthname = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

                                    if (!validYearsAndMonthsForILMonthlyUI.ContainsKey(year))
                                    {
                                        validYearsAndMonthsForILMonthlyUI.Add(year, new List<string>());
                                    }
                                    if (!validYearsAndMonthsForILMonthlyUI[year].Contains(monthname))
                                    {
                                        validYearsAndMonthsForILMonthlyUI[year].Add(monthname);
                                    }
                                }
                            }

                        }
                        cbYear.DataSource = new List<int>(validYearsAndMonthsForILMonthlyUI.Keys);
                        labAct32Note.Text = "Effective January 2013, Illinois requires some large employers to file their unemployment reports on a monthly basis instead of quarterly.  Completing the IL Monthly UI Return will satisfy this requirement.  If you do not see your desired year/month option below then please return to your accounting package and run a monthly SUTA report.";
                    }
                    #endregion

                    // Selects the last year in the bound list. The handler is then called directly
                    // so the month list is refreshed even if setting SelectedIndex raised no
                    // change event.
                    if (cbYear.Items.Count > 0)
                    {
                        cbYear.SelectedIndex = cbYear.Items.Count - 1;
                        cbYear_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        // With no years available, the months are cleared so no earlier return
                        // type's months are left on screen.
                        cbMonth.DataSource = new List<string>();
                    }
                
                
                }//using
            }
            catch (Exception q)
            {
                lError.Text = "Error while setting up available options";
                Logger.WriteToLog("Error while setting up available options on the PickFilingMonthYear page", q);
            }

        }

        /// <summary>
        /// Binds the month list for the year shown in cbYear to the cached list for the current
        /// return type, then preselects a default month. The cache for that type must already hold
        /// the year, because the indexer throws on a missing key.
        /// </summary>
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbReturnType.Text == "PA Act 32 Local Withholding Return")
            {
                cbMonth.DataSource = validYearsAndMonthsForLocalPAAct32[int.Parse(cbYear.Text)];

              //initial pick of month
              try
              {
                  // The default is the month before today, so in January it is December. If that
                  // name is not among the listed months, the catch ignores any failure and the
                  // selection stays as it was.
                  string correct = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Now.AddMonths(-1).Month);
                  cbMonth.Text = correct;
              }
              catch { }
            }

            if (cbReturnType.Text == "CA Report Of Independent Contractors (DE-542)")
            {
                cbMonth.DataSource = validYearsAndMonthsForDE542[int.Parse(cbYear.Text)];

                //initial pick of month
                try
                {
                    string correct = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Now.AddMonths(-1).Month);
                    cbMonth.Text = correct;
                }
                catch { }
            }

            if (cbReturnType.Text == "IL Monthly UI Return")
            {
                cbMonth.DataSource = validYearsAndMonthsForILMonthlyUI[int.Parse(cbYear.Text)];

                //initial pick of month
                try
                {
                    string correct = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Now.AddMonths(-1).Month);
                    // For IL, the previous month is used only if it is listed; otherwise the last
                    // listed month is selected.
                    if (cbMonth.Items.Contains(correct))
                    {
                        cbMonth.Text = correct;
                    }
                    else
                    {
                        cbMonth.SelectedIndex = cbMonth.Items.Count - 1;
                    }
                }
                catch { }
            }
            // Next is allowed only when at least one month can be chosen, which stops the user
            // from going on without a period.
            if (cbMonth.Items.Count == 0)
            {
                this.WizButtonsDisableNext();
            }
            else
            {
                this.WizButtonsEnableNext();
            }
        }

        /// <summary>
        /// Saves the chosen period and return type into gpState before moving forward. Going back
        /// skips all checks and saves nothing.
        /// </summary>
        public override bool WizLeavingPage(NavigationDirection nd)
        {
            if (nd == NavigationDirection.Back)
            {
                return true;
            }

            // Forward navigation is blocked until both a year and a month are shown.
            if (string.IsNullOrEmpty(cbMonth.Text) || string.IsNullOrEmpty(cbYear.Text))
            {
                return false;
            }

            DateTime endDate;
            
            try
            {
                gpState.ReportingMonthName = cbMonth.Text;

                // The month name and year are parsed into the first day of the month. Adding a
                // month and subtracting a day gives the last day, so "February 1,2020" becomes 29
                // February 2020 and "March 1,2020" becomes 31 March 2020.
                endDate = DateTime.Parse(cbMonth.Text + " 1," + cbYear.Text);

                endDate = endDate.AddMonths(1).AddDays(-1);
                gpState.ReportingEndDate = endDate.ToShortDateString();
                // SelectedItem is cast straight to int because cbYear is bound to a List<int>.
                gpState.ReportingYear = (int)cbYear.SelectedItem;
                gpState.ReportingMonthOfYear = endDate.Month;

                // Exactly one of these flags is true, matching the selected return-type text;
                // ReportSuta copies the IL monthly flag.
                gpState.Report1099 = cbReturnType.Text == "CA Report Of Independent Contractors (DE-542)";
                gpState.ReportAct32LocalW2 = cbReturnType.Text == "PA Act 32 Local Withholding Return";
                gpState.ReportMonthlySuta = cbReturnType.Text == "IL Monthly UI Return";
                gpState.ReportSuta = gpState.ReportMonthlySuta;
            }
            catch (Exception ex)
            {
                lError.Text = "Error while saving monthly return choices.";
                Logger.WriteToLog(ex, "Error while saving monthly return choices on leaving page of PickFilingMonthYear.");
                // Any parse or save failure keeps the user on this page and shows the error text.
                return false;
            }
            
            return base.WizLeavingPage(nd);
        }
    }
}
