/*
 * Runs GP8EFileWizard's annual path against the sample company and checks the out.xml it writes
 * against sums queried straight from the payroll tables. Each test builds a map from page name to
 * fill action. Walk follows the factory's GetFirst and GetNext chain, and Visit runs each page's
 * setup, delayed action, fill and leave as the wizard host would. Export's ActuallExport then
 * writes the file named by state.ExportXML. Out, Rows, Value and Amount read that XML, where each
 * cell is a child element carrying a Value attribute. The environment variables are set before
 * Init, and Dispose clears them and deletes the folder.
 */
using System.Globalization;

namespace Syvetix.Tests
{
	/// <summary>
	/// The annual filings of the sample (2025) as the E-File wizard runs them: GP8EFileWizard's own state and factory, Intro,
	/// PickYearlyFiles, the option and mapping pages, Export (or the forms wizard's W2Export), out.xml and the filer (needs
	/// DISPLAY). Files go under a temp folder (GSC_CORE_PATH, XDG_DATA_HOME for the saved state); tables written are restored.
	/// </summary>
	public class AnnualFilingTests : IDisposable
	{
		/// <summary>
		/// The reporting year picked on PickYearlyFiles. The SQL in the tests hard-codes 2025 as
		/// well, so the two must change together.
		/// </summary>
		private const int Year = 2025;
		/// <summary>
		/// WizardPage's private NextEnabled field, reached by reflection. If the field is renamed,
		/// GetField returns null and the first SetValue throws NullReferenceException.
		/// </summary>
		private static readonly FieldInfo NextEnabled = typeof(WizardPage).GetField("NextEnabled", BindingFlags.NonPublic | BindingFlags.Instance);
		/// <summary>
		/// A random name per instance. xUnit creates a new instance for each test, so every test
		/// gets its own folder.
		/// </summary>
		private readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// Field initializers run before the constructor body, so the wizard object exists before
		/// the variables are set. Only Init and the later calls run after them.
		/// </summary>
		private readonly GP8EFileWizard wizard = new GP8EFileWizard();
		private readonly GPState state;
		private readonly GPWizardFactory wf;
		/// <summary>
		/// The page GetNext gives after Export. Walk sets it; it stays null in tests that never
		/// walk.
		/// </summary>
		private WizardPage filer;

		public AnnualFilingTests()
		{
			Environment.SetEnvironmentVariable("GSC_CORE_PATH", Path.Combine(temp, "core"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(temp, "data"));
			wizard.Init(Args());
			wizard.SetRegistration(new RegistrationInfo { ParentCompanyID = 1001, GSPackage = "" });
			// Kept so the tests can read what the walk set on the state, for example ExportXML.
			state = (GPState)wizard.GetWizardState();
			wf = (GPWizardFactory)wizard.WizardFactory;
		}

		public void Dispose()
		{
			wizard.Dispose();
			Environment.SetEnvironmentVariable("GSC_CORE_PATH", null);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
			// The constructor never creates the folder itself, so a test that wrote nothing leaves
			// none. Delete with true removes the folder's contents as well.
			if (Directory.Exists(temp))
			{
				Directory.Delete(temp, true);
			}
		}

		/// <summary>The first row of the query's answer.</summary>
		private static DataRow Query(string sql)
		{
			// Rows[0] throws on an empty answer. The aggregate queries passed here have no GROUP
			// BY, so SQL always returns exactly one row. The DataRow stays readable after the
			// connection is disposed because it belongs to a filled DataTable.
			using (SqlConnection conn = Connect())
			{
				return SqlUtils.ExecuteReader(sql, conn).Rows[0];
			}
		}

		/// <summary>The value a user picks in the lookup of the mapper column with this header: the row whose first column reads shown.</summary>
		private static object Pick(WizardPage page, string mapper, string header, string shown)
		{
			// Reads the page's private GenericMapper and the lookup table behind the column with
			// this header. It returns column 0 of the first row whose trimmed text equals shown;
			// the trim drops padding. First throws InvalidOperationException when no row matches.
			return Lookup(Field<GenericMapper>(page, mapper), header).Rows.Cast<DataRow>().First(r => r[0].ToString().Trim() == shown)[0];
		}

		/// <summary>Shows the page and runs its life cycle as WizardControl does, fills it like a user, and leaves it by Next.</summary>
		private static void Visit(WizardPage page, Action<WizardPage> fill)
		{
			// A shown Form gives the page and its controls window handles, which their events and
			// DoEvents rely on.
			using (Form form = new Form())
			{
				form.Controls.Add(page);
				form.Show();
				// Next is forced on before setup. The assertion after the fill then fails only if
				// the page itself switched Next off and left it off.
				NextEnabled.SetValue(page, true);
				page.WizSetupPage(NavigationDirection.Forward);
				page.WizPerformPageAction(NavigationDirection.Forward);
				// Pumps pending window messages between the page action and the delayed action, in
				// the order WizardControl uses.
				Application.DoEvents();
				page.WizPerformDelayedAction();
				// A null fill stands for a page the user leaves as it is.
				if (fill != null)
				{
					fill(page);
				}
				Assert.True((bool)NextEnabled.GetValue(page), page.Name + " keeps Next disabled.");
				// WizLeavingPage returns false when the page refuses to be left, for example on
				// invalid input.
				Assert.True(page.WizLeavingPage(NavigationDirection.Forward), page.Name + " refused to be left.");
				// Removing the page before the form is disposed keeps it alive. Disposing a Form
				// disposes its child controls, and the factory's pages may be handed out again, as
				// in the Marion County test, which visits the same two pages twice.
				form.Controls.Remove(page);
			}
		}

		/// <summary>
		/// From the wizard's first page through the pages GetNext gives, filled by name, to Export, which extracts and writes
		/// out.xml; then the filer's page. Returns the names of the pages.
		/// </summary>
		private List<string> Walk(Dictionary<string, Action<WizardPage>> fills)
		{
			List<string> path = new List<string>();
			WizardPage page = wf.GetFirst();
			// Follows GetNext by page name until a page named Export. A null from GetNext would
			// throw NullReferenceException on page.Name.
			for (; page.Name != "Export"; page = wf.GetNext(page.Name))
			{
				path.Add(page.Name);
				// Stops a cycle in the page order. The assertion fails on the twelfth page and
				// lists the path so far.
				Assert.True(path.Count < 12, string.Join(", ", path));
				Action<WizardPage> fill;
				// TryGetValue leaves fill null for pages without answers.
				fills.TryGetValue(page.Name, out fill);
				Visit(page, fill);
			}
			// Export is recorded but not visited: its setup and page action run below, and then
			// the export itself is called instead of WizLeavingPage.
			path.Add(page.Name);
			using (Form form = new Form())
			{
				form.Controls.Add(page);
				form.Show();
				page.WizSetupPage(NavigationDirection.Forward);
				page.WizPerformPageAction(NavigationDirection.Forward);
				// What Export's WizLeavingPage runs (it shows a message box instead of throwing).
				((GreatPlainsWizard.WizardPages.Export)page).ActuallExport();
			}
			// The filer page is fetched only after out.xml has been written.
			filer = wf.GetNext("Export");
			return path;
		}

		/// <summary>The user's answers: Annual on Intro; 2025 and the checked reports on PickYearlyFiles; the SSA options.</summary>
		private static Dictionary<string, Action<WizardPage>> Annual(params string[] checks)
		{
			// The map is keyed by page name, and Walk uses only the entries for pages it actually
			// reaches. FedW2Options answers are therefore harmless when the federal W-2 is not
			// chosen.
			return new Dictionary<string, Action<WizardPage>>
			{
				{ "Intro", p => Find<RadioButton>(p, "rbAnnual").Checked = true },
				{ "PickYearlyFiles", p =>
					{
						Find<ComboBox>(p, "cbYear").SelectedItem = Year;
						// Every report box is set on or off explicitly, so the page's defaults
						// cannot leak into the walk. For example, Annual("chk940") leaves only
						// chk940 checked.
						foreach (string box in new[] { "chkFederalW2", "chkStateW2", "chkLocalW2", "chk940", "chk1099", "chk1099R" })
						{
							Find<CheckBox>(p, box).Checked = checks.Contains(box);
						}
					} },
				{ "FedW2Options", p =>
					{
						Find<TextBox>(p, "txtEmail").Text = "payroll@sampl.example";
						Find<TextBox>(p, "txtUserID").Text = "AB12CD34";
						Find<CheckBox>(p, "chkThirdPartySickPay").Checked = true;
						Find<CheckBox>(p, "chkTerminatingBusinessIndicator").Checked = false;
						// checks can also carry this option name, which is not one of the report
						// boxes above.
						Find<CheckBox>(p, "chkOtherDeductionMapping").Checked = checks.Contains("chkOtherDeductionMapping");
					} }
			};
		}

		private XElement Out()
		{
			// Loads the file again on every call from the path the export left in the state.
			return XElement.Load(state.ExportXML);
		}

		private static string Value(XElement row, string column)
		{
			// A missing column reads as "", which Amount turns into 0. A cell without a Value
			// attribute would throw NullReferenceException.
			XElement cell = row.Element(column);
			return cell == null ? "" : cell.Attribute("Value").Value;
		}

		private static decimal Amount(XElement row, string column)
		{
			string value = Value(row, column);
			// The invariant culture parses "1234.50" the same way on any machine culture.
			return value == "" ? 0m : decimal.Parse(value, CultureInfo.InvariantCulture);
		}

		/// <summary>The rows of the table in out.xml, by EmployeeID.</summary>
		private static Dictionary<string, XElement> Rows(XElement root, string table)
		{
			// ToDictionary throws ArgumentException on a repeated EmployeeID, so an employee
			// written twice fails the test. Rows with no EmployeeID share the key "".
			return root.Elements(table).Elements().ToDictionary(r => Value(r, "EmployeeID"));
		}

		[Fact]
		public void AnnualFederalW2CarriesTheYearEndTotalsAndTheSSAOptions()
		{
			Restoring(delegate
			{
				// With only the federal W-2 chosen, FedW2Options is the one page between
				// PickYearlyFiles and Export.
				Assert.Equal(new[] { "Intro", "PickYearlyFiles", "FedW2Options", "Export" }, Walk(Annual("chkFederalW2")));
				XElement root = Out();
				Dictionary<string, XElement> w2s = Rows(root, "EmployeeFedW2");
				// The count of 2025 UPR10101 rows and four of its sums must match the
				// EmployeeFedW2 row count and the sums of the matching XML columns.
				DataRow totals = Query("SELECT COUNT(*), SUM(WGTPCOMP), SUM(FEDITXWH), SUM(SSECWAGS), SUM(MCRWGTPS) FROM UPR10101 WHERE RPTNGYR = 2025");
				// Both sides become decimals: Convert.ToDecimal on the SQL values, and the
				// implicit int-to-decimal conversion for w2s.Count in the second array.
				Assert.Equal(new[] { totals[0], totals[1], totals[2], totals[3], totals[4] }.Select(Convert.ToDecimal),
					new[] { w2s.Count, w2s.Values.Sum(r => Amount(r, "FederalWages")), w2s.Values.Sum(r => Amount(r, "FederalTaxWithheld")),
						w2s.Values.Sum(r => Amount(r, "SocialSecurityWages")), w2s.Values.Sum(r => Amount(r, "MedicareWages")) });
				// Box 12 from UPR10104, box 14 from UPR10107; the retiree (1099-R only) has no W-2 and is left out.
				Assert.Equal(18000m, Amount(w2s["EMP0001"], "Box12D"));
				// EMP0007's first box 14 entry carries the PASUI code as its label with 42.
				Assert.Equal(new object[] { "PASUI", 42m }, new object[] { Value(w2s["EMP0007"], "Box14Label1"), Amount(w2s["EMP0007"], "Box14Amount1") });
				// EmployeeInfo holds exactly the employees that have a federal W-2 row.
				Assert.Equal(w2s.Keys.OrderBy(k => k), Rows(root, "EmployeeInfo").Keys.OrderBy(k => k));
				XElement company = root.Element("CompanyFedW2").Element("Company");
				// The FedW2Options answers come through: the user ID as MMREFPin, and checked
				// third-party sick pay as "True".
				Assert.Equal(new[] { "AB12CD34", "True", "N" }, new[] { Value(company, "MMREFPin"), Value(company, "CompanyThirdPartySickPayIndicator"), Value(company, "KindOfEmployer") });
				XElement info = root.Element("CompanyInfo").Element("Company");
				// The unchecked terminating-business box comes through as "False", next to the
				// typed contact e-mail.
				Assert.Equal(new[] { "1", "payroll@sampl.example", "False" }, new[] { Value(info, "IsSubmitter"), Value(info, "ContactEmail"), Value(info, "TerminatingBusinessIndicator") });
			}, "GSHASH");
		}

		[Fact]
		public void AnnualStateW2HasARowPerEmployeeAndStateWithTheYearEndAmounts()
		{
			Restoring(delegate
			{
				// Choosing the state W-2 alone leads through StateW2Id to Export.
				Assert.Equal(new[] { "Intro", "PickYearlyFiles", "StateW2Id", "Export" }, Walk(Annual("chkStateW2")));
				// The sample has no New Jersey wages, so StateW2Id leaves the NJ options off and NJStateW2 is not reached.
				Assert.False(state.UseNJOptions);
				// Groups the state W-2 rows by their State cell.
				ILookup<string, XElement> w2s = Out().Elements("EmployeeStateW2").Elements().ToLookup(r => Value(r, "State"));
				using (SqlConnection conn = Connect())
				{
					// Counts and sums per state, taking only rows with positive state wages.
					DataTable states = SqlUtils.ExecuteReader("SELECT STATECD, COUNT(*) AS N, SUM(STATEWGS) AS W, SUM(STATINTX) AS T FROM UPR10105 WHERE RPTNGYR = 2025 AND STATEWGS > 0 GROUP BY STATECD ORDER BY STATECD", conn);
					// Each state is compared as one string of code, row count, wages and tax, in
					// state-code order on both sides.
					Assert.Equal(states.Rows.Cast<DataRow>().Select(r => r["STATECD"].ToString().Trim() + " " + r["N"] + " " + Convert.ToDecimal(r["W"]) + " " + Convert.ToDecimal(r["T"])),
						w2s.OrderBy(g => g.Key).Select(g => g.Key + " " + g.Count() + " " + g.Sum(r => Amount(r, "AnnualStateWages")) + " " + g.Sum(r => Amount(r, "AnnualStateTaxWithheld"))));
				}
				// Pins the sample's states, so a state dropped from both the table and the XML
				// still fails.
				Assert.Equal(new[] { "IL", "IN", "PA" }, w2s.Select(g => g.Key).OrderBy(k => k));
			}, "GSHASH");
		}

		[Fact]
		public void AnnualLocalW2MapsMarionCountyAndPittsburghToTheirLocalitiesAndIds()
		{
			Restoring(delegate
			{
				Dictionary<string, Action<WizardPage>> fills = Annual("chkLocalW2");
				// The mapper opens with the stored INMAR mapping. A Pittsburgh row is then added
				// for the GP code picked in the lookup, with the PSD code 700102.
				fills["LocalW2Mapper"] = p =>
				{
					DataTable map = Field<DataTable>(p, "localData");
					Assert.Equal(new object[] { "INMAR", "IN", "INDCON", "49" }, map.Rows[0].ItemArray);
					// GP's Pittsburgh EIT: the state, locality and PSD code are typed in.
					map.Rows.Add(Pick(p, "localMapper", "GP Code", "PAPITT"), "PA", "PITTSBURGH", "700102");
				};
				// The ID page lists one row per state and local code. The new PA row starts with
				// an empty LocalID, which is then typed in.
				fills["LocalW2Id"] = p =>
				{
					DataTable ids = Field<DataTable>(p, "localids");
					Assert.Equal(new[] { "IN INDCON 0123456789001", "PA PITTSBURGH " }, ids.Rows.Cast<DataRow>().Select(r => r["StateID"] + " " + r["LocalCode"] + " " + r["LocalID"]).OrderBy(r => r));
					ids.Select("StateID = 'PA'")[0]["LocalID"] = "PGH-4455";
				};
				// The local W-2 alone goes through its mapper and ID pages.
				Assert.Equal(new[] { "Intro", "PickYearlyFiles", "LocalW2Mapper", "LocalW2Id", "Export" }, Walk(fills));
				XElement root = Out();
				// Each mapped locality reaches CompanyLocalW2 with the ID from the ID page.
				Assert.Equal(new[] { "IN INDCON 0123456789001", "PA PITTSBURGH PGH-4455" }, root.Elements("CompanyLocalW2").Elements()
					.Select(r => Value(r, "State") + " " + Value(r, "LocalCode") + " " + Value(r, "LocalW2ID")).OrderBy(r => r));
				// Only employee local rows with a State are compared.
				List<XElement> locals = root.Elements("EmployeeLocalW2").Elements().Where(r => Value(r, "State") != "").ToList();
				using (SqlConnection conn = Connect())
				{
					// Marion County: the year-end local wages and tax, under Indianapolis and its municipality.
					DataTable marion = SqlUtils.ExecuteReader("SELECT EMPLOYID, LOCLWGES, LCLINTAX FROM UPR10106 WHERE RPTNGYR = 2025 AND LOCLCODE = 'INMAR' ORDER BY EMPLOYID", conn);
					// Every 2025 INMAR row of UPR10106 must appear once, under IN, INDCON and
					// municipality 49, with its wages and tax.
					Assert.Equal(marion.Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim() + " IN INDCON 49 " + Convert.ToDecimal(r[1]) + " " + Convert.ToDecimal(r[2])),
						locals.Where(r => Value(r, "State") == "IN").Select(r => Value(r, "EmployeeID") + " IN " + Value(r, "LocalCode") + " " + Value(r, "MunicipalityCode")
							+ " " + Amount(r, "AnnualLocalWages") + " " + Amount(r, "AnnualLocalTaxWithheld")).OrderBy(r => r));
				}
				// Pittsburgh: the PSD code goes with each PA row.
				Assert.Equal(new[] { "EMP0007 PITTSBURGH 700102 Pittsburgh EIT", "EMP0008 PITTSBURGH 700102 Pittsburgh EIT" }, locals.Where(r => Value(r, "State") == "PA")
					.Select(r => Value(r, "EmployeeID") + " " + Value(r, "LocalCode") + " " + Value(r, "PSDCode") + " " + Value(r, "LocalityName")).OrderBy(r => r));
			}, "GSHASH", "GSLOCALMAP", "GSLOCALIDS");
		}

		[Fact]
		public void Annual940CarriesTheFutaWagesAndTaxThatNineFortyShows()
		{
			Restoring(delegate
			{
				// Filled in by the NineForty fill while Walk visits that page; it stays null if
				// the page is never reached.
				decimal[] boxes = null;
				Dictionary<string, Action<WizardPage>> fills = Annual("chk940");
				// The page shows currency text, so boxes 3 to 5 are parsed with
				// NumberStyles.Currency in the current culture.
				fills["NineForty"] = p => boxes = new[] { "tBox3", "tBox4", "tBox5" }.Select(b => decimal.Parse(Find<Control>(p, b).Text, NumberStyles.Currency, CultureInfo.CurrentCulture)).ToArray();
				Assert.Equal(new[] { "Intro", "PickYearlyFiles", "NineForty", "Export" }, Walk(fills));
				// FUTA wages and the taxable part per employee, summed for 2025.
				DataRow futa = Query("SELECT SUM(PeriodWages), SUM(PeriodTaxable) FROM GSEmployeeFutaWages WHERE [Year] = 2025");
				// Total payments: gross wages plus reported tips from 2025 checks that are not
				// voided.
				decimal total = Convert.ToDecimal(Query("SELECT SUM(GRWGPRN + Reported_Tips) FROM UPR30100 WHERE VOIDED = 0 AND YEAR1 = 2025")[0]);
				decimal wages = Convert.ToDecimal(futa[0]), taxable = Convert.ToDecimal(futa[1]);
				// Ten employees each paid over the 7,000 FUTA base.
				Assert.Equal(70000m, taxable);
				XElement company = Out().Element("Company940").Element("Company");
				// Exempt payments are the total minus the FUTA wages, and payments over 7,000 are
				// the FUTA wages minus the taxable part. For example, a total of 100,000 with FUTA
				// wages of 95,000 and 70,000 taxable gives 5,000 exempt and 25,000 over the base.
				Assert.Equal(new[] { total, total - wages, wages - taxable }, new[] { "TotalPayments", "ExemptPayments", "PaymentsMoreThan7000" }.Select(c => Amount(company, c)));
				// The NineForty page must show the same three figures as the file.
				Assert.Equal(new[] { total, total - wages, wages - taxable }, boxes);
				// The four quarterly liabilities add up to 0.6% of the taxable wages, rounded to
				// cents: 70,000 × 0.006 = 420.00.
				Assert.Equal(Math.Round(taxable * 0.006m, 2), Enumerable.Range(1, 4).Sum(q => Amount(company, "QuarterFUTALiability" + q)));
			}, "GSHASH", "GSEmployeeFutaWages");
		}

		[Fact]
		public void MappedOtherDeductionsAreCarriedPerEmployee()
		{
			Restoring(delegate
			{
				// The mapping option adds the OtherDeductionMapper page after FedW2Options.
				Dictionary<string, Action<WizardPage>> fills = Annual("chkFederalW2", "chkOtherDeductionMapping");
				// The sample has no PA OPT/EMST deduction; its PA unemployment deduction stands in for one.
				fills["OtherDeductionMapper"] = p => Field<DataTable>(p, "otherData").Rows.Add("EMST", Pick(p, "mapper", "GP Code", "PASUI"), "WSTB", "DeductionAmount1", "700102");
				// The mapping option inserts OtherDeductionMapper into the walk, after
				// FedW2Options and before Export.
				Assert.Equal(new[] { "Intro", "PickYearlyFiles", "FedW2Options", "OtherDeductionMapper", "Export" }, Walk(fills));
				using (SqlConnection conn = Connect())
				{
					// Per employee, the twelve monthly amounts of the PASUI code with PYRLRTYP 2
					// for 2025 are added together.
					DataTable paid = SqlUtils.ExecuteReader("SELECT EMPLOYID, MTDWAGES_1 + MTDWAGES_2 + MTDWAGES_3 + MTDWAGES_4 + MTDWAGES_5 + MTDWAGES_6 + MTDWAGES_7 + MTDWAGES_8"
						+ " + MTDWAGES_9 + MTDWAGES_10 + MTDWAGES_11 + MTDWAGES_12 FROM UPR30301 WHERE YEAR1 = 2025 AND PYRLRTYP = 2 AND PAYROLCD = 'PASUI' ORDER BY EMPLOYID", conn);
					// Each employee's deduction row must carry the mapped type, code and
					// municipality together with that year's sum.
					Assert.Equal(paid.Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim() + " EMST WSTB 700102 " + Convert.ToDecimal(r[1])),
						Out().Elements("EmployeeOtherDeduction").Elements().Select(r => Value(r, "EmployeeID") + " " + Value(r, "Type") + " " + Value(r, "OtherDeductionCode")
							+ " " + Value(r, "MunicipalityCode") + " " + Amount(r, "DeductionAmount1")).OrderBy(r => r));
				}
			}, "GSHASH", "GSOTHERDEDMAP");
		}

		[Fact]
		public void ExportWritesTheSubmittersOutXmlAndHandsTheChosenReportsToTheFiler()
		{
			// The company folder and, below it, the folder for the reporting date 2025.12.31,
			// built under the temporary core path.
			string company = Environment.GetEnvironmentVariable("GSC_CORE_PATH") + @"\GSDATA\SAMPL\", folder = company + @"2025.12.31\";
			Directory.CreateDirectory(folder);
			// A leftover from an earlier run. It must be gone after the export.
			File.WriteAllText(folder + "out.old", "an earlier run");
			// The company's special info, which the export is expected to place next to out.xml.
			File.WriteAllText(company + "SpecialInfo.dat", "special info");
			Restoring(delegate
			{
				Assert.Equal(new[] { "Intro", "PickYearlyFiles", "FedW2Options", "NineForty", "Export" }, Walk(Annual("chkFederalW2", "chk940")));
				// The folder of the submitter and the reporting date, emptied, with the company's special info.
				Assert.Equal(folder + "out.xml", state.ExportXML);
				// The ordinal sort puts "SpecialInfo.dat" first because 'S' (0x53) sorts before
				// 'o' (0x6F).
				Assert.Equal(new[] { "SpecialInfo.dat", "out.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
				Assert.Equal("SAMPL", state.RegistrationInfo.TheirID);
				// Export saves the wizard's state, GP's version with it.
				using (FileStream saved = File.OpenRead(Path.Combine(temp, "data", "WizardState", typeof(GPState).FullName + ".state")))
				{
					// BinaryFormatter reads the saved state back, and only the major version is
					// compared.
					Assert.Equal(state.Version.Major, ((GPState)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(saved)).Version.Major);
				}
				using (SqlConnection conn = Connect())
				{
					// The chosen reports are stored in GSHASH as "True" and the state W-2 as
					// "False". The keys are constants here, so building the query by concatenation
					// is harmless.
					Assert.Equal(new[] { "True", "True", "False", "True" }, new[] { "chkW2", "chkFedW2", "chkStateW2", "chk940" }.Select(k => SqlUtils.ExecuteScalarString("SELECT [VALUE] FROM GSHASH WHERE [KEY] = '" + k + "'", conn)));
				}
				// The filer's page sums up the reports chosen, and only those, from the file.
				XElement root = Out();
				// Single throws unless the filer page has exactly one TextBox. Its lines are split
				// on Environment.NewLine, one per chosen report.
				string[] lines = filer.Controls.OfType<TextBox>().Single().Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
				Assert.Equal(2, lines.Length);
				// "N2" formats in the current culture, the same way the page's text is compared.
				Assert.StartsWith("Federal W-2: 10 employees, wages " + root.Element("EmployeeFedW2").Elements().Sum(r => Amount(r, "FederalWages")).ToString("N2") + ", ", lines[0]);
				Assert.StartsWith("940: 1 company, total payments " + Amount(root.Element("Company940").Element("Company"), "TotalPayments").ToString("N2") + ", ", lines[1]);
				// The filer page is the last page of the wizard.
				Assert.Null(wf.GetNext(filer.Name));
			}, "GSHASH", "GSEmployeeFutaWages");
		}

		[Fact]
		public void TheFormsWizardsW2PortionExportsAndTheHostTakesTheFile()
		{
			string company = Environment.GetEnvironmentVariable("GSC_CORE_PATH") + @"\GSDATA\SAMPL\";
			Directory.CreateDirectory(company);
			File.WriteAllText(company + "SpecialInfo.dat", "special info");
			Restoring(delegate
			{
				// The detail argument that marks the call as coming from the forms wizard.
				object[] forms = { "IsFormsWizard" };
				// Asking for the page after TypeYear of the W2 portion goes straight to W2Export
				// and sets the flags for all three W-2 kinds.
				WizardPage page = (WizardPage)wizard.GetNextPageOfPortionWithDetail(Year, "W2", "TypeYear", "", "", forms);
				Assert.Equal("W2Export", page.Name);
				Assert.True(state.AnnualFiling && state.ReportFedW2 && state.ReportStateW2 && state.ReportLocalW2 && state.FromFormsWizard);
				// Nothing is handed to the host before the export.
				Assert.Null(wizard.GetFinalXML());
				string totals = null;
				// Visiting W2Export, from setup through leaving, produces the export and shows the
				// totals label.
				Visit(page, p => totals = Find<Label>(p, "lblTotals").Text);
				// No page follows W2Export in the portion.
				Assert.Null(wizard.GetNextPageOfPortionWithDetail(Year, "W2", page.Name, "", "", forms));
				DataRow sums = Query("SELECT SUM(WGTPCOMP), SUM(FEDITXWH) FROM UPR10101 WHERE RPTNGYR = 2025");
				// The label uses \r\n line breaks and "c" currency formatting in the current
				// culture.
				Assert.Equal("10 employees with \r\n" + Convert.ToDecimal(sums[0]).ToString("c") + " in Wages, tips, other compensation and \r\n"
					+ Convert.ToDecimal(sums[1]).ToString("c") + " in Federal income tax withheld", totals);
				Assert.True(File.Exists(state.ExportXML.Replace("out.xml", "SpecialInfo.dat")), "SpecialInfo.dat is not next to out.xml.");
				// What GetFinalXML hands the host must read exactly like the file at ExportXML.
				using (StreamReader xml = new StreamReader(wizard.GetFinalXML()))
				{
					Assert.Equal(File.ReadAllText(state.ExportXML), xml.ReadToEnd());
				}
			}, "GSHASH");
		}

		[Fact]
		public void LocalW2SetupCarriesAnOldMarionCountyIdOverToIndianapolis()
		{
			Restoring(delegate
			{
				// The report choices are set on the state directly, instead of walking Intro and
				// PickYearlyFiles.
				state.AnnualFiling = state.ReportLocalW2 = true;
				state.QuarterlyFiling = state.CombineCompanies = state.ReportFedW2 = state.ReportStateW2 = false;
				// The same two page objects are visited in both rounds.
				WizardPage mapper = wf.GetNext("PickYearlyFiles"), ids = wf.GetNext("LocalW2Mapper");
				// Marion County was once mapped to MARION; Indianapolis (INDCON) replaced it. The second time Indianapolis has its own ID.
				foreach (string indcon in new[] { "", ", ('INDCON', 'IN', '0123456789001')" })
				{
					using (SqlConnection conn = Connect())
					{
						// Each round starts from one old mapping of INMAR to MARION, in a
						// two-statement batch.
						SqlUtils.ExecuteNonQuery("DELETE FROM GSLOCALMAP INSERT INTO GSLOCALMAP VALUES ('INMAR', 'MARION', 'IN', '49')", conn);
						// MARION holds 0123456789001 in the first round and 4455 in the second,
						// when INDCON holds 0123456789001 itself.
						SqlUtils.ExecuteNonQuery("DELETE FROM GSLOCALIDS INSERT INTO GSLOCALIDS VALUES ('MARION', 'IN', '" + (indcon == "" ? "0123456789001" : "4455") + "')" + indcon, conn);
					}
					// The mapper shows INDCON where MARION was stored.
					Visit(mapper, p => Assert.Equal(new object[] { "INMAR", "IN", "INDCON", "49" }, Field<DataTable>(p, "localData").Rows.Cast<DataRow>().Single().ItemArray));
					// In the first round MARION's ID is carried over to INDCON. In the second,
					// INDCON keeps its own ID rather than taking MARION's 4455.
					Visit(ids, p => Assert.Equal(new object[] { "IN", "INDCON", "0123456789001" }, Field<DataTable>(p, "localids").Rows.Cast<DataRow>().Single().ItemArray));
					using (SqlConnection conn = Connect())
					{
						// After the pages are left, each table holds only the new INDCON row.
						Assert.Equal("INMAR INDCON IN 49", string.Join(" ", SqlUtils.ExecuteReader("SELECT * FROM GSLOCALMAP", conn).Rows.Cast<DataRow>().Single().ItemArray));
						Assert.Equal("INDCON IN 0123456789001", string.Join(" ", SqlUtils.ExecuteReader("SELECT * FROM GSLOCALIDS", conn).Rows.Cast<DataRow>().Single().ItemArray));
					}
				}
			}, "GSLOCALMAP", "GSLOCALIDS");
		}

		[Fact]
		public void AfterTheLocalW2PagesA1099RGoesOnToThe1099Pages()
		{
			// Only the state and page order are used and no table is written, so the test needs no
			// Restoring.
			state.AnnualFiling = state.Report1099R = true;
			state.QuarterlyFiling = state.Report940 = state.Report1099 = false;
			// With 1099-R on and 940 and 1099 off, the page after LocalW2Id is the first 1099
			// page.
			Assert.Equal("Ten99BasicInformation", wf.GetNext("LocalW2Id").Name);
		}
	}
}
