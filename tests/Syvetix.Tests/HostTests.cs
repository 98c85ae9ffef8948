/*
 * Tests drive the center core and the E-File wizard against the sample company's databases. Each
 * test builds a fresh core or wizard through the helpers below, so every one shares the
 * registration in NoPackage and the connection values from Args(). The tests read company facts,
 * run SQL scripts across every company in the system database, unpack upload dumps, count forms,
 * walk census portions and query the payroll viewer. The wizard tests call GetWizardState before
 * asking for connection strings, counts or pages. Tests that write data undo it in finally blocks
 * or through TestWizard.Restoring.
 */
using System.IO.Compression;
using Syvetix.EFP.DeadlineCalculator;
using Syvetix.EFP.DeadlineCalculator.PayrollViewer;
using Syvetix.SyvetixCenter;

namespace Syvetix.Tests
{
	/// <summary>The host's calls on the center core and the E-File wizard (as stubs/host makes them) on the sample company.</summary>
	public class HostTests
	{
		/// <summary>
		/// One registration is shared by Core() and Wizard(), so the core and the wizard both see
		/// the sample database as TheirID.
		/// </summary>
		private static readonly RegistrationInfo NoPackage = new RegistrationInfo { ParentCompanyID = 0, GSPackage = "", TheirID = SampleCompany.Database };

		/// <summary>
		/// Builds a new core on each call, so no test sees another's state; Init with Args() runs
		/// before SetRegistration.
		/// </summary>
		private static GPCenterCore Core()
		{
			GPCenterCore core = new GPCenterCore();
			core.Init(Args());
			core.SetRegistration(NoPackage);
			return core;
		}

		private static GP8EFileWizard Wizard()
		{
			return TestWizard.Wizard(NoPackage);
		}

		private static SqlConnection Open(string database)
		{
			return GreatPlains.GetSqlConnection(SampleCompany.Server, database, SampleCompany.User, SampleCompany.Password);
		}

		[Fact]
		public void TheCoreNamesTheSampleCompany()
		{
			GPCenterCore core = Core();
			Assert.Equal("SAMPL", core.CompanyID);
			Assert.Equal("Sample Payroll Co.", core.CompanyName.Trim());
			Assert.Equal("362345678", core.EIN);
			Assert.Equal(60606, core.ZipCode);
			Assert.Equal("Dynamics GP Professional 10.0", core.PackageDisplayName);
			// The string joins the server, database and login with the same package name that
			// PackageDisplayName returns.
			Assert.Equal("Connected to SAMPL on 127.0.0.1 as sa.  Package Info: Dynamics GP Professional 10.0", core.ExtraInformation);
			Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", core.VersionString);
			Assert.Equal(new[] { "W2", "1099", "1098", "W2G" }, core.SupportedForms);
			string server, database;
			// Server and database come back through out parameters and are compared as a pair.
			core.GetDatabaseInformationForUpdates(out server, out database);
			Assert.Equal(new[] { "127.0.0.1", "SAMPL" }, new[] { server, database });
			// Of the two package codes checked, only GP10 is accepted.
			Assert.True(core.SupportsPackage("GP10"));
			Assert.False(core.SupportsPackage("GP11"));
		}

		[Fact]
		public void GetFirstHireAfterFindsTheSamplesStartDates()
		{
			GPCenterCore core = Core();
			// Each call returns the earliest hire date later than its argument: from 1/1/2020 that
			// is 2/10/2020, and from 1/1/2025 it is 4/14/2025.
			Assert.Equal(new DateTime(2020, 2, 10), core.GetFirstHireAfter(new DateTime(2020, 1, 1)));
			Assert.Equal(new DateTime(2025, 4, 14), core.GetFirstHireAfter(new DateTime(2025, 1, 1)));
			// The rehire of 8/4/2025 is a benefit adjustment date, not a start date.
			Assert.Equal(DateTime.MinValue, core.GetFirstHireAfter(new DateTime(2025, 4, 15)));
		}

		[Fact]
		public void RunNewSQLRunsEachBatchInEveryCompany()
		{
			GPCenterCore core = Core();
			List<string> companies = new List<string>();
			// The company list is read from SY01500 in the system database, so the checks and the
			// cleanup reach every company the script should touch.
			using (SqlConnection conn = Open("DYNAMICS"))
			using (SqlDataReader r = new SqlCommand("SELECT INTERID FROM SY01500", conn).ExecuteReader())
			{
				while (r.Read())
				{
					companies.Add(r.GetString(0).Trim());
				}
			}
			string script = Path.GetTempFileName();
			// Three batches are separated by GO: the CREATE, INSERT 1, and INSERT 2 after the last
			// GO, so each company's SUM is 1 rather than 3.
			File.WriteAllText(script, "CREATE TABLE GSHOSTTEST (ID int)\nGO\n\nINSERT INTO GSHOSTTEST VALUES (1)\nGO\nINSERT INTO GSHOSTTEST VALUES (2)\n");
			try
			{
				core.RunNewSQL(script, SampleCompany.Password);
				foreach (string company in companies)
				{
					using (SqlConnection conn = Open(company))
					{
						// The text after the last GO is not run.
						Assert.Equal(1, SqlUtils.ExecuteScalarInt("SELECT SUM(ID) FROM GSHOSTTEST", conn));
					}
				}
				// A script against a missing table must raise SqlException, and the script file is
				// gone afterwards even though the run failed.
				File.WriteAllText(script, "INSERT INTO GSNOSUCHTABLE VALUES (1)\nGO\n");
				Assert.ThrowsAny<SqlException>(() => core.RunNewSQL(script, SampleCompany.Password));
				Assert.False(File.Exists(script));
			}
			finally
			{
				// File.Delete does not throw when the file is already gone, which is the case
				// after the failing run above.
				File.Delete(script);
				foreach (string company in companies)
				{
					using (SqlConnection conn = Open(company))
					{
						// The IF EXISTS guard lets the cleanup run in any company where the table
						// was never created.
						SqlUtils.ExecuteNonQuery("IF EXISTS (SELECT * FROM sysobjects WHERE name = 'GSHOSTTEST') DROP TABLE GSHOSTTEST", conn);
					}
				}
			}
		}

		[Fact]
		public void GetUploadFilesDumpsTheTablesOfTheYear()
		{
			ArrayList files, names;
			// Names and files are parallel lists, so an index found in names picks out the
			// matching byte array in files.
			Core().GetUploadFiles("2025", out files, out names, new ProgressBar());
			Assert.Equal(100, names.Count);
			Assert.Equal(names.Count, files.Count);
			string employees;
			// Each upload file is gzip-compressed text, unpacked here for the employee master
			// dump.
			using (StreamReader r = new StreamReader(new GZipStream(new MemoryStream((byte[])files[names.IndexOf("UPR00100.dat")]), CompressionMode.Decompress)))
			{
				employees = r.ReadToEnd();
			}
			// The dump is tab-separated with a header row, so 12 lines are the header plus the 11
			// employees counted in UPR00100 further down.
			string[] lines = employees.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.StartsWith("EMPLOYID\t", lines[0]);
			Assert.Equal(12, lines.Length);
			Assert.Contains(lines, l => l.StartsWith("EMP0006") && l.Contains("Foster"));
		}

		[Fact]
		public void TheWizardHandsTheHostItsConnectionString()
		{
			using (GP8EFileWizard wizard = Wizard())
			{
				wizard.GetWizardState();
				// The returned string is parsed back so its server, catalog, login, password and
				// 600-second timeout can each be checked.
				SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(wizard.GetSqlConnectionString());
				Assert.Equal(new[] { "127.0.0.1", "SAMPL", "sa", SampleCompany.Password }, new[] { csb.DataSource, csb.InitialCatalog, csb.UserID, csb.Password });
				Assert.Equal(600, csb.ConnectTimeout);
				using (SqlConnection conn = new SqlConnection(csb.ConnectionString))
				{
					conn.Open();
					Assert.Equal(11, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM UPR00100", conn));
				}
			}
		}

		[Fact]
		public void GetFormCountCountsTheSamplesForms()
		{
			using (GP8EFileWizard wizard = Wizard())
			{
				wizard.GetWizardState();
				// "W2" and "W-2" both count 10, a year without data counts 0, and a form the
				// wizard does not handle ("941") also counts 0.
				Assert.Equal(10, wizard.GetFormCount(2025, "W2"));
				Assert.Equal(10, wizard.GetFormCount(2025, "W-2"));
				Assert.Equal(0, wizard.GetFormCount(2024, "W2"));
				Assert.Equal(0, wizard.GetFormCount(2025, "941"));
				int staged;
				// The 1099 count is compared with the row count of the GS1099 staging table, not
				// with a fixed number.
				using (SqlConnection conn = Open(SampleCompany.Database))
				{
					staged = SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM GS1099", conn);
				}
				Assert.Equal(staged, wizard.GetFormCount(2025, "1099"));
			}
		}

		[Theory]
		[InlineData("W2Census")]
		[InlineData("1099Census")]
		public void ACensusPortionIsExportThenTheEnd(string portion)
		{
			using (GP8EFileWizard wizard = Wizard())
			{
				GPState state = (GPState)wizard.GetWizardState();
				// From TypeYear a census portion goes straight to Export, and after Export there
				// is no next page (null).
				Control page = (Control)wizard.GetNextPageOfPortion(2025, portion, "TypeYear");
				Assert.Equal("Export", page.Name);
				Assert.Null(wizard.GetNextPageOfPortion(2025, portion, page.Name));
				// Asking for the next page also sets the state: the census flag of that portion,
				// annual filing and the reporting year.
				Assert.True(portion == "W2Census" ? state.ReportW2Census : state.Report1099Census);
				Assert.True(state.AnnualFiling);
				Assert.Equal(2025, state.ReportingYear);
			}
		}

		[Fact]
		public void ThePayrollViewerAnswersFromTheSample()
		{
			using (GP8EFileWizard wizard = Wizard())
			{
				Assert.True(wizard.SupportsPayrollViewer);
				IPayrollViewer viewer = (IPayrollViewer)wizard.PayrollViewer;
				viewer.Init(Args(), null);
				DateTime jan1 = new DateTime(2025, 1, 1), dec31 = new DateTime(2025, 12, 31);
				using (SqlConnection conn = Open(SampleCompany.Database))
				{
					// For each type and jurisdiction, the viewer's yearly liability must equal the
					// sum from EFP_LiabilitiesWithSubTypes; COALESCE turns "no rows" into 0.
					foreach (TypeJur tj in viewer.GetAllEFPTypeJurs())
					{
						SqlCommand cmd = new SqlCommand("SELECT COALESCE(SUM(LiabilityAmount), 0) FROM EFP_LiabilitiesWithSubTypes WHERE [Type] = @t AND Jurisdiction = @j AND [Date] BETWEEN @b AND @e", conn);
						cmd.Parameters.AddWithValue("@t", tj.Type);
						cmd.Parameters.AddWithValue("@j", tj.Jurisdiction);
						cmd.Parameters.AddWithValue("@b", jan1);
						cmd.Parameters.AddWithValue("@e", dec31);
						Assert.Equal(Convert.ToDecimal(cmd.ExecuteScalar()), viewer.GetPaymentLiability(tj, jan1, dec31).Amount);
					}
				}
				Assert.Contains(new TypeJur("Withholding", "US"), viewer.GetAllEFPTypeJurs());
				Assert.True(viewer.GetPaymentLiability(new TypeJur("Withholding", "US"), jan1, dec31).Amount > 0);
				// Each answer feeds the next: after 12/31/2024 comes 4/14/2025, after that comes
				// the 8/4/2025 rehire, and after 8/4 there is none (MinValue). The viewer counts
				// the rehire, unlike GetFirstHireAfter.
				Assert.Equal(new DateTime(2025, 4, 14), viewer.GetDateOfFirstNewHireAfterLastReportingDate(jan1.AddDays(-1)));
				Assert.Equal(new DateTime(2025, 8, 4), viewer.GetDateOfFirstNewHireAfterLastReportingDate(new DateTime(2025, 4, 14)));
				Assert.Equal(DateTime.MinValue, viewer.GetDateOfFirstNewHireAfterLastReportingDate(new DateTime(2025, 8, 4)));
				Assert.Equal(new DateTime(2025, 8, 4), viewer.GetDateOfLastNewHireInFilingPeriod(jan1, dec31));
				// A payroll's liability is weighed against the threshold, and an answer holds only for its own type and jurisdiction.
				Assert.True(viewer.HasEverHadOverXLiabilityInAPayroll(new TypeJur("Withholding", "US"), 0m, jan1));
				Assert.False(viewer.HasEverHadOverXLiabilityInAPayroll(new TypeJur("Withholding", "US"), 1000000m, jan1));
				Assert.False(viewer.HasEverHadOverXLiabilityInAPayroll(new TypeJur("Withholding", "XX"), 0m, jan1));
				Assert.Equal("US", viewer.GetCorporateCountryOfResidency().Trim());
				Assert.Equal("IL", viewer.GetCorporateStateOrProvinceOfResidency().Trim());
				// A refused login is logged by each refresh, on the load threads too, not thrown there to end the host.
				string[] refused = Args();
				// The sixth argument is the password, so this viewer's logins are refused.
				refused[5] = "not the password";
				IPayrollViewer unreachable = (IPayrollViewer)wizard.PayrollViewer;
				unreachable.Init(refused, null);
				// A refused refresh leaves the country null, while a liability request throws
				// InvalidOperationException.
				Assert.Null(unreachable.GetCorporateCountryOfResidency());
				Assert.Throws<InvalidOperationException>(() => unreachable.GetPaymentLiability(new TypeJur("Withholding", "US"), jan1, dec31));
			}
		}

		[Fact]
		public void A2013VersionStaysMappedWhenTheRegistrationIsCheckedAgain()
		{
			// DU000020 in the system database is put back after the test because the version
			// number is changed below.
			TestWizard.Restoring(() =>
			{
				using (SqlConnection conn = Open("DYNAMICS"))
				{
					// The update sets versionMajor to 12 on every row of DU000020.
					SqlUtils.ExecuteNonQuery("UPDATE DU000020 SET versionMajor = 12", conn);
				}
				GPCenterCore core = Core();
				// The registration is checked twice with the same 2013 package, and the display
				// name must still read 2013 after the second check.
				core.RegistrationIsForPackage(5, "Microsoft", "Dynamics GP", "2013");
				core.RegistrationIsForPackage(5, "Microsoft", "Dynamics GP", "2013");
				Assert.Equal("Dynamics GP Professional 2013", core.PackageDisplayName);
			}, "DYNAMICS.dbo.DU000020");
		}
	}
}
