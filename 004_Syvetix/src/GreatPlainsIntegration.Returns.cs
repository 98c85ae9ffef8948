/*
 * Fills the in-memory dataset mds with company-level return data read from Great Plains SQL
 * tables: 940 and 941 figures, new hire, SSNV, EEO and 401k settings, and vendor 1099 and census
 * rows. Each Fill method opens its own connection from the class's sqlserver, companyID, userid
 * and password fields, builds DataRows from mds tables and adds them. The binaryStream flag
 * switches queries to facility-filtered tables and, for the 940, repeats the work for every
 * company in CompanyInfoTable. Most failures become IntegrationErrors entries rather than
 * exceptions; the 940 row builder rethrows and leaves the catching to its caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Syvetix;
using Syvetix.GSUtils;
using System.Text;

namespace Syvetix
{
	public partial class GreatPlainsIntegration :IIntegration
	{
		/// <summary>
		/// Builds one Company940 row for compID on a single reused SqlCommand, in this order: total
		/// payments, FUTA wages, wages over the base, box 12 flags, quarterly liabilities and, from
		/// 2011 on, state credit reductions. Most query failures are logged and rethrown, but the
		/// 2011 quarter read and the quarter loop fall back to zero instead. No row is added when
		/// total payments are zero.
		/// </summary>
		private void FillCompany940Row(string compID)
        {
            Syvetix.GSUtils.Logger.WriteToLog("Filling 940");
            // The connection is opened for companyID, not compID, so with binaryStream every
            // facility is read from the same database and only the @FacilityID filter tells them
            // apart.
            using (SqlConnection conn = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
            {
                using (SqlCommand cmd = new SqlCommand("", conn))
                {
                    // Every query below runs on this command, so this timeout applies to all of
                    // them.
                    cmd.CommandTimeout = COMMANDTIMEOUT;

                    decimal totalPayments = 0;
                    Syvetix.GSUtils.Logger.WriteToLog("Filling Line 3");
                    try
                    {
                        // Without binaryStream, total payments are gross wages plus reported tips
                        // from non-voided rows for the reporting year. The binaryStream query sums
                        // UPRTRXAM with PYRLRTYP = 1 instead. Like every binaryStream variant
                        // below, it joins B3980200 on EMPLOYID and filters BSSI_Facility_ID by
                        // compID.
                        cmd.CommandText = "select SUM(GRWGPRN + Reported_Tips) from UPR30100 where VOIDED = 0 and YEAR1 = @Year";
                        if (binaryStream)
                        {
                            cmd.CommandText = "select SUM(UPRTRXAM) from UPR30300 h join B3980200 BSEMP ON BSEMP.EMPLOYID = h.EMPLOYID where BSSI_Facility_ID = @FacilityID and PYRLRTYP = 1 and YEAR1 = @Year";
                            cmd.Parameters.AddWithValue("@FacilityID", compID);
                        }
                        cmd.Parameters.AddWithValue("@Year", ReportingDate.Year);
                        object o = cmd.ExecuteScalar();
                        // A SUM over no rows returns NULL, which arrives as DBNull and becomes 0
                        // here.
                        totalPayments = o == DBNull.Value ? 0 : (decimal)o;

                    }
                    catch (Exception e)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while calculating line 3 of the 940. Thowing error. Sql: {0}", cmd.CommandText), e);
                        throw e;
                    }
                    // Zero covers both an empty history and rows that sum to zero. No Company940
                    // row is added, and the usings close the command and connection.
                    if (totalPayments == 0)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog("Attempted to create a 940 for CompanyID " + compID + " but there were zero wages in history.");
                        return;
                    }
                    // Every step re-adds @Year, plus @FacilityID with binaryStream, to the same
                    // command. Clearing the parameters between steps keeps a second copy of a name
                    // off the command.
                    cmd.Parameters.Clear();

                    decimal unitWages = 0;
                    Syvetix.GSUtils.Logger.WriteToLog("Filling Line 4");
                    try
                    {
                        // FUTA period wages for the year; whatever part of total payments is not
                        // in this sum is treated as exempt.
                        cmd.CommandText = "select SUM(PeriodWages) from GSEmployeeFutaWages f where f.[Year] = @Year";
                        if (binaryStream)
                        {
                            cmd.CommandText = "select SUM(PeriodWages) from GSEmployeeFutaWages f join B3980200 BSEMP ON BSEMP.EMPLOYID = f.EmployeeID where BSSI_Facility_ID = @FacilityID and f.[Year] = @Year";
                            cmd.Parameters.AddWithValue("@FacilityID", compID);
                        }
                        cmd.Parameters.AddWithValue("@Year", ReportingDate.Year);
                        object o = cmd.ExecuteScalar();
                        unitWages = o == DBNull.Value ? 0 : (decimal)o;

                    }
                    catch (Exception e)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while calculating line 4 of the 940. Thowing error. Sql: {0}", cmd.CommandText), e);
                        throw e;
                    }
                    // Example: total payments of 100,000 and FUTA wages of 90,000 give exempt
                    // payments of 10,000.
                    decimal exemptPayments = totalPayments - unitWages;


                    bool pension = false;
                    bool group = false;
                    bool dependent = false;
                    bool benefits = false;
                    bool other = false;

                    Syvetix.GSUtils.Logger.WriteToLog("Filling Line 4abcde");
                    try
                    {
                        cmd.Parameters.Clear();
                        // These two counts use no year or facility parameter, so they check the
                        // whole UPR40900 setup. Any box 12 code labelled D, E, F, H, AA or BB sets
                        // the retirement flag, and M or N sets the group-term life flag.
                        cmd.CommandText = "select count(*) from UPR40900 where W2BXNMBR = 12 and W2BXLABL in ('D', 'E', 'F', 'H', 'AA', 'BB')";
                        pension = (int)cmd.ExecuteScalar() > 0;
                        cmd.Parameters.Clear();

                        cmd.CommandText = "select count(*) from UPR40900 where W2BXNMBR = 12 and W2BXLABL in ('M', 'N')";
                        group = (int)cmd.ExecuteScalar() > 0;
                    }
                    catch (Exception e)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while calculating line 4(abcde) of the 940. Thowing error. Sql: {0}", cmd.CommandText), e);
                        throw e;
                    }

                    Syvetix.GSUtils.Logger.WriteToLog("Filling Line 5");
                    decimal moreThan7k = 0m;
                    try
                    {
                        cmd.Parameters.Clear();
                        // Wages above the taxable amount in each period are what went over the
                        // FUTA wage base; they are summed for the year.
                        cmd.CommandText = "select sum(PeriodWages - PeriodTaxable) from GSEmployeeFutaWages where [Year] = @Year";
                        if (binaryStream)
                        {
                            cmd.CommandText = "select sum(PeriodWages - PeriodTaxable) from GSEmployeeFutaWages f join B3980200 BSEMP ON BSEMP.EMPLOYID = f.EmployeeID where BSSI_Facility_ID = @FacilityID and f.[Year] = @Year";
                            cmd.Parameters.AddWithValue("@FacilityID", compID);
                        }
                        cmd.Parameters.AddWithValue("@Year", ReportingDate.Year);
                        // Parsing the scalar's text, instead of casting it, turns a NULL sum into
                        // 0 rather than an exception.
                        if (!decimal.TryParse(cmd.ExecuteScalar().ToString(), out moreThan7k))
                        {
                            moreThan7k = 0m;
                        }
                    }
                    catch (Exception e)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while calculating line 5 of the 940. Thowing error. Sql: {0}", cmd.CommandText), e);
                        throw e;
                    }

                    Syvetix.GSUtils.Logger.WriteToLog("Filling Line 7abcd, 8");
                    // Since exempt payments are total minus FUTA wages, this equals FUTA wages
                    // minus the excess. With the numbers above and 55,000 over the base: 100,000 -
                    // (10,000 + 55,000) = 35,000.
                    decimal line7a = totalPayments - (exemptPayments + moreThan7k);
                    // 6 per 1000 is 0.006; line16user holds the same rate.
                    decimal fundRate = 6m / 1000m;
                    decimal line7c = Math.Round(line7a * fundRate, 2, MidpointRounding.AwayFromZero);
                    decimal firstHalfTaxable = 0;
                    decimal secondHalfTaxable = 0;
                    decimal thirdQTaxable = 0;
                    decimal fourthQTaxable = 0;
                    decimal firstHalfTaxableQ = 0;
                    decimal secondHalfTaxableQ = 0;
                    decimal thirdQTaxableQ = 0;
                    decimal fourthQTaxableQ = 0;
                    decimal line16cuse = 0;
                    decimal line16duse = 0;
                    decimal line16user = 6m / 1000m;

                    // Only non-binaryStream 2011 returns split taxable wages by quarter. The
                    // quarter comes from the month of PeriodEnd, so a period ending in March
                    // counts in Q1.
                    if (ReportingDate.Year == 2011 && !binaryStream)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog("Filling first half of year numbers");
                        DateTime firstHalfBeginDate = new DateTime(ReportingDate.Year, 1, 1);
                        DateTime firstHalfEndDate = new DateTime(ReportingDate.Year, 12, 31);
                        try
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = @"select 
                                                SUM(case when MONTH(PeriodEnd) in (1,2,3) then PeriodTaxable else 0 end) as Q1Taxable, 
                                                SUM(case when MONTH(PeriodEnd) in (4,5,6) then PeriodTaxable else 0 end) as Q2Taxable, 
                                                SUM(case when MONTH(PeriodEnd) in (7,8,9) then PeriodTaxable else 0 end) as Q3Taxable,
                                                SUM(case when MONTH(PeriodEnd) in (10,11,12) then PeriodTaxable else 0 end) as Q4Taxable
                                              from GSEmployeeFutaWages f where f.Year = @year";

                            if (binaryStream)
                            {
                                cmd.CommandText = "select SUM(PeriodTaxable) from GSEmployeeFutaWages f join B3980200 BSEMP ON BSEMP.EMPLOYID = f.EmployeeID where BSSI_Facility_ID = @FacilityID and f.Year = @year";
                                cmd.Parameters.AddWithValue("@FacilityID", compID);
                            }
                            cmd.Parameters.AddWithValue("@year", ReportingDate.Year);
                            // The aggregate yields one row. If the query throws, the catch below
                            // only logs, so all four quarter amounts stay 0 and the 940 is still
                            // built.
                            using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    firstHalfTaxableQ = dr.GetDecimal("Q1Taxable");
                                    secondHalfTaxableQ = dr.GetDecimal("Q2Taxable");
                                    thirdQTaxableQ = dr.GetDecimal("Q3Taxable");
                                    fourthQTaxableQ = dr.GetDecimal("Q4Taxable");
                                }
                            }
                            // Taxable FUTA wages before July and after June; the row stores them
                            // below for 2011.
                            firstHalfTaxable = firstHalfTaxableQ + secondHalfTaxableQ;
                            secondHalfTaxable = thirdQTaxableQ + fourthQTaxableQ;

                        }
                        catch (Exception e)
                        {
                            Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while calculating line 7b of the 940. Must not have had wages. FirstHalfBeginAndEnd: ({1}, {2}) Sql: {0}", cmd.CommandText, firstHalfBeginDate.ToShortDateString(), firstHalfEndDate.ToShortDateString()), e);
                        }

                        // Each quarter's taxable wages are multiplied by 0.006 and rounded half
                        // away from zero; for example, 12,345.67 gives 74.07. These amounts later
                        // replace the quarter loop's results.
                        line16cuse = Math.Round(firstHalfTaxableQ * fundRate, 2, MidpointRounding.AwayFromZero);
                        line16duse = Math.Round(secondHalfTaxableQ * fundRate, 2, MidpointRounding.AwayFromZero);
                        thirdQTaxable = Math.Round(thirdQTaxableQ * line16user, 2, MidpointRounding.AwayFromZero);
                        fourthQTaxable = Math.Round(fourthQTaxableQ * line16user, 2, MidpointRounding.AwayFromZero);

                        decimal beforeJuneAboveLine = Math.Round(firstHalfTaxable * fundRate, 2, MidpointRounding.AwayFromZero);
                        decimal beforeJuneBelowLine = Math.Round(firstHalfTaxable * line16user, 2, MidpointRounding.AwayFromZero);

                        line7c = beforeJuneAboveLine + beforeJuneBelowLine;
                    }

                    // 16
                    Syvetix.GSUtils.Logger.WriteToLog("Filling lines 16a - d");
                    decimal[] quarters = new decimal[4];
                    decimal quarterTotal = 0;
                    DateTime begin = new DateTime(ReportingDate.Year, 1, 1);
                    // End is three months after begin, less one day: the first of January plus
                    // three months is the first of April, minus a day is the last day of March.
                    DateTime end = begin.AddMonths(3).AddDays(-1);
                    // Walks the four calendar quarters, moving begin to the day after end each
                    // time. The loop stops once begin reaches the next year, so endCompare runs
                    // from 0 to 3 and indexes quarters.
                    for (int endCompare = 0; begin.Year == ReportingDate.Year; begin = end.AddDays(1), end = begin.AddMonths(3).AddDays(-1), endCompare++)
                    {
                        cmd.Parameters.Clear();
                        // A quarter's liability is the sum of taxable wages times each row's
                        // TaxRate, rounded to cents in SQL. Rows are selected by PeriodEnd within
                        // the quarter, both ends inclusive.
                        cmd.CommandText = "select ROUND(SUM(PeriodTaxable * TaxRate), 2) from GSEmployeeFutaWages f where f.PeriodEnd between @BeginDate and @EndDate";
                        if (binaryStream)
                        {
                            cmd.CommandText = "select ROUND(SUM(PeriodTaxable * TaxRate), 2) from GSEmployeeFutaWages f join B3980200 BSEMP ON BSEMP.EMPLOYID = f.EmployeeID where BSSI_Facility_ID = @FacilityID and f.PeriodEnd between @BeginDate and @EndDate";
                            cmd.Parameters.AddWithValue("@FacilityID", compID);
                        }
                        cmd.Parameters.AddWithValue("@BeginDate", begin);
                        cmd.Parameters.AddWithValue("@EndDate", end);
                        try
                        {
                            // A quarter with no rows gives a NULL sum, which fails to parse and
                            // leaves 0. Any exception is swallowed by the empty catch, so that
                            // quarter stays 0 and the loop continues.
                            if (!decimal.TryParse(cmd.ExecuteScalar().ToString(), out quarters[endCompare]))
                            {
                                quarters[endCompare] = 0;
                            }
                            quarterTotal += quarters[endCompare];

                        }
                        catch { }
                    }
                    // These per-quarter amounts replace what the quarter loop stored in that year.
                    // quarterTotal is reset to their sum, and line12 is computed from it.
                    if (ReportingDate.Year == 2011)
                    {
                        quarters[0] = line16cuse;
                        quarters[1] = line16duse;
                        quarters[2] = thirdQTaxable;
                        quarters[3] = fourthQTaxable;
                        quarterTotal = quarters[0] + quarters[1] + quarters[2] + quarters[3];
                    }
                    Syvetix.GSUtils.Logger.WriteToLog("Filling 940 mds row");
                    // The row is filled here but is added to mds.Company940 only at the end, once
                    // the liabilities are known.
                    DataRow row = mds.Company940.NewRow();
                    try
                    {
                        row["CompanyID"] = compID;
                        row["TotalPayments"] = totalPayments;
                        row["ExemptPayments"] = exemptPayments;
                        row["PaymentsMoreThan7000"] = moreThan7k;
                        row["FUTAFringeBenefitsIndicator"] = benefits;
                        row["FUTAGroupTermLifeIndicator"] = group;
                        row["FUTARetirementIndicator"] = pension;
                        row["FUTADependentCareIndicator"] = dependent;
                        row["FUTAOtherIndicator"] = other;
                        // The refund and designee indicators are fixed values, not read from data.
                        row["SendARefundIndicator"] = true;
                        row["DesigneeIndicator"] = false;
                        if (ReportingDate.Year == 2011)
                        {
                            // Set only for 2011; in other years these columns keep whatever NewRow
                            // gave them.
                            row["FutaWagesBeforeJuly"] = firstHalfTaxable;
                            row["FutaWagesAfterJune"] = secondHalfTaxable;
                        }

                    }
                    catch (Exception e)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while adding 940 data to the mds."), e);
                        throw e;
                    }

                    decimal line11 = 0;
                    // Schedule A credit reductions. Each state's reduction rate comes from the
                    // Form94x web service as of the last day of the reporting year, and rateMap
                    // keys it by rate.State.
                    if (ReportingDate.Year >= 2011)
                    {
                        Syvetix.GSUtils.Logger.WriteToLog("Schedule A for 2011 or later");
                        Dictionary<string, decimal> rateMap = new Dictionary<string,decimal>();
                        Syvetix.Form94xWebServiceSpace.Form94xWebService ws = new Syvetix.Form94xWebServiceSpace.Form94xWebService();
                        try
                        {
                            string key = "YOUR_REDUCTION_RATE_SERVICE_KEY";
                            Syvetix.Form94xWebServiceSpace.StateReductionRate[] rates = ws.GetReductionRates(key, new DateTime(ReportingDate.Year, 12, 31));
                            foreach (Syvetix.Form94xWebServiceSpace.StateReductionRate rate in rates)
                            {
                                rateMap.Add(rate.State, rate.ReductionRate);
                            }
                        }
                        catch (Exception e)
                        {
                            // On failure rateMap stays empty or partly filled, and states without
                            // an entry get a reduction rate of 0 below. A repeated State also
                            // lands here, because Dictionary.Add throws on a duplicate key.
                            Syvetix.GSUtils.Logger.WriteToLog("Unable to pull rates from web service: " + e.Message);
                        }
                        
                       
                        try
                        {
                            cmd.Parameters.Clear();  
                            // Taxable FUTA wages for the whole year, grouped by SutaState; rows
                            // with a blank SutaState are skipped.
                            cmd.CommandText = "select SutaState, sum(PeriodTaxable) as PeriodTaxable from GSEmployeeFutaWages f where f.PeriodEnd between @BeginDate and @EndDate and LEN(RTRIM(SutaState)) > 0 group by SutaState";
                            if (binaryStream)
                            {
                                cmd.CommandText = "select SutaState, sum(PeriodTaxable) as PeriodTaxable from GSEmployeeFutaWages f join B3980200 BSEMP ON BSEMP.EMPLOYID = f.EmployeeID where BSSI_Facility_ID = @FacilityID and LEN(RTRIM(SutaState)) > 0 and f.PeriodEnd between @BeginDate and @EndDate group by SutaState";
                                cmd.Parameters.AddWithValue("@FacilityID", compID);
                            }
                            cmd.Parameters.AddWithValue("@BeginDate", new DateTime(ReportingDate.Year, 1,1));
                            cmd.Parameters.AddWithValue("@EndDate", new DateTime(ReportingDate.Year, 12, 31));
                            using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    DataRow stateRow = mds.Company940StateCreditReductions.NewRow();
                                    stateRow["CompanyID"] = compID;
                                    string state = dr.GetString(0);
                                    stateRow["State"] = state;
                                    decimal taxableWages = dr.GetDecimal(1);
                                    stateRow["FutaTaxableWages"] = taxableWages;
                                    decimal reductionRate = 0m;
                                    if (rateMap.ContainsKey(state))
                                        reductionRate = rateMap[state];
                                    stateRow["ReductionRate"] = reductionRate;
                                    // Example: a rate of 0.003 on 50,000 taxable wages gives
                                    // 150.00. The amount is added to line11 before AddRow is
                                    // attempted.
                                    decimal reductionAmount = Math.Round(reductionRate * taxableWages, 2, MidpointRounding.AwayFromZero);
                                    stateRow["CreditReduction"] = reductionAmount;
                                    line11 += reductionAmount;
                                    try
                                    {
                                        mds.Company940StateCreditReductions.AddRow(stateRow);
                                    }
                                    catch (Exception e)
                                    {
                                        IntegrationErrors.Add("Unable to add state taxable wage information to 940 reductions. Error:" + e.Message);
                                    }
                                }
                            }

                        }
                        catch (Exception e)
                        {
                            Syvetix.GSUtils.Logger.WriteToLog(string.Format("Error while calculating Credit Reduction Rates. Thowing error. Sql: {0}", cmd.CommandText), e);
                            throw e;
                        }
                        
                    
                    }

                    // line13 is the expected total FUTA liability, and line12 is the gap between
                    // it and the quarter sum.
                    decimal line12 = 0;
                    decimal line13 = 0;
                    if (ReportingDate.Year == 2011)
                    {
                        // For 2011 the first half is charged at 0.008 and the second half at
                        // 0.006. For example, 20,000 before July and 10,000 after give 160 + 60 =
                        // 220.
                        line13 = ((secondHalfTaxable * 6m / 1000m) + (firstHalfTaxable * 8m / 1000m));
                    }
                    else
                    {
                        line13 = line7a * 6m / 1000m;
                    }
                    if (line13 != quarterTotal)
                    {
                        // Math.Round with only a digit count uses rounding to even at midpoints,
                        // unlike the away-from-zero rounding above. Example: line13 of 210.00 and
                        // quarters summing to 209.98 give line12 = 0.02.
                        line12 = Math.Round(line13 - quarterTotal, 2);
                    }
                    for (int i = 0; i < quarters.Length; i++)
                    {
                        // QuarterFUTALiability1 to 4 take the quarter amounts, and only the fourth
                        // also takes line12 and line11. For example, Q4 at 52.50 with line12 0.02
                        // and line11 150.00 stores 202.52.
                        row["QuarterFUTALiability" + (i + 1).ToString()] = quarters[i] + (i == 3 ? line12 : 0) + (i == 3 ? line11 : 0);
                    }
                    mds.Company940.Rows.Add(row);
                }
            }
		}


		/// <summary>
		/// With binaryStream, runs FillCompany940Row once per row of mds.CompanyInfoTable, using
		/// each CompanyID as the facility; otherwise it runs once for companyID. An exception from
		/// any company stops the remaining ones and becomes a single IntegrationErrors entry.
		/// </summary>
		private void FillCompany940Info()
		{
			try
			{
                if (binaryStream)
                {
                    foreach (DataRow r in mds.CompanyInfoTable.Rows)
                    {
                        FillCompany940Row(r["CompanyID"].ToString());
                    }
                }
                else
                {
                    FillCompany940Row(companyID);
                }
			}
			catch(Exception err)
			{
				IntegrationErrors.Add("There was a error reading from the SQL table GS940CAPTURE.  Error: " + err.Message);
			}
		}

		/// <summary>
		/// Writes one Company941 row for companyID and the quarter ending ReportingDate from
		/// captured 941 data. Any exception ends up as an IntegrationErrors entry, and then no row
		/// is added.
		/// </summary>
		private void FillCompany941Info()
		{
			Syvetix.GSUtils.Logger.WriteToLog("Filling 941");
			try
			{
				using (SqlConnection conn = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
				using (SqlCommand cmd = new SqlCommand("select count(*) from syscolumns sc join sysobjects so on so.id = sc.id where so.name = 'GS941CAPTURE' and sc.name = 'TotalQualifiedQuarter'", conn))
				{
					// With binaryStream the && in the next statement skips the column check, so
					// hasQualified is false and the column query never runs.
					cmd.CommandTimeout = COMMANDTIMEOUT;
					// TotalQualifiedQuarter exists only once the HIRE Act update has been applied.
					bool hasQualified = !binaryStream && SqlUtils.ExecuteScalarInt(cmd) > 0;
					// As on the Form941Report page: the newest captured run of GP's 941 report for
					// the quarter, with its tax liability for each month (line 16), or with
					// binaryStream the sum of its rows for the quarter.
					cmd.CommandText = binaryStream
						? "SELECT SUM(EMPCOUNT) AS EMPCOUNT, SUM(CONVERT(MONEY, WGTPCOMP)) AS WAGESTIPSOTHER, SUM(CONVERT(MONEY, FEDITXWH)) AS FEDTAXWH FROM B3980109 WHERE CONVERT(DATETIME, QRTRENDT) = @QuarterEnd HAVING COUNT(*) > 0"
						: "SELECT TOP 1 EMPCOUNT, CONVERT(MONEY, WAGESTIPSOTHER) AS WAGESTIPSOTHER, CONVERT(MONEY, FEDTAXWH) AS FEDTAXWH, MONTH1LIAB, MONTH2LIAB, MONTH3LIAB"
							+ (hasQualified ? ", CONVERT(MONEY, TotalQualifiedQuarter) AS TotalQualifiedQuarter" : "")
							+ " FROM GS941CAPTURE WHERE CONVERT(DATETIME, QUARTEREND) = @QuarterEnd ORDER BY RANDATE DESC";
					// The same command is reused for the data query, and @QuarterEnd must equal
					// the converted quarter end exactly. In the binaryStream query, HAVING
					// COUNT(*) > 0 returns no row at all when nothing matches, so the read check
					// below reports the gap instead of reading NULL sums.
					cmd.Parameters.AddWithValue("@QuarterEnd", ReportingDate);
					DataRow row = mds.Company941.NewRow();
					row["CompanyID"] = companyID;
					row["QuarterEndDate"] = ReportingDate;
					using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
					{
						// Without captured 941 data nothing is written for this company, as for a 940 without wages.
						if (!dr.Read())
						{
							IntegrationErrors.Add("No 941 data was captured for company " + companyID + " for the quarter ending " + ReportingDate.ToShortDateString() + ".  Run the 941 report in Dynamics GP for that quarter.");
							return;
						}
						row["NumberOfEmployees"] = dr.GetInt("EMPCOUNT");
						row["WagesTipsOther"] = dr.GetDecimal("WAGESTIPSOTHER");
						row["FederalTaxWithheld"] = dr.GetDecimal("FEDTAXWH");
						if (hasQualified)
						{
							row["TotalQualifiedQuarter"] = dr.GetDecimal("TotalQualifiedQuarter");
						}
						// B3980109 has no monthly liabilities.
						for (int month = 1; month <= 3 && !binaryStream; month++)
						{
							row["Month" + month + "Liability"] = dr.GetDecimal("MONTH" + month + "LIAB");
						}
					}
					// An AddRow failure reaches the outer catch, like any reader error above.
					mds.Company941.AddRow(row);
				}
			}
			catch (Exception err)
			{
				IntegrationErrors.Add("There was a error reading from the SQL table GS941CAPTURE.  Error: " + err.Message);
			}
		}

        /// <summary>
        /// Adds one CompanyNewHire row for the reporting period from otherinfo values and also
        /// keeps the parsed waiting period in the healthinsurancewaitingperiod field. A non-numeric
        /// HealthInsuranceWaitingPeriod makes int.Parse throw, so the outer catch reports it and no
        /// row is added. AddRow failures get their own message from the inner catch.
        /// </summary>
        private void FillCompanyNewHireInfo()
        {
            DataRow row;
            Exception error;
            try
            {
                row = mds.CompanyNewHire.NewRow();

                row["CompanyID"] = companyID;
                row["StartDate"] = ReportingPeriodBeginDate;
                row["EndDate"] = ReportingPeriodEndDate;
                row["IowaEINSuffix"] = (string)otherinfo["IowaEINSuffix"];

                healthinsurancewaitingperiod = int.Parse((string)otherinfo["HealthInsuranceWaitingPeriod"]);
                row["HealthInsuranceAvailableWaitingPeriod"] = healthinsurancewaitingperiod;

                try
                {
                    mds.CompanyNewHire.AddRow(row);
                    // The success notice also goes into IntegrationErrors, so that list carries
                    // notices as well as errors.
                    IntegrationErrors.Add("NewHire Information was added to the MDS with a date range of " + ReportingPeriodBeginDate.ToShortDateString() + " to " + ReportingPeriodEndDate.ToShortDateString() + ".");
                }
                catch (Exception e)
                {
                    error = e;
                    IntegrationErrors.Add("Error adding company new hire info. Error: " + error.Message);
                }
            }
            catch (Exception error2)
            {
                error = error2;
                IntegrationErrors.Add("Unexpected error adding CompanyNewHireInfo.  Error: " + error.Message);
            }
        }

        /// <summary>
        /// Adds one CompanySSNVInfo row. When BoolInfo("SSNVUseDates") is false, the dates span
        /// DateTime.MinValue to DateTime.MaxValue instead of the reporting period.
        /// </summary>
        private void FillCompanySSNVInfo()
        {
            DataRow row;
            Exception error;
            try
            {
                row = mds.CompanySSNVInfo.NewRow();

                row["CompanyID"] = companyID; 
                if (BoolInfo("SSNVUseDates"))
                {
                    row["SSNVStartDate"] = ReportingPeriodBeginDate;
                    row["SSNVEndDate"] = ReportingPeriodEndDate;
                }
                else
                {
                    row["SSNVStartDate"] = DateTime.MinValue;
                    row["SSNVEndDate"] = DateTime.MaxValue;
                }


                // RequesterID comes from otherinfo. Any failure before AddRow goes to the outer
                // catch, and nothing is rethrown.
                row["RequesterID"] = (string)otherinfo["RequesterID"];

                row["IncludeInactiveIndicator"] = BoolInfo("IncludeInactiveIndicator");

                try
                {
                    mds.CompanySSNVInfo.AddRow(row);
                    IntegrationErrors.Add("SSNV Information was added to the MDS with a date range of " + ReportingPeriodBeginDate.ToShortDateString() + " to " + ReportingPeriodEndDate.ToShortDateString() + ".");
                }
                catch (Exception e)
                {
                    error = e;
                    IntegrationErrors.Add("Error adding company ssnv info. Error: " + error.Message);
                }
            }
            catch (Exception error2)
            {
                error = error2;
                IntegrationErrors.Add("Unexpected error adding CompanySSNVInfo.  Error: " + error.Message);
            }
        }

        /// <summary>
        /// Adds one CompanyEEOInfo row for the reporting period, with flags from BoolInfo and
        /// identifiers from otherinfo. Errors before AddRow reach the outer catch and AddRow errors
        /// the inner one; neither is rethrown.
        /// </summary>
        private void FillCompanyEEOInfo()
        {
            DataRow row;
            Exception error;
            try
            {
                row = mds.CompanyEEOInfo.NewRow();

                row["CompanyID"] = companyID;
                row["EEOStartDate"] = ReportingPeriodBeginDate;
                row["EEOEndDate"] = ReportingPeriodEndDate;                
                row["EEO11AIndicator"] = BoolInfo("EEOq11a");
                row["EEO11BIndicator"] = BoolInfo("EEOq11b");
                row["EEO11CIndicator"] = BoolInfo("EEOq11c");
                row["EEOSingleFilerIndicator"] = BoolInfo("EEOSingleFiler");
                row["EEOCompanyNumber"] = (string)otherinfo["EEOCompanyNumber"];
                row["EEOMainUnitNumber"] = (string)otherinfo["EEOUnitNumber"];
                row["EEOPrimaryLocationID"] = (string)otherinfo["EEOPrimaryLocationID"];
                row["NAICS"] = (string)otherinfo["NAICS"];
                
                try
                {
                    mds.CompanyEEOInfo.AddRow(row);
                    IntegrationErrors.Add("EEO Information was added to the MDS with a date range of " + ReportingPeriodBeginDate.ToShortDateString() + " to " + ReportingPeriodEndDate.ToShortDateString() + ".");
                }
                catch (Exception e)
                {
                    error = e;
                    IntegrationErrors.Add("Error adding company eeo info. Error: " + error.Message);
                }
            }
            catch (Exception error2)
            {
                error = error2;
                IntegrationErrors.Add("Unexpected error adding CompanyEEOInfo.  Error: " + error.Message);
            }
        }

        /// <summary>
        /// Builds a map from bank to plan number, then adds one CompanyContribution401k row for
        /// each entry of banks, covering the reporting period.
        /// </summary>
        private void FillCompany401kInfo()
        {
            try
            {
                //get all banks by going to the GS401KDAR table and getting the distinct banks
                Hashtable bankInfo = new Hashtable();
                if (darwin)
                {
                    // DISTINCT works on the BANK and PLANNUMBER pair, so a bank with several plan
                    // numbers can appear more than once. The Contains check keeps the first plan
                    // number returned for it.
                    string sql = "SELECT DISTINCT BANK, PLANNUMBER FROM GS401KDAR WHERE PLANNUMBER != ''";
                    using (SqlConnection conn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
                    {

                        SqlCommand cmd = new SqlCommand(sql, conn);
                        using (GSSqlDataReader r = (GSSqlDataReader)cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                if (!bankInfo.Contains(r.GetString("BANK")))
                                {
                                    bankInfo.Add(r.GetString("BANK"), r.GetString("PLANNUMBER"));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without darwin, the map holds just the single bank and plan number from
                    // otherinfo.
                    bankInfo.Add(otherinfo["Bank401k"].ToString(), otherinfo["PlanNumber401k"].ToString());
                }
                HashFill401kMap();
                // The rows follow banks, not bankInfo. A bank missing from bankInfo gets a null
                // from the Hashtable indexer for PlanNumber.
                foreach (string bank in banks)
                {
                    DataRow bankRow = mds.CompanyContribution401k.NewRow();
                    bankRow["CompanyID"] = companyID;
                    bankRow["Type"] = bank;
                    bankRow["PlanNumber"] = (string)bankInfo[bank];
                    bankRow["ContributionStartDate"] = ReportingPeriodBeginDate;
                    bankRow["ContributionEndDate"] = ReportingPeriodEndDate;
                    try
                    {
                        mds.CompanyContribution401k.AddRow(bankRow);
                        IntegrationErrors.Add("401k Information for bank " + bank + " was added to the MDS with a date range of " + ReportingPeriodBeginDate.ToShortDateString() + " to " + ReportingPeriodEndDate.ToShortDateString() + ".");
                    }
                    catch (Exception e)
                    {
                        IntegrationErrors.Add("Error adding company 401k info. Error: " + e.Message);
                    }
                }

            }
            catch (Exception error2)
            {
               Exception error = error2;
                IntegrationErrors.Add("Unexpected error adding Company401kInfo.  Error: " + error.Message);
            }
        }

        /// <summary>
        /// Copies each row of GS1099, or GSBS1099 with binaryStream, into a VendorInfo row and a
        /// Vendor1099Info row, matching columns by name. The source is left-joined to PM00200 for
        /// the user-defined fields and country, and prog advances once per source row.
        /// </summary>
        private void FillVendorInfo(ProgressBar prog)
        {
            string tableName = binaryStream ? "GSBS1099" : "GS1099";
            using (SqlConnection conn = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
            {
                // prog.Maximum is the row count of the source table, matching one Increment per
                // row read below.
                prog.Maximum = (int)SqlUtils.ExecuteScalar("SELECT COUNT(*) FROM " + tableName, conn);
                prog.Value = 0;
                try
                {
                    using (GSSqlDataReader dr = SqlUtils.GetReader(@"SELECT t.*, v.USERDEF1 as UserDefined1, v.USERDEF2 as UserDefined2, v.COUNTRY as CountryName FROM " + tableName + " t left join PM00200 v on v.VENDORID = t.VENDORID", conn))
                    {
                        while (dr.Read())
                        {
                            prog.Increment(1);

                            DataRow vRow = mds.VendorInfo.NewRow();
                            DataRow vRowInfo = mds.Vendor1099Info.NewRow();
                            vRow["CompanyID"] = vRowInfo["CompanyID"] = companyID;
                            if (binaryStream)
                            {
                                // With binaryStream, each vendor's company comes from its
                                // FacilityID column instead of companyID.
                                vRow["CompanyID"] = vRowInfo["CompanyID"] = dr.GetString("FacilityID");
                            }

                            // Every reader column is mapped to a column name in either target
                            // table; columns with no match are skipped.
                            for (int i = 0; i < dr.FieldCount; i++)
                            {
                                string fieldName = dr.GetName(i);
                                // STATE maps to the vendor address column vState, while the 1099
                                // filing state columns all map to State.
                                if (fieldName == "STATE") { fieldName = "vState"; }
                                if (fieldName == "TEN99STATE" || fieldName == "FILINGSTATE" || fieldName == "VENDORSTATE" || fieldName == "1099STATE")
                                {
                                    fieldName = "State";
                                }
                                if (fieldName == "CORRECTEDRETURN")
                                {
                                    fieldName = "Corrected1099Indicator";
                                }

                                // Candidates are tried in order: the name, the name with a v
                                // prefix, then the upper-case name without TEN99. The first one
                                // found in either table wins. For example, TEN99BOX1 tries
                                // TEN99BOX1, vTEN99BOX1 and BOX1; if none matches, neither row
                                // gets the value.
                                string[] possibleFieldNames = new string[]{fieldName, "v" + fieldName, fieldName.ToUpper().Replace("TEN99", "")};
                                foreach(string posField in possibleFieldNames)
                                {
                                    if(vRow.Table.Columns.Contains(posField) || vRowInfo.Table.Columns.Contains(posField))
                                    { 
                                        fieldName = posField; 
                                        break; 
                                    }
                                }
                                // A name present in both tables is written to both rows.
                                if (vRow.Table.Columns.Contains(fieldName))
                                {
                                    vRow[fieldName] = dr.GetString(i);
                                }
                                
                                if (vRowInfo.Table.Columns.Contains(fieldName))
                                {
                                    vRowInfo[fieldName] = dr.GetString(i);
                                }

                            }
                            // VendorInfo goes through UpdateRow and Vendor1099Info through AddRow.
                            // If UpdateRow throws, the 1099 row is not added, the error is logged,
                            // and the loop moves on to the next vendor.
                            try
                            {
                                mds.VendorInfo.UpdateRow(vRow);
                                mds.Vendor1099Info.AddRow(vRowInfo);
                            }
                            catch(Exception e)
                            {
                                Syvetix.GSUtils.Logger.WriteToLog(string.Format("Unexpected error while adding vendor information for Vendor {0} for company {1}, the likely cause is that the company doesnt exist because they didnt set it up in BinaryStream.", vRow["VendorID"].ToString(), vRow["CompanyID"].ToString()), e);
                            }
                        }
                    }
                }
                catch(GSUtils.UserFriendlyException e)
                {
                    // A UserFriendlyException message goes to IntegrationErrors as it stands,
                    // while other exceptions are logged and get a generic message. Either one ends
                    // the reading of the remaining vendors.
                    Logger.WriteToLog("Error filling new vendor info", e);
                    IntegrationErrors.Add(e.Message);
                }
                catch (Exception ex)
                {
                    Logger.WriteToLog("Error filling new vendor info", ex);
                    IntegrationErrors.Add("Unexpected error adding CompanyVendor1099Info.");
                }
            }
        }

        /// <summary>
        /// Adds every vendor in PM00200 to VendorInfo with its id, name and address, all under
        /// companyID. Rows go straight to Rows.Add, not through the AddRow or UpdateRow of mds
        /// tables used elsewhere.
        /// </summary>
        private void FillVendorCensus(ProgressBar prog)
        {
            using (SqlConnection conn = GreatPlains.GetSqlConnection(sqlserver, companyID, userid, password))
            {
                prog.Maximum = (int)SqlUtils.ExecuteScalar("SELECT COUNT(*) FROM PM00200", conn);
                prog.Value = 0;
                try
                {
                    using (GSSqlDataReader dr = SqlUtils.GetReader("SELECT * FROM PM00200", conn))
                    {
                        while (dr.Read())
                        {
                            prog.Increment(1);
                            DataRow row = mds.VendorInfo.NewRow();
                            row["CompanyID"] = companyID;
                            row["VendorID"] = dr.GetString("VENDORID");
                            row["VendorName"] = dr.GetString("VENDNAME");
                            row["vAddress1"] = dr.GetString("ADDRESS1");
                            row["vAddress2"] = dr.GetString("ADDRESS2");
                            row["vCity"] = dr.GetString("CITY");
                            row["vState"] = dr.GetString("STATE");
                            row["vZip"] = dr.GetString("ZIPCODE");
                            mds.VendorInfo.Rows.Add(row);
                        }
                    }
                }
                catch(GSUtils.UserFriendlyException e)
                {
                    // As in FillVendorInfo, a UserFriendlyException message is shown as it stands
                    // and any other error gets a generic message. Either one stops the census at
                    // the vendor that failed.
                    Logger.WriteToLog("Error filling new vendor info (census)", e);
                    IntegrationErrors.Add(e.Message);
                }
                catch (Exception e)
                {
                    Logger.WriteToLog("Error filling new vendor info (census)", e);
                    IntegrationErrors.Add("Unexpected error adding CompanyVendor1099Info.");
                }
            }
        }

	}
}
