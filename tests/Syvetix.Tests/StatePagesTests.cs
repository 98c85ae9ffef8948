/*
 * These tests drive three wizard pages through the factory on the sample company. Each test sets
 * filing flags on the shared state and asks the factory for the page that follows a given page. It
 * runs that page through Visit's life cycle, then checks what the page left in the state and which
 * page the factory routes to next. xUnit builds a new instance for each test, so the constructor's
 * reset applies to every test, and database writes are undone by the Restoring helpers or a
 * finally block.
 */
namespace Syvetix.Tests
{
	/// <summary>
	/// StateW2Id, SUTAReport and PAAgencyAccount reached through GPWizardFactory on the sample company (needs DISPLAY).
	/// What they set is read back the way the next step reads it; every table written is put back as it was.
	/// </summary>
	public class StatePagesTests
	{
		/// <summary>
		/// The factory is built from this same object in the constructor, so whatever a test sets
		/// here is what the factory and its pages read.
		/// </summary>
		private readonly GPState state = SampleState();
		private readonly GPWizardFactory wf;

		/// <summary>
		/// Turns the filing and report flags off and empties the agency collections, so that
		/// routing depends only on what each test sets.
		/// </summary>
		public StatePagesTests()
		{
			state.RegistrationInfo = new RegistrationInfo();
			state.ForReal = true;
			state.AnnualFiling = state.QuarterlyFiling = state.MonthlyFiling = state.DateRangeFiling = false;
			state.CombineCompanies = state.InitFilingPage = state.NonProfit = state.BinaryStream = state.Darwin = false;
			state.ReportFedW2 = state.ReportStateW2 = state.ReportLocalW2 = state.Report940 = state.Report1099 = state.Report1099R = state.ReportOtherDed = false;
			state.ReportSuta = state.ReportMonthlySuta = state.Report941 = state.ReportQuarterlyLocalW2 = state.ReportAct32LocalW2 = false;
			state.AdditionalOptions = state.IAReportingUnitNumber = state.EducationalContractor = state.UseNJOptions = false;
			state.Act32AgencyAssignedAccountNumbers.Clear();
			state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo.Clear();
			state.FLEducationalContractorDesignatorAndValues.Clear();
			wf = Factory(state);
		}

		/// <summary>Visits the page with fill given its editable text boxes; tells whether Next was enabled.</summary>
		private static bool Leave(WizardPage page, Action<List<TextBox>> fill)
		{
			// ToList takes a snapshot in traversal order, so fill can address boxes by position,
			// such as ids[0] for the first editable box.
			return Visit(page, p => fill(Editable(p).ToList()));
		}

		private static IEnumerable<TextBox> Editable(Control parent)
		{
			// Depth-first in Controls order: each editable box comes before the boxes nested
			// inside its children.
			foreach (Control c in parent.Controls)
			{
				if (c is TextBox && !((TextBox)c).ReadOnly)
				{
					yield return (TextBox)c;
				}
				// The recursion descends into every child, including read-only text boxes, which
				// are skipped themselves but not their contents.
				foreach (TextBox t in Editable(c))
				{
					yield return t;
				}
			}
		}

		/// <summary>Runs write, then sets column back to its saved value in every row of table, each row found by its keys.</summary>
		private static void Restoring(string table, string column, string[] keys, Action write)
		{
			// The keys come first and the column last, so the column's parameter index is
			// keys.Length. For example, the keys RPTNGYR, EMPLOYID and STATECD bind to @p0 through
			// @p2, and ESTIDNBR binds to @p3.
			string[] all = keys.Concat(new[] { column }).ToArray();
			DataTable saved;
			using (SqlConnection conn = Connect())
			{
				// The snapshot is read before write runs, so the finally block can put values back
				// even if write throws.
				saved = SqlUtils.ExecuteReader("SELECT " + string.Join(", ", all) + " FROM " + table, conn);
			}
			try
			{
				write();
			}
			finally
			{
				// Only the column is updated, and only in rows still matching the saved keys; rows
				// that write inserts or deletes are left as write left them.
				string sql = "UPDATE " + table + " SET " + column + " = @p" + keys.Length + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @p" + i));
				using (SqlConnection conn = Connect())
				{
					foreach (DataRow row in saved.Rows)
					{
						// Parameters are bound in the order of all, which matches the SELECT's
						// column order, so row[i] fills @pi.
						SqlCommand cmd = new SqlCommand(sql, conn);
						for (int i = 0; i < all.Length; i++)
						{
							cmd.Parameters.AddWithValue("@p" + i, row[i]);
						}
						cmd.ExecuteNonQuery();
					}
				}
			}
		}

		[Fact]
		public void StateW2IdConfirmsTheStateIdsThatTheW2ExtractionReports()
		{
			// As the wizard opens: no year yet, and no New Jersey wages in any year.
			state.UseNJOptions = true;
			WizardPage page = wf.GetCachedPage("StateW2Id");
			// Loading the page with no reporting year clears UseNJOptions, as the assertion after
			// it checks.
			page.WizLoadState(state);
			Assert.False(state.UseNJOptions);

			state.AnnualFiling = true;
			state.ReportingYear = 2025;
			state.ReportingQuarter = 4;
			state.ReportStateW2 = true;
			Assert.Same(page, wf.GetNext("PickYearlyFiles"));
			// The finally blocks unwind from the innermost outward: GSHASH is put back first, then
			// UPR10105, then UPR40100.
			Restoring("UPR40100", "Stat_Tax_ID", new[] { "FUTASUTA" }, () => Restoring("UPR10105", "ESTIDNBR", new[] { "RPTNGYR", "EMPLOYID", "STATECD" }, () => TestWizard.Restoring(() =>
			{
				Leave(page, ids =>
				{
					// These are the three editable state ID boxes in traversal order; the
					// extraction later reports the first as IL and the third as PA.
					Assert.Equal(new[] { "362345678", "0123456789001", "87654321" }, ids.Select(t => t.Text));
					ids[0].Text = "IL-TEST-77";
				});
				Assert.False(state.UseNJOptions);
				Assert.IsNotType<GreatPlainsWizard.WizardPages.Yearly.NJStateW2>(wf.GetNext("StateW2Id"));

				// The export's step: the options to GSHASH, then the extraction.
				MagDataSet mds = Extract(state);
				Assert.Equal("IL-TEST-77", mds.CompanyStateW2.Select("State = 'IL'")[0]["StateW2ID"]);
				Assert.Equal("87654321", mds.CompanyStateW2.Select("State = 'PA'")[0]["StateW2ID"]);
			}, "GSHASH")));
		}

		[Theory]
		[InlineData(false, 4, "IL IN PA", 111395.04, 153942.47)]
		[InlineData(true, 12, "IL", 40170.68, 40170.68)]
		[InlineData(false, 1, "", 0, 0)]
		public void SUTAReportTotalsThePeriodsCaptureRowsByState(bool monthly, int period, string states, decimal ilWages, decimal totalWages)
		{
			// The first data row (quarter 4) and the second (month 12) use 2025; period 1 uses
			// quarter 1 of 2024, which the data expects to have no states and no wages.
			state.ReportingYear = period == 1 ? 2024 : 2025;
			state.ReportSuta = true;
			WizardPage page;
			if (monthly)
			{
				state.MonthlyFiling = state.ReportMonthlySuta = true;
				state.ReportingMonthOfYear = period;
				page = wf.GetNext("PickFilingMonthYear");
			}
			else
			{
				state.QuarterlyFiling = true;
				state.ReportingQuarter = period;
				page = wf.GetNext("PickFilingQuarterYear");
			}
			Assert.IsType<SUTAReport>(page);
			// The SUTA page has no editable boxes, so fill only asserts that the list is empty.
			bool next = Leave(page, ids => Assert.Empty(ids));

			// Next is enabled only when some wages were found; with the third data row (zero
			// wages) it stays disabled.
			Assert.Equal(totalWages > 0, next);
			Assert.Equal(states, string.Join(" ", state.SutaStates.Keys.Cast<string>().OrderBy(s => s)));
			Assert.Equal(totalWages, state.SutaStates.Values.Cast<SutaWages>().Sum(w => w.TotalWages));
			if (ilWages > 0)
			{
				Assert.Equal(ilWages, ((SutaWages)state.SutaStates["IL"]).TotalWages);
			}
			Assert.False(state.NeedsTaxDeposits);
			Assert.False(state.NeedsFLEducationalContractorSetup);
			state.AdditionalOptions = true;
			// With AdditionalOptions set, the factory routes from SUTAReport to the options page.
			Assert.IsType<SUTAOptions>(wf.GetNext("SUTAReport"));
		}

		[Fact]
		public void SUTAReportSendsMaineToTaxDepositsAndFloridaToTheEducationalContractorSetup()
		{
			state.QuarterlyFiling = state.ReportSuta = true;
			state.ReportingYear = 2025;
			state.ReportingQuarter = 3;
			try
			{
				using (SqlConnection conn = Connect())
				{
					foreach (string sutaState in new[] { "ME", "FL" })
					{
						// Adds one Q3 2025 capture row each for ME and FL; the finally block
						// removes them by their EMPID values.
						SqlCommand cmd = new SqlCommand("INSERT INTO GSSUTACAPTURE (EMPID, SSN, SUTASTATE, MONTHWAGES, MONTHTAXABLE, STARTDATE, ENDDATE) VALUES (@id, '123456789', @state, 1000, 1000, '20250701', '20250930')", conn);
						cmd.Parameters.AddWithValue("@id", "EMP" + sutaState);
						cmd.Parameters.AddWithValue("@state", sutaState);
						cmd.ExecuteNonQuery();
					}
				}
				WizardPage page = wf.GetNext("PickFilingQuarterYear");
				Assert.True(Leave(page, ids => { }));
				Assert.True(state.NeedsTaxDeposits);
				Assert.True(state.NeedsFLEducationalContractorSetup);
				Assert.IsType<TaxDeposits>(wf.GetNext("SUTAReport"));
				// The route becomes SUTAReport, then SUTAOptions, then
				// FLEducationalContractorSetup, then TaxDeposits.
				state.AdditionalOptions = state.EducationalContractor = true;
				Assert.IsType<SUTAOptions>(wf.GetNext("SUTAReport"));
				Assert.IsType<FLEducationalContractorSetup>(wf.GetNext("SUTAOptions"));
				Assert.IsType<TaxDeposits>(wf.GetNext("FLEducationalContractorSetup"));

				// A quarterly unemployment return reopened from the deadline calendar starts here, for its state only.
				state.InitFilingPage = true;
				state.Jurisdiction = "US-IL";
				state.Type = "Unemployment";
				state.ReportingPeriodBeginDate = new DateTime(2025, 7, 1);
				state.ReportingPeriodEndDate = new DateTime(2025, 9, 30);
				state.QuarterlyFiling = state.ReportSuta = false;
				Assert.Same(page, wf.GetFirst());
				Assert.True(Leave(page, ids => { }));
				Assert.Equal(new[] { "IL" }, state.SutaStates.Keys.Cast<string>());
				Assert.False(state.NeedsTaxDeposits || state.NeedsFLEducationalContractorSetup);
			}
			finally
			{
				using (SqlConnection conn = Connect())
				{
					SqlUtils.ExecuteNonQuery("DELETE FROM GSSUTACAPTURE WHERE EMPID IN ('EMPME', 'EMPFL')", conn);
				}
			}
		}

		[Fact]
		public void PAAgencyAccountCollectsTheAccountNumbersThatTheExportSaves()
		{
			state.QuarterlyFiling = state.ReportAct32LocalW2 = true;
			state.ReportingYear = 2025;
			state.ReportingQuarter = 4;
			// What AtlasLocalW2Mapper left, and a number loaded from GSHASH.
			state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo.AddRange(new[] { "Keystone Collections Group", "Jordan Tax Service, Inc." });
			state.Act32AgencyAssignedAccountNumbers["Jordan Tax Service, Inc."] = "J-77";
			WizardPage page = wf.GetNext("PSDWorkMapper");
			Assert.IsType<PAAgencyAccount>(page);
			Leave(page, numbers =>
			{
				// The Keystone box is empty; the Jordan box shows the number that was preset in
				// the state.
				Assert.Equal(new[] { "", "J-77" }, numbers.Select(t => t.Text));
				// The surrounding spaces are trimmed when the value is stored, giving "K-12345".
				numbers[0].Text = " K-12345 ";
			});
			Assert.Equal("K-12345", state.Act32AgencyAssignedAccountNumbers["Keystone Collections Group"]);
			Assert.IsType<GreatPlainsWizard.WizardPages.Export>(wf.GetNext("PAAgencyAccount"));

			// SetGSHASH saves the numbers to GSHASH. A freshly built state with its collection
			// emptied reads them back through LoadGSHASH, and GSHASH is then restored to its
			// earlier rows.
			TestWizard.Restoring(() =>
			{
				state.SetGSHASH();
				GPState loaded = SampleState();
				loaded.Act32AgencyAssignedAccountNumbers.Clear();
				loaded.LoadGSHASH();
				Assert.Equal("K-12345", loaded.Act32AgencyAssignedAccountNumbers["Keystone Collections Group"]);
				Assert.Equal("J-77", loaded.Act32AgencyAssignedAccountNumbers["Jordan Tax Service, Inc."]);
				Assert.True(loaded.QuarterlyFiling);
			}, "GSHASH");
		}
	}
}
