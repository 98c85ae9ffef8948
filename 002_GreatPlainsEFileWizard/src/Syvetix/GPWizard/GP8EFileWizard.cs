/*
 * Hosts a wizard form that works with a GP company database and exposes it through several
 * filing-wizard and center interfaces. A host first calls Init with an argument array, which is
 * trimmed, checked and stored. ShowWizard then runs InitMe, which builds a GPWizardFactory around
 * a new GPState filled from those arguments, and opens the form modally. The other interface
 * methods read or change that factory's GPState. GetWizardState creates the factory through InitMe
 * when none exists yet. Because InitMe reads the stored arguments, Init has to come before
 * ShowWizard, GetWizardState and SupportsPayrollViewer.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Syvetix.GSUtils;
using Syvetix.SyvetixCenter;
using Syvetix.WizardControl;
using Syvetix.StandAloneFiler;

using Syvetix.GPWizardCommon;
using Syvetix.Registration;

namespace Syvetix.GPWizard
{
	/// <summary>
	/// This is the main displayable UI part of the GP 8 filing, responsible for running reports and then generating the File.
	/// </summary>
	public class GP8EFileWizard : Form, IFilingWizard6, IFilingWizard2, IFilingWizard5, IFilingWizard3, IFilingWizard, ICenterBase
	{
		private System.ComponentModel.Container components;
		private WizardControl.WizardControl	    wControl;
		/// <summary>
		/// The GPState that InitMe creates and hands to the factory; the quit handler clears a flag
		/// on it and saves it.
		/// </summary>
		GPState state;
		/// <summary>
		/// Null until InitMe runs; GetWizardState checks for null to decide whether to build it.
		/// </summary>
		GPWizardFactory	wf;
		public RegistrationInfo ri;

		/// <summary>
		/// Set to true only after Init has validated its arguments; ShowWizard refuses to run while
		/// it is false.
		/// </summary>
		private bool init = false;
		/// <summary>
		/// Trimmed Init arguments: index 0 is the package ID, 2 to 5 are server, database, user and
		/// password, and an optional index 6 is the edition.
		/// </summary>
		private string[] initargs = null;

		#region constructor
		/// <summary>
		/// InitializeComponent has to run first because it creates wControl, which the theming call
		/// below uses.
		/// </summary>
		public GP8EFileWizard()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
			Logger.WriteToLog("Contsructor of GPEfileWizard");
			
			wControl.LookLikeLongHornAbout();
			Logger.WriteToLog("Themed in GPEfile Wizard");
		}
		#endregion
		#region IFilingWizard members
		public bool IsAbleToCombineCompanies
		{
			get
			{
				return true;
			}
		}

		public void SetRegistration(object o)
		{
			this.ri = (RegistrationInfo)o;
		}

		/// <summary>
		/// "W2" and "W-2" return the employee count for the year, and "1099" returns the 1099 total
		/// and ignores the record layout. Any other tax type returns 0, boxed as an int. The
		/// factory must already exist.
		/// </summary>
		public object GetFormCount(int year, string taxtype)
		{
			GPState state = (GPState)wf.GetState() as GPState;
			int total = 0;

			switch(taxtype)
			{
				case "W2":
				case "W-2":
					total = state.GetEmployeeCount(year);
					break;
				case "1099":
                    string recordLayout = null;
                    total = state.Get1099Totals(out recordLayout);
					break;
			}

			return total;
		}

		/// <summary>
		/// This method gets a Sql connection string for the SQL Server Database that is open for the application this wizard is used by.
		/// </summary>
		/// <returns></returns>
		public string GetSqlConnectionString()
		{
			string retVal = null;
			GPState state = null;
			SqlConnection sql = null;

			try
			{
				state = (GPState)this.wf.GetState();

				// 5.3.0
				// try to build this ourselves if possible		
				try
				{
					Logger.WriteToLog("Attempting to build a connection string for my caller");
					// Builds a SQL-authentication string with a 600-second connect timeout and
					// returns at once, so the fallback below runs only if the builder throws.
					SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
					csb.DataSource = state.servername;
					csb.PersistSecurityInfo = true;
					csb.InitialCatalog = state.dbname;
					csb.UserID = state.username;
					csb.IntegratedSecurity = false;
					csb.ConnectTimeout = 600;
					csb.Password = state.password;
					return csb.ConnectionString;
				}
				catch(Exception e1)
				{					
					Logger.WriteToLog("Building the connection string didn't work. gonna try the old crappy way", e1);
				}

				// old way, if they don't support sqlconnectionstringbuilder
				sql = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password);				
				// Fallback: takes the connection string from the GP helper's connection and
				// disposes the connection afterwards in the finally block.
				retVal = sql.ConnectionString;
				Logger.WriteToLog("Got a connection string back from GP.GetSqlCon.");
				// When the string names a user but has no password, one is appended, adding a
				// separator first if needed. For example, "Data Source=s;User ID=u" becomes "Data
				// Source=s;User ID=u;Password=p;".
				if(retVal != null && !retVal.ToUpper().Contains("PASSWORD") && retVal.ToUpper().Contains("USER ID"))
				{
					Logger.WriteToLog("Adding the password to the connection string, as it was not returned by the sub function but 'User ID' was present");
					if(retVal.LastIndexOf(';') != retVal.Length-1)
					{
						retVal += ";";
					}
					retVal += "Password=" + state.password + ";";
				}
			}
			catch(Exception e)
			{
				// If the failure happens before a string is obtained, the method returns null.
				Logger.WriteToLog("Unable to get connection string.", e);
			}
			finally
			{
				if(sql != null) sql.Dispose();
			}
			
			return retVal;
		}

		/// <summary>
		/// This method retrieves the path to the final data extraction xml from within the filer.  Note: this will only have data
		/// if backend extraction has been run on it.  If you want to run the extraction for a filer, use the GetNextPage function of the filer.
		/// </summary>
		/// <returns></returns>     		
		public System.IO.Stream GetFinalXML()
		{
			GPState state = (GPState)this.wf.GetState();
            state.GetReportingDate();
			
			try
			{
				// Only the underlying stream is returned and the reader is never disposed here, so
				// the caller has to close the stream. A read failure is logged and the method
				// returns null.
				System.IO.StreamReader file = new System.IO.StreamReader(state.ExportXML);
				return file.BaseStream;
			}
			catch(Exception e)
			{
				Logger.WriteToLog(e, "Error reading out.xml file. (" + state.ExportXML + ").");
			}

			return null;
		}


		public object GetNextPageOfPortionWithDetail(int year, string portion, string currentpage, string type, string subtype, object[] other)
		{
			GPState state = (GPState)this.wf.GetState();
			// The year is stored on the shared state before the factory resolves the next page.
			state.ReportingYear = year;

			if(other != null && other.Length > 0)
			{
				// A first extra argument of "IsFormsWizard" sets FromFormsWizard; nothing in this
				// method clears it.
				if(other[0].ToString() == "IsFormsWizard")
				{
					state.FromFormsWizard = true;
				}
			}
			return wf.GetNextPageOfPortion(portion, subtype, currentpage);
		}

		public object GetNextPageOfPortion(int year, string portion, string currentpage)
		{
			GPState state = (GPState)this.wf.GetState();
			state.ReportingYear = year;
			// Same as the detailed overload, but with an empty subtype and no forms-wizard check.
			return wf.GetNextPageOfPortion(portion, "", currentpage);
		}

		/// <summary>
		/// This method returns you a state that must be passed into some future call of the wizard.
		/// If the wizard needs some further initialized state, it will inializeit before returning for some future call to the wizard to use.
		/// </summary>
		/// <returns></returns>
		public object GetWizardState()
		{
			if(wf == null)
			{
				// First call: InitMe builds the factory and a fresh state from the Init arguments.
				InitMe();
			}
			else
			{
				// Later calls keep the existing state but clear every report selection, so each
				// new use starts with no report chosen.
				GPState state = (GPState)wf.GetState() as GPState;

				// 5.3.0
				// this should reset the "report bits"
				state.Report1099 = false;
				state.Report1099Census = false;
				state.Report1099R = false;
				state.Report401k = false;
				state.Report940 = false;
				state.Report941 = false;
				state.ReportCES = false;
				state.ReportEEO = false;
				state.ReportFedW2 = false;
				state.ReportLocalW2 = false;
				state.ReportNewHire = false;
				state.ReportOtherDed = false;
				state.ReportQuarterlyLocalW2 = false;
				state.ReportSSNV = false;
				state.ReportStateW2 = false;
				state.ReportSuta = false;
				state.ReportW2Census = false;

			}

			return (object)wf.GetState();
		}

		#endregion
		#region ICenterBase Members

		public string ID
		{
			get
			{
				return "GP8";
			}
		}
		public bool SupportsPackage(string ID)
		{
			// Upper-casing makes the match case-insensitive; Init uses this to reject a foreign
			// first argument.
			ID = ID.ToUpper();

			// GP8 is marked as such because it will work flawlessly with GP 7.5.  Other versions may or may not be compatible.
			return (ID == "GP75" || ID == "GP8" || ID == "GP7" || ID == "GP9" || ID == "GP10" || ID == "SBM");
		}
		#endregion

		private void wControl_OnWizardQuit(object sender, Syvetix.WizardControl.WizardButton lastbutton)
		{
			// Only Cancel clears InitFilingPage and saves the state; any way of quitting closes
			// the form.
			if(lastbutton == WizardButton.Cancel)
			{
				state.InitFilingPage = false;
				state.SaveState();
			}
			this.Close();
		}	

		#region ICenterBase Members


		public string DisplayName
		{
			get
			{
				return "Dynamics GP Filing Wizard";
			}
		}

		public string UpdateKey
		{
			get
			{
				return "SyvetixCenter\\GPCenter";
			}
		}

		public void ShowWizard()
		{
			if(init)
			{
				try
				{			
					// InitMe runs on every show, so the factory and GPState are rebuilt from the
					// Init arguments each time.
					InitMe();
					this.ShowDialog();
				}
				catch(Exception e)
				{
					Logger.WriteToLog(e, "There was an error trying to show the EFileWizard.");
					throw new Exception("There was an error trying to show the EFileWizard.", e);
				}
			}
			else
			{
				throw new Exception("You have attempted to Show the Dynamics GP Filing Wizard without properly Initializing. (Init must be called with proper arguments)");
			}
		
		}

		private void InitMe()
		{
			// A new state carries the registration info last passed to SetRegistration.
			this.state = new GPState();
			state.RegistrationInfo = ri;
			Syvetix.StandAloneFiler.StandAloneFiler filer = null;
			// If the filer fails to construct, the error is logged and the factory receives a null
			// filer.
			try { filer = new Syvetix.StandAloneFiler.StandAloneFiler(); } catch(Exception e1) { Logger.WriteToLog("Unable to initialize stand alone filer: " + e1.Message); }

			wf = new GPWizardFactory(filer, state, new FakeGPState());
			// ForReal is false only while the wizard control initialises its four named pages with
			// the factory.
			state.ForReal = false;
			wControl.Init(wf, new string[]{"Choose File", "Select Options", "Verify Reports", "Build Data"});
			state.ForReal = true;


			state.NewWizard = false;
			
			// Argument 3 is used as both the database name and the company ID.
			state.servername = initargs[2];
			state.dbname = initargs[3];				
			state.CompanyID = initargs[3];
			state.username = initargs[4];
			state.password = initargs[5];

			// An empty password opens a login dialog prefilled with the user name, and whatever
			// password text the dialog holds afterwards is used.
			if(state.password.Length == 0)
			{
				Login lg = new Login();
				lg.txtUser.Text = state.username;
				lg.ShowDialog();

				state.password = lg.txtPassword.Text;
			}
			

			// Without a seventh argument the edition defaults to "Professional".
			if(initargs.Length > 6)
				state.edition = initargs[6];
			else
				state.edition = "Professional";

			// The "FAKE" edition also treats the database argument as the system database.
			if(state.edition == "FAKE")
			{
				state.systemdb = initargs[3];
			}

			// 5.3.0
			// get the GSHash state
			state.LoadGSHASH();

			// the first page might scan for data
			Syvetix.WizardControl.WizardPage wp = wf.GetCachedPage("StateW2Id");
			// The cached page is loaded last because it receives the state only after credentials,
			// edition and hash data are in place.
			wp.WizLoadState(state);
			return;
		}

		public void Init(string[] args)
		{
			try
			{
				Logger.WriteToLog("In INIT of the GP8EFileWizard");
				for(int i = 0; i < args.Length; i++)
				{					
					// Trimming writes back into the caller's array, which is also the array stored
					// below.
					args[i] = args[i].Trim();
				}
				string encrypted = "";
				// A clone is masked so that the password slot never reaches the log, while args
				// itself is left unchanged.
				string[] logged = (string[])args.Clone();
				if(logged.Length > 5)
				{
					logged[5] = "****";
				}
				string small = string.Join(",", logged);
				// Each character is XORed with its position before logging. The character at index
				// 0 stays the same, and 'a' (97) at index 1 becomes '`' (96).
				for (int i = 0; i < small.Length; i++) {
					char c1 = small[i];
					char c11 = (char)(c1 ^ i);
					encrypted += (c11 + "");
				}
				Logger.WriteToLog("We were initialized with " + args.Length + " arguments.\nEncrypted Argument String: " + encrypted);
				// The arguments are logged before this count check, so even an invalid call leaves
				// a log entry.
				if(args.Length < 6)
				{
					throw new Exception("You attempted to initialize the Dynamics GP wizard with less that 6 arguments.  This is not a valid initialization.");
				}

				if(!(SupportsPackage(args[0])))
				{
					throw new Exception("You are attempting to initialize a Dynamics GP wizard with an argument not for the Dynamics GP wizard. (" + args[0] + ")");
				}

				// The arguments are stored first, and init becomes true only after both checks
				// have passed.
				this.initargs = args;
				this.init = true;
			}
			catch(Exception e)
			{
				// Any failure leaves init false and rethrows the error wrapped with a general
				// message.
				this.init = false;
				Logger.WriteToLog(e, "There was an error during Init.");
				throw new Exception("There was an error during Initialization of the EFile Wizard.  Check your initialization parameters.", e);
			}
		}
		#endregion


		/// <summary>
		/// Applies the GPUtils border and background colors to the split bars, navigation area and
		/// content area.
		/// </summary>
		private void SetupColors()
		{
			this.wControl.DefaultSplitTopColor = Syvetix.Controls.GPUtils.borderColor;
			this.wControl.DefaultSplitBottomColor = Syvetix.Controls.GPUtils.borderColor;
			this.wControl.DefaultNavigationColor = Syvetix.Controls.GPUtils.backColor;			
			this.wControl.DefaultContentColor = Syvetix.Controls.GPUtils.backColor;
		}

		/// <summary>
		/// Clears a set of report flags together with the annual, quarterly and date-range filing
		/// modes and NewWizard.
		/// </summary>
		private void ResetState()
		{
			this.state.Report1099 = false;
			this.state.Report401k = false;
			this.state.Report940 = false;
			this.state.Report941 = false;
			this.state.ReportFedW2 = false;
			this.state.ReportLocalW2 = false;
			this.state.ReportNewHire = false;
			this.state.ReportQuarterlyLocalW2 = false;
			this.state.ReportSSNV = false;
			this.state.ReportStateW2 = false;
			this.state.ReportSuta = false;
			this.state.AnnualFiling = false;
			this.state.QuarterlyFiling = false;
			this.state.DateRangeFiling = false;
			this.state.NewWizard = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager			cm = new System.Resources.ResourceManager(typeof(GP8EFileWizard));
			this.wControl = new WizardControl.WizardControl();
			this.SuspendLayout();
			// 
			// wControl
			// 
			this.wControl.DefaultButtonBackColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultButtonTextColor = System.Drawing.Color.Black;
			this.wControl.DefaultContentColor = System.Drawing.Color.White;
			this.wControl.DefaultDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.wControl.DefaultDescriptionFontColor = System.Drawing.Color.Black;
			this.wControl.DefaultDisplayButtons = new Syvetix.WizardControl.WizardButton[] {
																								   Syvetix.WizardControl.WizardButton.Next,
																								   Syvetix.WizardControl.WizardButton.Previous,
																								   Syvetix.WizardControl.WizardButton.Cancel};
			this.wControl.DefaultHeadingColor = System.Drawing.Color.White;
			this.wControl.DefaultNavigationColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultPageLayout = Syvetix.WizardControl.WizardPageLayout.Form;
			this.wControl.DefaultPercentSplit = 0.77;
			this.wControl.DefaultSecondaryColor = System.Drawing.Color.Empty;
			this.wControl.DefaultSecondaryImage = null;
			this.wControl.DefaultSplitBottomColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultSplitFadeColor = System.Drawing.Color.Empty;
			this.wControl.DefaultSplitTopColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultThumbnail = null;
			this.wControl.DefaultThumbnailOrientation = Syvetix.WizardControl.Orientation.Horizontal;
			this.wControl.DefaultTitleFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.wControl.DefaultTitleFontColor = System.Drawing.Color.Black;
			this.wControl.DefaultTitleImage = null;
			this.wControl.DefaultTopImage = null;
			this.wControl.Dock = DockStyle.Fill;
			this.wControl.HelpAvailable = true;
			this.wControl.HelpPath = "";
			this.wControl.IndentSections = false;
			this.wControl.Location = new System.Drawing.Point(0, 0);
			this.wControl.Name = "wControl";
			this.wControl.Size = new System.Drawing.Size(542, 386);
			this.wControl.TabIndex = 0;
			this.wControl.TopBarVisible = false;
			this.wControl.UseOldHelp = false;
			this.wControl.WizDescription = "label1";
			this.wControl.WizTitle = "label1";
			this.wControl.OnWizardQuit += new Syvetix.WizardControl.WizardFinishDelegate(this.wControl_OnWizardQuit);
			// 
			// GPWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(542, 386);
			this.Controls.Add(this.wControl);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(cm.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 375);
			this.Name = "GP8EFileWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "E-File Wizard";
			this.Load += new System.EventHandler(this.GP8EFileWizard_Load);
			this.ResumeLayout(false);

		}

		private void GP8EFileWizard_Load(object sender, EventArgs e)
		{
			// Replaces the empty help path set in InitializeComponent with the core install's Help
			// Files folder once the form loads.
			this.wControl.HelpPath = GeneralProperties.GSCCorePath + "\\Help Files";
		}
		#endregion

		#region IFilingWizard6 Members

		public object WizardFactory
		{
			// Returns the factory that wControl received in InitMe.
			get { return this.wControl.WizardFactory; }
		}

		public object PayrollViewer
		{
			get
			{
				// A new viewer instance is created on every read.
				return new GPPayrollViewerCached();
			}
		}

	    /// <summary>
	    /// Function to reset the objects of the E-File Wizard
	    /// </summary>
		public void ResetWizard()
		{
			// GetWizardState either creates the state or clears its report flags before these two
			// flags are reset.
			GPState state = (GPState)this.GetWizardState();
			state.NewWizard = false;
			state.InitFilingPage = false;
		}

		public void InitOldReturnWithNewInfo(string submissionType, string jurisdiction, 
			string type, DateTime reportingBeginDate, DateTime reportingEndDate)
		{
			GPState state = (GPState)this.GetWizardState();
			state.NewWizard = false;
			// InitFilingPage true together with NewWizard false marks a return that already
			// exists. CompanyName is the form's own property, which .NET derives from the
			// application assembly.
			state.InitFilingPage = true;
			state.SubmissionType = submissionType;
			state.Jurisdiction = jurisdiction;
			state.Type = type;
			state.ReportingPeriodBeginDate = reportingBeginDate;
			state.ReportingPeriodEndDate = reportingEndDate;
            state.CompanyName = this.CompanyName;
			state.FromFormsWizard = false;
			state.RegistrationInfo = this.ri;
		}

		public void InitNewReturn(int atlasID, string submissionType, string jurisdiction, string type,
			string returnName, string agencyName, DateTime dueDate, DateTime reportingBeginDate, 
			DateTime reportingEndDate, object[] otherInfo)
		{
			GPState state = (GPState)GetWizardState();
			// NewWizard true marks a fresh return; the due date, names and extra submission info
			// are stored only on this path.
			state.NewWizard = true;
			state.AtlasID = atlasID;
			state.SubmissionType = submissionType;
			state.Jurisdiction = jurisdiction;
			state.Type = type;
			state.ReturnName = returnName;
			state.AgencyName = agencyName;
			state.DueDate = dueDate;
			state.ReportingPeriodBeginDate = reportingBeginDate;
			state.ReportingPeriodEndDate = reportingEndDate;
            state.CompanyName = this.CompanyName;
			state.FromFormsWizard = false;
			state.RegistrationInfo = this.ri;
			state.OtherSubmissionInfo = otherInfo;
		}

		public bool SupportsPayrollViewer
		{
			get
			{
				// Each read opens a new connection from the Init arguments, so Init must have run
				// first.
				using (SqlConnection conn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(this.initargs[2], this.initargs[3], this.initargs[4], this.initargs[5]))
				{
					try
					{
						string cmdText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME IN ('TW80507','B3980108')";
						// The result is true only when neither listed table exists. Any query
						// error is logged and the result is false.
						return (int)SqlUtils.ExecuteScalar(cmdText, conn) == 0;
					}
					catch (Exception e1)
					{
						Logger.WriteToLog(e1, "error while detecting darwin/binary stream.  reporting we don't support payrollviewer until we know.");
						return false;
					}
				}
			}
		}

        #endregion
    }

	#region FakeGPState
	/// <summary>
	/// Empty subclass of WizardState; InitMe passes an instance to the factory as its third
	/// argument.
	/// </summary>
	public class FakeGPState : WizardState
	{
		public FakeGPState()
			: base()
		{
		}		
	}
	#endregion
}
