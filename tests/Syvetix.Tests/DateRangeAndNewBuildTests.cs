/*
 * Drives the Great Plains wizard pages end to end on the sample company and checks what each path
 * produces. Each test sets flags on a GPState, walks pages through the factory with GetNext and
 * Leave, and then checks one of three things: a page's refusal text, the values saved into state
 * or SQL tables, or the rows that Extract or the export writes. The constructor resets every flag
 * a test may touch, so each test starts on the date-range path with no report chosen. xUnit builds
 * a new instance for each test, so no state or factory is shared between tests. Tests that write
 * tables hand Restoring the table names, tests that write files run inside InTempRoot, and modal
 * message boxes are closed by a timer through Dismissing.
 */
using Pages = GreatPlainsWizard.WizardPages;
using Range = GreatPlainsWizard.WizardPages.DateRange;

namespace Syvetix.Tests
{
	/// <summary>
	/// The date-range reports (new hire, EEO-1, 401(k), CES), combining companies, the error review and the host's
	/// new-build and reopen paths, on the sample company (needs DISPLAY). Every table written is put back as it was.
	/// </summary>
	public class DateRangeAndNewBuildTests
	{
		/// <summary>
		/// The one state object the pages read and write. Assertions on it therefore see what a
		/// page saved when it was left.
		/// </summary>
		private readonly GPState state = SampleState();
		private readonly GPWizardFactory wf;

		/// <summary>
		/// Gives every test a known start: a registration tied to the sample database, and live
		/// date-range filing as a single EEO filer combining to one company. Every periodic filing
		/// and every report flag is off, and the option strings are blank. Each test then switches
		/// on only the report it exercises.
		/// </summary>
		public DateRangeAndNewBuildTests()
		{
			// This is the ordinary registration. The new-hire range test later changes
			// ParentCompanyID to reach the one company that skips the hire check, and the
			// combining test sets GSPackage.
			state.RegistrationInfo = new RegistrationInfo { ParentCompanyID = 1001, GSPackage = "", TheirID = SampleCompany.Database };
			// Chained assignment, so all four flags become true. The three reset lines that follow
			// make every flag on each of their lines false.
			state.ForReal = state.DateRangeFiling = state.EEOSingleFiler = state.CombineToOneCompany = true;
			state.FromFormsWizard = state.AnnualFiling = state.QuarterlyFiling = state.MonthlyFiling = state.CombineCompanies = state.CombineSSNWages = false;
			state.ReportNewHire = state.Report401k = state.ReportEEO = state.ReportCES = state.CalculateSalaryHours = false;
			state.HealthInsuranceAvailable = state.DependentHealthInsuranceAvailable = state.OnlyActiveEmp401k = state.OnlyAssignedCode401k = false;
			state.HealthInsuranceWaitingPeriod = 0;
			// The option strings start blank. The Iowa-suffix test relies on this when it checks
			// that a refused or unused suffix leaves IowaEINSuffix as it was.
			state.IowaEINSuffix = state.EEOUnitNumber = state.EEOPrimaryLocationID = state.Bank401k = state.PlanNumber401k = "";
			// Emptied so the combining test can assert that the page fills in exactly the one
			// company chosen.
			state.Companies.Clear();
			wf = Factory(state);
		}

		/// <summary>Runs act, closing each message box it shows; returns the boxes' captions.</summary>
		private static List<string> Dismissing(Action act)
		{
			// Captions are collected in the order the boxes are closed. The EEO reset and
			// multi-site tests compare this list.
			List<string> shown = new List<string>();
			// Tick and Interval make this a WinForms timer. Its ticks run on the message loop that
			// keeps pumping inside a modal dialog, so a tick can close a box that act is blocked
			// on.
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					// The modal forms are copied with ToList first, because closing one changes
					// Application.OpenForms during the loop. Only modal forms are closed, so a
					// test's own hosting form stays open.
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
					{
						shown.Add(box.Text);
						box.Close();
					}
				};
				// Started before act, so a box shown at once is still caught. The using block
				// disposes the timer when act returns, or when it throws.
				timer.Start();
				act();
			}
			return shown;
		}

		/// <summary>Runs action with the install root (where out.xml goes) in a new temporary folder, deleted after.</summary>
		private static void InTempRoot(Action<string> action)
		{
			// A random folder name under the temp path, so separate runs do not share files.
			string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			// The core subfolder is created and named through GSC_CORE_PATH. The combining test
			// writes combine.ini there and reads combinecomp.log from it, and the new-build test
			// expects out.xml below it.
			Directory.CreateDirectory(Path.Combine(temp, "core"));
			Environment.SetEnvironmentVariable("GSC_CORE_PATH", Path.Combine(temp, "core"));
			string current = Environment.CurrentDirectory;
			// The working directory and the variable are process-wide. The finally block restores
			// both, even when the action throws, before deleting the folder and everything in it.
			Environment.CurrentDirectory = temp;
			try
			{
				action(temp);
			}
			finally
			{
				Environment.CurrentDirectory = current;
				Environment.SetEnvironmentVariable("GSC_CORE_PATH", null);
				Directory.Delete(temp, true);
			}
		}

		/// <summary>The rows of a table of out.xml, each as column name to value.</summary>
		private static List<Dictionary<string, string>> Rows(XElement root, string table)
		{
			// Each element named table directly under root holds the rows. Each child of one of
			// those elements is a row, and each child of a row is a column whose value is its
			// Value attribute. A missing attribute gives null, and a column name repeated within
			// one row makes ToDictionary throw.
			return root.Elements(table).Elements().Select(r => r.Elements().ToDictionary(c => c.Name.LocalName, c => (string)c.Attribute("Value"))).ToList();
		}

		private static string Text(WizardPage page)
		{
			// Joins the Text of the page's direct child controls only, one per line. Text inside
			// nested containers is not included.
			return string.Join(Environment.NewLine, page.Controls.Cast<Control>().Select(c => c.Text));
		}

		/// <summary>ChooseDateRange reached from Intro, left with the range and the reports checked.</summary>
		private bool ChooseRange(DateTime start, DateTime end, params string[] reports)
		{
			// From Intro the next page is the date-range page, because the constructor left
			// DateRangeFiling on and the other filings off.
			WizardPage range = wf.GetNext("Intro");
			Assert.IsType<Range.ChooseDateRange>(range);
			// Returns what Leave returns. False means the page refused to be left, and its laberr
			// label then says why.
			return Leave(range, p =>
			{
				Find<DateTimePicker>(p, "startdate").Value = start;
				Find<DateTimePicker>(p, "enddate").Value = end;
				foreach (string report in reports)
				{
					// Each name ticks one check box, such as cbNewHire, cbCES, cb401k or
					// chkCombineCompanies.
					Find<CheckBox>(p, report).Checked = true;
				}
			});
		}

		[Fact]
		public void NewHireReportCarriesTheHireAndTheRehireOfTheRange()
		{
			// The range spans five months, wide enough to hold both the hire and the rehire
			// checked below.
			Assert.True(ChooseRange(new DateTime(2025, 4, 1), new DateTime(2025, 8, 31), "cbNewHire"));
			WizardPage options = wf.GetNext("ChooseDateRange");
			Assert.IsType<Range.NewHireAdvancedOptions>(options);
			// Yes to health insurance with a 30-day waiting period, and an Iowa suffix of three
			// digits. These come out in the new-hire row, in the company's default health
			// insurance indicator and in the hire's insurance date.
			Assert.True(Leave(options, p =>
			{
				Find<RadioButton>(p, "yeshealth").Checked = true;
				Find<TextBox>(p, "waitingperiod").Text = "30";
				Find<RadioButton>(p, "yesiowa").Checked = true;
				Find<TextBox>(p, "iowasuffix").Text = "123";
			}));
			WizardPage export = wf.GetNext("NewHireAdvancedOptions");
			Assert.IsType<Pages.Export>(export);
			Restoring(() => InTempRoot(temp =>
			{
				// The Export page's private gp field is set to this test's state by reflection, so
				// ActuallExport writes from the state the earlier pages filled.
				typeof(Pages.Export).GetField("gp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(export, state);
				((Pages.Export)export).ActuallExport();
				// The export path lies under the temp root, so the file is removed along with the
				// folder.
				Assert.StartsWith(temp, state.ExportXML);
				XElement xml = XElement.Load(state.ExportXML);
				Dictionary<string, string> newHire = Rows(xml, "CompanyNewHire").Single();
				Assert.Equal(new[] { "2025-04-01", "2025-08-31", "123", "30" }, new[] { newHire["StartDate"], newHire["EndDate"], newHire["IowaEINSuffix"], newHire["HealthInsuranceAvailableWaitingPeriod"] });
				Assert.Equal("True", Rows(xml, "CompanyInfo").Single()["DefaultHealthInsuranceAvailableIndicator"]);
				List<Dictionary<string, string>> employees = Rows(xml, "EmployeeInfo");
				// The hire is the only employee whose HireDate falls in the reporting year. Single
				// fails if there is none or more than one.
				Dictionary<string, string> hire = employees.Single(e => e.ContainsKey("HireDate") && e["HireDate"].StartsWith("2025"));
				// The health insurance date is the hire date plus the 30-day waiting period
				// entered above, one month later in this case.
				Assert.Equal(new[] { "EMP0006", "2025-04-14", "2025-05-14", "True" }, new[] { hire["EmployeeID"], hire["HireDate"], hire["HealthInsuranceAvailableDate"], hire["HealthInsuranceAvailableIndicator"] });
				// The rehire is picked out by having a RehireDate column at all.
				Dictionary<string, string> rehire = employees.Single(e => e.ContainsKey("RehireDate"));
				Assert.Equal(new[] { "EMP0009", "2025-08-04", "303550109" }, new[] { rehire["EmployeeID"], rehire["RehireDate"], rehire["SSN"] });

				// After Export comes the filer's page. Its count of 2 is the hire plus the rehire.
				WizardPage filer = wf.GetNext("Export");
				// The filer's new-hire report holds those hired or rehired in the range.
				Assert.Contains("New hire: 2 employees.", Text(filer));
			}), "GSHASH");
		}

		[Fact]
		public void ChooseDateRangeRefusesANewHireRangeWithoutHiresOrRehires()
		{
			// Kept to show that a refused range leaves the stored start date untouched.
			DateTime start = state.StartDate;
			// This three-month range falls after the rehire and holds no hire or rehire. With new
			// hire ticked the page refuses it and sets nothing.
			Assert.False(ChooseRange(new DateTime(2025, 9, 1), new DateTime(2025, 11, 30), "cbNewHire"));
			Assert.Equal("There are no New Hires within the date range you have specified.", Find<Label>(wf.GetCachedPage("ChooseDateRange"), "laberr").Text);
			Assert.False(state.ReportNewHire);
			Assert.Equal(start, state.StartDate);
			// Other reports need no hire in the range.
			Assert.True(ChooseRange(new DateTime(2025, 9, 1), new DateTime(2025, 11, 30), "cbCES"));
			// A rehire (GP's benefit adjustment date) counts as a new hire.
			Assert.True(ChooseRange(new DateTime(2025, 8, 1), new DateTime(2025, 8, 31), "cbNewHire"));
			// An accepted range stores the report flag, the end date and the reporting year taken
			// from the range.
			Assert.True(state.ReportNewHire);
			Assert.Equal(new DateTime(2025, 8, 31), state.EndDate);
			Assert.Equal(2025, state.ReportingYear);
			// The one registered company that skips the check.
			state.RegistrationInfo.ParentCompanyID = 16721;
			Assert.True(ChooseRange(new DateTime(2025, 9, 1), new DateTime(2025, 11, 30), "cbNewHire"));
		}

		[Fact]
		public void NewHireOptionsRefuseABadWaitingPeriodOrIowaSuffix()
		{
			// Taken from the cache without walking the path, so state still holds the
			// constructor's blank suffix and zero waiting period.
			WizardPage options = wf.GetCachedPage("NewHireAdvancedOptions");
			// A letter O in place of a zero makes the text not a number, so the page refuses.
			Assert.False(Leave(options, p => Find<TextBox>(p, "waitingperiod").Text = "3O"));
			Assert.Equal("The waiting period must be a number or be left blank.", Find<Label>(options, "laberr").Text);
			// Yes for Iowa with a suffix shorter than the three digits accepted elsewhere is
			// refused, and nothing is stored.
			Assert.False(Leave(options, p => { Find<RadioButton>(p, "yesiowa").Checked = true; Find<TextBox>(p, "iowasuffix").Text = "12"; }));
			Assert.Equal("", state.IowaEINSuffix);
			// With No for Iowa a typed suffix is not kept, and a blank waiting period is none.
			Assert.True(Leave(options, p => { Find<RadioButton>(p, "noiowa").Checked = true; Find<TextBox>(p, "iowasuffix").Text = "123"; Find<TextBox>(p, "waitingperiod").Text = ""; }));
			Assert.Equal("", state.IowaEINSuffix);
			Assert.Equal(0, state.HealthInsuranceWaitingPeriod);
		}

		[Fact]
		public void PreExportListsTheNewHiresDataErrorsUntilTheyAreMended()
		{
			Restoring(() =>
			{
				using (SqlConnection conn = Connect())
				{
					// Both employees get a four-digit zip code. EMP0006 is the one hired in the
					// range below; EMP0001 is not.
					SqlUtils.ExecuteNonQuery("UPDATE UPR00102 SET ZIPCODE = '6064' WHERE EMPLOYID IN ('EMP0006', 'EMP0001')", conn);
				}
				// A one-month range that holds EMP0006's hire.
				Assert.True(ChooseRange(new DateTime(2025, 4, 1), new DateTime(2025, 4, 30), "cbNewHire"));
				// The new-hire options are left as they are, and the next page is the error
				// review.
				Assert.True(Leave(wf.GetNext("ChooseDateRange"), p => { }));
				WizardPage review = wf.GetNext("NewHireAdvancedOptions");
				Assert.IsType<Pages.PreExport>(review);
				// The review page is hosted on a shown form, then set up as when it is reached
				// going forward, which fills its error panel.
				using (Form form = new Form())
				{
					form.Controls.Add(review);
					form.Show();
					review.WizSetupPage(NavigationDirection.Forward);
					Panel errors = Find<Panel>(review, "errorpanel");
					// Only the employee hired in the range is checked for a new-hire report.
					Assert.Equal(new[] { "Employee 'EMP0006' has an invalid Zip Code. " + FilingUtils.ZipValidationMessage }, errors.Controls.OfType<DisplayError>().Select(e => e.DisplayText));
					using (SqlConnection conn = Connect())
					{
						SqlUtils.ExecuteNonQuery("UPDATE UPR00102 SET ZIPCODE = '60640' WHERE EMPLOYID = 'EMP0006'", conn);
					}
					// Refresh rereads the data. With EMP0006's zip now five digits the panel
					// empties, and the page can be left.
					Find<Button>(review, "refresh").PerformClick();
					Assert.Empty(errors.Controls.OfType<DisplayError>());
					Assert.True(review.WizLeavingPage(NavigationDirection.Forward));
				}
				Assert.IsType<Pages.Export>(wf.GetNext("PreExport"));
				// With a 401(k) file too, every employee is checked.
				state.Report401k = true;
				// FillEmployeeErrors is called directly. The list now holds only EMP0001, because
				// EMP0006 was mended above. Restoring puts UPR00102 back afterwards.
				state.FillEmployeeErrors();
				Assert.Equal(new[] { "Employee 'EMP0001' has an invalid Zip Code. " + FilingUtils.ZipValidationMessage }, state.EmployeeErrors.Cast<string>());
			}, "UPR00102");
		}

		/// <summary>The EEO-1 path as the date-range page leaves it: the EEOC's payroll period of the year.</summary>
		private void EEOPeriod()
		{
			// Sets the period directly rather than through ChooseDateRange, so the EEO tests can
			// start from Login.
			state.ReportEEO = true;
			state.StartDate = new DateTime(2025, 7, 13);
			state.EndDate = new DateTime(2025, 9, 30);
			state.ReportingYear = 2025;
		}

		/// <summary>
		/// Reaches the private DataTable named map inside the page's eeoMapper control. Rows added
		/// to it are what the page saves when it is left.
		/// </summary>
		private static DataTable Map(Control page)
		{
			Control mapper = Find<Control>(page, "eeoMapper");
			return Field<DataTable>(mapper, "map");
		}

		[Fact]
		public void EEOMappingGivesEachEmployeePaidInThePeriodAJobCategory()
		{
			EEOPeriod();
			// With ReportEEO on, the page after Login is the EEO mapping page.
			WizardPage page = wf.GetNext("Login");
			Assert.Equal("EEO_MapEmployees", page.Name);
			Restoring(() =>
			{
				Assert.True(Leave(page, p =>
				{
					DataTable map = Map(p);
					// Columns are job title, employee class, department and job class. Blank
					// fields are saved as ALL, mixed-case All and all are upper-cased, and the
					// DRIVER row with no job class is not saved.
					map.Rows.Add("SALES", "ALL", "", "Professionals");
					map.Rows.Add("SALES", "ALL", "SALES", "SalesWorkers");
					map.Rows.Add("WHSE", "", "", "UnskilledLaborers");
					map.Rows.Add("All", "ALL", "all", "Technicians");
					map.Rows.Add("DRIVER", "", "", "");
				}));
				using (SqlConnection conn = Connect())
				{
					DataTable saved = SqlUtils.ExecuteReader("SELECT JOBTITLE, EMPLOYEECLASS, DEPARTMENT, JOBCLASSIFICATION FROM GSJOBCLASSMAP ORDER BY JOBCLASSIFICATION", conn);
					// Ordered by job class, so four of the five added rows come back sorted by
					// category.
					Assert.Equal(new[] { "SALES ALL ALL Professionals", "SALES ALL SALES SalesWorkers", "ALL ALL ALL Technicians", "WHSE ALL ALL UnskilledLaborers" },
						saved.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
				}
				Assert.Equal("SiteQuestions", wf.GetNext("EEO_MapEmployees").Name);

				MagDataSet mds = Extract(state);
				// Keyed by EmployeeID, so each employee has one row and one class.
				Dictionary<string, string> classes = mds.EmployeeInfoTable.Rows.Cast<DataRow>().ToDictionary(r => (string)r["EmployeeID"], r => (string)r["JobClass"]);
				// The retiree had no pay in the period; the best matching line wins, ALL in all three fields is the rest.
				Assert.Equal(10, classes.Count);
				Assert.False(classes.ContainsKey("EMP0011"));
				Assert.Equal(new[] { "SalesWorkers", "SalesWorkers", "UnskilledLaborers", "Technicians", "Technicians" },
					new[] { "EMP0004", "EMP0010", "EMP0006", "EMP0001", "EMP0009" }.Select(e => classes[e]));
				// Found by the key of company and employee ID. Ethnicity comes through the same
				// extraction as the job class.
				Assert.Equal("Hispanic", mds.EmployeeInfoTable.Rows.Find(new object[] { "SAMPL", "EMP0004" })["Ethnicity"]);
				DataRow eeo = mds.CompanyEEOInfo.Rows.Cast<DataRow>().Single();
				// The EEO dates are the period that EEOPeriod set.
				Assert.Equal(new object[] { new DateTime(2025, 7, 13), new DateTime(2025, 9, 30) }, new[] { eeo["EEOStartDate"], eeo["EEOEndDate"] });
			}, "GSHASH", "GSJOBCLASSMAP");
		}

		[Fact]
		public void ResettingTheEEOMappingToGPsJobClassesKeepsThemWhenThePageIsLeft()
		{
			EEOPeriod();
			WizardPage page = wf.GetNext("Login");
			Restoring(() =>
			{
				List<string> boxes = null;
				Assert.True(Leave(page, p =>
				{
					// One all-ALL line is added first. The counts after the reset show the map was
					// replaced.
					Map(p).Rows.Add("ALL", "ALL", "ALL", "Technicians");
					// The private link handler is called by reflection with a null sender and null
					// args. It runs inside Dismissing because the reset shows one message box.
					boxes = Dismissing(() => p.GetType().GetMethod("llResetToDefaults_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { null, null }));
				}));
				Assert.Single(boxes);
				using (SqlConnection conn = Connect())
				{
					// Equal counts of eight mean every saved row matches All in both class and
					// department. The rows differ only by job title.
					Assert.Equal(8, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM GSJOBCLASSMAP WHERE EMPLOYEECLASS = 'All' AND DEPARTMENT = 'All'", conn));
					Assert.Equal(8, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM GSJOBCLASSMAP", conn));
				}
				Dictionary<string, string> classes = Extract(state).EmployeeInfoTable.Rows.Cast<DataRow>().ToDictionary(r => (string)r["EmployeeID"], r => (string)r["JobClass"]);
				// Each listed employee takes the class GP holds for their job: eight employees,
				// eight distinct classes.
				Assert.Equal(new[] { "ExecutiveOrSeniorManagers", "FirstOrMidLevelManagers", "Professionals", "SalesWorkers", "ClericalOffice", "UnskilledLaborers", "Technicians", "SemiskilledOperatives" },
					new[] { "EMP0001", "EMP0002", "EMP0003", "EMP0004", "EMP0005", "EMP0006", "EMP0007", "EMP0009" }.Select(e => classes[e]));
			}, "GSHASH", "GSJOBCLASSMAP");
		}

		[Fact]
		public void SingleEstablishmentFilerReportsItsUnitNumber()
		{
			EEOPeriod();
			WizardPage sites = wf.GetNext("EEO_MapEmployees");
			// cbSingle chooses one establishment, so the next page asks for its unit number.
			Assert.True(Leave(sites, p => Find<RadioButton>(p, "cbSingle").Checked = true));
			WizardPage single = wf.GetNext("SiteQuestions");
			Assert.IsType<Range.SingleDetails>(single);
			Assert.True(Leave(single, p => Find<TextBox>(p, "txtUnitNumber").Text = "K123456"));
			// Either the review page or Export is accepted after the single-site details.
			Assert.Contains(wf.GetNext("SingleDetails").Name, new[] { "PreExport", "Export" });
			// With a 401(k) report also chosen, the path goes to the 401(k) page instead. The flag
			// is turned off again so the extraction below covers EEO only.
			state.Report401k = true;
			Assert.Equal("FourOhOneK", wf.GetNext("SingleDetails").Name);
			state.Report401k = false;
			Restoring(() =>
			{
				DataRow eeo = Extract(state).CompanyEEOInfo.Rows.Cast<DataRow>().Single();
				Assert.Equal(true, eeo["EEOSingleFilerIndicator"]);
				Assert.Equal("K123456", eeo["EEOMainUnitNumber"]);
			}, "GSHASH");
		}

		[Fact]
		public void MultiSetupSavesEachEstablishmentThatTheExtractionReports()
		{
			EEOPeriod();
			WizardPage sites = wf.GetNext("EEO_MapEmployees");
			Assert.True(Leave(sites, p => Find<RadioButton>(p, "cbMulti").Checked = true));
			WizardPage multi = wf.GetNext("SiteQuestions");
			Assert.IsType<Range.MultiSetup>(multi);
			// The private handler that stores the shown location's fields when the user leaves
			// them. Calling it saves each location as the loop moves on.
			MethodInfo save = typeof(Range.MultiSetup).GetMethod("LocationInfo_Leave", BindingFlags.NonPublic | BindingFlags.Instance);
			Restoring(() =>
			{
				List<string> boxes = null;
				Assert.True(Leave(multi, p =>
				{
					ListBox list = Find<ListBox>(p, "listLocs");
					// The sample company's three worksites, each shown as ID and company.
					Assert.Equal(new[] { "CHICAGO(SAMPL)", "INDY(SAMPL)", "PITTSBURGH(SAMPL)" }, list.Items.Cast<object>().Select(i => i.ToString()));
					// Not reported before and no unit number, then no primary location: the page says so each time.
					boxes = Dismissing(() => Assert.False(((WizardPage)p).WizLeavingPage(NavigationDirection.Forward)));
					// INDY is marked as reported before, with unit U7701. CHICAGO and PITTSBURGH
					// are first-time sites with no unit, and PITTSBURGH also gets an establishment
					// name.
					for (int i = 0; i < 3; i++)
					{
						list.SelectedIndex = i;
						Find<RadioButton>(p, i == 1 ? "radNotFirst" : "radFirst").Checked = true;
						Find<TextBox>(p, "txtUnit").Text = i == 1 ? "U7701" : "";
						if (i == 2)
						{
							Find<TextBox>(p, "txtEstablishmentName").Text = "Pittsburgh Sales Office";
						}
						// As when the user leaves the field.
						save.Invoke(p, new object[] { null, EventArgs.Empty });
					}
					// With the locations now complete the page still refuses, because no primary
					// location is set. That refusal adds the second caption.
					boxes.AddRange(Dismissing(() => Assert.False(((WizardPage)p).WizLeavingPage(NavigationDirection.Forward))));
					// CHICAGO is made primary, after which the page can be left.
					list.SelectedIndex = 0;
					Find<CheckBox>(p, "cbPrimary").Checked = true;
				}));
				Assert.Equal(new[] { "Incomplete Location Information", "No Primary Location" }, boxes);
				Assert.Equal("CHICAGO", state.EEOPrimaryLocationID);
				Assert.False(state.EEOSingleFiler);

				MagDataSet mds = Extract(state);
				DataRow[] worksites = mds.CompanyWorksiteInfo.Select("", "WorksiteID");
				// First-time sites keep a blank unit number, and the site reported before carries
				// its unit.
				Assert.Equal(new[] { "CHICAGO  True", "INDY U7701 False", "PITTSBURGH  True" }, worksites.Select(w => w["WorksiteID"] + " " + w["EEOUnitNumber"] + " " + w["EEOFirstTimeIndicator"]));
				Assert.Equal("Pittsburgh Sales Office", worksites[2]["wCompanyName"]);
				DataRow eeo = mds.CompanyEEOInfo.Rows.Cast<DataRow>().Single();
				Assert.Equal(new object[] { false, "CHICAGO" }, new[] { eeo["EEOSingleFilerIndicator"], eeo["EEOPrimaryLocationID"] });
			}, "GSHASH", "SY00600", "GSEEOLOCATIONS");
		}

		/// <summary>FourOhOneKMapper reached as after FourOhOneK, left with GP's 401(k) deduction and match mapped to the bank's fields.</summary>
		private void Map401k(params string[] fields)
		{
			// Fixed bank and plan values, read back from CompanyContribution401k.
			state.Bank401k = "FIDELITY";
			state.PlanNumber401k = "PLAN-77";
			WizardPage mapper = wf.GetNext("FourOhOneK");
			Assert.IsType<Range.FourOhOneKMapper>(mapper);
			Assert.True(Leave(mapper, p =>
			{
				// The private dt table takes rows of three values: the bank's field, GP's type
				// (Deduction or Benefit) and GP's code.
				DataTable dt = Field<DataTable>(p, "dt");
				// Fields must come in triples. A count not divisible by three throws on fields[i +
				// 2].
				for (int i = 0; i < fields.Length; i += 3)
				{
					dt.Rows.Add(fields[i], fields[i + 1], fields[i + 2]);
				}
			}));
		}

		[Fact]
		public void FourOhOneKFileCarriesEachEmployeesDeferralAndMatch()
		{
			Assert.True(ChooseRange(new DateTime(2025, 10, 1), new DateTime(2025, 12, 31), "cb401k"));
			Assert.IsType<Range.FourOhOneK>(wf.GetNext("ChooseDateRange"));
			Restoring(() =>
			{
				// Three mappings: the deferral to the 401K deduction, the match to the 401KM
				// benefit, and a deduction with a blank code. Only two rows reach GS401KMAP, so
				// the blank-code row is not saved.
				Map401k("ContributionAmount1", "Deduction", "401K", "ContributionAmount3", "Benefit", "401KM", "ContributionAmount4", "Deduction", "");
				using (SqlConnection conn = Connect())
				{
					Assert.Equal(2, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM GS401KMAP WHERE BANK = 'FIDELITY'", conn));
				}
				Assert.Contains(wf.GetNext("FourOhOneKMapper").Name, new[] { "PreExport", "Export" });
				MagDataSet mds = Extract(state);
				DataRow plan = mds.CompanyContribution401k.Rows.Cast<DataRow>().Single();
				Assert.Equal(new object[] { "FIDELITY", "PLAN-77", new DateTime(2025, 10, 1), new DateTime(2025, 12, 31) }, new[] { plan["Type"], plan["PlanNumber"], plan["ContributionStartDate"], plan["ContributionEndDate"] });
				// Everyone paid in the year, the retiree not.
				Assert.Equal(10, mds.EmployeeContribution401k.Rows.Count);
				Func<string, DataRow> employee = id => mds.EmployeeContribution401k.Rows.Find(new object[] { "SAMPL", id, "FIDELITY" });
				// EMP0001's quarter is a quarter of the year's figures. Gross pay is 45000 of
				// 180000, the deferral is 10 percent (4500) and the match is 50 percent of the
				// deferral (2250). Year to date these are 18000 and 9000.
				Assert.Equal(new object[] { 45000m, 180000m, 4500m, 2250m, 18000m, 9000m, "10.00000", "50.00000" }, new[] { "GrossCompensation", "GrossCompensationYTD", "ContributionAmount1",
					"ContributionAmount3", "ContributionAmount1YTD", "ContributionAmount3YTD", "ContributionPercentage1", "ContributionPercentage3" }.Select(c => employee("EMP0001")[c]));
				// The rehire defers from September.
				Assert.Equal(new object[] { new DateTime(2025, 9, 30), 391.68m, 516.48m }, new[] { "FirstEligibleDate", "ContributionAmount1", "ContributionAmount1YTD" }.Select(c => employee("EMP0009")[c]));
				// EMP0003 has no deferral: the amount is zero and the percentage is null rather
				// than zero.
				Assert.Equal(new object[] { 0m, DBNull.Value }, new[] { "ContributionAmount1", "ContributionPercentage1" }.Select(c => employee("EMP0003")[c]));
			}, "GSHASH", "GS401KMAP");
		}

		[Fact]
		public void FourOhOneKOwnersStayAsTheyWereWhenTheirSaveFails()
		{
			Restoring(() =>
			{
				using (SqlConnection conn = Connect())
				{
					// Seeds one owner at 60 percent.
					SqlUtils.ExecuteNonQuery("INSERT INTO GSOWNER (gsEmployeeID, gsPercentage, gsFamilyCode) VALUES ('EMP0001', '60', 'F1')", conn);
				}
				// The owner's percentage changed to more than GSOWNER holds: the error is shown (and closed here) and the page stays open.
				System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 500 };
				close.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) box.Close(); };
				Assert.False(Leave(wf.GetCachedPage("FourOhOneKAdvancedOptions"), p =>
				{
					// Column 1 of the first row is the owner's percentage.
					Field<DataTable>(p, "dt").Rows[0][1] = "60.000000000000000000000";
					close.Start();
				}));
				close.Dispose();
				using (SqlConnection conn = Connect())
				{
					// The stored row still reads EMP0001 at 60, so the failed save changed
					// nothing.
					Assert.Equal("EMP0001 60", SqlUtils.ExecuteReader("SELECT * FROM GSOWNER", conn).Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim() + " " + r[1].ToString().Trim()).Single());
				}
			}, "GSOWNER");
		}

		[Fact]
		public void FourOhOneKOptionsLeaveOutInactiveAndUnenrolledEmployees()
		{
			// Sets the 401(k) report and its period directly, in place of the date-range page.
			state.Report401k = true;
			state.StartDate = new DateTime(2025, 10, 1);
			state.EndDate = new DateTime(2025, 12, 31);
			Restoring(() =>
			{
				// A second mapping of the same GP deduction is ignored.
				Map401k("ContributionAmount1", "Deduction", "401K", "ContributionAmount2", "Deduction", "401K", "ContributionAmount3", "Benefit", "401KM");
				// Both filters are switched on after mapping, so they act only in the extraction.
				state.OnlyActiveEmp401k = state.OnlyAssignedCode401k = true;
				MagDataSet mds = Extract(state);
				// Resigned EMP0010 is left out, rehired EMP0009 stays; EMP0003, 5, 6 and 8 have no 401(k) deduction or match.
				Assert.Equal(new[] { "EMP0001", "EMP0002", "EMP0004", "EMP0007", "EMP0009" }, mds.EmployeeContribution401k.Select("", "EmployeeID").Select(r => (string)r["EmployeeID"]));
				// The duplicate mapping to ContributionAmount2 leaves that column null in every
				// row.
				Assert.All(mds.EmployeeContribution401k.Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["ContributionAmount2"]));
				// The duplicate is reported as an integration error, and the extraction still
				// finishes.
				Assert.Contains(GreatPlainsIntegration.IntegrationErrors.Cast<string>(), e => e.StartsWith("You have set up two 401k deduction mappings to the same deduction code."));
			}, "GSHASH", "GS401KMAP");
		}

		[Fact]
		public void CESReportCountsTheEmployeesAndPayOfEachWorksiteForThePeriodOfThe12th()
		{
			Assert.True(ChooseRange(new DateTime(2025, 12, 1), new DateTime(2025, 12, 31), "cbCES"));
			Assert.IsType<GreatPlainsEFileWizard.WizardPages.DateRange.CESOptions>(wf.GetNext("ChooseDateRange"));
			Assert.Contains(wf.GetNext("CESOptions").Name, new[] { "PreExport", "Export" });
			Restoring(() =>
			{
				MagDataSet mds = Extract(state);
				string[] columns = { "WorksiteID", "CESStartDate", "CESEndDate", "AllEmployees", "AllFemaleEmployees", "AllEmployeesPayroll", "AllEmployeesHours", "AllEmployeesOvertimeHours",
					"AllEmployeesCommissions", "PCNSEmployees", "PCNSEmployeesPayroll", "PCNSEmployeesHours", "PreviousMonthsEarnings" };
				// One line per worksite, ordered by ID, joining the chosen columns with dates
				// written as year-month-day.
				Assert.Equal(new[]
				{
					"CHICAGO 2025-12-01 2025-12-31 6 3 41021 961 8 1500 2 5521 268 36638",
					"INDY 2025-12-01 2025-12-31 1 0 4520 183 10 0 1 4520 183 4160",
					"PITTSBURGH 2025-12-01 2025-12-31 2 1 9500 347 0 0 1 5000 173 9500"
				}, mds.CompanyCurrentEmploymentStatisticsInfo.Select("", "WorksiteID").Select(r => string.Join(" ", columns.Select(c => r[c] is DateTime ? ((DateTime)r[c]).ToString("yyyy-MM-dd") : r[c].ToString()))));
				Assert.Equal(3, mds.CompanyWorksiteInfo.Rows.Count);
				// Salaried hours as 172 a month, when the user asks for them.
				state.CalculateSalaryHours = true;
				Assert.Equal(344m, Extract(state).CompanyCurrentEmploymentStatisticsInfo.Rows.Find(new object[] { "SAMPL", "PITTSBURGH" })["AllEmployeesHours"]);
			}, "GSHASH");
		}

		[Fact]
		public void CombineCompaniesNamesTheSubmitterThatTheExtractionFilesUnder()
		{
			state.RegistrationInfo.GSPackage = "C";
			Assert.True(ChooseRange(new DateTime(2025, 4, 1), new DateTime(2025, 8, 31), "cbNewHire", "chkCombineCompanies"));
			Assert.True(state.CombineCompanies);
			WizardPage combine = wf.GetNext("ChooseDateRange");
			Assert.IsType<CombineCompanies>(combine);
			FieldInfo rows = typeof(CombineCompanies).GetField("table", BindingFlags.NonPublic | BindingFlags.Instance);
			// Builds a page action that sets the Include and Submitter cells of SAMPL's row in the
			// page's private table. The values are strings.
			Func<string, string, Action<Control>> choose = (include, submitter) => p =>
			{
				DataRow sample = ((DataTable)rows.GetValue(p)).Select("[Company ID] = 'SAMPL'").Single();
				sample["Include"] = include;
				sample["Submitter"] = submitter;
			};
			Restoring(() => InTempRoot(temp =>
			{
				// An empty combine.ini is written in the core folder before the page is left.
				File.WriteAllText(Path.Combine(temp, "core", "combine.ini"), "");
				// Leaving is refused first because the logged-in company is excluded, then because
				// no submitter is chosen.
				Assert.False(Leave(combine, choose("False", "False")));
				Assert.Equal("You must include the company for which you are currently logged in. (SAMPL)", Find<Label>(combine, "lblerr").Text);
				Assert.False(Leave(combine, choose("True", "False")));
				Assert.StartsWith("You have chosen 0 submitters.", Find<Label>(combine, "lblerr").Text);
				using (SqlConnection conn = Connect())
				{
					// Removing the sa user's company access makes the page refuse for lack of
					// privileges. The row is put back below before the final leave.
					SqlUtils.ExecuteNonQuery("DELETE FROM DYNAMICS.dbo.SY60100 WHERE USERID = 'sa'", conn);
				}
				Assert.False(Leave(combine, choose("True", "True")));
				Assert.StartsWith("You are logged in as user 'sa'.  This user does not have security privileges", Find<Label>(combine, "lblerr").Text);
				using (SqlConnection conn = Connect())
				{
					SqlUtils.ExecuteNonQuery("INSERT INTO DYNAMICS.dbo.SY60100 (USERID, CMPANYID) VALUES ('sa', 1)", conn);
				}
				Assert.True(Leave(combine, p =>
				{
					// The combine-to-one box is visible on the page once the checks pass.
					Assert.True(Find<CheckBox>(p, "chkCombineToOne").Visible);
					choose("True", "True")(p);
				}));
				Assert.Equal(new[] { "SAMPL" }, state.Companies);
				Assert.Equal("SAMPL", state.Submitter);
				Assert.True(state.CombineToOneCompany);
				using (SqlConnection conn = Connect())
				{
					// The page writes the choice to GSCOMBINE in the DYNAMICS database.
					Assert.Equal("SAMPL True True", string.Join(" ", SqlUtils.ExecuteReader("SELECT COMPANYID, INCLUDE, SUBMITTER FROM DYNAMICS.dbo.GSCOMBINE", conn).Rows.Cast<DataRow>().Single().ItemArray));
				}
				// From the combining page the path goes on as from the date-range page, and the next visit offers combining again.
				Assert.IsType<Range.NewHireAdvancedOptions>(wf.GetNext("CombineCompanies"));
				Assert.Same(combine, wf.GetNext("ChooseDateRange"));

				MagDataSet mds = Extract(state);
				Assert.Contains("Combine companies has been selected.  The following companies are being combined SAMPL ", GreatPlainsIntegration.IntegrationErrors.Cast<string>());
				Assert.Equal("1", mds.CompanyInfoTable.Rows.Cast<DataRow>().Single()["IsSubmitter"]);
				Assert.Equal(11, mds.EmployeeInfoTable.Rows.Count);
				Assert.StartsWith("Combining into company SAMPL", File.ReadAllText(Path.Combine(temp, "core", "combinecomp.log")));
			}), "GSHASH", "DYNAMICS.dbo.GSCOMBINE", "DYNAMICS.dbo.SY60100");
		}

		[Fact]
		public void CombiningAddsASecondCompanysWagesIntoTheSubmittersEmployees()
		{
			// A fourth-quarter SUTA filing rather than a date range.
			state.DateRangeFiling = false;
			state.QuarterlyFiling = state.ReportSuta = true;
			state.ReportingQuarter = 4;
			state.ReportingYear = 2025;
			MagDataSet mds = null, second = null;
			Restoring(() =>
			{
				// Two extractions of the same company give two identical data sets, and one is
				// then relabeled as a second company.
				mds = Extract(state);
				second = Extract(state);
			}, "GSHASH");
			// The second company employs the same people, EMP0001 under the same ID and the others under their own IDs.
			second.CompanyInfoTable.Rows[0]["CompanyID"] = "SAMP2";
			// Every table with an EmployeeID column gets a B prefix on each ID except EMP0001, so
			// only EMP0001 collides across the two companies.
			foreach (DataTable table in second.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("EmployeeID")))
			{
				foreach (DataRow row in table.Select("EmployeeID <> 'EMP0001'"))
				{
					row["EmployeeID"] = "B" + row["EmployeeID"];
				}
			}
			// ImportRow copies each row into the same-named table of mds, which then holds both
			// companies.
			foreach (DataTable table in second.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					mds.Tables[table.TableName].ImportRow(row);
				}
			}
			// As the extraction combines to one company with the SSN wages combined.
			using (StreamWriter log = new StreamWriter(new MemoryStream()))
			{
				// Combines SAMP2 into SAMPL, logging to a memory stream. The progress bar and
				// label are throwaway controls.
				mds.CombineCompanies("SAMPL", new ArrayList { "SAMP2" }, log, new ProgressBar(), new Label(), false);
			}
			// Then rows are merged by SSN in each wage table, so each B-prefixed copy joins the
			// original with the same SSN.
			foreach (DataTableEx table in new[] { mds.EmployeeFedW2, mds.EmployeeStateW2, mds.EmployeeLocalW2, mds.EmployeeSutaInfo, mds.EmployeeContribution401k })
			{
				mds.CombineSSNWages(table);
			}
			// Returns the text of the recalculated SUTA wages, which is checked below.
			string changes = mds.ReCalculateTaxableSutaWages(new ProgressBar());

			Assert.Equal(new[] { "SAMPL" }, mds.CompanyInfoTable.Rows.Cast<DataRow>().Select(r => r["CompanyID"]));
			// 21 rows: 11 employees from each company, less EMP0001's second row, which shares the
			// first company's ID.
			Assert.Equal(21, mds.EmployeeInfoTable.Rows.Count);
			Assert.Equal(3, mds.CompanySutaTable.Rows.Count);
			// EMP0001 now has a single row holding both companies' federal wages, 318000 in all.
			Assert.Equal(318000m, mds.EmployeeFedW2.Rows.Find(new object[] { "SAMPL", "EMP0001" })["FederalWages"]);
			// Ten SUTA rows remain after the B copies merge into their SSN twins.
			Assert.Equal(10, mds.EmployeeSutaInfo.Rows.Count);
			DataRow ivanov = mds.EmployeeSutaInfo.Rows.Find(new object[] { "SAMPL", "EMP0009", "IN" });
			// Each company taxed 1500.08 of the quarter; together he passed Indiana's 9500 wage base before the quarter.
			Assert.Equal(new object[] { 26111.52m, 42111.36m, 0m, 26111.52m, 9500m }, new[] { "QuarterlySutaWages", "AnnualSutaWages", "QuarterlyTaxableWages", "QuarterlySutaExcessWages", "AnnualTaxableWages" }.Select(c => ivanov[c]));
			// The log shows quarterly taxable wages of 3000.16 (twice 1500.08) recalculated to 0.
			Assert.Contains("EMP0009 IN Quarterly taxable wages 3000.16000 -> 0", changes);
			Assert.Equal(25328.16m, mds.EmployeeStateW2.Rows.Find(new object[] { "SAMPL", "EMP0009", "IN" })["QuarterlyStateWages"]);
		}

		/// <summary>
		/// A host wizard with the same registration the constructor gives state.
		/// </summary>
		private static GP8EFileWizard Wizard()
		{
			return TestWizard.Wizard(new RegistrationInfo { ParentCompanyID = 1001, GSPackage = "", TheirID = SampleCompany.Database });
		}

		[Fact]
		public void ANewReturnFromTheCalendarBuildsItsLiabilitiesAndHandsThemToTheFiler()
		{
			Restoring(() => InTempRoot(temp =>
			{
				// A company whose options were never saved by the wizard.
				using (SqlConnection conn = Connect())
				{
					SqlUtils.ExecuteNonQuery("DELETE FROM GSHASH", conn);
				}
				using (GP8EFileWizard wizard = Wizard())
				using (Form form = new Form())
				{
					// Opens a new Illinois withholding filing-and-payment return for the fourth
					// quarter.
					wizard.InitNewReturn(7, "FilingAndPayment", "US-IL", "Withholding", "IL-941", "Illinois Department of Revenue", new DateTime(2026, 1, 31), new DateTime(2025, 10, 1), new DateTime(2025, 12, 31), new object[0]);
					// The host runs the wizard's factory in its own wizard.
					GPWizardFactory factory = (GPWizardFactory)wizard.WizardFactory;
					WizardControl.WizardControl host = new WizardControl.WizardControl();
					form.Controls.Add(host);
					// The host's wizard control runs the factory with a single step title.
					host.Init(factory, new[] { "Build Data" });
					// The cached GenerateXml page is placed in the host once the form is shown.
					WizardPage generate = factory.GetCachedPage("GenerateXml");
					form.Show();
					Assert.NotNull(generate.Parent);
					WizardPage filer = null;
					Assert.Empty(Dismissing(() =>
					{
						// Pumps messages up to 400 times at 25 ms, about ten seconds, until a page
						// other than GenerateXml appears in the host's child containers.
						// Dismissing must see no message box during this.
						for (int i = 0; i < 400 && filer == null; i++)
						{
							Application.DoEvents();
							System.Threading.Thread.Sleep(25);
							filer = host.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<WizardPage>()).FirstOrDefault(p => p != generate);
						}
					}));
					Assert.NotNull(filer);
					GPState built = (GPState)factory.GetState();
					Assert.False(built.UnexpectedError);
					// The build writes out.xml under core, in folders named by period end, company
					// name and filing.
					Assert.Equal(Path.Combine(temp, "core", "NewBuildProcess", "2025-12-31", "Sample Payroll Co", "US-IL - Withholding FilingAndPayment", "out.xml"), built.XmlFile);
					XElement xml = XElement.Load(built.XmlFile);
					// Three monthly liabilities, each paid in full, as the Payments rows show.
					Assert.Equal(new[] { "2025-10-31 1585.33 33451.68", "2025-11-28 1602.71 33802.68", "2025-12-31 1809.26 37975.68" },
						Rows(xml, "Liabilities").Select(l => l["LiabilityDate"] + " " + decimal.Parse(l["LiabilityAmount"]).ToString("0.00") + " " + decimal.Parse(l["SubjectWages"]).ToString("0.00")));
					Assert.Equal(new[] { "1585.33", "1602.71", "1809.26" }, Rows(xml, "Payments").Select(p => decimal.Parse(p["PaymentAmount"]).ToString("0.00")));
					Assert.Equal("IL 4401230", string.Join(" ", Rows(xml, "CompanySuta").Select(r => r["State"] + " " + r["StateSutaID"])));
					Assert.Equal("Sample Payroll Co.", Rows(xml, "CompanyInfo").Single()["CompanyName"]);
					Assert.Contains("IL-941 (US-IL Withholding FilingAndPayment)", Text(filer));
					// The filer page is the last one: GetNext gives null.
					Assert.Null(factory.GetNext(filer.Name));
				}
			}), "GSHASH");
		}

		[Fact]
		public void TheShortExtractionTakesOneJurisdictionsLiabilitiesOfThePeriod()
		{
			GreatPlainsIntegration gi = Integration();
			MagDataSet federal = gi.Extract("US", "Withholding", "Filing", new DateTime(2025, 10, 1), new DateTime(2025, 12, 31));
			// Nine federal liability rows in the quarter.
			Assert.Equal(9, federal.Liabilities.Rows.Count);
			// The federal income tax of the quarter is what GP's 941 report captured.
			Assert.Equal(13957.81m, federal.Liabilities.Select("SubType = 'FederalIncomeTax'").Sum(r => (decimal)r["LiabilityAmount"]));
			// A federal filing-only extraction leaves the payment, SUTA and state W-2 tables
			// empty.
			Assert.Equal(0, federal.Payments.Rows.Count + federal.CompanySutaTable.Rows.Count + federal.CompanyStateW2.Rows.Count);
			// An Indiana unemployment payment for the third quarter gives one SUTA liability of
			// 200 at the quarter's end, one payment of the same amount and only the IN SUTA row.
			MagDataSet indiana = gi.Extract("US-IN", "Unemployment", "Payment", new DateTime(2025, 7, 1), new DateTime(2025, 9, 30));
			Assert.Equal("2025-09-30 SUTA 200.00", string.Join(" ", indiana.Liabilities.Rows.Cast<DataRow>().Select(r => ((DateTime)r["LiabilityDate"]).ToString("yyyy-MM-dd") + " " + r["SubType"] + " " + ((decimal)r["LiabilityAmount"]).ToString("0.00"))));
			Assert.Equal(200m, indiana.Payments.Rows.Cast<DataRow>().Single()["PaymentAmount"]);
			Assert.Equal(new[] { "IN" }, indiana.CompanySutaTable.Rows.Cast<DataRow>().Select(r => r["State"]));
		}

		[Fact]
		public void AReopenedReturnStartsOnThePageOfItsPeriodAndType()
		{
			using (GP8EFileWizard wizard = Wizard())
			{
				// Reinitialises the same wizard for one filing and returns the name of its first
				// page. Each call changes the shared state read below.
				Func<string, string, int, int, int, int, string> reopen = (jurisdiction, type, fromMonth, fromDay, toMonth, toDay) =>
				{
					wizard.InitOldReturnWithNewInfo("Filing", jurisdiction, type, new DateTime(2025, fromMonth, fromDay), new DateTime(2025, toMonth, toDay));
					return ((GPWizardFactory)wizard.WizardFactory).GetFirst().Name;
				};
				GPState reopened = (GPState)wizard.GetWizardState();
				// A full-year federal unemployment filing opens on the 940 page, with annual
				// filing, quarter 4 and the year-end date set.
				Assert.Equal("NineForty", reopen("US", "Unemployment", 1, 1, 12, 31));
				Assert.True(reopened.AnnualFiling && reopened.Report940 && reopened.InitFilingPage);
				Assert.Equal(new[] { "2025", "4", "2025-12-31" }, new[] { reopened.ReportingYear.ToString(), reopened.ReportingQuarter.ToString(), reopened.ReportingEndDate });
				Assert.Equal("StateW2Id", reopen("US-IL", "Annual Withholding", 1, 1, 12, 31));
				Assert.True(reopened.ReportStateW2 && !reopened.Report940);
				Assert.Equal("LocalW2Mapper", reopen("US-PA-700102", "Annual Withholding", 1, 1, 12, 31));
				Assert.True(reopened.ReportLocalW2);
				Assert.Equal("FedW2Options", reopen("US", "Annual Withholding", 1, 1, 12, 31));
				Assert.True(reopened.ReportFedW2);
				Assert.Equal("Form941Report", reopen("US", "Withholding", 7, 1, 9, 30));
				Assert.True(reopened.QuarterlyFiling && reopened.Report941 && !reopened.AnnualFiling);
				// ReportingEndDate is a string whose month and day are not zero-padded, as this
				// third-quarter case shows.
				Assert.Equal(new[] { "3", "2025-9-30" }, new[] { reopened.ReportingQuarter.ToString(), reopened.ReportingEndDate });
				// A one-month withholding range is a monthly filing and starts at Intro.
				Assert.Equal("Intro", reopen("US-PA", "Withholding", 12, 1, 12, 31));
				Assert.True(reopened.MonthlyFiling && !reopened.QuarterlyFiling);
				// A several-month New Hire range becomes a date-range filing, whose path goes from
				// Intro to ChooseDateRange.
				Assert.Equal("Intro", reopen("US", "New Hire", 4, 1, 8, 31));
				Assert.True(reopened.DateRangeFiling && !reopened.MonthlyFiling);
				Assert.Equal("ChooseDateRange", ((GPWizardFactory)wizard.WizardFactory).GetNext("Intro").Name);
			}
		}
	}
}
