/*
 * Builds per-client reporting data in a shared MagDataSet from a payroll database, then moves
 * employee wage rows from the submitter's CompanyID to each employee's client company, or drops
 * them when they don't fit the filing type. DarwinProcess reads the build version, the submitter
 * CompanyID and the ASO/PEO options into static fields. It then runs FillDarwinCompanies before
 * RealignEmployees and finally merges wages by SSN in five employee tables. FillDarwinCompanies
 * loads client companies, SUTA rates, state W-2 IDs and 401(k) plans, and fills bankMap.
 * RealignEmployees needs those CompanyInfo rows and bankMap, so the two must run in that order,
 * and both need the static state set beforehand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Syvetix.GSUtils;
using System.Windows.Forms;
using System.Collections;

namespace Syvetix.GPIntegration
{
	/// <summary>
	/// This integration takes a source of truth of Darwin, and imports the data.
	/// </summary>
	public class Darwin
	{
		/// <summary>
		/// Filing the user chose: "ASO" when the isASO option parses true, else "PEO". SUTA and W-2
		/// rows whose client type doesn't match are removed.
		/// </summary>
		static string FilingType = "PEO";
		/// <summary>
		/// The submitter's company ID read from GSHASH. Employee rows start under this ID before
		/// being copied to their client.
		/// </summary>
		static string CompanyID;
		/// <summary>
		/// Stays at its previous value (false on first use) when the NewHireASO option is missing
		/// or not a valid bool.
		/// </summary>
		static bool NewHireASO;
		/// <summary>
		/// Parsed build from TW000090. It is not reset per call, so a failed parse keeps any value
		/// from an earlier call.
		/// </summary>
		static System.Version darVersion = null;
		static GreatPlainsIntegration.Version gpVersion = null;

		/// <summary>
		/// Set by DarwinProcess and used by every private method, which all read and write its
		/// tables.
		/// </summary>
		static MagDataSet mds;
		public Darwin()
		{
		}

		static bool ValidateDarwin(SqlConnection dbConn) 
		{
			return true;
	
		}

		

		/// <summary>
		/// Errors in preparation, company filling or realignment are logged and rethrown, so later
		/// steps don't run. Errors in the final SSN merge are only logged.
		/// </summary>
		public static void DarwinProcess(MagDataSet mds, 
									System.Data.SqlClient.SqlConnection dbcon,
									System.Data.SqlClient.SqlConnection dbcon2,
									System.Windows.Forms.ProgressBar prog,
									GreatPlainsIntegration.Version gpVersion) {
			// Stored for FillDarwinCompanies, which falls back to the GP major version when the
			// build can't be parsed.
			Darwin.gpVersion = gpVersion;

			if (ValidateDarwin(dbcon))
			{
				try
				{
					string resp = null;
					try {
						// Takes the newest row by DATE1 and expects text with the version as the
						// second space-separated token, e.g. "X 9.1.4" gives 9.1.4.
						resp = SqlUtils.ExecuteAndGetString("SELECT TOP 1 Darwin_Build from TW000090 ORDER BY DATE1 DESC",dbcon);
						// Fewer than two tokens, or fewer than three dot-separated numeric parts,
						// throws here; the catch leaves darVersion unset.
						string build = resp.Trim().Split(' ')[1];
						string[] versionStrings = build.Split('.');
						darVersion = new System.Version(int.Parse(versionStrings[0]),int.Parse(versionStrings[1]),int.Parse(versionStrings[2]));
						Logger.WriteToLog("Version from darwin is (raw: " + resp + "; parsed: " + darVersion.Major + "." + darVersion.Minor + "." + darVersion.Build + ")");
					} catch (Exception e) {
							Logger.WriteToLog(e,"Error while trying to figure out what the darwin version is.  Raw was " + resp);
							Logger.WriteToLog("Will have to use GP version instead.");
					}

					// The static mds is assigned only after this query, so a failure here leaves
					// the previous data set in place.
					CompanyID = SqlUtils.ExecuteAndGetString("SELECT VALUE FROM GSHASH WHERE [KEY] like 'CompanyID'", dbcon);
					Darwin.mds = mds;

					// bool.Parse accepts only "True"/"False" (any case, trimmed). Any other value
					// throws into the outer catch and stops processing.
					FilingType = bool.Parse(SqlUtils.ExecuteAndGetString("SELECT VALUE FROM GSHASH WHERE [KEY] like 'isASO'", dbcon)) ?"ASO":"PEO";

					try {
						NewHireASO = bool.Parse(SqlUtils.ExecuteAndGetString("SELECT VALUE FROM GSHASH WHERE [KEY] like 'NewHireASO'", dbcon));
					} catch (Exception e) {
						Logger.WriteToLog(e,"Error while getting newhire aso.  Will be considered not ASO");
					}
				}
				catch (Exception e) 
				{
					Logger.WriteToLog(e,"Error while preparing to do darwin processing.");
					throw;
				}

				try 
				{
					Logger.WriteToLog("Starting to deal with Darwin Companies.");
					// FillDarwinCompanies must run first: RealignEmployees looks up PeoAsoDyn in
					// CompanyInfo rows and uses bankMap, both filled here.
					FillDarwinCompanies(dbcon,dbcon2,prog);		
				}
				catch (Exception e) 
				{
					Logger.WriteToLog(e,"Error while filling companies");
					throw;
				}
				
				try
				{
					Logger.WriteToLog("Starting to deal with Darwin Employees.");
					RealignEmployees(dbcon,prog);
				}
				catch (Exception e)
				{
					Logger.WriteToLog(e,"Error while realigning employees.");
					throw;
				}
			}
			else 
			{
				Logger.WriteToLog(null,"Darwin did not validate.");
			}

			// Uses the parameter mds, not the static field, and runs after realignment so merged
			// rows reflect the final CompanyIDs.
			try {
				Logger.WriteToLog("Combining Employee Suta Info");
				mds.CombineSSNWages(mds.EmployeeSutaInfo);
				mds.CombineSSNWages(mds.EmployeeStateOtherInfo);
				mds.CombineSSNWages(mds.EmployeeStateW2);
				mds.CombineSSNWages(mds.EmployeeLocalW2);
				mds.CombineSSNWages(mds.EmployeeFedW2);
			} catch (Exception e) {
				Logger.WriteToLog(e,"Error combining SSN Wages");
			}

			Logger.WriteToLog("Done Dealing with Darwin.");
		}

		/// <summary>
		/// Derives the client number from positions 2–4 of an employee ID.
		/// </summary>
		private static string DarwinClient(string employeeid) 
		{
			if (employeeid.Length < 5) 
			{
				Logger.WriteToLog("Found an employee whose employee ID was invalid within Darwin! Emp#" + employeeid);
			}
            
			// Example: "AB123XY" gives "123". This must equal a CUSTNMBR in CompanyInfo for the
			// lookups in the realign methods to succeed.
			return employeeid.Substring(2,3);		
		}

		/// <summary>
		/// Keeps dbcon's reader open while running per-row lookups on dbcon2, because a
		/// SqlConnection allows only one open reader by default.
		/// </summary>
		private static void FillDarwinCompanies(System.Data.SqlClient.SqlConnection dbcon, System.Data.SqlClient.SqlConnection dbcon2,System.Windows.Forms.ProgressBar prog) 
		{
			prog.Value = 0;

			// Left joins keep customers that have no TWRM101 options row or no TW00154 row. Their
			// columns then come back empty, and the client-type null check below handles that.
			string sql = "select * from RM00101 mstr left join TWRM101 opt on mstr.CUSTNMBR = opt.CUSTNMBR left join TW00154 cust on cust.CUSTNMBR = mstr.CUSTNMBR";

			using (GSSqlDataReader reader = SqlUtils.GetReader(sql,dbcon)) 
			{
				while (reader.Read()) 
				{
					System.Data.DataRow newRow = mds.CompanyInfoTable.NewRow();

					try 
					{
						bool inactive = reader.GetBool("Inactive");
						bool hold = reader.GetBool("Hold");
						// Only inactive clients that are not on hold are skipped. Inactive clients
						// on hold are still loaded.
						if (inactive && !hold) 
						{
							// This is an inactive client, we shouldn't care about this.
							continue;
						}

						newRow["CompanyID"] = reader.GetString("CUSTNMBR");
						
						newRow["IsSubmitter"] = 0;
						newRow["CompanyName"] = reader.GetString("CUSTNAME");

						newRow["ContactName"] = reader.GetString("CNTCPRSN");
						
						newRow["cAddress1"] = reader.GetString("ADDRESS1");
						try 
						{
							// Any error building the joined address is swallowed, leaving
							// cAddress2 unset.
							newRow["cAddress2"] = reader.GetString("ADDRESS2") + " " + reader.GetString("ADDRESS3");
						} 
						catch {}
						
						newRow["cCity"] = reader.GetString("City");
						newRow["cState"] = reader.GetString("State");

						string zip = reader.GetString("Zip");
						string zipAry = "";
						string zipExt = "";
						MathUtils.ParseZip(zip,out zipAry,out zipExt);
						newRow["cZip"] = zipAry;
						newRow["cZipExtension"] = zipExt;

						
						string phone = reader.GetString("Phone1");
						
						// The first ten characters become the phone and the rest the extension.
						// Example: "5551234567123" gives "5551234567" and "123". Exactly ten
						// characters gives an empty extension, and fewer leaves the extension
						// unset.
						if (phone.Length > 9) 
						{
							newRow["ContactPhone"] = phone.Substring(0,10);
						}
							else
						{
							newRow["ContactPhone"] = phone;
						}

						if (phone.Length >= 10) 
						{
							newRow["ContactPhoneExt"] = phone.Substring(10);
						}

						string asoClientTypeCode = reader.GetString("TW_Client_Type");

						// A missing client type defaults to "2". Only "2" maps to PEO; every other
						// code is treated as ASO.
						if (asoClientTypeCode == null) 
						{
							Logger.WriteToLog("Could not find peo/aso for client# " + newRow["CompanyID"] + ", PEO will be assumed.");
							asoClientTypeCode = "2";
						}						

						newRow["PeoAsoDyn"] = asoClientTypeCode == "2"?"PEO":"ASO";

						// 1. try to get it from the client options table 
						
						string fedID = null;

						try 
						{
							// First source for the EIN is the client's FED row in TW80504. Quotes
							// are doubled so a CUSTNMBR containing ' stays inside the SQL literal.
							fedID = SqlUtils.ExecuteAndGetString("select EPRIDNBR from TW80504 where FUTASUTA = 'FED' and CUSTNMBR = '" + reader.GetString("CUSTNMBR").Replace("'", "''") + "'",dbcon2);
						} 
						catch (Exception e) 
						{
							Logger.WriteToLog(e,"ERror while getting fedidnumber for " + reader.GetString("CUSTNMBR"));
						}

						// 2. try to get it from the company table
						try 
						{
							// Second source for the EIN is TW00154, queried only when the first
							// lookup gave null, blank or failed.
							if (fedID == null || fedID.Trim() == string.Empty) 
							{
								fedID = SqlUtils.ExecuteAndGetString("select ESTIDNBR from TW00154 where CUSTNMBR = '" + reader.GetString("CUSTNMBR").Replace("'", "''") + "'",dbcon2);
							}
						} 
						catch (Exception e) 
						{
							Logger.WriteToLog(e,"Error trying to get fedid number from options table for " + reader.GetString("CUSTNMBR"));
						}

						newRow["EIN"] = fedID;

						try 
						{
							// A company is added only when no existing CompanyInfo row matches it,
							// so a repeated CUSTNMBR is kept once.
							if (mds.CompanyInfoTable.GetUpdateRows(newRow).Length == 0)
							{	
								mds.CompanyInfoTable.AddRow(newRow);
							}

							// The first CompanyNewHire row serves as a template. Each loaded
							// client gets a copy of its dates, batch and waiting period under its
							// own CompanyID.
							if (mds.CompanyNewHire.Rows.Count > 0) {

								try {
									DataRow newHireRow = mds.CompanyNewHire.NewRow();
									newHireRow["CompanyID"] = newRow["CompanyID"];
									newHireRow["StartDate"] = mds.CompanyNewHire.Rows[0]["StartDate"];
									newHireRow["EndDate"] = mds.CompanyNewHire.Rows[0]["EndDate"];
									newHireRow["BatchNumber"] = mds.CompanyNewHire.Rows[0]["BatchNumber"];
									newHireRow["HealthInsuranceAvailableWaitingPeriod"] = mds.CompanyNewHire.Rows[0]["HealthInsuranceAvailableWaitingPeriod"];
									newHireRow["IowaEINSuffix"] =mds.CompanyNewHire.Rows[0]["IowaEINSuffix"];
															
									mds.CompanyNewHire.AddRow(newHireRow);
								} catch (Exception e) {
									Logger.WriteToLog(e,"Error while adding company new hire information for client #" + newRow["CompanyID"].ToString());
								}

							}

						} 
						catch (Exception e) 
						{
							Logger.WriteToLog(e,"Error while adding client company #" + newRow["CompanyID"].ToString());
						}

					}
					catch (Exception e) 
					{
						Logger.WriteToLog(e,"error while adding a client" + newRow["CompanyID"]);
					}
				}
			}

			
			
			// Company SUTA rows are loaded only when some employee SUTA rows exist to be realigned
			// against them.
			if (mds.EmployeeSutaInfo.Rows.Count == 0) 
			{
				Logger.WriteToLog("There were no employee suta rows in the mds, so I won't be adding any Company Suta Information.");
			}
				else
			{

				sql = "select * from TW40100";

				using (GSSqlDataReader reader = SqlUtils.GetReader(sql,dbcon)) 
				{
					while (reader.Read()) 
					{			
						System.Data.DataRow newRow = mds.CompanySutaTable.NewRow();					
						try 
						{
							newRow["CompanyID"] = reader.GetString("CUSTNMBR");
							newRow["State"] = reader.GetString("FutaSuta");

							if (newRow["CompanyID"] == System.DBNull.Value || newRow["CompanyID"].ToString().Trim() == string.Empty) 
							{
								MagDataSet.WriteIfLogging("Can not add some company suta information from the futasuta table table because the CompanyID was blank.");
								continue;
							}

							newRow["StateSutaID"] = reader.GetString("ESTIDNBR");

							// Stored rates are scaled integers. Example: FUSUTXRT 27000000 gives
							// 27 with this divisor, or 2.7 when it is multiplied by 10 below.
							double rateDivisor = 1000000d;

							if (darVersion != null && darVersion.Major >= 9) 
							{
								Logger.WriteToLog("Darwin is 9.x; will be using 10 mil for sutataxrate.");
								rateDivisor*=10;
							}

							// The GP check applies only when no build was parsed, so the divisor
							// is multiplied by 10 at most once.
							if (darVersion == null && gpVersion.Major >= 9) {
								Logger.WriteToLog("Don't know our darwin version, but GP is 9 or later, so i'm using 10 mil for the sutataxrate.");
								rateDivisor*=10;
							}

							double dsutaTaxRate = reader.GetDouble("FUSUTXRT")/rateDivisor;
							newRow["SutaTaxRate"]  = dsutaTaxRate.ToString();
							
							newRow["SutaWageBase"] = reader.GetString("FUSUWLMT");

							mds.CompanySutaTable.UpdateRow(newRow);
						}
						catch (Exception e) 
						{
							
							// Error messages containing "ICE" are logged as belonging to an
							// unknown company; any other error is logged as a duplicate.
							if (e.Message.IndexOf("ICE") != -1) 
							{
								Logger.WriteToLog(e,"Company SUTA information was found in the TW Futa Suta tables that applied to a non-existant company.  The company was " + reader.GetString("CUSTNMBR") + ".  This information will be skipped.");
							} 
							else 
							{
								Logger.WriteToLog(e,"Duplicate Company SUTA information was found in the TW Futa Suta tables for " + reader.GetString("CUSTNMBR") + " in " + reader.GetString("FutaSuta"));
							}
						}
					}
				}
			}

			// Company W-2 data is loaded only if at least one of the fed, state or local employee
			// W-2 tables has rows.
			if (mds.EmployeeFedW2.Rows.Count == 0 && mds.EmployeeStateW2.Rows.Count == 0 && mds.EmployeeLocalW2.Rows.Count ==0) 
			{
				Logger.WriteToLog("There were no employee w2 rows in the mds, so I won't be adding any Company W2 Information.");
			}
				else
			{
				sql = "select * from TW80504";

				using (GSSqlDataReader reader = SqlUtils.GetReader(sql,dbcon)) 
				{
					while (reader.Read()) 
					{
						System.Data.DataRow newRow = mds.CompanyStateW2.NewRow();

						try 
						{
							newRow["CompanyID"] = reader.GetString("CUSTNMBR");
							newRow["State"] = reader.GetString("FutaSuta");
							if (newRow["CompanyID"] == System.DBNull.Value || newRow["CompanyID"].ToString().Trim() == string.Empty) 
							{
								MagDataSet.WriteIfLogging("Can not add some state w2 company information from the client tax table because the CompanyID was blank.");
								continue;
							}
							newRow["StateW2ID"] = reader.GetString("ESTIDNBR");

							string fedids = reader.GetString("EPRIDNBR");

							// A FED row isn't stored as a state W-2 row. Instead its non-empty
							// EPRIDNBR overwrites the EIN of the matching CompanyInfo row, taking
							// priority over the EIN chosen during company loading.
							if (newRow["State"].ToString().ToUpper() == "FED") 
							{
								if (fedids != null && fedids!=string.Empty) {

									DataRow cond = mds.CompanyInfoTable.NewRow();
									cond["CompanyID"] = newRow["CompanyID"];
									DataRow[] upds = mds.CompanyInfoTable.GetUpdateRows(cond);

									if (upds.Length > 0) 
									{
										cond = upds[0];
										cond["EIN"] = fedids;
										
									}

								}
							}
								else 
							{
								mds.CompanyStateW2.UpdateRow(newRow);
							}

						}
						catch (Exception e) 
						{
							Logger.WriteToLog(e,"error while adding a company statew2 for " + newRow["CompanyID"]);
						}
					}
				}
			}
			
			// Rebuilt on each run and filled even when no W-2 or SUTA data exists, because
			// RealignEmployees reads it unconditionally.
			bankMap = new Hashtable();

			using (GSSqlDataReader reader = SqlUtils.GetReader("select * from GS401KDAR",dbcon)) 
			{
				while (reader.Read()) 
				{
					System.Data.DataRow newRow = mds.CompanyContribution401k.NewRow();
					newRow["CompanyID"] = reader.GetString("Client");
					newRow["Type"] = reader.GetString("Bank");
					newRow["PlanNumber"] = reader.GetString("PlanNumber");
					try 
					{
						if (mds.CompanyContribution401k.GetUpdateRows(newRow).Length == 0)
						{
							mds.CompanyContribution401k.AddRow(newRow);
						}

						// Maps a client number to the list of 401(k) bank types it offers. A
						// repeated client/bank pair appends the bank again.
						if (!bankMap.Contains(reader.GetString("Client"))) {
							bankMap.Add(reader.GetString("Client"),new ArrayList());
						}
						((ArrayList)bankMap[reader.GetString("Client")]).Add(reader.GetString("Bank"));

					}
					catch (Exception e) 
					{
						Logger.WriteToLog(e,"Error adding 401k Bank information.");
					}

				}
			}

			
		}

		/// <summary>
		/// Client number to ArrayList of bank strings. It is null until FillDarwinCompanies runs.
		/// </summary>
		private static Hashtable bankMap;

		/// <summary>
		/// Moves SUTA, W-2 and 401(k) rows to client companies or drops them, reassigns new hires,
		/// and finally deletes client companies left with no employees.
		/// </summary>
		private static void RealignEmployees(System.Data.SqlClient.SqlConnection dbcon,System.Windows.Forms.ProgressBar pb) 
		{
			Hashtable peoasaso = new Hashtable();
			Hashtable officerpeoasaso = new Hashtable();
			Hashtable officers = new Hashtable();

			using (GSSqlDataReader reader = SqlUtils.GetReader("select * from GSSTATEOPTIONSDAR",dbcon)) 
			{
				while (reader.Read()) {
					// Hashtable.Add throws on a repeated state, and nothing in this method catches
					// it, so the exception reaches DarwinProcess.
					if (reader.GetBool("PEOASASO")) 
					{
						peoasaso.Add(reader.GetString("STATE"),true);
					}
					
					if (reader.GetBool("OFFICERPEOASASO")) 
					{
						officerpeoasaso.Add(reader.GetString("STATE"),true);
					}
				}
			}

			using (GSSqlDataReader reader = SqlUtils.GetReader("select * from GSOFFICERS",dbcon)) 
			{
				while (reader.Read()) 
				{
					// Keys are the first column of GSOFFICERS and are matched against full
					// employee IDs.
					officers.Add(reader.GetString(0),true);
				}
			}

			// Whenever a row is removed, i is decremented so the row that shifts into slot i is
			// not skipped.
			for (int i = 0; i < mds.EmployeeSutaInfo.Rows.Count; i++) 
			{
				System.Data.DataRow suta = mds.EmployeeSutaInfo.Rows[i];

				try 
				{
					string employeeId = (string)suta["EmployeeID"];
					string darwClient = DarwinClient(employeeId);
				
					string state = (string)suta["State"];
				
					bool peoasasostate = peoasaso.Contains(state);
					bool officerpeoasasostate = officerpeoasaso.Contains(state);
					bool isOfficer = officers.Contains(employeeId); 

					System.Data.DataRow condRow = mds.CompanyInfoTable.NewRow();
					condRow["CompanyID"] = darwClient;
					// If no company matches the derived client number, indexing [0] throws. The
					// catch logs it and the SUTA row stays under its current company.
					condRow = mds.CompanyInfoTable.GetUpdateRows(condRow)[0];
				
					string paso = (string)condRow["PeoAsoDyn"];

					// A row goes to the client when the company is ASO, when its state treats PEO
					// wages as ASO, or when the employee is an officer in a state with that rule
					// for officers.
					if (paso == "ASO" || peoasasostate || (isOfficer && officerpeoasasostate))
					{
						// Only true ASO companies are dropped from a PEO filing. A PEO company
						// that qualifies through a state rule is still moved to the client.
						if (FilingType == "PEO" && paso == "ASO")
						{
							Logger.WriteToLog("Syvetix did not include State Unemployment wages of " + suta["QuarterlySutaWages"].ToString() + " for " + employeeId + " in state " + state + " because their company was a ASO and the client selected to create an PEO filing.");
							mds.EmployeeSutaInfo.Rows.RemoveAt(i);
							i--;
							continue;
						}
						CopyEmployeeToClient(employeeId);
						suta["CompanyID"] = darwClient;
					} 
					else 
					{
						// PEO wages that no state rule moves are dropped from an ASO filing. In a
						// PEO filing they stay under the submitter.
						if (FilingType=="ASO") 
						{
							Logger.WriteToLog("Syvetix did not include State Unemployment wages of " + suta["QuarterlySutaWages"].ToString() + " for " + employeeId + " in state " + state + " because their company was a PEO and the client selected to create an ASO filing.");
							mds.EmployeeSutaInfo.Rows.RemoveAt(i);
							i--;
							continue;
						}
					}
		
				}
				catch (Exception e) 
				{
					Logger.WriteToLog("An error occurred while realigning unemployment wages for employee #" + suta["EmployeeID"] + " in state " + suta["state"],e);
				}
			}

			// Each W-2 table has its own try, so a failure in one table doesn't stop the others
			// from being realigned.
			try 
			{
				RealignW2Rows(mds.EmployeeStateW2,"QuarterlyStateWages");
			}
			catch (Exception e) 
			{
				Logger.WriteToLog("An error occurred while realigning state w2 wages.",e);
			}

			try
			{
				RealignW2Rows(mds.EmployeeFedW2,"FederalWages");
			}
			catch (Exception e) 
			{
				Logger.WriteToLog("An error occurred while realigning fed w2 wages.",e);
			}
			try
			{
				RealignW2Rows(mds.EmployeeLocalW2,"QuarterlyLocalWages");
			}
			catch (Exception e) 
			{
				Logger.WriteToLog("An error occurred while realigning local w2 wages",e);
			}

			for (int i=0; i < mds.EmployeeContribution401k.Rows.Count; i++)
			{
				try 
				{
					DataRow row401k = mds.EmployeeContribution401k.Rows[i];

					string empId = row401k["EmployeeID"].ToString();

					CopyEmployeeToClient(empId);

					// A 401(k) row is kept, under the client, only when that client's bankMap list
					// contains the row's Type. Otherwise it is removed.
					if (bankMap.Contains(DarwinClient(empId)) && ((ArrayList)bankMap[DarwinClient(empId)]).Contains(row401k["Type"].ToString()))
					{
						row401k["CompanyID"] = DarwinClient(empId);	
					}
					else 
					{
						mds.EmployeeContribution401k.Rows.RemoveAt(i);
						i--;
					}

				}
				catch (Exception e) 
				{
					Logger.WriteToLog(e,"Error while realinging employee 401(k) values.");
				}
			}

			// New-hire reassignment runs only when company new-hire data exists. Employees move to
			// their client when the client is ASO or the NewHireASO option is set.
			if (mds.CompanyNewHire.Rows.Count > 0) 
			{
				foreach (DataRow empRow in mds.EmployeeInfoTable.Rows) 
				{
					string employeeId = empRow["EmployeeID"].ToString();

					string darwClient = DarwinClient(employeeId);

					System.Data.DataRow condRow = mds.CompanyInfoTable.NewRow();
					condRow["CompanyID"] = darwClient;

					DataRow[] rows = mds.CompanyInfoTable.GetUpdateRows(condRow);

					if (rows.Length >0) {
						condRow = rows[0];
						string paso = (string)condRow["PeoAsoDyn"];

						if (paso== "ASO" || NewHireASO) {
							try 
							{
								empRow["CompanyID"] = darwClient;
							}
							catch (Exception e) 
							{
								Logger.WriteToLog(e,"Error while placing a newly hired employee for an ASO client under his client company.  Possibly there's related data for SUTA or something else that's been selected.");
							}
						}
					}


				}
			}     
		
			// Rows flagged IsSubmitter "1" are never removed; every company added by
			// FillDarwinCompanies has IsSubmitter 0.
			for (int i = 0; i < mds.CompanyInfoTable.Rows.Count; i++) 
			{
				if (mds.CompanyInfoTable.Rows[i]["IsSubmitter"].ToString() == "1")
				{
					//dont do anything!
				} else {
				
					string compId = mds.CompanyInfoTable.Rows[i]["CompanyID"].ToString();
					DataRow[] empRows = mds.EmployeeInfoTable.Select("CompanyID = '" + compId.Replace("'", "''") + "'");

					if (empRows.Length == 0) 
					{
						// Clears the company's data from every other table whose name contains
						// "Company" before removing its CompanyInfo row.
						foreach (DataTable t in mds.Tables) 
						{
							if (t.TableName == "CompanyInfo")
							{
							}
							else 
							{
								if (t.TableName.Contains("Company"))
								{
									DataRow[] rows = mds.Tables[t.TableName].Select("CompanyID = '" + compId.Replace("'", "''") + "'");
									// A row is deleted only when exactly one matches. With zero or
									// several matches, nothing in that table is deleted.
									if (rows.Length == 1)
									{
										rows[0].Delete();
									}
								}

							}
						}
						mds.CompanyInfoTable.Rows[i].Delete();
						i--;
					}
				}
			}
		}

		/// <summary>
		/// For the whole table, it figures out whether or not the wages exist in any w2 row for an employees PEO or ASO.
		/// </summary>
		/// <param name="table"></param>
		/// <param name="wagerow"></param>
		private static void RealignW2Rows(DataTableEx table, string wagerow) 
		{
			Logger.WriteToLog("I've been asked to realign the " + table.Rows.Count + " rows of W-2 data in " + table.TableName.ToString() + " with a wagerow of " + wagerow);

			for (int i = 0; i < table.Rows.Count; i++) 
			{

				DataRow fedw2 = table.Rows[i];
				try 
				{
					string employeeId = (string)fedw2["EmployeeID"];
					string darwClient = DarwinClient(employeeId);

					string state = null;
					// Federal tables have no State column, so state stays null and is omitted from
					// the messages.
					if (table.Columns.Contains("State")) 
					{
						state = (string)fedw2["State"];
					}

					System.Data.DataRow condRow = mds.CompanyInfoTable.NewRow();
					condRow["CompanyID"] = darwClient;
					DataRow[] returnRows = mds.CompanyInfoTable.GetUpdateRows(condRow);

					// Rows whose client number matches no company are logged and left unchanged
					// under their current CompanyID.
					if (returnRows.Length == 0) 
					{
						Logger.WriteToLog("An employee in the " + table.TableName + " table did not have a valid Client listed.  Their employee# was " + fedw2["EmployeeID"].ToString() + ", and had "+ fedw2[wagerow] + " of wages in " + state);						
						continue;
					}

					condRow = returnRows[0];

					string paso = (string)condRow["PeoAsoDyn"];

					// Unlike the SUTA pass, the choice here depends only on the company's
					// PeoAsoDyn; state and officer rules are not applied.
					if (paso == "ASO") 
					{
						if (FilingType == "PEO")
						{
							string message = "Syvetix did not include W2 wages of " + fedw2[wagerow].ToString() + " for " + fedw2["EmployeeID"];

							if (table.Columns.Contains("State"))
								message+=" in " + fedw2["State"].ToString();

							message+=" because their company was a ASO and the client selected to create an PEO filing.";

							Logger.WriteToLog(message);
							table.Rows.RemoveAt(i);
							i--;
							continue;

						} 

						// The employee must first exist under the client so the row's new
						// CompanyID has a matching EmployeeInfo row.
						CopyEmployeeToClient(employeeId);
						fedw2["CompanyID"] = darwClient;
					} 
						else
					{
						// PEO rows stay under the submitter in a PEO filing and are removed in an
						// ASO filing.
						if (FilingType == "ASO")
						{
							string message = "Syvetix did not include W2 wages of " + fedw2[wagerow].ToString() + " for " + fedw2["EmployeeID"];

							if (table.Columns.Contains("State"))
								message+=" in " + fedw2["State"].ToString();
							
							message+=" because their company was a PEO and the client selected to create an ASO filing.";
							
							Logger.WriteToLog(message);							
							table.Rows.RemoveAt(i);
							i--;
						}
					}
				}
				catch (Exception e) 
				{
					string message = "An error occurred while realigning W2 wages for an employee in the " + table.TableName + " table.  Employee# " + fedw2["EmployeeID"].ToString();
					
					if (table.Columns.Contains("State")) 
						message+=" in state " + fedw2["State"];
					
					if (table.Columns.Contains("LocalCode"))
						message+=" in locality " + fedw2["LocalCode"];

					message+=" with wages of " + fedw2[wagerow];

					Logger.WriteToLog(e,message );
				}
			}
			Logger.WriteToLog("After realign there are now " + table.Rows.Count + " rows in this table.");
		}
		



		/// <summary>
		/// Duplicates an employee's submitter-level EmployeeInfo row under the client derived from
		/// the ID. The original row stays under the submitter.
		/// </summary>
		private static void CopyEmployeeToClient(string empid) 
		{
			
			System.Data.DataRow cond = mds.EmployeeInfoTable.NewRow();
			cond["EmployeeID"] = empid;
			cond["CompanyID"] = CompanyID;
			// Looks the employee up under the submitter's CompanyID. When none matches, [0] throws
			// and the caller's catch handles it.
			cond = mds.EmployeeInfoTable.GetUpdateRows(cond)[0];
			
			System.Data.DataRow hyp = mds.EmployeeInfoTable.NewRow();
			
			// Copies every column value so the client copy keeps all employee details; only
			// CompanyID is then changed.
			for (int i=0; i < cond.ItemArray.Length; i++) 
			{
				hyp[i] = cond[i];
			}

			hyp["CompanyID"] = DarwinClient(empid);

			// A copy is added only once per employee and client, so the repeated calls from the
			// SUTA, W-2 and 401(k) passes don't create duplicates.
			if (mds.EmployeeInfoTable.GetUpdateRows(hyp).Length == 0)
			{
				mds.EmployeeInfoTable.AddRow(hyp);
			}

		}
	

	}
}
