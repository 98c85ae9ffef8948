/*
 * Checks the date-range pages for EEO-1 and CES. Each test reaches its page from the factory with
 * GetNext on the page before it and fills it through Leave. It then reads both the GPState fields
 * that were set and what the extraction reads back after SetGSHASH. The constructor turns off
 * every report and option these pages touch and sets a range of 1 to 14 December 2025, so each
 * test switches on only what it needs.
 */
using Pages = GreatPlainsEFileWizard.WizardPages.DateRange;

namespace Syvetix.Tests
{
	/// <summary>
	/// The EEO-1 and CES date-range pages, reached through GPWizardFactory on the sample company (needs DISPLAY).
	/// What they set is read back the way the wizard and the extraction read it; GSHASH and GSPCNSJOBS are restored.
	/// </summary>
	public class EEOAndCESPagesTests
	{
		private readonly GPState state = SampleState();
		private readonly GPWizardFactory wf;

		public EEOAndCESPagesTests()
		{
			state.ForReal = true;
			state.AnnualFiling = state.QuarterlyFiling = state.MonthlyFiling = state.CombineCompanies = false;
			state.DateRangeFiling = true;
			state.StartDate = new DateTime(2025, 12, 1);
			state.EndDate = new DateTime(2025, 12, 14);
			state.ReportNewHire = state.Report401k = state.ReportEEO = state.ReportCES = false;
			state.EEOq11a = state.EEOq11b = state.EEOq11c = state.CalculateSalaryHours = false;
			state.NAICS = state.EEOCompanyNumber = "";
			// The factory is built only after the state has been prepared.
			wf = Factory(state);
		}

		/// <summary>The export's step: the state saved to GSHASH, then the extraction's own read of it (and of GSPCNSJOBS).</summary>
		private GreatPlainsIntegration SaveAndExtract()
		{
			// The state has to be in GSHASH before a new integration reads it.
			state.SetGSHASH();
			GreatPlainsIntegration gi = Integration();
			foreach (string method in new string[] { "FillOtherInfo", "FillPCNSJobs" })
			{
				// Private methods reached by reflection, FillOtherInfo first. A renamed method
				// makes GetMethod return null and Invoke throw.
				typeof(GreatPlainsIntegration).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gi, null);
			}
			return gi;
		}

		[Fact]
		public void InstructionsOpenTheEEOPathAndLeadToTheQuestions()
		{
			state.ReportEEO = true;
			WizardPage page = wf.GetNext("ChooseDateRange");
			// With EEO on, the page after ChooseDateRange is Instructions.
			Assert.IsType<Pages.Instructions>(page);
			state.ReportNewHire = true;
			// With new hire also on, Instructions follows NewHireAdvancedOptions, and it is the
			// same page object.
			Assert.Same(page, wf.GetNext("NewHireAdvancedOptions"));
			Assert.True(Leave(page, p => { }));
			Assert.IsType<Pages.EligibilityQuestions>(wf.GetNext("Instructions"));
		}

		[Fact]
		public void EligibilityQuestionsSetTheAnswersAndNAICSThatTheExtractionReads()
		{
			WizardPage page = wf.GetNext("Instructions");
			Assert.IsType<Pages.EligibilityQuestions>(page);
			// A NAICS code with no question checked is refused.
			Assert.False(Leave(page, p => Find<TextBox>(p, "txtNAICS").Text = "484110"));
			// Q11c checked with a four-digit NAICS code is refused as well.
			Assert.False(Leave(page, p => { Find<CheckBox>(p, "chkQ11c").Checked = true; Find<TextBox>(p, "txtNAICS").Text = "4841"; }));
			// Refused leaves do not store the code.
			Assert.Equal("", state.NAICS);
			Assert.True(Leave(page, p => { Find<CheckBox>(p, "chkQ11a").Checked = true; Find<CheckBox>(p, "chkQ11c").Checked = true; Find<TextBox>(p, "txtNAICS").Text = "484110"; }));
			Assert.True(state.EEOq11a && !state.EEOq11b && state.EEOq11c);
			Assert.Equal("484110", state.NAICS);
			Assert.IsType<Pages.Login>(wf.GetNext("EligibilityQuestions"));
			Restoring(() =>
			{
				Hashtable info = Field<Hashtable>(SaveAndExtract(), "otherinfo");
				// The extraction reads the answers back as strings.
				Assert.Equal(new object[] { "True", "False", "True", "484110" }, new object[] { info["EEOq11a"], info["EEOq11b"], info["EEOq11c"], info["NAICS"] });
			}, "GSHASH", "GSPCNSJOBS");
		}

		[Fact]
		public void LoginSetsTheCompanyNumberThatTheExtractionReads()
		{
			WizardPage page = wf.GetNext("EligibilityQuestions");
			Assert.IsType<Pages.Login>(page);
			// A company number of spaces only is refused.
			Assert.False(Leave(page, p => Find<TextBox>(p, "txtCompanyNumber").Text = "  "));
			// The number is trimmed before it is stored.
			Assert.True(Leave(page, p => Find<TextBox>(p, "txtCompanyNumber").Text = " 1234567 "));
			Assert.Equal("1234567", state.EEOCompanyNumber);
			Assert.IsType<Pages.EEO_MapEmployees>(wf.GetNext("Login"));
			Restoring(() => Assert.Equal("1234567", Field<Hashtable>(SaveAndExtract(), "otherinfo")["EEOCompanyNumber"]), "GSHASH", "GSPCNSJOBS");
		}

		[Fact]
		public void CESOptionsWriteThePCNSJobsThatTheExtractionReads()
		{
			state.ReportCES = true;
			WizardPage page = wf.GetNext("ChooseDateRange");
			Assert.IsType<Pages.CESOptions>(page);
			Restoring(() =>
			{
				List<string> shown = new List<string>();
				Assert.True(Leave(page, p =>
				{
					CheckedListBox jobs = Find<CheckedListBox>(p, "clbJobs");
					foreach (object item in jobs.CheckedItems)
					{
						// The first word of each item's text is the job code. The codes checked
						// when the page opened are recorded before any change.
						shown.Add(item.ToString().Split(' ')[0]);
					}
					// CLERK is unchecked and SALES checked, so the stored set becomes the initial
					// one minus CLERK plus SALES.
					jobs.SetItemChecked(jobs.Items.IndexOf("CLERK - Office Clerk"), false);
					jobs.SetItemChecked(jobs.Items.IndexOf("SALES - Sales Representative"), true);
					Find<RadioButton>(p, "yessalhours").Checked = true;
				}));
				Assert.Equal(new[] { "CLERK", "DRIVER", "TECH", "WHSE" }, shown);
				Assert.True(state.CalculateSalaryHours);
				Assert.Contains(wf.GetNext("CESOptions").Name, new[] { "PreExport", "Export" });
				GreatPlainsIntegration gi = SaveAndExtract();
				List<string> read = Field<List<string>>(gi, "pcnsJobs");
				// The test does not rely on the order in which jobs are read, so the list is
				// sorted before comparing.
				read.Sort();
				Assert.Equal(new[] { "DRIVER", "SALES", "TECH", "WHSE" }, read);
				Assert.Equal("True", (Field<Hashtable>(gi, "otherinfo"))["CalculateSalaryHours"]);
			}, "GSHASH", "GSPCNSJOBS");
		}
	}
}
