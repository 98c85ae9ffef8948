/*
 * Loads Great Plains location records into the MDS worksite table, builds per-location employment
 * statistics rows when the CES option is set, and decides whether a 1099 row meets its reporting
 * minimums. FillMultiWorkSiteInfo reads the company's EIN from CompanyInfoTable and opens one SQL
 * connection. Over that connection it can first write prior-month wages into matching workSiteHis
 * entries, then runs the location query and adds one worksite row per location per company row.
 * The flags read through BoolInfo change both the SQL text and which rows get written.
 * Include1099Row sums groups of payment amounts through AddItem and keeps the row if any group
 * reaches its threshold.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Syvetix.GSUtils;

namespace Syvetix
{
    public partial class GreatPlainsIntegration : IIntegration
    {

        private void FillMultiWorkSiteInfo()
        {
            // SY00600 is the company worksite info table for GP.
            // GSEEOLOCATIONS is Syvetix EEO info that we created for GP.
            String ein = "";
            String companyname = "";
            // DataTable.Select returns the table's own DataRow objects, so rowcompany[0] can later
            // be compared by reference against rows from CompanyInfoTable.Rows.
            DataRow[] rowcompany = mds.CompanyInfoTable.Select("CompanyID = " + SqlUtils.SqlPrep(companyID));
            // This one EIN is written to every worksite row, whichever company row the row is
            // built for.
            ein = rowcompany[0]["EIN"].ToString();
            companyname = rowcompany[0]["CompanyName"].ToString().Replace("<", "").Replace(">", "")
                .Replace("+", "").Replace("-", "").Replace("/", "").Replace("*", "").Replace("^", "");

            using (SqlConnection con = GreatPlains.GetSqlConnection(this.sqlserver, this.companyID, this.userid, this.password))
            {
                SqlCommand cmd = new SqlCommand("", con);
                // The wage column is picked by the month one month before the reporting date, and
                // the year is taken from that same shifted date. A January reporting date gives
                // MTDWAGES_12 with YEAR1 set to the previous year.
                DateTime datum = this.ReportingDate.AddMonths(-1);

                cmd.CommandText = "SELECT LOCATNID, SUM(MTDWAGES_" + datum.Month + ") AS AMOUNT FROM UPR30301 HIST INNER JOIN UPR00100 EMP ON EMP.EMPLOYID = HIST.EMPLOYID WHERE YEAR1 = " + datum.Year + " AND PYRLRTYP = 1 GROUP BY EMP.LOCATNID";
                // The wage query is only executed when CES is requested; otherwise its text is
                // overwritten by the location query below.
                if (BoolInfo("chkCES"))
                {
                    // The reader sits in a using block so it is closed before the same command and
                    // connection run the location query.
                    using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var key = dr.GetString("LOCATNID");
                            // Only locations that already have a workSiteHis entry get earnings;
                            // wage totals for any other LOCATNID are dropped.
                            if (workSiteHis.ContainsKey(key))
                                workSiteHis[key].PreviousMonthsEarnings = dr.GetDecimal("AMOUNT"); ;
                        }
                    }
                }
                // The inner join to UPR00100 keeps only locations with at least one employee, and
                // the GROUP BY folds the per-employee duplicates back to one row per location.
                // With chkEEO the EEO join is INNER, so locations without a GSEEOLOCATIONS record
                // drop out; without it the join is LEFT, so those locations stay with empty EEO
                // fields.
                cmd.CommandText = "SELECT LOC.LOCATNID, LOC.LOCATNNM, LOC.ADDRESS1, LOC.ADDRESS2, LOC.ADDRESS3, LOC.CITY, LOC.STATE, LOC.ZIPCODE, LOC.COUNTRY, EEO.UNITNUMBER, EEO.FIRSTTIMEINDICATOR, LOC.PHONE1 as PHONE, LOC.COUNTY FROM SY00600 LOC INNER JOIN UPR00100 EMP ON EMP.LOCATNID = LOC.LOCATNID" +
                    (BoolInfo("chkEEO") ? " INNER" : " LEFT") +
                    " JOIN GSEEOLOCATIONS EEO ON EEO.LOCATIONID = LOC.LOCATNID WHERE LOC.CMPANYID = " + this.gpcompanyid.ToString() +
                    (BoolInfo("chkEEO") ? " AND EMP.EMPLOYID IN (SELECT EMPLOYID FROM UPR30300 WHERE CHEKDATE >= @RangeBegin AND CHEKDATE <= @RangeEnd)" : "") +
                    " GROUP BY LOC.CMPANYID, LOC.LOCATNID, LOC.LOCATNNM, LOC.ADDRESS1, LOC.ADDRESS2, LOC.ADDRESS3, LOC.CITY, LOC.STATE, LOC.ZIPCODE, LOC.COUNTRY, EEO.UNITNUMBER, EEO.FIRSTTIMEINDICATOR, LOC.PHONE1, LOC.COUNTY";
                if (BoolInfo("chkEEO"))
                {
                    // The range bounds are passed as text, so SQL Server has to convert them to
                    // compare them with CHEKDATE.
                    cmd.Parameters.AddWithValue("@RangeBegin", Convert.ToString(otherinfo["RangeBegin"]));
                    cmd.Parameters.AddWithValue("@RangeEnd", Convert.ToString(otherinfo["RangeEnd"]));
                }
                // This progress note goes into the same IntegrationErrors list as the real errors.
                IntegrationErrors.Add("MultiWorksite Info is being loaded in the MDS.");
                try
                {
                    using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each location row is repeated for every row in CompanyInfoTable. Two
                            // company rows and three locations therefore give six worksite rows.
                            foreach (DataRow rowcomp in this.mds.CompanyInfoTable.Rows)
                            {
                                DataRow newrow = this.mds.CompanyWorksiteInfo.NewRow();
                                newrow["CompanyID"] = rowcomp["CompanyID"];
                                var locationid = dr.GetString("LOCATNID");
                                newrow["WorksiteID"] = locationid;
                                newrow["wEIN"] = ein;
                                newrow["wCompanyName"] = dr.GetString("LOCATNNM");
                                newrow["wAddress"] = dr.GetString("ADDRESS1");
                                newrow["wAddress2"] = dr.GetString("ADDRESS2");
                                newrow["wAddress3"] = dr.GetString("ADDRESS3");
                                newrow["wCity"] = dr.GetString("CITY");
                                newrow["wState"] = dr.GetString("STATE");
                                // Dashes and spaces are stripped before the split. "12345-6789"
                                // becomes "123456789", giving wZip "12345" and wZipExtension
                                // "6789"; "1234" is kept whole and gets no extension.
                                var zip = dr.GetString("ZIPCODE").Replace("-", "").Replace(" ", "");
                                // A blank state only adds a warning; the row is still added below.
                                if (dr.GetString("STATE").Trim().Length == 0)
                                    IntegrationErrors.Add("For Worksite '" + locationid + "' there is NO state in the location's address.  We cannot map employees state suta wages to this locations state.  This will cause the location to be missing from the BLS MWR.");
                                if (zip.Length > 5)
                                {
                                    newrow["wZip"] = zip.Substring(0, 5);
                                    newrow["wZipExtension"] = zip.Substring(5);
                                }
                                else
                                {
                                    newrow["wZip"] = zip;
                                }
                                newrow["EEOUnitNumber"] = dr.GetString("UNITNUMBER");

                                newrow["EEOFirstTimeIndicator"] = dr.GetString("FIRSTTIMEINDICATOR");
                                newrow["wPhone"] = dr.GetString("PHONE");
                                newrow["wCounty"] = dr.GetString("COUNTY");
                                // The PSD code is looked up on a new connection for every row
                                // built, using the key "WORKLOCPSD:" plus the location id.
                                if (BoolInfo("chkMonthlyAct32") || BoolInfo("chkQuarterlyAct32") || BoolInfo("chkLocalW2"))
									using (SqlConnection acon = GreatPlains.GetSqlConnection(this.sqlserver, this.companyID, this.userid, this.password))
                                		newrow["wPSDCode"] = Act32Utils.GetValueFromAct32Hash("WORKLOCPSD:" + locationid, acon);

                                // The reference check against rowcompany[0] limits statistics to
                                // one row per location, built for the company matching companyID
                                // rather than once per company row.
                                if (BoolInfo("chkCES") && rowcomp == rowcompany[0])
                                {
                                    var key = dr.GetString("LOCATNID");
                                    if (workSiteHis.ContainsKey(key))
                                    {
                                        var hist = workSiteHis[key];

                                        var row = mds.CompanyCurrentEmploymentStatisticsInfo.NewRow();
                                        row["CompanyID"] = this.companyID;
                                        row["WorksiteID"] = key;
                                        row["FirmCode"] = otherinfo["FirmCode"].ToString();
                                        row["DivisionCode"] = key; //There is no division Code for GPi dividsionss. 
                                        row["CESStartDate"] = hist.StartDate;
                                        row["CESEndDate"] = hist.EndDate;
                                        // When CommissionsStartDate is still DateTime.MinValue,
                                        // both commission date columns are left at their defaults.
                                        if (hist.CommissionsStartDate > DateTime.MinValue)
                                        {
                                            row["CESCommissionsStartDate"] = hist.CommissionsStartDate;
                                            row["CESCommissionsEndDate"] = hist.CommissionsEndDate;
                                        }
                                        row["AllEmployees"] = hist.AllEmployees;
                                        row["AllFemaleEmployees"] = hist.AllFemaleEmployees;
                                        row["AllEmployeesCommissions"] = hist.AllEmployeesCommissions;
                                        row["AllEmployeesHours"] = hist.AllEmployeesHours;
                                        row["AllEmployeesOvertimeHours"] = hist.AllEmployeesOvertimeHours;
                                        row["AllEmployeesPayroll"] = hist.AllEmployeesPayroll;
                                        row["PCNSEmployees"] = hist.PCNSEmployees;
                                        row["PCNSEmployeesCommissions"] = hist.PCNSEmployeesCommissions;
                                        row["PCNSEmployeesHours"] = hist.PCNSEmployeesHours;
                                        row["PCNSEmployeesOvertimeHours"] = hist.PCNSEmployeesOvertimeHours;
                                        row["PCNSEmployeesPayroll"] = hist.PCNSEmployeesPayroll;
                                        // Earnings are rounded half away from zero before the int
                                        // cast, so 1234.5 becomes 1235 and -2.5 becomes -3.
                                        row["PreviousMonthsEarnings"] = (int)Math.Round(hist.PreviousMonthsEarnings, 0, MidpointRounding.AwayFromZero);
                                        try
                                        {
                                            // A failed statistics insert is logged and does not
                                            // stop the worksite row for the same location from
                                            // being added.
                                            this.mds.CompanyCurrentEmploymentStatisticsInfo.AddRow(row);
                                        }
                                        catch (Exception ex)
                                        {
                                            IntegrationErrors.Add("Error adding current employee statistics info. Error: " + ex.Message);
                                        }
                                    }
                                }
                                try
                                {
                                    // Failures are caught per row, so one bad location does not
                                    // stop the rest.
                                    this.mds.CompanyWorksiteInfo.AddRow(newrow);
                                }
                                catch (Exception ex)
                                {
                                    IntegrationErrors.Add("Error adding company multi worksite info. Error: " + ex.Message);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error while running the query or reading ends the loop, but the rows
                    // added before it stay in the MDS.
                    IntegrationErrors.Add("There was an unexpected error while retriveiving from SQL table SY00600 (CompanyWorkSiteInfo) from Dynamics GP.  Error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Adds the parsed value of o to val in place and returns the new total; the callers ignore
        /// the return and rely on the ref update. DBNull and empty text leave val unchanged, and
        /// non-numeric text makes decimal.Parse throw.
        /// </summary>
        private decimal AddItem(ref decimal val, object o)
        {
            if (o == DBNull.Value)
                return val;
            if (o.ToString() == String.Empty)
                return val;
            val += decimal.Parse(o.ToString());
            return val;
        }
        /// <summary>
        /// Returns true without looking at the amounts when Ignore1099Minimums is set. Otherwise it
        /// returns true if any one amount group meets its threshold, and false for a Type it does
        /// not list.
        /// </summary>
        private Boolean Include1099Row(DataRow row)
        {
            bool include = true;
            decimal sum = 0;
            if (!this.BoolInfo("Ignore1099Minimums"))
            {
                // Each group can only switch include to true, so the result is an OR of the groups
                // and their order does not matter.
                include = false;
                switch (row["Type"].ToString())
                {
                    // With PaymentAmount1 at 400 and PaymentAmount3 at 250, the first group sums
                    // to 650 and the row is kept. With PaymentAmount1 at 400 alone, the row is
                    // still kept if PaymentAmount2 is 12, since the second group reaches 10.
                    case "MISC":
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount1"]);
                        AddItem(ref sum, row["PaymentAmount3"]);
                        AddItem(ref sum, row["PaymentAmount6"]);
                        AddItem(ref sum, row["PaymentAmount7"]);
                        if (sum >= 600)
                            include = true;

                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount8"]);
                        AddItem(ref sum, row["PaymentAmount2"]);
                        if (sum >= 10)
                            include = true;

                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount5"]);
                        AddItem(ref sum, row["PaymentAmountC"]);
                        AddItem(ref sum, row["PaymentAmount4"]);
                        // The "> 0" groups keep a row for any positive total, but amounts that
                        // cancel out, such as 5 and -5, leave that group at zero.
                        if (sum > 0)
                            include = true;

                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount9"]);
                        // PaymentAmount9 is tested on its own against 5000.
                        if (sum >= 5000)
                            include = true;

                        break;
                    // INT rows are kept when amounts 1 and 3 together reach 10, or when amounts 6
                    // and 4 together are positive.
                    case "INT":
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount1"]);
                        AddItem(ref sum, row["PaymentAmount3"]);
                        if (sum >= 10)
                            include = true;

                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount6"]);
                        AddItem(ref sum, row["PaymentAmount4"]);
                        if (sum > 0)
                            include = true;
                        break;
                    // DIV rows are kept when amounts 1, 2, 3 and 6 to 9 reach 10 together, when A
                    // and C together are positive, or when D and E together reach 600.
                    case "DIV":
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount1"]);
                        AddItem(ref sum, row["PaymentAmount2"]);
                        AddItem(ref sum, row["PaymentAmount3"]);
                        AddItem(ref sum, row["PaymentAmount6"]);
                        AddItem(ref sum, row["PaymentAmount7"]);
                        AddItem(ref sum, row["PaymentAmount8"]);
                        AddItem(ref sum, row["PaymentAmount9"]);
                        if (sum >= 10)
                            include = true;
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmountA"]);
                        AddItem(ref sum, row["PaymentAmountC"]);
                        if (sum > 0)
                            include = true;
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmountD"]);
                        AddItem(ref sum, row["PaymentAmountE"]);
                        if (sum >= 600)
                            include = true;
                        break;
                    // PATR rows are kept when amount 4 is positive or when amounts 1 and 2
                    // together reach 10.
                    case "PATR":
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount4"]);
                        if (sum > 0)
                            include = true;
                        sum = 0;
                        AddItem(ref sum, row["PaymentAmount1"]);
                        AddItem(ref sum, row["PaymentAmount2"]);
                        if (sum >= 10)
                            include = true;
                        break;
                }
            }
            return include;
        }

    }
}
