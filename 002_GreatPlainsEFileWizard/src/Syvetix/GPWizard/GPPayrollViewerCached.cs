/*
 * Reads payroll data for the deadline calculator from a Great Plains SQL Server database and fills
 * the caches of the CachingPayrollViewer base class. Init stores the connection settings and
 * starts background threads that load liabilities and hire dates. Each refresh method opens its
 * own connection through DBConnection and disposes of it when done. Failures are written to the
 * log, not rethrown. The federal US queries read the deadline tracker info that Init stores, so
 * Init must run before them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Syvetix.EFP.DeadlineCalculator;
using Syvetix.EFP.DeadlineCalculator.PayrollViewer;
using Syvetix.GSUtils;

namespace Syvetix.GPWizard
{
    internal class GPPayrollViewerCached : CachingPayrollViewer
    {
        // Timouts are in seconds
        private int CommandTimeout = 120;

        private string[] initArgs;
        private string server, database, userName, password, companyID;
        private IDeadlineTrackerInfo deadlines;

        /// <summary>
        /// Each get builds a fresh connection from the stored settings and opens it if needed, so
        /// callers own it and must dispose of it, as the using blocks below do.
        /// </summary>
        private SqlConnection DBConnection
        {
            get
            {
                SqlConnection conn = GreatPlains.GetSqlConnection(server, database, userName, password);
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                return conn;
            }
        }

        public override void Init(string[] initargs, IDeadlineTrackerInfo deadlineTrackerInfo)
        {
            // Trims the caller's array in place, so the caller sees the trimmed values afterwards.
            for (int i = 0; i < initargs.Length; i++)
            {
                initargs[i] = initargs[i].Trim();
            }

            // Only indices 2 to 5 are read, so an array with fewer than six elements throws here.
            this.server = initargs[2];
            this.database = initargs[3];
            // The company ID comes from the same element as the database name.
            this.companyID = initargs[3];
            this.userName = initargs[4];
            this.password = initargs[5];
            deadlines = deadlineTrackerInfo;

            // The two loads run on their own threads, so Init returns before either cache is
            // filled. Corporate residency is not started here.
            LiabilitiesLoadThread = new System.Threading.Thread(RefreshLiabilitiesCache);
            LiabilitiesLoadThread.Start();

            HireDatesLoadThread = new System.Threading.Thread(RefreshHireDatesCache);
            HireDatesLoadThread.Start();
        }

        public override PayrollSources PayrollViewerID
        {
            get { return PayrollSources.GreatPlains; }
        }

        public override void RefreshLiabilitiesCache()
        {
            try
            {
                using (SqlConnection conn = DBConnection)
                {
                    using (SqlCommand cmd = new SqlCommand("select [Date], [Jurisdiction], [Type], [LiabilityAmount], [SubjectWages] from EFP_LiabilitiesWithSubTypes order by [Date], [Jurisdiction], [Type]", conn))
                    {
                        cmd.CommandTimeout = this.CommandTimeout;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // The base class reads the rows, which are sorted by date, then
                        // jurisdiction, then type.
                        RefreshLiabilitiesCacheFromSql(cmd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logging instead of rethrowing keeps an error from escaping the load thread.
                Logger.WriteToLog(string.Format("Error refershing the Liabilities Cache.  Timeout set to {0} seconds.", this.CommandTimeout), ex);
            }
        }

        public override void RefreshCorporateResidencyCache()
        {
            try
            {
                using (SqlConnection conn = DBConnection)
                {
                    using (SqlCommand cmd = new SqlCommand("select CMPCNTRY, STATE from DYNAMICS.dbo.SY01500 where INTERID = @CompanyID ", conn))
                    {
                        cmd.CommandTimeout = this.CommandTimeout;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.Parameters.AddWithValue("@CompanyID", this.companyID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first matching row is used. If no row matches, both caches
                            // keep their previous values.
                            if (reader.Read())
                            {
                                // A null column falls back to "US", and this also holds for the
                                // state.
                                _countryResidencyCache = reader.IsDBNull(0) ? "US" : reader.GetString(0);
                                _stateResidencyCache = reader.IsDBNull(1) ? "US" : reader.GetString(1);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.WriteToLog(string.Format("Error refershing the Corporate Residency Cache.  Timeout set to {0} seconds.", this.CommandTimeout), ex);
            }
        }

        public override void RefreshHireDatesCache()
        {
            try
            {
                using (SqlConnection conn = DBConnection)
                {
                    // For each employee this takes the later of BENADJDATE and STRTDATE, so an
                    // employee whose benefit adjustment date is after the start date counts from
                    // the adjustment date. The list has no duplicates and is in ascending order.
                    using (SqlCommand cmd = new SqlCommand("select distinct case when BENADJDATE > STRTDATE then BENADJDATE else STRTDATE end from UPR00100 order by case when BENADJDATE > STRTDATE then BENADJDATE else STRTDATE end", conn))
                    {
                        cmd.CommandTimeout = this.CommandTimeout;
                        cmd.CommandType = System.Data.CommandType.Text;
                        RefreshHireDatesCacheFromSql(cmd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.WriteToLog(string.Format("Error refershing the Hire Dates Cache.  Timeout set to {0} seconds.", this.CommandTimeout), ex);
            }
        }

        public override FederalUSPaymentFrequencies GetFederalUSPaymentFrequency()
        {
            // Single throws unless exactly one Withholding/US row exists. Hyphens become
            // underscores before the case-sensitive Enum.Parse, so "Semi-Weekly" is looked up as
            // "Semi_Weekly". Any other unmatched text throws.
            return (FederalUSPaymentFrequencies)
                   Enum.Parse(typeof (FederalUSPaymentFrequencies),
                              deadlines.PaymentTrackingInfos.Where(
                              row => row.Type == "Withholding" && row.Jurisdiction == "US")
                                       .Single()
                                       .CurrentPaymentFrequency.Replace("-", "_"));
        }

        public override decimal GetFederalUSNextDueAmount()
        {
            // Uses the same single Withholding/US row as the payment frequency and reads
            // NextDueAmount through .Value.
            return deadlines.PaymentTrackingInfos.Where(
                                 row => row.Type == "Withholding" && row.Jurisdiction == "US")
                                            .Single().NextDueAmount.Value;
        }
    }
}
