/*
 * Drives pages through the real WizardControl with small factories, so its Next, Previous and quit
 * handling run the pages' life cycle. CommonPagesFactory chains two pages and then ends, and
 * OnePageFactory offers a single page. The tests seed company tables, click through the wizard,
 * check the state and the database, and then clear the tables.
 */
using Syvetix.WizardControl.WizardFactories;

namespace Syvetix.Tests
{
	/// <summary>Pages of part 003 walked through the real WizardControl, under Xvfb, on the sample company.</summary>
	public class WizardControlTests
	{
		private class CommonPagesFactory : MultiStateBaseFactory
		{
			public CommonPagesFactory(GPState state) : base(state, null)
			{
			}

			public override WizardPage GetFirst()
			{
				return GetCachedPage("Ten99Source");
			}

			public override WizardPage GetNext(string id)
			{
				// Any id other than Ten99Source, including TaxDeposits, yields null, so Next on
				// the second page ends the wizard.
				return id == "Ten99Source" ? GetCachedPage("TaxDeposits") : null;
			}
		}

		private class OnePageFactory : MultiStateBaseFactory
		{
			private readonly string id;

			public OnePageFactory(GPState state, string id) : base(state, null)
			{
				this.id = id;
			}

			public override WizardPage GetFirst()
			{
				return GetCachedPage(id);
			}

			public override WizardPage GetNext(string id)
			{
				return null;
			}
		}

		private static void Click(Control wizard, string text)
		{
			// Only buttons that are grandchildren of the wizard are searched, and First throws if
			// no button has the given text.
			Button button = wizard.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == text);
			button.PerformClick();
			Application.DoEvents();
		}

		[Fact]
		public void NextAndPreviousRunEachPagesLifeCycle()
		{
			GPState state = SampleState();
			CommonPagesFactory factory = new CommonPagesFactory(state);
			using (SqlConnection conn = Connect())
			using (Form form = new Form())
			{
				// One batch empties GSTAXDEPOSITS and inserts a single Maine row, with the values
				// in the table's column order.
				SqlUtils.ExecuteNonQuery("DELETE FROM GSTAXDEPOSITS INSERT INTO GSTAXDEPOSITS VALUES ('ME', '2025-04-30', 120.5, 120.5)", conn);
				// This leftover row must be gone once the first page is set up, as the zero count
				// below checks.
				SqlUtils.ExecuteNonQuery("INSERT INTO GS1099 (VENDORID, TEN99TYPE) VALUES ('LEFTOVER', 'MISC')", conn);
				try
				{
					WizardControl.WizardControl wizard = new WizardControl.WizardControl();
					wizard.Dock = DockStyle.Fill;
					form.Controls.Add(wizard);
					WizardButton? ended = null;
					wizard.OnWizardQuit += delegate(object sender, WizardButton button) { ended = button; };
					wizard.Init(factory, new string[] { "1099" });
					form.Show();
					Application.DoEvents();

					Ten99Source source = (Ten99Source)factory.GetCachedPage("Ten99Source");
					Assert.Same(state, source.State);
					Assert.Same(wizard, source.WizardControl);
					Assert.Equal(0, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM GS1099", conn));

					wizard.ClickNextButton();
					Application.DoEvents();
					Assert.Equal("Dynamics GP", state.Source1099Data);
					TaxDeposits deposits = (TaxDeposits)factory.GetCachedPage("TaxDeposits");
					Assert.Same(wizard, deposits.WizardControl);
					Assert.NotNull(deposits.Parent);

					Click(wizard, "< &Previous");
					Assert.NotNull(source.Parent);
					Assert.Null(deposits.Parent);
					// Going back must not delete the deposit that was seeded before the wizard
					// started.
					Assert.Equal(1, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM GSTAXDEPOSITS WHERE STATE = 'ME' AND TAXWITHHELD = 120.5", conn));

					wizard.ClickNextButton();
					// The first Next reaches TaxDeposits again. The second finds no next page, so
					// the wizard quits and reports the Next button.
					wizard.ClickNextButton();
					Application.DoEvents();
					Assert.Equal(WizardButton.Next, ended);
				}
				finally
				{
					// Both tables are emptied completely, not put back to what they held before
					// the test.
					SqlUtils.ExecuteNonQuery("DELETE FROM GSTAXDEPOSITS DELETE FROM GS1099", conn);
				}
			}
		}

		[Fact]
		public void ThePsdPageArrivedAtByNextHoldsTheUserUntilAHeadquartersPsdIsChosen()
		{
			using (SqlConnection conn = Connect())
			using (Form form = new Form())
			{
				// Pointing the employee PSD field at a user-defined column gives the mapper data,
				// while no headquarters PSD is chosen.
				Act32Utils.SetValueForAct32Hash("EEPSDField", "UPR00100.USERDEF2", conn);
				try
				{
					WizardControl.WizardControl wizard = new WizardControl.WizardControl();
					form.Controls.Add(wizard);
					WizardButton? ended = null;
					wizard.OnWizardQuit += delegate(object sender, WizardButton button) { ended = button; };
					wizard.Init(new OnePageFactory(SampleState(), "HQandEEPSDMapper"), new string[] { "Act 32" });
					form.Show();
					Application.DoEvents();
					wizard.ClickNextButton();
					Application.DoEvents();
					// A null result means the quit event never fired, so Next left the user on the
					// page.
					Assert.Null(ended);
				}
				finally
				{
					SqlUtils.ExecuteNonQuery("DELETE FROM GSACT32HASH", conn);
				}
			}
		}
	}
}
