/*
 * Pulls payroll, tax and vendor data out of a Dynamics GP SQL Server setup into a MagDataSet. Init
 * must run first: it stores the five positional arguments, reads the company number and Version
 * from the system database, and probes the company database for two tables that set the darwin and
 * binaryStream flags. Each Extract overload then builds a new shared mds. The UI overload loops
 * over one or more companies and runs the fill steps chosen by boolean options read through
 * BoolInfo. It may then merge companies, passes mds through each wizard assembly found beside this
 * one, and finally runs the Darwin step when it applies.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text;
using Syvetix.GPIntegration;
using Syvetix.GSUtils;
using System.Collections.Generic;

namespace Syvetix{
	public partial class GreatPlainsIntegration : IIntegration
	{
		/// <summary>
		/// Init also sets this when the Edition argument is FAKE, and in that mode the system
		/// database is taken to be the company database.
		/// </summary>
		private bool fake = false; //Changed to true to create "Fake" integration.  This will put this integration in xml wizard mode and allow the xml files to be sent directly to the taxes (451536657)

		/// <summary>
		/// Argument descriptions in the exact order Init reads args (server, user, password,
		/// database, edition); its Count is the minimum length Init accepts.
		/// </summary>
		private ArrayList arglist;
		/// <summary>
		/// Kept so every wizard loaded by Extract is initialised with the same arguments Init
		/// received, password included.
		/// </summary>
		private String[] initargs;
		/// <summary>
		/// True when Init finds the table named in its detection query in the company database;
		/// Extract then runs Darwin.DarwinProcess after the wizards.
		/// </summary>
		private bool darwin = false;
		/// <summary>
		/// Set by Init from a sysobjects lookup; when true and companies are not combined into one,
		/// Extract merges wages by SSN across the W2, SUTA and 401k tables.
		/// </summary>
		private bool binaryStream = false;
		private List<string> binaryStreamFacilities = new List<string>();
		/// <summary>
		/// The result being built; each Extract call replaces it with a new MagDataSet, and each
		/// wizard may replace it again.
		/// </summary>
		private MagDataSet mds;
		/// <summary>
		/// Starts as the Database argument, but the UI Extract overwrites it with each combined
		/// company in turn, so after that loop it holds the last company processed.
		/// </summary>
		private String companyID;
		/// <summary>
		/// CMPANYID read from SY01500 for companyID, or 0 when no row matches.
		/// </summary>
		private Int16 gpcompanyid;
		/// <summary>
		/// DYNAMICS by default, or the company database itself when the edition is FAKE.
		/// </summary>
		private String systemdb;
		/// <summary>
		/// Company used as the submitter: companyID, or the GSCOMBINE row whose SUBMITTER column is
		/// True when companies are combined.
		/// </summary>
		private String submitter;
		private int COMMANDTIMEOUT = 1000;
		/// <summary>
		/// DateTime.MaxValue falls on 31 December, so while this field holds it the Month == 12
		/// &amp;&amp; Day == 31 test in Extract is true.
		/// </summary>
		private DateTime ReportingDate = DateTime.MaxValue;
		private DateTime ReportingPeriodBeginDate = DateTime.MaxValue;
		private DateTime ReportingPeriodEndDate = DateTime.MaxValue;
		private int healthinsurancewaitingperiod = 0;

		private String sqlserver;
		private String userid;
		private String password;
		private String edition;

		//String containing the contents of the RMJOBCAT Category Description
		private String deductionin = "";
		private String benefitin = "";

		/// <summary>
		/// Null until Init builds it; PackNum reports -69 while it is null.
		/// </summary>
		private Version ver;
		private Hashtable emphishead;
		private Dictionary<string, WorkSiteHist> workSiteHis;
		private Hashtable emphis;
		private Hashtable parmhash = new Hashtable();
		/// <summary>
		/// Option values keyed by name; BoolInfo parses entries as booleans, and Extract reads the
		/// NMWorkersComp entry as a string.
		/// </summary>
		private Hashtable otherinfo = new Hashtable();
		private Dictionary<string, List<string>> EducationalEmployeeGroupingAndValues =
			new Dictionary<string, List<string>>();
		private decimal employmentTrainingTaxRate = 0;

		private Dictionary<string, string> binaryStreamTxCountyCodes = new Dictionary<string, string>();
		private Hashtable wcclasscodes = new Hashtable();
		private Dictionary<string, string> empReportingUnitNumbers = new Dictionary<string, string>();
		private Hashtable darwinempinfo = new Hashtable();
		private Dictionary<string, string> binaryStreamEmpFacilities = new Dictionary<string, string>();
		private string employeePsdCodeColumn = null;
		private List<string> pcnsJobs = new List<string>();

		private Hashtable sutawagebase = new Hashtable();
		private Dictionary<string, string> agencyNameIDMapping = new Dictionary<string, string>();
		private List<String> ContracteEducationalEmployees = new List<String>();
		private Hashtable worksites = new Hashtable();
		private DataTable jobClassMap = new DataTable();
		private Hashtable workerscomp = new Hashtable();
		private Hashtable percent401ks = new Hashtable();
		private Hashtable owners = new Hashtable();
		private Hashtable officers = new Hashtable();
		private Hashtable nonempclasses = new Hashtable();
		private Hashtable mapD401k = new Hashtable(); //key is Employee ID for ADP Batch Import
		private Hashtable mapB401k = new Hashtable(); //key is Employee ID for Buck Batch Import
		private ArrayList banks = new ArrayList();
		private Hashtable otherdeds = new Hashtable();
		private Hashtable darMapD401k = new Hashtable(); //key is Tax Reference Number for DarwinTables
		private Hashtable darMapB401k = new Hashtable();
		private Hashtable njdeds = new Hashtable();
		private Dictionary<string, string> localDescs = new Dictionary<string, string>();
		private Hashtable maplocals = new Hashtable();
		private Dictionary<string, string> Act32CollectionBureauToAccountNumber = new Dictionary<string, string>();

		private Dictionary<string, string> mapReportingUnits = new Dictionary<string, string>(); // Key:  Category or Location name from the Dashboard.  Value:  Reporting Unit Number to map to
		private string reportingUnitMapType = "Location";

		private ArrayList paycodes = new ArrayList();
		private Hashtable paytypes = new Hashtable();


		/// <summary>
		/// Only describes the expected arguments; no connection is made until Init runs.
		/// </summary>
		public GreatPlainsIntegration()
		{
			arglist = new ArrayList();
			arglist.Add(new ArgDescription("SQLServer"	, String.Empty.GetType()	, "The physicial server name of the machine where the Sql Server resides."));
			arglist.Add(new ArgDescription("UserName"	, String.Empty.GetType()	, "The user name of a valid Dynamics GP user."));
			arglist.Add(new ArgDescription("Password"	, String.Empty.GetType()	, "The password for the Dynamics GP user logging in."));
			arglist.Add(new ArgDescription("Database"	, String.Empty.GetType()	, "The Company Database name on the Sql Server."));
			arglist.Add(new ArgDescription("Edition"	, String.Empty.GetType()	, "The edition of Dynamics GP currently installed (Professional or Standard)."));
		}
		#region IIntegration Members
		/// <summary>
		/// Reads the pack number from the Version that Init built, with a fixed fallback before
		/// Init has succeeded.
		/// </summary>
		public string PackNum{
			get{
				if(ver == null){
					return "-69";
				}

				return ver.GetPackNum();
			}
		}

		public string name{
			get{ return "Dynamics GP"; }
		}

		

		/// <summary>
		/// Returns the field itself rather than a copy, so a caller that changes the list also
		/// changes the count Init checks against.
		/// </summary>
		public ArrayList GetArgDescriptions(){
			return this.arglist;
		}

		/// <summary>
		/// Stores the arguments, writes a masked copy to the log, sets fake mode for the FAKE
		/// edition, loads the company number and Version, then sets the darwin and binaryStream
		/// flags. A connection failure surfaces as one generic exception.
		/// </summary>
		public void Init(string[] args){
			this.initargs = args;
			string likelyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

			Logger.StartLoggingIfNot("GPIntegration.log");

			// Fewer than five arguments throws before any index is read; extra arguments are
			// accepted and ignored.
			if (this.arglist.Count > args.Length){
				throw new Exception("An incorrect number of arguments was passed to initialize the GreatPlainsIntegration. " + "(Passed " + args.Length.ToString() +
					", Expected " + this.arglist.Count.ToString() + ")");
			}

			string s = "";
			// Cloned so that masking the password at index 2 leaves args, and therefore the stored
			// password, untouched.
			string[] logArgs = (string[])args.Clone();
			logArgs[2] = "********";
			string allArgs = String.Join(",", logArgs);
			//obfuscate the log
			for(int i = 0; i < allArgs.Length; i++){
				char c = allArgs[i];
				s = s + (char)(c^i);
			}
			Logger.WriteToLog(s);
			// This line logs the edition argument unchanged, right after the masked line.
			Logger.WriteToLog(args.Length + " '" + args[4] + "'");

			// Any failure below, including in opening either connection, is rethrown as a new
			// exception that carries only the inner message, not the inner exception.
			try{
				sqlserver		= args[0];
				userid			= args[1];
				password		= args[2];
				this.companyID	= args[3];
				edition			= args[4];
				systemdb		= "DYNAMICS";
				// The comparison is case-sensitive, so only the exact text FAKE turns this mode
				// on.
				if (this.edition == "FAKE")
				{
					fake = true; //turns on the special FAKE PDF
					systemdb = this.companyID;
					Logger.WriteToLog("This integration was started as a FAKE integration and is now switching the System DB to be " + systemdb + ".");
				}

				// Get System Connection
				using (SqlConnection tdbsys = GSUtils.GreatPlains.GetSqlConnection(sqlserver, systemdb, userid, password))
				{
					// GetGPCompanyID opens its own connection to systemdb; tdbsys is used only by
					// the Version constructor.
					this.gpcompanyid = this.GetGPCompanyID(this.companyID);

					ver = new Version(this.gpcompanyid, tdbsys, this.edition);
					Logger.WriteToLog("On Version " + ver.ToString());
				}

				// Get Company Database Connection
				using (SqlConnection tdb = GSUtils.GreatPlains.GetSqlConnection(sqlserver, this.companyID, userid, password))
				{
					try
					{
						// A failure here is logged and leaves darwin false, so Init still
						// completes.
						darwin = (int)SqlUtils.ExecuteScalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TW80507'", tdb) > 0;
					}
					catch (Exception ex)
					{
						Logger.WriteToLog(ex, "error while detecting darwin");
					}

					try
					{
						// LIKE with no wildcard matches only that exact name; on failure the flag
						// stays false and the error is logged.
						binaryStream = (int)SqlUtils.ExecuteScalar(
							"SELECT COUNT(*) FROM sysobjects WHERE name LIKE 'B3980108'", tdb)
							> 0;
					}
					catch (Exception ex)
					{
						Logger.WriteToLog(ex, "error while detecting binary stream");
					}
				}
			} catch (Exception e) {
				throw new Exception("The paramaters passed into the integration did not allow the integration to connect to the database. "
					+ "(Inner Exception: " + e.Message + ")");
			}
		}

		/// <summary>
		/// Looks up the numeric company id whose INTERID equals the given database name, using a
		/// fresh connection to systemdb. It returns the first row's CMPANYID, or 0 when there is
		/// none.
		/// </summary>
		private Int16 GetGPCompanyID(string companyid)
		{
			string sql = "SELECT CMPANYID";
            sql += " FROM SY01500";
			sql += " WHERE INTERID = @INTERID";
            
			using (SqlConnection sqlConn = GSUtils.GreatPlains.GetSqlConnection(sqlserver, systemdb, userid, password))
			{
				SqlCommand sqlComm = new SqlCommand(sql, sqlConn);
				// A null companyid is sent as DBNull, which matches no row under =, so the method
				// then returns 0.
				sqlComm.Parameters.AddWithValue("@INTERID", (object)companyid ?? DBNull.Value);
				using (GSSqlDataReader dr = (GSSqlDataReader)sqlComm.ExecuteReader())
				{
					if (dr.Read())
					{
						return dr.GetShort("CMPANYID");
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// Builds a new mds holding only company data and liabilities and payments for one
		/// jurisdiction and period. The progress UI, company combining and wizards are not used.
		/// </summary>
		public MagDataSet Extract(System.String jurisdiction, System.String type, System.String submissionType, System.DateTime reportingPeriodBeginDate, System.DateTime reportingPeriodEndDate) 
		{
			mds = new MagDataSet();
			IntegrationErrors.Clear();
			this.FillOtherInfo();

			submitter = companyID;
			this.FillCompanyInfo();

			// Each flag is set when submissionType contains the word anywhere, so a value naming
			// both Filing and Payment sets both.
			bool isFiling = submissionType.Contains("Filing");
			bool isPayment = submissionType.Contains("Payment");

			// Example: US-TX starts with US and has length 5, so Substring(3,2) yields TX. A bare
			// US, or any longer code, skips company state info.
			if(jurisdiction.StartsWith("US")&&jurisdiction.Length==5){
				this.FillCompanyStateInfo(jurisdiction.Substring(3,2));
			}

			FillLiabilitiesAndPayments(jurisdiction,type,reportingPeriodBeginDate,reportingPeriodEndDate, submissionType.Contains("Payment"));

			return this.mds;
		}

		/// <summary>
		/// The full run for the UI. The first try block fills mds company by company according to
		/// the options. The second hands mds through every wizard assembly found. The Darwin step
		/// runs after the wizards when darwin is set.
		/// </summary>
		public MagDataSet Extract(System.Windows.Forms.ProgressBar curbar,System.Windows.Forms.ProgressBar totbar, System.Windows.Forms.Label curlab){
			string libLoc = System.Reflection.Assembly.GetExecutingAssembly().Location;
			string vers = FileVersionInfo.GetVersionInfo(libLoc).ToString();
			string LoggingString = string.Format("About to start extracting from GPIntegration, file is {0}", vers);
			Logger.WriteToLog(LoggingString);
			
			// Null controls are replaced by detached ones, so the progress updates below need no
			// null checks.
			if(curbar==null){
				curbar = new ProgressBar();
			}

			if(totbar==null){
				totbar = new ProgressBar();
			}

			if(curlab==null){
				curlab = new Label();
			}
			mds = new MagDataSet();

			IntegrationErrors.Clear ();
			
			try{
				#region MagDataSet weirdness and debugging and timing
				mds.EmployeeFedW2.dohash = true;
				mds.EmployeeStateW2.dohash = true;
				mds.EmployeeLocalW2.dohash = true;
				mds.EmployeeSutaInfo.dohash = true;
				mds.EmployeeStateOtherInfo.dohash = true;
				mds.CompanySutaTable.dohash = true;
				mds.VendorInfo.dohash = true;
				#endregion
				// Starts with 20 units: one for OtherInfo, and the other 19 are later scaled by
				// the number of companies.
				totbar.Maximum = 20;
				totbar.Value = 0;

                // Fill OtherInfo
				curlab.Text = "Filling OtherInfo";
				this.FillOtherInfo();
				totbar.Increment(1);

                // Check if CombineCompanies is Checked
				ArrayList companies = new ArrayList();
				companies.Add(companyID);
				// Combining replaces the single company with every GSCOMBINE row whose INCLUDE is
				// True, read from the system database.
				if(this.BoolInfo("CombineCompanies"))
				{
					companies.Clear();
					string combinestring = "Combine companies has been selected.  The following companies are being combined ";
                    
                    using (SqlConnection tdb = GSUtils.GreatPlains.GetSqlConnection(sqlserver, systemdb, userid, password))
					{
						DataTable companiesDT =
							SqlUtils.ExecuteReader
								("SELECT COMPANYID, SUBMITTER FROM GSCOMBINE WHERE INCLUDE = 'True'", tdb);

						foreach(DataRow companyrow in companiesDT.Rows)
						{
							String cid = companyrow["COMPANYID"].ToString();
							companies.Add(cid);
							combinestring = combinestring + cid + " ";
							// If several rows are flagged, the last one read becomes submitter; if
							// none is flagged, submitter keeps whatever value it already had.
							if(companyrow["SUBMITTER"].ToString() == "True"){
								submitter = cid;
							}
						}
					}
					// The combined list is recorded as an IntegrationErrors entry, so it appears
					// in the summary logged at the end.
					IntegrationErrors.Add(combinestring);
				}else{
					submitter = companyID;
				}
                // Example: with 3 companies, Maximum becomes (20 - 1) * 3 = 57.
                totbar.Maximum = (totbar.Maximum - 1) * companies.Count;

                // Fill Individual Company Info and process data for each individual company
				foreach(String comp in companies)
				{
					// companyID is shared state: it is set here before this company's fill calls
					// and is not restored after the loop.
					this.companyID = comp;
					curlab.Text = "Filling CompanyInfo";
					this.FillCompanyInfo();
                    this.FillSpecialInfo();
					totbar.Increment(1);

					if(this.BoolInfo("chk941"))
					{
						curlab.Text = "Filling Company941Info";
                        this.FillCompany941Info();
					}
					totbar.Increment(1);

                    if(this.BoolInfo("chk940"))
					{
						curlab.Text = "Filling Company940Info";
                        this.FillCompany940Info();
					}
					totbar.Increment(1);

					curlab.Text = "Filling CompanyStateInfo";
					this.FillCompanyStateInfo(null);
					totbar.Increment(1);

					// Census takes precedence, so when chk1099Census is set, the 1099, 1099R and
					// DE542 options do not lead to FillVendorInfo.
					if(this.BoolInfo("chk1099Census"))
					{
						curlab.Text = "Filling Company1099Info";
						this.FillVendorCensus(curbar);
					}
					else if(this.BoolInfo("chk1099") || this.BoolInfo("chk1099R") || this.BoolInfo("chkDE542"))
					{
						curlab.Text = "Filling Company1099Info";
						this.FillVendorInfo(curbar);
					}
					totbar.Increment(1);

					//W-2 Census
                    if (this.BoolInfo("chkW2Census"))
					{
						curlab.Text = "Filling Employee Census Info";
						FillEmployeeInfo(curbar);
						totbar.Increment(10);
					}

                    // Process Data
                    if (this.BoolInfo("chkSuta") || this.BoolInfo("chk401k") || this.BoolInfo("chkNewHire")
						|| this.BoolInfo("chkSSNV") || this.BoolInfo("chkEEO") || this.BoolInfo("chkW2")
						|| this.BoolInfo("chkQuarterlyLocal") || this.BoolInfo("chkCES")
						|| this.BoolInfo("chkMonthlyAct32") || this.BoolInfo("chkQuarterlyAct32"))
					{
						if(this.BoolInfo("chkNewHire"))
						{
							curlab.Text = "Filling CompanyNewHireInfo";
							this.FillCompanyNewHireInfo ();
						}
						totbar.Increment(1);

						if(this.BoolInfo("chkSSNV"))
						{
							curlab.Text = "Filling CompanySSNVInfo";
							this.FillCompanySSNVInfo ();
						}
						totbar.Increment(1);

						if(BoolInfo("chkEEO"))
						{
							curlab.Text = "Filling CompanyEEOInfo";
							System.Windows.Forms.Application.DoEvents();
							this.FillCompanyEEOInfo ();
						}
						totbar.Increment(1);

						if(BoolInfo("chk401k"))
						{
							curlab.Text = "Using History";
							System.Windows.Forms.Application.DoEvents();
							this.FillCompany401kInfo();
						}
						totbar.Increment(1);
						
						HashFillPayType();
						curlab.Text = "Filling EmployeeInfo";
						System.Windows.Forms.Application.DoEvents();
						FillEmployeeInfo(curbar);
						totbar.Increment(1);

						if(BoolInfo("chkSuta"))
						{
							// Assumes otherinfo has an NMWorkersComp entry, since ToString on the
							// null that a missing key returns would throw.
							if(this.otherinfo["NMWorkersComp"].ToString().Length > 0)
							{
								this.FillWorkersCompHash();
							}

                            this.FillContractedEducationalEmployees();

							curlab.Text = "Filling EmployeeSutaInfo";
							System.Windows.Forms.Application.DoEvents();
							FillEmployeeSutaInfo(curbar, null);
							totbar.Increment(1);
							
							curlab.Text = "Filling TaxDepositInfo";
							FillTaxDepositInfo();
							totbar.Increment(1);
							
							System.Windows.Forms.Application.DoEvents();
							curlab.Text = "Using History Header";
							this.FillUsingTranHisHead(curbar);
							totbar.Increment(1);
							
							System.Windows.Forms.Application.DoEvents();
							curlab.Text = "Using History";
							FillUsingTranHist(curbar);
							totbar.Increment(1);

							// Year-end info is filled here only when ReportingDate falls on 31
							// December.
							if(this.ReportingDate.Month == 12 && this.ReportingDate.Day == 31)
							{
								System.Windows.Forms.Application.DoEvents();
								curlab.Text = "Filling EmployeeYearEndInfo";
								this.FillEmployeeYearEndInfo(curbar);
							}
							totbar.Increment(1);
						}
						else
						{
							// Without SUTA, transaction history is read only for the 401k or CES
							// options, and the NJ and other deduction lookups are filled on every
							// pass through this block.
							if(this.BoolInfo("chk401k") || this.BoolInfo("chkCES")){
								curlab.Text = "Using History";
								System.Windows.Forms.Application.DoEvents();
								FillUsingTranHist(curbar);
							}
							totbar.Increment(1);
							
							HashFillNJDeds();
							HashFillOtherDeds();
							
							// The history header is read here for the W2 and local options, since
							// the SUTA branch that would otherwise read it did not run.
							if(BoolInfo("chkW2") || BoolInfo("chkQuarterlyLocal") || BoolInfo("chkQuarterlyAct32") || BoolInfo("chkMonthlyAct32"))
							{
								curlab.Text = "Using History Header";
								System.Windows.Forms.Application.DoEvents();
								FillUsingTranHisHead(curbar);
							}
							
							totbar.Increment(4);
						}
						
						// The W2 path fills year-end info and removes employees missing from it
						// before local W2 info is filled.
						if(BoolInfo("chkW2"))
						{
							curlab.Text = "Filling EmployeeYearEndInfo";
							System.Windows.Forms.Application.DoEvents();
							this.FillEmployeeYearEndInfo(curbar);
							totbar.Increment(1);

							curlab.Text = "Removing Employees not in YearEndInfo";
							System.Windows.Forms.Application.DoEvents();
							this.DeleteEmployeesNotInYearEndInfo(curbar);
							totbar.Increment(1);				
				
							curlab.Text = "Filling CompanyLocalW2Info";
							System.Windows.Forms.Application.DoEvents();
							this.FillCompanyLocalW2Info();
							totbar.Increment(1);					
						}
						else if ( BoolInfo("chkQuarterlyLocal") || BoolInfo("chkMonthlyAct32") || BoolInfo("chkQuarterlyAct32"))
						{
							curlab.Text = "Filling CompanyLocalW2Info";
							this.FillCompanyLocalW2Info();
							totbar.Increment(4);
						}

						// Location master data is filled for any of these options, after the
						// employee and history steps above.
						if(BoolInfo("chkEEO") || BoolInfo("chkSuta") || BoolInfo("chkCES") || BoolInfo("chkQuarterlyAct32") || BoolInfo("chkMonthlyAct32") || BoolInfo("chkLocalW2"))
						{
							curlab.Text = "Using Location Master";
							System.Windows.Forms.Application.DoEvents();
							FillMultiWorkSiteInfo();
						}
					}
					else
					{
						totbar.Increment(10);
					}
				}

				// This allows us to take out all the really fake TRN13 people from the Fenterio file
				if(File.Exists(Application.StartupPath + "\\FenterioTrn13.dat"))
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("Fenterio Customization:\r\nRemoved the following employees for having a value of TRN13 in their Reason Employee Inactivated.\r\n");
					for(int i = 0; i < this.mds.EmployeeInfoTable.Rows.Count; i++)
					{
						DataRow dr = this.mds.EmployeeInfoTable.Rows[i];
						if(dr["ReasonEmployeeInactivated"] != DBNull.Value)
						{
							string reason = dr["ReasonEmployeeInactivated"].ToString();
							// The match is case-insensitive and may fall anywhere in the reason
							// text.
							if(reason.ToLower().IndexOf("trn13") > -1)
							{
								sb.Append(dr["EmployeeID"].ToString() + "\r\n");

								this.mds.EmployeeInfoTable.Rows.Remove(dr);
								// Stepping back keeps the index on the row that moved into the
								// removed row's slot; removing index 4 sets i to 3, and the loop
								// increments it back to 4.
								i--;
							}
						}
					}
					Logger.WriteToLog(sb.ToString());
				}

				// Combine Multiple Companies
				if(BoolInfo("CombineCompanies") && BoolInfo("CombineToOneCompany"))
				{
					// The submitter is taken out so the list holds only the companies merged into
					// it.
					companies.Remove(this.submitter);
					StreamWriter outputfile = new StreamWriter(GeneralProperties.GSCCorePath + "\\combinecomp.log");
                    mds.CombineCompanies(this.submitter, companies, outputfile, curbar, curlab, false);
                    outputfile.Close();
					if(this.BoolInfo("CombineSSNWages"))
					{
						this.mds.CombineSSNWages(this.mds.EmployeeFedW2);
						this.mds.CombineSSNWages(this.mds.EmployeeStateW2);
						this.mds.CombineSSNWages(this.mds.EmployeeLocalW2);
						this.mds.CombineSSNWages(this.mds.EmployeeSutaInfo);
						this.mds.CombineSSNWages(this.mds.EmployeeContribution401k);
						curlab.Text = "Checking Taxable Suta Wages";
						Logger.WriteToLog(this.mds.ReCalculateTaxableSutaWages(curbar));
					}
				}
				else
				{
					// When companies are not merged into one, binaryStream alone triggers the SSN
					// wage merge and the taxable SUTA recheck.
					if(this.binaryStream)
					{
						this.mds.CombineSSNWages(this.mds.EmployeeFedW2);
						this.mds.CombineSSNWages(this.mds.EmployeeStateW2);
						this.mds.CombineSSNWages(this.mds.EmployeeLocalW2);
						this.mds.CombineSSNWages(this.mds.EmployeeSutaInfo);
						this.mds.CombineSSNWages(this.mds.EmployeeContribution401k);
						curlab.Text = "Checking Taxable Suta Wages";
						Logger.WriteToLog(this.mds.ReCalculateTaxableSutaWages(curbar));
					}
				}
				totbar.Increment(1);

				//Log error
			}
			catch(Exception e){
				IntegrationErrors.Add("Unexpected error occured that was not handled by any parts of the integration.  "
					+ "The integration is terminating prematurely.  Error: " + e.Message);
			}

            #region Call wizard modules
			try
			{
                // Call the AddCompanies First. Should be the first integration wizard called at all times.
				string starterinfopath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                // Add all the wizard .dlls WE create which need to be called to this arraylist (121479 pg 59)
				ArrayList dlllist = new ArrayList();
				dlllist.Add(starterinfopath + "\\AddCompanies.dll");
				dlllist.Add(starterinfopath + "\\Aegis401k.dll");
				dlllist.Add(starterinfopath + "\\Sysatra.dll");
				dlllist.Add(starterinfopath + "\\Calnomex.dll");
				dlllist.Add(starterinfopath + "\\HSwizard.dll");
				dlllist.Add(starterinfopath + "\\FiredUp.dll");
				dlllist.Add(starterinfopath + "\\TorraDex.dll");
				dlllist.Add(starterinfopath + "\\Excel8027.dll");
				dlllist.Add(starterinfopath + "\\cSelneVex.dll");
				dlllist.Add(starterinfopath + "\\cRennoNo401k.dll");
				dlllist.Add(starterinfopath + "\\cGoodwill.dll");
				dlllist.Add(starterinfopath + "\\cTorbeNor.dll");
				dlllist.Add(starterinfopath + "\\Jalvibex401kWizard.dll");
				dlllist.Add(starterinfopath + "\\HSMedWiz.dll");
				dlllist.Add(starterinfopath + "\\cDiamondbackNewHire.dll");
				dlllist.Add(starterinfopath + "\\cFennotix.dll");
				dlllist.Add(starterinfopath + "\\cValvario.dll");
				dlllist.Add(starterinfopath + "\\CreativeArtists401k.dll");
				dlllist.Add(starterinfopath + "\\cJandB.dll");
				dlllist.Add(starterinfopath + "\\ProfessionalStaffing401k.dll");
				dlllist.Add(starterinfopath + "\\cCaris.dll");
				dlllist.Add(starterinfopath + "\\cAlrora.dll");
				dlllist.Add(starterinfopath + "\\cTrueBeginnings401k.dll");
				dlllist.Add(starterinfopath + "\\ADPWizard.dll");
				dlllist.Add(starterinfopath + "\\cHighlands401k.dll");
				dlllist.Add(starterinfopath + "\\cCCP401k.dll");
				dlllist.Add(starterinfopath + "\\cRenneRia401k.dll");
				dlllist.Add(starterinfopath + "\\cSolveTro.dll");
				dlllist.Add(starterinfopath + "\\cAurora.dll");
				dlllist.Add(starterinfopath + "\\cFenterio.dll");
				dlllist.Add(starterinfopath + "\\cHART401k.dll");
				dlllist.Add(starterinfopath + "\\cCallaNor.dll");
				dlllist.Add(starterinfopath + "\\cParks.dll");
				dlllist.Add(starterinfopath + "\\cWild.dll");
				dlllist.Add(starterinfopath + "\\cConsolidated.dll");
				dlllist.Add(starterinfopath + "\\cMirazo401k.dll");
				dlllist.Add(starterinfopath + "\\cSaver.dll");
				dlllist.Add(starterinfopath + "\\cEmployerFlexible401k.dll");
				dlllist.Add(starterinfopath + "\\cVRFA401k.dll");
				dlllist.Add(starterinfopath + "\\cTalreTra.dll");
				dlllist.Add(starterinfopath + "\\cSCHWAB-TJSL.dll");
				dlllist.Add(starterinfopath + "\\cDradeRen.dll");
				dlllist.Add(starterinfopath + "\\cRiverValley.dll");
				dlllist.Add(starterinfopath + "\\cKRC401k.dll");
				dlllist.Add(starterinfopath + "\\cAON-GBP401k.dll");
				dlllist.Add(starterinfopath + "\\cScheduleR-941Wiz.dll");
				dlllist.Add(starterinfopath + "\\cKERS401kCR.dll");
				dlllist.Add(starterinfopath + "\\cWASR-Franklin.dll");
				dlllist.Add(starterinfopath + "\\cZenteMex.dll");
				dlllist.Add(starterinfopath + "\\cTorriRel401k.dll");
				dlllist.Add(starterinfopath + "\\cNHS.dll");
				dlllist.Add(starterinfopath + "\\cSoldavik401k.dll");
				dlllist.Add(starterinfopath + "\\cBriredex.dll");
				dlllist.Add(starterinfopath + "\\cWach401kIMIA.dll");
				dlllist.Add(starterinfopath + "\\cCybenia.dll");
				dlllist.Add(starterinfopath + "\\cGarmeLia.dll");
				dlllist.Add(starterinfopath + "\\cGSArSuta.dll");
				dlllist.Add(starterinfopath + "\\cWASR-Grant.dll");
				dlllist.Add(starterinfopath + "\\cDratador401k.dll");
				dlllist.Add(starterinfopath + "\\cGuardian401k.dll");
				dlllist.Add(starterinfopath + "\\cWASR.dll");
				dlllist.Add(starterinfopath + "\\cElim.dll");
				dlllist.Add(starterinfopath + "\\cTaldalor.dll");
				dlllist.Add(starterinfopath + "\\cBrareDexXP401k.dll");
				dlllist.Add(starterinfopath + "\\cBinaryStreamMerge.dll");
				dlllist.Add(starterinfopath + "\\cLorsazo.dll");
				dlllist.Add(starterinfopath + "\\cBOKL401kRaldaLor.dll");
dlllist.Add(starterinfopath + "\\cOrion.dll");
try 
{
				// Directory.GetFiles returns paths prefixed with starterinfopath in the same form
				// as the entries above, so a listed cGS_ file is not added twice; a failure here
				// is logged and the fixed list still runs.
				string[] fileList = Directory.GetFiles(starterinfopath, "cGS_*.dll");
				foreach (string dll in fileList)
				{
					if(dll.Contains("cGS_") && !dlllist.Contains(dll))
					{
						dlllist.Add(dll);
					}
				}
			
			}
	
	catch(Exception e)
	{
		Logger.WriteToLog("Unable to load DLL customs.", e);
	}

				// Run through all the files in the dlllist, and for all that exist call the showwizard() method to allow for further input/changes to the MDS
				foreach(string dllname in dlllist)
				{
					// Listed files that do not exist are skipped without any log entry.
					if(File.Exists(dllname))
					{
						System.Diagnostics.FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(dllname);
						Logger.WriteToLog("DLL found: " + dllname + " Version " + ((fileVersionInfo.FileVersion != null) ? fileVersionInfo.FileVersion :"No version found"));
						Assembly a = System.Reflection.Assembly.LoadFrom(dllname);
						// Every type in the assembly that implements IIntegrationWizard is
						// created, given the Init arguments and passed the current mds. Its return
						// value replaces mds, so wizards run in list order and each one sees the
						// previous one's output.
						foreach(Type type in a.GetTypes())
						{
							bool isit = typeof(IIntegrationWizard).IsAssignableFrom(type);
							if(isit)
							{
								var w = (IIntegrationWizard) Activator.CreateInstance(type);
								w.Init(initargs);
								this.mds = w.ShowWizard(this.mds);
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				IntegrationErrors.Add("There was an error during the loading of additional integration modules."
					+ "\n\nError: " + e.Message
					+ "\n\nStackTrace: " + e.StackTrace);
			}
            #endregion

            // Log Integration Errors
            StringBuilder sbErr = new StringBuilder("The Dynamics GP Integration completed with " + IntegrationErrors.Count.ToString() + " errors.\n\n");

            String integrationErrorLog = "The Dynamics GP Integration completed with " + IntegrationErrors.Count.ToString() + " errors.\n\n";
			int tot = sbErr.Length;
			foreach(String error in IntegrationErrors)
				tot += error.Length;
			// Capacity is sized to the header plus every message before appending.
			sbErr.Capacity = tot;
			foreach(String error in IntegrationErrors)
				sbErr.Append(error + "\n");

			Logger.WriteToLog(sbErr.ToString());

			// Darwinize the data if darwin detected
			if(darwin)
			{
				curlab.Text = "Processing Darwin Tables";
				totbar.Value = totbar.Maximum;
				totbar.Maximum += 5;

                #region Run the Darwin Process

				try
				{
					// Both connections go to this.companyID, which after a combined run is the
					// last company in the loop.
					using(SqlConnection with_1 = GSUtils.GreatPlains.GetSqlConnection(sqlserver, this.companyID, userid, password))
					{
						using(SqlConnection conn = GSUtils.GreatPlains.GetSqlConnection (sqlserver, this.companyID, userid, password)) 
						{
							Darwin.DarwinProcess(mds, with_1, conn, curbar, ver);
						}
					}
				}
				catch(UserFriendlyException ufe)
				{
					Logger.WriteToLog(ufe, "Error in Darwin Process");
					MessageBox.Show(ufe.Message, "Error in Darwin Process", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch(Exception e)
				{
					Logger.WriteToLog(e, "Error in Darwin Process");
					MessageBox.Show("An unexpected error occured during the Darwin Process.", "Error in Darwin Process", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
                #endregion
			}

            // Test Row
            DataRow drTest = mds.EmployeeInfoTable.NewRow();
            drTest["EmployeeId"] = "479179921"; //DO NOT CHANGE ID
            drTest["CompanyId"] = companyID;
            // The row gets the current companyID and is passed to GetUpdateRows; it is not added
            // to EmployeeInfoTable here.
            this.mds.EmployeeInfoTable.GetUpdateRows(drTest);

			return mds;
		}
		#endregion

       #region Private sub functions used for the integration
        /// <summary>
        /// Returns the otherinfo entry parsed as a bool. A missing key, text that is not True or
        /// False in any case, or a value that is not a string all give false.
        /// </summary>
        private bool BoolInfo(string otherinfokey)
		{
			try
			{
				if (otherinfo[otherinfokey] != null)
					return bool.Parse((string)otherinfo[otherinfokey]);
				else
					return false;
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}
        #endregion
	}//end GreatPlainsIntegration
}//end Syvetix Namespace
