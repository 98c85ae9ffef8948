/*
 * Reads payroll liability, new-hire and company-address data from a Great Plains SQL Server
 * database to answer IPayrollViewer questions, and reads the federal withholding payment frequency
 * and next due amount from the deadline tracker passed to Init. Init must run before any other
 * call, because it sets the connection settings that DBConnection uses to open a new connection
 * for each query, and each query method disposes that connection when it finishes. Liability data
 * comes from EFP_LiabilitiesWithSubTypes filtered by type and jurisdiction, new-hire dates come
 * from UPR00100, and company residency comes from SY01500. Several results are cached in fields
 * for the life of the instance and are never cleared, so the same instance does not see later
 * database changes for those results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using Syvetix.EFP.DeadlineCalculator.PayrollViewer;
using Syvetix.EFP.DeadlineCalculator;
using Syvetix.GSUtils;
using System.Linq;

namespace Syvetix.GPWizard
{
    class GPPayrollViewer : IPayrollViewer
    {
        private string[] initArgs;
        private string server;
        private string database;
        private string userName;
        private string password;
        private string companyID;
        private IDeadlineTrackerInfo deadlines;

        /// <summary>
        /// Filled once by GetAllEFPTypeJurs, which returns this same list on every later call, so
        /// changes a caller makes to it show up in later results.
        /// </summary>
        private List<TypeJur> AllTypeJurCache;
        /// <summary>
        /// Remembered from the most recent true answer of HasEverHadOverXLiabilityInAPayroll. The
        /// three fields are only set together, and the shortcut is skipped while the date is null.
        /// </summary>
        private decimal maxLiabilityChecked = 0;
        private DateTime? minimumCheckedTransactionDateForLiabilityOverX = null;
        private TypeJur typeJurChecked = null;

        /// <summary>
        /// Both are filled together by FillCacheFromSY01500. Null means either not read yet or no
        /// company row was found.
        /// </summary>
        private string _countryCache;
        private string _stateCache;

        /// <summary>
        /// Keyed by type, jurisdiction, start and end, so the same pair with a different range is a
        /// separate entry and a separate query. Holds the summed amount for GetPaymentLiability.
        /// </summary>
        private Dictionary<Tuple<string, string, DateTime, DateTime>, decimal> getLiabilityCache = new Dictionary<Tuple<string, string, DateTime, DateTime>, decimal>();
        /// <summary>
        /// Uses the same key as getLiabilityCache and holds the per-date rows for
        /// GetPaymentLiabilitiesGroupedByDate. Callers get the cached list itself.
        /// </summary>
        private Dictionary<Tuple<string, string, DateTime, DateTime>, List<BasicLiability>> liabilityCache = new Dictionary<Tuple<string, string, DateTime, DateTime>, List<BasicLiability>>();

        private SqlConnection DBConnection
        {
            get
            {
                // Each access returns a connection object that is opened here only if it is not
                // already open. Callers can use it directly and must dispose it, as each query
                // method does with using.
                var connection = Syvetix.GSUtils.GreatPlains.GetSqlConnection(server, database, userName, password);

                if (connection.State != System.Data.ConnectionState.Open)
                    connection.Open();

                return connection;
            }
        }


        public void Init(string[] initargs, IDeadlineTrackerInfo deadlineTrackerInfo)
        {
            // Trims the caller's array in place before reading it. At least six elements are
            // needed because index 5 is read, and elements 0 and 1 are not used here.
            for (int i = 0; i < initargs.Length; i++)
            {
                initargs[i] = initargs[i].Trim();
            }

            server = initargs[2];
            database = initargs[3];
            // The company ID is the same argument as the database name, and FillCacheFromSY01500
            // uses it to filter SY01500 by INTERID.
            companyID = initargs[3];
            userName = initargs[4];
            password = initargs[5];

            deadlines = deadlineTrackerInfo;
        }

        public PayrollSources PayrollViewerID
        {
            get
            {
                return PayrollSources.GreatPlains;
            }
        }

        public List<TypeJur> GetAllEFPTypeJurs()
        {
            // Runs the query only on the first call. An empty result still leaves a non-null empty
            // list, so the query does not run again.
            if (AllTypeJurCache == null)
            {
                AllTypeJurCache = new List<TypeJur>();
                using (var connection = this.DBConnection)
                using (var command = new SqlCommand("SELECT DISTINCT [Type], Jurisdiction FROM EFP_LiabilitiesWithSubTypes ", connection))
                {
                    command.CommandType = System.Data.CommandType.Text;
                    using (var results = command.ExecuteReader())
                    {
                        while (results.Read())
                            AllTypeJurCache.Add(new TypeJur(results[0].ToString(), results[1].ToString()));
                    }
                }
            }

            return AllTypeJurCache;
        }

        public LiabilityAmount GetPaymentLiability(TypeJur pk, DateTime starting, DateTime ending)
        {
            Tuple<string, string, DateTime, DateTime> cachePK = new Tuple<string, string, DateTime, DateTime>(pk.Type, pk.Jurisdiction, starting, ending);

            // On a cache miss the database is queried and the sum is stored. On a hit the stored
            // sum is returned with no query.
            if (!getLiabilityCache.ContainsKey(cachePK))
            {
                using (var connection = this.DBConnection)
                using (var command = new SqlCommand("SELECT SUM(LiabilityAmount) FROM EFP_LiabilitiesWithSubTypes WHERE Jurisdiction=@jurisdiction AND [Type]=@type AND [Date] BETWEEN @begin AND @end", connection))
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.Parameters.AddWithValue("@type", pk.Type);
                    command.Parameters.AddWithValue("@jurisdiction", pk.Jurisdiction);
                    // BETWEEN includes both ends, so rows dated exactly on starting or ending are
                    // summed.
                    command.Parameters.AddWithValue("@begin", starting);
                    command.Parameters.AddWithValue("@end", ending);

                    decimal amount = 0;

                    // SUM over no matching rows gives a single NULL, which arrives as DBNull and
                    // becomes 0 here, and that 0 is cached like any other amount.
                    object rawAmount = command.ExecuteScalar();

                    if (rawAmount == null || rawAmount == DBNull.Value)
                        amount = 0;
                    else
                        amount = (decimal)rawAmount;

                    getLiabilityCache[cachePK] = amount;
                }
            }

            return new LiabilityAmount(getLiabilityCache[cachePK]);
        }

        public List<BasicLiability> GetPaymentLiabilitiesGroupedByDate(TypeJur pk, DateTime starting, DateTime ending)
        {
            Tuple<string, string, DateTime, DateTime> cachePK = new Tuple<string, string, DateTime, DateTime>(pk.Type, pk.Jurisdiction, starting, ending);
            if (!liabilityCache.ContainsKey(cachePK))
            {
                liabilityCache[cachePK] = new List<BasicLiability>();
                // Rows with a zero liability are left out and the rest are grouped per date, in
                // ascending date order. Amount is the sum of liabilities on that date and TaxBase
                // is the largest SubjectWages among them, with nulls read as 0. Example: two rows
                // on one date with liabilities 10 and 15 and wages 200 and 300 give one liability
                // of 25 with a tax base of 300.
                using (var connection = this.DBConnection)
                using (var command = new SqlCommand("SELECT [Type], Jurisdiction, [Date] AS CheckDate, SUM(ISNULL(LiabilityAmount, 0)) AS Amount, MAX(ISNULL(SubjectWages, 0)) AS TaxBase FROM EFP_LiabilitiesWithSubTypes l WHERE [Jurisdiction] = @Jurisdiction AND [Type] = @Type AND [Date] between @Begin AND @End AND LiabilityAmount != 0 GROUP BY [Date], [Type], [Jurisdiction] ORDER BY [Date]", connection))
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.Parameters.AddWithValue("@Type", pk.Type);
                    command.Parameters.AddWithValue("@Jurisdiction", pk.Jurisdiction);
                    command.Parameters.AddWithValue("@Begin", starting);
                    command.Parameters.AddWithValue("@End", ending);
                    using (var results = command.ExecuteReader())
                    {
                        while (results.Read())
                        {
                            // These casts need the columns to come back as decimal and datetime
                            // values, and the ISNULL wrappers in the query keep Amount and TaxBase
                            // from being DBNull.
                            decimal amount = (decimal)results["Amount"];
                            decimal taxBase = (decimal)results["TaxBase"];
                            DateTime checkDate = (DateTime)results["CheckDate"];
                            BasicLiability liability = new BasicLiability(pk, checkDate, amount, taxBase);
                            liabilityCache[cachePK].Add(liability);
                        }
                    }

                }

            }
            return liabilityCache[cachePK];
        }

        public bool HasEverHadOverXLiabilityInAPayroll(TypeJur pk, decimal xLiability, DateTime minimumTransactionDate)
        {
            // This is a shortcut from an earlier positive answer. It returns true if a count above
            // zero was already found from a date no later than this one, for a threshold no higher
            // than this one. The remembered date and threshold apply only to the
            // type/jurisdiction pair that produced them.
            if (pk.Equals(typeJurChecked) && minimumCheckedTransactionDateForLiabilityOverX.HasValue && minimumTransactionDate <= minimumCheckedTransactionDateForLiabilityOverX.Value && xLiability <= maxLiabilityChecked)
                    return true;


            // The remembered date moves only when the query below finds a liability.

            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT COUNT(*) FROM (SELECT [Date] FROM EFP_LiabilitiesWithSubTypes l WHERE [Jurisdiction] = @Jurisdiction AND [Type] = @Type AND [Date] >= @MinDate AND LiabilityAmount != 0 GROUP BY [Date] HAVING SUM(LiabilityAmount) > @XLiability) p", connection))
            {
                    command.CommandType = System.Data.CommandType.Text;
                    command.Parameters.AddWithValue("@Type", pk.Type);
                    command.Parameters.AddWithValue("@Jurisdiction", pk.Jurisdiction);
                    command.Parameters.AddWithValue("@MinDate", minimumTransactionDate);
                    command.Parameters.AddWithValue("@XLiability", xLiability);

                    // The count matches payroll dates on or after the date whose total liability
                    // is over xLiability.
                    int numberOfPayrollsHavingXLiability = (int)command.ExecuteScalar();
                    if (numberOfPayrollsHavingXLiability > 0)
                    {   
                        // All three fields are overwritten with this call's values, so the
                        // shortcut compares against the latest true query rather than the widest
                        // one found so far. Example: after a true answer for threshold 500, a
                        // later call for the same pair with threshold 400, from the same or an
                        // earlier date, returns true without a query, while a call for 600 queries
                        // again.
                        minimumCheckedTransactionDateForLiabilityOverX = minimumTransactionDate;
                        maxLiabilityChecked = xLiability;
                        typeJurChecked = pk;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
            }
        }

        public bool HasEarningsBetween(string jurisdiction, DateTime start, DateTime end)
        {
            // Counts rows of any type for the jurisdiction that have nonzero SubjectWages, with
            // both ends of the range included. A single such row makes the result true.
            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT COUNT(*) FROM EFP_LiabilitiesWithSubTypes l WHERE [Jurisdiction] = @Jurisdiction AND [Date] BETWEEN @Begin AND @END AND SubjectWages != 0", connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.AddWithValue("@Jurisdiction", jurisdiction);
                command.Parameters.AddWithValue("@Begin", start);
                command.Parameters.AddWithValue("@End", end);

                int count = (int)command.ExecuteScalar();

                return count > 0;
            }
        }

        public DateTime GetDateOfFirstNewHireAfterLastReportingDate(DateTime lastReportingDate)
        {
            // Each employee's date is the later of BENADJDATE and STRTDATE, and STRTDATE is taken
            // when they are equal. The earliest such date strictly after lastReportingDate is
            // returned.
            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT TOP 1 CASE WHEN BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END FROM UPR00100 WHERE CASE WHEN  BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END > @LastDate ORDER BY CASE WHEN  BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END ", connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.AddWithValue("@LastDate", lastReportingDate);

                var val = command.ExecuteScalar();
                // ExecuteScalar returns null when no row matches, and DateTime.MinValue then
                // stands for no new hire.
                if (val == null)
                    return DateTime.MinValue;

                return (DateTime)val;

            }
        }

        public DateTime GetDateOfLastNewHireInFilingPeriod(DateTime reportingStartDate, DateTime filingDueDate)
        {
            // Uses the same later-of-two-dates rule as the method above. It sorts descending to
            // take the latest date inside the inclusive range from reportingStartDate to
            // filingDueDate.
            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT TOP 1 CASE WHEN BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END FROM UPR00100 WHERE CASE WHEN BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END >= @ReportingStartDate AND CASE WHEN BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END <= @FilingDueDate ORDER BY CASE WHEN  BENADJDATE > STRTDATE THEN BENADJDATE ELSE STRTDATE END DESC", connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.AddWithValue("@ReportingStartDate", reportingStartDate);
                command.Parameters.AddWithValue("@FilingDueDate", filingDueDate);

                var val = command.ExecuteScalar();
                if (val == null)
                    return DateTime.MinValue;

                return (DateTime)val;
            }
        }

        /// <summary>
        ///Cannot, currently, determine which address is primary, so grabbing the first returned address of the GP company (for reference)
        /// </summary>
        private void FillCacheFromSY01500()
        {
            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT CMPCNTRY, STATE FROM DYNAMICS.DBO.SY01500 WHERE INTERID=@CompanyID ", connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.AddWithValue("@CompanyID", companyID);

                using (var results = command.ExecuteReader())
                {
                    // A NULL country or state is replaced by "US" for both columns. If no row is
                    // read, both caches stay null, so each getter queries again on its next call
                    // and returns null.
                    if (results.Read())
                    {
                        _countryCache = results.IsDBNull(0) ? "US" : results.GetString(0);
                        _stateCache = results.IsDBNull(1) ? "US" : results.GetString(1);

                    }
                }
            }
        }

        public string GetCorporateCountryOfResidency()
        {
            // Reading either value fills both caches in one query, so when a row was found, a
            // later call to the other getter needs no query.
            if (_countryCache == null)
                FillCacheFromSY01500();
            return _countryCache;
        }

        public string GetCorporateStateOrProvinceOfResidency()
        {
            if (_stateCache == null)
                FillCacheFromSY01500();
            return _stateCache;
        }

        public FederalUSPaymentFrequencies GetFederalUSPaymentFrequency()
        {
            // Single needs exactly one tracking row of type Withholding for jurisdiction US and
            // throws otherwise. Hyphens in the frequency text become underscores before the
            // case-sensitive Enum.Parse, so a value such as "A-B" must match an enum member named
            // A_B.
            return (FederalUSPaymentFrequencies)Enum.Parse(typeof(FederalUSPaymentFrequencies), deadlines.PaymentTrackingInfos.Where(row => row.Type == "Withholding" && row.Jurisdiction == "US").Single().CurrentPaymentFrequency.Replace("-", "_"));
        }

        public decimal GetFederalUSNextDueAmount()
        {
            // Takes the same single Withholding/US row as GetFederalUSPaymentFrequency, and Value
            // throws when NextDueAmount has no value.
            return deadlines.PaymentTrackingInfos.Where(row => row.Type == "Withholding" && row.Jurisdiction == "US").Single().NextDueAmount.Value;
        }

        public DateTime GetFirstDateCompanyAccruedLiability(TypeJur pk)
        {
            // When the pair has no nonzero liability, ISNULL returns the fallback date written in
            // the query, so callers see that date rather than DateTime.MinValue in that case.
            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT ISNULL(MIN(Date), '1900-01-01') FROM EFP_LiabilitiesWithSubTypes l WHERE [Jurisdiction] = @Jurisdiction AND [Type] = @Type AND LiabilityAmount != 0", connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.AddWithValue("@Type", pk.Type);
                command.Parameters.AddWithValue("@Jurisdiction", pk.Jurisdiction);
                object value = command.ExecuteScalar();
                if (value == null || value == DBNull.Value)
                    return DateTime.MinValue;

                return (DateTime)value;
            }
        }

        public DateTime GetLatestDateCompanyAccruedLiability(TypeJur pk)
        {
            // Mirrors GetFirstDateCompanyAccruedLiability but uses MAX, and it returns the same
            // ISNULL fallback date when no nonzero liability exists for the pair.
            using (var connection = this.DBConnection)
            using (var command = new SqlCommand("SELECT ISNULL(MAX(Date), '1900-01-01') FROM EFP_LiabilitiesWithSubTypes l WHERE [Jurisdiction] = @Jurisdiction AND [Type] = @Type AND LiabilityAmount != 0", connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.AddWithValue("@Type", pk.Type);
                command.Parameters.AddWithValue("@Jurisdiction", pk.Jurisdiction);
                object value = command.ExecuteScalar();

                return (DateTime)value;
            }
        }
    }
}
