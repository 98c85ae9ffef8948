/*
 * Loads Great Plains payroll history from SQL Server into tables of the shared dataset mds.
 * FillUsingTranHisHead reads per-employee monthly summaries from UPR30301 for the reporting year
 * and merges them into one ProcHisHead per employee in emphishead. It then writes state W-2,
 * non-profit SUTA, local W-2 and other-deduction rows. FillUsingTranHist reads check-level rows
 * from UPR30300 joined to UPR00100 and merges them into one ProcHis per employee in emphis. It
 * then updates matching SUTA rows and builds 401k contribution rows. Read errors are added to
 * IntegrationErrors instead of being thrown, so processing continues with whatever was gathered.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.Services;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


using Syvetix.GSUtils;

namespace Syvetix
{
	public partial class GreatPlainsIntegration : IIntegration
	{
		#region EmployeeMasterHistoryHead
		/// <summary>
		/// Runs in two phases: first it accumulates every header row into emphishead, then it walks
		/// that table once per employee to emit dataset rows.
		/// </summary>
		private void FillUsingTranHisHead(ProgressBar prog)
		{
			// If the otherinfo lookup throws, for example on a missing key, the error is logged
			// and this stays false, so the local mapping table is loaded.
			bool fromFormsWizard = false;
			try
			{
				fromFormsWizard = otherinfo["FromFormsWizard"].ToString().ToLower() == "true";
			}
			catch(Exception p_oException)
			{
				GSUtils.Logger.WriteToLog("Error trying to figure out if I came from the formsWizard",p_oException);
			}
			if(!fromFormsWizard)
			{
				GSUtils.Logger.WriteToLog("We are not from the forms wizard so I'm going to use my local mapping table.");
				// Fills maplocals, which AddHistoryHeadRow receives for every row below.
				HashFillLocalMap();
			}
			HashFillNJDeds();
			// Called before any row is read so the date ranges held by ProcHis match the current
			// reporting period.
			ProcHis.SetDates(ReportingDate,ReportingPeriodBeginDate,ReportingPeriodEndDate);
			// Recreated on each call so employees from an earlier run do not carry over.
			emphishead=new Hashtable();
			string sql="SELECT EMPLOYID, PYRLRTYP, PAYROLCD,";
			sql +=" MTDWAGES_1, MTDWAGES_2, MTDWAGES_3, MTDWAGES_4, MTDWAGES_5, MTDWAGES_6, MTDWAGES_7, MTDWAGES_8, MTDWAGES_9, MTDWAGES_10, MTDWAGES_11, MTDWAGES_12,";
			sql +=" MTDHOURS_1, MTDHOURS_2, MTDHOURS_3, MTDHOURS_4, MTDHOURS_5, MTDHOURS_6, MTDHOURS_7, MTDHOURS_8, MTDHOURS_9, MTDHOURS_10, MTDHOURS_11, MTDHOURS_12,";
			sql +=" STXBLWGS_1, STXBLWGS_2, STXBLWGS_3, STXBLWGS_4, STXBLWGS_5, STXBLWGS_6, STXBLWGS_7, STXBLWGS_8, STXBLWGS_9, STXBLWGS_10, STXBLWGS_11, STXBLWGS_12,";
			sql +=" LCTXBLWG_1, LCTXBLWG_2, LCTXBLWG_3, LCTXBLWG_4, LCTXBLWG_5, LCTXBLWG_6, LCTXBLWG_7, LCTXBLWG_8, LCTXBLWG_9, LCTXBLWG_10, LCTXBLWG_11, LCTXBLWG_12";
			sql +=" FROM UPR30301";
			// Only the year is filtered, so all months of the reporting year are read; the value
			// is an integer, so only digits are concatenated.
			sql += " WHERE YEAR1 = " + ReportingDate.Year.ToString();
			sql +=" ORDER BY EMPLOYID";
			try
			{
				using(SqlConnection con=GreatPlains.GetSqlConnection(sqlserver,companyID,userid,password))
				{
					// The same command first runs a count version of the query to size the
					// progress bar, then is switched to the real query.
					SqlCommand cmd=new SqlCommand(SqlUtils.GetCountSql(sql),con);
					cmd.CommandTimeout=COMMANDTIMEOUT;
					prog.Value=0;
					prog.Maximum=Convert.ToInt32(cmd.ExecuteScalar());
					cmd.CommandText=sql;
					using(GSSqlDataReader myDataReader=(GSSqlDataReader)cmd.ExecuteReader())
					{
						while(myDataReader.Read())
						{
							string emp=myDataReader.GetString("EMPLOYID");
							ProcHisHead pHH=new ProcHisHead();
							// Rows for an employee already seen are merged into the existing
							// ProcHisHead; the instance created just above is then discarded.
							if(emphishead.Contains(emp))
							{
								pHH=(ProcHisHead)emphishead[emp];
							}
							else
							{
								emphishead.Add(emp,pHH);
							}
							// With binaryStream, an employee that has an entry in
							// binaryStreamEmpFacilities is processed under that facility ID
							// instead of companyID. The same substitution is repeated for each
							// output row below.
							if(binaryStream)
							{
								if(binaryStreamEmpFacilities.ContainsKey(emp))
									pHH.AddHistoryHeadRow(myDataReader,binaryStreamEmpFacilities[emp],maplocals,njdeds,paytypes,otherdeds);
								else
									pHH.AddHistoryHeadRow(myDataReader,companyID,maplocals,njdeds,paytypes,otherdeds);
							}
							else
							{
								pHH.AddHistoryHeadRow(myDataReader,companyID,maplocals,njdeds,paytypes,otherdeds);
							}
							prog.Increment(1);
						}
					}
				}
			}
			catch(Exception p_oException)
			{
				// A failure stops the read loop, but the headers gathered so far are still written
				// by the loop below.
				IntegrationErrors.Add("There was a error reading from the SQL table UPR30301 (Transaction History Header).  Error: " + p_oException.Message);
			}

			foreach(string k in emphishead.Keys)
			{
				string emp=k;
				ProcHisHead pHH=(ProcHisHead)emphishead[emp];
				// Used as a key template for SUTA lookups further down. It is only added to the
				// table in the non-profit branch, where it is replaced by a new row.
				DataRow dr=mds.EmployeeSutaInfo.NewRow();
				dr["CompanyID"] = companyID;
				if(binaryStream)
					if(binaryStreamEmpFacilities.ContainsKey(emp))
						dr["CompanyID"] = binaryStreamEmpFacilities[emp];
				dr["EmployeeID"] = emp;
				//Gather a list of States across all states and other states records
				List<string> statelist=new List<string>();
				// Builds the union of state codes from States and StateOthers without duplicates.
				// For example, States {NY} and StateOthers {NJ} give NY, NJ.
				foreach(string stateval in pHH.States.Keys)
				{
					string state=stateval;
					statelist.Add(state);
				}
				foreach(string stateval in pHH.StateOthers.Keys)
				{
					string state=stateval;
					if(!statelist.Contains(state))
						statelist.Add(state);
				}
				foreach(string stateval in statelist)
				{
					string state=stateval;
					if(!pHH.States.ContainsKey(state))
					{
						// Gives a state that appears only in StateOthers an entry, so the cast
						// below always finds one.
						pHH.States.Add(state,new ProcHisHead.StateHisHead(null));
					}
					ProcHisHead.StateHisHead st=(ProcHisHead.StateHisHead)pHH.States[state];
					System.Data.DataRow drw=mds.EmployeeStateW2.NewRow();
					drw["CompanyID"] = companyID;
					if(binaryStream)
						if(binaryStreamEmpFacilities.ContainsKey(emp))
							drw["CompanyID"] = binaryStreamEmpFacilities[emp];
					drw["EmployeeID"] = emp;
					drw["State"] = state;
					drw["QuarterlyStateWages"] = st.QuarterlyWages;
					drw["QuarterlyStateTaxWithheld"] = st.QuarterlyTaxWithheld;
					// Annual state amounts are filled only for CA and only when chkSuta is set;
					// every other case writes "0.00".
					if(BoolInfo("chkSuta") && state=="CA")
					{
						drw["AnnualStateWages"] = st.AnnualWages;
						drw["AnnualStateTaxWithheld"] = st.AnnualTaxWithheld;
					}
					else
					{
						drw["AnnualStateWages"] = "0.00";
						drw["AnnualStateTaxWithheld"] = "0.00";
					}
					if(state=="NJ")
					{
						if(pHH.StateOthers.Contains("NJ"))
						{
							ProcHisHead.StateOther para=(ProcHisHead.StateOther)pHH.StateOthers["NJ"];
							// NJ-only amounts from StateOthers, formatted with two decimals.
							drw["StateW2MiscMoney1"]=para.StateW2MiscMoney1.ToString("f2");
							drw["StateW2MiscMoney2"]=para.StateW2MiscMoney2.ToString("f2");
							drw["StateW2MiscMoney3"]=para.StateW2MiscMoney3.ToString("f2");
						}
					}
					// For non-profits, a new SUTA row is built per state. It is added only when
					// sutawagebase has that state. Weeks, hours and the worked-on-12th flags start
					// at zero here.
					if(BoolInfo("chkSuta") && BoolInfo("NonProfit"))
					{
						dr = mds.EmployeeSutaInfo.NewRow();

						dr["CompanyID"] = companyID;
						if(binaryStream)
							if(binaryStreamEmpFacilities.ContainsKey(emp))
								dr["CompanyID"] = binaryStreamEmpFacilities[emp];
						dr["EmployeeID"] = emp;
						dr["State"] = state;
						try
						{
							if(st.QuarterlyWages<0)
							{
								IntegrationErrors.Add("NON PROFIT Employee (" + emp.ToString() + ") has a negative wage amount of " + st.QuarterlyWages.ToString("c") + " for state " + state + " and will have this amount zeroed out.");
								// drw already holds the original quarterly wage, so only the SUTA
								// row and later reads of st see the zeroed value.
								st.QuarterlyWages=0;
							}
							if(sutawagebase.ContainsKey(state))
							{
								decimal wagebase=(decimal)sutawagebase[state];
								dr["QuarterlySutaWages"]=st.QuarterlyWages;
								dr["QuarterlyTaxableWages"] = "0.00";
								// Quarterly taxable wages stay zero unless the employer is
								// reimbursable, in which case they equal the quarterly wages.
								if(BoolInfo("ReimbursableEmployer"))
									dr["QuarterlyTaxableWages"] = st.QuarterlyWages;
								dr["QuarterlySutaExcessWages"] = "0.00";
								dr["AnnualSutaWages"]=st.AnnualWages;
								// Annual taxable wages are capped at the wage base. With a base of
								// 7000 and annual wages of 10000, taxable is 7000 and excess is
								// 3000.
								decimal annualTaxable=Math.Min(wagebase,st.AnnualWages);
								dr["AnnualTaxableWages"]=annualTaxable;
								dr["AnnualSutaExcessWages"]=st.AnnualWages-annualTaxable;
								dr["WeeksWorked"]=0m;
								dr["HoursWorked"]=0m;
								dr["WorkedOn12th1"]=false;
								dr["WorkedOn12th2"]=false;
								dr["WorkedOn12th3"]=false;
								mds.EmployeeSutaInfo.AddRow(dr);
							}
						}
						catch(Exception p_oException)
						{
							IntegrationErrors.Add("Error adding SUTA wages for NON PROFIT employee (" + emp.ToString() + ", " + companyID + ") Error: " + p_oException.Message);
						}
					}
					// For WY, NV and IN, tips are written to the first existing SUTA row that
					// matches dr with this state. If there is no match, nothing is written.
					if(state=="WY" || state=="NV" || state== "IN")
					{
						dr["State"] = state;
						DataRow[] sutarows = mds.EmployeeSutaInfo.GetUpdateRows(dr);
						if(sutarows.Length>0)
						{
							sutarows[0]["QuarterlyTipIncome"] = pHH.Tips;
						}
					}

					try
					{
						// A failed add is logged and the loop moves on to the next state.
						mds.EmployeeStateW2.AddRow(drw);
					}
					catch(Exception p_oException)
					{
						IntegrationErrors.Add("Error adding State wages. Error: " + p_oException.Message);
					}

					//add in total hours for CES
					if(BoolInfo("HoursFromHistory"))
					{
						// pHH.Hours is an employee-wide total, truncated to int, so the same value
						// goes to each state's matching SUTA row, and only when it is positive.
						dr["State"] = state;

						DataRow[] sutarows = mds.EmployeeSutaInfo.GetUpdateRows(dr);
						if(sutarows.Length>0)
						{
							if(pHH.Hours > 0)
								sutarows[0]["HoursWorked"] = (int)pHH.Hours;
						}
					}
				}	
				// Logs the local keys collected for employee TEST0001 before its local rows are
				// added.
				if(emp == "TEST0001")
				{
					string locals = "Locals:\r\n";
					foreach(LocalKey key in pHH.Locals.Keys)
					{
						locals += key.Local + "\r\n";
					}
					Logger.WriteToLog(string.Format("About to add TEST0001 to local mds. {0}.",locals));
				}
				// One local W-2 row per LocalKey; the key supplies state, local code,
				// municipality, locality name and tax type.
				foreach(LocalKey lk in pHH.Locals.Keys)
				{
					LocalKey ky=(LocalKey)lk;
					ProcHisHead.LocalHisHead lh=(ProcHisHead.LocalHisHead)pHH.Locals[ky];
					System.Data.DataRow drw=mds.EmployeeLocalW2.NewRow();
					drw["CompanyID"] = companyID;
					if(binaryStream)
						if(binaryStreamEmpFacilities.ContainsKey(emp))
							drw["CompanyID"] = binaryStreamEmpFacilities[emp];
					drw["EmployeeID"] = emp;
					drw["State"] = ky.State;
					drw["LocalCode"] = ky.Local;
					drw["MunicipalityCode"] = string.Empty;
					// A municipality of "N/A" leaves the code empty.
					if(ky.Municipality != "N/A")
					{
						drw["MunicipalityCode"] = ky.Municipality;
					}
					// For PA the municipality value also fills PSDCode.
					if(ky.State == "PA")
						drw["PSDCode"] = ky.Municipality;
					drw["LocalityName"] = ky.LocalityName;
					drw["LocalTaxType"] = ky.TaxType.ToString();
					// chkMonthlyAct32 chooses between the monthly and quarterly pair; only one of
					// the two pairs is filled.
					if(BoolInfo("chkMonthlyAct32"))
					{
						drw["MonthlyLocalWages"] = lh.MonthlyWages;
						drw["MonthlyLocalTaxWithheld"] = lh.MonthlyTaxWithheld;
					}
					else
					{
						drw["QuarterlyLocalWages"] = lh.QuarterlyWages;
						drw["QuarterlyLocalTaxWithheld"] = lh.QuarterlyTaxWithheld;
					}
					// On a December 31 reporting date, annual local amounts are zeroed for every
					// state except PA.
					if(ReportingDate.Month == 12 && ReportingDate.Day == 31 && drw["State"].ToString() != "PA")
					{
						drw["AnnualLocalWages"] = 0;
						drw["AnnualLocalTaxWithheld"] = 0;
					}
					else
					{
						drw["AnnualLocalWages"] = lh.AnnualWages;
						drw["AnnualLocalTaxWithheld"] = lh.AnnualTaxWithheld;
					}
					try
					{
						// The row is added only when annual and quarterly amounts sum above zero;
						// monthly amounts are not part of this test.
						if(lh.AnnualWages+lh.AnnualTaxWithheld+lh.QuarterlyTaxWithheld+lh.QuarterlyWages>0)
							mds.EmployeeLocalW2.AddRow(drw);
					}
					catch(Exception p_oException)
					{
						IntegrationErrors.Add("Error adding local wages. Error: " + p_oException.Message);
					}
				}
				foreach(ProcHisHead.OtherDedHisHead oDH in pHH.OtherDeds)
				{
					System.Data.DataRow drw = mds.EmployeeOtherDeduction.NewRow();
					drw["CompanyID"] = companyID;
					if(binaryStream)
						if(binaryStreamEmpFacilities.ContainsKey(emp))
							drw["CompanyID"] = binaryStreamEmpFacilities[emp];
					drw["EmployeeID"] = emp;
					drw["Type"] = oDH.Type;
					drw["OtherDeductionCode"] = oDH.OtherDed;
					drw["MunicipalityCode"] = oDH.MunicipalityCode;
					// The target column name comes from oDH.DeductionAmount; chkQuarterlyLocal
					// picks the quarterly or the annual amount.
					drw[oDH.DeductionAmount] = (BoolInfo("chkQuarterlyLocal") ? oDH.QuarterlyDeduction : oDH.AnnualDeduction);
					try
					{
						mds.EmployeeOtherDeduction.AddandCombine(drw);
					}
					catch(Exception p_oException)
					{
						IntegrationErrors.Add("Error adding other deduction amounts. Error: " + p_oException.Message);
					}
				}
			}
		}
		#endregion
		#region TransactionMasterHistory
		/// <summary>
		/// Builds per-employee check history for SUTA statistics and 401k rows, plus per-worksite
		/// statistics when chkCES is set.
		/// </summary>
		private void FillUsingTranHist(ProgressBar prog)
		{
			emphis=new Hashtable();
			workSiteHis=new Dictionary<string, WorkSiteHist>();
			// Fills pcnsJobs, which is passed to the worksite statistics below.
			FillPCNSJobs();

			ProcHis.SetDates(ReportingDate, ReportingPeriodBeginDate, ReportingPeriodEndDate);
			// The default window runs from January 1 of the range's begin year to the range end.
			// With SUTA only, it becomes the quarter start through one month past the quarter end;
			// for a quarter ending Jun 30, end is Jul 30. With both 401k and SUTA, the window is
			// the union of the two.
			DateTime begin=new DateTime(ProcHis.BeginDateRange.Year,1,1);
			DateTime end = ProcHis.EndDateRange;
			if(!BoolInfo("chk401k") && BoolInfo("chkSuta"))
			{
				begin = ProcHis.FirstOfQuarter;
				end = ProcHis.EndOfQuarter.AddMonths(1);
			}
			else if(BoolInfo("chk401k") && BoolInfo("chkSuta"))
			{
				begin = (begin < ProcHis.FirstOfQuarter) ? begin : ProcHis.FirstOfQuarter;
				end = (end > ProcHis.EndOfQuarter.AddMonths(1)) ? end : ProcHis.EndOfQuarter.AddMonths(1);
			}
			string sql="SELECT CHEKDATE,";
			sql +=" HIST.EMPLOYID, HIST.CHEKNMBR, HIST.PYRLRTYP, HIST.PAYROLCD,";
			if(binaryStream)
				sql +=" BSHIST.BSSI_Facility_ID,";
			sql +=" UNTSTOPY, PAYRATE, ";
			sql +=" UPRTRXAM, STATECD, TRXBEGDT, TRXENDDT,";
			sql +=" DAYSWRDK, WKSWRKD, HIST.SUTASTAT,";
			sql +=" EMP.JOBTITLE, EMP.LOCATNID, EMP.GENDER";
			sql +=" FROM UPR30300 HIST";
			if(binaryStream)
				sql +=" LEFT JOIN B3980230 BSHIST ON HIST.CMRECNUM = BSHIST.CMRECNUM";
			sql +=" INNER JOIN UPR00100 EMP ON EMP.EMPLOYID = HIST.EMPLOYID";
			sql += " WHERE CHEKDATE >= " + SqlUtils.SqlPrep(begin);
			// A row qualifies if either its check date or its transaction end date is on or before
			// end.
			sql += " AND (CHEKDATE <= " + SqlUtils.SqlPrep(end) + " OR TRXENDDT <= " + SqlUtils.SqlPrep(end) + ")";
			if(!BoolInfo("chk401k"))
			{
				// Without 401k, only rows with PYRLRTYP 1 are read.
				sql += " AND HIST.PYRLRTYP = 1";
			}
			sql += " ORDER BY TRXBEGDT";
			// Holds the first begin/end date range seen for each check number. It is keyed by
			// check number alone, not by employee.
			Hashtable chknumbrkdates = new Hashtable();
			try
			{
				using(SqlConnection con=GreatPlains.GetSqlConnection(sqlserver,companyID,userid,password))
				{
					SqlCommand cmd=new SqlCommand(SqlUtils.GetCountSql(sql),con);
					cmd.CommandTimeout=COMMANDTIMEOUT;
					prog.Value=0;
					prog.Maximum=Convert.ToInt32(cmd.ExecuteScalar());
					cmd.CommandText=sql;
					using(GSSqlDataReader myDataReader=(GSSqlDataReader)cmd.ExecuteReader())
					{
						while(myDataReader.Read())
						{
							string emp=myDataReader.GetString("EMPLOYID");
							DateRange my_dr = null;
							string chknumbr = myDataReader.GetString("CHEKNMBR");
							if(!chknumbrkdates.Contains(chknumbr))
							{
								chknumbrkdates.Add(chknumbr,new DateRange(myDataReader.GetDate("TRXBEGDT"),myDataReader.GetDate("TRXENDDT")));
							}
							else
							{
								//dates already exist, check for reversing entry (negative pay) to keep original date range and not that of the pay removal
								if(myDataReader.GetDecimal("UNTSTOPY")<0)
								{
									my_dr = (DateRange)chknumbrkdates[chknumbr];
								}
							}
							// Constructed for each row but kept only when the employee is new;
							// otherwise the stored ProcHis receives the row.
							ProcHis pH=new ProcHis(mapD401k,mapB401k,BoolInfo("CalculateSalaryHours"));
							if(emphis.Contains(emp))
							{
								pH=(ProcHis)emphis[emp];
							}
							else
							{
								emphis.Add(emp,pH);
							}
							if(BoolInfo("chkCES"))
							{
								string worksite = myDataReader.GetString("LOCATNID");
								// Rows with an empty LOCATNID are not counted toward any worksite.
								if(worksite.Length > 0)
								{
									if(!workSiteHis.ContainsKey(worksite))
										workSiteHis.Add(worksite,new WorkSiteHist());
									workSiteHis[worksite].AddCurrentEmployeeStatistics(companyID,ReportingDate,paytypes, myDataReader,BoolInfo("CalculateSalaryHours"),pcnsJobs);
								}
							}
							// Stays DateTime.MinValue unless darwin is set, the company is PHR and
							// darwinempinfo has the employee.
							DateTime firstEligibleDate = DateTime.MinValue;
							if(darwin)
							{
								if(companyID == "PHR")
								{
									if(darwinempinfo.Contains(emp))
									{
										DarwinEmployeeInfo dein = (DarwinEmployeeInfo)darwinempinfo[emp];
										firstEligibleDate = dein.FirstEligibleDate;
									}
								}
							}
							if(binaryStream)
							{
								string bscomnum=myDataReader.GetString("BSSI_Facility_ID");
								// The facility ID is used as the company only when paytypes has a
								// key for that facility, employee and pay code. Otherwise the row
								// is processed under companyID.
								if(bscomnum.Length>0)
								{
									PayTypeKey pk=new PayTypeKey(bscomnum,emp,myDataReader.GetString("PAYROLCD"));
									if(!paytypes.ContainsKey(pk))
									{
										pH.AddHistoryRow(myDataReader,companyID,paytypes,my_dr,firstEligibleDate);
									}
									else
									{
										pH.AddHistoryRow(myDataReader,myDataReader.GetString("BSSI_Facility_ID"),paytypes,my_dr,firstEligibleDate);
									}
								}
								else
								{
									pH.AddHistoryRow(myDataReader,companyID,paytypes,my_dr,firstEligibleDate);
								}
							}
							else
							{
								pH.AddHistoryRow(myDataReader,companyID,paytypes,my_dr,firstEligibleDate);
							}
							prog.Increment(1);
						}
					}
				}
			}
			catch(Exception p_oException)
			{
				IntegrationErrors.Add("Unexpected error getting data from UPR30300 (Transaction History).  Error: " + p_oException.Message);
			}
			if(BoolInfo("chk401k"))
			{
				// Rebuilt from scratch from the deduction and benefit mappings whose MDSField
				// starts with ContributionAmount.
				percent401ks.Clear();
				foreach(string k in mapD401k.Keys)
				{
					string deduction=k;
					Map401k m4=(Map401k)mapD401k[deduction];
					if(m4.MDSField.StartsWith("ContributionAmount"))
					{
						HashFillPercent401ks(m4.MDSField,deduction,"Deduction");
					}
				}
				foreach(string k in mapB401k.Keys)
				{
					string deduction=k;
					Map401k m4=(Map401k)mapB401k[deduction];
					if(m4.MDSField.StartsWith("ContributionAmount"))
					{
						HashFillPercent401ks(m4.MDSField,deduction,"Benefit");
					}
				}
			}
			ArrayList a=new ArrayList(emphis.Keys);
			// Sorting the employee IDs gives a fixed order for the rows added below.
			a.Sort();
			foreach(string k in a)
			{
				string emp=k;
				ProcHis pH=(ProcHis)emphis[emp];
				// Only a key template for the GetUpdateRows lookups; it is never added to the
				// table.
				System.Data.DataRow drw=mds.EmployeeSutaInfo.NewRow();
				drw["CompanyID"] = companyID;
				if(binaryStream)
					if(binaryStreamEmpFacilities.ContainsKey(emp))
						drw["CompanyID"] = binaryStreamEmpFacilities[emp];
				drw["EmployeeID"] = emp;
				foreach(string s in pH.States.Keys)
				{
					string state=s;
					ProcHis.StateHis sh=(ProcHis.StateHis)pH.States[state];
					drw["State"] = state;
					// Existing SUTA rows for this employee and state are updated; states without a
					// row are skipped.
					DataRow[] dr = mds.EmployeeSutaInfo.GetUpdateRows(drw);
					if(dr.Length>0)
					{
						if(BoolInfo("HoursFromHistory"))
							dr[0]["HoursWorked"] = (int)sh.Hours;
						dr[0]["WeeksWorked"] = sh.WeeksWorked;
						dr[0]["WorkedOn12th1"] = sh.WorkedOn12th1;
						dr[0]["WorkedOn12th2"] = sh.WorkedOn12th2;
						dr[0]["WorkedOn12th3"] = sh.WorkedOn12th3;
					}
				}	
				// One 401k row per value in banks, each carrying the same employee totals.
				foreach(string p_badge in banks)
				{
					System.Data.DataRow dr = mds.EmployeeContribution401k.NewRow();
					dr["CompanyID"] = companyID;
					if(binaryStream)
						if(binaryStreamEmpFacilities.ContainsKey(emp))
							dr["CompanyID"] = binaryStreamEmpFacilities[emp];
					dr["EmployeeID"] = emp;
					dr["Type"] = p_badge;

					dr["GrossCompensation"] = pH.WagesDR;
					dr["GrossCompensationYTD"] = pH.WagesYTD;
					dr["ExcludedCompensation"] = pH.ExcludedDR;
					dr["ExcludedCompensationYTD"] = pH.ExcludedYTD;
					dr["EligibleCompensation"] = pH.EligibleDR;
					dr["EligibleCompensationYTD"] = pH.EligibleYTD;
					dr["HoursPaid"] = pH.HoursDR;
					dr["HoursPaidYTD"] = pH.HoursYTD;
					if(darwin)
					{
						if(darwinempinfo.Contains(emp))
						{
							DarwinEmployeeInfo dein = (DarwinEmployeeInfo)darwinempinfo[emp];
							dr["MatchEligibleDate"] = dein.MatchEligibleDate;
							dr["HighlyCompensatedIndicator"] = dein.HighlyCompensatedIndicator;
							dr["HighlyCompensatedDesc"] = dein.HighlyCompensatedDesc;
							dr["KeyEmployeeIndicator"] = dein.KeyEmployeeIndicator;
						}
					}
					// FirstDeduction equal to DateTime.MaxValue is treated as no deduction date.
					// When darwin is set, a darwinempinfo entry overrides it; a missing entry
					// leaves dein null.
					if(pH.FirstDeduction != DateTime.MaxValue)
						dr["FirstEligibleDate"] = pH.FirstDeduction; //global
					if(darwin) //override global
					{
						DarwinEmployeeInfo dein=(DarwinEmployeeInfo)darwinempinfo[emp];
						if(dein!=null)
						{
							dr["FirstEligibleDate"] = dein.FirstEligibleDate;
						}
					}
					if(owners.Contains(emp))
					{
						dr["OwnerIndicator"]=true;
						OwnerInfo oi=(OwnerInfo)owners[emp];
						dr["OwnerPercentage"]=oi.Percentage;
						dr["FamilyCode"]=oi.FamilyCode;
					}

					// Checks ContributionAmount1 through 6. A key such as
					// "E100~ContributionAmount1" fills ContributionPercentage1 and, for index 1
					// only, BeforeTaxDeferralPercentage.
					for(int i=1;i<7;i++)
					{
						if(percent401ks.Contains(emp + "~ContributionAmount" + i.ToString()))
						{
							if(i==1)
								dr["BeforeTaxDeferralPercentage"]=percent401ks[emp+"~ContributionAmount"+i.ToString()].ToString();
							dr["ContributionPercentage" + i.ToString()]=percent401ks[emp+"~ContributionAmount"+i.ToString()].ToString();
						}
					}

					// Each deduction mapped to this bank adds to its MDSField column. Several
					// deductions mapped to one field therefore sum, starting from DBNull. The YTD
					// total is added only when a column named MDSField plus "YTD" exists. With
					// darwin, the mapping list comes from darMapD401k.
					foreach(string s in mapD401k.Keys)
					{
						string deduction=s;
						Map401k m4=(Map401k)mapD401k[deduction];
						ArrayList arr=new ArrayList();
						arr.Add(m4);
						if(darwin)
							arr=(ArrayList)darMapD401k[deduction];
						foreach(Map401k my_m in arr)
						{
							Map401k m = (Map401k)my_m;
							if(p_badge==m.Bank)
							{
								if(dr[m.MDSField]==DBNull.Value)
									dr[m.MDSField]=(decimal)pH.D401kDR[deduction];
								else
									dr[m.MDSField]=Convert.ToDecimal(dr[m.MDSField])+(decimal)pH.D401kDR[deduction];
								if(dr.Table.Columns.Contains(m.MDSField+"YTD"))
								{
									if(dr[m.MDSField+"YTD"]==DBNull.Value)
										dr[m.MDSField+"YTD"]=(decimal)pH.D401kYTD[deduction];
									else
										dr[m.MDSField+"YTD"]=Convert.ToDecimal(dr[m.MDSField+"YTD"])+(decimal)pH.D401kYTD[deduction];
								}
							}
						}
					}
					// Same accumulation as above, for benefits, using B401kDR and B401kYTD.
					foreach(string s in mapB401k.Keys)
					{
						string deduction=s;
						Map401k m4=(Map401k)mapB401k[deduction];

						ArrayList arr=new ArrayList();
						arr.Add(m4);
						if(darwin)
							arr=(ArrayList)darMapB401k[deduction];
						foreach(Map401k m in arr)
						{
							if(p_badge==m.Bank)
							{
								if(dr[m.MDSField]==DBNull.Value)
									dr[m.MDSField]=(decimal)pH.B401kDR[deduction];
								else
									dr[m.MDSField]=Convert.ToDecimal(dr[m.MDSField])+(decimal)pH.B401kDR[deduction];
								if(dr.Table.Columns.Contains(m.MDSField+"YTD"))
								{
									if(dr[m.MDSField+"YTD"]==DBNull.Value)
										dr[m.MDSField+"YTD"]=(decimal)pH.B401kYTD[deduction];
									else
										dr[m.MDSField+"YTD"]=Convert.ToDecimal(dr[m.MDSField+"YTD"])+(decimal)pH.B401kYTD[deduction];
								}
							}
						}
					}
					try
					{
						// The 401k row is added only when EmployeeInfoTable already has a row with
						// the same company and employee.
						DataRow p_test = mds.EmployeeInfoTable.NewRow();
						p_test["CompanyID"] = dr["CompanyID"].ToString();
						p_test["EmployeeID"] = dr["EmployeeID"].ToString();

						if(mds.EmployeeInfoTable.GetUpdateRows(p_test).Length > 0)
							mds.EmployeeContribution401k.AddRow(dr);
					}
					catch(Exception p_oException)
					{
						IntegrationErrors.Add("Error adding 401k info. Error: " + p_oException.Message);
					}
				}
			}
		}
		#endregion
	}
}
