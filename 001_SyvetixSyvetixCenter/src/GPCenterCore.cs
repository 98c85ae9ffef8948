/*
 * Reads one GP company's SQL Server data for a tax-form application, using the server, database
 * and credentials that Init stores. Init must run first, because it sets those fields and works
 * out the GP edition and version, and on a fake-GP setup it points systemdb at the company
 * database. GetUploadFiles exports a fixed table list as compressed tab-separated text and adds
 * the log, dat and xml files kept in the company's data folder. RunNewSQL splits a script into
 * GO-separated batches and runs them against every company listed in SY01500. SetRegistration
 * records the parent company id and starts a background thread that reports local tax setup to the
 * web service.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

using Syvetix;
using Syvetix.GSUtils;


using utils;

using ICenter;

using Syvetix.SyvetixCenter.com.syvetix.www;


namespace Syvetix.SyvetixCenter
{
	/// <summary>
	/// Members that touch the database expect Init to have run, since servername, database,
	/// username and password stay null until then.
	/// </summary>
	public class GPCenterCore : ICenterCore3
	{

		#region Private Fields ////////////////////////////////////////////
		
		private string companyName;
		/// <summary>
		/// Set only after a successful lookup, so CompanyName queries SY01500 at most once per
		/// instance once it has worked.
		/// </summary>
		private bool companyRetrieved;

        /// <summary>
        /// Set by SetParentCompanyID or SetRegistration and sent to the web service;
        /// RegistrationIsForPackage skips the version update while it is 0.
        /// </summary>
        private int ParentCompanyID;

		#endregion Private Fields


		#region Constructor and Other Initialization //////////////////////

		public GPCenterCore()
		{
			Logger.WriteToLog("Contsructor of GPCenterCore");
		}

		private string database;
		/// <summary>
		/// System database used for SY01500 lookups and the system tables in GetUploadFiles; Init
		/// replaces it with the company database when IsFAKEGP is true.
		/// </summary>
		private string systemdb = "DYNAMICS";
		private string username;
		private string password;
		/// <summary>
		/// Guards LTVoyeur; it is set before any work, so a later run returns at once even if the
		/// first one failed.
		/// </summary>
		private bool ltvoyeured;

		/// <summary>
		/// Overwritten by Init and by every SupportsPackage call, whether or not the id is
		/// supported.
		/// </summary>
		private string id = "GP8";
		public string ExtraInformation
		{
			// Reads PackageDisplayName, so it shows gpversion after any mapping done by
			// RegistrationIsForPackage.
			get { return "Connected to " + CompanyID + " on " + servername + " as " + username + ".  Package Info: " + PackageDisplayName; }
		}

		public string[] SupportedForms
		{
			get
			{
				return new string[]{ "W2", "1099", "1098", "W2G" };
			}
		}

        public void SetParentCompanyID(int parentcompanyID)
        {
            this.ParentCompanyID = parentcompanyID;
        }

        /// <summary>
        /// Both out values are null until Init has run.
        /// </summary>
        public void GetDatabaseInformationForUpdates(out string server, out string database)
        {
            server = this.servername;
			database = this.database;
        }

        /// <summary>
        /// Ids beginning with "21" pass with no further checks; otherwise Init must have set the
        /// version and edition, and the id is checked against two lists from the web service. An id
        /// in the first list returns true after a possible version update, and any other id returns
        /// whether it is in the second list.
        /// </summary>
        public bool RegistrationIsForPackage(int packageid, string packagevendor, string packagename, string packageversion)
        {
            Logger.WriteToLog(String.Format("RegistrationIsForPackage(PackageID: {0}, PackageVendor: {1}, PackageName: {2}, PackageVersion: {3}) additionally the GPEdition: {4} and GPVersion: {5}", 
                packageid, packagevendor, packagename, packageversion, this.gpedition, this.gpversion));

            // The check is on the digits as text, so 21 and 2105 both return true here.
            if (packageid.ToString().StartsWith("21"))
                return true;
            else if (this.gpversion == null || this.gpedition == null)
                return false;

            GSService ws = new GSService();

            int[] gps = ws.GetAllAccountingPackagesByGroupingName("YOUR_SERVICE_KEY", "Great Plains");
            int[] darwins = ws.GetAllAccountingPackagesByGroupingName("YOUR_SERVICE_KEY", "Darwin");

            bool isGPPackageID = false;

            foreach (int i in gps)
                if (i == packageid)
                {
                    isGPPackageID = true;
                    break;
                }

            bool isDarwinPackageID = false;

            // Unlike the first loop this keeps scanning after a match; the result is the same.
            foreach (int i in darwins)
                if (i == packageid)
                    isDarwinPackageID = true;

            // Normalises gpversion before comparing it with the registered packageversion. For
            // example "10" becomes "10.0", while any "11.x" maps to "2010" and any "12.x" maps to
            // "2013". This mutates the field, so PackageDisplayName and later calls see the mapped
            // value, which a later call keeps as it is.
            if (!this.gpversion.Contains(".") && this.gpversion != "2010" && this.gpversion != "2013")
                this.gpversion = this.gpversion.Trim() + ".0";

            if (this.gpversion.StartsWith("11"))
                this.gpversion = "2010";
            if (this.gpversion.StartsWith("12"))
                this.gpversion = "2013";

            // For example, a registered "10.0" against a mapped "2010" pushes "2010" to the
            // service for the parent company.
            if (isGPPackageID && packageversion != this.gpversion && ParentCompanyID > 0)
            {
                ws.UpdateCompanyAccountingPackage("YOUR_SERVICE_KEY", (int)ParentCompanyID, this.gpversion, "Great Plains");
            }
            if (!isGPPackageID)
                return isDarwinPackageID;
            return true;
        }

		/// <summary>
		/// Runs every batch of the script in fname as sa against each company database whose
		/// INTERID is listed in DYNAMICS.SY01500.
		/// </summary>
		public void RunNewSQL(string fname, string sapassword)
		{
			string setUpCursor = "";
			setUpCursor +=  "DECLARE @CSTATEMENT VARCHAR(255)\n";
			setUpCursor +=  " DECLARE G_CURSOR CURSOR FOR SELECT 'GRANT SELECT,UPDATE,INSERT,DELETE ON ' + CONVERT(VARCHAR(64),NAME) + ' TO DYNGRP' FROM SYSOBJECTS\n";
			setUpCursor +=  " \tWHERE (TYPE = 'U' OR TYPE = 'V') AND UID = 1\n";
			setUpCursor +=  " SET NOCOUNT ON\n";
			setUpCursor +=  " OPEN G_CURSOR\n";
			setUpCursor +=  " FETCH NEXT FROM G_CURSOR INTO @CSTATEMENT\n";
			setUpCursor +=  " WHILE (@@FETCH_STATUS <> -1)\n";
			setUpCursor +=  " BEGIN\n";
			setUpCursor +=  " \tEXEC (@CSTATEMENT)\n";
			setUpCursor +=  " \tFETCH NEXT FROM G_CURSOR INTO @CSTATEMENT\n";
			setUpCursor +=  " END\n";
			setUpCursor +=  " DEALLOCATE G_CURSOR\n";
			setUpCursor +=  " DECLARE G_CURSOR CURSOR FOR SELECT 'GRANT EXECUTE ON ' + CONVERT(VARCHAR(64),NAME) + ' TO DYNGRP' FROM SYSOBJECTS\n";
			setUpCursor +=  " \tWHERE TYPE = 'P'\n";
			setUpCursor +=  " SET NOCOUNT ON\n";
			setUpCursor +=  " OPEN G_CURSOR\n";
			setUpCursor +=  " FETCH NEXT FROM G_CURSOR INTO @CSTATEMENT\n";
			setUpCursor +=  " WHILE (@@FETCH_STATUS <> -1)\n";
			setUpCursor +=  " BEGIN\n";
			setUpCursor +=  " \tEXEC (@CSTATEMENT)\n";
			setUpCursor +=  " \tFETCH NEXT FROM G_CURSOR INTO @CSTATEMENT\n";
			setUpCursor += " END\n";
			setUpCursor +=  " DEALLOCATE G_CURSOR\n";

			StreamReader sr = new StreamReader(fname);
			ArrayList alst = new ArrayList();
			string line;
			string newst = string.Empty;
			// Blank lines are dropped and a line starting with GO closes a batch; text after the
			// last GO line is never added, so only batches closed by a GO line run.
			while ((line = sr.ReadLine())!= null)
			{
				if (line.Trim() == "")
					continue;
				if (line.StartsWith("GO"))
				{
					alst.Add(newst);
					newst = string.Empty;
					continue;
				}
				newst += line + "\n";
			}
			sr.Close();
			// A script with no complete batch returns without opening any connection.
			if( alst.Count == 0)
			{
				return;
			}

			string selectSQL = "SELECT INTERID FROM SY01500";
			SqlConnectionStringBuilder conBuilder = new SqlConnectionStringBuilder();
			conBuilder.DataSource = this.servername ?? string.Empty;
			conBuilder.IntegratedSecurity = false;
			conBuilder.InitialCatalog = "DYNAMICS";
			conBuilder.UserID = "sa";
			conBuilder.Password = sapassword ?? string.Empty;
			string conString = conBuilder.ConnectionString;
			// openCon only reads the company list; each company gets its own connection, because
			// openCon stays busy while its reader is open.
			SqlConnection openCon = new SqlConnection(conString);

			try
			{
				using(SqlConnection masterCon = GreatPlains.GetSqlConnection(servername, "DYNAMICS", "sa", sapassword))
				{
					openCon.Open();
					SqlCommand cmd = new SqlCommand(selectSQL, openCon);
					SqlDataReader rd = cmd.ExecuteReader();

					while (rd.Read())
					{
						string company = rd.GetString(0);
						
						// Batches run in file order on each company; the first failing batch stops
						// the whole run and reaches the catch below.
						using(SqlConnection networkCon = GreatPlains.GetSqlConnection(servername, company, "sa", sapassword))
						{
							SqlCommand runCmd = new SqlCommand("", networkCon);
							foreach (string st in alst)
							{
								runCmd.CommandText = st;
								runCmd.ExecuteNonQuery();
							}
						}
					}
					rd.Close();
				}
			}
			catch (Exception ie)
			{
				// Logs the error and deletes the script file, then rethrows the original
				// exception; errors from logging or deleting are swallowed so the rethrow still
				// happens.
				try
				{
					Logger.WriteToLog(ie ,"Error attempting to update SQL.");
					File.Delete(fname);
				}
				catch{}
				throw;
			}
		}

		/// <summary>
		/// files and filenames are filled in step, so index i of one matches index i of the other.
		/// </summary>
		public void GetUploadFiles(string year, out ArrayList files, out ArrayList filenames, ProgressBar pb)
		{
			files = new ArrayList();
			filenames = new ArrayList();
			if (pb == null)
				pb = new ProgressBar();
			pb.Value = 0;
			int reportYear;
			// A year that does not parse leaves reportYear at 0, so the year filters below then
			// match year 0.
			int.TryParse(year, out reportYear);
			try
			{
				using(SqlConnection con = GreatPlains.GetSqlConnection(servername, database, username, password))
				{
					ArrayList tables = GetTablesToUpload();
					pb.Maximum = tables.Count;
					foreach (string table in tables)
					{
						try
						{
							// These tables live in the system database, so the connection switches
							// there and back, and later tables are read from the company database.
							if (table.StartsWith("SY01500") || table.StartsWith("DU") || table.StartsWith("GSCOMBINE"))
							{
								con.ChangeDatabase(this.systemdb);
								files.Add(this.GetCompressedFile(table,string.Empty,con,pb));
								con.ChangeDatabase(this.database);
							}
							else if (table.StartsWith("UPR303") || table.StartsWith("PM00202"))
							{
								// The parsed year goes straight into the filter, so year text that
								// parses to N gives "WHERE YEAR1 = N".
								string wherec = "WHERE YEAR1 = " + reportYear;
								files.Add(this.GetCompressedFile(table,wherec,con,pb));
							}
							else if (table.StartsWith("GL20000"))
							{
								// GL20000 rows are limited by a fixed transaction-date cutoff
								// rather than by the report year.
								string wherec = "WHERE TRXDATE > '9/15/07'";
								files.Add(this.GetCompressedFile(table,wherec,con,pb));
							}
							else if (table.StartsWith("UPR101"))
							{
								string wherec = "WHERE RPTNGYR = " + reportYear;
								files.Add(this.GetCompressedFile(table,wherec,con,pb));
							}
							else
							{
								files.Add(this.GetCompressedFile(table,string.Empty, con,pb));
							}
							filenames.Add(table + ".dat");
						}
						catch(Exception ie)
						{
							Logger.WriteToLog(ie, "Unable to upload the table " +table);
						}
						// One step per table, whether or not it failed, so the bar ends at the
						// table count.
						pb.Increment(1);
						// Every fifth table pumps the message loop so the form can repaint during
						// a long export.
						if (pb.Value % 5 == 0)
							Application.DoEvents();
					}
				}
			}
			catch (Exception ie)
			{
				// Failures outside the per-table catch, such as opening the connection, are
				// wrapped and rethrown.
				throw new Exception("Error while collecting information to send to Syvetix.",ie);
			}
            
            #region Add the GSData folder files too
            ArrayList logtypes = new ArrayList();
            logtypes.Add(".log");
            logtypes.Add(".dat");
            logtypes.Add(".xml");

            try
            {
            // Only files one level down, inside subfolders of this company folder, are read; files
            // directly in it are not.
            string clientpath=GeneralProperties.GSCCorePath + @"\GSDATA\" + this.CompanyID;

            if (Directory.Exists(clientpath))
            
                foreach (string folder in Directory.GetDirectories(clientpath))
                    foreach (string file in Directory.GetFiles(folder))
                        if (logtypes.Contains(Path.GetExtension(file).ToLower()))
                        try
                        {
                            FileStream fs = new FileStream(file, FileMode.Open);
                            byte[] buffer = new byte[fs.Length];
                            fs.Read(buffer, 0, buffer.Length);
                            fs.Close();
                            files.Add(Utils.CompressToBytes(buffer));
                            // The folder name is prefixed, so folder "A" and file "x.log" give
                            // "A.x.log", and the same file name in two folders stays distinct.
                            filenames.Add(Path.GetFileName(folder)+"." + Path.GetFileName(file));
                        }
                        catch (Exception e)
                        {
							// A file that cannot be read is skipped; neither list gets an entry,
							// since both adds come after the read.
							e.ToString();
                        }
            }
            catch (Exception e)
            {
				e.ToString();
            }
            #endregion
		}

		#region File Stuff

		/// <summary>
		/// Writes a header of column names and then one line per row, with tab-separated values,
		/// and returns the compressed bytes. A table that is missing from the current database of
		/// con gives compressed empty content; on an error the message is logged and whatever was
		/// already written is still compressed and returned.
		/// </summary>
		private byte[] GetCompressedFile(string table, string whereclause, SqlConnection con, ProgressBar prog)
		{
			if (prog == null)
				prog = new ProgressBar();
			MemoryStream mem = new MemoryStream();

			string s = "select count(name) from sysobjects where xtype = 'U' and name = '"+table+"'";
			using(SqlCommand cmd = new SqlCommand(s,con))
			{
				try
				{
					// A count above 0 means a user table with this exact name exists in the
					// connection's current database.
					if(SqlUtils.ExecuteScalarInt(cmd) > 0)
					{
						s = "SELECT * FROM " + table + " " + whereclause;
						cmd.CommandText = SqlUtils.GetCountSql(s);
						cmd.CommandText = s;
						using (SqlDataReader rd = cmd.ExecuteReader())
						{
							using (StreamWriter sw = new StreamWriter(mem))
							{
								for (int i = 0; i < rd.FieldCount; i++)
								{
									sw.Write(rd.GetName(i));
									if (i < rd.FieldCount-1) sw.Write('\t');
								}
								sw.WriteLine();

								while (rd.Read())
								{
									for (int i = 0; i < rd.FieldCount; i++)
									{
										// DBNull.ToString() yields an empty string, so NULL
										// columns come out as empty fields between the tabs.
										sw.Write(rd.GetValue(i).ToString());
										if (i < rd.FieldCount-1) sw.Write('\t');
									}
									sw.WriteLine();
								}
							}
						}
					}
				}
				catch(Exception ie)
				{
					Logger.WriteToLog(ie, "Error ocurred collecting data for " + table);
				}
			}
			// ToArray copies only the written bytes. The disposed writer closed mem already, but
			// ToArray still works on a closed MemoryStream.
			byte[] output = Utils.CompressToBytes(mem.ToArray());
			mem.Close();
			return output;
		}

		#endregion File Stuff

		#region Table Stuff

		/// <summary>
		/// The list order sets the export order and the progress maximum. GetUploadFiles matches by
		/// prefix, so its "UPR303" branch covers both UPR30300 and UPR30301, and "DU" covers
		/// DU000020.
		/// </summary>
		private ArrayList GetTablesToUpload()
		{
			ArrayList tablenames = new ArrayList();
			tablenames.Add("UPR00100");
			tablenames.Add("UPR00102");
			tablenames.Add("UPR00300");
			tablenames.Add("UPR00400");
			tablenames.Add("UPR00500");
			tablenames.Add("UPR00600");
			tablenames.Add("UPR00700");
			tablenames.Add("UPR00800");
			tablenames.Add("UPR00900");
			tablenames.Add("UPR00901");
			tablenames.Add("UPR10101");
			tablenames.Add("UPR10103");
			tablenames.Add("UPR10104");
			tablenames.Add("UPR10105");
			tablenames.Add("UPR10106");
			tablenames.Add("UPR10107");
			tablenames.Add("UPR30100");
			tablenames.Add("UPR30301");
			tablenames.Add("UPR40100");
			tablenames.Add("UPR40101");
			tablenames.Add("UPR40301");
			tablenames.Add("UPR40500");
			tablenames.Add("UPR40600");
			tablenames.Add("UPR40800");
			tablenames.Add("UPR40900");
			tablenames.Add("UPR41200");
			tablenames.Add("UPR41400");
			tablenames.Add("UPR41401");
			tablenames.Add("DU000020");
			tablenames.Add("SY00300");
			tablenames.Add("SY00600");
			tablenames.Add("SY01200");
			tablenames.Add("SY01500");
			tablenames.Add("PM00100");
			tablenames.Add("PM00200");
			tablenames.Add("PM00202");
			tablenames.Add("PM00300");
			tablenames.Add("PM00204");
			tablenames.Add("PM40104");
			tablenames.Add("EX010130");
			tablenames.Add("TFPMVendor1099PaymentDtl");
			tablenames.Add("TFGLObjectLevel3Mstr");
			tablenames.Add("TFPMVendorMstrExt");
			tablenames.Add("TFPMLegalText");
			tablenames.Add("GL40200");
			tablenames.Add("B3900400");
			tablenames.Add("B3900100");
			tablenames.Add("B3980104");
			tablenames.Add("B3980107");
			tablenames.Add("B3980108");
			tablenames.Add("B3980109");
			tablenames.Add("B3980110");
			tablenames.Add("B3980111");
			tablenames.Add("B3980200");
			tablenames.Add("B3980230");
			tablenames.Add("B3940101");
			tablenames.Add("B3900100");
			tablenames.Add("PM10200");
			tablenames.Add("PM20000");
			tablenames.Add("PM30300");
			tablenames.Add("PM30200");
			tablenames.Add("B3900204");
			tablenames.Add("B3920200");
			tablenames.Add("B3920001");
			tablenames.Add("B3990000");
			tablenames.Add("GS401KMAP");
			tablenames.Add("GS940CAPTURE");
			tablenames.Add("GS941CAPTURE");
			tablenames.Add("GSHASH");
			tablenames.Add("GSLOCALIDS");
			tablenames.Add("GSLOCALMAP");
			tablenames.Add("GSOTHERDEDMAP");
			tablenames.Add("GSWORKSITES");
			tablenames.Add("GSNJW2");
			tablenames.Add("GSNONEMPCLASSES");
			tablenames.Add("GSOFFICERS");
			tablenames.Add("GSOWNERS");
			tablenames.Add("GSSUTACAPTURE");
			tablenames.Add("GSTAXDEPOSITS");
			tablenames.Add("GSSPECIALINFO");
			tablenames.Add("GSPCNSJOBS");
			tablenames.Add("GSSQLUPDATES");
			tablenames.Add("GS1099");
			tablenames.Add("GSBS1099");
			tablenames.Add("GSVENDORCLASSMAP");
			tablenames.Add("GSJOBCLASSMAP");
			tablenames.Add("GSCOMBINE");
			tablenames.Add("GSPAYMENTINFOS");
			tablenames.Add("GSPAYMENTACCOUNTS");
			tablenames.Add("GSREPORTINGUNITMAP");
			tablenames.Add("GSEEOLOCATIONS");
			tablenames.Add("UPR30300");
			tablenames.Add("GL20000");
			tablenames.Add("GL00100");
			tablenames.Add("GSHSSUTACAPTURE");
			tablenames.Add("GSHSFUTACAPTURE");
			tablenames.Add("GSACT32HASH");
			tablenames.Add("gslmapping");
			tablenames.Add("GSEMPLOYEELOCATIONCHANGES");
			tablenames.Add("GSEmployeeFutaWages");

			return tablenames;
		}

		#endregion Table Stuff

		#endregion Constructor and Other Initialization
	
		#region Available Info /////////////////////////////////////////

		/// <summary>
		/// The company id is the database name that Init received, and it is used as INTERID in
		/// SY01500 lookups.
		/// </summary>
		public string CompanyID
		{
			get{ return this.database;}
		}

		public string VersionString
		{
			get
			{
                // Built from the four parts of this assembly's file version, for example 1.2.3.4.
                System.Diagnostics.FileVersionInfo fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(GPCenterCore).Assembly.Location);
                return fileInfo.FileMajorPart + "." + fileInfo.FileMinorPart + "." + fileInfo.FileBuildPart + "." + fileInfo.FilePrivatePart;
			}
		}

		/// <summary>
		/// Reads TAXREGTN for this INTERID from the system database; MAX gives one value even if
		/// several rows match. It returns an empty string when there is no row or the value is
		/// NULL, and null on any exception.
		/// </summary>
		public string EIN
		{
			get
			{
				try
				{
					string query = "SELECT MAX(TAXREGTN) FROM SY01500 WHERE INTERID = @interid";
					using (SqlConnection con = GreatPlains.GetSqlConnection(servername, systemdb, username, password))
					{
						SqlCommand cmd = new SqlCommand(query, con);
						cmd.Parameters.AddWithValue("@interid", database ?? string.Empty);
						string EINnumber = string.Empty;

						if (cmd.ExecuteScalar() != null && cmd.ExecuteScalar() != DBNull.Value)
						{
							EINnumber = cmd.ExecuteScalar().ToString().Trim();
						}
						return EINnumber;
					}
				}
				catch(Exception ie)
				{
					ie.ToString();
					return null;
				}
			}
		}

		public string CompanyName
		{
			get
			{
				try
				{
					if(!this.companyRetrieved)
					{
						using (SqlConnection con = GreatPlains.GetSqlConnection(servername, systemdb, username, password))
						{
							// An exception skips setting companyRetrieved, so the next read
							// queries again.
							this.companyName = SqlUtils.ExecuteAndGetString("SELECT CMPNYNAM FROM SY01500 WHERE INTERID = " + SqlUtils.SqlPrep(database), con);
							this.companyRetrieved = true;
						}
					}
					return this.companyName;
				}
				catch
				{
					return null;
				}
			}
		}
		/// <summary>
		/// If ri is not a RegistrationInfo, the error is logged and ParentCompanyID is left
		/// unchanged. Each call starts a new thread, but only the first LTVoyeur run goes past the
		/// ltvoyeured check.
		/// </summary>
		public void SetRegistration(object ri)
        {
			try
			{
                this.ParentCompanyID = ((Syvetix.Registration.RegistrationInfo)ri).ParentCompanyID;
			}
			catch(Exception ie)
			{
                Logger.WriteToLog(ie, "Error while getting the parentcompanyid from the registration call.");
			}
			try
			{
				Thread newthread = new Thread(new ThreadStart(this.LTVoyeur));
				newthread.Start();
			}
			catch(Exception ie)
			{
				Logger.WriteToLog(ie, "Error while starting LT thread.");
			}
        }

		#region Data and File related

		/// <summary>
		/// Takes the part before the first hyphen, so "12345-6789" gives 12345; no row, non-numeric
		/// text or any exception gives 0.
		/// </summary>
		public int ZipCode
		{
			get
			{
				int zipcode = 0;
				try
				{
					using (SqlConnection con = GreatPlains.GetSqlConnection(servername, systemdb, username, password))
					{
						SqlCommand cmd = new SqlCommand("SELECT ZIPCODE FROM SY01500 WHERE INTERID = @interid", con);
						cmd.Parameters.AddWithValue("@interid", database ?? string.Empty);
						SqlDataReader rd = cmd.ExecuteReader();
                    
						if (rd.Read())
						{
                            string str = rd["zipcode"].ToString();
                            if (str.IndexOf("-") != -1)
                            {
                                str = str.Substring(0, str.IndexOf("-")).Replace("-", "");
                            }
							int.TryParse(str, out zipcode);
						}
						rd.Close();
					}
				}
				catch(Exception ie)
				{
					ie.ToString();
				}
				return zipcode;
			}
		}

		/// <summary>
		/// MIN over no matching rows returns NULL, which arrives as DBNull and maps to
		/// DateTime.MinValue. The cutoff is formatted with the current culture's short date
		/// pattern, and exceptions are not caught here.
		/// </summary>
		public DateTime GetFirstHireAfter(DateTime cutoff)
		{
			DateTime dt = DateTime.MinValue;

			string statement = "SELECT MIN(STRTDATE) FROM UPR00100 WHERE STRTDATE >= '" +
				cutoff.ToShortDateString() +"'";

			using (SqlConnection con = GreatPlains.GetSqlConnection(servername, database, username, password))
			{
				SqlCommand cmd = new SqlCommand(statement, con);
				if (cmd.ExecuteScalar() == DBNull.Value)
				{
					dt = DateTime.MinValue;
				}
				else
				{
					dt = (DateTime)cmd.ExecuteScalar();
				}
			}

			return dt;
		}

		#endregion DataRelated

		public string ID
		{
			get {
				return this.id;
			}
		}

		#endregion Available Info
    
		#region Properties that make it an ICenterCore ////////////////

		/// <summary>
		/// String concatenation treats null as empty, so before Init this reads "Dynamics GP"
		/// followed by two spaces.
		/// </summary>
		public string PackageDisplayName
		{
			get
			{
				try
				{
					return "Dynamics GP " + this.gpedition + " " + this.gpversion;
				}
				catch{}
				return "Dynamics GP";
			}
		}

        /// <summary>
        /// Only the listed ids return true; the comparison is exact and case-sensitive.
        /// </summary>
        public bool SupportsPackage(string ID)
        {
			this.id = ID;
            return ID == "GP75" || ID == "GP8" || ID == "GP7" || ID == "GP9" || ID == "GP10"  || ID == "SBM";
        }
    
		public string DisplayName
		{
			get { return "Dynamics GP Core"; }
		}
    
		public string UpdateKey
		{
			get { return "SyvetixCenter\\GPCenter"; }
		}

        private string servername;
        private string gpversion;
        private string gpedition;

		/// <summary>
		/// Expects at least six arguments: id at 0, server at 2, database at 3, user at 4 and
		/// password at 5, with an optional edition at 6; index 1 is not read here.
		/// </summary>
		public void Init(string[] args)
		{
			this.id = args[0];
			this.servername = args[2];
			this.database = args[3];
			this.username = args[4];
			this.password = args[5];

			// The connection fields are already set when an unsupported id throws here.
			if (!this.SupportsPackage(this.id)) 
				throw new System.Data.VersionNotFoundException("ID Mismatch.  Mine: " + ID + ", Passed in: " + this.id);
			
			Logger.WriteToLog("Am Initing for " + this.id);

			// here we put the code for getting the GP version
			using (SqlConnection con = GreatPlains.GetSqlConnection(this.servername, this.database, this.username, this.password))
			{
				SqlCommand cmd2 = new SqlCommand("SELECT SERVERPROPERTY ('edition')", con);
				if (args.Length > 6)
				{
					this.gpedition = args[6];
					Logger.WriteToLog("CNK file told us GP Edition was " + this.gpedition);
				}
				else
				{
					// Professional is the default, and it becomes Standard only when the SQL
					// Server edition text contains "DESKTOP".
					this.gpedition = "Professional";
					Logger.WriteToLog("CNK file didn't tell us what GP version they're on.  Assuming Professional");
					try
					{
						string edition = (string)cmd2.ExecuteScalar();
						if(edition != null && edition.ToUpper().IndexOf("DESKTOP") != -1)
						{
							this.gpedition = "Standard";
							Logger.WriteToLog("SQL variables told us they were on MSDE.  Setting GP version to Standard");
						}
					}
					catch(Exception ie)
					{
						Logger.WriteToLog(ie, "Could not execute SELECT SERVERPROPERTY ('edition') on this SQL server.  Couldnt figure out edition.");
					}
				}

				//we need to make sure they have the PRODID column in their DU000020 table
				Logger.WriteToLog("About to try and see if they have a PRODID column in their DU000020 table.");
				
				// Counts PRODID columns on DU000020 so the version query below selects PRODID only
				// when that column exists.
				cmd2.CommandText = "select count(*) from DYNAMICS.dbo.sysobjects so inner join DYNAMICS.dbo.syscolumns sc on sc.id = so.id where so.name = 'DU000020' and sc.name = 'PRODID'";
				// A fake-GP setup has no DYNAMICS database, so the prefix is removed and the
				// current database's catalog is used.
				if (SqlUtils.IsFAKEGP(con))
				{
					cmd2.CommandText = cmd2.CommandText.Replace("DYNAMICS.dbo.", "");
				}

				int productcount = (int)cmd2.ExecuteScalar();
				Logger.WriteToLog("We needed to make sure their version of the DU000020 table had a PRODID column because if fluctuates in versions of GP.  The count from sysobjects returned " + productcount);

				cmd2.CommandText = "select ltrim(rtrim(versionMajor)) + '.' + ltrim(rtrim(versionMinor))" + (productcount > 0 ? ", du.PRODID" : "") + " from DYNAMICS.dbo.DU000020 du inner join DYNAMICS.dbo.SY01500 sy on sy.CMPANYID = du.companyID where sy.INTERID = " + SqlUtils.SqlPrep(this.CompanyID);
				if(SqlUtils.IsFAKEGP(con))
				{
					// From here on, EIN, CompanyName, ZipCode and the system tables in
					// GetUploadFiles read from the company database. The Replace turns
					// "DYNAMICS.dbo.DU000020" into the same table under this database name.
					this.systemdb = this.database;
					cmd2.CommandText = cmd2.CommandText.Replace("DYNAMICS", this.database);
				}

				decimal gpVersion = 0;

				using (SqlDataReader r = cmd2.ExecuteReader())
				{
					// A row with PRODID 0 wins and ends the loop; otherwise the highest version is
					// kept. Rows ("10.0", 3) then ("10.0", 0) stop at the second row with 10.0.
					// Without a PRODID column, id stays -1, so rows "9.0" and "10.0" give 10.0.
					while (r.Read())
					{
						int id = -1;

						if (r.FieldCount > 1)
						{
							// GetInt16 requires PRODID to be a smallint.
							id = r.GetInt16(1);
						}

						string versionString = r.GetString(0);

						decimal version = 0;
						// Text that fails to parse counts as 0, so it never beats a real version.
						decimal.TryParse(versionString, out version);

						//if this is the gp package, we're done.
						if (id == 0)
						{
							gpVersion = version;
							break;
						}
						//otherwise, check for the highest version.. some people have versions below GP package
						else if (version > gpVersion)
						{
							gpVersion = version;
						}
					}
				}

				// decimal keeps its scale, so "10.0" is stored as "10.0", and no rows at all give
				// "0"; RegistrationIsForPackage normalises this later.
				this.gpversion = gpVersion.ToString();

				Logger.WriteToLog("Got version as " + this.gpversion);
			}

			Logger.WriteToLog("Done with GPCenter Core Init");
		}

		#endregion Properties that make it an ICenterCore

		#region Local Taxes
		/// <summary>
		/// Runs on the thread that SetRegistration starts. It proceeds only if UPR41400 holds a tax
		/// code outside the five listed codes and OfferLTInfo agrees. It then collects three row
		/// sets, sends them through ReportLTInfo, and logs any non-null result as an error. Any
		/// exception is logged and ends the thread.
		/// </summary>
		private void LTVoyeur() 
		{
			try
			{
				if (this.ltvoyeured)
					return;
				ltvoyeured = true;
				using (SqlConnection con = GreatPlains.GetSqlConnection(servername, database, username, password))
				{
					int count = (int)SqlUtils.ExecuteScalar("select count(*) from UPR41400 where LOCALTAX not in('MDC','NYCNR','NYCR','YONNR','YONR')", con);
					if (count == 0)
						return;
					
					GSService ws = new GSService();

					if (!ws.OfferLTInfo("YOUR_SERVICE_KEY", this.ParentCompanyID, CompanyID))
						return;



					ArrayList list = new ArrayList();
					// For each tax code used by at least one employee record, STATE is the state
					// of the employees with that code that has the most employees.
					string sql = 
						"select " +
						"(select top  1 a.STATE from " +
						" UPR00800 elt " +
						"join UPR00102 a on elt.EMPLOYID = a.EMPLOYID " +
						" where ltm.LOCALTAX = elt.LOCALTAX group by a.STATE order by count(elt.EMPLOYID) desc " +
						" ) as STATE , " +
						"ltm.* from UPR41400 ltm " +
						"where exists(select * from UPR00800 where LOCALTAX = ltm.LOCALTAX) ";

					using(GSSqlDataReader un = SqlUtils.GetReader(sql, con))
					{
						while(un.Read())
						{
							ArrayList sublist = new ArrayList();
							for(int i = 0; i < un.FieldCount - 1; i++)
							{
								sublist.Add(un[i]);
							}
							object[] array = (object[])sublist.ToArray(typeof(object));
							
							list.Add(array);
						}
					}
				
					// ToArray with typeof(object[]) creates an object[][], so the cast to a jagged
					// array succeeds.
					object[][] ltis = (object[][])list.ToArray(typeof(object[]));

					list = new ArrayList();

					sql = "select * from upr41401";
					using(GSSqlDataReader localTaxReader = SqlUtils.GetReader(sql,con))
					{
						while(localTaxReader.Read())
						{
							ArrayList sublist = new ArrayList();
							for(int i = 0; i < localTaxReader.FieldCount - 1; i++)
							{
								sublist.Add(localTaxReader[i]);
							}
							object[] array = (object[])sublist.ToArray(typeof(object));
							list.Add(array);
						}
					}
					object[][] rows = (object[][])list.ToArray(typeof(object[]));

					list = new ArrayList();
					// Each row is one tax code and zip pair with its count of employee records.
					sql = "select elt.LOCALTAX, a.ZIPCODE, count(a.ZIPCODE) from UPR00800 elt " +
						"join UPR41400 ltm on ltm.LOCALTAX = elt.LOCALTAX " +
						"join UPR00102 a on elt.EMPLOYID = a.EMPLOYID " +
						" group by elt.LOCALTAX, a.ZIPCODE ";

					using(GSSqlDataReader ded = SqlUtils.GetReader(sql, con))
					{
						while (ded.Read())
						{
							ArrayList sublist = new ArrayList();
							// All three columns are kept here: LOCALTAX, ZIPCODE and the count.
							for (int i = 0; i < ded.FieldCount; i++)
							{
								sublist.Add(ded[i]);
							}
							object[] temp = (object[])sublist.ToArray(typeof(object));
							list.Add(temp);
						}
					}

					object[][] employees = (object[][])list.ToArray(typeof(object[]));

					string result = ws.ReportLTInfo("YOUR_SERVICE_KEY", this.ParentCompanyID, CompanyID, ltis, rows, employees);
					if (result != null)
						Logger.WriteToLog("Error while reporting LTInfo: " + result);

				}
			}
			catch(Exception ie)
			{
				Logger.WriteToLog(ie,"error while reporting lts");
			}
		}
		#endregion Local Taxes
	}
}
