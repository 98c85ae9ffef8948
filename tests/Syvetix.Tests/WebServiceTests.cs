/*
 * Tests the product's web-service clients and the wizard pages that fill their lists from them.
 * The service's answers for a company can be changed, and its recorded calls read back, through
 * Admin requests. A module initializer first copies this assembly's applicationSettings into the
 * parts' settings classes, before any test code runs. Each test gets a new state for reporting
 * year 2025 with the sample registration and a factory built on it, takes pages from that factory,
 * shows them with Show and reads their private fields by reflection. Grants are reset in finally,
 * and database writes are wrapped in Restoring.
 */
using System.Configuration;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services.Protocols;
using Syvetix.SyvetixCenter;

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// The compiler finds this attribute by its full name, so declaring it here lets Load be a
	/// module initializer when the target framework does not define the attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}

namespace Syvetix.Tests
{
	/// <summary>
	/// Gives the parts' settings classes the applicationSettings of this assembly's .config (App.config) when the tests load. Mono's
	/// settings provider looks for the entry assembly's .config, and the test host's app domain has no entry assembly.
	/// </summary>
	internal static class ApplicationSettings
	{
		/// <summary>
		/// A module initializer runs once, before any other code in this module is used, so the
		/// settings are in place before the first test constructs a page or a service client.
		/// </summary>
		[ModuleInitializer]
		internal static void Load()
		{
			// Every applicationSettings section must name a settings class defined in one of these
			// four assemblies.
			Assembly[] parts = { typeof(GreatPlainsIntegration).Assembly, typeof(GPWizardFactory).Assembly, typeof(GPState).Assembly, typeof(GPCenterCore).Assembly };
			foreach (ClientSettingsSection section in ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).SectionGroups["applicationSettings"].Sections)
			{
				// First throws InvalidOperationException when none of the listed assemblies
				// defines the type named by the section.
				Type type = parts.Select(a => a.GetType(section.SectionInformation.Name)).First(t => t != null);
				// Generated settings classes expose their shared instance through a static Default
				// property, and the values are written into that instance.
				SettingsBase settings = (SettingsBase)type.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
				foreach (SettingElement setting in section.Settings)
				{
					// The value is stored as the text of its serialized XML element, so each value
					// reaches the indexer as a string.
					settings[setting.Name] = setting.Value.ValueXml.InnerText;
				}
			}
		}
	}

	/// <summary>
	/// The product's web-service calls, through its own proxies, answered by the stand-in (stubs/webservice, data.xml), and the
	/// pages that fill their lists from them, driven through GPWizardFactory on the sample company (needs DISPLAY).
	/// </summary>
	public class WebServiceTests
	{
		private const string Key = "YOUR_SERVICE_KEY";
		/// <summary>
		/// ParentCompanyID 1001 is the company that the Admin grant requests and the direct service
		/// calls in these tests use.
		/// </summary>
		private static readonly RegistrationInfo Sample = new RegistrationInfo { ParentCompanyID = 1001, GSPackage = "", TheirID = "SAMPL", TheirCompanyName = "Sample Payroll Co." };
		/// <summary>
		/// Field initializers run before the constructor body, so state already exists when the
		/// constructor fills it in.
		/// </summary>
		private readonly GPState state = SampleState();
		private readonly GPWizardFactory wf;

		public WebServiceTests()
		{
			state.ReportingYear = 2025;
			state.RegistrationInfo = Sample;
			// The factory is built only after the year and the registration are set, so it
			// receives a state that already carries both.
			wf = Factory(state);
		}

		/// <summary>A request that only tests make: sets what a company bought, or reads the kept calls.</summary>
		private static XElement Admin(string request)
		{
			using (WebClient client = new WebClient())
			{
				// The reply is parsed as XML, so an answer that is not XML makes XElement.Parse
				// throw and fails the test.
				return XElement.Parse(client.DownloadString("http://127.0.0.1:8765/admin/" + request));
			}
		}

		/// <summary>Shows the page in a window and sets it up, as the wizard does when it moves forward to it.</summary>
		private static Form Show(WizardPage page)
		{
			// The form is returned undisposed. Callers dispose it with using, and disposing a form
			// also disposes its child controls, including the page.
			Form form = new Form();
			form.Controls.Add(page);
			form.Show();
			// Only the setup step runs. WizPerformPageAction and WizLeavingPage are left to the
			// test, unlike the shared Leave helper.
			page.WizSetupPage(NavigationDirection.Forward);
			Application.DoEvents();
			return form;
		}

		/// <summary>Runs write, then puts back the rows of table that match where.</summary>
		private static void Restoring(string table, string where, Action write)
		{
			DataTable saved = new DataTable();
			using (SqlConnection conn = Connect())
			{
				// The snapshot covers only the rows that match where, so rows outside the filter
				// are neither saved nor restored.
				new SqlDataAdapter("SELECT * FROM " + table + " WHERE " + where, conn).Fill(saved);
			}
			try
			{
				write();
			}
			finally
			{
				using (SqlConnection conn = Connect())
				{
					// Any row matching where is deleted, including rows that write added. Rows
					// that write added outside the filter remain afterwards.
					SqlUtils.ExecuteNonQuery("DELETE FROM " + table + " WHERE " + where, conn);
					string columns = string.Join(", ", saved.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]"));
					foreach (DataRow row in saved.Rows)
					{
						// Each saved row gets its own INSERT, with parameters named by column
						// ordinal. For example, a three-column table gives VALUES (@p0, @p1, @p2).
						// An empty snapshot leaves only the DELETE.
						SqlCommand cmd = new SqlCommand("INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", saved.Columns.Cast<DataColumn>().Select(c => "@p" + c.Ordinal)) + ")", conn);
						foreach (DataColumn c in saved.Columns)
						{
							cmd.Parameters.AddWithValue("@p" + c.Ordinal, row[c]);
						}
						cmd.ExecuteNonQuery();
					}
				}
			}
		}

		[Fact]
		public void ClassMapAndOptionsOfferTheBoxesOfTheReportingYear()
		{
			WizardPage map = wf.GetCachedPage("Ten99GPClassMap");
			using (Show(map))
			{
				DataTable boxes = Field<DataTable>(map, "paymentamounts");
				// The table holds the box list the service returns for the state's reporting year;
				// the second assertion picks the NEC row for payment amount 1.
				Assert.Equal(21, boxes.Rows.Count);
				Assert.Contains(boxes.Rows.Cast<DataRow>(), r => (string)r["Type"] == "NEC" && (string)r["PaymentAmount"] == "1" && (string)r["Box"] == "1 Nonemployee compensation");
			}
			WizardPage options = wf.GetCachedPage("Ten99GPOptions2");
			using (Show(options))
			{
				// MISC, INT and DIV are GP's own types, so NEC and R are the new types; NEC, the first, with its two boxes.
				Assert.Equal(new object[] { "NEC", "R" }, Find<ComboBox>(options, "cbNew1099Type").Items.Cast<object>());
				Assert.Equal(new[] { "1 Nonemployee compensation", "4 Federal income tax withheld" }, Find<ComboBox>(options, "cbNew1099TypeDefaultBox").Items.Cast<object>().Select(b => b.ToString()));
			}
			// A direct call for another year must return an empty box list.
			Assert.Empty(GPState.gsService.GetTen99Boxes(Key, 2019));
		}

		[Fact]
		public void BasicInformationTakesTheTierAndTheTccFromTheService()
		{
			WizardPage page = wf.GetCachedPage("Ten99BasicInformation");
			using (Show(page))
			{
				Assert.True(state.Is1099Basic);
				Assert.Equal("5SX25", Find<TextBox>(page, "tTCC").Text);
				try
				{
					// Granting the paid flag changes the tier the service reports, and running
					// setup again must pick up the change.
					Admin("grant?company=1001&paid1099=true");
					page.WizSetupPage(NavigationDirection.Forward);
					Assert.False(state.Is1099Basic);
				}
				finally
				{
					// The grant is reset without the flag, so later tests see the basic tier
					// again.
					Admin("grant?company=1001");
				}
			}
		}

		[Fact]
		public void VendorImportKeepsTheVendorsThatReachTheIrsMinimums()
		{
			Ten99ExcelImport.VendorBoxCollection vendors = new Ten99ExcelImport.VendorBoxCollection(state);
			string[] headers = { "Vendor ID", "1099 Type", "Tax ID", "Name", "Address", "City", "State", "Zip Code", "Box1" };
			// Matchup returns null for these headers.
			Assert.Null(vendors.Matchup(new ArrayList(headers), new ArrayList { "BOX1", "BOX2" }));
			// Builds one spreadsheet line as a Hashtable keyed by header, loads it into the
			// collection and reports whether IncludeLine keeps it.
			Func<string, string, bool> include = (type, box1) =>
			{
				string[] values = { "MARTINEZ", type, "205550147", "Luis Martinez", "15 Cedar Blvd", "Pittsburgh", "PA", "15228", box1 };
				Hashtable line = new Hashtable();
				for (int i = 0; i < headers.Length; i++)
				{
					line[headers[i]] = values[i];
				}
				vendors.FillFromLine(line);
				return vendors.IncludeLine();
			};
			// The four cases bracket each minimum by one cent: NEC keeps 600.00 and drops 599.99,
			// INT keeps 10 and drops 9.99. Each dropped line is counted in excludes, which gives
			// 2.
			Assert.True(include("NEC", "600.00"));
			// The INSERT built for the line just kept includes the TEN99STATE column.
			Assert.Contains("TEN99STATE", vendors.GenerateInsertSQL("GS1099"));
			Assert.False(include("NEC", "599.99"));
			Assert.True(include("INT", "10"));
			Assert.False(include("INT", "9.99"));
			Assert.Equal(2, vendors.excludes.Count);
			Assert.Contains("no answer", Assert.Throws<SoapException>(() => GPState.gsService.GetFireTCC(Key, "1042")).Message);
		}

		[Fact]
		public void FourOhOneKPagesOfferTheBanksTheCompanyBoughtAndTheirFields()
		{
			try
			{
				// Two specs are granted, but the banks page must list only the 401K one.
				Admin("grant?company=1001&spec=401K:FIDELITY,941:IRS");
				Assert.Equal(2, new GreatPlainsEFileWizard.com.syvetix.www.GSService().GetAuthorizedSpecInfos(Key, "1001").Length);
				WizardPage banks = wf.GetCachedPage("FourOhOneK");
				using (Show(banks))
				{
					Assert.Equal(new[] { "Fidelity Investments" }, state.banks.Cast<BankInfo>().Select(b => b.Name));
					Assert.True(banks.WizLeavingPage(NavigationDirection.Forward));
					// Leaving the page forward stores the chosen bank's code in the state.
					Assert.Equal("FIDELITY", state.Bank401k);
				}
				WizardPage mapper = wf.GetCachedPage("FourOhOneKMapper");
				using (Show(mapper))
				{
					// The field names come from the lookup table of the mapper column headed Field
					// Name.
					DataTable fields = Lookup(Field<GenericMapper>(mapper, "gm"), "Field Name");
					Assert.Equal(new[] { "Pre-Tax Deferral", "Roth Deferral", "Employer Match", "Loan Repayment" }, fields.Rows.Cast<DataRow>().Select(r => (string)r["FriendlyName"]));
					Assert.Equal("Benefit", fields.Rows[2]["Type"]);
				}
			}
			finally
			{
				Admin("grant?company=1001");
			}
		}

		[Fact]
		public void NineFortyAndScheduleATakeTheCreditReductionOfTheFutaState()
		{
			// The sample has no employee in a 2025 credit reduction state, so EMP0010 works in California for this test.
			Restoring("UPR30300", "EMPLOYID = 'EMP0010'", () => Restoring("GSEmployeeFutaWages", "[Year] = 2025", () =>
			{
				using (SqlConnection conn = Connect())
				{
					SqlUtils.ExecuteNonQuery("UPDATE UPR30300 SET SUTASTAT = 'CA' WHERE EMPLOYID = 'EMP0010'", conn);
				}
				using (Show(wf.GetCachedPage("NineForty")))
				{
					// Setting up the NineForty page runs the 940 calculation for this session.
					Assert.True(state.Calculated940ForThisSession);
				}
				GreatPlainsIntegration gi = Integration();
				MagDataSet mds = new MagDataSet();
				DataRow company = mds.CompanyInfoTable.NewRow();
				company["CompanyID"] = SampleCompany.Database;
				mds.CompanyInfoTable.Rows.Add(company);
				// The private mds and ReportingDate fields are set by hand so FillCompany940Row
				// can run without a full extraction. Its company row must exist first, with
				// CompanyID set to the sample database.
				typeof(GreatPlainsIntegration).GetField("mds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(gi, mds);
				typeof(GreatPlainsIntegration).GetField("ReportingDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(gi, new DateTime(2025, 12, 31));
				typeof(GreatPlainsIntegration).GetMethod("FillCompany940Row", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gi, new object[] { SampleCompany.Database });
				// An empty filter selects every row, and the sort key orders the rows by State, so
				// CA comes first.
				DataRow[] reductions = mds.Company940StateCreditReductions.Select("", "State");
				Assert.Equal(new[] { "CA", "IL", "IN", "PA" }, reductions.Select(r => (string)r["State"]));
				Assert.Equal(0.012m, reductions[0]["ReductionRate"]);
				Assert.Equal(84m, reductions[0]["CreditReduction"]);
				// Besides the employee's state, rows appear for other states with a zero rate; IL
				// is checked as one of them.
				Assert.Equal(0m, reductions[1]["ReductionRate"]);
			}));
		}

		[Fact]
		public void Act32MapperOffersPennsylvaniasCodesAndTheExtractionMapsTheChosenOne()
		{
			// Only the mapping rows for PAPITT are saved and put back, which covers the row the
			// page writes when it is left.
			Restoring("gslmapping", "gplocaltax = 'PAPITT'", () =>
			{
				WizardPage page = wf.GetCachedPage("AtlasLocalW2Mapper");
				using (Show(page))
				{
					GenericMapper mapper = Field<GenericMapper>(page, "localMapper");
					Assert.Equal(new[] { "Resident EIT", "Non-Resident EIT" }, Lookup(mapper, "Tax Type").Rows.Cast<DataRow>().Select(r => (string)r[0]));
					Assert.Equal(new[] { "PC700102", "PN700102" }, Lookup(mapper, "Syvetix Tax Code").Rows.Cast<DataRow>().Select(r => (string)r["GS Code"]));
					// The user maps GP's Pittsburgh EIT to the resident code and moves on.
					Field<DataTable>(page, "localCodeMappingData").Rows.Add("PAPITT", "Resident EIT", "PC700102");
					Assert.True(page.WizLeavingPage(NavigationDirection.Forward));
					Assert.Equal(new[] { "Jordan Tax Service, Inc." }, state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo);
				}
				GreatPlainsIntegration gi = Integration();
				// HashFillLocalMap reads the saved mappings into the private maplocals table,
				// keyed by the local code.
				typeof(GreatPlainsIntegration).GetMethod("HashFillLocalMap", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gi, null);
				GreatPlainsIntegration.LocalKey pittsburgh = (GreatPlainsIntegration.LocalKey)Field<Hashtable>(gi, "maplocals")["PAPITT"];
				// The asserted Municipality is the digit part of the chosen code PC700102.
				Assert.Equal(new[] { "PA", "ALLEGHENY CENTRAL", "700102", "Jordan Tax Service, Inc." }, new[] { pittsburgh.State, pittsburgh.Local, pittsburgh.Municipality, pittsburgh.LocalityName });
			});
		}

		[Fact]
		public void LicenceAndPurchaseChecksStayRefused()
		{
			WizardPage intro = wf.GetCachedPage("Intro");
			using (Show(intro))
			{
				Assert.False(Find<CheckBox>(intro, "chkBinaryStream").Checked);
				Assert.False(Field<bool>(intro, "binaryStreamOnly1099"));
				// Leaving with the box unchecked must leave BinaryStream false on the state.
				Assert.True(intro.WizLeavingPage(NavigationDirection.Forward));
				Assert.False(state.BinaryStream);
			}
			// Each direct check for company 1001 must also refuse.
			Assert.False(GPState.gsService.IsAuthorizedForBinaryStream(Key, 1001));
			Assert.False(new GreatPlainsEFileWizard.com.syvetix.www.GSService().IsAuthorizedForBinaryStream1099Only(Key, 1001));
			Assert.Empty(new GreatPlainsEFileWizard.com.syvetix.www.GSService().GetAuthorizedSpecInfos(Key, "1001"));
			GPCenterCore core = new GPCenterCore();
			core.Init(Args());
			Assert.False(core.RegistrationIsForPackage(5, "Microsoft", "Dynamics GP", "10.0"));
		}

		[Fact]
		public void CenterCoreReportsTheLocalTaxesOnceAndKeepsThePackageVersion()
		{
			// A random company id keeps the kept calls of earlier runs from matching. Next
			// excludes its upper bound, so the id always has six digits.
			int company = new Random().Next(100000, 999999);
			GPCenterCore core = new GPCenterCore();
			core.Init(Args());
			core.SetRegistration(new RegistrationInfo { ParentCompanyID = company, TheirID = "SAMPL" });
			// Finds the child element by local name, ignoring its namespace, and returns its text.
			// First throws when the element is missing.
			Func<XElement, string, string> arg = (call, name) => (string)call.Elements().First(e => e.Name.LocalName == name);
			XElement report = null;
			// The report is awaited by polling for up to 100 × 200 ms, that is 20 seconds, and
			// stops at the first matching kept call.
			for (int i = 0; i < 100 && report == null; i++)
			{
				Thread.Sleep(200);
				report = Admin("kept").Elements().FirstOrDefault(k => k.Name.LocalName == "ReportLTInfo" && arg(k, "companyid") == company.ToString());
			}
			Assert.NotNull(report);
			Assert.Equal("SAMPL", arg(report, "theirid"));
			Assert.Contains("PAPITT", report.Elements().First(e => e.Name.LocalName == "mstrrows").Value);
			Syvetix.SyvetixCenter.com.syvetix.www.GSService ws = new Syvetix.SyvetixCenter.com.syvetix.www.GSService();
			// Once the report is recorded, the service no longer offers it for this company.
			Assert.False(ws.OfferLTInfo(Key, company, "SAMPL"));
			ws.UpdateCompanyAccountingPackage(Key, company, "2013", "Great Plains");
			// Last picks the most recent kept call of that name, which is the one just made.
			XElement update = Admin("kept").Elements().Last(k => k.Name.LocalName == "UpdateCompanyAccountingPackage");
			Assert.Equal(new[] { company.ToString(), "2013", "Great Plains" }, new[] { arg(update, "parentCompanyId"), arg(update, "version"), arg(update, "groupingName") });
		}

		[Fact]
		public void FormsServiceTakesTheW2UploadOfTheSampleRegistration()
		{
			Syvetix.GPWizardCommon.DMFWS.DMFService dmf = GPState.DMFService;
			int child = dmf.GetChildCompanyId(Key, 1001, "SAMPL", "Sample Payroll Co.", null);
			// The sample registration must map to child company 2001.
			Assert.Equal(2001, child);
			string file = dmf.UploadFormsData(Key, new byte[] { 1, 2, 3 });
			Assert.StartsWith("forms", file);
			Assert.True(dmf.StartFormsImport(Key, 1001, child, 2025, "W2", 0, 0, file, "XML", false) > 0);
			// Importing a file name the service never issued must raise a SoapException.
			Assert.Throws<SoapException>(() => dmf.StartFormsImport(Key, 1001, child, 2025, "W2", 0, 0, "never-uploaded.bin", "XML", false));
		}
	}
}
