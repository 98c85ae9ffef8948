/*
 * Computes FUTA figures for a 940 reporting year from payroll history and shows them as the Box 3,
 * 4 and 5 totals of a wizard page. CalculateFutaWagesNew rebuilds each company's
 * GSEmployeeFutaWages rows per employee, SUTA state and quarter, applies the wage limit
 * cumulatively and writes the rows through EmployeeFutaWage.InsertRow. When companies are combined
 * by SSN, employees found in several companies are recomputed across them, and their old period
 * amounts are moved to OrigWages and OrigTaxable; employees with more than one state go through
 * MultiCompanyEmployee. Fill940Boxes then totals every company into the boxes. One SqlConnection
 * is moved between company databases with ChangeDatabase, so each query hits the database selected
 * last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix.WizardControl;
using Syvetix.GPWizardCommon;
using Syvetix.GSUtils;

namespace GreatPlainsWizard.WizardPages.Yearly
{
	/// <summary>
	/// Wizard page whose State must be a GPState; WizSetupPage stores that cast in the state field,
	/// which every calculation and report method below reads.
	/// </summary>
	public class NineForty : Syvetix.WizardControl.WizardPage
	{

		#region Class EmployeeFutaWage       
		/// <summary>
		/// One row of GSEmployeeFutaWages: the wages and taxable part for an employee and SUTA
		/// state over a period, which is a quarter for normal rows or the whole year for rows built
		/// by combining companies, plus the running annual totals and the limit and rate in force.
		/// </summary>
		public class EmployeeFutaWage
		{
			public int Year { get; set; }
			public DateTime PeriodBegin { get; set; }
			public DateTime PeriodEnd { get; set; }
			public string EmployeeID { get; set; }
			public string SutaState { get; set; }
			public decimal PeriodWages { get; set; }
			/// <summary>
			/// The part of PeriodWages that still fell under the wage limit once the employee's
			/// earlier wages in the year were counted.
			/// </summary>
			public decimal PeriodTaxable { get; set; }
			/// <summary>
			/// Running total through the end of this period; combined year rows leave it at zero.
			/// </summary>
			public decimal AnnualWages { get; set; }
			public decimal AnnualTaxable { get; set; }
			public decimal WageLimit { get; set; }
			/// <summary>
			/// In CalculateFutaWages this is the base rate plus the state's reduction rate; in
			/// CalculateFutaWagesNew and the combined rows it is the base rate alone.
			/// </summary>
			public decimal TaxRate { get; set; }

			/// <summary>
			/// Inserts this object as one row into whichever database con currently points at, so
			/// callers pick the company with ChangeDatabase first; con must already be open.
			/// </summary>
			public void InsertRow(SqlConnection con)
			{
				string sql = "insert into GSEmployeeFutaWages " +
					"(Year,PeriodBegin,PeriodEnd,EmployeeID,SutaState, PeriodWages, PeriodTaxable, AnnualWages, AnnualTaxable, WageLimit,TaxRate) " +
					" values (@Year, @PeriodBegin, @PeriodEnd, @EmployeeID, @SutaState, @PeriodWages, @PeriodTaxable, @AnnualWages, @AnnualTaxable, @WageLimit, @TaxRate )";
				using (var cmd = new SqlCommand())
				{
					cmd.Connection = con;
					cmd.CommandText = sql;
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@Year", Year);
					cmd.Parameters.AddWithValue("@PeriodBegin", PeriodBegin);
					cmd.Parameters.AddWithValue("@PeriodEnd", PeriodEnd);
					cmd.Parameters.AddWithValue("@EmployeeID", EmployeeID);
					cmd.Parameters.AddWithValue("@SutaState", SutaState);
					cmd.Parameters.AddWithValue("@PeriodWages", PeriodWages);
					cmd.Parameters.AddWithValue("@PeriodTaxable", PeriodTaxable);
					cmd.Parameters.AddWithValue("@AnnualWages", AnnualWages);
					cmd.Parameters.AddWithValue("@AnnualTaxable", AnnualTaxable);
					cmd.Parameters.AddWithValue("@WageLimit", WageLimit);
					cmd.Parameters.AddWithValue("@TaxRate", TaxRate);
					// A failed insert is only logged, so the caller carries on and the row is
					// simply missing from the totals.
					try
					{
						cmd.ExecuteNonQuery();
					}
					catch (Exception exc)
					{
						Syvetix.GSUtils.Logger.WriteToLog("Error inserting employee totals to GSEmployeeFutaWages:" + exc.Message);
					}
				}
			}
		}
		#endregion

		#region Class MultiCompanyEmployee
		/// <summary>
		/// Recomputes FUTA for one SSN that exists in several company databases and reports more
		/// than one SUTA state. It gathers every check's FUTA amount from all those companies,
		/// applies a single wage limit across them in check-date order, and writes one year-long
		/// row per state into the first company.
		/// </summary>
		public class MultiCompanyEmployee
		{
			Dictionary<string, Dictionary<string, List<StateWageTransaction>>> sutaTransactionsPerStatePerCompany = new Dictionary<string, Dictionary<string, List<StateWageTransaction>>>();
			/// <summary>
			/// Company database names; order matters, because companies[0] receives the combined
			/// rows and is read after the loops, so the list needs at least one entry.
			/// </summary>
			List<string> companies = new List<string>(); 
			int year;
			decimal wageLimit;
			/// <summary>
			/// Per-check amounts from all companies; filled by Calculate940Amount and never
			/// cleared, so calling the calculation twice on one object would count each check
			/// twice.
			/// </summary>
			List<StateWageTransaction> allSutaTransactions = new List<StateWageTransaction>();
			/// <summary>
			/// One year-long row per SUTA state, keyed by the state code from the check query.
			/// </summary>
			Dictionary<string, EmployeeFutaWage> stateWagesAndTaxable = new Dictionary<string, EmployeeFutaWage>();
			/// <summary>
			/// Matched against UPR00100.SOCSCNUM to find this person's employee ID in each company.
			/// </summary>
			string ssn = "";
			decimal taxrate;
			public MultiCompanyEmployee() { }
			

			public MultiCompanyEmployee(string ssn, List<string> companies, int nineFortyYear, decimal wageLimit, decimal taxRate)
			{
				this.companies = companies;
				this.year = nineFortyYear;
				this.wageLimit = wageLimit;
				this.ssn = ssn;
				this.taxrate = taxRate;
			}


			/// <summary>
			/// Calculate940Amount must run first: UpdateFutaTableInCompanyDataBases writes whatever
			/// it left in stateWagesAndTaxable and returns at once when that is empty.
			/// </summary>
			public void CalculateMultiCompany940Employee(SqlConnection con)
			{
				Syvetix.GSUtils.Logger.WriteToLog("Calculating Multi 940 EE");
				Calculate940Amount(con);
				UpdateFutaTableInCompanyDataBases(con);
			}

			/// <summary>
			/// The FUTA amount of one check: pay minus sheltered deductions plus FUTA-subject
			/// benefits, with the state it was paid in.
			/// </summary>
			public class StateWageTransaction
			{
				public DateTime CheckDate;
				public string State;
				public decimal Amount;
				/// <summary>
				/// Not read from the query; Calculate940Amount sets it after construction.
				/// </summary>
				public string CompanyID;

				public StateWageTransaction(DateTime checkdate, string state, decimal amount)
				{
					this.CheckDate = checkdate;
					this.State = state;
					this.Amount = amount;
				}

				/// <summary>
				/// Expects the CheckDate, State and Amount columns produced by the
				/// Calculate940Amount query.
				/// </summary>
				public StateWageTransaction(Syvetix.GSSqlDataReader dr)
				{
					this.CheckDate = dr.GetDate("CheckDate");
					this.State = dr.GetString("State");
					this.Amount = dr.GetDecimal("Amount");
				}
			}

			/// <summary>
			/// Leaves con on the given company database as a side effect. ExecuteScalar gives the
			/// first matching row, or null when no employee has this SSN, and the cast then yields
			/// null.
			/// </summary>
			private string GetEmployeeId(string company, SqlConnection con)
			{				
				con.ChangeDatabase(company);
				var cmd = new SqlCommand("select RTRIM(EMPLOYID) FROM UPR00100 WHERE SOCSCNUM = @ssn", con);
				// A null SSN is sent as DBNull, which matches no row, so the result is null.
				cmd.Parameters.AddWithValue("@ssn", (object)ssn ?? DBNull.Value);
				return (string)cmd.ExecuteScalar();
			}

			/// <summary>
			/// Collects checks from every company for this SSN, then walks them in date order so
			/// the wage limit is consumed by the earliest checks first, whichever company or state
			/// paid them.
			/// </summary>
			private void Calculate940Amount(SqlConnection con)
			{
				if (con.State != ConnectionState.Open)
				{
					con.Open();
				}

				string EMPLOYID = "";
				foreach (var company in companies)
				{
					con.ChangeDatabase(company);	
					EMPLOYID = GetEmployeeId(company, con);
					#region SQL Query String
					// One row per check (employee, date, number, audit code). Amount is
					// FUTA-subject pay (type 1) minus sheltered deductions (type 2, excluding the
					// FED FUTA/SUTA codes, sheltered flag taken from the employee deduction or
					// else the master) plus FUTA-subject benefits (type 3). A blank SUTASTAT falls
					// back to STATECD; missing deductions or benefits count as 0.
					string sql = @"SELECT w.EmployeeId
	,w.CheckDate
	,w.CheckNumber
	,w.AuditControlCode
	,ISNULL(w.Wages, 0) - ISNULL(d.DedAmount, 0) + ISNULL(b.BenAmount, 0) AS Amount
	,ISNULL(w.Wages, 0) AS Wages
	,ISNULL(d.DedAmount, 0) AS Deductions
	,ISNULL(b.BenAmount, 0) AS Benefits
	,ISNULL(w.SutaState, '') AS State
FROM (
	SELECT h.EMPLOYID AS EmployeeId
		,h.CHEKDATE AS CheckDate
		,h.CHEKNMBR AS CheckNumber
		,h.AUCTRLCD AS AuditControlCode
		,CASE 
			WHEN LEN(RTRIM(SUTASTAT)) = 0
				THEN STATECD
			ELSE SUTASTAT
			END AS SutaState
		,SUM(UPRTRXAM) AS Wages
	FROM UPR30300 h(NOLOCK)
	WHERE PYRLRTYP = 1
		AND SBJTFUTA = 1
		AND YEAR1 = @Year
		AND h.EMPLOYID = @empid
	GROUP BY h.EMPLOYID
		,h.CHEKDATE
		,h.CHEKNMBR
		,h.AUCTRLCD
		,CASE 
			WHEN LEN(RTRIM(SUTASTAT)) = 0
				THEN STATECD
			ELSE SUTASTAT
			END
	) w
LEFT JOIN (
	SELECT SUM(UPRTRXAM) AS DedAmount
		,h.EMPLOYID AS EmployeeId
		,h.CHEKDATE AS CheckDate
		,h.CHEKNMBR AS CheckNumber
		,h.AUCTRLCD AS AuditControlCode
	FROM UPR30300 h(NOLOCK)
	LEFT JOIN UPR00500 u(NOLOCK) ON u.EMPLOYID = h.EMPLOYID
		AND h.PAYROLCD = u.DEDUCTON
	LEFT JOIN UPR40900 md(NOLOCK) ON md.DEDUCTON = h.PAYROLCD
	WHERE PYRLRTYP = 2
		AND h.PAYROLCD NOT IN (
			SELECT FUSUTSAD
			FROM UPR40101
			WHERE FUTASUTA = 'FED'
			)
		AND YEAR1 = @Year
		AND CASE 
			WHEN u.TXSHANTY IS NULL
				THEN md.TXSHANTY
			ELSE u.TXSHANTY
			END = 1
	GROUP BY h.EMPLOYID
		,h.CHEKDATE
		,h.CHEKNMBR
		,h.AUCTRLCD
	) d ON d.EmployeeId = w.EmployeeId
	AND d.CheckDate = w.CheckDate
	AND d.CheckNumber = w.CheckNumber
	AND d.AuditControlCode = w.AuditControlCode
LEFT JOIN (
	SELECT SUM(UPRTRXAM) AS BenAmount
		,h.EMPLOYID AS EmployeeId
		,h.CHEKDATE AS CheckDate
		,h.CHEKNMBR AS CheckNumber
		,h.AUCTRLCD AS AuditControlCode
	FROM UPR30300 h(NOLOCK)
	LEFT JOIN UPR00600 u(NOLOCK) ON u.EMPLOYID = h.EMPLOYID
		AND h.PAYROLCD = u.BENEFIT
	LEFT JOIN UPR40800 bm(NOLOCK) ON bm.BENEFIT = h.PAYROLCD
	WHERE PYRLRTYP = 3
		AND YEAR1 = @Year
		AND CASE 
			WHEN u.SBJTFUTA IS NULL
				THEN bm.SBJTFUTA
			ELSE u.SBJTFUTA
			END = 1
	GROUP BY h.EMPLOYID
		,h.CHEKDATE
		,h.CHEKNMBR
		,h.AUCTRLCD
	) b ON b.EmployeeId = w.EmployeeId
	AND b.CheckDate = w.CheckDate
	AND b.CheckNumber = w.CheckNumber
	AND b.AuditControlCode = w.AuditControlCode";
					#endregion

					using (var cmd = new SqlCommand(sql, con))
					{
						cmd.Parameters.AddWithValue("@Year", year);
						cmd.Parameters.AddWithValue("@empid", EMPLOYID);
						using(var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while (dr.Read())
							{
								var t = new StateWageTransaction(dr);
								// The company is not in the result set, so it is stamped here to
								// remember which database each check came from.
								t.CompanyID = company;
								allSutaTransactions.Add(t);
							}
						}
					}
				}

				// Sorts by check date only; List.Sort is not stable, so checks sharing a date may
				// come out in any order, which can shift which state gets the last taxable
				// dollars.
				allSutaTransactions.Sort(delegate(StateWageTransaction s1, StateWageTransaction s2) { return s1.CheckDate.CompareTo(s2.CheckDate); });

				// Shared across all states, so the limit caps the person's combined wages, not
				// each state separately.
				decimal usedWages = 0;
				// Also leaves con pointing at the first company.
				EMPLOYID = GetEmployeeId(companies[0], con);
				foreach (var transaction in allSutaTransactions)
				{
					// The first check seen for a state creates its year row; EmployeeID holds the
					// SSN for now and UpdateFutaTableInCompanyDataBases replaces it with the first
					// company's employee ID before inserting.
					if (!stateWagesAndTaxable.ContainsKey(transaction.State))
					{
						var f = new EmployeeFutaWage();
						f.Year = year;
						f.WageLimit = wageLimit;
						f.TaxRate = taxrate;
						f.PeriodBegin = new DateTime(year, 1, 1);
						f.PeriodEnd = new DateTime(year, 12, 31);
						f.EmployeeID = ssn;
						f.SutaState = transaction.State;
						f.PeriodTaxable = 0;
						f.PeriodWages = 0;
						stateWagesAndTaxable.Add(transaction.State, f);
					}
					// Example with a 7000 limit: a 5000 check in state X then a 4000 check in
					// state Y gives X taxable 5000 and Y taxable 2000, Y wages 4000. Once
					// usedWages reaches the limit, later checks add to PeriodWages only.
					if (usedWages < wageLimit)
					{
						decimal leftOverWages = (decimal)(wageLimit - usedWages);
						// A negative amount (a reversal) is taken whole, which lowers usedWages
						// and frees room for later checks.
						decimal amountToBeMarkedTaxable = transaction.Amount > leftOverWages ? leftOverWages : transaction.Amount;
						stateWagesAndTaxable[transaction.State].PeriodTaxable += amountToBeMarkedTaxable;
						usedWages += amountToBeMarkedTaxable;
					}
					stateWagesAndTaxable[transaction.State].PeriodWages += transaction.Amount;
				}
			}

			/// <summary>
			/// In each company, moves this employee's period amounts into the Orig columns and
			/// zeroes them, then inserts the per-state year rows into the first company.
			/// </summary>
			private void UpdateFutaTableInCompanyDataBases(SqlConnection con)
			{
				if (stateWagesAndTaxable.Count == 0)
				{
					return;
				}

				if (con.State != ConnectionState.Open)
				{
					con.Open();
				}

				// The OrigWages IS NULL filter moves a row only once, so rows already preserved
				// keep their first recorded values.
				var cmd = new SqlCommand("UPDATE GSEmployeeFutaWages set OrigWages = PeriodWages, OrigTaxable = PeriodTaxable, PeriodWages = 0, PeriodTaxable = 0 WHERE OrigWages is NULL and EmployeeID = @empid and Year = @year", con);
				cmd.Parameters.AddWithValue("@empid", "");
				cmd.Parameters.AddWithValue("@year", year);
				string EMPLOYID;
				foreach (string company in companies)
				{
					cmd.Connection.ChangeDatabase(company);
					// The same SSN may carry a different employee ID in each company, so it is
					// looked up per database.
					EMPLOYID = GetEmployeeId(company, con);
					cmd.Parameters["@empid"].Value = EMPLOYID;
					cmd.ExecuteNonQuery();
				}

				// Switches back to the first company so the inserts below land there.
				con.ChangeDatabase(companies[0]);
				cmd.Connection = con;
				cmd.Parameters.Clear();

				EmployeeFutaWage f;
				foreach (string state in stateWagesAndTaxable.Keys)
				{
					f = stateWagesAndTaxable[state];
					// Replaces the SSN held in EmployeeID with the first company's employee ID for
					// this SSN.
					f.EmployeeID = GetEmployeeId(companies[0], con);
					f.InsertRow(con);
				}
			}

		}
    
		#endregion

		private Label label1;
		private Syvetix.Controls.GPLabel gpLabel1;
		private Syvetix.Controls.GPLabel gpLabel3;
		private Syvetix.GPWizardCommon.GPState state;
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private Syvetix.Controls.GPBorderLabel tBox4;
		private Syvetix.Controls.GPBorderLabel tBox3;
		private Syvetix.Controls.GPLabel gpLabel2;
		private Syvetix.Controls.GPBorderLabel tBox5;
		private Syvetix.Controls.GPLabel curlab;
		private System.Windows.Forms.ProgressBar curprog;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.GroupBox gbCombined;
		private System.Windows.Forms.Label lblCombined;
		private LinkLabel llCombinedDetails;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// True while WizSetupPage runs, so btnRefresh_Click skips Fill940Boxes because setup fills
		/// the boxes itself straight afterwards.
		/// </summary>
		bool settingUpPage;
		/// <summary>
		/// Set when combining changed any employee's rows; btnRefresh_Click shows gbCombined when
		/// it is true. Nothing in this class sets it back to false.
		/// </summary>
		bool FutaAmountsModified;

		public NineForty()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Futa Calculating Methods and Private Utilities

		/// <summary>
		/// Gets the Futa tax rate given a quarter end date. This accounts for the surtax periods
		/// </summary>
		private decimal GetFutaTaxRate(DateTime quarterEndDate)
		{
			// Years before 2011, and 2011 quarters ending before July 1, get 0.008; all later
			// quarter ends get 0.006. Example: a quarter ending 2011-06-30 gets 0.008, one ending
			// 2011-09-30 gets 0.006; January 1, 2011, as passed for combined rows, gets 0.008.
			if (quarterEndDate.Year < 2011)
			{
				return .008m;
			}
			else
			{
				if (quarterEndDate < new DateTime(2011, 7, 1))
				{
					return .008m;
				}
				else
				{
					if (quarterEndDate.Year < 2012)
					{
						return .006m;
					}
					else
					{
						return .006m;
					}
				}
			}
		}

		/// <summary>
		/// Returns 7000 whatever date is passed.
		/// </summary>
		private decimal GetFutaWageLimit(DateTime quarterEndDate)
		{
			return 7000;
		}

		/// <summary>
		/// Gathers total wages and taxable wages from the history tables.
		/// Calculates per quarter of the year for each employee and state
		/// </summary>
		public void CalculateFutaWages(int year, ProgressBar pBar)
		{
			// Works per quarter against the login database only: three passes of quarterly queries
			// (sheltered deductions, FUTA-subject benefits, then wages) over non-voided checks,
			// followed by inserts for each quarter. Only quarters that ended before now are
			// processed.
			var localS = DateTime.Now;
			var times = new Dictionary<string, TimeSpan>();

			DateTime quarterBeginDate = new DateTime(year, 1, 1);
			// January 1 plus three months minus a day gives March 31.
			DateTime quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);

			var annualWages = new Dictionary<string, decimal>();

			Dictionary<DateTime, Dictionary<string, decimal>> deductions = new Dictionary<DateTime, Dictionary<string, decimal>>();
			Dictionary<DateTime, Dictionary<string, decimal>> benefits = new Dictionary<DateTime, Dictionary<string, decimal>>();

			decimal wageLimit = GetFutaWageLimit(quarterEndDate);
			decimal taxRate = GetFutaTaxRate(quarterEndDate);

			var states = new Dictionary<string, decimal>();

			var ser = new Syvetix.Form94xWebServiceSpace.Form94xWebService();
			// State reduction rates as of December 31; Add throws if the service returns the same
			// state twice.
			var reds = ser.GetReductionRates("YOUR_SERVICE_KEY", new DateTime(year, 12, 31));

			foreach (var red in reds)
			{
				states.Add(red.State, red.ReductionRate);
			}

			using (SqlConnection con = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				using (SqlCommand cmd = new SqlCommand("", con))
				{
					// Removes the year's rows first so a rerun does not add duplicates.
					cmd.CommandText = "delete from GSEmployeeFutaWages where [Year] = @Year";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@Year", quarterEndDate.Year);
					cmd.ExecuteNonQuery();
					times.Add("Delete", DateTime.Now - localS);
					localS = DateTime.Now;
					pBar.Value++;
					Application.DoEvents();

					//deductions
					cmd.CommandText = "select th.EMPLOYID as EmployeeID, SUM(UPRTRXAM) as TotalDeduction " +
						"from UPR30300 th (NOLOCK) " +
						"join UPR30100 h (NOLOCK) on h.EMPLOYID = th.EMPLOYID and h.CHEKNMBR = th.CHEKNMBR and h.CHEKDATE = th.CHEKDATE and h.PYADNMBR = th.PYADNMBR " +
						"join UPR00500 d (NOLOCK) on d.DEDUCTON = th.PAYROLCD and d.EMPLOYID = th.EMPLOYID " +
						"left join UPR40101 tsa (NOLOCK) on tsa.FUSUTSAD = d.DEDUCTON and tsa.FUTASUTA = 'FED' " +
						"where h.CHEKDATE between @BegDate and @EndDate " +
						"and h.VOIDED = 0 and d.TXSHANTY = 1 and th.PYRLRTYP = 2 group by th.EMPLOYID";
					cmd.CommandTimeout = 1000;
					// Stops at quarters that have not ended yet and after December 31, because the
					// next end date falls in the following year.
					while (quarterEndDate < DateTime.Now && quarterEndDate.Year == year)
					{
						try
						{
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@BegDate", quarterBeginDate);
							cmd.Parameters.AddWithValue("@EndDate", quarterEndDate);
							Application.DoEvents();
							using (var x = cmd.ExecuteReader())
							{
								while (x.Read())
								{
									string EMPLOYID = x.GetString(0);
									decimal deductionPerEE = x.GetDecimal(1);
									if (!deductions.ContainsKey(quarterEndDate))
									{
										deductions.Add(quarterEndDate, new Dictionary<string, decimal>());
									}
									// The query groups by employee, so each employee appears once
									// per quarter; any failure in this pass is only logged and the
									// remaining quarters still run.
									deductions[quarterEndDate].Add(EMPLOYID, deductionPerEE);
								}
							}
						}
						catch (Exception exc)
						{
							Syvetix.GSUtils.Logger.WriteToLog("Error in SQL reader:" + exc.Message);
						}
						// Moves to the next quarter: March 31 becomes April 1 to June 30, then
						// July 1 to September 30, then October 1 to December 31.
						quarterBeginDate = quarterEndDate.AddDays(1);
						quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);
					}

					#region Benefit Transactions
					//reset ending dates
					quarterBeginDate = new DateTime(year, 1, 1);
					quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);
					pBar.Value++;
					Application.DoEvents();

					//benefits
					cmd.CommandText = "select th.EMPLOYID as EmployeeID, SUM(UPRTRXAM) as TotalBenefit " +
						"from UPR30300 th (NOLOCK) " +
						"join UPR30100 h (NOLOCK) on h.EMPLOYID = th.EMPLOYID and h.CHEKNMBR = th.CHEKNMBR and h.CHEKDATE = th.CHEKDATE and h.PYADNMBR = th.PYADNMBR " +
						"join UPR40800 b (NOLOCK) on b.BENEFIT = th.PAYROLCD " +
						"where h.CHEKDATE between @BegDate and @EndDate " +
						"and h.VOIDED = 0 and b.SBJTFUTA = 1 and th.PYRLRTYP = 3 group by th.EMPLOYID";
					// Unlike the deduction pass, this loop has no try/catch, so a query error here
					// leaves the method.
					while (quarterEndDate < DateTime.Now && quarterEndDate.Year == year)
					{
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@BegDate", quarterBeginDate);
						cmd.Parameters.AddWithValue("@EndDate", quarterEndDate);
						using (var x = cmd.ExecuteReader())
						{
							while (x.Read())
							{
								string EMPLOYID = x.GetString(0);
								decimal benefitPerEE = x.GetDecimal(1);
								if (!benefits.ContainsKey(quarterEndDate))
								{
									benefits.Add(quarterEndDate, new Dictionary<string, decimal>());
								}
								benefits[quarterEndDate].Add(EMPLOYID, benefitPerEE);
							}
						}
						quarterBeginDate = quarterEndDate.AddDays(1);
						quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);
					}
					#endregion

					//reset ending dates
					quarterBeginDate = new DateTime(year, 1, 1);
					quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);

					//now total wages paid (in box 3)
					cmd.CommandText =
						"select th.EMPLOYID as EmployeeId, th.SUTASTAT as SutaState, " +
						"SUM(UPRTRXAM) as TotalWages " +
						"from UPR30300 th (NOLOCK) " +
						"join UPR30100 h (NOLOCK) on h.EMPLOYID = th.EMPLOYID and h.CHEKNMBR = th.CHEKNMBR and h.CHEKDATE = th.CHEKDATE and h.PYADNMBR = th.PYADNMBR " +
						"where h.CHEKDATE between @BegDate and @EndDate " +
						"and h.VOIDED = 0 and th.SBJTFUTA = 1 and th.PYRLRTYP = 1 and th.UPRTRXAM != 0 group by th.EMPLOYID, th.SUTASTAT";

					EmployeeFutaWage e;
					decimal deduction;
					decimal benefit;

					//wages
					curprog.Value++;
					Application.DoEvents();
					while (quarterEndDate < DateTime.Now && quarterEndDate.Year == year)
					{
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@BegDate", quarterBeginDate);
						cmd.Parameters.AddWithValue("@EndDate", quarterEndDate);

						wageLimit = GetFutaWageLimit(quarterEndDate);
						taxRate = GetFutaTaxRate(quarterEndDate);
						var eeList = new List<EmployeeFutaWage>();
						using (var x = cmd.ExecuteReader())
						{
							while (x.Read())
							{
								Application.DoEvents();
								e = new EmployeeFutaWage();
								e.SutaState = x.GetString(1).Trim();
								e.Year = quarterEndDate.Year;
								e.PeriodBegin = quarterBeginDate;
								e.PeriodEnd = quarterEndDate;
								e.EmployeeID = x.GetString(0);
								e.PeriodWages = x.GetDecimal(2);
								e.WageLimit = wageLimit;
								// Adds the state's reduction rate when the service returned one,
								// otherwise 0.
								e.TaxRate = taxRate + (states.ContainsKey(e.SutaState) ? states[e.SutaState] : 0);

								deduction = 0;
								// Deductions and benefits are per employee, not per state: the
								// first state row read takes them and zeroes the entry, so the
								// employee's other state rows in the same quarter do not subtract
								// or add them again.
								if (deductions.ContainsKey(quarterEndDate) && deductions[quarterEndDate].ContainsKey(e.EmployeeID))
								{
									deduction = deductions[quarterEndDate][e.EmployeeID];
									deductions[quarterEndDate][e.EmployeeID] = 0;
								}

								benefit = 0;
								if (benefits.ContainsKey(quarterEndDate) && benefits[quarterEndDate].ContainsKey(e.EmployeeID))
								{
									benefit = benefits[quarterEndDate][e.EmployeeID];
									benefits[quarterEndDate][e.EmployeeID] = 0;
								}

								e.PeriodWages = e.PeriodWages - deduction + benefit;


								// Example, limit 7000: Q1 wages 5000 give taxable 5000; Q2 4000
								// makes annual 9000, prior 5000 is under the limit, so taxable is
								// 7000 - 5000 = 2000; Q3 3000 finds prior 9000 above the limit and
								// gives 0. Prior exactly 7000 also yields 0 through the last
								// branch.
								if (annualWages.ContainsKey(e.EmployeeID))
								{
									//if we've already written to our dict for the year (there were already quarters before)
									e.AnnualWages = annualWages[e.EmployeeID] + e.PeriodWages;
									e.AnnualTaxable = Math.Min(e.AnnualWages, wageLimit);

									if (annualWages[e.EmployeeID] > wageLimit)
									{
										e.PeriodTaxable = 0;
									}
									else
									{
										if (e.AnnualWages < wageLimit)
										{
											e.PeriodTaxable = e.PeriodWages;
										}
										else
										{
											e.PeriodTaxable = wageLimit - annualWages[e.EmployeeID];
										}
									}
									// The running total is keyed by employee only, so several
									// state rows in one quarter share it and the row read first
									// uses the room first.
									annualWages[e.EmployeeID] = e.AnnualWages;

								}
								else
								{
									//otherwise just add it to the dict and continue
									e.PeriodTaxable = Math.Min(e.PeriodWages, wageLimit);
									e.AnnualWages = e.PeriodWages;
									e.AnnualTaxable = e.PeriodTaxable;
									annualWages.Add(e.EmployeeID, e.AnnualWages);
								}
								eeList.Add(e);
							}
						}

						// Inserts wait until the reader is closed, because the connection cannot
						// run another command while a data reader is still open on it.
						foreach (var ee in eeList)
						{
							ee.InsertRow(con);
						}
						times.Add("Inserts for end date " + quarterEndDate.ToShortDateString(), DateTime.Now - localS);
						localS = DateTime.Now;
						quarterBeginDate = quarterEndDate.AddDays(1);
						quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);

					}
				}
			}
		}

		public void CalculateFutaWagesNew(int year, ProgressBar pBar)
		{
			// With no companies chosen, the login database is the only company processed.
			if (state.Companies.Count == 0)
			{
				state.Companies.Add(state.dbname);
			}

			using (var con = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				if (con.State != ConnectionState.Open)
				{
					con.Open();
				}

				pBar.Value = 0;
				pBar.Minimum = 0;
				pBar.Maximum = 0;
				foreach (var company in state.Companies)
				{
					con.ChangeDatabase(company);
					// Four progress steps per employee who is active or whose inactive date falls
					// in the last two years. Example: companies of 50 and 30 such employees give a
					// maximum of 320, doubled to 640 when SSN combining is on.
					pBar.Maximum += 4 * Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM UPR00100 WHERE INACTIVE = 0 or YEAR(DEMPINAC) > YEAR(GETDATE()) - 2", con).ExecuteScalar());
				}


				if (state.CombineCompanies && state.Companies.Count > 1 && state.CombineSSNWages)
				{
					pBar.Maximum = pBar.Maximum * 2;
				}

				Logger.WriteToLog("About to calculate 940. The prog maximum is: " + pBar.Maximum.ToString());

				foreach (var company in state.Companies)
				{
					// Each company is computed on its own: annualWages and the other dictionaries
					// are recreated here, so the wage limit applies per company until the
					// combining section below.
					con.ChangeDatabase(company);

					DateTime localS = DateTime.Now;
					var times = new Dictionary<string, TimeSpan>();

					DateTime quarterBeginDate = new DateTime(year, 1, 1);
					DateTime quarterEndDate = (quarterBeginDate.AddMonths(3)).AddDays(-1);

					// All four quarters are always processed, including ones not yet ended, which
					// then carry zero wages.
					DateTime[] quarterEndDates = { new DateTime(year, 3, 31), new DateTime(year, 6, 30), new DateTime(year, 9, 30), new DateTime(year, 12, 31) };

					var annualWages = new Dictionary<string, decimal>();
					var deductions = new Dictionary<DateTime, Dictionary<string, decimal>>();
					var benefits = new Dictionary<DateTime, Dictionary<string, decimal>>();
					var wages = new Dictionary<DateTime, Dictionary<string, Dictionary<string, decimal>>>(); //Q, EmployeeId, SutaState


					decimal wageLimit = GetFutaWageLimit(quarterEndDate);
					decimal taxRate = GetFutaTaxRate(quarterEndDate);

					var reds = new System.Collections.Generic.Dictionary<string, decimal>();
					string deductionShelteredColumn = "TXSHANTY";

					// Fetches reduction rates once per company; Add throws if the service returns
					// the same state twice.
					GreatPlainsEFileWizard.Form94xServiceSpace.Form94xWebService ser = new GreatPlainsEFileWizard.Form94xServiceSpace.Form94xWebService();
					GreatPlainsEFileWizard.Form94xServiceSpace.StateReductionRate[] reds2 = ser.GetReductionRates("YOUR_SERVICE_KEY", new DateTime(year, 12, 31));

					foreach (GreatPlainsEFileWizard.Form94xServiceSpace.StateReductionRate red in reds2)
					{
						reds.Add(red.State, red.ReductionRate);
					}

					using (var cmdAll = new SqlCommand("", con))
					{
						// Clears this company's rows for the year before rebuilding them.
						cmdAll.CommandText = "delete from GSEmployeeFutaWages where [Year] = @Year";
						cmdAll.Parameters.Clear();
						cmdAll.Parameters.AddWithValue("@Year", quarterEndDate.Year);
						cmdAll.ExecuteNonQuery();
						times.Add("Delete", DateTime.Now - localS);
						localS = DateTime.Now;
						pBar.Value++;
						pBar.Update();

						// One row per employee and SUTA state (blank SUTASTAT falls back to
						// STATECD) with Q1 to Q4 wages summed by check month. Deductions and
						// benefits come from the monthly totals in UPR30301, three months per
						// quarter, and join on employee only, so their values repeat on every
						// state row of that employee. ISNULL turns missing amounts into 0.
						cmdAll.CommandText = "         select\tISNULL(Q1Bens,0) as Q1Bens,  ISNULL(Q1Deds,0) as Q1Deds,  ISNULL(Q1Wages,0) as Q1Wages,  " +
							"ISNULL(Q2Bens,0) as Q2Bens,  ISNULL(Q2Deds,0) as Q2Deds,  ISNULL(Q2Wages,0) as Q2Wages,  " +
							"ISNULL(Q3Bens,0) as Q3Bens,  ISNULL(Q3Deds,0) as Q3Deds,  ISNULL(Q3Wages,0) as Q3Wages,  " +
							"ISNULL(Q4Bens,0) as Q4Bens,  ISNULL(Q4Deds,0) as Q4Deds,  ISNULL(Q4Wages,0) as Q4Wages, " +
							"ISNULL(w.SutaState, '') as SutaState, w.EMPLOYID from ( " +
							"select SUM(case when MONTH(CHEKDATE) in (1,2,3) then UPRTRXAM else 0 end) as Q1Wages, " +
							"SUM(case when MONTH(CHEKDATE) in (4,5,6) then UPRTRXAM else 0 end) as Q2Wages, " +
							"SUM(case when MONTH(CHEKDATE) in (7,8,9) then UPRTRXAM else 0 end) as Q3Wages, " +
							"SUM(case when MONTH(CHEKDATE) in (10,11,12) then UPRTRXAM else 0 end) as Q4Wages, " +
							"case when LEN(RTRIM(SUTASTAT)) = 0 then STATECD else SUTASTAT end as SutaState, h.EMPLOYID " +
							"from UPR30300 h (NOLOCK) where PYRLRTYP = 1 and SBJTFUTA = 1 and YEAR1 = @Year and UPRTRXAM <> 0 " +
							"group by EMPLOYID, case when LEN(RTRIM(SUTASTAT)) = 0 then STATECD else SUTASTAT end ) w  " +
							"left join  ( select SUM(MTDWAGES_1 + MTDWAGES_2 + MTDWAGES_3) as Q1Deds, SUM(MTDWAGES_4 + MTDWAGES_5 + MTDWAGES_6) as Q2Deds, " +
							"SUM(MTDWAGES_7 + MTDWAGES_8 + MTDWAGES_9) as Q3Deds, SUM(MTDWAGES_10 + MTDWAGES_11 + MTDWAGES_12) as Q4Deds, " +
							"SUM(MTDWAGES_1 + MTDWAGES_2 + MTDWAGES_3 + MTDWAGES_4 + MTDWAGES_5 + MTDWAGES_6 + MTDWAGES_7 + MTDWAGES_8 + MTDWAGES_9 + MTDWAGES_10 + MTDWAGES_11 + MTDWAGES_12) as deds, h.EMPLOYID " +
							"from UPR30301 h (NOLOCK) left join UPR00500 u (NOLOCK) on u.EMPLOYID = h.EMPLOYID and h.PAYROLCD = u.DEDUCTON " +
							"left join UPR40900 md (NOLOCK) on md.DEDUCTON = h.PAYROLCD" +
							string.Format(" where PYRLRTYP = 2 and h.PAYROLCD not in (SELECT FUSUTSAD FROM UPR40101 WHERE FUTASUTA = 'FED') and YEAR1 = @Year and case when u.{0} is null then md.{0} else u.{0} end = 1 group by h.EMPLOYID", deductionShelteredColumn) +
							" ) d on d.EMPLOYID = w.EMPLOYID left join  ( " +
							"select SUM(MTDWAGES_1 + MTDWAGES_2 + MTDWAGES_3) as Q1Bens, SUM(MTDWAGES_4 + MTDWAGES_5 + MTDWAGES_6) as Q2Bens, " +
							"SUM(MTDWAGES_7 + MTDWAGES_8 + MTDWAGES_9) as Q3Bens, SUM(MTDWAGES_10 + MTDWAGES_11 + MTDWAGES_12) as Q4Bens, " +
							"SUM(MTDWAGES_1 + MTDWAGES_2 + MTDWAGES_3 + MTDWAGES_4 + MTDWAGES_5 + MTDWAGES_6 + MTDWAGES_7 + MTDWAGES_8 + MTDWAGES_9 + MTDWAGES_10 + MTDWAGES_11 + MTDWAGES_12) as YTDbens,  h.EMPLOYID " +
							"from UPR30301 h (NOLOCK) left join UPR00600 u (NOLOCK) on u.EMPLOYID = h.EMPLOYID and h.PAYROLCD = u.BENEFIT " +
							"left join UPR40800 bm (NOLOCK) on bm.BENEFIT = h.PAYROLCD " +
							"where PYRLRTYP = 3 and YEAR1 = @Year and case when u.SBJTFUTA is null then bm.SBJTFUTA else u.SBJTFUTA end = 1 " +
							"group by h.EMPLOYID ) b on b.EMPLOYID = w.EMPLOYID";
						cmdAll.CommandTimeout = 1000;

						try
						{
							// Creates each quarter's dictionaries up front so the lookups below
							// always find the quarter key.
							foreach (DateTime dt in quarterEndDates)
							{
								deductions.Add(dt, new Dictionary<string, decimal>());
								benefits.Add(dt, new Dictionary<string, decimal>());
								wages.Add(dt, new Dictionary<string, Dictionary<string, decimal>>());
							}

							Application.DoEvents();
							using (var x = (Syvetix.GSSqlDataReader)cmdAll.ExecuteReader())
							{
								while (x.Read())
								{
									string EMPLOYID = x.GetString("EMPLOYID");
									pBar.Value++;
									pBar.Update();

									// Because deductions and benefits repeat on each state row,
									// only the first row seen for an employee stores them.
									if (!deductions[quarterEndDates[0]].ContainsKey(EMPLOYID))
									{
										deductions[quarterEndDates[0]].Add(EMPLOYID, x.GetDecimal("Q1Deds"));
									}

									if (!deductions[quarterEndDates[1]].ContainsKey(EMPLOYID))
									{
										deductions[quarterEndDates[1]].Add(EMPLOYID, x.GetDecimal("Q2Deds"));
									}

									if (!deductions[quarterEndDates[2]].ContainsKey(EMPLOYID))
									{
										deductions[quarterEndDates[2]].Add(EMPLOYID, x.GetDecimal("Q3Deds"));
									}

									if (!deductions[quarterEndDates[3]].ContainsKey(EMPLOYID))
									{
										deductions[quarterEndDates[3]].Add(EMPLOYID, x.GetDecimal("Q4Deds"));
									}
									if (!benefits[quarterEndDates[0]].ContainsKey(EMPLOYID))
									{
										benefits[quarterEndDates[0]].Add(EMPLOYID, x.GetDecimal("Q1Bens"));
									}

									if (!benefits[quarterEndDates[1]].ContainsKey(EMPLOYID))
									{
										benefits[quarterEndDates[1]].Add(EMPLOYID, x.GetDecimal("Q2Bens"));
									}

									if (!benefits[quarterEndDates[2]].ContainsKey(EMPLOYID))
									{
										benefits[quarterEndDates[2]].Add(EMPLOYID, x.GetDecimal("Q3Bens"));
									}

									if (!benefits[quarterEndDates[3]].ContainsKey(EMPLOYID))
									{
										benefits[quarterEndDates[3]].Add(EMPLOYID, x.GetDecimal("Q4Bens"));
									}

									foreach (DateTime dt in quarterEndDates)
									{
										if (!wages[dt].ContainsKey(EMPLOYID))
										{
											wages[dt].Add(EMPLOYID, new Dictionary<string, decimal>());
										}
									}


									// Each state's quarterly wages go under the employee; the
									// guard keeps the first value if the same employee and state
									// arrive twice.
									if (!wages[quarterEndDates[0]][EMPLOYID].ContainsKey(x.GetString("SutaState")))
									{
										wages[quarterEndDates[0]][EMPLOYID].Add(x.GetString("SutaState"), x.GetDecimal("Q1Wages"));
									}
									if (!wages[quarterEndDates[1]][EMPLOYID].ContainsKey(x.GetString("SutaState")))
									{
										wages[quarterEndDates[1]][EMPLOYID].Add(x.GetString("SutaState"), x.GetDecimal("Q2Wages"));
									}
									if (!wages[quarterEndDates[2]][EMPLOYID].ContainsKey(x.GetString("SutaState")))
									{
										wages[quarterEndDates[2]][EMPLOYID].Add(x.GetString("SutaState"), x.GetDecimal("Q3Wages"));
									}
									if (!wages[quarterEndDates[3]][EMPLOYID].ContainsKey(x.GetString("SutaState")))
									{
										wages[quarterEndDates[3]][EMPLOYID].Add(x.GetString("SutaState"), x.GetDecimal("Q4Wages"));
									}
								}
							}

						}
						catch (Exception exc)
						{
							Syvetix.GSUtils.Logger.WriteToLog("Error in SQL reader:" + exc.Message);
						}



						// Quarters must run in order 0 to 3 because annualWages carries each
						// employee's running total into later quarters.
						for (int i = 0; i < 4; i++)
						{
							quarterEndDate = quarterEndDates[i];
							// Quarter start is the day after the end, three months back: March 31
							// gives April 1 then January 1; June 30 gives April 1.
							quarterBeginDate = quarterEndDate.AddDays(1).AddMonths(-3);
							wageLimit = GetFutaWageLimit(quarterEndDate);
							taxRate = GetFutaTaxRate(quarterEndDate);

							List<EmployeeFutaWage> eeList = new List<EmployeeFutaWage>();
							foreach (string EMPLOYID in wages[quarterEndDate].Keys)
							{
								foreach (string sutaState in wages[quarterEndDate][EMPLOYID].Keys)
								{
									Application.DoEvents();


									EmployeeFutaWage e = new EmployeeFutaWage();
									e.SutaState = sutaState;
									e.Year = quarterEndDate.Year;
									e.PeriodBegin = quarterBeginDate;
									e.PeriodEnd = quarterEndDate;
									e.EmployeeID = EMPLOYID;
									e.PeriodWages = wages[quarterEndDate][EMPLOYID][sutaState];
									e.WageLimit = wageLimit;
									// Base rate only, as returned by GetFutaTaxRate for this
									// quarter end.
									e.TaxRate = taxRate;

									decimal deduction = 0;
									// As in CalculateFutaWages, the first state row enumerated for
									// an employee takes the quarter's deduction and benefit and
									// zeroes them for the others.
									if (deductions.ContainsKey(quarterEndDate) && deductions[quarterEndDate].ContainsKey(e.EmployeeID))
									{
										deduction = deductions[quarterEndDate][e.EmployeeID];
										deductions[quarterEndDate][e.EmployeeID] = 0;
									}

									decimal benefit = 0;
									if (benefits.ContainsKey(quarterEndDate) && benefits[quarterEndDate].ContainsKey(e.EmployeeID))
									{
										benefit = benefits[quarterEndDate][e.EmployeeID];
										benefits[quarterEndDate][e.EmployeeID] = 0;
									}

									e.PeriodWages = e.PeriodWages - deduction + benefit;

									// Same cumulative split as in CalculateFutaWages: taxable is
									// the part of this quarter's wages that fits between the prior
									// running total and the limit.
									if (annualWages.ContainsKey(e.EmployeeID))
									{
										//if we've already written to our dict for the year (there were already quarters before)
										e.AnnualWages = annualWages[e.EmployeeID] + e.PeriodWages;
										e.AnnualTaxable = Math.Min(e.AnnualWages, wageLimit);

										if (annualWages[e.EmployeeID] > wageLimit)
										{
											e.PeriodTaxable = 0;
										}
										else
										{
											if (e.AnnualWages < wageLimit)
											{
												e.PeriodTaxable = e.PeriodWages;
											}
											else
											{
												e.PeriodTaxable = wageLimit - annualWages[e.EmployeeID];
											}
										}
										annualWages[e.EmployeeID] = e.AnnualWages;

									}
									else
									{
										//otherwise just add it to the dict and continue
										e.PeriodTaxable = Math.Min(e.PeriodWages, wageLimit);
										e.AnnualWages = e.PeriodWages;
										e.AnnualTaxable = e.PeriodTaxable;
										annualWages.Add(e.EmployeeID, e.AnnualWages);
									}


									eeList.Add(e);
								}
							}



							foreach (var ee in eeList)
							{
								ee.InsertRow(con);
							}

							times.Add("Inserts for end date " + quarterEndDate.ToShortDateString(), DateTime.Now - localS);
							localS = DateTime.Now;

						}
					}
				}

				#region MultiCompany Code
				// Combining only runs with more than one company and both combine options set.
				if (state.Companies.Count > 1 && state.CombineCompanies && state.CombineSSNWages)
				{
					// If the per-company work already used over half the bar, the maximum is
					// raised so the bar keeps moving.
					if (pBar.Value > pBar.Maximum / 2)
					{
						pBar.Maximum = pBar.Value * 2;
					}
					#region MultiCompany Query Strings
					// Lists the distinct SSNs that have FUTA rows for the year in the currently
					// selected company.
					string getMultiEmployeesQuery = "SELECT DISTINCT SOCSCNUM FROM UPR00100 e JOIN gsEmployeeFutaWages g on g.EmployeeId = e.EMPLOYID WHERE g.YEAR = @year";

					string getStateAndWages = "select distinct SutaState from gsEmployeeFutaWages gs JOIN UPR00100 e on e.EMPLOYID = gs.EmployeeID where Year = @year and e.SOCSCNUM = @eeSSN";

					string update940TotalsForCompany = "UPDATE gs SET OrigWages = PeriodWages, OrigTaxable = PeriodTaxable, PeriodWages = 0, PeriodTaxable = 0 FROM GSEmployeeFutaWages gs JOIN UPR00100 u on u.EMPLOYID = gs.EmployeeId where u.SOCSCNUM = @eeSSN and gs.OrigWages IS NULL and gs.Year = @year";
					#endregion
					#region MultiCompany 940 Amount Calculation
					#region Get Data
					// SSN to the companies that hold it; the first entry is the earliest company
					// in state.Companies order where it appeared.
					var ssn940Data = new Dictionary<string, List<string>>();
					// Despite its name it maps each SSN to the first company it was seen in.
					// Example: an SSN found in A, then C, then D ends with ssn940Data entry [A, C,
					// D]; an SSN found in only one company never enters ssn940Data.
					var SSN_to_EmployeeID = new Dictionary<string, string>();

					using (var cmd = new SqlCommand(getMultiEmployeesQuery, con))
					{
						cmd.Parameters.AddWithValue("@year", state.ReportingYear);
						string SSN;
						foreach (var company in state.Companies)
						{
							con.ChangeDatabase(company);
							using (var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
							{
								while (dr.Read())
								{
									pBar.Value++;
									pBar.Update();
									SSN = dr.GetString("SOCSCNUM").Trim();
									if (SSN_to_EmployeeID.ContainsKey(SSN))
									{
										if (ssn940Data.ContainsKey(SSN))
										{
											ssn940Data[SSN].Add(company);
										}
										else
										{
											ssn940Data.Add(SSN, new List<string> { SSN_to_EmployeeID[SSN], company });

										}

									}
									else
									{
										SSN_to_EmployeeID.Add(SSN, company);
									}
								}
							}
						}
					}
					#endregion

					if (ssn940Data.Count > 0)
					{
						pBar.Maximum += ssn940Data.Count;
						using (var cmd = new SqlCommand("", con))
						{
							foreach (var ssn in ssn940Data.Keys)
							{
								// Distinct trimmed SUTA states this SSN has across its companies;
								// the loop stops early once two are found, since that is enough to
								// choose the path.
								var states = new List<string>();
								pBar.Value++;
								pBar.Update();
								foreach (var company in ssn940Data[ssn])
								{
									con.ChangeDatabase(company);
									cmd.Parameters.Clear();
									cmd.CommandText = getStateAndWages;
									cmd.Parameters.AddWithValue("@year", state.ReportingYear);
									cmd.Parameters.AddWithValue("@eeSSN", ssn);
									using (var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
									{
										while (dr.Read())
										{
											if (!states.Contains(dr.GetString("SutaState").Trim()))
											{
												states.Add(dr.GetString("SutaState").Trim());
											}
										}
									}
									//once we see more than one distinct state, just break
									if (states.Count > 1)
									{
										break;
									}
								}

								if (states.Count > 1)
								{
									// Multi-state SSNs get a per-check recomputation; the limit
									// and rate are taken as of January 1 of the reporting year.
									MultiCompanyEmployee mca = new MultiCompanyEmployee(ssn, ssn940Data[ssn], state.ReportingYear, GetFutaWageLimit(new DateTime(state.ReportingYear, 1, 1)), GetFutaTaxRate(new DateTime(state.ReportingYear, 1, 1)));
									mca.CalculateMultiCompany940Employee(con);
									FutaAmountsModified = true;
								}
								else if (states.Count > 0)
								{
									cmd.Parameters.Clear();
									// Single-state SSNs are combined from their stored quarter
									// rows in each company, earliest period first within a
									// company.
									cmd.CommandText = "select PeriodWages, PeriodTaxable, WageLimit from gsEmployeeFutaWages gs JOIN UPR00100 e on e.EMPLOYID = gs.EmployeeID where Year = @year and e.SOCSCNUM = @eeSSN order by PeriodBegin";
									cmd.Parameters.AddWithValue("@year", state.ReportingYear);
									cmd.Parameters.AddWithValue("@eeSSN", ssn);

									//for this employee, sum the taxable wages and wages across the companies
									decimal oldTaxableWages = 0;
									decimal newTaxableWages = 0;
									decimal wageLimitAtTimeOfQuarter = 0;
									// Companies are read in list order, so all of the first
									// company's quarters use up the limit before the next
									// company's. Example, limit 7000: A Q1 4000 and Q2 4000, then
									// B Q1 3000 give taxable 4000 + 3000 + 0 = 7000 and total
									// wages 11000.
									foreach (string com in ssn940Data[ssn])
									{
										con.ChangeDatabase(com);
										using (var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
										{
											while (dr.Read())
											{
												decimal oldWage = dr.GetDecimal("PeriodWages");
												// The limit comes from the first row read; a stored
												// limit of 0 would be re-read on each row.
												if (wageLimitAtTimeOfQuarter == 0)
												{
													wageLimitAtTimeOfQuarter = dr.GetDecimal("WageLimit");
												}
												if (newTaxableWages < wageLimitAtTimeOfQuarter)
												{
													var remainingTaxable = wageLimitAtTimeOfQuarter - newTaxableWages;
													var taxableInQuarter = oldWage > remainingTaxable ? remainingTaxable : oldWage;

													newTaxableWages += taxableInQuarter;
												}
												// Despite its name this accumulates total wages,
												// which become PeriodWages of the combined row.
												oldTaxableWages += oldWage;
											}
										}
									}

									cmd.CommandText = update940TotalsForCompany;
									cmd.Parameters.Clear();
									cmd.Parameters.AddWithValue("@eeSSN", ssn);
									cmd.Parameters.AddWithValue("@year", state.ReportingYear);
									// The period columns are zeroed in every company in
									// state.Companies, and the single combined row then goes to
									// the first company that holds this SSN. The year totals for
									// this SSN therefore come only from that row.
									foreach (var company in state.Companies)
									{
										cmd.Connection.ChangeDatabase(company);
										cmd.ExecuteNonQuery();
									}

									// The combined row is written under the employee ID that has
									// this SSN in the first company listed for it.
									cmd.Connection.ChangeDatabase(ssn940Data[ssn][0]);
									EmployeeFutaWage ee = new EmployeeFutaWage();
									cmd.CommandText = "select rtrim(EMPLOYID) from UPR00100 where SOCSCNUM = @eeSSN";
									// The query text changes but the @eeSSN parameter added before
									// the update stays on the command and feeds this lookup.
									ee.EmployeeID = (string)cmd.ExecuteScalar();
									ee.Year = state.ReportingYear;
									ee.PeriodBegin = new DateTime(state.ReportingYear, 1, 1);
									ee.PeriodEnd = new DateTime(state.ReportingYear, 12, 31);
									ee.PeriodTaxable = newTaxableWages;
									// Annual columns stay 0 for the combined row; the year totals
									// shown in the boxes come from the Period columns.
									ee.PeriodWages = oldTaxableWages;
									ee.SutaState = states[0];
									ee.WageLimit = GetFutaWageLimit(new DateTime(state.ReportingYear, 12, 31));
									ee.TaxRate = GetFutaTaxRate(new DateTime(state.ReportingYear, 12, 31));
									ee.AnnualTaxable = 0;
									ee.AnnualWages = 0;
									ee.InsertRow(con);
									FutaAmountsModified = true;

								}
							}
						}
					}
					#endregion
				}
				#endregion

				// Fills the bar whatever count was reached.
				pBar.Value = pBar.Maximum;
				pBar.Update();
			}
		}

		/// <summary>
		/// Fills Box 3 (total payments), Box 4 (exempt payments) and Box 5 (payments over the wage
		/// base) by summing two queries across every company in state.Companies.
		/// </summary>
		private void Fill940Boxes()
		{
			using (var con = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{				
				// Total payments: by default WGTPCOMP from UPR10101 for the reporting year; with
				// BinaryStream, the same grouped by facility; from 2011 on, gross wages plus
				// reported tips from non-voided check headers.
				string sql = "select @CompanyID as CompanyID, SUM(WGTPCOMP) AS TOTALWAGES from UPR10101 w join UPR00100 e on e.EMPLOYID = w.EMPLOYID where RPTNGYR = " + state.ReportingYear;
				if (state.BinaryStream)
				{
					sql = "select BSEMP.BSSI_Facility_ID as CompanyID, SUM(WGTPCOMP) as TOTALWAGES from UPR10101 h LEFT JOIN B3980200 BSEMP ON BSEMP.EMPLOYID = h.EMPLOYID where h.RPTNGYR = " + state.ReportingYear + " and BSEMP.BSSI_Facility_ID IS NOT NULL group by BSEMP.BSSI_Facility_ID";
				}
				else if (state.ReportingYear >= 2011)
				{

					Syvetix.GSUtils.Logger.WriteToLog("Populating total payments from Header");
					sql = "select @CompanyID as CompanyID, SUM(GRWGPRN + Reported_Tips) AS TOTALWAGES from UPR30100  where VOIDED = 0 and YEAR1 = " + state.ReportingYear;
				}
				using (var cmd = new SqlCommand(sql, con))
				{
					cmd.CommandTimeout = 1000;
					// A null CompanyID is echoed as an empty string; the value only labels the
					// result column.
					cmd.Parameters.AddWithValue("@CompanyID", (object)state.CompanyID ?? "");
					decimal actualTotalWages = 0;
					string companyCombiningInfo = "The following companies are being combined:  ";
					foreach (var company in state.Companies)
					{
						companyCombiningInfo += "[" + company.ToString() + " - ";
						cmd.Connection.ChangeDatabase(company);
						using (var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while (dr.Read())
							{
								actualTotalWages += dr.GetDecimal("TOTALWAGES");
								// Appends the running total after each row, so each bracket shows
								// the total across companies so far, not that company's own
								// amount.
								companyCombiningInfo += (actualTotalWages).ToString() + "], ";
							}
						}
					}
					Syvetix.GSUtils.Logger.WriteToLog(companyCombiningInfo);
					// FUTA wages and the amount over the limit: by default from GS940CAPTURE for
					// the December 31 end date, with BinaryStream from B3980107 for the whole year
					// by facility, and from 2011 on from the GSEmployeeFutaWages Period columns,
					// where rows zeroed by combining add nothing and the combined rows count once.
					sql = ("SELECT SUM(CAST(YEARWAGES as decimal(18,2))) AS FUTAWAGES, " +
						"SUM(CASE WHEN CAST(YEARWAGES as decimal(18, 2)) > CAST(WAGELIMIT AS decimal(18, 2)) " +
						"THEN CAST(YEARWAGES as decimal(18, 2))-CAST(WAGELIMIT as decimal(18, 2)) " +
						"ELSE CAST(0 as decimal(18,2)) " +
						"END) AS PAYMENTOVER7K FROM GS940CAPTURE WHERE ENDDATE = " + Syvetix.SqlUtils.SqlPrep(new DateTime(state.ReportingYear, 12, 31)));

					if (state.BinaryStream)
					{
						sql = "SELECT BSSI_Facility_ID, SUM(CAST(YEARWAGS as decimal(18,2))) AS FUTAWAGES, " +
							"SUM(CASE WHEN CAST(YEARWAGS as decimal(18, 2)) > CAST(FUSUWLMT AS decimal(18, 2)) " +
							"THEN CAST(YEARWAGS as decimal(18, 2))-CAST(FUSUWLMT as decimal(18, 2)) " +
							"ELSE CAST(0 as decimal(18,2)) " +
							"END) AS PAYMENTOVER7K FROM B3980107 WHERE ENDDATE = " + Syvetix.SqlUtils.SqlPrep(new DateTime(state.ReportingYear, 12, 31)) + " AND STRTDATE = " + Syvetix.SqlUtils.SqlPrep(new DateTime(state.ReportingYear, 1, 1)) +
							" and BSSI_Facility_ID IS NOT NULL GROUP BY BSSI_Facility_ID";
					}
					else if (state.ReportingYear >= 2011)
					{
						sql = "select SUM(PeriodWages) as FUTAWAGES, sum(PeriodWages - PeriodTaxable) as PAYMENTOVER7K from GSEmployeeFutaWages where [Year] = " + state.ReportingYear;
					}

					decimal fUTAWages = 0;
					decimal fUTAWagesOver = 0;
					cmd.CommandText = sql;
					foreach (var company in state.Companies)
					{
						cmd.Connection.ChangeDatabase(company);
						using (var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while (dr.Read())
							{
								fUTAWages += dr.GetDecimal("FUTAWAGES");
								fUTAWagesOver += dr.GetDecimal("PAYMENTOVER7K");
							}
						}
					}

					// Box 4 is the part of total payments not in FUTA wages. Example: total 120000
					// and FUTA 100000 give Box 3 120000 and Box 4 20000; if FUTA wages are equal
					// or larger, Box 3 shows FUTA wages and Box 4 shows 0.
					if (actualTotalWages > fUTAWages)
					{
						tBox3.Text = actualTotalWages.ToString("c");
						tBox4.Text = (actualTotalWages - fUTAWages).ToString("c");
					}
					else
					{
						tBox3.Text = fUTAWages.ToString("c");
						tBox4.Text = ((decimal)0).ToString("c");
					}
					// Amounts are formatted as currency in the current culture.
					tBox5.Text = fUTAWagesOver.ToString("c");
				}
			}
		}
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			settingUpPage = true;
			gpGroupBox1.Visible = true;
			// Must be assigned before anything below, since btnRefresh_Click and Fill940Boxes read
			// state.
			state = (GPState)this.State;

			if (state.ReportingYear > 2010)
			{
				label1.Text = "The FUTA totals below were gathered from your payroll history.  Please verify that they are correct." +
					"  If totals are not correct then please close down this E-File Wizard, make any necessary changes to payroll setup or past checks within your accounting package and then restart the E-File Wizard.";
			}

			// Same default as in CalculateFutaWagesNew, done here so Fill940Boxes has a company
			// even when the calculation is skipped.
			if (state.Companies.Count == 0)
			{
				state.Companies.Add(state.dbname);
			}

			tBox3.Text = tBox4.Text = tBox5.Text = "";

			// The calculation runs only on the first visit in a session; later visits show totals
			// from the rows already stored.
			if (!state.Calculated940ForThisSession)
			{
				btnRefresh_Click(null, null);
				state.Calculated940ForThisSession = true;
			}
			Fill940Boxes();
			settingUpPage = false;
		}

		/// <summary>
		/// The page never blocks navigation.
		/// </summary>
		public override bool WizLeavingPage(NavigationDirection nd)
		{
			return true;
		}

		/// <summary>
		/// Help topic key for this page.
		/// </summary>
		public override string WizGetHelp()
		{
			return "940ReportTotals";
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.gpLabel1 = new Syvetix.Controls.GPLabel();
			this.gpLabel3 = new Syvetix.Controls.GPLabel();
			this.gpGroupBox1 = new Syvetix.Controls.GPGroupBox();
			this.gpLabel2 = new Syvetix.Controls.GPLabel();
			this.tBox5 = new Syvetix.Controls.GPBorderLabel();
			this.tBox3 = new Syvetix.Controls.GPBorderLabel();
			this.tBox4 = new Syvetix.Controls.GPBorderLabel();
			this.curlab = new Syvetix.Controls.GPLabel();
			this.curprog = new System.Windows.Forms.ProgressBar();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.gbCombined = new System.Windows.Forms.GroupBox();
			this.llCombinedDetails = new System.Windows.Forms.LinkLabel();
			this.lblCombined = new System.Windows.Forms.Label();
			this.gpGroupBox1.SuspendLayout();
			this.gbCombined.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(22, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(478, 48);
			this.label1.TabIndex = 5;
			this.label1.Text = "Verify that the FUTA totals below are correct.  If they are not, click Refresh to" +
				" load the totals from payroll history. ";
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(16, 8);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(240, 20);
			this.gpLabel1.TabIndex = 15;
			this.gpLabel1.Text = "Total payments to all employees (Box 3)";
			this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpLabel3
			// 
			this.gpLabel3.Location = new System.Drawing.Point(16, 27);
			this.gpLabel3.Name = "gpLabel3";
			this.gpLabel3.Size = new System.Drawing.Size(240, 20);
			this.gpLabel3.TabIndex = 20;
			this.gpLabel3.Text = "Payments exempt from FUTA tax (Box 4)";
			this.gpLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox1.Controls.Add(this.gpLabel1);
			this.gpGroupBox1.Controls.Add(this.gpLabel3);
			this.gpGroupBox1.Controls.Add(this.gpLabel2);
			this.gpGroupBox1.Controls.Add(this.tBox5);
			this.gpGroupBox1.Controls.Add(this.tBox3);
			this.gpGroupBox1.Controls.Add(this.tBox4);
			this.gpGroupBox1.Location = new System.Drawing.Point(24, 66);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(376, 89);
			this.gpGroupBox1.TabIndex = 26;
			// 
			// gpLabel2
			// 
			this.gpLabel2.Location = new System.Drawing.Point(16, 46);
			this.gpLabel2.Name = "gpLabel2";
			this.gpLabel2.Size = new System.Drawing.Size(240, 20);
			this.gpLabel2.TabIndex = 30;
			this.gpLabel2.Text = "Total payments over wage base (Box 5)";
			this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tBox5
			// 
			this.tBox5.Location = new System.Drawing.Point(256, 46);
			this.tBox5.Name = "tBox5";
			this.tBox5.Size = new System.Drawing.Size(100, 20);
			this.tBox5.TabIndex = 31;
			this.tBox5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tBox3
			// 
			this.tBox3.Location = new System.Drawing.Point(256, 8);
			this.tBox3.Name = "tBox3";
			this.tBox3.Size = new System.Drawing.Size(100, 20);
			this.tBox3.TabIndex = 29;
			this.tBox3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tBox4
			// 
			this.tBox4.Location = new System.Drawing.Point(256, 27);
			this.tBox4.Name = "tBox4";
			this.tBox4.Size = new System.Drawing.Size(100, 20);
			this.tBox4.TabIndex = 28;
			this.tBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// curlab
			// 
			this.curlab.Location = new System.Drawing.Point(24, 165);
			this.curlab.Name = "curlab";
			this.curlab.Size = new System.Drawing.Size(312, 16);
			this.curlab.TabIndex = 29;
			this.curlab.Text = "Click Next to Export...";
			this.curlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.curlab.Visible = false;
			// 
			// curprog
			// 
			this.curprog.Location = new System.Drawing.Point(25, 211);
			this.curprog.Name = "curprog";
			this.curprog.Size = new System.Drawing.Size(312, 23);
			this.curprog.TabIndex = 27;
			this.curprog.Visible = false;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(406, 74);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 30;
			this.btnRefresh.Text = "&Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Visible = false;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// gbCombined
			// 
			this.gbCombined.Controls.Add(this.llCombinedDetails);
			this.gbCombined.Controls.Add(this.lblCombined);
			this.gbCombined.Location = new System.Drawing.Point(25, 163);
			this.gbCombined.Name = "gbCombined";
			this.gbCombined.Size = new System.Drawing.Size(475, 93);
			this.gbCombined.TabIndex = 31;
			this.gbCombined.TabStop = false;
			// 
			// llCombinedDetails
			// 
			this.llCombinedDetails.AutoSize = true;
			this.llCombinedDetails.Location = new System.Drawing.Point(6, 68);
			this.llCombinedDetails.Name = "llCombinedDetails";
			this.llCombinedDetails.Size = new System.Drawing.Size(306, 13);
			this.llCombinedDetails.TabIndex = 1;
			this.llCombinedDetails.TabStop = true;
			this.llCombinedDetails.Text = "Click here to see a detailed report about the modifications made";
			this.llCombinedDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCombinedDetails_LinkClicked);
			// 
			// lblCombined
			// 
			this.lblCombined.Location = new System.Drawing.Point(6, 15);
			this.lblCombined.Name = "lblCombined";
			this.lblCombined.Size = new System.Drawing.Size(463, 53);
			this.lblCombined.TabIndex = 0;
			this.lblCombined.Text = "One or more employees (SSN) were combined between companies because the employee " +
				"calculation resulted in more than 1 state for an employee.  Please click on the " +
				"link below to see a report of FUTA modifications.";
			// 
			// NineForty
			// 
			this.Controls.Add(this.gbCombined);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.curlab);
			this.Controls.Add(this.curprog);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.gpGroupBox1);
			this.MacroStep = "Verify Reports";
			this.Name = "NineForty";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Please Verify your 940 Totals.";
			this.WizTitle = "940 Report Totals";
			this.gpGroupBox1.ResumeLayout(false);
			this.gbCombined.ResumeLayout(false);
			this.gbCombined.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		
		/// <summary>
		/// Reruns the full calculation with the page's progress bar; WizSetupPage calls it with
		/// null arguments.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			btnRefresh.Enabled = false;
			// Hidden until this run shows whether combining changed anything.
			gbCombined.Visible = false;
			Cursor oCursor = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			curlab.Visible = true;
			curlab.Text = "Please wait while we load some information...";
			curprog.Visible = true;
			// A placeholder range; CalculateFutaWagesNew resets the value and recomputes the
			// maximum from the employee counts.
			curprog.Maximum = 5;
			curprog.Value = 1;

			CalculateFutaWagesNew(state.ReportingYear, curprog);

			// During setup WizSetupPage fills the boxes itself right after this call, so filling
			// them here would query twice.
			if (!settingUpPage)
			{
				Fill940Boxes();
			}

			curlab.Visible = false;
			curprog.Visible = false;
			btnRefresh.Enabled = true;
			if (FutaAmountsModified)
			{
				gbCombined.Visible = true;
			}
			System.Windows.Forms.Cursor.Current = oCursor;
		}

		/// <summary>
		/// Lists, per company, each employee that has at least one row whose Orig columns were
		/// filled by combining, with recorded and modified taxable and excess amounts, then writes
		/// the table as a spreadsheet report.
		/// </summary>
		private void llCombinedDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (state.Companies.Count == 0)
			{
				state.Companies.Add(state.dbname);
			}
			DataTable t = new DataTable();
			t.Columns.Add("Source Company");
			t.Columns.Add("EmployeeId");
			t.Columns.Add("SSN");
			t.Columns.Add("Recorded Taxable Wages");
			t.Columns.Add("Recorded Excess Wages");
			t.Columns.Add("Modified Taxable Wages");
			t.Columns.Add("Modified Excess Wages");
			try
			{
				using(var con = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				{
					if(con.State != ConnectionState.Open)
					{
						con.Open();
					}
					// Sums every row of such an employee for the year; in the first company the
					// Period sums come from the combined row, since the original rows there were
					// zeroed.
					using(var cmd = new SqlCommand("SELECT gs.EmployeeID, '''' + e.SOCSCNUM as [SOCSCNUM], SUM(gs.OrigWages) as OrigWages, SUM(gs.OrigTaxable) as OrigTaxable, SUM(gs.PeriodWages) as PeriodWages, SUM(gs.PeriodTaxable) as PeriodTaxable FROM GSEmployeeFutaWages gs JOIN UPR00100 e on e.EMPLOYID = gs.EmployeeID WHERE gs.Year = @year and gs.EmployeeID in (select distinct EmployeeID from GSEmployeeFutaWages gs2 where gs2.YEAR = @year and gs2.OrigWages IS NOT NULL) GROUP BY gs.EmployeeID, e.SOCSCNUM", con))
					{
					cmd.Parameters.AddWithValue("@year", state.ReportingYear);
						foreach (var company in state.Companies)
						{
							con.ChangeDatabase(company);
							using (var dr = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
							{
								while (dr.Read())
								{
									DataRow r = t.NewRow();
									r["Source Company"] = company;
									r["EmployeeId"] = dr.GetString("EmployeeID").Trim();
									// The query prefixes the SSN with one apostrophe character,
									// and Trim leaves it in place.
									r["SSN"] = dr.GetString("SOCSCNUM").Trim();
									decimal OrigWages = dr.GetDecimal("OrigWages");
									decimal PeriodWages = dr.GetDecimal("PeriodWages");
									decimal OrigTaxable = dr.GetDecimal("OrigTaxable");
									decimal PeriodTaxable = dr.GetDecimal("PeriodTaxable");
									// Excess is wages minus taxable, for both the original and the
									// modified amounts.
									decimal origExcess = OrigWages - OrigTaxable;
									decimal periodExcess = PeriodWages - PeriodTaxable;
									r["Recorded Taxable Wages"] = OrigTaxable.ToString("c");
									r["Recorded Excess Wages"] = origExcess.ToString("c");
									r["Modified Taxable Wages"] = PeriodTaxable.ToString("c");
									r["Modified Excess Wages"] = periodExcess.ToString("c");
									t.Rows.Add(r);
								}
							}
						}
					}
				}
			}
			catch(Exception er)
			{
				// After a data error the report is still produced with whatever rows were read.
				Syvetix.GSUtils.VisualUtils.ShowInfo("An error occurred while gathering data for the combined Futa report.", "Connection Error");
				Syvetix.GSUtils.Logger.WriteToLog("error occurred while gathering data for the combined futa report", er);
			}
			
			try
			{
				Syvetix.SqlUtils.WriteTableToExcel(t, state.ReportingYear + " 940 Modification Report", "FUTA Modifiication Report for Combined Companies", "Report of the modifications made to the FUTA amounts of individual employees that exist in multiple company databases.");
			}
			catch(Exception er)
			{
				Syvetix.GSUtils.VisualUtils.ShowInfo("An error occurred while creating the FUTA modification report for combined companies. Please verify that Excel is installed on this machine. If you continue to have issues, please contact Syvetix Support.", "Error Creating Excel Report");
				Syvetix.GSUtils.Logger.WriteToLog("error occurred while creating the FUTA modification report for combined companies", er);
			}
		}
	}
}
