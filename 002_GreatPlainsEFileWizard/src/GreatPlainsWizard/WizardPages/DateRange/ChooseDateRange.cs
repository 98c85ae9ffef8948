/*
 * A wizard page where the user picks a reporting date range and the filing types to produce, and
 * which saves both into the shared GPState. WizSetupPage loads the saved flags from that state. It
 * then reads the most recent pay period from the payroll history table UPR30300 to fill the date
 * pickers, falling back to the state's dates when that lookup fails. The radio buttons fill the
 * pickers with preset ranges. Closing a picker's calendar clears the presets, and every date
 * change rechecks the range. WizLeavingPage may refuse to leave when no new hires fall in the
 * range; otherwise it writes the choices back to the state.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.IO;

using Syvetix;
using Syvetix.WizardControl ;
using Syvetix.GSUtils;
using Syvetix.GPWizardCommon;


namespace GreatPlainsWizard.WizardPages.DateRange
{
	public class ChooseDateRange : WizardPage
	{
		private GPState state ;
		/// <summary>
		/// Length of the last pay period in days, taken from DATEDIFF(D, TRXBEGDT, TRXENDDT) in
		/// WizSetupPage. It stays -1 until that lookup succeeds, and rdLastTwoPay_CheckedChanged
		/// reads it.
		/// </summary>
		private int days = -1 ;
		/// <summary>
		/// The last pay period's bounds, replaced by WizSetupPage when the history lookup returns a
		/// row; the Last Pay and Last Two Pay presets copy them into the pickers.
		/// </summary>
		private DateTime payperiodstart = SqlUtils.DateMinValue ;
		private DateTime payperiodend = DateTime.MaxValue ;

		private System.Windows.Forms.DateTimePicker startdate;
		private System.Windows.Forms.DateTimePicker enddate;
		private System.Windows.Forms.RadioButton rdLastPay;
		private System.Windows.Forms.RadioButton rdLastTwoPay;
		private System.Windows.Forms.RadioButton rdLastQuarter;
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private Syvetix.Controls.GPLabel gpLabel1;
		private Syvetix.Controls.GPLabel gpLabel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cb401k;
		private System.Windows.Forms.CheckBox cbNewHire;
		private Syvetix.Controls.GPLabel gpLabel3;
		private System.Windows.Forms.Label laberr;
		private System.Windows.Forms.RadioButton rdThisQuarter;
		private System.Windows.Forms.CheckBox cbEEO;
		private System.Windows.Forms.CheckBox cbCES;
		private Syvetix.Controls.GPLabel gpLabel4;
		private System.Windows.Forms.CheckBox chkCombineCompanies;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChooseDateRange():base()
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
			this.startdate = new System.Windows.Forms.DateTimePicker();
			this.enddate = new System.Windows.Forms.DateTimePicker();
			this.rdLastPay = new System.Windows.Forms.RadioButton();
			this.rdLastTwoPay = new System.Windows.Forms.RadioButton();
			this.rdLastQuarter = new System.Windows.Forms.RadioButton();
			this.gpGroupBox1 = new Syvetix.Controls.GPGroupBox();
			this.rdThisQuarter = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.laberr = new System.Windows.Forms.Label();
			this.gpLabel1 = new Syvetix.Controls.GPLabel();
			this.gpLabel2 = new Syvetix.Controls.GPLabel();
			this.cb401k = new System.Windows.Forms.CheckBox();
			this.cbNewHire = new System.Windows.Forms.CheckBox();
			this.gpLabel3 = new Syvetix.Controls.GPLabel();
			this.cbEEO = new System.Windows.Forms.CheckBox();
			this.cbCES = new System.Windows.Forms.CheckBox();
			this.gpLabel4 = new Syvetix.Controls.GPLabel();
			this.chkCombineCompanies = new System.Windows.Forms.CheckBox();
			this.gpGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// startdate
			// 
			this.startdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.startdate.Location = new System.Drawing.Point(120, 14);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(104, 20);
			this.startdate.TabIndex = 2;
			this.startdate.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
			this.startdate.CloseUp += new System.EventHandler(this.dtp_CloseUp);
			// 
			// enddate
			// 
			this.enddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.enddate.Location = new System.Drawing.Point(120, 46);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(104, 20);
			this.enddate.TabIndex = 3;
			this.enddate.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
			this.enddate.CloseUp += new System.EventHandler(this.dtp_CloseUp);
			// 
			// rdLastPay
			// 
			this.rdLastPay.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdLastPay.Location = new System.Drawing.Point(8, 32);
			this.rdLastPay.Name = "rdLastPay";
			this.rdLastPay.Size = new System.Drawing.Size(104, 24);
			this.rdLastPay.TabIndex = 7;
			this.rdLastPay.Text = "Last Pay Period";
			this.rdLastPay.CheckedChanged += new System.EventHandler(this.rdLastPay_CheckedChanged);
			// 
			// rdLastTwoPay
			// 
			this.rdLastTwoPay.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdLastTwoPay.Location = new System.Drawing.Point(8, 56);
			this.rdLastTwoPay.Name = "rdLastTwoPay";
			this.rdLastTwoPay.Size = new System.Drawing.Size(138, 24);
			this.rdLastTwoPay.TabIndex = 8;
			this.rdLastTwoPay.Text = "Last Two Pay Periods";
			this.rdLastTwoPay.CheckedChanged += new System.EventHandler(this.rdLastTwoPay_CheckedChanged);
			// 
			// rdLastQuarter
			// 
			this.rdLastQuarter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdLastQuarter.Location = new System.Drawing.Point(8, 80);
			this.rdLastQuarter.Name = "rdLastQuarter";
			this.rdLastQuarter.Size = new System.Drawing.Size(138, 24);
			this.rdLastQuarter.TabIndex = 9;
			this.rdLastQuarter.Text = "Last Quarter";
			this.rdLastQuarter.CheckedChanged += new System.EventHandler(this.rdLastQuarter_CheckedChanged);
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.FromArgb(((System.Byte)(123)), ((System.Byte)(158)), ((System.Byte)(189)));
			this.gpGroupBox1.Controls.Add(this.rdThisQuarter);
			this.gpGroupBox1.Controls.Add(this.rdLastPay);
			this.gpGroupBox1.Controls.Add(this.rdLastTwoPay);
			this.gpGroupBox1.Controls.Add(this.rdLastQuarter);
			this.gpGroupBox1.Controls.Add(this.label1);
			this.gpGroupBox1.Location = new System.Drawing.Point(272, 16);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(200, 136);
			this.gpGroupBox1.TabIndex = 10;
			// 
			// rdThisQuarter
			// 
			this.rdThisQuarter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdThisQuarter.Location = new System.Drawing.Point(8, 104);
			this.rdThisQuarter.Name = "rdThisQuarter";
			this.rdThisQuarter.Size = new System.Drawing.Size(138, 24);
			this.rdThisQuarter.TabIndex = 10;
			this.rdThisQuarter.Text = "This Quarter";
			this.rdThisQuarter.CheckedChanged += new System.EventHandler(this.rdThisQuarter_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "Choose Preset Filing Periods";
			// 
			// laberr
			// 
			this.laberr.ForeColor = System.Drawing.Color.Red;
			this.laberr.Location = new System.Drawing.Point(209, 160);
			this.laberr.Name = "laberr";
			this.laberr.Size = new System.Drawing.Size(319, 61);
			this.laberr.TabIndex = 11;
			this.laberr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(24, 46);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(100, 20);
			this.gpLabel1.TabIndex = 12;
			this.gpLabel1.Text = "End Date:";
			this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpLabel2
			// 
			this.gpLabel2.Location = new System.Drawing.Point(24, 14);
			this.gpLabel2.Name = "gpLabel2";
			this.gpLabel2.Size = new System.Drawing.Size(100, 20);
			this.gpLabel2.TabIndex = 13;
			this.gpLabel2.Text = "Start Date:";
			this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cb401k
			// 
			this.cb401k.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cb401k.Location = new System.Drawing.Point(25, 128);
			this.cb401k.Name = "cb401k";
			this.cb401k.Size = new System.Drawing.Size(178, 18);
			this.cb401k.TabIndex = 5;
			this.cb401k.Text = "401(k)";
			this.cb401k.CheckedChanged += new System.EventHandler(this.cb401k_CheckedChanged);
			// 
			// cbNewHire
			// 
			this.cbNewHire.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbNewHire.Location = new System.Drawing.Point(25, 104);
			this.cbNewHire.Name = "cbNewHire";
			this.cbNewHire.Size = new System.Drawing.Size(178, 18);
			this.cbNewHire.TabIndex = 4;
			this.cbNewHire.Text = "New Hire";
			this.cbNewHire.CheckedChanged += new System.EventHandler(this.cbNewHire_CheckedChanged);
			// 
			// gpLabel3
			// 
			this.gpLabel3.Location = new System.Drawing.Point(24, 78);
			this.gpLabel3.Name = "gpLabel3";
			this.gpLabel3.Size = new System.Drawing.Size(200, 20);
			this.gpLabel3.TabIndex = 17;
			this.gpLabel3.Text = "Types of Files";
			this.gpLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbEEO
			// 
			this.cbEEO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbEEO.Location = new System.Drawing.Point(25, 152);
			this.cbEEO.Name = "cbEEO";
			this.cbEEO.Size = new System.Drawing.Size(178, 18);
			this.cbEEO.TabIndex = 24;
			this.cbEEO.Text = "EEO-1 Survey";
			this.cbEEO.CheckedChanged += new System.EventHandler(this.cbEEO_CheckedChanged);
			// 
			// cbCES
			// 
			this.cbCES.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbCES.Location = new System.Drawing.Point(25, 176);
			this.cbCES.Name = "cbCES";
			this.cbCES.Size = new System.Drawing.Size(178, 18);
			this.cbCES.TabIndex = 25;
			this.cbCES.Text = "Current Employee Statistics (CES)";
			this.cbCES.CheckedChanged += new System.EventHandler(this.cbCES_CheckedChanged);
			// 
			// gpLabel4
			// 
			this.gpLabel4.Location = new System.Drawing.Point(22, 211);
			this.gpLabel4.Name = "gpLabel4";
			this.gpLabel4.Size = new System.Drawing.Size(248, 16);
			this.gpLabel4.TabIndex = 30;
			this.gpLabel4.Text = "Additional Options";
			this.gpLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkCombineCompanies
			// 
			this.chkCombineCompanies.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCombineCompanies.Location = new System.Drawing.Point(25, 233);
			this.chkCombineCompanies.Name = "chkCombineCompanies";
			this.chkCombineCompanies.Size = new System.Drawing.Size(467, 18);
			this.chkCombineCompanies.TabIndex = 29;
			this.chkCombineCompanies.Text = "I would like to combine multiple Dynamics GP companies into a single company for " +
				"this filing.";
			// 
			// ChooseDateRange
			// 
			this.Controls.Add(this.chkCombineCompanies);
			this.Controls.Add(this.gpLabel4);
			this.Controls.Add(this.cbCES);
			this.Controls.Add(this.cbEEO);
			this.Controls.Add(this.gpLabel3);
			this.Controls.Add(this.cb401k);
			this.Controls.Add(this.cbNewHire);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.gpLabel2);
			this.Controls.Add(this.gpLabel1);
			this.Controls.Add(this.laberr);
			this.Controls.Add(this.gpGroupBox1);
			this.MacroStep = "Choose File";
			this.Name = "ChooseDateRange";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Choose the date range and filing types for which you would like to create the ele" +
				"ctronic files.";
			this.WizTitle = "Choose a Date Range and Filing Types";
			this.gpGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Wizard

		public override string WizGetHelp() 
		{
			return "ChooseDateRange" ;
		}

		public override void WizSetupPage(NavigationDirection nd) 
		{
			base.WizSetupPage(nd);
			WizButtonsDisableNext();

			// Cached here because WizLeavingPage reads and writes this field, so setup must run
			// before leaving.
			state = (GPState)State;		

			cbNewHire.Checked	= state.ReportNewHire;
			cb401k.Checked		= state.Report401k;	
			cbEEO.Checked		= state.ReportEEO;
			cbCES.Checked		= state.ReportCES;
			chkCombineCompanies.Checked = state.CombineCompanies;

			// Only package "C" may combine companies in this fashion.
			if (state.RegistrationInfo.GSPackage != "C") 
			{
				// Forces the option off even when the saved state had it on, so WizLeavingPage
				// will store false.
				chkCombineCompanies.Checked = false;
				chkCombineCompanies.Enabled = false;
			}


			// Get the dates for the last pay period in the database
			using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				// Subquery that picks the latest check date strictly before the server's current
				// date.
				string chekdate = " (SELECT MAX(CHEKDATE) FROM UPR30300 WHERE CHEKDATE < GETDATE())" ;

				// TOP 1 keeps a single row when several history rows share that check date.
				SqlDataAdapter da = new SqlDataAdapter("SELECT TOP 1 TRXBEGDT, TRXENDDT, CHEKDATE, DATEDIFF(D,TRXBEGDT,TRXENDDT) AS DAYS FROM " +
					" UPR30300 WHERE CHEKDATE = " + chekdate , con);


				// Retrieve the results
				DataTable dt = new DataTable();

				try 
				{
					// A failed query is only logged; dt stays empty, so the no-rows branch below
					// sets success to false.
					da.Fill(dt);
				}
				catch (Exception er) 
				{
					Logger.WriteToLog(er, "Unable to retrieve transaction dates from history.");
				}

				bool success = true ;
				if (dt.Rows.Count > 0) 
				{
					DataRow dr = dt.Rows[0];

					try 
					{

						// Values go through ToString and DateTime.Parse, so any unparseable value
						// lands in the catch and marks the lookup as failed.
						payperiodstart = DateTime.Parse(dr["TRXBEGDT"].ToString());
						payperiodend = DateTime.Parse(dr["TRXENDDT"].ToString());
						// Keeps the start no earlier than SqlUtils.DateMinValue, the same floor
						// the field starts at.
						if (payperiodstart < SqlUtils.DateMinValue) 
						{
							payperiodstart = SqlUtils.DateMinValue;
						}

						days = int.Parse(dr["DAYS"].ToString());
						// A negative day count means the end date is before the start date.
						if (days < 0)
						{
							// All of these dates are messed up, make them read-only.
							success = false ;
						}
					}
					catch 
					{
						success = false;
					}
				} 
				else 
				{
					success = false;
				}

				// Runs even after a failed lookup. A start more than four years past the current
				// year, for example 2099, rejects the loaded period.
				if (payperiodstart.Year > DateTime.Now.Year+4)
				{
					// Something is weird with the payroll dates.  They are out of anything standard
					// Just default to now.
					success = false ;
				}

				// payperiod defaults.
				if (success) 
				{
					startdate.Value = payperiodstart;
					enddate.Value   = payperiodend ;
				} 
				else 
				{
					startdate.Value = state.StartDate ;
					enddate.Value   = state.EndDate ;

				}

				// Without a usable period, the two pay-period presets are disabled and the pickers
				// keep the state's dates. The quarter presets stay enabled. Checking rdLastPay
				// fires its handler, which applies the same dates again.
				rdLastPay.Enabled = success;
				rdLastPay.Checked = success;
				rdLastTwoPay.Enabled = success;
				rdLastTwoPay.Checked = false ;
				rdLastQuarter.Checked = false ;
				rdThisQuarter.Checked = false;
			}

			// Validate the checkboxes.
			ValidateCheckBoxes() ;
		}

		public override bool WizLeavingPage(NavigationDirection nd) 
		{
			// Always reset to 0 here; the year comes from the end date, so a range that crosses a
			// year boundary reports the later year.
			state.ReportingQuarter = 0 ;
			state.ReportingYear = enddate.Value.Year ;
			state.CombineCompanies = chkCombineCompanies.Checked;

			// When the parent company ID equals 16721, the new-hire existence check below is
			// skipped.
			bool isS3K = (state.RegistrationInfo.ParentCompanyID == 16721);

			// Ensure that New Hires exist IF the company asks for New Hires.
			if (cbNewHire.Checked && !isS3K)
			{
				using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				{
					SqlCommand com = new SqlCommand(string.Empty, con);

					if (cbNewHire.Checked) 
					{
						// Counts employees whose STRTDATE or BENADJDATE falls within the range,
						// inclusive at both ends. A count of zero keeps the user on the page with
						// a message.
						com.CommandText = "SELECT count(*) FROM UPR00100 WHERE " +
							"STRTDATE BETWEEN @start AND @end" + 
							" OR BENADJDATE BETWEEN @start AND @end" ;
						com.Parameters.AddWithValue("@start", startdate.Value);
						com.Parameters.AddWithValue("@end", enddate.Value);
						int x = (int)com.ExecuteScalar();
						if (x == 0)
						{
							laberr.Text = "There are no New Hires within the date range you have specified." ;
							con.Close();
							return false;
						}
					}
				}
			}


			// Reached only after the new-hire check passes. A refused leave has already stored
			// ReportingQuarter, ReportingYear and CombineCompanies, but none of the values below.
			state.StartDate       = startdate.Value ;
			state.EndDate         = enddate.Value ;
			state.ReportNewHire   = cbNewHire.Checked ;
			state.Report401k      = cb401k.Checked ;
			state.ReportSSNV	  = false ; // deprecated in 2005
			state.ReportEEO		  = cbEEO.Checked ;
			state.ReportCES		  = cbCES.Checked ;

			return true ;
		}

		#endregion

		#region Event Handlers

		
		private void rdLastPay_CheckedChanged(object sender, EventArgs e)
		{
			try 
			{
				if (rdLastPay.Checked)
				{
					// The picker values are assigned in a try block, so a failed assignment is
					// logged and the pickers keep their previous values.
					startdate.Value = payperiodstart ;
					enddate.Value = payperiodend ;
				}
			} 
			catch (Exception er) 
			{
				Logger.WriteToLog(er, "Error setting date rage");
			}
		}

		private void rdLastTwoPay_CheckedChanged(object sender, EventArgs e)
		{
			try 
			{
				if (rdLastTwoPay.Checked)
				{
					// Moves back one period length from the last period start. Example: a start of
					// Mar 15 with days 13 gives Mar 1. The result is clamped so the picker never
					// gets a date below SqlUtils.DateMinValue.
					if (payperiodstart.AddDays(-1*(days+1)) < SqlUtils.DateMinValue) 
					{   
						startdate.Value = SqlUtils.DateMinValue ;
					} 
					else 
					{
						startdate.Value = payperiodstart.AddDays(-1*(days+1)) ;
					}
					enddate.Value = payperiodend ;
				}
			} 
			catch (Exception er) 
			{
				Logger.WriteToLog(er, "Error setting date rage");
			}
		}

		private void rdLastQuarter_CheckedChanged(object sender, EventArgs e)
		{
			// Only the newly checked button acts; unchecking leaves the pickers unchanged.
			if (rdLastQuarter.Checked)
			{
				int year, quarter, mon, day;
				DateTime today = DateTime.Now;

				year = today.Year;

				// determine quarter in which current month resides
				quarter = (DateTime.Now.Month + 2) / 3 - 1;

				// decrement to last quarter
				mon = quarter * 3;
				if (mon == 0) 
				{
					mon = 12 ;
					year--;
				}

				// determine number of days in mon
				day = 30 ;
				if (mon == 3 || mon == 12) 
				{
					day = 31 ;
				}

				startdate.Value = new DateTime(year, mon-2, 1);
				enddate.Value   = new DateTime(year, mon, day);
			}
		}

		private void rdThisQuarter_CheckedChanged(object sender, EventArgs e)
		{
			if (rdThisQuarter.Checked)
			{
				int year, quarter, mon, day;
				DateTime today = DateTime.Now;

				year = today.Year;

				// determine quarter in which current month resides
				quarter = (DateTime.Now.Month + 2) / 3 ;

				// set to this quarter
				mon = quarter * 3;
				
				// determine number of days in mon
				day = 30 ;
				if (mon == 3 || mon == 12) 
				{
					day = 31 ;
				}

				startdate.Value = new DateTime(year, mon-2, 1);
				enddate.Value   = new DateTime(year, mon, day);
			}
		}

		/// <summary>
		/// A date picked by hand no longer matches any preset, so all four buttons are cleared.
		/// Their handlers ignore the unchecked state.
		/// </summary>
		private void dtp_CloseUp(object sender, EventArgs e)
		{
			rdLastPay.Checked = false ;
			rdLastTwoPay.Checked = false ;
			rdLastQuarter.Checked = false ;
			rdThisQuarter.Checked = false ;
		}

		private void dtp_ValueChanged(object sender, EventArgs e)
		{
			laberr.Text = string.Empty ;
			// Equal dates are rejected too; the start must be strictly earlier.
			if (startdate.Value >= enddate.Value)
			{
				laberr.Text = "The specified date range is invalid.  The start date must occur prior to the end date." ;
				WizButtonsDisableNext() ;
				return ;
			} 
			

			// Next is enabled first, then ValidateCheckBoxes may disable it again if no filing
			// type is checked.
			WizButtonsEnableNext();

			ValidateCheckBoxes() ;
		}

		#endregion

		#region Helper Functions
		/// <summary>
		/// Next is enabled only when the date range is valid and at least one filing type is checked. chkCombineCompanies does
		/// not count as a filing type.
		/// </summary>
		private void ValidateCheckBoxes() 
		{
			// chkCombineCompanies does not count toward the filing-type requirement.
			if (startdate.Value < enddate.Value && (cb401k.Checked || cbEEO.Checked || cbNewHire.Checked || cbCES.Checked)) 
			{
				WizButtonsEnableNext() ;
			} 
			else 
			{
				WizButtonsDisableNext() ;
			}
		}
		#endregion

		/// <summary>
		/// Each filing-type checkbox rechecks whether Next may be enabled.
		/// </summary>
		private void cbNewHire_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckBoxes() ;
		}

		private void cb401k_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckBoxes() ;
		}

		private void cbSSNV_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckBoxes() ;
		}

		private void cbEEO_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckBoxes() ;
		}

		private void cbCES_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckBoxes() ;
		}

	}


}
