/*
 * Reads the states that are set up in UPR40100 and have positive state wages in the year-end wage
 * file, and shows them in a grid where only the ID can be edited. On leaving, it writes every ID
 * back. LoadStates runs when the state is loaded, where errors are only logged, and again on each
 * page setup, where errors propagate. Each load replaces the table and recomputes UseNJOptions.
 * SaveStateIds updates UPR40100 for every row and, once a reporting year is set, also that year's
 * rows in the year-end wage file.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix.Controls;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page that lists the states with state wages and their state tax IDs (UPR40100.Stat_Tax_ID) and saves
	/// the confirmed IDs back for the extraction. It also decides UseNJOptions: New Jersey wages need the NJ page.
	/// </summary>
	public class StateW2Id : WizardPage
	{
		private GPState state;
		private DataTable states;
		private GenericMapper stateIdMapper;
		private Label label1;
		private System.ComponentModel.Container components = null;

		public StateW2Id()
		{
			InitializeComponent();
		}

		public override void WizLoadState(WizardState st)
		{
			state = (GPState)st;
			base.WizLoadState(st);
			// The wizard loads this page as it opens, before a year is chosen, so wages of any year count here.
			try
			{
				LoadStates();
			}
			catch (Exception ex)
			{
				Logger.WriteToLog(ex, "Unable to read the states with state wages.");
			}
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			LoadStates();
			ArrayList cols = new ArrayList();
			cols.Add(new GenericColumn(ColumnTypes.LABEL, "", null, null, "State", 60));
			cols.Add(new GenericColumn(ColumnTypes.LABEL, "", null, null, "Description", 200));
			cols.Add(new GenericColumn(ColumnTypes.Edit, "", null, null, "State Tax ID", 180));
			stateIdMapper.Init(cols, states);
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			try
			{
				SaveStateIds();
			}
			catch (Exception ex)
			{
				// On failure the error is shown and logged, and false is returned in place of
				// true. By contrast, a failed load in WizLoadState is only logged.
				VisualUtils.ShowError("Unable to save the state tax IDs: " + ex.Message, "State Tax IDs");
				Logger.WriteToLog(ex, "Unable to save the state tax IDs.");
				return false;
			}
			return true;
		}

		public override string WizGetHelp()
		{
			return "StateW2IDs";
		}

		private void LoadStates()
		{
			// Only states set up in GP (UPR40100) can carry an ID; the year-end wage file tells which have wages.
			string sql = "SELECT RTRIM(FUTASUTA) AS State, RTRIM(DSCRIPTN) AS Description, RTRIM(Stat_Tax_ID) AS StateID FROM UPR40100";
			// Darwin selects TWUPR105 in place of UPR10105. Without a reporting year the subquery
			// covers every year, so a state with wages in any year is listed.
			sql += " WHERE FUTASUTA IN (SELECT STATECD FROM " + (state.Darwin ? "TWUPR105" : "UPR10105") + " WHERE STATEWGS > 0";
			if (state.ReportingYear > 0)
			{
				sql += " AND RPTNGYR = @year";
			}
			sql += ") ORDER BY FUTASUTA";
			DataTable table = new DataTable();
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				using (SqlDataAdapter da = new SqlDataAdapter(sql, conn))
				{
					if (state.ReportingYear > 0)
					{
						da.SelectCommand.Parameters.AddWithValue("@year", state.ReportingYear);
					}
					da.Fill(table);
				}
			}
			// Marking these two columns read-only leaves StateID as the only editable value.
			table.Columns["State"].ReadOnly = true;
			table.Columns["Description"].ReadOnly = true;
			states = table;
			// Recomputed on every load, so choosing a year can switch the NJ options on or off.
			state.UseNJOptions = states.Select("State = 'NJ'").Length > 0;
		}

		private void SaveStateIds()
		{
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				foreach (DataRow row in states.Rows)
				{
					// Every row is written, whether it was changed or not; a blank ID is saved as
					// an empty string after Trim.
					using (SqlCommand cmd = new SqlCommand("UPDATE UPR40100 SET Stat_Tax_ID = @id WHERE FUTASUTA = @state", conn))
					{
						cmd.Parameters.AddWithValue("@id", row["StateID"].ToString().Trim());
						cmd.Parameters.AddWithValue("@state", row["State"].ToString());
						cmd.ExecuteNonQuery();
						// The W-2 extraction reports the year-end wage file's ID over the setup's when it has one.
						if (state.ReportingYear > 0)
						{
							// The command is reused, so @id and @state stay bound and only @year
							// is added. A new command is made for each row, so @year is never
							// added twice.
							cmd.CommandText = "UPDATE " + (state.Darwin ? "TWUPR105" : "UPR10105") + " SET ESTIDNBR = @id WHERE STATECD = @state AND RPTNGYR = @year";
							cmd.Parameters.AddWithValue("@year", state.ReportingYear);
							cmd.ExecuteNonQuery();
						}
					}
				}
			}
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
			this.label1 = new System.Windows.Forms.Label();
			this.stateIdMapper = new Syvetix.Controls.GenericMapper();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(480, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "These states have state wages. Verify the state tax ID that each state assigned to you; it is reported on your state W-2s.";
			// 
			// stateIdMapper
			// 
			this.stateIdMapper.AllowMoreRows = false;
			this.stateIdMapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.stateIdMapper.BackColor = System.Drawing.Color.White;
			this.stateIdMapper.HeaderBackColor = System.Drawing.Color.FromArgb(206, 211, 206);
			this.stateIdMapper.Location = new System.Drawing.Point(8, 44);
			this.stateIdMapper.MainBackColor = System.Drawing.Color.White;
			this.stateIdMapper.Name = "stateIdMapper";
			this.stateIdMapper.Size = new System.Drawing.Size(480, 224);
			this.stateIdMapper.TabIndex = 1;
			// 
			// StateW2Id
			// 
			this.Controls.Add(this.stateIdMapper);
			this.Controls.Add(this.label1);
			this.MacroStep = "Select Options";
			this.Name = "StateW2Id";
			this.Size = new System.Drawing.Size(503, 280);
			this.WizDescription = "Use the table below to enter and verify your state tax IDs.";
			this.WizTitle = "State W2 IDs";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
