/*
 * Sums each state's captured wages and taxable wages into gp.SutaStates with one grouped query per
 * company, then lists the states in code order in a read-only grid. The period ends on
 * GPState.GetReportingDate and spans one month or one quarter. The states found set the Maine and
 * Florida flags for later pages. The total of all wages decides whether the red warning shows and
 * whether Next is enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix.Controls;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page that shows the period's SUTA wages by state from the SUTA capture table, summed over combined
	/// companies, and tells the later pages whether tax deposits (Maine) or the Florida educational contractor setup
	/// are needed. Next is allowed only when wages were found, for a non-profit, or from the deadline calendar.
	/// </summary>
	public class SUTAReport : WizardPage
	{
		private GPState gp;
		private GenericMapper sutaWages;
		private Label lDirections;
		private Label lNoData;
		private System.ComponentModel.Container components = null;

		public SUTAReport()
		{
			InitializeComponent();
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			gp = (GPState)State;
			// Next stays off unless the check at the end of this method enables it.
			WizButtonsDisableNext();
			// The same rows the extraction reads: ending on the reporting date and starting one month (monthly SUTA)
			// or one quarter before the day after it.
			DateTime endDate = gp.GetReportingDate();
			// Adding the day first keeps month ends aligned. An end of Feb 28 becomes Mar 1, and
			// one month back gives Feb 1. Subtracting the month from Feb 28 directly would give
			// Jan 28.
			DateTime startDate = endDate.AddDays(1).AddMonths(gp.ReportMonthlySuta && gp.MonthlyFiling ? -1 : -3);
			string sql = "SELECT SUTASTATE, SUM(MONTHWAGES) AS WAGES, SUM(MONTHTAXABLE) AS TAXABLE FROM GSSUTACAPTURE WHERE ENDDATE = @end AND STARTDATE = @start GROUP BY SUTASTATE";
			// BinaryStream data uses its own table and column names. The aliases keep the
			// SUTASTATE, WAGES and TAXABLE names, so the reader loop serves both queries.
			if (gp.BinaryStream)
			{
				sql = "SELECT SUTASTAT AS SUTASTATE, SUM(MNTHSWGS) AS WAGES, SUM(MTDTXBWG) AS TAXABLE FROM B3980108 WHERE ENDDATE = @end AND STRTDATE = @start GROUP BY SUTASTAT";
			}
			// Cleared so that returning to this page does not add the same wages a second time.
			gp.SutaStates.Clear();
			using (SqlConnection conn = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
			{
				// With CombineCompanies, each company database is queried in turn on the one
				// connection, and a state's sums add up across companies; otherwise only gp.dbname
				// is read.
				foreach (string company in gp.CombineCompanies ? gp.Companies : new List<string> { gp.dbname })
				{
					conn.ChangeDatabase(company);
					using (SqlCommand cmd = new SqlCommand(sql, conn))
					{
						cmd.Parameters.AddWithValue("@end", endDate);
						cmd.Parameters.AddWithValue("@start", startDate);
						using (GSSqlDataReader reader = (GSSqlDataReader)cmd.ExecuteReader())
						{
							while (reader.Read())
							{
								// Uppercased so the keys match the "ME" and "FL" checks and the
								// "US-" jurisdiction comparison.
								string sutaState = reader.GetString("SUTASTATE").ToUpper();
								// A return from the deadline calendar files one state only, as the extraction does.
								if (gp.InitFilingPage && gp.Jurisdiction != "US-" + sutaState)
								{
									continue;
								}
								if (!gp.SutaStates.ContainsKey(sutaState))
								{
									gp.SutaStates.Add(sutaState, new SutaWages());
								}
								((SutaWages)gp.SutaStates[sutaState]).Add(reader.GetDecimal("WAGES"), reader.GetDecimal("TAXABLE"));
							}
						}
					}
				}
			}

			DataTable rows = new DataTable();
			rows.Columns.Add("State");
			rows.Columns.Add("Wages");
			rows.Columns.Add("Taxable");
			decimal totalWages = 0;
			ArrayList states = new ArrayList(gp.SutaStates.Keys);
			states.Sort();
			foreach (string sutaState in states)
			{
				SutaWages wages = (SutaWages)gp.SutaStates[sutaState];
				rows.Rows.Add(sutaState, wages.TotalWages.ToString("c"), wages.TaxableWages.ToString("c"));
				totalWages += wages.TotalWages;
			}
			ArrayList cols = new ArrayList();
			cols.Add(new GenericColumn(ColumnTypes.LABEL, "", null, null, "State", 80));
			cols.Add(new GenericColumn(ColumnTypes.LABEL, "", null, null, "Total Wages", 160));
			cols.Add(new GenericColumn(ColumnTypes.LABEL, "", null, null, "Taxable Wages", 160));
			sutaWages.Init(cols, rows);

			// Maine's return reports the period's tax deposits; Florida asks for wages paid to educational contractors.
			gp.NeedsTaxDeposits = gp.SutaStates.ContainsKey("ME");
			gp.NeedsFLEducationalContractorSetup = gp.SutaStates.ContainsKey("FL");

			// This is the total over all listed states; a total of zero or less shows the warning.
			lNoData.Visible = totalWages <= 0;
			lNoData.Text = "No SUTA wages were found for the period ending " + endDate.ToShortDateString() + ". Run the Period End SUTA Report for this period in Dynamics GP (Reports > Payroll > Period End).";
			// A non-profit, or a return started from the deadline calendar, may go on without
			// wages.
			if (totalWages > 0 || gp.NonProfit || gp.InitFilingPage)
			{
				WizButtonsEnableNext();
			}
			base.WizSetupPage(nd);
		}

		public override string WizGetHelp()
		{
			return "SutaReport";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lDirections = new System.Windows.Forms.Label();
			this.sutaWages = new Syvetix.Controls.GenericMapper();
			this.lNoData = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lDirections
			// 
			this.lDirections.Location = new System.Drawing.Point(8, 8);
			this.lDirections.Name = "lDirections";
			this.lDirections.Size = new System.Drawing.Size(480, 32);
			this.lDirections.TabIndex = 0;
			this.lDirections.Text = "These are the SUTA wages of the period by state, as your last Period End SUTA Report captured them. If they are not right, correct the payroll and run that report again.";
			// 
			// sutaWages
			// 
			this.sutaWages.AllowMoreRows = false;
			this.sutaWages.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.sutaWages.BackColor = System.Drawing.Color.White;
			this.sutaWages.HeaderBackColor = System.Drawing.Color.FromArgb(206, 211, 206);
			this.sutaWages.Location = new System.Drawing.Point(8, 44);
			this.sutaWages.MainBackColor = System.Drawing.Color.White;
			this.sutaWages.Name = "sutaWages";
			this.sutaWages.Size = new System.Drawing.Size(480, 180);
			this.sutaWages.TabIndex = 1;
			// 
			// lNoData
			// 
			this.lNoData.ForeColor = System.Drawing.Color.Red;
			this.lNoData.Location = new System.Drawing.Point(8, 232);
			this.lNoData.Name = "lNoData";
			this.lNoData.Size = new System.Drawing.Size(480, 40);
			this.lNoData.TabIndex = 2;
			this.lNoData.Visible = false;
			// 
			// SUTAReport
			// 
			this.Controls.Add(this.lNoData);
			this.Controls.Add(this.sutaWages);
			this.Controls.Add(this.lDirections);
			this.MacroStep = "Verify Reports";
			this.Name = "SUTAReport";
			this.Size = new System.Drawing.Size(503, 280);
			this.WizDescription = "Verify your SUTA information.";
			this.WizTitle = "Verify SUTA Report Information";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
