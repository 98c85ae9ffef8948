/*
 * Provides a wizard page where the user views and edits payroll tax deposit rows kept in the
 * GSTAXDEPOSITS table. The wizard passes a GPState through WizLoadState, and every database call
 * here uses its connection details, so it must arrive before the page is set up. Each time the
 * page is shown, SetupMapper reads the table into a DataTable and binds it to a grid. On leaving,
 * SaveData clears the table and writes the grid's complete rows back. FillData can instead rebuild
 * the table from payroll transactions for the quarter ending at the reporting end date.
 */
namespace Syvetix.GPWizardCommon
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using Syvetix.WizardControl;
	using Syvetix.Controls;
	using Syvetix.GSUtils;

	public class TaxDeposits : Syvetix.WizardControl.WizardPage
	{
		private System.ComponentModel.Container components = null;
		private Syvetix.Controls.GenericMapper deposits;
		/// <summary>
		/// Set by WizLoadState, and read for server, database and login by SetupMapper, SaveData
		/// and FillData.
		/// </summary>
		private GPState state;
        private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds the rows loaded by SetupMapper, which SaveData reads back. It stays null until a
		/// load succeeds.
		/// </summary>
		private System.Data.DataTable table;
		
		public TaxDeposits()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void WizLoadState(WizardState state)
		{
			// The cast throws if the wizard passes any other state type.
			this.state = (GPState) state;
			base.WizLoadState (state);
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			SetupMapper();
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			SaveData();
			// Returns true even when saving fails, because SaveData reports and swallows its own
			// errors.
			return true;
		}

		private void SetupMapper() 
		{
			try
			{
				// The captions match the SQL aliases below and the column names SaveData looks up,
				// so renaming one means renaming all three.
				ArrayList headers = new ArrayList();

				//STATE, PAIDDATE, TAXWITHHELD, TAXDEPOSITED

				GenericColumn column = new GenericColumn(Syvetix.Controls.ColumnTypes.TextBox, "", null, null, "State", 100, false);
				headers.Add(column);

				column = new GenericColumn(Syvetix.Controls.ColumnTypes.TextBox, "", null, null, "Paid Date", 100, false);
				headers.Add(column);

				column = new GenericColumn(Syvetix.Controls.ColumnTypes.TextBox, "", null, null, "Tax Withheld", 100, false);
				headers.Add(column);

				column = new GenericColumn(Syvetix.Controls.ColumnTypes.TextBox, "", null, null, "Tax Deposited", 100, false);
				headers.Add(column);

				using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				{
					// CONVERT style 101 turns the date into mm/dd/yyyy text, which SaveData parses
					// back with MathUtils.TryDate.
					table = SqlUtils.ExecuteReader("SELECT STATE AS [State], CONVERT(varchar(50), PAIDDATE, 101) AS [Paid Date], TAXWITHHELD AS [Tax Withheld], TAXDEPOSITED AS [Tax Deposited] FROM GSTAXDEPOSITS", conn);
				}

				deposits.Init(headers, table);
			}
			catch (Exception ex)
			{
				// After a failure, table may still be null, and leaving the page then saves
				// nothing.
				VisualUtils.ShowError("Unexpected error retrieving tax deposit information.", "Unexpected Error");
				Logger.WriteToLog(ex, "Unexpected error retrieving tax deposit information.");
			}
		}

		private void SaveData() 
		{
			try
			{
				// Returning here keeps the existing rows when no load succeeded, since the delete
				// below would otherwise wipe them.
				if (table == null)
					return;

				using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				{
					// All rows are removed before reinserting, so afterwards the table holds only
					// the rows that pass the checks and insert without error.
					string sql = "DELETE FROM GSTAXDEPOSITS";
					SqlCommand cmd = new SqlCommand(sql, conn);
					cmd.ExecuteNonQuery();

					foreach (DataRow row in table.Rows)
					{
						if (row["State"].ToString() != "" && row["Paid Date"].ToString() != "" && row["Tax Withheld"].ToString() != "" && row["Tax Deposited"].ToString() != "")
						{
							System.DateTime paidDate = System.DateTime.Now;
							decimal taxWithheld = 0, taxDeposited = 0;

							// A row whose date does not parse is dropped without a message.
							if (MathUtils.TryDate(row["Paid Date"].ToString(), out paidDate))	// Verify good datetype
							{
								MathUtils.TryDecimal(row["Tax Withheld"].ToString(), out taxWithheld);	// The sql will error out on non-number, no need to issue custom error.
								MathUtils.TryDecimal(row["Tax Deposited"].ToString(), out taxDeposited);

								// Each insert has its own handler, so a failing row is reported
								// and the loop continues with the next one.
								try
								{
									sql = "INSERT INTO GSTAXDEPOSITS (STATE, PAIDDATE, TAXWITHHELD, TAXDEPOSITED)";
									sql += " VALUES (@state, @paidDate, @taxWithheld, @taxDeposited)";

									cmd = new SqlCommand(sql, conn);
									cmd.Parameters.AddWithValue("@state", row["State"].ToString());
									cmd.Parameters.AddWithValue("@paidDate", paidDate);
									cmd.Parameters.AddWithValue("@taxWithheld", taxWithheld);
									cmd.Parameters.AddWithValue("@taxDeposited", taxDeposited);
									cmd.ExecuteNonQuery();
								}
								catch (Exception ex)
								{
									VisualUtils.ShowError("Unexpected error saving Tax Deposit info for Paid Date (" + paidDate.ToShortDateString() + ").", "Unexpected Error");
									Logger.WriteToLog(ex, "Unexpected error saving Tax Deposit info for Paid Date (" + paidDate.ToShortDateString() + ").  SQL: " + sql);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				VisualUtils.ShowError("Unexpected error saving Tax Deposits", "Unexpected Error");
				Logger.WriteToLog(ex, "Unexpected error saving Tax Deposits");
			}
		}

		private void FillData() 
		{
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				using (SqlCommand cmd = new SqlCommand("DELETE FROM GSTAXDEPOSITS", conn))
				{
					cmd.ExecuteNonQuery();

					// Parse throws on an unreadable ReportingEndDate, and nothing here catches it.
					DateTime endDate = System.DateTime.Parse(state.ReportingEndDate);
					// Goes back three months, then to day 1 of that month. For example, day 30 of
					// month 6 becomes day 30 of month 3, and subtracting 29 days gives day 1 of
					// month 3.
					DateTime startDate = endDate.AddMonths(-3).AddDays(-endDate.Day + 1);
					// Sums UPR30300 amounts per payroll code and check date in that range, and
					// stores the same sum as both withheld and deposited.
					cmd.CommandText = "INSERT INTO GSTAXDEPOSITS SELECT PAYROLCD as STATE, CHEKDATE as PAIDDATE, sum(UPRTRXAM) as TAXWITHHELD, sum(UPRTRXAM) as TAXDEPOSITED from UPR30300 where PAYROLCD in ('ME') and CHEKDATE between @startDate and @endDate group by PAYROLCD, CHEKDATE order by CHEKDATE";
					cmd.Parameters.AddWithValue("@startDate", startDate);
					cmd.Parameters.AddWithValue("@endDate", endDate);
					cmd.ExecuteNonQuery();
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on a managed dispose, while the base call runs
			// either way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.deposits = new Syvetix.Controls.GenericMapper();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // deposits
            // 
            this.deposits.AllowMoreRows = true;
            this.deposits.AlternatingBackColor = System.Drawing.Color.Gainsboro;
            this.deposits.BackColor = System.Drawing.Color.White;
            this.deposits.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(211)), ((System.Byte)(206)));
            this.deposits.Location = new System.Drawing.Point(40, 43);
            this.deposits.MainBackColor = System.Drawing.Color.White;
            this.deposits.Name = "deposits";
            this.deposits.Size = new System.Drawing.Size(424, 194);
            this.deposits.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 32);
            this.label1.TabIndex = 17;
            this.label1.Text = "If the state you are filing SUTA to requires that you report the dates and amount" +
                "s of payroll tax deposits, you can enter them here.";
            // 
            // TaxDeposits
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.deposits);
            this.Name = "TaxDeposits";
            this.Size = new System.Drawing.Size(503, 280);
            this.WizDescription = "Enter payroll tax deposits to be reported in your quarterly filing.";
            this.WizTitle = "Payroll Tax Deposits";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
