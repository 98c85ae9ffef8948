/*
 * Loads employee master data and company tax setup from the Dynamics GP SQL tables into the
 * in-memory tables of mds. FillEmployeeInfo first fills lookup hashes, then builds one SELECT
 * whose columns, joins and filters depend on several flags (binaryStream, darwin, the 401k and EEO
 * options, a QualifiedHire column check). It streams the result into EmployeeInfoTable and also
 * fills shared hashtables such as worksites, wcclasscodes, empReportingUnitNumbers and
 * darwinempinfo. FillCompanyStateInfo reads state and federal tax rows, puts the federal EIN onto
 * existing CompanyInfoTable rows and adds SUTA and state W-2 rows. Errors go to IntegrationErrors
 * or the Logger and do not stop the run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix.GSUtils;


namespace Syvetix
{
    public partial class GreatPlainsIntegration : IIntegration
    {
        #region Employee Info and Hierarchies

        /// <summary>
        /// Builds one EmployeeInfoTable row per distinct employee and updates the shared
        /// per-employee hashtables. The progress bar is reset and its maximum is set from a row
        /// count before reading starts. A single outer catch records any read failure, and rows
        /// added before the failure stay in the table.
        /// </summary>
        private void FillEmployeeInfo(ProgressBar prog)
        {
            // Stays true only when UPR00300 has a QualifiedHire column; it controls both the extra
            // SELECT column and the HIREQualifiedIndicator assignment.
            bool hirequal = false;
            SqlCommand com;

            // These lookups must be filled before the read loop, which reads nonempclasses,
            // officers and mapReportingUnits, and calls GetJobClass when EEO is on.
            this.FillNonEmpClassesHash();
            this.FillOfficersHash();
            this.FillWorkSiteHash();
            this.HashFillReportingUnitMap();
            if (BoolInfo("chkEEO"))
            {
                this.FillJobClassMap();
            }
            using (SqlConnection con = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
            {
                // Checks syscolumns for the column first, because naming W4.QualifiedHire in the
                // SELECT against a database without it would make the whole query fail.
                hirequal = SqlUtils.ExecuteScalarInt("select COUNT(*) from syscolumns sc join sysobjects so on so.id = sc.id where so.name = 'UPR00300' and sc.name = 'QualifiedHire'", con) > 0;
            }
            // Recreated on every call so worker's comp codes from an earlier run are not kept.
            wcclasscodes = new Hashtable();

            // The column list is built in pieces because some columns exist only with certain
            // options. LOC.COUNTY is aliased LOCATIONID and later serves as the fallback county
            // code.
            string sql = "SELECT EMP.EMPLOYID AS EMPLOYID, EMPLCLAS, LASTNAME, FRSTNAME, MIDLNAME, SOCSCNUM,"
                + " AD.ADDRESS1, AD.ADDRESS2, AD.ADDRESS3, AD.CITY, AD.STATE, AD.ZIPCODE,"
                + " AD.COUNTY, AD.COUNTRY, AD.PHONE1, AD.PHONE2, AD.PHONE3, AD.FAX,"
                + " BRTHDATE, GENDER, ETHNORGN, "
                + " DEPRTMNT, JOBTITLE, SUTASTAT, "
                + " EMP.LOCATNID, LOC.STATE as LOCATIONSTATE, LOC.COUNTY AS LOCATIONID, DIVISIONCODE_I,"
                + " STRTDATE, DEMPINAC, ";
            // The facility column comes from the B3980200 join added below, so both are guarded by
            // the same flag.
            if (this.binaryStream) sql += " BSEMP.BSSI_Facility_ID, ";
            sql += " EMP.WRKRCOMP, EMPLOYMENTTYPE,"
                + " MARITALSTATUS, BENADJDATE,"
                + " SPOUSESSN, HRSTATUS,"
                + " VETERAN, VIETNAMVETERAN, DISABLEDVETERAN, UNIONEMPLOYEE,"
                + " SMOKER_I, CITIZEN, VERIFIED, RSNEMPIN,"
                + " W4.EXMFRFED, W4.FDFLGSTS, W4.FEDEXMPT, W4.ADFDWHDG, W4.ESTFEDWH,";
            // The trailing comma lets the unconditional column list that follows append cleanly
            // whether or not this column is included.
            if (hirequal) sql += " W4.QualifiedHire,";
            sql += " EMP.USERDEF1, EMP.USERDEF2, EMP.Primary_Pay_Record, EMP.EMPLOYMENTTYPE, EX.INET1 AS EMAIL";

            // Darwin mode adds the Thinkware columns from the TW00820 and TW70800 joins. In that
            // mode LASTDAYWORKED_I is not selected, so the loop must not read it.
            if (this.darwin)
            {
                sql += ", TWEE.TW_User_Def_Text_1, TWEE.TW_User_Def_Date_1, TWEE.TW_User_Def_Date_5";
                sql += ", TWEMP.Thinkware401KHireDate, TWEMP.Thinkware_High_Compensati, TWEMP.ThinkwareHCDesc";
                sql += ", TWEMP.ThinkwareMaritalStatus, TWEMP.ThinkwareOriginHireDate, TW_Rehire_Date";
            }
            else
            {
                // Selected only outside Darwin mode, which is why the LastDayWorked assignment
                // below carries the same !darwin guard.
                sql += ", LASTDAYWORKED_I";
            }

            // Each joined table is a LEFT JOIN, so an employee with no address, W-4, email or
            // location row is still returned with empty values for those columns.
            sql += " FROM UPR00100 EMP";
            if (this.binaryStream) sql += " LEFT JOIN B3980200 BSEMP ON BSEMP.EMPLOYID = EMP.EMPLOYID";
            // The address join uses the employee's own ADRSCODE, so only the primary address is
            // returned, not every address on file.
            sql += " LEFT JOIN UPR00102 AD ON AD.EMPLOYID = EMP.EMPLOYID AND AD.ADRSCODE = EMP.ADRSCODE";
            sql += " LEFT JOIN UPR00300 W4 ON W4.EMPLOYID = EMP.EMPLOYID";
            // Email comes from the internet-information table, matched on Master_Type 'EMP' and
            // the employee ID.
            sql += " LEFT JOIN SY01200 EX ON EX.Master_ID = EMP.EMPLOYID AND Master_Type = 'EMP'";
            // The location join is limited to the GP company ID so location rows from other
            // companies do not multiply results.
            sql += " LEFT JOIN SY00600 LOC ON LOC.LOCATNID = EMP.LOCATNID AND LOC.CMPANYID = " + SqlUtils.SqlPrep(gpcompanyid);
            if (this.darwin)
            {
                sql += " LEFT JOIN TW00820 TWEMP ON EMP.EMPLOYID = TWEMP.EMPLOYID";
                sql += " LEFT JOIN TW70800 TWEE ON EMP.EMPLOYID = TWEE.EMPLOYID";
            }

            // Records whether a WHERE clause has been written yet; each later filter uses it to
            // choose between " WHERE" and " AND".
            bool where = false;
            if (this.BoolInfo("chk401k"))
            {
                // The deduction and benefit joins can return one row per matching code, so one
                // employee may appear several times. The lastempid check in the loop keeps only
                // the first such row.
                if (this.BoolInfo("OnlyAssignedCode401k"))
                {
                    if (this.deductionin.Length > 0)
                    {
                        sql += " LEFT JOIN UPR00500 DED ON DED.EMPLOYID = EMP.EMPLOYID AND DEDUCTON IN (" + this.deductionin + ")";
                    }
                    if (this.benefitin.Length > 0)
                    {
                        sql += " LEFT JOIN UPR00600 BEN ON BEN.EMPLOYID = EMP.EMPLOYID AND BENEFIT IN (" + this.benefitin + ")";
                    }
                    // When both lists are set, an employee qualifies if either a listed deduction
                    // or a listed benefit matched. With only one list set, only that join is
                    // tested.
                    if ((this.deductionin.Length > 0) && (this.benefitin.Length > 0))
                    {
                        sql += (where) ? " AND" : " WHERE";
                        where = true;
                        sql += " (DED.DEDUCTON IN (" + this.deductionin + ") OR BEN.BENEFIT IN (" + this.benefitin + "))";
                    }
                    else if (this.deductionin.Length > 0)
                    {
                        sql += (where) ? " AND" : " WHERE";
                        where = true;
                        sql += " DED.DEDUCTON IN (" + this.deductionin + ")";
                    }
                    else if (this.benefitin.Length > 0)
                    {
                        sql += (where) ? " AND" : " WHERE";
                        where = true;
                        sql += " BEN.BENEFIT IN (" + this.benefitin + ")";
                    }
                }
                // Keeps employees whose start date or benefit adjustment date is later than their
                // inactive date, which also covers rehires after a termination.
                if (this.BoolInfo("OnlyActiveEmp401k"))
                {
                    sql += (where) ? " AND" : " WHERE";
                    where = true;
                    sql += " (STRTDATE > DEMPINAC OR BENADJDATE > DEMPINAC)";
                }
            }
            // When true, the @RangeBegin and @RangeEnd parameters must be added to the command, or
            // the query cannot run.
            bool eeoRange = false;
            if (this.BoolInfo("chkEEO"))
            {
                sql += (where) ? " AND" : " WHERE";
                where = true;
                eeoRange = true;
                // The EEO filter keeps only employees with at least one check in UPR30300 dated
                // within the range, both ends inclusive.
                sql += " EMP.EMPLOYID IN (SELECT EMPLOYID FROM UPR30300 ";
                sql += " WHERE CHEKDATE >= @RangeBegin";
                sql += " AND CHEKDATE <= @RangeEnd)";
            }
            // For company ID "FR" only, employees whose SSN ends in 0000 are left out.
            if (this.companyID == "FR")
            {
                sql += (where) ? " AND" : " WHERE";
                where = true;
                sql += " EMP.SOCSCNUM NOT LIKE '%0000' ";
            }
            // Ordering by employee ID puts duplicate join rows next to each other, which the
            // single lastempid comparison in the loop depends on.
            sql += " ORDER BY EMP.EMPLOYID";

            Logger.WriteToLog(sql);
            try
            {
                using (SqlConnection con = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    #region Count the rows that     
                    // The count query comes from the same SQL text, so the progress bar maximum
                    // matches the rows the main query will return, including rows the loop later
                    // skips.
                    com = new SqlCommand(SqlUtils.GetCountSql(sql), con);
                    com.CommandTimeout = COMMANDTIMEOUT;
                    // Parameters are added once to this command, and the same command object is
                    // reused for the main query below, so they serve both executions.
                    if (eeoRange)
                    {
                        com.Parameters.AddWithValue("@RangeBegin", this.otherinfo["RangeBegin"] ?? string.Empty);
                        com.Parameters.AddWithValue("@RangeEnd", this.otherinfo["RangeEnd"] ?? string.Empty);
                    }
                    prog.Value = 0;
                    // Rows skipped by continue in the loop do not call Increment, so the bar can
                    // stop short of this maximum.
                    prog.Maximum = Convert.ToInt32(com.ExecuteScalar());
                    IntegrationErrors.Add("Employee Information for " + prog.Maximum.ToString() + " employees is being loaded in the MDS.");
                    #endregion

                    
                    
                    // Only the text is swapped, so the timeout and range parameters set above
                    // still apply.
                    com.CommandText = sql;    
                    string lastempid = ""; 
                    // The cast assumes the reader returned is a GSSqlDataReader, whose name-based
                    // getters are used throughout the loop.
                    using (GSSqlDataReader dr = (GSSqlDataReader)com.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Lets the form repaint and handle events while a long read runs on
                            // the UI thread.
                            Application.DoEvents();
                            // Employees in a class listed as non-employee are skipped before the
                            // duplicate check runs.
                            if (this.nonempclasses.Contains(dr.GetString("EMPLCLAS")))
                            {
                                IntegrationErrors.Add("Employee (" + dr.GetString("EMPLOYID") + ") was removed because his employee class (" + dr.GetString("EMPLCLAS") + " was listed as a non employee class.  Any invalid constraint exceptions for this employee should be ignored.");
                                continue;
                            }
                            DataRow row = mds.EmployeeInfoTable.NewRow();
                            row["CompanyID"] = companyID;
                            // Because rows are ordered by EMPLOYID, a repeat of the previous ID is
                            // a duplicate from a one-to-many join and is skipped. The first row
                            // for each employee wins.
                            if (lastempid == dr.GetString("EMPLOYID")) continue;
                            lastempid = dr.GetString("EMPLOYID");                            
                            
                            // With binaryStream, an employee tied to a facility is reported under
                            // the facility ID instead of the company ID. The first facility seen
                            // is also stored for later lookups.
                            if(binaryStream && dr.GetString("BSSI_Facility_ID").Length > 0)
                            {
                                row["CompanyID"] = dr.GetString("BSSI_Facility_ID");
                                if (!this.binaryStreamEmpFacilities.ContainsKey(lastempid))
                                {
                                    this.binaryStreamEmpFacilities.Add(lastempid, dr.GetString("BSSI_Facility_ID"));
                                }
                            }
                            
                            string empclass = dr.GetString("EMPLCLAS");

                            row["EmployeeID"] = lastempid;
                            row["SSN"] = dr.GetString("SOCSCNUM");    
                            row["LastName"] = dr.GetString("LASTNAME");
                            row["FirstName"] = dr.GetString("FRSTNAME");
                            row["MiddleName"] = dr.GetString("MIDLNAME");
                            row["eAddress1"] = dr.GetString("ADDRESS1");
                            row["eAddress2"] = dr.GetString("ADDRESS2");
                            row["eCity"] = dr.GetString("CITY");                            
                            row["eState"] = dr.GetString("STATE").ToUpper();
                            // zip[0] is used as the base code and zip[1] as the extension.
                            string[] zip = SplitZip(dr.GetString("ZIPCODE"));
                            row["eZip"] = zip[0];
                            // For Canadian addresses, the whole trimmed postal code with hyphens
                            // removed replaces the split value. The extension still comes from the
                            // split.
                            if (dr.GetString("COUNTRY").Trim() == "CA" && dr.GetString("COUNTRY") != "")
                                row["eZip"] = dr.GetString("ZIPCODE").Trim().Replace("-", "");
                            row["eZipExtension"] = zip[1];
                            // The trimmed address county is kept for County-mode reporting units,
                            // even when eCountyCode falls back to the location county.
                            string county = dr.GetString("COUNTY").Trim();
                            // With a blank address county, the county of the employee's location
                            // from SY00600 is used instead.
                            if (dr.GetString("COUNTY").Trim().Length == 0)
                            {
                                row["eCountyCode"] = dr.GetString("LOCATIONID");
                            }
                            else { row["eCountyCode"] = dr.GetString("COUNTY"); }                                                                             
                            row["eCountryCode"] = dr.GetString("COUNTRY");
                            // The minimum date is treated as empty, so BirthDate stays unset
                            // rather than holding that value.
                            if (SqlUtils.DateMinValue != dr.GetDate("BRTHDATE")) row["BirthDate"] = dr.GetDate("BRTHDATE");
                            // Only 1 and 2 map to M and F; any other code leaves Gender unset.
                            short gend = dr.GetShort("GENDER");
                            if (gend == 1) row["Gender"] = "M";
                            else if (gend == 2) row["Gender"] = "F";

                            string dept = dr.GetString("DEPRTMNT");
                            row["Department"] = dept;
                            string worksite = dr.GetString("LOCATNID");

                            row["LocationID"] = worksite;
                            row["WorksiteID"] = worksite;
                            // A reporting unit is assigned by department map, by the address
                            // county, or by the location map. The first assignment for an employee
                            // is kept.
                            if (reportingUnitMapType == "Department")
                            {
                                if (this.mapReportingUnits.ContainsKey(dept) && !this.empReportingUnitNumbers.ContainsKey(lastempid))
                                {
                                    Logger.WriteToLog(string.Format("DepartmentReportingUnit (EE, Unit): ({0}, {1})", lastempid, this.mapReportingUnits[dept]));
                                    this.empReportingUnitNumbers.Add(lastempid, this.mapReportingUnits[dept]);
                                }
                            }
                            else if (reportingUnitMapType == "County")
                            {
                                // County mode stores the trimmed address county directly, even
                                // when it is empty, with no map lookup.
                                if (!this.empReportingUnitNumbers.ContainsKey(lastempid))
                                {
                                    this.empReportingUnitNumbers.Add(lastempid, county);
                                }
                            }
                            else
                            {
                                // Any mode other than Department or County maps by location ID. An
                                // employee whose location is not in the map gets no reporting
                                // unit.
                                if (this.mapReportingUnits.ContainsKey(worksite) && !this.empReportingUnitNumbers.ContainsKey(lastempid))
                                {
                                    Logger.WriteToLog(string.Format("LocationReportingUnit (EE, Unit): ({0}, {1})", lastempid, this.mapReportingUnits[worksite]));
                                    this.empReportingUnitNumbers.Add(lastempid, this.mapReportingUnits[worksite]);
                                }
                            }

                            row["ReasonEmployeeInactivated"] = dr.GetString("RSNEMPIN");
                            row["Division"] = dr.GetString("DIVISIONCODE_I");                            
                            // The integer code is cast to the GreatPlains.EmploymentType enum, and
                            // its name is stored. An undefined code stores the number as text.
                            row["EmploymentType"] = ((GreatPlains.EmploymentType)(dr.GetInt("EMPLOYMENTTYPE"))).ToString();
                            row["Email"] = dr.GetString("EMAIL");
                            // Worksites are keyed by employee and location state, and the first
                            // location ID seen for a pair is kept.
                            EmpStateKey wskey = new EmpStateKey(lastempid, dr.GetString("LOCATIONSTATE"));
                            if (!worksites.Contains(wskey)) worksites.Add(wskey, dr.GetString("LOCATNID"));
                            string jobtitle = dr.GetString("JOBTITLE");
                            row["Occupation"] = jobtitle;
                            // Ethnicity and JobClass are filled only for EEO runs. GetJobClass
                            // relies on FillJobClassMap having run at the start under the same
                            // flag.
                            if (BoolInfo("chkEEO"))
                            {
                                string eth = "White";
                                // GP codes 1 to 8 map to fixed names. Any other code, including 0,
                                // becomes "Other".
                                switch (dr.GetShort("ETHNORGN"))
                                {
                                    case 1:
                                        eth = "White";
                                        break;
                                    case 2:
                                        eth = "AmericanIndian";
                                        break;
                                    case 3:
                                        eth = "Black";
                                        break;
                                    case 4:
                                        eth = "Asian";
                                        break;
                                    case 5:
                                        eth = "Hispanic";
                                        break;
                                    case 6:
                                        eth = "TwoOrMoreRaces";
                                        break;
                                    case 7:
                                        eth = "Other";
                                        break;
                                    case 8:
                                        eth = "NativeHawaiian";
                                        break;
                                    default:
                                        eth = "Other";
                                        break;
                                }
                                row["Ethnicity"] = eth;
                                row["JobClass"] = this.GetJobClass(jobtitle, empclass, dept);
                            }
                            // Stores the first worker's comp code seen for each employee.
                            if(!wcclasscodes.Contains(dr.GetString("EMPLOYID"))) wcclasscodes.Add(dr.GetString("EMPLOYID"), dr.GetString("WRKRCOMP"));

                            if (SqlUtils.DateMinValue != dr.GetDate("STRTDATE"))
                            {
                                row["HireDate"] = dr.GetDate("STRTDATE");
                                // The available date is the start date plus
                                // healthinsurancewaitingperiod days; for example, a waiting period
                                // of 90 gives the date 90 days after hire.
                                row["HealthInsuranceAvailableDate"] = dr.GetDate("STRTDATE").AddDays(this.healthinsurancewaitingperiod);
                                row["HealthInsuranceAvailableIndicator"] = this.otherinfo["HealthInsuranceAvailable"];
                            }
                            // RehireDate starts from the benefit adjustment date. In Darwin mode
                            // it can be overwritten below, and the last assignment wins.
                            if (SqlUtils.DateMinValue != dr.GetDate("BENADJDATE")) row["RehireDate"] = dr.GetDate("BENADJDATE");
                            if (SqlUtils.DateMinValue != dr.GetDate("DEMPINAC"))
                            {
                                row["TerminationDate"] = dr.GetDate("DEMPINAC");
                            }
                            // Guarded because LASTDAYWORKED_I is selected only outside Darwin
                            // mode.
                            if (!darwin)
                            {
                                row["LastDayWorked"] = dr.GetDate("LASTDAYWORKED_I");
                            }
                            #region 1c.  Last day of work... the only time this field would be used
                            // is when a company is reporting for an employee who is working and
                            // stopped receiving taxable wages on his paycheck due to max social
                            // security limits.  Otherwise they should be reporting what is on the
                            // Employee's California DE9C & DE9.
                            #endregion

                            row["StateEmployed"] = dr.GetString("SUTASTAT");
                            // GP codes 1 and 2 become M and S. Other codes leave the field unset
                            // unless the Darwin mapping below applies.
                            short maritalstatus = dr.GetShort("MARITALSTATUS");
                            if (maritalstatus == 1) row["MaritalStatus"] = "M";
                            else if (maritalstatus == 2) row["MaritalStatus"] = "S";
                            // The Thinkware code uses a different order (1 S, 2 M, 3 W, 4 D) and
                            // replaces the GP value when it is 1 to 4. Other codes keep the GP
                            // mapping.
                            if (darwin)
                            {
                                short mstatus = dr.GetShort("ThinkwareMaritalStatus");
                                if (mstatus == 1) row["MaritalStatus"] = "S";
                                else if (mstatus == 2) row["MaritalStatus"] = "M";
                                else if (mstatus == 3) row["MaritalStatus"] = "W";
                                else if (mstatus == 4) row["MaritalStatus"] = "D";
                            }
                            #region 24c & 24c1.  The maritial status of a employee should reflect the employee's marital status code which can be found in Employee Maintenance, Personal Tab.
                            #endregion

                            row["ExemptFromFederalTaxes"] = dr.GetInt("EXMFRFED");
                            row["NumberOfExemptions"] = dr.GetInt("FEDEXMPT");
                            row["AdditionalWithholding"] = dr.GetDecimal("ADFDWHDG");
                            row["EstimatedWithholding"] = dr.GetDecimal("ESTFEDWH");
                            // Stored as a boolean: true only when the column value is exactly 1.
                            if(hirequal) row["HIREQualifiedIndicator"] = (dr.GetInt("QualifiedHire") == 1);

                            row["SpouseSSN"] = dr.GetString("SPOUSESSN");

                            // Only the number part of the home phone is used. The work phone below
                            // also keeps its extension.
                            string[] ehomephone = SplitPhone(dr.GetString("PHONE1"));
                            row["eHomePhone"] = ehomephone[0];
                            string[] eworkphone = SplitPhone(dr.GetString("PHONE2"));
                            row["eWorkPhone"] = eworkphone[0];
                            row["eWorkPhoneExt"] = eworkphone[1];
                            // True only when the employee ID is present in the officers hash
                            // filled at the start.
                            row["OfficerIndicator"] = this.officers.Contains(dr.GetString("EMPLOYID"));
                            row["eUserDef1"] = dr.GetString("USERDEF1");
                            row["eUserDef2"] = dr.GetString("USERDEF2");
                            if (BoolInfo("chkQuarterlyAct32") || BoolInfo("chkMonthlyAct32"))
                            {
                                // The PSD column name is looked up once and cached in the field. A
                                // null result leaves the field null, so the lookup runs again on
                                // the next row.
                                if (employeePsdCodeColumn == null)
                                {
                                    using (SqlConnection conAct32 = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                                    {
                                        employeePsdCodeColumn = Act32Utils.GetValueFromAct32Hash("EEPSDField", conAct32);
                                        // A qualified name such as "Table.Column" is cut to the
                                        // part after the first dot, so it can be read by name from
                                        // the reader.
                                        if (employeePsdCodeColumn != null && employeePsdCodeColumn.Contains("."))
                                            this.employeePsdCodeColumn = employeePsdCodeColumn.Split('.')[1];
                                    }
                                }

                                if (employeePsdCodeColumn != null)
                                {
                                    row["ePSDCode"] = dr.GetString(employeePsdCodeColumn);
                                }
                            }
                            // Darwin data is stored per employee in darwinempinfo on first sight,
                            // and the Thinkware rehire dates override the GP rehire date.
                            if (darwin)
                            {
                                DarwinEmployeeInfo deinfo = new DarwinEmployeeInfo(dr.GetDate("Thinkware401kHireDate"),
                                    dr.GetInt("Thinkware_High_Compensati"), dr.GetString("ThinkwareHCDesc"),
                                    dr.GetDate("TW_User_Def_Date_1"), dr.GetDate("TW_User_Def_Date_5"),
                                    dr.GetString("TW_User_Def_Text_1"));
                                if (deinfo.ReHireDate > SqlUtils.DateMinValue) row["RehireDate"] = deinfo.ReHireDate;
                                // Applied after deinfo.ReHireDate, so TW_Rehire_Date wins whenever
                                // both are set.
                                if (dr.GetDate("TW_Rehire_Date") > SqlUtils.DateMinValue) row["RehireDate"] = dr.GetDate("TW_Rehire_Date");
                                if (!darwinempinfo.Contains(lastempid)) darwinempinfo.Add(lastempid, deinfo);
                                row["EmployeeStatus"] = dr.GetDate("ThinkwareOriginHireDate");
                            }
                            // An empty primary pay record means every matching pay code writes the
                            // salary fields. The last match in paycodes order then wins.
                            string primarypayrecord = dr.GetString("Primary_Pay_Record");
                            foreach(string paycode in this.paycodes)
                            {
                                PayTypeKey ptKey;
                                // With binaryStream, pay types are keyed by the row's CompanyID,
                                // which may be the facility ID set above, so the keys must match
                                // how paytypes was filled.
                                if (binaryStream) 
                                    ptKey = new PayTypeKey(row["CompanyID"].ToString(), dr.GetString("EMPLOYID"), paycode);
                                else 
                                    ptKey = new PayTypeKey(companyID, dr.GetString("EMPLOYID"), paycode);

                                if (paytypes.Contains(ptKey))
                                {
                                    PayType pt = (PayType)paytypes[ptKey];
                                    string version = string.Empty;
                                    // PayUnitPeriod is cast to GreatPlains.Frequency, and its name
                                    // becomes the salary frequency text.
                                    GreatPlains.Frequency freq = (GreatPlains.Frequency)pt.PayUnitPeriod;
                                    version = freq.ToString();
                                    if (primarypayrecord.Length == 0 || primarypayrecord == paycode)
                                    {
                                        row["SalaryFrequency"] = version;
                                        row["Salary"] = pt.PayRate;
                                        // Pay type ID 1 is reported as Hourly; every other ID as
                                        // Salary.
                                        row["HourlySalary"] = pt.PayTypeID == 1 ? "Hourly" : "Salary";
                                    }
                                }
                            }

                            try
                            {
                                // A temporary row carries only the CompanyID so that GetUpdateRows
                                // can check the company against CompanyInfoTable.
                                DataRow dvRow = mds.CompanyInfoTable.NewRow();
                                dvRow["CompanyID"] = row["CompanyID"].ToString();
                                // The employee is added only when GetUpdateRows returns at least
                                // one row for its CompanyID. Otherwise the employee is dropped
                                // without a message.
                                if (mds.CompanyInfoTable.GetUpdateRows(dvRow).Length > 0)
                                {
                                    // An AddRow failure is logged as a duplicate employee and
                                    // company pair, and the loop goes on with the next row.
                                    try
                                    {
                                        mds.EmployeeInfoTable.AddRow(row);
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.WriteToLog(ex, "Employee duplicate [" + row["EmployeeID"].ToString() + ", " +
                                            row["CompanyID"].ToString() + "]");
                                    }
                                }
                                
                            }
                            catch (Exception ex)
                            {
                                // Other failures while checking or adding the row are recorded in
                                // IntegrationErrors, and reading continues.
                                IntegrationErrors.Add("Error adding employee info. Error: " + ex.Message);
                            }
                            // Counts only rows that reached this point; rows skipped by continue
                            // are not counted.
                            prog.Increment(1);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure in connecting, counting or reading ends loading; employees already
                // added stay in the table.
                IntegrationErrors.Add("There was a error reading fro\tm the SQL table UPR00100 (UPR_Employee_MSTR).  Error: " + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Reads company tax setup rows and splits them: the FED row sets the EIN on an existing
        /// CompanyInfoTable row, and every other row adds a CompanySutaTable row and a
        /// CompanyStateW2 row. A non-null state keeps only rows whose code is 'US' or that state,
        /// so the FED row is read only when state is null.
        /// </summary>
        private void FillCompanyStateInfo(string state = null)
        {
            SqlCommand com;
            DataRow row;
            // Reset on every call; it is filled below only for NonProfit runs.
            sutawagebase = new Hashtable();
            string sql = "SELECT FUTASUTA, EPRIDNBR, ESTIDNBR, TXENTYCD,";
            // The stored rate is divided by 1,000,000, so a stored 27000 becomes 0.027.
            sql += " CONVERT(DECIMAL, FUSUTXRT) / 1000000 AS FUSUTXRT, FUSUWLMT, Stat_Tax_ID";
            // With binaryStream, tax setup is read per facility from B3980104, which adds the
            // facility column. Otherwise UPR40100 is used.
            if(this.binaryStream)
                sql += " , BSSI_Facility_ID FROM B3980104";
            else
                sql += " FROM UPR40100";
            // Only rows with a rate, a wage limit, or a non-blank ID or filing code are loaded;
            // fully empty setup rows are skipped.
            sql += " WHERE (FUSUTXRT > 0";
            sql += " OR FUSUWLMT > 0";
            sql += " OR RTRIM(LTRIM(EPRIDNBR)) != ''";
            sql += " OR RTRIM(LTRIM(ESTIDNBR)) != ''";
            sql += " OR RTRIM(LTRIM(Stat_Tax_ID)) != ''";
            sql += " OR RTRIM(LTRIM(TXENTYCD)) != '')";
            // The state is passed as a parameter, and 'US' is always allowed alongside it.
            if (state != null)
            {
                sql += " AND FUTASUTA in ('US',@state)";
            }
            IntegrationErrors.Add("Company State Info is being loaded in the MDS.");
            
            try
            {
                using (SqlConnection con = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                {
                    com = new SqlCommand(sql, con);
                    if (state != null)
                    {
                        com.Parameters.AddWithValue("@state", state);
                    }
                    using (GSSqlDataReader dr = (GSSqlDataReader)com.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            #region State Federal Info
                            // The FED row only updates CompanyInfoTable; it adds no SUTA or W-2
                            // row.
                            if (dr.GetString("FUTASUTA") == "FED")
                            {
                                // The filter targets the facility's CompanyID when one is set,
                                // matching how employee rows were keyed.
                                string where = "CompanyID = '" + companyID + "'";
                                if (this.binaryStream && dr.GetString("BSSI_Facility_ID").Length > 0)
                                {
                                    where = "CompanyID = '" + dr.GetString("BSSI_Facility_ID") + "'";
                                }
                                DataRow[] rows = mds.CompanyInfoTable.Select(where);
                                string ein = dr.GetString("EPRIDNBR");
                                // The EIN is set only when it is non-empty and a matching company
                                // row already exists. Otherwise the FED row has no effect.
                                if (ein.Length > 0 && rows.Length > 0)
                                {
                                    rows[0]["EIN"] = dr.GetString("EPRIDNBR");
                                }
                            }
                            #endregion
                            #region CompanySutaInfo
                            else
                            {
                                // The SUTA row takes the facility ID when one is present, the same
                                // way employee rows are keyed.
                                row = mds.CompanySutaTable.NewRow();
                                row["CompanyID"] = companyID;
                                if(this.binaryStream && dr.GetString("BSSI_Facility_ID").Length > 0)
                                {
                                    row["CompanyID"] = dr.GetString("BSSI_Facility_ID");
                                }
                                row["State"] = dr.GetString("FUTASUTA");
                                row["StateSutaID"] = dr.GetString("ESTIDNBR");
                                row["FilingEntityCode"] = dr.GetString("TXENTYCD");
                                row["SutaTaxRate"] = dr.GetDecimal("FUSUTXRT");
                                // From version 8, the rate is divided by a further 10; the stored
                                // 27000 from the example above then gives 0.0027.
                                if (this.ver.Major >= 8)
                                {
                                    row["SutaTaxRate"] = dr.GetDecimal("FUSUTXRT") / 10;
                                }
                                // For California, employmentTrainingTaxRate is subtracted when it
                                // is positive, so the reported rate leaves that part out.
                                if (row["State"].ToString() == "CA" && this.employmentTrainingTaxRate > 0)
                                    row["SutaTaxRate"] = (decimal)row["SutaTaxRate"] - this.employmentTrainingTaxRate;

                                // NonProfit runs also keep the wage limit per state code in
                                // sutawagebase.
                                if (BoolInfo("NonProfit"))
                                {
                                    // A repeated state, for example the same state under two
                                    // facilities, keeps the first wage base seen.
                                    if (!sutawagebase.Contains(dr.GetString("FUTASUTA")))
                                        sutawagebase.Add(dr.GetString("FUTASUTA"), dr.GetDecimal("FUSUWLMT"));
                                }
                                #region addressInfo
                                // Texas rows under binaryStream get a default county code when one
                                // is known for that facility or company ID.
                                if (binaryStream)
                                {
                                    if ((string)row["State"] == "TX")
                                    {
                                        if (binaryStreamTxCountyCodes.ContainsKey((string)row["CompanyID"]))
                                        {
                                            row["DefaultCountyCode"] = binaryStreamTxCountyCodes[(string)row["CompanyID"]];
                                        }
                                    }
                                }
                                #endregion
                                // The wage base is stored on every SUTA row, whether or not
                                // NonProfit is set.
                                row["SutaWageBase"] = dr.GetDecimal("FUSUWLMT");

                                // A failed add, for example a duplicate company and state, is
                                // recorded and the W-2 row below is still attempted.
                                try
                                {
                                    mds.CompanySutaTable.AddRow(row);
                                }
                                catch (Exception ex)
                                {
                                    IntegrationErrors.Add("Error adding company suta info. Error: " + ex.Message);
                                }
                                #region CompanyW2Info
                                // Each non-FED row also yields a state W-2 row, keyed the same way
                                // as the SUTA row.
                                DataRow w2row = mds.CompanyStateW2.NewRow();
                                w2row["CompanyID"] = companyID;
                                if (this.binaryStream && dr.GetString("BSSI_Facility_ID").Length > 0)
                                {
                                    w2row["CompanyID"] = dr.GetString("BSSI_Facility_ID");
                                }
                                w2row["State"] = dr.GetString("FUTASUTA");
                                w2row["StateW2ID"] = dr.GetString("Stat_Tax_ID");
                                // New Jersey W-2 rows also carry the family leave and private
                                // disability plan numbers from otherinfo.
                                if ((string)w2row["State"] == "NJ")
                                {
                                    w2row["FamilyLeaveInsurancePlanNumber"] = this.otherinfo["NJFamilyLeaveInsurancePlanNumber"];
                                    w2row["PrivateDisabilityPlanNumber"] = this.otherinfo["NJPrivateDisabilityPlanNumber"];
                                }
                                try
                                {
                                    mds.CompanyStateW2.AddRow(w2row);
                                }
                                catch (Exception ex)
                                {
                                    IntegrationErrors.Add("Error adding company state w2 info. Error: " + ex.Message);
                                }
                                #endregion
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A connection or read failure ends the load; rows added before it stay in the
                // tables.
                IntegrationErrors.Add("There was an unexpected error while retriveiving from SQL table UPR40100 (CompanyStateInfo) from Dynamics GP.  Error: " + ex.Message);
            }
        }
    }
}
