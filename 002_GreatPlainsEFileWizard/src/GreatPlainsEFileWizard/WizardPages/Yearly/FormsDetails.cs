/*
 * Wizard page that asks whether to combine several companies into one filing and looks up the
 * company name for the forms. On entry it resets the choice to No and disables both radios unless
 * the registration package is "C". It fills the hidden name box from the CompanyName key in
 * GSHASH, or, if that gives nothing, from SY01500 in the system database by company ID. Choosing
 * Yes shows the instruction label only when 1099 reporting is on. On leaving, it writes the
 * combine choice back to the shared state, and the name too if the box is visible.
 */
namespace GreatPlainsEFileWizard.WizardPages.Yearly
{
	using System;
	using Syvetix.WizardControl;
	using Syvetix.GPWizardCommon;
	using System.Data.SqlClient;
	using Syvetix.GSUtils;

	/// <summary>
	/// Summary description for FormsDetails.
	/// </summary>
	public class FormsDetails : Syvetix.WizardControl.WizardPage
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox compname;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel combineopt;
		private System.Windows.Forms.RadioButton yescombine;
		private System.Windows.Forms.RadioButton nocombine;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labCCInst;

		GPState state;
		public FormsDetails()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormsDetails));
            this.compname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combineopt = new System.Windows.Forms.Panel();
            this.yescombine = new System.Windows.Forms.RadioButton();
            this.nocombine = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.labCCInst = new System.Windows.Forms.Label();
            this.combineopt.SuspendLayout();
            this.SuspendLayout();
            // 
            // compname
            // 
            this.compname.Location = new System.Drawing.Point(16, 252);
            this.compname.Name = "compname";
            this.compname.Size = new System.Drawing.Size(296, 20);
            this.compname.TabIndex = 9;
            this.compname.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(208, 256);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Enter the Company Name as it should appear on your forms:";
            this.label2.Visible = false;
            // 
            // combineopt
            // 
            this.combineopt.Controls.Add(this.yescombine);
            this.combineopt.Controls.Add(this.nocombine);
            this.combineopt.Controls.Add(this.label3);
            this.combineopt.Location = new System.Drawing.Point(16, 13);
            this.combineopt.Name = "combineopt";
            this.combineopt.Size = new System.Drawing.Size(520, 48);
            this.combineopt.TabIndex = 24;            
            // 
            // yescombine
            // 
            this.yescombine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.yescombine.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.yescombine.Location = new System.Drawing.Point(416, 24);
            this.yescombine.Name = "yescombine";
            this.yescombine.Size = new System.Drawing.Size(48, 16);
            this.yescombine.TabIndex = 1;
            this.yescombine.Text = "Yes";
            this.yescombine.CheckedChanged += new System.EventHandler(this.nocombine_CheckedChanged);
            // 
            // nocombine
            // 
            this.nocombine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.nocombine.Checked = true;
            this.nocombine.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.nocombine.Location = new System.Drawing.Point(472, 24);
            this.nocombine.Name = "nocombine";
            this.nocombine.Size = new System.Drawing.Size(40, 16);
            this.nocombine.TabIndex = 2;
            this.nocombine.TabStop = true;
            this.nocombine.Text = "No";
            this.nocombine.CheckedChanged += new System.EventHandler(this.nocombine_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(416, 32);
            this.label3.TabIndex = 0;
            this.label3.Text = "Would you like to combine multiple Dynamics GP companies into a single company fo" +
                "r this filing?";
            // 
            // labCCInst
            // 
            this.labCCInst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCCInst.Location = new System.Drawing.Point(16, 69);
            this.labCCInst.Name = "labCCInst";
            this.labCCInst.Size = new System.Drawing.Size(512, 112);
            this.labCCInst.TabIndex = 25;
            this.labCCInst.Text = resources.GetString("labCCInst.Text");
            this.labCCInst.Visible = false;
            // 
            // FormsDetails
            // 
            this.Controls.Add(this.labCCInst);
            this.Controls.Add(this.combineopt);
            this.Controls.Add(this.compname);
            this.Controls.Add(this.label2);
            this.Name = "FormsDetails";
            this.Size = new System.Drawing.Size(544, 280);
            this.WizDescription = "Combine Company Option";
            this.WizTitle = "Dynamics GP Options";
            this.combineopt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			// Set state first: changing nocombine.Checked below can fire the CheckedChanged
			// handler, and that handler reads state.
			this.state = (GPState)this.State;
			this.nocombine.Checked = true;
			labCCInst.Visible = false;
			// Only package "C" may combine; for any other package both radios are disabled and
			// stay on the default No.
			if(state.RegistrationInfo.GSPackage != "C")
				this.nocombine.Enabled = this.yescombine.Enabled = false;

			compname.Text = string.Empty;
			string sqlStatement = "SELECT MAX([VALUE])";
			sqlStatement += " FROM GSHASH";
			sqlStatement += " WHERE [KEY] = 'CompanyName'";
			// MAX collapses duplicate keys to one value and gives NULL when no row matches; the
			// DBNull test leaves the box empty in that case.
			using (SqlConnection sqlConnection = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				SqlCommand hs = new SqlCommand(sqlStatement, sqlConnection);
				if(hs.ExecuteScalar() != null && hs.ExecuteScalar() != System.DBNull.Value)
				{
					compname.Text = hs.ExecuteScalar().ToString().Trim();
				}
			}

			// Falls back to the company master name when there is no override or it trimmed to
			// empty.
			if(compname.Text == string.Empty)
			{
				sqlStatement = "SELECT MAX(CMPNYNAM)";
				sqlStatement += " FROM SY01500";
				sqlStatement += " WHERE INTERID = @CompanyID";
				using (SqlConnection sqlConnection = GreatPlains.GetSqlConnection(state.servername, state.systemdb, state.username, state.password))
				{
					using (SqlCommand cmd = new SqlCommand(sqlStatement, sqlConnection))
					{
						cmd.Parameters.AddWithValue("@CompanyID", Convert.ToString(state.CompanyID) ?? string.Empty);
						compname.Text = cmd.ExecuteScalar().ToString().Trim();
					}
				}
			}
		}

		public override string WizGetHelp()
		{
			return "AdditionalFormsDetails";
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// While compname is hidden, the name already in state is kept rather than replaced.
			state.CompanyName = compname.Visible ? compname.Text : state.CompanyName;
			state.CombineCompanies = yescombine.Checked;
			return true;
		}

		/// <summary>
		/// Handles CheckedChanged for both radios, so it runs once for the button that clears and
		/// once for the one that sets.
		/// </summary>
		private void nocombine_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.yescombine.Checked && state.Report1099)
			{
				this.labCCInst.Visible = true;
			}
			else
			{
				this.labCCInst.Visible = false;
			}
		}
	}
}
