using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Syvetix.GPWizard;
using Syvetix.GPWizardCommon;
using Syvetix.GSUtils;
using Syvetix.WizardControl;
using Xunit;
using Pages = GreatPlainsEFileWizard.WizardPages.DateRange;

namespace Syvetix.Tests
{
	/// <summary>
	/// The EEO-1 and CES date-range pages, reached through GPWizardFactory on the sample company (needs DISPLAY).
	/// What they set is read back the way the wizard and the extraction read it; GSHASH and GSPCNSJOBS are restored.
	/// </summary>
	public class EEOAndCESPagesTests
	{
		private readonly GPState state = new GPState();
		private readonly GPWizardFactory wf;

		public EEOAndCESPagesTests()
		{
			state.servername = SampleCompany.Server;
			state.dbname = state.CompanyID = SampleCompany.Database;
			state.username = SampleCompany.User;
			state.password = SampleCompany.Password;
			state.edition = "Professional";
			state.ForReal = true;
			state.AnnualFiling = state.QuarterlyFiling = state.MonthlyFiling = state.CombineCompanies = false;
			state.DateRangeFiling = true;
			state.StartDate = new DateTime(2025, 12, 1);
			state.EndDate = new DateTime(2025, 12, 14);
			state.ReportNewHire = state.Report401k = state.ReportEEO = state.ReportCES = false;
			state.EEOq11a = state.EEOq11b = state.EEOq11c = state.CalculateSalaryHours = false;
			state.NAICS = state.EEOCompanyNumber = "";
			wf = new GPWizardFactory(new Syvetix.StandAloneFiler.StandAloneFiler(), state, new FakeGPState());
		}

		/// <summary>Shows the page in a window and runs its life cycle up to leaving it forward.</summary>
		private static bool Leave(WizardPage page, Action<Control> fill)
		{
			using (Form form = new Form())
			{
				form.Controls.Add(page);
				form.Show();
				page.WizSetupPage(NavigationDirection.Forward);
				page.WizPerformPageAction(NavigationDirection.Forward);
				Application.DoEvents();
				fill(page);
				bool left = page.WizLeavingPage(NavigationDirection.Forward);
				form.Controls.Remove(page);
				return left;
			}
		}

		private static T Find<T>(Control page, string name) where T : Control
		{
			return (T)page.Controls.Find(name, true)[0];
		}

		private static SqlConnection Connect()
		{
			return GreatPlains.GetSqlConnection(SampleCompany.Server, SampleCompany.Database, SampleCompany.User, SampleCompany.Password);
		}

		/// <summary>Runs write, then puts back the rows of GSHASH and GSPCNSJOBS as they were.</summary>
		private static void Restoring(Action write)
		{
			Dictionary<string, List<object[]>> saved = new Dictionary<string, List<object[]>>();
			string[] tables = { "GSHASH ([KEY], [VALUE]) VALUES (@p0, @p1)", "GSPCNSJOBS (JOB) VALUES (@p0)" };
			using (SqlConnection conn = Connect())
			{
				foreach (string table in tables)
				{
					saved[table] = new List<object[]>();
					using (SqlDataReader dr = new SqlCommand("SELECT * FROM " + table.Split(' ')[0], conn).ExecuteReader())
					{
						while (dr.Read())
						{
							object[] row = new object[dr.FieldCount];
							dr.GetValues(row);
							saved[table].Add(row);
						}
					}
				}
			}
			try
			{
				write();
			}
			finally
			{
				using (SqlConnection conn = Connect())
				{
					foreach (string table in tables)
					{
						SqlUtils.ExecuteNonQuery("DELETE FROM " + table.Split(' ')[0], conn);
						foreach (object[] row in saved[table])
						{
							SqlCommand cmd = new SqlCommand("INSERT INTO " + table, conn);
							for (int i = 0; i < row.Length; i++)
							{
								cmd.Parameters.AddWithValue("@p" + i, row[i]);
							}
							cmd.ExecuteNonQuery();
						}
					}
				}
			}
		}

		/// <summary>The export's step: the state saved to GSHASH, then the extraction's own read of it (and of GSPCNSJOBS).</summary>
		private GreatPlainsIntegration SaveAndExtract()
		{
			state.SetGSHASH();
			GreatPlainsIntegration gi = new GreatPlainsIntegration();
			gi.Init(new string[] { SampleCompany.Server, SampleCompany.User, SampleCompany.Password, SampleCompany.Database, "Professional" });
			foreach (string method in new string[] { "FillOtherInfo", "FillPCNSJobs" })
			{
				typeof(GreatPlainsIntegration).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gi, null);
			}
			return gi;
		}

		private static object Private(GreatPlainsIntegration gi, string field)
		{
			return typeof(GreatPlainsIntegration).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gi);
		}

		[Fact]
		public void InstructionsOpenTheEEOPathAndLeadToTheQuestions()
		{
			state.ReportEEO = true;
			WizardPage page = wf.GetNext("ChooseDateRange");
			Assert.IsType<Pages.Instructions>(page);
			state.ReportNewHire = true;
			Assert.Same(page, wf.GetNext("NewHireAdvancedOptions"));
			Assert.True(Leave(page, p => { }));
			Assert.IsType<Pages.EligibilityQuestions>(wf.GetNext("Instructions"));
		}

		[Fact]
		public void EligibilityQuestionsSetTheAnswersAndNAICSThatTheExtractionReads()
		{
			WizardPage page = wf.GetNext("Instructions");
			Assert.IsType<Pages.EligibilityQuestions>(page);
			Assert.False(Leave(page, p => Find<TextBox>(p, "txtNAICS").Text = "484110"));
			Assert.False(Leave(page, p => { Find<CheckBox>(p, "chkQ11c").Checked = true; Find<TextBox>(p, "txtNAICS").Text = "4841"; }));
			Assert.Equal("", state.NAICS);
			Assert.True(Leave(page, p => { Find<CheckBox>(p, "chkQ11a").Checked = true; Find<CheckBox>(p, "chkQ11c").Checked = true; Find<TextBox>(p, "txtNAICS").Text = "484110"; }));
			Assert.True(state.EEOq11a && !state.EEOq11b && state.EEOq11c);
			Assert.Equal("484110", state.NAICS);
			Assert.IsType<Pages.Login>(wf.GetNext("EligibilityQuestions"));
			Restoring(() =>
			{
				Hashtable info = (Hashtable)Private(SaveAndExtract(), "otherinfo");
				Assert.Equal(new object[] { "True", "False", "True", "484110" }, new object[] { info["EEOq11a"], info["EEOq11b"], info["EEOq11c"], info["NAICS"] });
			});
		}

		[Fact]
		public void LoginSetsTheCompanyNumberThatTheExtractionReads()
		{
			WizardPage page = wf.GetNext("EligibilityQuestions");
			Assert.IsType<Pages.Login>(page);
			Assert.False(Leave(page, p => Find<TextBox>(p, "txtCompanyNumber").Text = "  "));
			Assert.True(Leave(page, p => Find<TextBox>(p, "txtCompanyNumber").Text = " 1234567 "));
			Assert.Equal("1234567", state.EEOCompanyNumber);
			Assert.IsType<Pages.EEO_MapEmployees>(wf.GetNext("Login"));
			Restoring(() => Assert.Equal("1234567", ((Hashtable)Private(SaveAndExtract(), "otherinfo"))["EEOCompanyNumber"]));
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
						shown.Add(item.ToString().Split(' ')[0]);
					}
					jobs.SetItemChecked(jobs.Items.IndexOf("CLERK - Office Clerk"), false);
					jobs.SetItemChecked(jobs.Items.IndexOf("SALES - Sales Representative"), true);
					Find<RadioButton>(p, "yessalhours").Checked = true;
				}));
				Assert.Equal(new[] { "CLERK", "DRIVER", "TECH", "WHSE" }, shown);
				Assert.True(state.CalculateSalaryHours);
				Assert.Contains(wf.GetNext("CESOptions").Name, new[] { "PreExport", "Export" });
				GreatPlainsIntegration gi = SaveAndExtract();
				List<string> read = (List<string>)Private(gi, "pcnsJobs");
				read.Sort();
				Assert.Equal(new[] { "DRIVER", "SALES", "TECH", "WHSE" }, read);
				Assert.Equal("True", ((Hashtable)Private(gi, "otherinfo"))["CalculateSalaryHours"]);
			});
		}
	}
}
