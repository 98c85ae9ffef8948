/*
 * Lets the user pick a reporting year and which annual filings to produce: federal, state and
 * local withholding, 940, 1099-R and 1099. WizSetupPage restores earlier choices from the shared
 * GPState, builds the year list, and queries the payroll and payables tables to fill one
 * ValidYears per filing with the years that hold data, showing a summary beside each checkbox.
 * Every checkbox or year change calls CheckToLeave, which enables Next only when each checked
 * filing has data for the chosen year and the license allows it. WizLeavingPage writes the choices
 * back into GPState, and it relies on WizSetupPage having run first to assign state.
 */
using System;

namespace Syvetix.GPWizard
{
	/// <summary>
	/// Wizard page for the annual filing choices; the fields below are the filing checkboxes, their
	/// data-summary labels and the per-filing year sets.
	/// </summary>
	public class PickYearlyFiles : Syvetix.WizardControl.WizardPage
	{
		private System.Windows.Forms.CheckBox chkFederalW2;
		private System.Windows.Forms.CheckBox chkStateW2;
		private System.Windows.Forms.CheckBox chkLocalW2;
		private System.Windows.Forms.CheckBox chk1099;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox chk940;
		private Syvetix.Controls.GPLabel gpLabel1;
		private Syvetix.Controls.GPLabel gpLabel2;
		private System.Windows.Forms.ComboBox cbYear;
		private System.Windows.Forms.Label lError;
		private System.Windows.Forms.CheckBox chk1099R;
		private Syvetix.Controls.GPLabel gpLabel4;
		private System.Windows.Forms.CheckBox chkCombineCompanies;
		private System.Windows.Forms.Label lFedData;
		private System.Windows.Forms.Label lStateData;
		private System.Windows.Forms.Label lLocalData;
		private System.Windows.Forms.Label l940Data;
		private System.Windows.Forms.Label l1099RData;
		private System.Windows.Forms.Label l1099Data;
		/// <summary>
		/// Shared wizard state, cast from this.State in WizSetupPage; it is null until that method
		/// runs.
		/// </summary>
		private Syvetix.GPWizardCommon.GPState state = null;
		/// <summary>
		/// Starts true and is cleared only when the build-number check in WizSetupPage runs and
		/// does not pass; while false, a checked 1099 shows a warning.
		/// </summary>
		private bool hasProperBinaryStreamUpdates = true;

		/// <summary>
		/// One year set per filing, rebuilt on every WizSetupPage call from a query over that
		/// filing's table.
		/// </summary>
		private ValidYears vyFed = null;
		private ValidYears vyState = null;
		private ValidYears vyLocal = null;
		private ValidYears vy940 = null;
		private ValidYears vy1099R = null;
		private ValidYears vy1099 = null;

		/// <summary>
		/// Set from the web service in WizSetupPage; when true, CheckToLeave blocks the W-2 and 940
		/// filings.
		/// </summary>
		private bool binaryStreamOnly1099 = false;

		public PickYearlyFiles()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.chkFederalW2 = new System.Windows.Forms.CheckBox();
			this.chkStateW2 = new System.Windows.Forms.CheckBox();
			this.chkLocalW2 = new System.Windows.Forms.CheckBox();
			this.chk1099 = new System.Windows.Forms.CheckBox();
			this.chk940 = new System.Windows.Forms.CheckBox();
			this.gpLabel1 = new Syvetix.Controls.GPLabel();
			this.gpLabel2 = new Syvetix.Controls.GPLabel();
			this.cbYear = new System.Windows.Forms.ComboBox();
			this.lError = new System.Windows.Forms.Label();
			this.chk1099R = new System.Windows.Forms.CheckBox();
			this.gpLabel4 = new Syvetix.Controls.GPLabel();
			this.chkCombineCompanies = new System.Windows.Forms.CheckBox();
			this.lFedData = new System.Windows.Forms.Label();
			this.lStateData = new System.Windows.Forms.Label();
			this.lLocalData = new System.Windows.Forms.Label();
			this.l940Data = new System.Windows.Forms.Label();
			this.l1099RData = new System.Windows.Forms.Label();
			this.l1099Data = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkFederalW2
			// 
			this.chkFederalW2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFederalW2.Location = new System.Drawing.Point(24, 64);
			this.chkFederalW2.Name = "chkFederalW2";
			this.chkFederalW2.Size = new System.Drawing.Size(248, 24);
			this.chkFederalW2.TabIndex = 6;
			this.chkFederalW2.Tag = "fedw2";
			this.chkFederalW2.Text = "Federal Withholding";
			// 
			// chkStateW2
			// 
			this.chkStateW2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkStateW2.Location = new System.Drawing.Point(24, 88);
			this.chkStateW2.Name = "chkStateW2";
			this.chkStateW2.Size = new System.Drawing.Size(248, 24);
			this.chkStateW2.TabIndex = 7;
			this.chkStateW2.Tag = "statew2";
			this.chkStateW2.Text = "State Withholding";
			// 
			// chkLocalW2
			// 
			this.chkLocalW2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkLocalW2.Location = new System.Drawing.Point(24, 112);
			this.chkLocalW2.Name = "chkLocalW2";
			this.chkLocalW2.Size = new System.Drawing.Size(248, 24);
			this.chkLocalW2.TabIndex = 8;
			this.chkLocalW2.Tag = "localw2";
			this.chkLocalW2.Text = "Local Withholding";
			// 
			// chk1099
			// 
			this.chk1099.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chk1099.Location = new System.Drawing.Point(24, 184);
			this.chk1099.Name = "chk1099";
			this.chk1099.Size = new System.Drawing.Size(248, 24);
			this.chk1099.TabIndex = 9;
			this.chk1099.Tag = "ten99";
			this.chk1099.Text = "1099 (MISC, DIV, INT, PATR, S, OID, etc.)";
			// 
			// chk940
			// 
			this.chk940.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chk940.Location = new System.Drawing.Point(24, 136);
			this.chk940.Name = "chk940";
			this.chk940.Size = new System.Drawing.Size(248, 24);
			this.chk940.TabIndex = 11;
			this.chk940.Tag = "nine40";
			this.chk940.Text = "940 (Federal Unemployment)";
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(24, 16);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(100, 16);
			this.gpLabel1.TabIndex = 17;
			this.gpLabel1.Text = "Reporting Year";
			this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpLabel2
			// 
			this.gpLabel2.Location = new System.Drawing.Point(24, 41);
			this.gpLabel2.Name = "gpLabel2";
			this.gpLabel2.Size = new System.Drawing.Size(176, 16);
			this.gpLabel2.TabIndex = 20;
			this.gpLabel2.Text = "Types of Files";
			this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbYear
			// 
			this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYear.Location = new System.Drawing.Point(120, 11);
			this.cbYear.Name = "cbYear";
			this.cbYear.Size = new System.Drawing.Size(80, 21);
			this.cbYear.TabIndex = 21;
			// 
			// lError
			// 
			this.lError.ForeColor = System.Drawing.Color.Red;
			this.lError.Location = new System.Drawing.Point(267, 11);
			this.lError.Name = "lError";
			this.lError.Size = new System.Drawing.Size(245, 50);
			this.lError.TabIndex = 22;
			// 
			// chk1099R
			// 
			this.chk1099R.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chk1099R.Location = new System.Drawing.Point(24, 160);
			this.chk1099R.Name = "chk1099R";
			this.chk1099R.Size = new System.Drawing.Size(248, 24);
			this.chk1099R.TabIndex = 24;
			this.chk1099R.Tag = "ten99R";
			this.chk1099R.Text = "1099-R";
			// 
			// gpLabel4
			// 
			this.gpLabel4.Location = new System.Drawing.Point(24, 211);
			this.gpLabel4.Name = "gpLabel4";
			this.gpLabel4.Size = new System.Drawing.Size(248, 16);
			this.gpLabel4.TabIndex = 30;
			this.gpLabel4.Text = "Additional Options";
			this.gpLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkCombineCompanies
			// 
			this.chkCombineCompanies.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCombineCompanies.Location = new System.Drawing.Point(24, 237);
			this.chkCombineCompanies.Name = "chkCombineCompanies";
			this.chkCombineCompanies.Size = new System.Drawing.Size(467, 18);
			this.chkCombineCompanies.TabIndex = 29;
			this.chkCombineCompanies.Text = "I would like to combine multiple Dynamics GP companies into a single company for" +
				" this filing.";
			// 
			// lFedData
			// 
			this.lFedData.ForeColor = System.Drawing.Color.Navy;
			this.lFedData.Location = new System.Drawing.Point(264, 69);
			this.lFedData.Name = "lFedData";
			this.lFedData.Size = new System.Drawing.Size(248, 13);
			this.lFedData.TabIndex = 31;
			// 
			// lStateData
			// 
			this.lStateData.ForeColor = System.Drawing.Color.Navy;
			this.lStateData.Location = new System.Drawing.Point(264, 93);
			this.lStateData.Name = "lStateData";
			this.lStateData.Size = new System.Drawing.Size(248, 13);
			this.lStateData.TabIndex = 32;
			// 
			// lLocalData
			// 
			this.lLocalData.ForeColor = System.Drawing.Color.Navy;
			this.lLocalData.Location = new System.Drawing.Point(264, 117);
			this.lLocalData.Name = "lLocalData";
			this.lLocalData.Size = new System.Drawing.Size(248, 13);
			this.lLocalData.TabIndex = 33;
			// 
			// l940Data
			// 
			this.l940Data.ForeColor = System.Drawing.Color.Navy;
			this.l940Data.Location = new System.Drawing.Point(264, 141);
			this.l940Data.Name = "l940Data";
			this.l940Data.Size = new System.Drawing.Size(248, 13);
			this.l940Data.TabIndex = 34;
			// 
			// l1099RData
			// 
			this.l1099RData.ForeColor = System.Drawing.Color.Navy;
			this.l1099RData.Location = new System.Drawing.Point(264, 165);
			this.l1099RData.Name = "l1099RData";
			this.l1099RData.Size = new System.Drawing.Size(248, 13);
			this.l1099RData.TabIndex = 35;
			// 
			// l1099Data
			// 
			this.l1099Data.ForeColor = System.Drawing.Color.Navy;
			this.l1099Data.Location = new System.Drawing.Point(264, 189);
			this.l1099Data.Name = "l1099Data";
			this.l1099Data.Size = new System.Drawing.Size(248, 13);
			this.l1099Data.TabIndex = 36;
			// 
			// PickYearlyFiles
			// 
			this.Controls.Add(this.l1099Data);
			this.Controls.Add(this.l1099RData);
			this.Controls.Add(this.l940Data);
			this.Controls.Add(this.lLocalData);
			this.Controls.Add(this.lStateData);
			this.Controls.Add(this.lFedData);
			this.Controls.Add(this.gpLabel4);
			this.Controls.Add(this.chkCombineCompanies);
			this.Controls.Add(this.chk1099R);
			this.Controls.Add(this.lError);
			this.Controls.Add(this.cbYear);
			this.Controls.Add(this.gpLabel2);
			this.Controls.Add(this.gpLabel1);
			this.Controls.Add(this.chk940);
			this.Controls.Add(this.chk1099);
			this.Controls.Add(this.chkLocalW2);
			this.Controls.Add(this.chkStateW2);
			this.Controls.Add(this.chkFederalW2);
			this.MacroStep = "Choose File";
			this.Name = "PickYearlyFiles";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Choose which types of file you wish to electronically file as well as the reporti" +
				"ng year.";
			this.WizTitle = "Choose Annual Filings";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rebuilds the page on each entry: the year list, the default selection, the restored
		/// checkboxes, and the year sets loaded from the database. It ends with CheckToLeave so the
		/// Next button matches the restored choices.
		/// </summary>
		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			state = (Syvetix.GPWizardCommon.GPState)this.State;
			
			lError.Text = string.Empty;
			cbYear.Items.Clear();
			
			// Going back four months makes the base year the previous year from January through
			// April, and the current year from May on.
			int minReportingYear = DateTime.Now.AddMonths(-4).Year;
			// For a base year Y, i runs from -1 to 5, so seven items are added in descending
			// order: Y+1, Y, Y-1 down to Y-5.
			for(int i = -1; i < 6; i++)
			{
				Syvetix.GSUtils.Logger.WriteToLog("Adding: " + (minReportingYear - i).ToString() + " as candidate year");
				cbYear.Items.Add(minReportingYear - i);
			}

			// For company ID "TWO", compared ignoring case, four fixed years go at the top of the
			// list and the default becomes 2017.
			if(String.Compare(state.CompanyID, "TWO", true) == 0)
			{
				cbYear.Items.Insert(0, 2017);
				cbYear.Items.Insert(0, 2016);
				cbYear.Items.Insert(0, 2015);
				cbYear.Items.Insert(0, 2014);
				minReportingYear = 2017;
			}

			try
			{
				Syvetix.GSUtils.Logger.WriteToLog("State year to test: " + state.ReportingYear.ToString());
				// A ReportingYear of -1 or 0 counts as unset. A stored year missing from the list
				// makes IndexOf return -1, which leaves nothing selected, and CheckToLeave then
				// keeps Next disabled.
				if(state.ReportingYear != -1 && state.ReportingYear != 0)
				{
					cbYear.SelectedIndex = cbYear.Items.IndexOf(state.ReportingYear);
				}
				else
				{
					if(cbYear.Items.Count > 0)
					{
						Syvetix.GSUtils.Logger.WriteToLog("i range from 0 to " + cbYear.Items.Count.ToString());
						for(int i = 0; i < cbYear.Items.Count; i++)
						{
							// Items are boxed ints, so they are compared as strings. The loop does
							// not break, so if a year appears more than once, the last match wins.
							if(cbYear.Items[i].ToString() == minReportingYear.ToString())
							{
								cbYear.SelectedIndex = i;
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				Syvetix.GSUtils.Logger.WriteToLog("Error setting default year.", ex);
			}

			// Next stays off while data loads; CheckToLeave at the end decides the final state.
			WizButtonsDisableNext();

			chkFederalW2.Checked = state.ReportFedW2;
			chkStateW2.Checked = state.ReportStateW2;
			chkLocalW2.Checked = state.ReportLocalW2;
			chk940.Checked = state.Report940;
			chk1099.Checked = state.Report1099;
			chk1099R.Checked = state.Report1099R; 
			chkCombineCompanies.Checked = state.CombineCompanies;
			// Combining companies is offered only when the registration package is "C"; otherwise
			// the box is cleared and locked.
			if(state.RegistrationInfo.GSPackage != "C")
			{
				chkCombineCompanies.Checked = false;
				chkCombineCompanies.Enabled = false;
			}

			vyFed = new ValidYears();
			vyState = new ValidYears();
			vyLocal = new ValidYears();
			vy940 = new ValidYears();
			vy1099R = new ValidYears();
			vy1099 = new ValidYears();

			// One connection and one command serve every query. Each query has its own try, so a
			// failing table leaves only that year set empty, which shows "No valid data exists"
			// and blocks that filing.
			using (System.Data.SqlClient.SqlConnection conn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", conn))
				{						
					// Check federal
					cmd.CommandText = "select distinct RPTNGYR from UPR10101 where WGTPCOMP > 0";
					// When state.Darwin is set, the same query runs against the TW-prefixed table.
					if (this.state.Darwin)
						cmd.CommandText = "select distinct RPTNGYR from TWUPR101 where WGTPCOMP > 0";
					try
					{
						using (Syvetix.GSSqlDataReader reader = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{

							while(reader.Read())
							{
								vyFed.AddValidYear(reader.GetInt("RPTNGYR"));
							}
						}
					}
					catch(Exception ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("SQL Failed ( " + cmd.CommandText + ")");
						Syvetix.GSUtils.Logger.WriteToLog(ex.Message);
					}
					
					cmd.CommandText = "select distinct RPTNGYR from UPR10105 where STATEWGS > 0";
					if (this.state.Darwin)
						cmd.CommandText = "select distinct RPTNGYR from TWUPR105 where STATEWGS > 0";
					try
					{
						using (Syvetix.GSSqlDataReader reader = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while(reader.Read())
							{
								vyState.AddValidYear(reader.GetInt("RPTNGYR"));
							}
						}
					}
					catch(Exception ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("SQL Failed ( " + cmd.CommandText + ")");
						Syvetix.GSUtils.Logger.WriteToLog(ex.Message);
					}

					cmd.CommandText = "select distinct RPTNGYR from UPR10106 where LOCLWGES > 0";
					if (this.state.Darwin)
						cmd.CommandText = "select distinct RPTNGYR from TWUPR106 where LOCLWGES > 0";
					try
					{
						using (Syvetix.GSSqlDataReader reader = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{

							while(reader.Read())
							{
								vyLocal.AddValidYear(reader.GetInt("RPTNGYR"));
							}
						}
					}
					catch(Exception ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("SQL Failed ( " + cmd.CommandText + ")");
						Syvetix.GSUtils.Logger.WriteToLog(ex.Message);
					}

					// Years whose December 31 has not yet passed are left out, unless
					// GeneralProperties.AtParks is set.
					cmd.CommandText = "select distinct YEAR1 from UPR30300 where UPRTRXAM > 0";
					try
					{
						using (Syvetix.GSSqlDataReader reader = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while(reader.Read())
							{
								int year = reader.GetInt("YEAR1");
								DateTime dt = DateTime.Now;
								try
								{
									// A year outside the range DateTime accepts throws here, and
									// the row is skipped.
									dt = new DateTime(year, 12, 31);
								}
								catch(Exception ex)
								{
									Syvetix.GSUtils.Logger.WriteToLog("Error converting year obtained from UPR30300: " + year.ToString(), ex);
									continue;
								}
								if(dt <= DateTime.Now || Syvetix.GSUtils.GeneralProperties.AtParks)
								{
									vy940.AddValidYear(year);
									Syvetix.GSUtils.Logger.WriteToLog("Adding: " + year + " as valid year for 940");
								}
							}
						}
					}
					catch(System.Data.SqlClient.SqlException ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("Sql failed.", ex);
					}
					catch(Exception ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("Could not execute sql: " + cmd.CommandText, ex);
					}

					cmd.CommandText = "select distinct RPTNGYR from UPR10103 where GROSDIST > 0";
					if (this.state.Darwin)
						cmd.CommandText = "select distinct RPTNGYR from TWUPR103 where GROSDIST > 0";
					try
					{
						using (Syvetix.GSSqlDataReader reader = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while(reader.Read())
							{
								vy1099R.AddValidYear(reader.GetInt("RPTNGYR"));
							}
						}
					}
					catch(Exception ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("SQL Failed ( " + cmd.CommandText + ")");
						Syvetix.GSUtils.Logger.WriteToLog(ex.Message);
					}
					// For this setup at version 10 or later, the flag turns false and becomes true
					// again only if the highest build number found is at least 49. If the table is
					// missing, the flag stays false.
					if(state.BinaryStream && state.Version.Major >= 10)
					{
						hasProperBinaryStreamUpdates = false;
						cmd.CommandText = "select max(BSSI_Build_Number) from BSSI0200 where BSSI_Product_ID in (9039, 5147)";
						try
						{
							if (cmd.ExecuteScalar() != System.DBNull.Value && ((short) cmd.ExecuteScalar()) >= 49)	
							{
								hasProperBinaryStreamUpdates = true;
							}
						}
						catch(Exception ex)
						{
							Syvetix.GSUtils.Logger.WriteToLog("They are claiming Binary Stream, but they dont have the settings table to see that they are on the right version.", ex);
						}
					}

					// The 1099 table depends on the major version: PM00202 up to 9, PM00204 from
					// 10 on.
					cmd.CommandText = "SELECT distinct YEAR1 from PM00202 where TEN99ALIF > 0";
					if(state.Version.Major > 9)
					{
						cmd.CommandText = "select distinct YEAR1 from PM00204 where TEN99AMNT > 0";
					}

					if (state.IsTierFinancialsInstalled)
                    {
                        // The union adds years that have payment amounts in the extra payment
                        // table, so data in either source counts.
                        cmd.CommandText += " union select distinct YEAR1 from TFPMVendor1099PaymentDtl where PAYMENT_AMOUNT > 0";
                    }
					try
					{
						using (Syvetix.GSSqlDataReader reader = (Syvetix.GSSqlDataReader)cmd.ExecuteReader())
						{
							while(reader.Read())
							{
								vy1099.AddValidYear(reader.GetInt("YEAR1"));
							}
						}
					}
					catch(Exception ex)
					{
						Syvetix.GSUtils.Logger.WriteToLog("SQL Failed ( " + cmd.CommandText + ")");
						Syvetix.GSUtils.Logger.WriteToLog(ex.Message);
					}
				}
			}

			// Each label shows at most the three newest years, built by ValidYears.ToString.
			lFedData.Text = vyFed.ToString();
			lStateData.Text = vyState.ToString();
			lLocalData.Text = vyLocal.ToString();
			l940Data.Text = vy940.ToString();
			l1099RData.Text = vy1099R.ToString();
			l1099Data.Text = vy1099.ToString();

			// Wires the year combo and every checkbox to CheckToLeave. The combine box is
			// included, and the final loop in CheckToLeave ignores it.
			foreach(System.Windows.Forms.Control c in this.Controls)
			{
				if(c is System.Windows.Forms.ComboBox)
				{
					System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)c;
					cb.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
				}
				if(c is System.Windows.Forms.CheckBox)
				{
					System.Windows.Forms.CheckBox cb = (System.Windows.Forms.CheckBox)c;
					cb.CheckedChanged += new EventHandler(chk_CheckedChanged);
				}
			}

            if (state.BinaryStream)
            {
                GreatPlainsEFileWizard.com.syvetix.www.GSService service = new GreatPlainsEFileWizard.com.syvetix.www.GSService();
                // Asks the web service whether the parent company is limited to 1099 filings with
                // this setup.
                binaryStreamOnly1099 = service.IsAuthorizedForBinaryStream1099Only("YOUR_SERVICE_KEY", state.RegistrationInfo.ParentCompanyID);
            }

			CheckToLeave();
		}

		private void chk_CheckedChanged(object sender, EventArgs e)
		{
			CheckToLeave();
		}

		private void cb_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckToLeave();
		}

		public override string WizGetHelp()
		{
			return "ChooseFileTypes";
		}

		/// <summary>
		/// Decides whether Next may be enabled and sets lError to the first problem found. The
		/// checks run in order: a year must be selected, then each checked filing must have data
		/// for that year, then the license limits apply.
		/// </summary>
		private void CheckToLeave()
		{
			lError.Text = "";
			Syvetix.GSUtils.Logger.WriteToLog("CheckToLeave()...");
			if(cbYear.SelectedIndex == -1)
			{
				WizButtonsDisableNext();
				return;
			}

			int year = (int) cbYear.SelectedItem;
			Syvetix.GSUtils.Logger.WriteToLog("Year to check: " + year);

			// Each of the first five failing checks disables Next, shows its message and returns
			// at once.
			if(chkFederalW2.Checked && ! vyFed.ContainsYear(year))
			{
				WizButtonsDisableNext();
				lError.Text = "You must choose a valid Year with Federal Withholding data or uncheck Federal Withholding as an option to file.";
				return;
			}
			if(chkStateW2.Checked && ! vyState.ContainsYear(year))
			{
				WizButtonsDisableNext();
				lError.Text = "You must choose a valid Year with State Withholding data or uncheck State Withholding as an option to file.";
				return;
			}
			if(chkLocalW2.Checked && ! vyLocal.ContainsYear(year))
			{
				WizButtonsDisableNext();
				lError.Text = "You must choose a valid Year with Local Withholding data or uncheck Local Withholding as an option to file.";
				return;
			}
			if(chk940.Checked && ! vy940.ContainsYear(year))
			{
				WizButtonsDisableNext();
				lError.Text = "You must choose a valid Year with 940 data or uncheck 940 as an option to file.";
				return;
			}
			if(chk1099R.Checked && ! vy1099R.ContainsYear(year))
			{
				WizButtonsDisableNext();
				lError.Text = "You must choose a valid Year with 1099R data or uncheck 1099R as an option to file.";
				return;
			}
			// Unlike the checks above, these two 1099 checks do not return. The final loop can
			// still enable Next, so their text stays on screen as a warning.
			if(chk1099.Checked && ! vy1099.ContainsYear(year))
			{
				WizButtonsDisableNext();
				lError.Text = "You should choose a valid Year with 1099 data or uncheck 1099 as an option to file (or you can only import from Excel).";
			}
			if(chk1099.Checked && ! hasProperBinaryStreamUpdates)
			{
				WizButtonsDisableNext();
				lError.Text = "You must update your version of Binary Stream MFP past build 49.  (You can only import from Excel)";
			}

			// With 1099-only authorization, any W-2 or 940 choice blocks moving on.
			if (chkFederalW2.Checked || chkStateW2.Checked || chkLocalW2.Checked || chk940.Checked)
			{
				if (state.BinaryStream && binaryStreamOnly1099)
				{
					WizButtonsDisableNext();
					lError.Text = "You are only authorized to use 1099s with BinaryStream.";
					return;
				}
			}

			// Next ends up enabled only if at least one filing checkbox other than
			// chkCombineCompanies is checked. For example, a valid year with nothing checked
			// leaves it disabled.
			WizButtonsDisableNext();
			foreach(System.Windows.Forms.Control c in this.Controls)
			{
				System.Windows.Forms.CheckBox chk = c as System.Windows.Forms.CheckBox;
				if(chk != null)
				{
					if(chk.Name != "chkCombineCompanies")
					{
						if(chk.Checked)
						{
							WizButtonsEnableNext();
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the page choices into GPState and always allows navigation.
		/// </summary>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			state.ReportingYear = (int) cbYear.SelectedItem;
			// There really isn't a way to choose the quarter, so we'll be assuming 
			// its yearly.
			state.ReportingQuarter = 4;
			// Builds a year-end string such as "<year>-12-31" from the selected year.
			state.ReportingEndDate = state.ReportingYear.ToString() + "-12-31";
			state.ReportFedW2 = chkFederalW2.Checked;
			state.ReportStateW2 = chkStateW2.Checked;
			state.ReportLocalW2 = chkLocalW2.Checked;
			state.Report1099 = chk1099.Checked;
			state.Report1099R = chk1099R.Checked;
			state.Report940 = chk940.Checked;
			state.CombineCompanies = chkCombineCompanies.Checked;
			state.UseFederalW2Options = true;
			// The instructions about combining companies appear only when combine and 1099 are
			// both chosen on a major version below 10.
			if(chkCombineCompanies.Checked && chk1099.Checked && state.Version.Major < 10)
			{
				Syvetix.GSUtils.VisualUtils.ShowInfo("You have chosen to combine companies and create 1099s.  If you wish to use Syvetix to set up vendor class mapping for other databases within Dynamics GP, you must switch to that company, launch the Syvetix Center, and go through those screens first.  When you come to the screen that actually exports your data, simply close down the Syvetix Center and switch to the next company.  Once you have set up the vendor class mappings for all of the companies that should be combined, log into the main (submitter) company and complete the 1099 wizard.  If you need any help with this process, please contact Syvetix support at 555-010-0100x1.", "Combining 1099s");
			}

			return true;
		}
	}

	/// <summary>
	/// A set of years without duplicates, with a short text summary used by the page labels.
	/// </summary>
	public class ValidYears
	{
		private System.Collections.Generic.List<int> years = new System.Collections.Generic.List<int>();
		/// <summary>
		/// The summary lists only this many of the newest years.
		/// </summary>
		int numberOfYearsToDisplay = 3;
		public ValidYears()
		{
		}

		public void AddValidYear(int year)
		{
			// Duplicates are ignored, so repeated rows from the queries are harmless.
			if(!years.Contains(year))
			{
				years.Add(year);
			}
		}

		public bool ContainsYear(int year)
		{
			return years.Contains(year);
		}

		/// <summary>
		/// Sorts the years in place and lists the last numberOfYearsToDisplay of them after "Data
		/// exists for ". For example, with five stored years the loop starts at index 2 and prints
		/// the three newest, separated by commas.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			years.Sort();
			int prev = 0;
			for(int i = years.Count - numberOfYearsToDisplay > 0 ? years.Count - numberOfYearsToDisplay : 0; i < years.Count; i++)
			{
				int myYear = years[i];
				if(prev == 0)
				{
					sb.Append("Data exists for ");
				}
				if(prev > 0)
				{
					sb.Append(", ");
				}
				sb.Append(myYear);
				prev = myYear;
			}
			// With no years, the loop never runs and only this message is returned.
			if(years.Count == 0)
			{
				sb.Append("No valid data exists");
			}
			return sb.ToString();
		}
	}

}
