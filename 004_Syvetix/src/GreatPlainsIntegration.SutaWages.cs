/*
 * Loads SUTA data for one company from the Great Plains SQL database into the mds data set:
 * company-level local W-2 IDs and Act 32 account numbers, the list of contracted educational
 * employees, and per-employee SUTA wages. Each method opens its own connection from the shared
 * sqlserver, companyID, userid and password fields. The W-2 and SUTA loaders catch failures and
 * append messages to IntegrationErrors rather than throwing. When binaryStream is set,
 * company-level rows are repeated for every entry in binaryStreamFacilities, and employee rows use
 * their facility ID as CompanyID. FillEmployeeSutaInfo reads ContracteEducationalEmployees for
 * Florida rows, so FillContractedEducationalEmployees must run first for those wages to be
 * nonzero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Windows.Forms;
using Syvetix.GSUtils;

namespace Syvetix
{
    /// <summary>
    /// The Great Plains integration
    /// </summary>
    public partial class GreatPlainsIntegration : IIntegration
    {
        /// <summary>
        /// Fills the company parameters onto the CompanyLocalW2 mds
        /// </summary>
        void FillCompanyLocalW2Info()
        {
            // Rows whose LOCALID is blank or only spaces are excluded, so every CompanyLocalW2 row
            // added below carries a usable local W-2 ID.
            string SQL = "SELECT LOCALITY, STATE, LOCALID FROM GSLOCALIDS WHERE RTRIM(LOCALID) != ''";

            // This progress message goes into the same IntegrationErrors list as real errors, so
            // callers see it alongside any failures.
            IntegrationErrors.Add("Company Local W2 info is being loaded in the MDS.");

            DataRow dr;
            try
            {
                // Act 32 account numbers are stored as string company parameters. The parameter
                // name comes from agencyNameIDMapping for the bureau ID, and the value is the
                // account number.
                if (Act32CollectionBureauToAccountNumber.Count > 0) {
                    GSUtils.Logger.WriteToLog("Adding Act32CollectionBureauToAccountNumber to CompanyLocalW2");
                    foreach (string bureauId in Act32CollectionBureauToAccountNumber.Keys)
                    {
                        dr = mds.CompanyEParameters.NewRow();
                        dr["CompanyID"] = companyID;
                        // A bureau ID with no entry in agencyNameIDMapping throws here, outside
                        // the per-row try. Control then jumps to the outer catch, which also skips
                        // the GSLOCALIDS query further down.
                        dr["ParameterName"] = agencyNameIDMapping[bureauId];
                        dr["ParameterValue"] = Act32CollectionBureauToAccountNumber[bureauId];
                        dr["DataType"] = "string";

                        try
                        {
                            // The facility copies are added only after the company row succeeds.
                            // If this AddRow throws, the whole facility loop for this bureau is
                            // skipped and a single error is logged.
                            mds.CompanyEParameters.AddRow(dr);

                            //BSSI - Add Reporting Units so that the OETC updates go to all of them.
                            if (binaryStream)
                            {

                                foreach (string facility in binaryStreamFacilities)
                                {
                                    // The loop variable is copied so the catch message names the
                                    // facility whose row failed.
                                    string tempFacility = facility;
                                    dr = mds.CompanyEParameters.NewRow();
                                    dr["CompanyID"] = tempFacility;
                                    dr["ParameterName"] = agencyNameIDMapping[bureauId];
                                    dr["ParameterValue"] = Act32CollectionBureauToAccountNumber[bureauId];
                                    dr["DataType"] = "string";

                                    try
                                    {
                                        // Each facility failure is caught on its own, so one bad
                                        // facility does not stop the rest.
                                        mds.CompanyEParameters.AddRow(dr);
                                    }

                                    catch(Exception e)
                                    {
                                        IntegrationErrors.Add("Error adding company local w2 info for facility '" + tempFacility + ". Error: " + e.Message);
                                    }
                                }

                            }
                        }

                        catch (Exception error)
                        {
                            IntegrationErrors.Add("Error adding company local w2 info for act 32 collection account numbers. Error: " + error.Message);
                        }
                    }
                }

                // The Act 32 parameters above are added before this query runs, so they are kept
                // even if the connection or query fails and the outer catch is reached.
                using (SqlConnection conn = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    using (SqlCommand cmd = new SqlCommand(SQL, conn))
                    {
                        using (GSSqlDataReader reader = (GSSqlDataReader)cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                dr = mds.CompanyLocalW2.NewRow();
                                dr["CompanyID"] = companyID;
                                dr["State"] = reader.GetString("STATE");
                                dr["LocalCode"] = reader.GetString("LOCALITY");
                                // GSLOCALIDS supplies no municipality code, so every row gets an
                                // empty one.
                                dr["MunicipalityCode"] = string.Empty;
                                dr["LocalW2ID"] = reader.GetString("LOCALID");

                                try
                                {
                                    // Each reader row gives one company row plus, under
                                    // binaryStream, one copy per facility with the same State,
                                    // LocalCode and LocalW2ID. For example, two facilities and
                                    // three local IDs give nine rows.
                                    mds.CompanyLocalW2.AddRow(dr);

                                    //BSSI - Add Reporting Units so that the OETC updates go to all of them.
                                    if (binaryStream)
                                    {

                                        foreach (string facility in binaryStreamFacilities)
                                        {
                                            string tempFacility = facility;
                                            // Each copy is read again from the current reader row,
                                            // which is still positioned on the same record.
                                            dr = mds.CompanyLocalW2.NewRow();
                                            dr["CompanyID"] = tempFacility;
                                            dr["State"] = reader.GetString("STATE");
                                            dr["LocalCode"] = reader.GetString("LOCALITY");
                                            dr["MunicipalityCode"] = string.Empty;
                                            dr["LocalW2ID"] = reader.GetString("LOCALID");

                                            try
                                            {
                                                mds.CompanyLocalW2.AddRow(dr);
                                            }

                                            catch (Exception e)
                                            {
                                                IntegrationErrors.Add("Error adding company local w2 info for facility '" + tempFacility + ". Error: " + e.Message);
                                            }
                                        }

                                    }
                                }

                                catch (Exception e)
                                {
                                    // A failed company row is logged and the loop moves on to the
                                    // next GSLOCALIDS record.
                                    IntegrationErrors.Add("Error adding company local w2 info. Error: " + e.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Connection, command or reader failures end up here, and the method returns
                // without rethrowing.
                IntegrationErrors.Add("There was an unexpected error while retriveiving from SQL table GSLOCALIDS.  Error: " + e.Message);
            }
        }

        /// <summary>
        /// Educational employees are identified by the configured employee groupings (Department, Location, Class).  This method retrieves the lists of employees
        /// so that the all work done can be reported on the MDS.
        /// </summary>
        void FillContractedEducationalEmployees()
        {


            // With no configured groupings the method does nothing. It leaves
            // ContracteEducationalEmployees as it is and runs no query.
            if (EducationalEmployeeGroupingAndValues.Count > 0)
            {

                // collect labels that can be collected from Payroll Reporter to SQL columns they exist in.

                string dept = "Department";
                string loc = "Location";
                string clas = "Class";

                // labels (from client) and SQL column names (from UPR00100 table)
                Dictionary<string, string> dynamicsClient_GPColumns = new Dictionary<string, string>();

                // These three entries map the client's grouping labels to UPR00100 columns. A
                // grouping key other than these three labels makes the lookup in the loop throw
                // KeyNotFoundException, which this method does not catch.
                dynamicsClient_GPColumns.Add(dept, "DEPRTMNT");
                dynamicsClient_GPColumns.Add(clas, "EMPLCLAS");
                dynamicsClient_GPColumns.Add(loc, "LOCATNID");

                // The "1 = 1" start lets every grouping be appended with a leading " and ", so no
                // special case is needed for the first one.
                string whereClause = "where 1 = 1";

                List<SqlParameter> parameters = new List<SqlParameter>();

                // find a configured grouping given the set of available grouping for educational employees
                foreach (string grouping in EducationalEmployeeGroupingAndValues.Keys)
                {
                    // Column names come from the fixed dictionary and are bracketed. Only the
                    // configured values go through SQL parameters.
                    whereClause += string.Format(" and [{0}] in (", dynamicsClient_GPColumns[grouping]);

                    List<string> educationalEmployeeGroupingAndValues = this.EducationalEmployeeGroupingAndValues[grouping];

                    foreach (string educationalEmployeeGroupingAndValue in educationalEmployeeGroupingAndValues)
                    {
                        // Parameter numbering uses the running total across all groupings, so
                        // names never repeat. For example, Department {A, B} and Location {X} give
                        // "where 1 = 1 and [DEPRTMNT] in (@p0,@p1) and [LOCATNID] in (@p2)".
                        string parameterName = "@p" + parameters.Count;
                        whereClause += parameterName + ",";
                        parameters.Add(new SqlParameter(parameterName, educationalEmployeeGroupingAndValue));
                    }

                    // This drops the trailing comma left by the last value before the list is
                    // closed.
                    whereClause = whereClause.Substring(0, whereClause.Length - 1);

                    whereClause += ")";

                }

                // Groupings are ANDed, so an employee must match a value in every configured
                // grouping to be counted as educational.
                string SQL = "SELECT EMPLOYID FROM UPR00100 " + whereClause;

                using (SqlConnection conn = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    using (SqlCommand cmd = new SqlCommand(SQL, conn))
                    {
                        // The parameters are attached in the same order and with the same names
                        // that were written into whereClause.
                        cmd.Parameters.AddRange(parameters.ToArray());

                        using (GSSqlDataReader reader = (GSSqlDataReader)cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // IDs are added to ContracteEducationalEmployees, which
                                // FillEmployeeSutaInfo checks for Florida rows.
                                ContracteEducationalEmployees.Add(reader.GetString("EMPLOYID"));
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Fills the info that was configured to be extracted on the Suta Wages data page
        /// </summary>
        /// <param name="prog">Progress bar advanced for each row read</param>
        /// <param name="state">State code of the employee suta info to retrieve</param>
        void FillEmployeeSutaInfo(ProgressBar prog, string state = null)
        {
            // Collects the total negative quarterly wages per SUTA state, keyed by state code. The
            // totals are reported once after all rows are read.
            Hashtable negatives = new Hashtable();
            // This is the period start date. With a reporting date on the last day of a month,
            // adding a day lands on the first of the next month. Going back one month (monthly) or
            // three months (quarterly) then gives the first day of the period.
            DateTime sqlQtr = BoolInfo("chkMonthlySuta") ? ReportingDate.AddDays(1).AddMonths(-1) : ReportingDate.AddDays(1).AddMonths(-3);
            string SQL;

            // The NonProfit query prefers amounts from P12516 over GSSUTACAPTURE through ISNULL.
            // Only P12516 rows with a positive sum across the listed amount columns are joined.
            if (BoolInfo("NonProfit"))
            {
                SQL = "SELECT EMPID, X.SUTASTATE,";
                SQL += " ROUND(ISNULL(Q.RFQWSUTA, X.MONTHWAGES), 2) AS MONTHWAGES,";
                SQL += " ROUND(ISNULL(Q.RFQTSUTA, X.MONTHTAXABLE), 2) AS MONTHTAXABLE,";
                SQL += " ROUND(ISNULL(Q.RFQSUTAX, X.MONTHSUTA), 2) AS MONTHSUTA,";
                SQL += " ROUND(ISNULL(Q.YTFWSUTA, X.YEARWAGES), 2) AS YEARWAGES,";
                SQL += " ROUND(ISNULL(Q.YTFTSUTA, X.YEARTAXABLE), 2) AS YEARTAXABLE,";
                SQL += " WEEKSWORKED / 100 AS WEEKSWORKED, HOURSWORKED / 100 AS HOURSWORKED, SUTARATE";
                SQL += " FROM GSSUTACAPTURE X";
                SQL += " LEFT OUTER JOIN P12516 Q ON Q.ETWREPID = X.EMPID AND Q.RFQWSUTA + RFQTSUTA + RFQSUTAX + YTFWSUTA + YTFTSUTA + YTFSUTAX > 0";
                // The NonProfit branch filters only on the quarter end date derived from the
                // reporting date. It does not use sqlQtr or the state filter.
                SQL += " WHERE ENDDATE = " + ReportingDate.AddDays(1).AddMonths(-3).LastDayOfQuarter().SqlPrep();
            }
            else
            {
                // In this query, rows must match both the reporting end date and the period start,
                // so a monthly capture and a quarterly capture for the same end date stay
                // separate.
                SQL = "SELECT EMPID, SUTASTATE, ROUND(MONTHWAGES, 2) AS MONTHWAGES, ROUND(MONTHTAXABLE, 2) AS MONTHTAXABLE, ROUND(MONTHSUTA, 2) AS MONTHSUTA,";
                SQL += " ROUND(YEARWAGES, 2) AS YEARWAGES, ROUND(YEARTAXABLE, 2) AS YEARTAXABLE,";
                SQL += " WEEKSWORKED / 100 AS WEEKSWORKED, HOURSWORKED / 100 AS HOURSWORKED, SUTARATE";
                SQL += " FROM GSSUTACAPTURE";
                SQL += " WHERE ENDDATE = " + ReportingDate.SqlPrep();
                SQL += " AND STARTDATE = " + sqlQtr.SqlPrep();

                if (state != null)
                {
                    SQL += " AND SUTASTATE = @state";
                }

                if (binaryStream)
                {
                    // The binaryStream query replaces the one above entirely. It reads B3980108
                    // but aliases every column to the same names, so the reader loop below works
                    // for either source.
                    SQL = "SELECT EMPLOYID AS EMPID, " +
                            "BSSI_Facility_ID, " +
                            "SUTASTAT AS SUTASTATE, " +
                        "ROUND(MNTHSWGS, 2) AS MONTHWAGES, " +
                        "ROUND(MTDTXBWG, 2) AS MONTHTAXABLE, " +
                        "ROUND(SUTAMTDT, 2) AS MONTHSUTA, " +
                        "ROUND(YEARWAGS, 2) AS YEARWAGES, " +
                        "ROUND(YTDTXWGS, 2) AS YEARTAXABLE, " +
                        "WKSWRKD / 100 AS WEEKSWORKED, " +
                        "HOURSWKD / 100 AS HOURSWORKED, " +
                        "FUSUTXRT AS SUTARATE " +
                        "FROM B3980108 " +
                        "WHERE ENDDATE = " + ReportingDate.SqlPrep() + " " +
                        "AND STRTDATE = " + sqlQtr.SqlPrep();

                    if (state != null)
                    {
                        SQL += " AND SUTASTAT = @state";
                    }
                }
            }
            // This progress message shares the IntegrationErrors list with the error messages
            // added below.
            IntegrationErrors.Add("Employee Suta Information is being loaded in the MDS.");

            try
            {
                using (SqlConnection conn = GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    // One command object is reused for the row count, the darwin rebuild, the
                    // count again and finally the reader. Parameters added to it stay attached as
                    // its text changes.
                    SqlCommand count = new SqlCommand(SqlUtils.GetCountSql(SQL), conn);
                    count.CommandTimeout = COMMANDTIMEOUT;

                    if (state != null)
                    {
                        // The @state parameter is added only when a state is given, matching the
                        // clause appended to SQL in that case.
                        count.Parameters.AddWithValue("@state", state);
                    }

                    // Under darwin, GSSUTACAPTURE is rebuilt from TW80507 for this reporting date
                    // before anything is counted or read. Old rows for the end date are deleted
                    // first, so rerunning does not duplicate them.
                    if (darwin)
                    {
                        count.CommandText = "DELETE FROM GSSUTACAPTURE WHERE ENDDATE = " + ReportingDate.SqlPrep();
                        // The delete is narrowed to the period start only for monthly runs.
                        // Quarterly runs clear every capture with this end date.
                        if (BoolInfo("chkMonthlySuta")) count.CommandText += " AND STARTDATE = " + sqlQtr.SqlPrep();
                        count.ExecuteNonQuery();

                        DateTime yearSQL = ReportingDate.AddDays(1);

                        // The INSERT has no column list, so the select columns must stay in the
                        // same order as GSSUTACAPTURE's columns.
                        string darwinSQL = "INSERT INTO GSSUTACAPTURE SELECT EMPLOYID as EMPID, MAX(SOCSCNUM) as SSN, SUTASTAT,";

                        // The UseTotalPay setting chooses TOTALPAY or GRWGPRN as the wage column
                        // for both the period sum and the year subselect. Only the text "true", in
                        // any case, selects TOTALPAY.
                        if (otherinfo["UseTotalPay"].ToString().ToLower() == "true")
                        {
                            darwinSQL += " ROUND(SUM(TOTALPAY), 2) as MONTHWAGES, ROUND(SUM(TXBLWAGS), 2) as MONTHTAXABLE, 0 as MONTHSUTA,";
                        }
                        else
                        {
                            darwinSQL += " ROUND(SUM(GRWGPRN), 2) as MONTHWAGES, ROUND(SUM(TXBLWAGS), 2) as MONTHTAXABLE, 0 as MONTHSUTA,";
                        }

                        if (otherinfo["UseTotalPay"].ToString().ToLower() == "true")
                        {
                            // The year totals sum every check in the reporting year dated before
                            // the day after the reporting date, for the same employee and SUTA
                            // state as the outer group.
                            darwinSQL += " (SELECT ROUND(SUM(TOTALPAY), 2) FROM TW80507 WHERE PYRLRTYP = 1 AND EMPLOYID = TW.EMPLOYID AND SUTASTAT = TW.SUTASTAT AND YEAR1 = " + ReportingDate.Year + " AND CHEKDATE < " + yearSQL.SqlPrep() + ") as YEARWAGES,";
                        }
                        else
                        {
                            darwinSQL += " (SELECT ROUND(SUM(GRWGPRN), 2) FROM TW80507 WHERE PYRLRTYP = 1 AND EMPLOYID = TW.EMPLOYID AND SUTASTAT = TW.SUTASTAT AND YEAR1 = " + ReportingDate.Year + " AND CHEKDATE < " + yearSQL.SqlPrep() + ") as YEARWAGES,";
                        }

                        darwinSQL += " (SELECT ROUND(SUM(TXBLWAGS), 2) FROM TW80507 WHERE PYRLRTYP = 1 AND EMPLOYID = TW.EMPLOYID AND SUTASTAT = TW.SUTASTAT AND YEAR1 = " + ReportingDate.Year + " AND CHEKDATE < " + yearSQL.SqlPrep() + ") as YEARTAXABLE,";

                        // The period rows cover checks from sqlQtr up to, but not including, the
                        // day after the reporting date. They are grouped per employee and SUTA
                        // state, and blank states are skipped.
                        darwinSQL += " SUM(WKSWRKD) as WEEKSWORKED, SUM(HOURSWKD) as HOURSWORKED,";
                        darwinSQL += " MAX(FUSUTXRT) as SUTARATE, MAX(FUSUWLMT) * 1000000 as WAGELIMIT,";
                        darwinSQL += " " + sqlQtr.SqlPrep() + " as STARTDATE, ";
                        darwinSQL += ReportingDate.SqlPrep() + " as ENDDATE, getdate() as RANDATE";
                        darwinSQL += " FROM TW80507 TW";
                        darwinSQL += " WHERE PYRLRTYP = 1";
                        darwinSQL += " AND SUTASTAT <> ''";
                        darwinSQL += " AND CHEKDATE >= " + sqlQtr.SqlPrep();
                        darwinSQL += " AND CHEKDATE < " + yearSQL.SqlPrep();
                        darwinSQL += " GROUP BY EMPLOYID, SUTASTAT";

                        GSUtils.Logger.WriteToLog("Darwin SQL for GSSUTACAPTURE: " + darwinSQL);

                        count.CommandText = darwinSQL;
                        count.ExecuteNonQuery();

                        // The command text is reset to the count query, because the insert
                        // replaced it.
                        count.CommandText = SqlUtils.GetCountSql(SQL);
                    }

                    // Performance - faster when using an in memory collection than an expensive datarowupdate search on the datastore
                    Dictionary<string, decimal> stateSutaRates = new Dictionary<string, decimal>();

                    // The bar's maximum is the row count from the count query. Rows skipped by the
                    // deadline-calendar filter never call Increment, so the bar can stop short of
                    // the maximum.
                    prog.Value = 0;
                    prog.Maximum = Convert.ToInt32(count.ExecuteScalar());

                    // The same command, with any @state parameter still attached, now runs the
                    // data query itself.
                    count.CommandText = SQL;

                    using (GSSqlDataReader reader = (GSSqlDataReader)count.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            DataRow dr = mds.EmployeeSutaInfo.NewRow();

                            dr["CompanyID"] = companyID;
                            // Under binaryStream, a row with a non-empty facility ID is filed
                            // under that facility instead of companyID.
                            if (binaryStream) {
                                if (reader.GetString("BSSI_Facility_ID").Length > 0) {
                                    dr["CompanyID"] = reader.GetString("BSSI_Facility_ID");
                                }
                            }

                            string employeeID = reader.GetString("EMPID");
                            string sutaState = reader.GetString("SUTASTATE");

                            // For Deadline Calendaring, we want to pick up only one SUTA state
                            if (BoolInfo("FromDeadlineCalendar")) {
                                string temp = "US-" + sutaState;
                                if (temp != otherinfo["Jurisdiction"].ToString())
                                {
                                    continue;
                                }
                            }

                            dr["EmployeeID"] = employeeID;
                            dr["State"] = sutaState.ToUpper();

                            // The switch uses the raw SUTASTATE value, not the upper-cased copy
                            // stored in the row.
                            switch (sutaState)
                            {
                                case "WY":
                                    #region
                                    // The WY class code is looked up in wcclasscodes by the
                                    // employee ID just stored in the row.
                                    dr["WCClassCode"] = wcclasscodes[dr["EmployeeID"].ToString()];
                                    #endregion
                                    break;

                                case "NM":
                                    // NM rows get the literal "Include" class code only when the
                                    // employee is in workerscomp. Otherwise the column is left
                                    // unset.
                                    if (workerscomp.Count > 0)
                                    {
                                        if (workerscomp.Contains(employeeID))
                                        {
                                            dr["WCClassCode"] = "Include";
                                        }
                                    }
                                    break;

                                case "IA":
                                case 
                                "MN":
                                case "IL":
                                    // IA, MN and IL rows take a reporting unit number only when
                                    // one is mapped for the employee.
                                    if (empReportingUnitNumbers.ContainsKey(employeeID))
                                    {
                                        GSUtils.Logger.WriteToLog(String.Format("Adding IA ReportingUnit (EE, Unit): ({0}, {1}", employeeID, empReportingUnitNumbers[employeeID]));
                                        dr["ReportingUnitNumber"] = empReportingUnitNumbers[employeeID];
                                    }
                                    break;

                                case "CA":
                                    break;

                                case "PR":

                                    // The Puerto Rico surname split is written to the employee's
                                    // EmployeeInfoTable row, not to the SUTA row. The existing row
                                    // is looked up by company and employee ID.
                                    DataRow drei = mds.EmployeeInfoTable.NewRow();

                                    drei["CompanyID"] = companyID;
                                    drei["EmployeeID"] = employeeID;

                                    DataRow[] existingEmployeeRows = mds.EmployeeInfoTable.GetUpdateRows(drei);

                                    if (existingEmployeeRows.Length > 0)
                                    {
                                        drei = existingEmployeeRows[0];
                                    }

                                    // PUERTO RICO DEMANDS LAST NAME TO BE FIRST TWO SURNAMES!
                                    string lastname = drei["LastName"].ToString().Trim();

                                    // The name is split at the first space or hyphen, whichever
                                    // comes first. "A B C" gives paternal "A" and maternal "B C",
                                    // and "A-B C" gives "A" and "B C". Trimming first keeps
                                    // trailing spaces from counting as a separator.
                                    int myIndex = lastname.IndexOfAny(new char[] { ' ', '-' });

                                    // Names with no separator leave the surname fields and the
                                    // employee row unchanged.
                                    if (myIndex > -1)
                                    {
                                        string maternalSurname = lastname.Substring(myIndex + 1), paternalSurname = lastname.Substring(0, myIndex);

                                        drei["PaternalSurname"] = paternalSurname;
                                        drei["MaternalSurname"] = maternalSurname;
                                        mds.EmployeeInfoTable.UpdateRow(drei);
                                    }

                                    break;
                            }

                            // The stored rate is scaled down by one million, and by a further ten
                            // when ver.Major is 8 or more. For example, a raw 2700000 gives 2.7,
                            // or 0.27 on version 8 or later.
                            decimal sutaRate = new Decimal(reader.GetInt("SUTARATE")) / 1000000;

                            if (ver.Major >= 8)
                            {
                                sutaRate = sutaRate / 10;
                            }

                            if (sutaRate > 0)
                            {
                                if (!stateSutaRates.ContainsKey(sutaState))
                                {
                                    stateSutaRates.Add(sutaState, sutaRate);
                                }
                            }

                            // Both wage figures are for the period, either a quarter or a month,
                            // despite the MONTH column aliases.
                            decimal qtrWages = reader.GetDecimal("MONTHWAGES");
                            decimal qtrTaxableWages = reader.GetDecimal("MONTHTAXABLE");

                            // Deal with negative WAGES and taxable wages
                            if (qtrWages < 0)
                            {
                                // A negative period wage is logged, added to that state's running
                                // total in negatives, and then replaced with zero. Negative
                                // taxable wages are only logged and zeroed, not totalled.
                                IntegrationErrors.Add(
                                    "Employee (" + (string)dr["EmployeeID"] + ") has a negative wage amount of " + qtrWages.ToString("c") + " for SUTA state " + (string)dr["State"] + " and will have this amount zeroed out.");

                                if (negatives.Contains((string)dr["State"]))
                                    negatives[(string)dr["State"]] = (decimal)negatives[(string)dr["State"]] + qtrWages;
                                else
                                    negatives.Add((string)dr["State"], qtrWages);

                                qtrWages = 0;
                            }
                            if (qtrTaxableWages < 0)
                            {
                                IntegrationErrors.Add(
                                    "Employee (" + (string)dr["EmployeeID"] + ") has a negative taxable wage amount of " + qtrTaxableWages.ToString("c") + " for SUTA state " + (string)dr["State"] + " and will have this amount zeroed out.");
                                qtrTaxableWages = 0;
                            }

                            // Only one set of columns is filled. Quarterly runs fill the Quarterly
                            // columns and monthly runs fill the Period columns. Excess is wages
                            // minus taxable, so 12,000 wages with 7,000 taxable gives 5,000
                            // excess.
                            if (!BoolInfo("chkMonthlySuta"))
                            {
                                //Actually Monthly if checked
                                dr["QuarterlySutaWages"] = BoolInfo("chkMonthlySuta") ? 0 : qtrWages;
                                dr["QuarterlyTaxableWages"] = BoolInfo("chkMonthlySuta") ? 0 : qtrTaxableWages;
                                dr["QuarterlySutaExcessWages"] = BoolInfo("chkMonthlySuta") ? 0 : qtrWages - qtrTaxableWages;
                            }
                            else
                            {
                                dr["PeriodSutaWages"] = !BoolInfo("chkMonthlySuta") ? 0 : qtrWages;
                                dr["PeriodTaxableWages"] = !BoolInfo("chkMonthlySuta") ? 0 : qtrTaxableWages;
                                dr["PeriodSutaExcessWages"] = !BoolInfo("chkMonthlySuta") ? 0 : qtrWages - qtrTaxableWages;
                            }

                            // Florida rows also update EmployeeStateOtherInfo. An existing row for
                            // the same employee, state and company or facility is reused if found.
                            if (sutaState == "FL")
                            {
                                DataRow drs = mds.EmployeeStateOtherInfo.NewRow();

                                drs["EmployeeID"] = employeeID;
                                drs["State"] = sutaState;
                                drs["CompanyID"] = companyID;

                                if (binaryStream) {
                                    if (reader.GetString("BSSI_Facility_ID").Length > 0) {
                                        drs["CompanyID"] = reader.GetString("BSSI_Facility_ID");
                                    }
                                }

                                DataRow[] existingStateRows = mds.EmployeeStateOtherInfo.GetUpdateRows(drs);

                                if (existingStateRows.Length > 0)
                                {
                                    drs = existingStateRows[0];
                                }

                                // Educational wages equal the period wages after negative zeroing,
                                // rounded to cents. They are nonzero only for employees collected
                                // by FillContractedEducationalEmployees.
                                if (ContracteEducationalEmployees.Contains(employeeID))
                                {
                                    decimal roundedAmount = Math.Round(qtrWages, 2);

                                    drs["QuarterlyEducationalWages"] = roundedAmount;
                                }
                                else
                                {
                                    drs["QuarterlyEducationalWages"] = 0m;
                                }

                                try
                                {
                                    // AddandCombine is used here rather than AddRow. A failure is
                                    // logged and the employee's SUTA row is still added below.
                                    mds.EmployeeStateOtherInfo.AddandCombine(drs);
                                }

                                catch (Exception error) {
                                    IntegrationErrors.Add("Could not add FL Educational Contractor info for ee: " + employeeID + ". More info: " + error.Message);
                                }
                            }

                            decimal annWages = reader.GetDecimal("YEARWAGES");
                            decimal annTaxableWages = reader.GetDecimal("YEARTAXABLE");

                            // Annual amounts are zeroed when negative, like the period amounts,
                            // but they are not added to negatives.
                            if (annWages < 0)
                            {
                                IntegrationErrors.Add(
                                    "Employee (" + (string)dr["EmployeeID"] + ") has an annual negative wage amount of " + annWages.ToString("c") + " for SUTA state " + (string)dr["State"] + " and will have this amount zeroed out.");
                                annWages = 0;
                            }

                            if (annTaxableWages < 0)
                            {
                                IntegrationErrors.Add(
                                    "Employee (" + (string)dr["EmployeeID"] + ") has an annual negative taxable wage amount of " + annTaxableWages.ToString("c") + " for SUTA state " + (string)dr["State"] + " and will have this amount zeroed out.");
                                annTaxableWages = 0;
                            }

                            dr["AnnualSutaWages"] = annWages;
                            dr["AnnualTaxableWages"] = annTaxableWages;
                            // Annual excess uses the zeroed figures, so it can be negative only if
                            // taxable wages exceed total wages.
                            dr["AnnualSutaExcessWages"] = annWages - annTaxableWages;

                            dr["WeeksWorked"] = reader.GetInt("WEEKSWORKED");
                            dr["HoursWorked"] = reader.GetInt("HOURSWORKED");
                            // All three worked-on-12th flags are set to false, since none of the
                            // queries reads them.
                            dr["WorkedOn12th1"] = false;
                            dr["WorkedOn12th2"] = false;
                            dr["WorkedOn12th3"] = false;

                            try
                            {
                                // A failed AddRow for one employee is logged with the employee and
                                // company, and the loop continues.
                                mds.EmployeeSutaInfo.AddRow(dr);
                            }
                            catch (Exception error)
                            {
                                IntegrationErrors.Add(
                                    "Error adding SUTA wages for employee (" + dr["EmployeeID"].ToString() + ", " + companyID + ") Error: " + error.Message);
                            }

                            // The bar advances for every row that reaches this point, whether or
                            // not AddRow succeeded.
                            prog.Increment(1);
                        }
                    }

                    // This reports one summary line per state that had negative period wages,
                    // after the per-employee messages.
                    foreach (string st in negatives.Keys)
                    {
                        IntegrationErrors.Add("Total NEGATIVE WAGES for " + st + " - " + ((decimal)negatives[st]).ToString("c"));
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in the queries, the darwin rebuild or the reader loop ends the
                // method here. It is logged to IntegrationErrors and to the log file with the
                // exception.
                IntegrationErrors.Add("Unexpected error while retrieving EmployeeSutaInfo from Dynamics GP.  Error: " + e.Message);
                GSUtils.Logger.WriteToLog("Error Getting Suta Info", e);
            }
        }
    }
}
