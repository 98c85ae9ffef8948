/*
 * Lets the user choose which GP job titles count as production and nonsupervisory for the CES
 * report, and whether salaried hours are calculated. WizSetupPage reads the saved titles from
 * GSPCNSJOBS and every title in UPR40301, and fills clbJobs and the parallel jobs list in the same
 * order. WizLeavingPage writes the checked titles back and stores the radio choice in the shared
 * GPState. WizSetupPage must run first, since it sets state.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Syvetix;
using Syvetix.GPWizardCommon;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace GreatPlainsEFileWizard.WizardPages.DateRange
{
	/// <summary>
	/// Options of the CES (Current Employment Statistics) report: the GP job titles held by
	/// production and nonsupervisory employees, kept in GSPCNSJOBS for FillPCNSJobs, and whether
	/// salaried pay gets the standard hours of its pay period (GPState.CalculateSalaryHours).
	/// </summary>
	public class CESOptions : WizardPage
	{
		private GPState state;
		/// <summary>
		/// Holds the bare job codes in the same order as the clbJobs items, so a checked index maps
		/// back to its code without parsing the "code - description" text.
		/// </summary>
		private List<string> jobs = new List<string>();
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckedListBox clbJobs;
		private Syvetix.Controls.GPGroupBox gpGroupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton yessalhours;
		private System.Windows.Forms.RadioButton nosalhours;
		private System.ComponentModel.Container components = null;

		public CESOptions()
		{
			InitializeComponent();
		}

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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.gpGroupBox1 = new Syvetix.Controls.GPGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.clbJobs = new System.Windows.Forms.CheckedListBox();
			this.gpGroupBox2 = new Syvetix.Controls.GPGroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.yessalhours = new System.Windows.Forms.RadioButton();
			this.nosalhours = new System.Windows.Forms.RadioButton();
			this.gpGroupBox1.SuspendLayout();
			this.gpGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox1.Controls.Add(this.clbJobs);
			this.gpGroupBox1.Controls.Add(this.label1);
			this.gpGroupBox1.Location = new System.Drawing.Point(8, 0);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(520, 216);
			this.gpGroupBox1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(500, 30);
			this.label1.TabIndex = 0;
			this.label1.Text = "Check the job titles of production and nonsupervisory employees. The CES report " +
				"gives their number, payroll and hours apart from those of all employees.";
			// 
			// clbJobs
			// 
			this.clbJobs.CheckOnClick = true;
			this.clbJobs.IntegralHeight = false;
			this.clbJobs.Location = new System.Drawing.Point(10, 42);
			this.clbJobs.Name = "clbJobs";
			this.clbJobs.Size = new System.Drawing.Size(500, 164);
			this.clbJobs.TabIndex = 1;
			// 
			// gpGroupBox2
			// 
			this.gpGroupBox2.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox2.Controls.Add(this.nosalhours);
			this.gpGroupBox2.Controls.Add(this.yessalhours);
			this.gpGroupBox2.Controls.Add(this.label2);
			this.gpGroupBox2.Location = new System.Drawing.Point(8, 224);
			this.gpGroupBox2.Name = "gpGroupBox2";
			this.gpGroupBox2.Size = new System.Drawing.Size(520, 32);
			this.gpGroupBox2.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(400, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Would you like to calculate hours for salary paytypes?";
			// 
			// yessalhours
			// 
			this.yessalhours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yessalhours.Location = new System.Drawing.Point(426, 8);
			this.yessalhours.Name = "yessalhours";
			this.yessalhours.Size = new System.Drawing.Size(48, 16);
			this.yessalhours.TabIndex = 1;
			this.yessalhours.Text = "Yes";
			// 
			// nosalhours
			// 
			this.nosalhours.Checked = true;
			this.nosalhours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nosalhours.Location = new System.Drawing.Point(472, 8);
			this.nosalhours.Name = "nosalhours";
			this.nosalhours.Size = new System.Drawing.Size(40, 16);
			this.nosalhours.TabIndex = 2;
			this.nosalhours.TabStop = true;
			this.nosalhours.Text = "No";
			// 
			// CESOptions
			// 
			this.Controls.Add(this.gpGroupBox2);
			this.Controls.Add(this.gpGroupBox1);
			this.MacroStep = "Select Options";
			this.Name = "CESOptions";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Choose the options of the Current Employment Statistics report.";
			this.WizTitle = "CES Options";
			this.gpGroupBox1.ResumeLayout(false);
			this.gpGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lists GP's job titles (UPR40301) and checks those already in GSPCNSJOBS.
		/// </summary>
		public override void WizSetupPage( NavigationDirection nd )
		{
			base.WizSetupPage( nd );
			this.state = (GPState)this.State;
			this.yessalhours.Checked = this.state.CalculateSalaryHours;
			this.nosalhours.Checked = !this.state.CalculateSalaryHours;
			// Both lists are cleared together so that their indexes stay aligned when the page is
			// shown again.
			this.jobs.Clear();
			this.clbJobs.Items.Clear();
			using ( SqlConnection conn = GreatPlains.GetSqlConnection( state.servername, state.dbname, state.username, state.password ) )
			{
				// The saved titles are read first so that each UPR40301 row can be checked as it
				// is added. A title that is saved but no longer in UPR40301 is not shown, and it
				// is dropped on leaving.
				List<string> pcns = new List<string>();
				using ( GSSqlDataReader rdr = SqlUtils.GetReader( "SELECT JOB FROM GSPCNSJOBS", conn ) )
				{
					while ( rdr.Read() )
					{
						pcns.Add( rdr.GetString( "JOB" ) );
					}
				}
				using ( GSSqlDataReader rdr = SqlUtils.GetReader( "SELECT JOBTITLE, DSCRIPTN FROM UPR40301 ORDER BY JOBTITLE", conn ) )
				{
					while ( rdr.Read() )
					{
						string job = rdr.GetString( "JOBTITLE" );
						this.jobs.Add( job );
						this.clbJobs.Items.Add( job + " - " + rdr.GetString( "DSCRIPTN" ), pcns.Contains( job ) );
					}
				}
			}
		}

		/// <summary>
		/// GSPCNSJOBS is replaced by the checked job titles in one batch.
		/// </summary>
		public override bool WizLeavingPage( NavigationDirection nd )
		{
			this.state.CalculateSalaryHours = this.yessalhours.Checked;
			using ( SqlConnection conn = GreatPlains.GetSqlConnection( state.servername, state.dbname, state.username, state.password ) )
			{
				using ( SqlCommand cmd = new SqlCommand( "DELETE FROM GSPCNSJOBS", conn ) )
				{
					for ( int i = 0; i < this.clbJobs.CheckedIndices.Count; i++ )
					{
						// Each checked item gets one numbered parameter. With items 0 and 3
						// checked, the text gets INSERTs for @job0 and @job1, holding jobs[0] and
						// jobs[3]. With nothing checked, only the DELETE runs and the table is
						// emptied.
						cmd.CommandText += "\nINSERT INTO GSPCNSJOBS (JOB) VALUES (@job" + i + ")";
						cmd.Parameters.AddWithValue( "@job" + i, this.jobs[ this.clbJobs.CheckedIndices[ i ] ] );
					}
					cmd.ExecuteNonQuery();
				}
			}
			return true;
		}
	}
}
