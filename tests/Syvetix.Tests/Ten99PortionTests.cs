/*
 * Runs the 1099 portion in two ways: through the host's GetNextPageOfPortion starting from
 * TypeYear, and by visiting Ten99GPImport directly with a state built by NewState. GS1099 is then
 * read back with Ten99Rows, and in one test it is also extracted into a MagDataSet. Ten99Rows
 * keeps only the requested columns plus the non-empty BOX columns, so a Row(...) dictionary lists
 * exactly what a row must hold. One test builds version 9 through Version's private constructor to
 * reach the pre-GP 10 import.
 */
using System.Net;

namespace Syvetix.Tests
{
	/// <summary>
	/// The 1099 portion on the sample company (GP 10, 2025): the host's walk from TypeYear, and Ten99GPImport filling GS1099
	/// for the integration (needs DISPLAY). GS1099, GSHASH and GSVENDORCLASSMAP are restored afterwards.
	/// </summary>
	public class Ten99PortionTests
	{
		private const int Year = 2025;

		/// <summary>
		/// Shows the page and runs its life cycle as WizardControl does, then fills it like a user and leaves it forward. As in
		/// the wizard, a web-service call that cannot connect stops the page's setup and the user moves on from there.
		/// </summary>
		private static void Visit(WizardPage page, Action<Control> fill)
		{
			using (Form form = new Form())
			{
				form.Controls.Add(page);
				form.Show();
				// Only WebException is caught. Any other failure in setup still fails the test.
				try
				{
					page.WizSetupPage(NavigationDirection.Forward);
					page.WizPerformPageAction(NavigationDirection.Forward);
					Application.DoEvents();
					page.WizPerformDelayedAction();
				}
				catch (WebException e)
				{
					// The page is then filled and left as usual.
					Logger.WriteToLog(e, "The web service of " + page.GetType().Name + " could not be reached.");
				}
				if (fill != null)
				{
					fill(page);
				}
				Assert.True(page.WizLeavingPage(NavigationDirection.Forward), page.GetType().Name + " refused to be left.");
				form.Controls.Remove(page);
			}
		}

		/// <summary>GS1099's rows by VENDORID and TEN99TYPE: the columns asked for and every non-empty box.</summary>
		private static Dictionary<string, Dictionary<string, string>> Ten99Rows(params string[] columns)
		{
			Dictionary<string, Dictionary<string, string>> rows = new Dictionary<string, Dictionary<string, string>>();
			using (SqlConnection conn = Connect())
			{
				foreach (DataRow r in SqlUtils.ExecuteReader("SELECT * FROM GS1099", conn).Rows)
				{
					Dictionary<string, string> row = new Dictionary<string, string>();
					foreach (DataColumn c in r.Table.Columns)
					{
						// A null column reads as "" after ToString, and padding is trimmed.
						string value = r[c].ToString().Trim();
						// Column names are compared in upper case, so the schema's casing does not
						// matter. BOX columns are kept only when non-empty.
						if (Array.IndexOf(columns, c.ColumnName.ToUpperInvariant()) >= 0 || (c.ColumnName.ToUpperInvariant().StartsWith("BOX") && value != ""))
						{
							row[c.ColumnName.ToUpperInvariant()] = value;
						}
					}
					// Add throws on a repeated vendor and type pair, so a duplicate GS1099 row
					// fails the test.
					rows.Add(r["VENDORID"].ToString().Trim() + " " + r["TEN99TYPE"].ToString().Trim(), row);
				}
			}
			return rows;
		}

		private static Dictionary<string, string> Row(params string[] pairs)
		{
			Dictionary<string, string> row = new Dictionary<string, string>();
			// The pairs alternate key and value. An odd count throws IndexOutOfRangeException.
			for (int i = 0; i < pairs.Length; i += 2)
			{
				row.Add(pairs[i], pairs[i + 1]);
			}
			return row;
		}

		/// <summary>A state for the annual 1099 of the sample, with every option the import reads set.</summary>
		private static GPState NewState(GreatPlains.Version version)
		{
			GPState state = SampleState();
			state.ForReal = true;
			state.AnnualFiling = true;
			// Every option the import reads is set explicitly, so each test starts from the same
			// choices.
			state.QuarterlyFiling = state.DateRangeFiling = state.MonthlyFiling = state.CombineCompanies = state.BinaryStream = false;
			state.ReportFedW2 = state.ReportStateW2 = state.ReportLocalW2 = state.Report940 = state.Report1099R = false;
			state.Report1099 = true;
			state.ReportingYear = Year;
			state.Version = version;
			state.Source1099Data = "Dynamics GP";
			state.Ignore1099Minimums = false;
			state.CombineTINs = state.UseVendorClassMapping = state.ExcludeNonMapped = state.IncludeNot1099Vendors = false;
			state.New1099GPType = 0;
			state.UseVendorNameMapping = state.UseVendorUserDefined2 = false;
			state.DefaultTINType = "EIN";
			state.MISCDefaultCode = "7";
			state.INTDefaultCode = state.DIVDefaultCode = "1";
			return state;
		}

		private static GreatPlains.Version SampleVersion()
		{
			using (SqlConnection conn = Connect())
			{
				return GreatPlains.GetVersion(conn);
			}
		}

		[Fact]
		public void TheHostWalksThe1099PortionFromTypeYearThroughTheGPImportToTheExport()
		{
			Restoring(delegate
			{
				GP8EFileWizard wizard = new GP8EFileWizard();
				wizard.Init(new string[] { "GP10", "", SampleCompany.Server, SampleCompany.Database, SampleCompany.User, SampleCompany.Password });
				wizard.SetRegistration(new RegistrationInfo { GSPackage = "A" });
				GPState state = (GPState)wizard.GetWizardState();
				Dictionary<string, Action<Control>> fills = new Dictionary<string, Action<Control>>
				{
					{ "Ten99BasicInformation", delegate(Control page)
						{
							Find<TextBox>(page, "tEmail").Text = "payroll@sampl.example";
							Find<CheckBox>(page, "chkNeedsTCC").Checked = false;
							Find<CheckBox>(page, "chkCombineTINs").Checked = false;
							// The page's default: the web service's minimums apply.
							Find<CheckBox>(page, "chkIgnoreMinimums").Checked = false;
						} },
					{ "Ten99Source", delegate(Control page) { Find<RadioButton>(page, "radGP").Checked = true; } }
				};

				List<string> path = new List<string>();
				string current = "TypeYear";
				WizardPage page;
				// The host is asked for the page after current, named by page type, until it
				// returns null.
				while ((page = (WizardPage)wizard.GetNextPageOfPortion(Year, "1099", current)) != null)
				{
					current = page.GetType().Name;
					path.Add(current);
					// Guards against a portion that never ends, listing the path so far.
					Assert.True(path.Count < 10, "The portion does not end: " + string.Join(", ", path));
					// Export is not visited, so nothing is written out. The test checks only
					// GS1099.
					if (current != "Export")
					{
						Action<Control> fill;
						fills.TryGetValue(current, out fill);
						Visit(page, fill);
					}
				}

				List<string> expected = new List<string> { "Ten99BasicInformation", "Ten99Source", "Ten99GPOptions", "Ten99GPImport", "Export" };
				// PreExport comes before Export only when the import recorded vendor or other
				// errors.
				if (state.VendorErrors.Count > 0 || state.OtherErrors.Count > 0)
				{
					expected.Insert(4, "PreExport");
				}
				Assert.Equal(expected, path);
				Assert.True(state.Report1099 && !state.Report1099R && state.AnnualFiling);
				Assert.Equal("Dynamics GP", state.Source1099Data);
				Dictionary<string, Dictionary<string, string>> rows = Ten99Rows();
				Assert.Equal(new[] { "ACMELEGAL MISC", "BRIGHTCLEAN MISC", "LAKESHORE MISC", "MARTINEZ MISC", "SAMUELSON INT" }, new SortedSet<string>(rows.Keys));
				Assert.Equal(Row("BOX1", "36000.00"), rows["LAKESHORE MISC"]);
				Assert.Equal(Row("BOX1", "2400.00"), rows["SAMUELSON INT"]);
				string totals;
				Assert.Equal(5, state.Get1099Totals(out totals));
				Assert.Contains("Dynamics GP Vendors MISC Totals:", totals);
			}, "GS1099");
		}

		[Fact]
		public void TheGPImportFillsGS1099FromTheVendorPaymentsAndPayrollAndTheIntegrationExtractsThem()
		{
			GPState state = NewState(SampleVersion());
			// Business names from User Defined 2, plus the payroll 1099-R rows.
			state.UseVendorUserDefined2 = state.Report1099R = true;
			GPWizardFactory wf = Factory(state);
			Restoring(delegate
			{
				Visit(wf.GetCachedPage("Ten99GPImport"), null);
				Assert.Equal("Dynamics GP", state.Source1099Data);
				Dictionary<string, Dictionary<string, string>> rows = Ten99Rows("TIN", "TINTYPE", "VENDORNAME", "VENDORNAME2", "ZIP", "ZIPEXT", "TEN99STATE");
				Assert.Equal(Row("TIN", "364567890", "TINTYPE", "EIN", "VENDORNAME", "Acme Legal Services LLP", "VENDORNAME2", "", "ZIP", "60601", "ZIPEXT", "",
					"TEN99STATE", "", "BOX7", "18500.00"), rows["ACMELEGAL MISC"]);
				// An SSN-shaped TIN is an SSN whatever the default, and User Defined 2 holds the business name.
				Assert.Equal(Row("TIN", "205550147", "TINTYPE", "SSN", "VENDORNAME", "Luis Martinez", "VENDORNAME2", "Martinez Consulting", "ZIP", "15228", "ZIPEXT", "2011",
					"TEN99STATE", "", "BOX7", "12750.00"), rows["MARTINEZ MISC"]);
				// The payroll 1099-R: box 7 holds the distribution code.
				Assert.Equal(Row("TIN", "325550111", "TINTYPE", "SSN", "VENDORNAME", "Harold W Klein", "VENDORNAME2", "", "ZIP", "60202", "ZIPEXT", "",
					"TEN99STATE", "IL", "BOX1", "14400.00", "BOX2", "14400.00", "BOX4", "1440.00", "BOX7", "7"), rows["EMP0011 R"]);
				Assert.Equal("9600.00", rows["BRIGHTCLEAN MISC"]["BOX7"]);
				Assert.Equal("36000.00", rows["LAKESHORE MISC"]["BOX1"]);
				Assert.Equal("2400.00", rows["SAMUELSON INT"]["BOX1"]);
				// The five vendor rows plus the payroll 1099-R row.
				Assert.Equal(6, rows.Count);
				// The distribution code in a 1099-R's box 7 is not an amount to total.
				string totals;
				state.Get1099Totals(out totals);
				// Keeps the text between " R Totals:" and the next "Totals:", the 1099-R section
				// only. If that heading is missing, IndexOf returns -1 and Substring throws.
				string rTotals = totals.Substring(totals.IndexOf(" R Totals:")).Split(new[] { "Totals:" }, StringSplitOptions.None)[1];
				Assert.Contains("Box 1", rTotals);
				Assert.DoesNotContain("Box 7", rTotals);

				MagDataSet mds = Extract(state);
				// The extraction carries all six GS1099 rows.
				Assert.Equal(6, mds.Vendor1099Info.Rows.Count);
				DataRow klein = mds.Vendor1099Info.Select("VendorID = 'EMP0011'")[0];
				Assert.Equal(new object[] { "R", "IL", "14400.00", "7" }, new[] { klein["Ten99Type"], klein["State"], klein["Box1"], klein["Box7"] });
				DataRow martinez = mds.Vendor1099Info.Select("VendorID = 'MARTINEZ'")[0];
				Assert.Equal("MISC", martinez["Ten99Type"]);
				Assert.Equal("12750.00", martinez["Box7"]);
				Assert.Equal("2400.00", mds.Vendor1099Info.Select("VendorID = 'SAMUELSON' AND Ten99Type = 'INT'")[0]["Box1"]);
				DataRow vendor = mds.VendorInfo.Select("VendorID = 'MARTINEZ'")[0];
				Assert.Equal("Martinez Consulting", vendor["VendorName2"]);
				Assert.Equal("205550147", vendor["TIN"]);
				Assert.Equal("SSN", vendor["TINType"]);
			}, "GS1099", "GSHASH");
		}

		[Fact]
		public void BeforeGP10TheImportReadsPM00202WithTheTypeOverrideAndTheClassMap()
		{
			// Version's private constructor taking three ints, called with 9, 0 and 0.
			ConstructorInfo version = typeof(GreatPlains.Version).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int), typeof(int), typeof(int) }, null);
			GPState state = NewState((GreatPlains.Version)version.Invoke(new object[] { 9, 0, 0 }));
			// GP's Miscellaneous vendors are reported as NEC box 1, except the rent class, which stays MISC box 1; the finance
			// class keeps its GP type (INT, default box) with an ITIN.
			state.New1099GPType = 4;
			state.New1099Type = "NEC";
			state.NewDefaultCode = "1";
			state.UseVendorClassMapping = true;
			GPWizardFactory wf = Factory(state);
			Restoring(delegate
			{
				using (SqlConnection conn = Connect())
				{
					SqlUtils.ExecuteNonQuery("DELETE FROM GSVENDORCLASSMAP", conn);
					// The class map is replaced by the rent and finance rows the comment above
					// describes.
					SqlUtils.ExecuteNonQuery("INSERT INTO GSVENDORCLASSMAP (VENDORCLASS, TINTYPE, TEN99TYPE, PAYMENTAMOUNT) VALUES ('RENT', 'EIN', 'MISC', '1'), ('FINANCE', 'ITIN', 'Default', '')", conn);
				}
				Visit(wf.GetCachedPage("Ten99GPImport"), null);
				Dictionary<string, Dictionary<string, string>> rows = Ten99Rows("TINTYPE");
				Assert.Equal(Row("TINTYPE", "EIN", "BOX1", "18500.00"), rows["ACMELEGAL NEC"]);
				Assert.Equal(Row("TINTYPE", "SSN", "BOX1", "9600.00"), rows["BRIGHTCLEAN NEC"]);
				Assert.Equal(Row("TINTYPE", "SSN", "BOX1", "12750.00"), rows["MARTINEZ NEC"]);
				Assert.Equal(Row("TINTYPE", "EIN", "BOX1", "36000.00"), rows["LAKESHORE MISC"]);
				Assert.Equal(Row("TINTYPE", "ITIN", "BOX1", "2400.00"), rows["SAMUELSON INT"]);
				// Report1099R is off in NewState, so no payroll row joins the five vendor rows.
				Assert.Equal(5, rows.Count);
			}, "GS1099", "GSVENDORCLASSMAP");
		}
	}
}
