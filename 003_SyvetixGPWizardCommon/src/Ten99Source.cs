/*
 * Wizard page where the user picks the source of 1099 vendor data: Dynamics GP, an imported Excel
 * or tab-delimited file, or Tier Financials when it is installed. Each entry clears the staging
 * table for the current mode. WizLeavingPage records the choice as a string in GPState.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Syvetix.GSUtils;

namespace Syvetix.GPWizardCommon
{
	public class Ten99Source : Syvetix.WizardControl.WizardPage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lGP;
		private System.Windows.Forms.RadioButton radGP;
		private System.Windows.Forms.RadioButton radXL;
		private System.Windows.Forms.Label lXL;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lTier;
		private System.Windows.Forms.RadioButton radTier;
		private GPState state;
		/// <summary>
		/// Set once the Tier layout shift is done, so later visits to this page do not shift the
		/// controls again.
		/// </summary>
		private bool movedForTier = false;

		public Ten99Source()
		{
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


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ten99Source));
			this.lGP = new System.Windows.Forms.Label();
			this.radGP = new System.Windows.Forms.RadioButton();
			this.radXL = new System.Windows.Forms.RadioButton();
			this.lXL = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lTier = new System.Windows.Forms.Label();
			this.radTier = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// lGP
			// 
			this.lGP.Location = new System.Drawing.Point(48, 79);
			this.lGP.Name = "lGP";
			this.lGP.Size = new System.Drawing.Size(464, 48);
			this.lGP.TabIndex = 0;
			this.lGP.Text = resources.GetString("lGP.Text");
			// 
			// radGP
			// 
			this.radGP.Checked = true;
			this.radGP.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radGP.Location = new System.Drawing.Point(24, 55);
			this.radGP.Name = "radGP";
			this.radGP.Size = new System.Drawing.Size(472, 16);
			this.radGP.TabIndex = 1;
			this.radGP.TabStop = true;
			this.radGP.Text = "Retrieve vendor information from Dynamics GP";
			// 
			// radXL
			// 
			this.radXL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radXL.Location = new System.Drawing.Point(24, 131);
			this.radXL.Name = "radXL";
			this.radXL.Size = new System.Drawing.Size(408, 16);
			this.radXL.TabIndex = 2;
			this.radXL.Text = "Import vendor information from an Excel file or Tab Delimited report";
			// 
			// lXL
			// 
			this.lXL.Location = new System.Drawing.Point(48, 155);
			this.lXL.Name = "lXL";
			this.lXL.Size = new System.Drawing.Size(464, 32);
			this.lXL.TabIndex = 3;
			this.lXL.Text = "Select an Excel file or Tab Delimited report that contains vendor information you" +
				" will use to create 1099s.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(21, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(472, 35);
			this.label3.TabIndex = 4;
			this.label3.Text = "Choose from where you will get your 1099 information.  If you retrieve infromatio" +
				"n from Dynamics GP, you will have the opportunity to export to Excel, edit, and " +
				"re-import your changes.";
			// 
			// lTier
			// 
			this.lTier.Location = new System.Drawing.Point(48, 218);
			this.lTier.Name = "lTier";
			this.lTier.Size = new System.Drawing.Size(464, 32);
			this.lTier.TabIndex = 6;
			this.lTier.Text = "Select options to easily retrieve your information from your Tier Financials pack" +
				"age which is integrated with Dynamics GP";
			this.lTier.Visible = false;
			// 
			// radTier
			// 
			this.radTier.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radTier.Location = new System.Drawing.Point(24, 194);
			this.radTier.Name = "radTier";
			this.radTier.Size = new System.Drawing.Size(408, 16);
			this.radTier.TabIndex = 5;
			this.radTier.Text = "Retrieve vendor information from Tier Financials with Dynamics GP";
			this.radTier.Visible = false;
			// 
			// Ten99Source
			// 
			this.Controls.Add(this.lTier);
			this.Controls.Add(this.radTier);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lXL);
			this.Controls.Add(this.radXL);
			this.Controls.Add(this.radGP);
			this.Controls.Add(this.lGP);
			this.Name = "Ten99Source";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Choose where your vendor information will be found.";
			this.WizTitle = "1099 Information Source";
			this.ResumeLayout(false);

		}
		#endregion

		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			base.WizSetupPage (nd);

			state = (GPState)State;

			string tableName;
			// The binary-stream mode uses its own staging table, so only that mode's table is
			// emptied.
			if (state.BinaryStream)
			{
				tableName = "GSBS1099";
			}
			else
			{
				tableName = "GS1099";
			}
			// Moves the Tier option into the GP option's slot and pushes the GP and Excel options
			// down 64 pixels. For example, radGP moves from y 55 to 119 and radTier takes y 55.
			// Tier also becomes the default choice.
			if ( state.IsTierFinancialsInstalled && !movedForTier )
			{
				int offset = 64;
				radTier.Location = radGP.Location;
				lTier.Location = lGP.Location;

				radGP.Location = new System.Drawing.Point(radGP.Location.X, radGP.Location.Y + offset );
				lGP.Location = new System.Drawing.Point(lGP.Location.X, lGP.Location.Y + offset );

				radXL.Location = new System.Drawing.Point(radXL.Location.X, radXL.Location.Y + offset );
				lXL.Location = new System.Drawing.Point(lXL.Location.X, lXL.Location.Y + offset );
				
				radTier.Visible = true;
				lTier.Visible = true;

				radTier.Checked = true;
				movedForTier = true;
			}

			try
			{
				// Deletes every row in the staging table on each entry, including entry from Back.
				// A failure here is only logged, so the page still opens.
				using(SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, 
					state.username, state.password ) )
				{
					SqlUtils.ExecuteNonQuery(("DELETE FROM " + tableName), conn);
				}
			}
			catch(Exception e) 
			{
				Logger.WriteToLog(e, "error deleting old gs1099 records.");
			}
		}

		/// <summary>
		/// Sets the GPState and returns true if all data validates properly
		/// </summary>
		/// <param name="nd">Direction we're navigating</param>
		/// <returns>True if current page's validation was successful, false otherwise</returns>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// Any choice other than GP or Tier is stored as "Imported". The page always allows
			// leaving.
			if ( radGP.Checked )
			{
				state.Source1099Data = "Dynamics GP";
			}
			else if ( radTier.Checked )
			{
				state.Source1099Data = "Tier";
			}
			else
			{
				state.Source1099Data = "Imported";	
			}
			return true;
		}

		public override string WizGetHelp()
		{
			return "1099Source";
		}
	}
}
