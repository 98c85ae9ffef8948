/*
 * Builds a grid with one row per agency in
 * state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo, filled from
 * state.Act32AgencyAssignedAccountNumbers, and writes the edited numbers back into that dictionary
 * on leaving. WizLoadState must run first because it sets the state that both steps read. Each
 * visit rebuilds the grid from the dictionary, so numbers entered on an earlier visit come back.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Syvetix.Controls;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page that collects the employer account number of each PA Act 32 collection agency that assigns one
	/// (the agencies AtlasLocalW2Mapper found). The numbers go to state.Act32AgencyAssignedAccountNumbers, which
	/// SetGSHASH saves for the extraction; a blank number leaves the agency's default.
	/// </summary>
	public class PAAgencyAccount : WizardPage
	{
		private GPState state;
		private DataTable accounts;
		private GenericMapper accountMapper;
		private Label label1;
		private System.ComponentModel.Container components = null;

		public PAAgencyAccount()
		{
			InitializeComponent();
		}

		public override void WizLoadState(WizardState st)
		{
			state = (GPState)st;
			base.WizLoadState(st);
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			accounts = new DataTable();
			accounts.Columns.Add("Agency");
			accounts.Columns.Add("Account");
			// An agency with no saved number gets a null cell from TryGetValue, which shows as
			// empty.
			foreach (string agency in state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo)
			{
				string number;
				state.Act32AgencyAssignedAccountNumbers.TryGetValue(agency, out number);
				accounts.Rows.Add(agency, number);
			}
			// Set after the rows are added, so only the account column can be edited.
			accounts.Columns["Agency"].ReadOnly = true;
			ArrayList cols = new ArrayList();
			cols.Add(new GenericColumn(ColumnTypes.LABEL, "", null, null, "Collection Agency", 260));
			cols.Add(new GenericColumn(ColumnTypes.Edit, "", null, null, "Employer Account Number", 200));
			accountMapper.Init(cols, accounts);
			label1.Text = accounts.Rows.Count > 0
				? "Enter the employer account number that each tax collection agency below assigned to you."
				: "None of your local tax codes is collected by an agency that assigns employer account numbers. Click Next to continue.";
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// Every row is written back, whichever way the user leaves, so the dictionary gains a
			// key for each listed agency. An empty cell becomes an empty string through ToString
			// and Trim.
			foreach (DataRow row in accounts.Rows)
			{
				state.Act32AgencyAssignedAccountNumbers[row["Agency"].ToString()] = row["Account"].ToString().Trim();
			}
			return true;
		}

		public override string WizGetHelp()
		{
			return "PAAgencyAccount";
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
			this.accountMapper = new Syvetix.Controls.GenericMapper();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(480, 32);
			this.label1.TabIndex = 0;
			// 
			// accountMapper
			// 
			this.accountMapper.AllowMoreRows = false;
			this.accountMapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.accountMapper.BackColor = System.Drawing.Color.White;
			this.accountMapper.HeaderBackColor = System.Drawing.Color.FromArgb(206, 211, 206);
			this.accountMapper.Location = new System.Drawing.Point(8, 44);
			this.accountMapper.MainBackColor = System.Drawing.Color.White;
			this.accountMapper.Name = "accountMapper";
			this.accountMapper.Size = new System.Drawing.Size(480, 224);
			this.accountMapper.TabIndex = 1;
			// 
			// PAAgencyAccount
			// 
			this.Controls.Add(this.accountMapper);
			this.Controls.Add(this.label1);
			this.MacroStep = "Select Options";
			this.Name = "PAAgencyAccount";
			this.Size = new System.Drawing.Size(503, 280);
			this.WizDescription = "Enter the account numbers your local tax collection agencies assigned to you.";
			this.WizTitle = "PA Act 32 Agency Account Numbers";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
