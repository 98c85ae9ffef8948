/*
 * Extracts payroll data from the accounting database into an XML file, reads that file back to
 * show federal wage and withholding totals, and can upload the file to a web service. WizSetupPage
 * stores the wizard state in a field. ActuallExport reads that field and sets state.ExportXML. It
 * runs from WizPerformPageAction when federal W-2 reporting is on, or from WizLeavingPage
 * otherwise. LoadForms runs ThreadedUpload on a worker thread, keeps the UI responsive until it
 * ends, and gets failures back through threadError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Syvetix.GSUtils;
using Microsoft.Win32;
using Syvetix.WizardControl;
using System.IO;
using Syvetix.Controls;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;

namespace Syvetix.GPWizardCommon
{
	public class W2Export : Syvetix.WizardControl.WizardPage
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Export folder built by ActuallExport; it ends in a backslash so file names can be
		/// appended directly.
		/// </summary>
		string dir = string.Empty;
		private System.Windows.Forms.ProgressBar curprog;
		private System.Windows.Forms.ProgressBar totprog;
		private System.Windows.Forms.Label label1;
		private Syvetix.Controls.GPLabel curlab;
		private System.Windows.Forms.PictureBox imgUploading;
		private System.Windows.Forms.Panel panUploading;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pbThinking;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblTotals;
		private PictureBox pbCheck;
		private PictureBox pbError;
		string packnum = "-69";
		/// <summary>
		/// Set by WizSetupPage; ActuallExport and the upload code read this field, so WizSetupPage
		/// must have run first.
		/// </summary>
		private GPState state;
		/// <summary>
		/// Written by the upload worker thread when it fails and read by LoadForms after the thread
		/// ends; LoadForms resets it to null before each run.
		/// </summary>
		private Exception threadError;

		/// <summary>
		/// Passed as the first argument of each web service call and as the key to Crypto.Compress.
		/// </summary>
		private string DMFWSKey = "DMF_WS_KEY_PLACEHOLDER";

		public W2Export()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only when called from Dispose(), not from a
			// finalizer; the base class is disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.curprog = new System.Windows.Forms.ProgressBar();
            this.totprog = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.curlab = new Syvetix.Controls.GPLabel();
            this.panUploading = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblTotals = new System.Windows.Forms.Label();
            this.pbError = new System.Windows.Forms.PictureBox();
            this.pbCheck = new System.Windows.Forms.PictureBox();
            this.pbThinking = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imgUploading = new System.Windows.Forms.PictureBox();
            this.panUploading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThinking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgUploading)).BeginInit();
            this.SuspendLayout();
            // 
            // curprog
            // 
            this.curprog.Location = new System.Drawing.Point(26, 118);
            this.curprog.Name = "curprog";
            this.curprog.Size = new System.Drawing.Size(404, 23);
            this.curprog.TabIndex = 1;
            // 
            // totprog
            // 
            this.totprog.Location = new System.Drawing.Point(26, 150);
            this.totprog.Name = "totprog";
            this.totprog.Size = new System.Drawing.Size(404, 23);
            this.totprog.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(23, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(483, 47);
            this.label1.TabIndex = 3;
            this.label1.Text = "You have now successfully completed all of the options for your electronic filing" +
                "s.  Click the \'Next\' button to extract the necessary data to complete the electr" +
                "onic filing process.";
            // 
            // curlab
            // 
            this.curlab.Location = new System.Drawing.Point(26, 86);
            this.curlab.Name = "curlab";
            this.curlab.Size = new System.Drawing.Size(404, 20);
            this.curlab.TabIndex = 27;
            this.curlab.Text = "Click Next to Export...";
            this.curlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panUploading
            // 
            this.panUploading.Controls.Add(this.label2);
            this.panUploading.Controls.Add(this.imgUploading);
            this.panUploading.Location = new System.Drawing.Point(112, 124);
            this.panUploading.Name = "panUploading";
            this.panUploading.Size = new System.Drawing.Size(146, 24);
            this.panUploading.TabIndex = 30;
            this.panUploading.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(28, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 23);
            this.label2.TabIndex = 28;
            this.label2.Text = "Uploading Forms";
            this.label2.Visible = false;
            // 
            // lblTotals
            // 
            this.lblTotals.Location = new System.Drawing.Point(39, 88);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(409, 62);
            this.lblTotals.TabIndex = 34;
            this.lblTotals.Text = "";
            this.lblTotals.Visible = false;
            // 
            // pbError
            // 
            this.pbError.Image = global::Syvetix.GPWizardCommon.Properties.Resources.x;
            this.pbError.Location = new System.Drawing.Point(396, 202);
            this.pbError.Name = "pbError";
            this.pbError.Size = new System.Drawing.Size(21, 20);
            this.pbError.TabIndex = 36;
            this.pbError.TabStop = false;
            this.pbError.Visible = false;
            // 
            // pbCheck
            // 
            this.pbCheck.Image = global::Syvetix.GPWizardCommon.Properties.Resources.check;
            this.pbCheck.Location = new System.Drawing.Point(369, 202);
            this.pbCheck.Name = "pbCheck";
            this.pbCheck.Size = new System.Drawing.Size(20, 20);
            this.pbCheck.TabIndex = 35;
            this.pbCheck.TabStop = false;
            this.pbCheck.Visible = false;
            // 
            // pbThinking
            // 
            this.pbThinking.Image = global::Syvetix.GPWizardCommon.Properties.Resources.thinking;
            this.pbThinking.Location = new System.Drawing.Point(239, 179);
            this.pbThinking.Name = "pbThinking";
            this.pbThinking.Size = new System.Drawing.Size(19, 19);
            this.pbThinking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbThinking.TabIndex = 33;
            this.pbThinking.TabStop = false;
            this.pbThinking.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(128, 169);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 21);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // imgUploading
            // 
            this.imgUploading.Location = new System.Drawing.Point(2, 3);
            this.imgUploading.Name = "imgUploading";
            this.imgUploading.Size = new System.Drawing.Size(20, 20);
            this.imgUploading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgUploading.TabIndex = 29;
            this.imgUploading.TabStop = false;
            this.imgUploading.Visible = false;
            // 
            // W2Export
            // 
            this.Controls.Add(this.pbError);
            this.Controls.Add(this.pbCheck);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.pbThinking);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panUploading);
            this.Controls.Add(this.curlab);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.totprog);
            this.Controls.Add(this.curprog);
            this.Name = "W2Export";
            this.Size = new System.Drawing.Size(533, 267);
            this.WizDescription = "The electronic filing wizard is collecting and building your information so that" +
                " it may be used to generate your electronic files";
            this.WizTitle = "Build Data";
            this.panUploading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThinking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgUploading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			// Refreshed on every arrival because ActuallExport uses this field rather than a
			// local.
			state = (GPState)State;

			panUploading.Visible = false;

			// The layout is changed only on the forms-wizard path; otherwise the page keeps its
			// designer layout.
			if(state.FromFormsWizard)
			{
				this.SuspendLayout();
				panUploading.Visible = false;
				// Any of the three W-2 flags switches the page to upload wording and moves curlab
				// below the progress area; with none set, Next is enabled straight away.
				if(state.ReportFedW2 || state.ReportLocalW2 || state.ReportStateW2)
				{
					WizDescription = "We are now ready to upload your " + state.ReportingYear.ToString()  + " payroll information to employeedocs.example";
					WizTitle = "Upload " + state.ReportingYear + " payroll";
					this.curlab.Left = 17;
					this.curlab.Top = 211;

					lblTotals.Visible = true;
				}
				else
				{
					WizDescription = "The electronic filing wizard is collecting and building your information so that it may be used to generate your electronic files";
					WizTitle = "Build Data";
					this.WizButtonsEnableNext();

					lblTotals.Visible = false;
				}

				label1.Text = "Click Next to securely upload your forms to '" + "employeedocs.example" + "'.  You will be able to use this website to administer your forms and your employees may use this website to view their copies online.";

				label1.Top = 16;
				label1.Left = 16;

				lblTotals.Width = 414;
				lblTotals.Height = 60;
				lblTotals.Text = "";
				label2.Visible = false;
				this.imgUploading.Visible = true;

				// Progress bars and curlab are hidden here; LoadForms shows curlab again for its
				// time estimate.
				this.totprog.Visible = false;
				this.curprog.Visible = false;
				this.curlab.Visible = false;
				this.panUploading.Top = 161;
				this.panUploading.Left = 130;

				NotifyOnBackwards = true;
				this.ResumeLayout();
				// Lets the page repaint with the new layout before any further work.
				Application.DoEvents();
			}
		}

		public override void WizPerformPageAction( NavigationDirection nd )
		{
			base.WizPerformPageAction (nd);
		
			// Both progress bars restart from zero for each navigation.
			curprog.Value=0;
			totprog.Value=0;
		
			if ( nd == NavigationDirection.Next)
			{				
				// A local read from State here shadows the field of the same name.
				GPState state=(GPState)this.State;

				if(state.ReportFedW2)
				{
					label2.Visible = true;
					lblTotals.Visible = true;

					label1.Visible = false;

					//while pulling down
					string s = label2.Text;
					// label2's original text was saved in s just above and is restored after the
					// export, so the 'Working...' status does not remain.
					lblTotals.Text = "Please wait while we gather some information about this upload...";
					label2.Text = "Working...";
					panUploading.Visible = true;
					imgUploading.Image = pbThinking.Image;
					imgUploading.Visible = true;
					// Runs the whole extract synchronously on the UI thread, and its exceptions
					// propagate to the caller. It must come before the totals pass because it sets
					// state.ExportXML.
					ActuallExport();

					//after form uploaded
					label2.Visible = false;
					panUploading.Visible = false;
					imgUploading.Image = pbThinking.Image;
					imgUploading.Visible = false;

					label2.Text = s;


					//get totals for fed wages and withholding
					int wagesEmployeeCount = 0;
					decimal wagesTotal = 0m;
					decimal wagesWithholdingTotal = 0m;

					int wagesEmployeeCountVendor = 0;
					decimal wagesTotalVendor = 0;

					try {
						// FileShare.ReadWrite lets the file be opened even if another handle still
						// has it open for writing.
						using (FileStream fs = new FileStream(state.ExportXML, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						{
							using (XmlTextReader xtr = new XmlTextReader(fs))
							{
								// Set when an employee's FederalWages is zero or less, so the
								// following FederalTaxWithheld is skipped; reset at each Employee
								// or Vendor element. Example: wages 0 and withholding 50 add to
								// neither total and the employee is not counted.
								bool employeeCandidate = false;
								while (xtr.Read()) {
									if (xtr.NodeType == XmlNodeType.Element) {
										decimal amount = 0m;
										if (xtr.Name == "Employee" || xtr.Name == "Vendor") {
											employeeCandidate = false;
										}
										if (xtr.Name == "FederalWages") {
											MathUtils.TryDecimal(xtr.GetAttribute("Value"), out amount);
											if (amount > 0m) {
												wagesEmployeeCount++;
												wagesTotal += amount;
											} else {
												employeeCandidate = true;
											}
										} else if (xtr.Name == "FederalTaxWithheld") {
											MathUtils.TryDecimal(xtr.GetAttribute("Value"), out amount);
											if (! employeeCandidate) {
												wagesWithholdingTotal += amount;
											}
										} else if (xtr.Name == "Box7") {
											wagesEmployeeCountVendor++;
											MathUtils.TryDecimal(xtr.GetAttribute("Value"), out amount);
											wagesTotalVendor += amount;
										}
									}
								}
								xtr.Close();
							}
						}

						// The employee count comes first, with thousands separators, because
						// LoadForms parses the first word of this text to size its time estimate.
						lblTotals.Text = string.Format("{0} employees with \r\n{1} in Wages, tips, other compensation and \r\n{2} in Federal income tax withheld",
							wagesEmployeeCount.ToString("N0"), wagesTotal.ToString("c"),
							wagesWithholdingTotal.ToString("c"));
						lblTotals.Visible = true;

						label1.Visible = true;
					} catch(Exception ex) {
						// A failure here is only logged, since the export itself has already
						// finished.
						Logger.WriteToLog("Unable to load totals:" + ex.Message);
						label2.Text = s;
					}
				}				
			}
			else
			{
				// Going back hides all status controls so the page is plain when revisited.
				lblTotals.Visible = false;

				label2.Visible = false;
				label1.Visible = false;
				panUploading.Visible = false;
				imgUploading.Visible = false;
			}	
		}

		public override string WizGetHelp()
		{
			return "BuildData";
		}


		public void ActuallExport()
		{

			// The reporting date is read before the try and names the dated export subfolder.
			DateTime dt = state.GetReportingDate();

			try {



				state.SetGSHASH();
				
				GreatPlainsIntegration integration = new GreatPlainsIntegration();

				// Connection settings go to Init in this fixed order; the sixth entry is one of
				// two markers, chosen by whether CompanyID equals the system database name.
				string [] s = new string[6] 
									{ state.servername, 
									state.username, 
									state.password,
									state.dbname, 
									state.edition,
									state.CompanyID == state.systemdb ? "FAKE" : "NOTFAKE" 	};

				integration.Init(s);

				Logger.WriteToLog("GP Begin Extracting at " + DateTime.Now.ToString());
				// The integration advances both progress bars and the label while it extracts.
				MagDataSet set = integration.Extract(curprog,totprog,curlab);
				packnum = integration.PackNum;
					Logger.WriteToLog("GP Finished Extracting at " + DateTime.Now.ToString());

				DataRow[] drArray = set.CompanyInfoTable.Select("IsSubmitter = '1'");

				// Exactly one company row must be flagged as submitter; zero or several abort the
				// export with an exception.
				if(drArray.Length != 1)
				{
					Logger.WriteToLog("The Dynamics GP Integration finished and there is no submitter company.");

					if(GeneralProperties.AtParks)
					{
						//kind of wierd but the currently loaded DB is actually reconnected in the extract stored procedures
						//unfortunetely, the currently loaded DB is still called, so we're going to get a valid name of the currently loaded DB
						List<string> loadedDBs = new List<string>();
						// Any failure while listing databases is swallowed, leaving the list empty
						// so the reimport message below is used.
						try {
							using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
							{
								if (conn.State != ConnectionState.Open) {
									conn.Open();
								}
								// Lists company database names that also exist as databases on the
								// connected server.
								using (SqlCommand cmd = new SqlCommand("select INTERID from DYNAMICS..SY01500 sy join sys.databases dbs on sy.INTERID = dbs.name", conn)) {
									using (GSSqlDataReader gsr = (GSSqlDataReader) cmd.ExecuteReader()) {
										while (gsr.Read()) {
											loadedDBs.Add(gsr.GetString("INTERID"));
										}
									}
								}
							}
						} catch {}

						string rpStatus = "";
						rpStatus = rpStatus + "The database [" + state.dbname + "] you are trying to use is no longer loaded on this test server.  The currently loaded databases are:";

						foreach (string loadedDB in loadedDBs) {
							rpStatus = rpStatus + loadedDB + ", ";
						}

						// Drops the trailing ', ' after the last name, so 'A, B, ' becomes 'A, B';
						// when nothing was found the whole message is replaced next.
						rpStatus = rpStatus.Remove(rpStatus.Length - 2, 2);
						if (loadedDBs.Count == 0) {
							rpStatus = "The database you are trying to use is no longer loaded on this test server.  It appears as though you need to reimport data.";
						}

						throw(new Exception(rpStatus));
					}
					else
					{
						throw(new Exception("The Dynamics GP Integration finished and there is no submitter company."));						
					}
				}

				DataRow dataRow = drArray[0];
				string theirId = dataRow["CompanyID"].ToString();

				//save off some important information
				state.RegistrationInfo.TheirID = theirId;
				// TheirID above keeps the raw value; only the copy used in the path changes,
				// because CON is a reserved device name on Windows and cannot name a folder.
				if(theirId.ToLower() == "con") theirId = "[CON]";

				//put the extracted data on the file system
				dir = GeneralProperties.GSCCorePath + "\\GSDATA\\" + FileUtils.GetFileSafeName(theirId) + "\\"
					+ dt.Year + "." + dt.Month + "." + dt.Day + "\\";

				if(!Directory.Exists(this.dir))
				{
					Directory.CreateDirectory(this.dir);
				}
				else
				{
					foreach(string s1 in Directory.GetFiles(dir))
					{
						try
						{
							File.Delete(s1);
						}
						catch(Exception ex)
						{
							ex.ToString();
							throw new Exception("There was a problem deleting one of the files in the export directory.  The file may be in use by another process.  File: " + s1);
						}
					}
				}

				// SpecialInfo.dat is looked up under the CompanyID folder, not the submitter id
				// folder, and overwrites any copy already in the export folder.
				if(File.Exists(GeneralProperties.GSCCorePath + "\\GSDATA\\" + FileUtils.GetFileSafeName(state.CompanyID) + "\\SpecialInfo.dat"))
				{
					File.Copy(GeneralProperties.GSCCorePath + "\\GSDATA\\" + FileUtils.GetFileSafeName(state.CompanyID) + "\\SpecialInfo.dat", dir + "\\SpecialInfo.dat", true);
				}

				state.ExportXML = dir + "out.xml";

				// Writes the extracted data set to out.xml, the path the totals reader and the
				// upload then use.
				set.XMLExport(state.ExportXML,curprog,totprog,curlab);

			}
			catch (Exception x)
			{
				// Logged and rethrown with its original stack, so callers decide how to report it
				// and the bars below are not filled.
				Logger.WriteToLog(x, "Unexpected Error occured while extracting from Dynamics GP.");
				throw;
			}
			
			// With Maximum 1 and Value 1, both bars show full whatever their earlier ranges were.
			curprog.Maximum=1;
			totprog.Maximum=1;

			curprog.Value=curprog.Maximum;
			totprog.Value=totprog.Maximum;
			curlab.Text="Finished";
			
		}

		private void ThreadedUpload()
       	{
			// Runs on the worker thread started by LoadForms and catches every exception into
			// threadError, so nothing escapes the thread. The steps run in a fixed order: resolve
			// the child company, compress the XML beside it, upload it, then start the import.
			try {
				Logger.WriteToLog(string.Format("In thread to upload the form data.  ParentCompany:{0}, TheirID:{1}, TheirCompanyName:{2}",
					state.RegistrationInfo.ParentCompanyID, state.RegistrationInfo.TheirID, state.RegistrationInfo.TheirCompanyName));
				//get child company id
				string childCompanyID = GPState.DMFService.GetChildCompanyId(
					DMFWSKey,
					state.RegistrationInfo.ParentCompanyID,
					state.RegistrationInfo.TheirID,
					state.RegistrationInfo.TheirCompanyName,
					null).ToString();
				Logger.WriteToLog("I will be using Child Company ID: " + childCompanyID);

				//get the path of the data to upload
				string sendFile = Path.GetDirectoryName(state.ExportXML) + @"\compressedforms.bin";

				//encrypt and compress
				Crypto.Compress(state.ExportXML, sendFile, DMFWSKey);
				Logger.WriteToLog("Successfully compressed/encrypted the XML from " + state.ExportXML + " to " + sendFile);

				//upload the file
				Logger.WriteToLog("Increasing WS timeout to 10 minutes");
				// 600000 ms is ten minutes, set on the shared service object before the upload
				// call.
				GPState.DMFService.Timeout = 600000;
				// The server returns the file name that StartFormsImport needs, so the upload must
				// finish first. childCompanyID is parsed back to an int for the import, and a
				// non-numeric value ends up in threadError.
				string serverFileName = GPState.DMFService.UploadFormsData(
					DMFWSKey,
					File.ReadAllBytes(sendFile));
				Logger.WriteToLog("Successfully uploaded the encrypted/compressed data file to DMF servers.");

				//load the file
				int importID = GPState.DMFService.StartFormsImport(
					DMFWSKey,
					state.RegistrationInfo.ParentCompanyID,
					Int32.Parse(childCompanyID),
					state.ReportingYear,
					"W2",
					0,
					0,
					serverFileName,
					"XML",
					false);
				Logger.WriteToLog("Got an import ID of " + importID + " for my import.");
			} catch (Exception ex) {
				this.threadError = ex;
			}
        }
		
		private void LoadForms()
		{
			try {
				// Shows the busy state and launches the connector program without waiting for it,
				// then runs ThreadedUpload on a worker thread. It keeps the UI responsive until
				// the thread has ended and the estimated time has passed.
				Cursor = Cursors.WaitCursor;

				imgUploading.Image = pbThinking.Image;

				this.panUploading.Visible = true;
				this.curlab.Visible = false;
				this.WizButtonsDisableNext();

				//clear our error until we re-run
				threadError = null;

				string progName = "GSCConnector.exe";
				string parentcompanyid = state.RegistrationInfo.ParentCompanyID.ToString();
				string theircompanyid = state.RegistrationInfo.TheirID.ToString();
				string connectString =   "Data Source={0};Integrated Security=no;Initial Catalog={1};User Id={2};Password={3};";
				string innerConnectString = string.Format(connectString, state.servername, state.CompanyID, state.username, state.password);
				// Double quotes inside the connection string are escaped as backslash-quote, so
				// the /Connection value stays a single argument.
				string argString = "/ParentCompanyID=" + parentcompanyid
					+ " /TheirCompanyID=" + theircompanyid
					+ " /Connection=\"" + innerConnectString.Replace("\"", "\\\"") + "\""
					+ " /Year=" + state.ReportingYear.ToString();

				string curDir = Application.StartupPath;
				string progPath = curDir + @"\" +progName;

				Logger.WriteToLog("Checking for PSW2 application.");
				// A missing connector program is only logged; the upload still runs.
				if(File.Exists(progPath))
				{
					//prepare to run the file
					ProcessStartInfo si = new ProcessStartInfo(progPath, argString);
					// UseShellExecute must be false for RedirectStandardOutput to be allowed; the
					// process is started and not waited on.
					si.RedirectStandardOutput = true;
					si.UseShellExecute = false;
					si.CreateNoWindow = true;
					Process p = new Process();
					p.StartInfo = si;
				
					//start the loader
					p.Start();
					Logger.WriteToLog("PSW2 Started at " + String.Format("{0:MM/dd/yyyy hh:mm.ss}", DateTime.Now) +
						" [" + p.Id + "].");
				}
				else
				{
					Logger.WriteToLog("Unable to find loader app: " + progPath);
				}

				//do upload
				Thread t = new Thread(new ThreadStart(this.ThreadedUpload));
				t.Start();
				imgUploading.Image = pbThinking.Image;

				//setup the timer
				int minutes = 2;
				DateTime beginTime = DateTime.Now;

				//find out how many uploaded
				string[] split = lblTotals.Text.Split(' ');
				// The count is the first word of lblTotals as written by WizPerformPageAction.
				// Example: '12,345 employees...' gives 12345, and 12345 / 10000 + 3 = 4 minutes. A
				// count of 1 or less keeps 2 minutes, and text that does not parse, such as an
				// empty label, gives 3.
				int employeeCount = 1;
				try {
					Logger.WriteToLog("Checking count for loading time to load...");
					if (split.Length > 0) {
						employeeCount = Int32.Parse(split[0].Replace(",", ""));
					}
					if (employeeCount > 1) {
						minutes = (int) (employeeCount / 10000) + 3;
					}
				} catch (Exception ex) {
					Logger.WriteToLog("Unable to get counter..." + ex.Message);
					minutes = 3;
				}

				//wait while we're doing this thing
				Logger.WriteToLog("Checking for process completed...");
				// Polls on the UI thread with DoEvents so the window keeps painting while the
				// upload runs, and the label counts down from the estimate.
				while (t.IsAlive)
				{
					Thread.Sleep(20);
					imgUploading.Refresh();
					Application.DoEvents();

					//status updates
					DateTime curTime = DateTime.Now;
					TimeSpan elapsedTime = new TimeSpan(curTime.Ticks - beginTime.Ticks);
					int timeLeft = minutes - elapsedTime.Minutes;

					this.curlab.Visible = true;
					this.curlab.Text = "Estimated time left: " + timeLeft + " minute" + (timeLeft > 1 ? "s" : "");
				}

				//right here check if there was an exception thrown
				if (threadError != null) {
					// Wraps the worker's exception as the inner exception, so the catch below logs
					// it and shows the error image.
					throw new Exception("Got exception from thread", threadError);
				}

				//wait long enough for estimation to be close
				bool done = false;
				Logger.WriteToLog("Waiting for PS to go...");
				// Even after the upload returns, the page waits until the estimate reaches zero
				// before reporting success.
				while (! done)
				{
					DateTime curTime = DateTime.Now;
					TimeSpan elapsedTime = new TimeSpan(curTime.Ticks - beginTime.Ticks);
					int timeLeft = minutes - elapsedTime.Minutes;

					if (timeLeft <= 0)
					{
						done = true;
					}

					this.curlab.Visible = true;
					this.curlab.Text = "Estimated time left: " + timeLeft + " minute" + (timeLeft > 1 ? "s" : "");

					Application.DoEvents();
					Thread.Sleep(30);
					this.imgUploading.Refresh();
				}

				imgUploading.Image = pbCheck.Image;
				this.label2.Text = "Forms uploaded.";
				this.curlab.Text = "Click 'Next' to continue.";
				WizButtonsEnableNext();
				this.curlab.Visible = true;
				Application.DoEvents();
			} catch (Exception ex) {
				Logger.WriteToLog(ex, "Unexpected error processing/uploading forms for employeedocs.example");
				imgUploading.Image = pbError.Image;
				VisualUtils.ShowError("An unexpected error occurred while processing/uploading your forms for employeedocs.example.  Please contact " +
					GeneralProperties.GlobalThemeInfo.SupportName + " for assistance.", "Error Processing Forms");
			} finally {
				// Restores the default cursor after both success and error.
				Application.DoEvents();
				Cursor = Cursors.Default;
			}
		}
		
		public override bool WizLeavingPage( NavigationDirection nd )
		{			
			if(nd==NavigationDirection.Next)
			{
				WizButtonsDisableNext();
				WizButtonsDisablePrev();	

			
				// start the export here
				try {
					// When federal W-2 reporting is on, the export already ran in
					// WizPerformPageAction, so it runs here only otherwise.
					if (! state.ReportFedW2) {
						label2.Visible = true;
						lblTotals.Visible = false;
						label2.Visible = false;

						panUploading.Visible = false;
						imgUploading.Image = pbThinking.Image;
						imgUploading.Visible = false;

						ActuallExport();
					}



				}
				catch (Exception ex)
				{
					Logger.WriteToLog(ex, "Error Exporting");
					// On failure the message is shown and false is returned without calling
					// base.WizLeavingPage.
					MessageBox.Show(ex.Message, "Error Extracting");
					return false;
				}

				WizButtonsEnableNext();
				WizButtonsEnablePrev();

			}
			return base.WizLeavingPage (nd);
		}

		public byte[] GetXmlSource(string path)
		{
			// Reads the whole file into a byte array sized from the stream length; a missing path
			// throws before any stream is opened.
			if(!File.Exists(path))
			{
				throw(new Exception("Unable to locate data source file"));
			}

			FileStream fs = new FileStream(path, FileMode.Open);
			byte[] xmlSource = new byte[fs.Length];
			fs.Read(xmlSource, 0, (int)fs.Length);
			fs.Close();

			return xmlSource;
		}
	}
}
