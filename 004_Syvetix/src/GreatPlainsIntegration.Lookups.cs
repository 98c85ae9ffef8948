/*
 * Loads lookup data from the payroll SQL database into the instance collections that the rest of
 * this partial class reads later, such as worksites, owners, officers, non-employee classes, 401k
 * maps, deduction maps, local tax maps, reporting units and pay types. Most loaders clear their
 * target, open their own connection from the shared sqlserver, companyID, userid and password
 * fields, and read rows through GSSqlDataReader by column name. Failures usually become text
 * messages in the static IntegrationErrors list instead of being thrown, so a load can end
 * half-filled while the caller carries on. GetJobClass scores the rows that FillJobClassMap
 * stored, so that loader has to run first. Small string helpers that split zip codes and phone
 * numbers, and two nested classes, complete the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Syvetix
{
        public partial class GreatPlainsIntegration : IIntegration
    {

        #region Locals
        /// <summary>
        /// Being static, this list is shared by every instance of the class, so messages from any
        /// loader in any instance end up in the same place.
        /// </summary>
        static public ArrayList IntegrationErrors = new ArrayList();

        #endregion

        #region Methods

        #region Management Helpers


        #region HashFill()s

        /// <summary>
        /// Hashes the Work Sites for the "Company".
        /// </summary>
        private void FillWorkSiteHash()
        {
            // First, clear it... its the smart thing to do.
            worksites.Clear();
            //Fill it with the worksites

            string sql = "SELECT EMPID, STATE, WORKSITE FROM GSWORKSITES";

            // The try covers opening the connection, running the query and reading the rows, so a
            // failure at any point stops the load but keeps the entries already added.
            try
            {
                // The connection is disposed when the using block ends, which closes it even when
                // a read throws.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // The reader is read through column-name getters such as GetString("EMPID")
                    // rather than ordinal positions.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // The key pairs employee and state, so one employee can have a
                            // different worksite in each state.
                            EmpStateKey key = new EmpStateKey(rdr.GetString("EMPID"), rdr.GetString("STATE"));
                            // Only the first row for an employee and state pair is kept, and later
                            // duplicates are dropped without a message.
                            if (!worksites.Contains(key))
                            {
                                worksites.Add(key, rdr.GetString("WORKSITE"));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is recorded, and worksites keeps whatever rows were added before
                // the failure.
                IntegrationErrors.Add("Unexpected error getting data from GSWORKSITES.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the Job Classifications for the "Company".
        /// </summary>
        private void FillJobClassMap()
        {
            // There is no try here, so a failure to connect or query goes straight to the caller
            // instead of IntegrationErrors.
            using (SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
            {
                // The result replaces jobClassMap as a whole, and GetJobClass walks its Rows, so
                // this has to run before any job class lookup.
                jobClassMap = SqlUtils.ExecuteReader("SELECT JOBTITLE, EMPLOYEECLASS, DEPARTMENT, JOBCLASSIFICATION FROM GSJOBCLASSMAP", conGSDB);
            }
        }

        /// <summary>
        /// Picks a job classification by scoring each jobClassMap row on how many of title, class
        /// and department it matches exactly, from 0 to 3. Rows whose three fields are all "ALL"
        /// are not scored and instead set the fallback. For inputs ("Clerk","FT","Sales"), row
        /// (Clerk,PT,Sales) scores 2, a later row (Clerk,FT,Ops) also scores 2 but does not replace
        /// it, and a row (Clerk,FT,Sales) returns at once.
        /// </summary>
        private string GetJobClass(string jobtitle, string empclass, string department)
        {
            #region Check each row, on a 'specificity' basis, and return the appropriate value

            // Score of the row being checked, reset for each non-ALL row.
            int testintval = 0;

            // Best score seen so far. Because it starts at 0, a row that matches nothing can never
            // be chosen.
            int count = 0;
            // Fallback result, returned when no row matched any field. An all-ALL row replaces
            // this literal.
            string testval = "ExecutiveOrSeniorManagers";
            // Best-scoring classification so far. It only matters once count is above 0.
            string ret = "";

            // variables to hold each lists row[] items
            string jobtitleX, empclassX, departmentX, jobclassX;

            // Cycle through each row returned
            foreach (System.Data.DataRow vrow in jobClassMap.Rows)
            {
                // Row values are trimmed but the arguments are not, and the comparisons are exact
                // and case-sensitive, so callers need to pass trimmed values.
                jobtitleX = vrow["JOBTITLE"].ToString().Trim();
                empclassX = vrow["EMPLOYEECLASS"].ToString().Trim();
                departmentX = vrow["DEPARTMENT"].ToString().Trim();
                jobclassX = vrow["JOBCLASSIFICATION"].ToString().Trim();

                // If all values are ALL, just go for it
                if ((jobtitleX == "ALL") && (empclassX == "ALL") && (departmentX == "ALL"))
                {
                    // When several all-ALL rows exist, the last one read becomes the fallback.
                    testval = jobclassX;
                }
                else
                {
                    testintval = 0;
                    // Increment the non-value
                    if (jobtitleX == jobtitle)
                    {
                        testintval += 1;
                    }
                    if (empclassX == empclass)
                    {
                        testintval += 1;
                    }
                    if (departmentX == department)
                    {
                        testintval += 1;
                    }
                    // The strict greater-than means that on a tie the row read first is kept.
                    if (testintval > count)
                    {
                        count = testintval;
                        ret = jobclassX;
                        // Three is the highest possible score, so no later row can beat it and the
                        // loop stops here.
                        if (count == 3)
                        {
                            // Fuck it, we found the perfect match, its complete.  Return the value and move on.
                            return ret;
                        }
                    }
                }
            }
            // If the count is still 0, return the default
            if (count == 0)
            {
                // This can be the literal default from the top or the classification of the last
                // all-ALL row.
                return testval;
            }

            // Otherwise, return the value that had the highest priority
            return ret;
#endregion
        }

        /// <summary>
        /// Hashes the UPR30300 table to check the Workers Comp payment. PR-22230
        /// </summary>
        private void FillWorkersCompHash()
        {
            // First, clear it. Its the smart thing to do.
            workerscomp.Clear();

            // Get the WorkersComp hash from UPR30300 PAYROLCD = NMWorkersComp on DIR 45
            string sql = "SELECT DISTINCT EMPLOYID FROM UPR30300 WHERE PYRLRTYP = 2 AND PAYROLCD = " + SqlUtils.SqlPrep(otherinfo["NMWorkersComp"].ToString()) +
                         " AND (CHEKDATE BETWEEN " + SqlUtils.SqlPrep(ReportingDate.AddMonths(-1)) + " AND " + SqlUtils.SqlPrep(ReportingDate) +
                         " OR " + SqlUtils.SqlPrep(ReportingDate) + " BETWEEN TRXBEGDT AND TRXENDDT)";

            // The query text is built before this try, so a missing NMWorkersComp entry in
            // otherinfo throws out of the method instead of being recorded. The date test takes
            // checks from one month before ReportingDate up to ReportingDate, plus rows whose
            // TRXBEGDT to TRXENDDT period contains ReportingDate.
            try
            {
                // Each loader opens its own connection. None of them is shared between methods.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // DISTINCT gives each employee at most once, and the value true only
                            // marks membership.
                            workerscomp.Add(rdr.GetString("EMPLOYID"), true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // workerscomp keeps any employees added before the failure.
                IntegrationErrors.Add("Unexpected error getting data for Workers Comp.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the Owners for the "Company".
        /// </summary>
        private void FillOwnersHash()
        {
            // First, clear it... its the smart thing to do.
            owners.Clear();
            //Fill it with the owners

            string sql = "SELECT EMPLOYEEID, PERCENTAGE, FAMILYCODE FROM GSOWNERS";

            // One failing row, including a failing Add, ends the whole load through this catch.
            try
            {
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // The ownership percentage and family code are kept together and keyed
                            // by employee in the next line.
                            OwnerInfo oi = new OwnerInfo(rdr.GetDecimal("PERCENTAGE"), rdr.GetString("FAMILYCODE"));
                            // No duplicate check is made here, unlike the worksite and class
                            // loaders.
                            owners.Add(rdr.GetString("EMPLOYEEID"), oi);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IntegrationErrors.Add("Unexpected error getting data from GSOWNERS.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the Offical for the "Company"s.
        /// </summary>
        private void FillOfficersHash()
        {
            // First, clear it... its the smart thing to do.
            officers.Clear();
            //Fill it with the officers

            string sql = "SELECT EMPLOYEEID FROM GSOFFICERS";

            // Any failure records a GSOFFICERS message and leaves officers with the rows read so
            // far.
            try
            {
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // The empty string is only a placeholder, because the table is used as
                            // a set of officer employee IDs.
                            officers.Add(rdr.GetString("EMPLOYEEID"), String.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IntegrationErrors.Add("Unexpected error getting data from GSOFFICERS.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the Non Employee Classes for the "Company"s.
        /// </summary>
        private void FillNonEmpClassesHash()
        {
            // First, clear it... its the smart thing to do.
            nonempclasses.Clear();
            //Fill it with the Classes

            string sql = "SELECT EMPLOYEECLASS, IS1099 FROM GSNONEMPCLASSES";

            // Same connection and error pattern as the other loaders, with the failure recorded
            // under GSNONEMPCLASSES.
            try
            {
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string empclass = rdr.GetString("EMPLOYEECLASS");
                            // The first row for a class wins, and later rows for the same class
                            // are skipped without a message.
                            if (!nonempclasses.ContainsKey(empclass))
                            {
                                // The IS1099 flag is read as a bool and stored as the value for
                                // the class.
                                nonempclasses.Add(empclass, rdr.GetBool("IS1099"));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IntegrationErrors.Add("Unexpected error getting data from GSNONEMPCLASSES.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the 401k Map.
        /// </summary>
        private void HashFill401kMap()
        {
            // Only these three collections are cleared. deductionin and benefitin are appended to
            // below and are not reset here.
            mapD401k.Clear();
            mapB401k.Clear();
            banks.Clear();
            // With no Bank401k entry the bank stays empty, and that empty value is what @bank
            // receives.
            string bank = "";
            if (otherinfo.ContainsKey("Bank401k"))
            {
                // The Bank401k setting picks which bank's rows the non-darwin query returns.
                bank = otherinfo["Bank401k"].ToString();
            }

            // The parameter is added to the command in both modes, but the darwin query text below
            // has no @bank and reads every bank from a separate table.
            string sql = "SELECT BANK, MDSFIELD, TYPE, PAYROLLCODE FROM GS401KMAP WHERE BANK = @bank";
            // In darwin mode one payroll code can map to several banks, which the darMap
            // collections below hold as lists.
            if (darwin)
                sql = "SELECT DISTINCT BANK, MDSFIELD, TYPE, PAYROLLCODE FROM GS401KMAPDAR";

            // Errors inside a single mapping are caught per row below, so this outer catch only
            // handles connection, query or read failures.
            try
            {
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command is built on the query chosen above, so its text depends on the
                    // darwin flag.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // AddWithValue infers the SQL type from the string, and an empty bank sends an
                    // empty string.
                    cmd.Parameters.AddWithValue("@bank", bank);
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // MDSFIELD becomes the target field of the mapping built from this
                            // row.
                            string field = rdr.GetString("MDSFIELD");
                            // The bank and target field are kept together on the mapping object
                            // for the maps below.
                            Map401k map = new Map401k(rdr.GetString("BANK"), field);
                            // The payroll code is the key under which the mapping is stored.
                            string code = rdr.GetString("PAYROLLCODE");
                            // The mapping type decides whether the row counts as a deduction or a
                            // benefit.
                            string mappingType = rdr.GetString("TYPE");
                            // ToLower makes the match case-insensitive, so "Deduction" and
                            // "DEDUCTION" both count.
                            if (mappingType.ToLower() == "deduction")
                            {
                                // Builds a comma-separated list of prepared codes. For codes A
                                // then B the text grows to A's prepared form, then ", " and B's.
                                if (deductionin.Length > 0)
                                {
                                    deductionin += ", ";
                                }
                                // The code goes into the list before the duplicate check, so a
                                // rejected duplicate still appears in deductionin.
                                deductionin += SqlUtils.SqlPrep(code);
                                // This inner try turns a failing Add for one row into a message,
                                // and the loop then moves on to the next row.
                                try
                                {
                                    if (darwin)
                                    {

                                        // When the code is already present, the new bank's mapping
                                        // joins the list for that code. continue then skips both
                                        // the single-map Add and the bank check at the end of the
                                        // loop, which is why the bank is recorded here.
                                        if (mapD401k.Contains(code))
                                        {
                                            ((ArrayList)darMapD401k[code]).Add(map);
                                            // Keeps each bank name only once in banks.
                                            if (!banks.Contains(map.Bank))
                                            {
                                                banks.Add(map.Bank);
                                            }
                                            continue;
                                        }
                                        else
                                        {
                                            // First time the code is seen in darwin mode: a new
                                            // list is started with this mapping, and execution
                                            // then falls through to store it in mapD401k too.
                                            darMapD401k.Add(code, new ArrayList());
                                            ((ArrayList)darMapD401k[code]).Add(map);
                                        }
                                    }

                                    // Outside darwin mode a second row with the same code makes
                                    // this Add throw, and the catch below reports it as ignored.
                                    mapD401k.Add(code, map);
                                }
                                catch (Exception)
                                {
                                    // The message names the rejected row's code, bank and field so
                                    // the duplicate setup can be found.
                                    IntegrationErrors.Add("You have set up two 401k deduction mappings to the same deduction code.  The second mapping will be ignored. (Ignored Mapping - Code: " + rdr.GetString("PAYROLLCODE") + ", Bank: " + map.Bank + ", Field: " + map.MDSField + ")");
                                }
                            }
                            else if (mappingType.ToLower() == "benefit")
                            {
                                // Same comma-separated list building as for deductions, but into
                                // benefitin.
                                if (benefitin.Length > 0)
                                {
                                    benefitin += ", ";
                                }
                                // As with deductions, the code is appended whether or not the
                                // mapping is later accepted.
                                benefitin += SqlUtils.SqlPrep(code);
                                // Any failure storing this benefit mapping becomes a message
                                // naming the ignored mapping.
                                try
                                {
                                    // In darwin mode the mapping is first stored under a key made
                                    // of bank and code, and a repeated pair makes that Add throw
                                    // into the catch below.
                                    if (darwin)
                                    {
                                        // The bank and code key lets two banks share one benefit
                                        // code without colliding.
                                        darMapB401k.Add(new Darwin401kMapKey(map.Bank, code), map);

                                        // A code already in mapB401k only gains another entry in
                                        // its list. continue skips mapB401k.Add and the
                                        // end-of-loop bank check, so the bank is added here.
                                        if (mapB401k.Contains(code))
                                        {

                                            ((System.Collections.ArrayList)darMapB401k[code]).Add(map);
                                            // Keeps each bank name only once in banks.
                                            if (!banks.Contains(map.Bank))
                                            {
                                                banks.Add(map.Bank);
                                            }
                                            // Skips the single-map Add below, which would
                                            // otherwise throw for a code that is already present.
                                            continue;
                                        }


                                        else
                                        {
                                            // The list for a code is created only when it is not
                                            // already there.
                                            if (!darMapB401k.Contains(code))
                                            {
                                                // A new empty list is created for the code, and the
                                                // next line adds this mapping to it.
                                                darMapB401k.Add(code, new System.Collections.ArrayList());
                                            }
                                            ((System.Collections.ArrayList)darMapB401k[code]).Add(map);

                                        }

                                    }

                                    // Outside darwin mode a duplicate benefit code throws here and
                                    // is reported as ignored.
                                    mapB401k.Add(code, map);
                                }
                                catch (Exception ex)
                                {
                                    // Unlike the deduction message, this one includes the full
                                    // exception text.
                                    IntegrationErrors.Add("You have set up two 401k benefit mappings to the same benefit code.  The second mapping will be ignored. (Ignored Mapping - Code: " + rdr.GetString("PAYROLLCODE") + ", Bank: " + map.Bank + ", Field: " + map.MDSField + "); the exact exception was " + ex.ToString());
                                }
                            }
                            else
                            {
                                // Unknown types are reported and not mapped, but their bank is
                                // still recorded by the check that follows.
                                IntegrationErrors.Add("The Type of the 401k mapping " + mappingType + " is unknown.  Mapping will be ignored." + "(Ignored Mapping - Code: " + rdr.GetString("PAYROLLCODE") + ", Bank: " + map.Bank + ", Field: " + map.MDSField + ")");
                            }
                            // banks ends up holding each distinct bank name from the rows handled
                            // in full, including rows with an unknown type.
                            if (!banks.Contains(rdr.GetString("BANK")))
                            {
                                // The bank name is read from the row again rather than taken from
                                // the mapping object.
                                banks.Add(rdr.GetString("BANK"));
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Connection and read failures land here, and the maps keep the rows processed so
                // far.
                IntegrationErrors.Add("Unexpected error getting data from GS401KMAP.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Hashes the PCNS Jobs.  Used for  Current Employment Statistics.
        /// </summary>
        private void FillPCNSJobs()
        {
            // This loader logs failures instead of adding to IntegrationErrors, so its problems do
            // not appear in that list.
            try
            {


                // When the chkCES flag is off, nothing runs and pcnsJobs is not cleared either.
                if (this.BoolInfo("chkCES"))
                {

                    // Each JOB value read is appended to pcnsJobs in the loop below.
                    string sql = "SELECT JOB FROM GSPCNSJOBS";
                    // The clear happens only inside the flag check, once the load is going to run.
                    pcnsJobs.Clear();

                    // Opens its own connection, like the other loaders.
                    using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                    {
                        // The command runs on this connection, and the reader below is disposed at
                        // the end of its using block.
                        SqlCommand cmd = new SqlCommand(sql, conGSDB);
                        // The reader is disposed when its using block ends.
                        using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                        {
                            // Every row is appended, with no check for repeated jobs.
                            while (rdr.Read())
                            {
                                // The list of jobs is built here, one entry per row.
                                pcnsJobs.Add(rdr.GetString("JOB"));
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // This goes to the log file and not to IntegrationErrors, because the failure is
                // treated as not critical.
                Syvetix.GSUtils.Logger.WriteToLog(ex, "Unexpected error filling Jobs for Current Employee Statistics (not critical) from GSPCNSJOBS.");
            }
        }

        /// <summary>
        /// Hashes the 401k percentages from UPR00500 (deductions) or UPR00600 (benefits).
        /// </summary>
        private void HashFillPercent401ks(String contribamount, String code, string type)
        {
            // The target collection is not cleared, so calls for several codes add up in
            // percent401ks.
            try
            {
                // Deductions are read by default, and only an exact "Benefit" type switches the
                // query to the benefit table below.
                string sql = "SELECT EMPLOYID, DEDNPRCT_1 AS PERCENTAGE FROM UPR00500 WHERE DEDNPRCT_1 IS NOT NULL AND DEDUCTON = @code";
                // The comparison is exact and case-sensitive, so "benefit" stays on the deduction
                // query.
                if (type == "Benefit")
                {
                    // The benefit query renames its percentage column to PERCENTAGE so the read
                    // loop below works for both tables.
                    sql = "SELECT EMPLOYID, BNFPRCNT_1 AS PERCENTAGE FROM UPR00600 WHERE BNFPRCNT_1 IS NOT NULL AND BENEFIT = @code";
                }

                // Opens its own connection, like the other loaders.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command text is whichever of the two queries was chosen above.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // A null code is sent as an empty string instead of a null parameter value.
                    cmd.Parameters.AddWithValue("@code", (object)code ?? String.Empty);
                    // The reader is disposed when its using block ends.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Rows without a percentage are already filtered out by the IS NOT NULL
                        // condition.
                        while (rdr.Read())
                        {
                            // The key joins employee and contribamount with a tilde, for example
                            // "E100~Amt1". The first percentage stored for a key is kept across
                            // all calls.
                            if (!percent401ks.Contains(rdr.GetString("EMPLOYID") + "~" + contribamount))
                            {
                                // The percentage is stored as the string the reader returns, not
                                // as a number.
                                percent401ks.Add(rdr.GetString("EMPLOYID") + "~" + contribamount, rdr.GetString("PERCENTAGE"));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message names UPR00500 even when the benefit table was queried.
                Syvetix.GSUtils.Logger.WriteToLog(ex, "Unexpected error filling 401k Percentages (not critical) from UPR00500.");
            }
        }

        /// <summary>
        /// Hashes the Other Deductions for the "Company".
        /// </summary>
        private void HashFillOtherDeds()
        {
            // First, clear it... its the smart thing to do.
            otherdeds.Clear();
            //Fill it with the deductions

            string sql = "SELECT TYPE, GPCODE, GSCODE, DEDUCTIONAMOUNT, MUNICIPALITYCODE FROM GSOTHERDEDMAP";

            // A failure ends the load through the catch at the end, and otherdeds keeps the rows
            // read so far.
            try
            {
                // Opens its own connection, like the other loaders.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command runs the GSOTHERDEDMAP query built above.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // The reader is disposed when its using block ends.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Each row is checked for a target code before it is mapped.
                        while (rdr.Read())
                        {
                            // Rows with no GSCODE are skipped, so only mapped deductions are
                            // stored.
                            if (rdr.GetString("GSCODE") != String.Empty)
                            {
                                // The type, target code, amount and municipality code are carried
                                // together in one map entry.
                                OtherDedMap odm = new OtherDedMap(rdr.GetString("TYPE"), rdr.GetString("GSCODE"), rdr.GetString("DEDUCTIONAMOUNT"), rdr.GetString("MUNICIPALITYCODE"));
                                // Entries are keyed by the GPCODE column, and no duplicate check
                                // is made before Add.
                                otherdeds.Add(rdr.GetString("GPCODE"), odm);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are recorded as messages naming GSOTHERDEDMAP.
                IntegrationErrors.Add("Unexpected error getting data from GSOTHERDEDMAP.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the NJ Deductions for the "Company".
        /// </summary>
        private void HashFillNJDeds()
        {
            // First, clear it... its the smart thing to do.
            njdeds.Clear();
            //Fill it with the deductions

            string sql = "SELECT GSCODE, MDSFIELD, TYPE, GPCODE FROM GSNJW2";

            // A failure ends the load through the catch at the end, and njdeds keeps the rows read
            // so far.
            try
            {
                // Opens its own connection, like the other loaders.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command runs the GSNJW2 query built above.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // The reader is disposed when its using block ends.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Each row is turned into a type number and a key before it is stored.
                        while (rdr.Read())
                        {
                            // Any TYPE other than the two exact strings below leaves 0, and such
                            // rows are skipped.
                            int type = 0;
                            // The TYPE match is exact and case-sensitive.
                            if (rdr.GetString("TYPE") == "Deduction")
                            {
                                // Deduction rows get type 2.
                                type = 2;
                            }
                            else if (rdr.GetString("TYPE") == "Local Tax")
                            {
                                // Local Tax rows get type 5.
                                type = 5;
                            }
                            // An empty GSCODE excludes the row at the check below.
                            string gscode = rdr.GetString("GSCODE");
                            // The GPCODE column is half of the lookup key.
                            string gpcode = rdr.GetString("GPCODE");

                            // A row is kept only if it has a target code and a recognised type.
                            if (gscode != String.Empty && type > 0)
                            {
                                // The key pairs the GP code with the type number, so one code can
                                // map once as a deduction and once as a local tax.
                                NJDedKey nk = new NJDedKey(gpcode, type);

                                // The first row for a key wins, and later ones are skipped without
                                // a message.
                                if (!njdeds.ContainsKey(nk))
                                {
                                    // The stored value is the MDSFIELD column.
                                    njdeds.Add(nk, rdr.GetString("MDSFIELD"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IntegrationErrors.Add("Unexpected error getting data from GSNJW2.  Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Hashes the PA Locals Map for the "Company".
        /// </summary>
        private void HashFillLocalMap()
        {
            // First, clear it... its the smart thing to do.
            maplocals.Clear();
            //Fill it with the PA Locals

            string key = "YOUR_SERVICE_KEY";
            // The service is called before any try, so a failing call throws out of the method
            // instead of being recorded.
            Syvetix.PeldaDor.GSService svc = new Syvetix.PeldaDor.GSService();
            // The service returns the local tax code mappings that the first query below is
            // matched against.
            Syvetix.PeldaDor.GSLocalTaxCodeMapping[] act32MappingsArr = svc.GetAllPaAct32GSLocalTaxCodeMappings(key);
            // Lookup of the service mappings by their local tax code, used to filter the first
            // query.
            var act32TaxCodeMappings = new Dictionary<string, Syvetix.PeldaDor.GSLocalTaxCodeMapping>();

            // Every service mapping is loaded into the dictionary before any database rows are
            // read.
            foreach (var mapping in act32MappingsArr)
            {
                // Dictionary.Add throws on a repeated GSLocalTaxCode, and this loop is also
                // outside the try.
                act32TaxCodeMappings.Add(mapping.GSLocalTaxCode, mapping);
            }

            // this one picks up mappings for agencies that have been mapped
            string sql = "select MAP.gplocaltax, MAP.gslocaltax" +
                         " from gslmapping MAP" +
                         " join UPR41400 LOC on LOC.LOCALTAX = MAP.gplocaltax";

            // One try covers both the mapping query and the agency account query, so a failure in
            // the first also skips the second.
            try
            {
                // This connection is reused for the agency account query below.
                using (SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command is reused for the agency account query by changing its text.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // The reader is disposed before the command is reused below.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Each database row is looked up in the service mappings before a LocalKey
                        // is built.
                        while (rdr.Read())
                        {
                            // The GP local tax code becomes the key in maplocals.
                            string localkey = rdr.GetString("gplocaltax");
                            // The GS code is used to look up the service mapping.
                            string gslocaltaxcode = rdr.GetString("gslocaltax");

                            // Rows whose GS code the service did not return are skipped.
                            if (!act32TaxCodeMappings.ContainsKey(gslocaltaxcode))
                            {
                                // We don't have an entry for this in the mapping.  Move on.
                                continue;
                            }
                            // The matching service mapping supplies state, local code,
                            // municipality and description for the key.
                            var actMapping = act32TaxCodeMappings[gslocaltaxcode];
                            
                            // Entries from this pass always get the TaxOnly local tax type,
                            // whatever the database says.
                            LocalKey lk = new LocalKey(

                                actMapping.State,
                                actMapping.LocalCode,
                                actMapping.MunicipalityCode,
                                actMapping.Description,
                                GSUtils.GreatPlains.LocalTaxType.TaxOnly);
                            // First entry per GP code wins, and the second query below cannot
                            // replace it because it also checks ContainsKey.
                            if (!maplocals.ContainsKey(localkey))
                            {
                                // The entry is stored under the GP local tax code read from the
                                // row.
                                maplocals.Add(localkey, lk);
                            }
                        }
                    }

                    // If there is a Tax Collection Bureau mapped locals with Centax, Keystone, and Jordan, update
                    // our collectionBureauEntries table to include those entries
                    agencyNameIDMapping.Add("Centax Tax Collection", "CentaxAccountID");
                    // These fixed agency names map to account-ID keys that are added on every
                    // call.
                    agencyNameIDMapping.Add("Keystone Collections Group", "KeystoneAccountID");
                    // The third fixed agency name maps to its own account-ID key.
                    agencyNameIDMapping.Add("Jordan Tax Service, Inc.", "JordanAccountID");

                    // Now, raid the hash table for each agency's account number if it is present.  If it is null or empty, 
                    // we will go with the intended default.
                    cmd.CommandText = "SELECT [KEY], [VALUE] FROM GSHASH WHERE [KEY] LIKE 'Act32AgencyAccount%'";

                    // The reader over GSHASH is disposed when its using block ends.
                    using (var rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Each key and value pair read here can add one agency account number.
                        while (rdr.Read())
                        {
                            // The key holds the agency name after a fixed prefix.
                            string agencyName = rdr.GetString("KEY");
                            // Empty account values are not stored, which is checked below.
                            string accountNumber = rdr.GetString("VALUE");
                            // The LIKE filter ensures every key is at least 18 characters long, so
                            // the cut cannot fail. For example "Act32AgencyAccountABC" becomes
                            // "ABC".
                            agencyName = agencyName.Substring(18); // trim off "Act32AgencyAccount"

                            // Empty account numbers are skipped so the default applies, and the
                            // first value for an agency is kept.
                            if (!Act32CollectionBureauToAccountNumber.ContainsKey(agencyName) && accountNumber.Length > 0)
                            {
                                // Only agencies with a non-empty account number are added.
                                Act32CollectionBureauToAccountNumber.Add(agencyName, accountNumber);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // maplocals keeps the first-pass entries added before the failure, and the second
                // query below still runs.
                IntegrationErrors.Add("Unexpected error getting data from gslmapping (Act 32 Local Mapping).  Error: " + ex.Message);
            }

            // this one picks up mappings for agencies that have not been mapped
            sql = "SELECT MAP.LOCALCODE, MAP.LOCALITY, MAP.STATE, MAP.MUNICIPALITY," +
                    " LOC.TAXTYPE, LOC.DSCRIPTN, GL.[DESC] FROM GSLOCALMAP MAP" +
                    " LEFT JOIN UPR41400 LOC ON LOC.LOCALTAX = MAP.LOCALCODE" +
                    " LEFT JOIN GSLOCALITIES GL ON GL.LOCALITY = MAP.LOCALITY";

            // The second pass has its own try, so it runs whether or not the first pass failed.
            try
            {
                // Opens its own connection, separate from the first pass.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command runs the second query built above.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // The reader is disposed when its using block ends.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Each row becomes a LocalKey stored under its local code.
                        while (rdr.Read())
                        {
                            // The description comes from UPR41400 when that join finds a row.
                            string description = rdr.GetString("DSCRIPTN");
                            // Falls back to the locality code when the joined description is
                            // empty.
                            if (description.Length == 0)
                            {
                                // The LOCALITY column fills in as the description.
                                description = rdr.GetString("LOCALITY");
                            }
                            // The LEFT JOINs keep GSLOCALMAP rows that have no UPR41400 or
                            // GSLOCALITIES match.
                            LocalKey lk = new LocalKey(rdr.GetString("STATE"),
                                rdr.GetString("LOCALITY"),
                                rdr.GetString("MUNICIPALITY"),
                                description,
                                (GSUtils.GreatPlains.LocalTaxType)rdr.GetInt("TAXTYPE"));
                            // Codes already filled by the first pass keep their entry from that
                            // pass.
                            if (!maplocals.ContainsKey(rdr.GetString("LOCALCODE")))
                            {
                                // The entry is stored under the LOCALCODE column.
                                maplocals.Add(rdr.GetString("LOCALCODE"), lk);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is recorded, and maplocals keeps everything already added.
                IntegrationErrors.Add("Unexpected error getting data from GSLOCALMAP.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills mapReportingUnits only when the GSREPORTINGUNITMAP user table exists, and
        /// otherwise leaves it empty without an error.
        /// </summary>
        private void HashFillReportingUnitMap()
        {
            // The map is cleared first, so it stays empty when the table does not exist.
            mapReportingUnits.Clear();

            // xtype 'U' restricts the sysobjects check to user tables.
            string sql = "select count(*) from sysobjects where name like 'GSREPORTINGUNITMAP' and xtype = 'U'";

            // A failure is recorded under GSREPORTINGUNITMAP, and the map keeps whatever rows were
            // added.
            try
            {
                // Opens its own connection, reused below for the mapping query.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The same command first checks for the table and is then reused for the
                    // mapping query.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);

                    // Only fill the table if GSREPORTINGUNITMAP exists
                    Syvetix.GSUtils.Logger.WriteToLog("Looking for GSFILINGINFO");
                    // A count above zero means the table exists, so its rows are read.
                    if (SqlUtils.ExecuteScalarInt(cmd) > 0)
                    {
                        // Fill the table.
                        Syvetix.GSUtils.Logger.WriteToLog("Found GSFILINGINFO. Now grabbing GSREPORTINGUNITMAP");
                        // The command is given new text and reused on the same connection.
                        cmd.CommandText = "select GPCode, DeptLoc, ReportingUnitNumber from GSREPORTINGUNITMAP";
                        // The reader is disposed when its using block ends.
                        using (var rdr = (GSSqlDataReader)cmd.ExecuteReader())
                        {
                            // Each row adds one code to unit number pair.
                            while (rdr.Read())
                            {
                                // This is overwritten on every row, so the DeptLoc of the last row
                                // read is what remains.
                                reportingUnitMapType = rdr.GetString("DeptLoc");
                                // Keyed by GPCode, and no duplicate check is made before Add.
                                mapReportingUnits.Add(rdr.GetString("GPCode"), rdr.GetString("ReportingUnitNumber"));
                            }
                        }
                    }
                }
                // When the table is missing, this logs a count of 0 and the map type left from
                // before.
                Syvetix.GSUtils.Logger.WriteToLog(string.Format("Finished filling the reporting unit mapping. (Number of mappings, MapType): ({0}, {1})", mapReportingUnits.Count, reportingUnitMapType));
            }
            catch (Exception ex)
            {
                // Only ex.Message is recorded for a reporting unit failure.
                IntegrationErrors.Add("Unexpected error getting data from GSREPORTINGUNITMAP.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Hashes the Pay Codes for the "Company"s.
        /// </summary>
        private void HashFillPayType()
        {
            // First, clear it... its the smart thing to do.
            paycodes.Clear();
            // paytypes is keyed by PayTypeKey and paycodes holds distinct pay codes, and both are
            // rebuilt from scratch.
            paytypes.Clear();
            // The SELECT is built in pieces because binaryStream adds a column and a join.
            string sql = "SELECT PT.EMPLOYID, PT.PAYRCORD, INACTIVE, PAYTYPE,";
            // The facility column exists only when binaryStream is set.
            if (binaryStream)
            {
                // The facility column is only selected here.
                sql += " BSSI_Facility_ID,";
            }
            // These pay record columns are read for every row, whether or not binaryStream is set.
            sql += " BSPAYRCD, PAYRTAMT, PAYPEROD, SBJTSUTA";
            // UPR00400 is aliased PT so the optional join below can match on employee and pay
            // record.
            sql += " FROM UPR00400 PT";
            // The join is added only when binaryStream is set.
            if (binaryStream)
            {
                // The LEFT JOIN keeps pay records that have no facility row.
                sql += " LEFT JOIN B3980111 BSPT ON BSPT.EMPLOYID = PT.EMPLOYID AND BSPT.PAYRCORD = PT.PAYRCORD";
            }
            

            // Connection and query failures land in the outer catch, and errors for single rows
            // are caught inside the loop.
            try
            {
                // Opens its own connection, like the other loaders.
                using (System.Data.SqlClient.SqlConnection conGSDB = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // The command runs the pay type query built above.
                    SqlCommand cmd = new SqlCommand(sql, conGSDB);
                    // The reader is disposed when its using block ends.
                    using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        // Each row is handled inside its own try below.
                        while (rdr.Read())
                        {

                           // Per-row try: a row that fails to read or add is recorded, and the
                           // loop carries on with the next row.
                           try
                           {
                            // SBJTSUTA is true only when the byte equals 1.
                            PayType pt = new PayType(rdr.GetByte("SBJTSUTA")==1, rdr.GetDecimal("PAYRTAMT"), rdr.GetShort("PAYTYPE"), rdr.GetShort("PAYPEROD"));
                            // The key is built on one of the two branches below.
                            PayTypeKey ptk;
                            // A non-empty facility ID replaces companyID as the first part of the
                            // key.
                            if (binaryStream && rdr.GetString("BSSI_Facility_ID").Length > 0)
                            {
                                // With a facility, the key is facility, employee and pay record
                                // code.
                                ptk = new PayTypeKey(rdr.GetString("BSSI_Facility_ID"), rdr.GetString("EMPLOYID"), rdr.GetString("PAYRCORD"));
                            }
                            else
                            {
                                // Without a facility, companyID fills the first part of the key.
                                ptk = new PayTypeKey(companyID, rdr.GetString("EMPLOYID"), rdr.GetString("PAYRCORD"));
                            }

                            // Only pay type IDs 1, 2 and 3 have their code added to paycodes, and
                            // each code is kept once.
                            if (pt.PayTypeID == 1 || pt.PayTypeID == 2 || pt.PayTypeID == 3)
                            {
                                // Keeps each pay code only once in paycodes.
                                if (!paycodes.Contains(ptk.PayCode))
                                {
                                    // The code added is the pay record code carried on the key.
                                    paycodes.Add(ptk.PayCode);
                                }
                            }
                            // A repeated key makes this Add throw, and the per-row catch reports
                            // it.
                            paytypes.Add(ptk, pt);
                           }
                           catch (Exception payTypeError)
                           {
                               // The message does not say which employee or pay record failed.
                               IntegrationErrors.Add("Error loading PayType.  Error: " + payTypeError.Message);
                           }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only when the connection, query or reader fails outside the per-row
                // handling.
                IntegrationErrors.Add("Unexpected error getting data from UPR00400 (PayTypes).  Error: " + ex.Message);
            }
        }

            /// <summary>
            /// Splits a Zip code into first 5 and last 4.
            /// </summary>
            /// <param name="zip"></param>
            /// <returns></returns>
            private string[] SplitZip(string zip)
        {
            // Non-digits are dropped first, so "12345-6789" becomes "123456789".
            zip = GetNumericChars(zip);
            // Element 0 holds the first five digits and element 1 the four after them.
            string[] retval = new string[2];
            // The +4 part is empty unless more than five digits remain.
            retval[1] = String.Empty;
            // Five or fewer digits go into element 0 whole, so "1234" gives ["1234", ""].
            if (zip.Length > 5) retval[0] = zip.Substring(0, 5);
            else retval[0] = zip;
            // Digits past the fifth form the +4 part.
            if (zip.Length > 5)
            {
                // Everything after the first five digits becomes the +4 part.
                retval[1] = zip.Substring(5);
                // Extra digits past the ninth are cut, so "123456789012" gives ["12345", "6789"].
                if (retval[1].Length > 4) retval[1] = retval[1].Substring(0, 4);
            }
            // The array always has two elements, and the second is empty when there is no +4 part.
            return retval;
        }

        /// <summary>
        /// Splits a Phone Number into Area Code and Main Number.
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private string[] SplitPhone(string phone)
        {
            // Non-digits are dropped first, so "(555) 123-4567 x89" becomes "555123456789".
            phone = GetNumericChars(phone);

            // Element 0 holds the first ten digits and element 1 whatever follows them.
            string[] retval = new string[2];
            // The trailing part is empty unless more than ten digits remain.
            retval[1] = String.Empty;
            // Only numbers longer than ten digits are split, so the example gives ["5551234567",
            // "89"].
            if (phone.Length > 10)
            {
                // The first ten digits form element 0.
                retval[0] = phone.Substring(0, 10);
                // An all-zero ten-digit number is treated as no number and cleared.
                if (retval[0] == "0000000000")
                {
                    retval[0] = "";
                }
                // The remainder after ten digits can be any length.
                retval[1] = phone.Substring(10);
                // A remainder of exactly "0000" is cleared. Other all-zero lengths are kept.
                if (retval[1] == "0000")
                {
                    retval[1] = "";
                }
            }
            else retval[0] = phone;
            // The array always has two elements.
            return retval;
        }

        /// <summary>
        /// Strips out all alpha chars, leaving only numeric chars.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string GetNumericChars(string val)
        {
            // The string is built one character at a time, and an empty input gives an empty
            // string.
            string ret = String.Empty;
            // Char.IsDigit accepts every Unicode decimal digit, not only 0 to 9.
            for (int i = 0; i < val.Length; i++) if (Char.IsDigit(val[i])) ret += val[i].ToString();
            // The result holds the digits in their original order.
            return ret;
        }

        /// <summary>
        /// Strips out all Numeric chars, leaving only Alpha chars.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string GetAlphaChars(string val)
        {
            // The string is built one character at a time, and an empty input gives an empty
            // string.
            string ret = String.Empty;
            // Char.IsLetter drops punctuation and whitespace as well as digits, not only numbers.
            for (int i = 0; i < val.Length; i++) if (Char.IsLetter(val[i])) ret += val[i].ToString();
            // The result holds the letters in their original order.
            return ret;
        }

        /// <summary>
        /// Gets the Alphanumeric chars of passed value
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string GetAlphaNumericChars(string val)
        {
            // The string is built one character at a time, and an empty input gives an empty
            // string.
            string ret = String.Empty;
            // Keeps letters and digits and drops spaces, punctuation and symbols.
            for (int i = 0; i < val.Length; i++) if (Char.IsLetterOrDigit(val[i])) ret += val[i].ToString();
            // The result holds the kept characters in their original order.
            return ret;
        }


        #endregion
        #endregion

        /// <summary>
        /// Holds one employee's FUTA wage figures for a period and a SUTA state, each through a
        /// plain get and set property.
        /// </summary>
        public class EmployeeFutaWage
        {
            public EmployeeFutaWage() { }

            private int year;
            /// <summary>
            /// A plain get and set pair over the year field, as are all the properties below.
            /// </summary>
            public int Year
            {
                get { return year; }
                set { year = value; }
            }

            private DateTime periodBegin;
            public DateTime PeriodBegin
            {
                get { return periodBegin; }
                set { periodBegin = value; }
            }
            private DateTime periodEnd;
            public DateTime PeriodEnd
            {
                get { return periodEnd; }
                set { periodEnd = value; }
            }

            private string employeeID;
            public string EmployeeID
            {
                get { return employeeID; }
                set { employeeID = value; }
            }

            private string sutaState;
            public string SutaState
            {
                get { return sutaState; }
                set { sutaState = value; }
            }

            /// <summary>
            /// Period and annual wages and taxable amounts are kept as separate decimals, and
            /// nothing in this class computes one from another.
            /// </summary>
            private decimal periodWages;
            public decimal PeriodWages
            {
                get { return periodWages; }
                set { periodWages = value; }
            }

            private decimal periodTaxable;
            public decimal PeriodTaxable
            {
                get { return periodTaxable; }
                set { periodTaxable = value; }
            }

            private decimal annualWages;
            public decimal AnnualWages
            {
                get { return annualWages; }
                set { annualWages = value; }
            }

            private decimal annualTaxable;
            public decimal AnnualTaxable
            {
                get { return annualTaxable; }
                set { annualTaxable = value; }
            }

            /// <summary>
            /// The wage limit and tax rate are stored as given, and nothing in this class applies
            /// them.
            /// </summary>
            private decimal wageLimit;
            public decimal WageLimit
            {
                get { return wageLimit; }
                set { wageLimit = value; }
            }

            private decimal taxRate;
            public decimal TaxRate
            {
                get { return taxRate; }
                set { taxRate = value; }
            }

            public void InsertRow(System.Data.SqlClient.SqlConnection con)
            {

            }
        }

        public class CompanyAddress
        {
            public CompanyAddress()
            {

            }
        }

        #endregion
    }
}
