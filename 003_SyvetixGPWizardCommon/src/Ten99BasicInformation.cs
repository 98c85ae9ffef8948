/*
 * A wizard page that collects the contact email, the 1099 filing options and the Transmitter
 * Control Code (TCC) into the shared GPState object. WizSetupPage must run first: it caches the
 * state, fills the controls from it and fetches the service's TCC. WizPerformPageAction then adds
 * any missing GS1099 columns in the company database. WizLeavingPage blocks navigation until the
 * input is valid, then writes the values back to the state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.WizardControl;
using System.Data.SqlClient;
using Syvetix.GSUtils;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page whose fields read from and write to the GPState that the wizard passes in
	/// through State.
	/// </summary>
	public class Ten99BasicInformation : WizardPage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox tTCC;
		private System.Windows.Forms.Label lTCC;
		private System.Windows.Forms.Label lTCCInfo;
		private System.Windows.Forms.Label lError;
		private System.Windows.Forms.CheckBox chkNeedsTCC;
		private System.Windows.Forms.CheckBox chkIgnoreMinimums;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tEmail;
        private System.Windows.Forms.CheckBox chkCombineTINs;
		/// <summary>
		/// Set only in WizSetupPage, so the other Wiz methods rely on setup having run first.
		/// </summary>
		private GPState state;
		/// <summary>
		/// TCC from the web service, used when the user does not enter their own.
		/// </summary>
		private string gsTCC = "";

		public Ten99BasicInformation()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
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
			this.tTCC = new System.Windows.Forms.TextBox();
			this.lTCC = new System.Windows.Forms.Label();
			this.lTCCInfo = new System.Windows.Forms.Label();
			this.lError = new System.Windows.Forms.Label();
			this.chkNeedsTCC = new System.Windows.Forms.CheckBox();
			this.chkIgnoreMinimums = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tEmail = new System.Windows.Forms.TextBox();
			this.chkCombineTINs = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// tTCC
			// 
			this.tTCC.Location = new System.Drawing.Point(90, 166);
			this.tTCC.MaxLength = 5;
			this.tTCC.Name = "tTCC";
			this.tTCC.Size = new System.Drawing.Size(117, 20);
			this.tTCC.TabIndex = 28;
			this.tTCC.Visible = false;
			// 
			// lTCC
			// 
			this.lTCC.Location = new System.Drawing.Point(50, 166);
			this.lTCC.Name = "lTCC";
			this.lTCC.Size = new System.Drawing.Size(44, 24);
			this.lTCC.TabIndex = 27;
			this.lTCC.Text = "TCC:";
			this.lTCC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lTCC.Visible = false;
			// 
			// lTCCInfo
			// 
			this.lTCCInfo.Location = new System.Drawing.Point(50, 131);
			this.lTCCInfo.Name = "lTCCInfo";
			this.lTCCInfo.Size = new System.Drawing.Size(472, 32);
			this.lTCCInfo.TabIndex = 26;
			this.lTCCInfo.Text = "Please enter the 5 character alpha/numeric Transmitter Control Code (TCC) that wa" +
				"s assigned to you by the IRS.  ";
			this.lTCCInfo.Visible = false;
			// 
			// lError
			// 
			this.lError.ForeColor = System.Drawing.Color.Red;
			this.lError.Location = new System.Drawing.Point(8, 211);
			this.lError.Name = "lError";
			this.lError.Size = new System.Drawing.Size(528, 61);
			this.lError.TabIndex = 29;
			// 
			// chkNeedsTCC
			// 
			this.chkNeedsTCC.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNeedsTCC.Location = new System.Drawing.Point(29, 110);
			this.chkNeedsTCC.Name = "chkNeedsTCC";
			this.chkNeedsTCC.Size = new System.Drawing.Size(452, 18);
			this.chkNeedsTCC.TabIndex = 31;
			this.chkNeedsTCC.Text = "I will NOT be using Syvetix to electronically submit my 1099s (requires TCC)";
			this.chkNeedsTCC.CheckedChanged += new System.EventHandler(this.chkNeedsTCC_CheckedChanged);
			// 
			// chkIgnoreMinimums
			// 
			this.chkIgnoreMinimums.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkIgnoreMinimums.Location = new System.Drawing.Point(29, 62);
			this.chkIgnoreMinimums.Name = "chkIgnoreMinimums";
			this.chkIgnoreMinimums.Size = new System.Drawing.Size(467, 18);
			this.chkIgnoreMinimums.TabIndex = 33;
			this.chkIgnoreMinimums.Text = "Include vendors under the payment threshold required for filing";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(26, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 13);
			this.label1.TabIndex = 43;
			this.label1.Text = "Contact Email Address";
			// 
			// tEmail
			// 
			this.tEmail.Location = new System.Drawing.Point(145, 15);
			this.tEmail.Name = "tEmail";
			this.tEmail.Size = new System.Drawing.Size(377, 20);
			this.tEmail.TabIndex = 42;
			// 
			// chkCombineTINs
			// 
			this.chkCombineTINs.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCombineTINs.Location = new System.Drawing.Point(29, 86);
			this.chkCombineTINs.Name = "chkCombineTINs";
			this.chkCombineTINs.Size = new System.Drawing.Size(467, 18);
			this.chkCombineTINs.TabIndex = 44;
			this.chkCombineTINs.Text = "Combine Vendors with the same TIN into a single Vendor";
			// 
			// Ten99BasicInformation
			// 
			this.Controls.Add(this.chkCombineTINs);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tEmail);
			this.Controls.Add(this.chkIgnoreMinimums);
			this.Controls.Add(this.chkNeedsTCC);
			this.Controls.Add(this.lError);
			this.Controls.Add(this.tTCC);
			this.Controls.Add(this.lTCC);
			this.Controls.Add(this.lTCCInfo);
			this.Name = "Ten99BasicInformation";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Enter basic information applicable to all 1099s.";
			this.WizTitle = "1099 Information";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Fills the page from the state on each visit, so earlier answers reappear when the user
		/// navigates back.
		/// </summary>
		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
            Application.DoEvents();
            state = (GPState)this.State;
			tEmail.Text = state.ContactEmail;
			tTCC.Text = state.TCC;
			chkIgnoreMinimums.Checked = state.Ignore1099Minimums;
			chkCombineTINs.Checked = state.CombineTINs;
            // CheckedChanged fires only when the value actually changes. Because the box starts
            // unchecked, a true value here shows the TCC controls, while false leaves them hidden
            // as the designer set them.
            chkNeedsTCC.Checked = state.NeedsTCC;
            state.Is1099Basic = GPState.gsService.GetIs1099Basic("SERVICE_KEY_PLACEHOLDER", state.RegistrationInfo.ParentCompanyID);
			gsTCC = GPState.gsService.GetFireTCC("SERVICE_KEY_PLACEHOLDER", "1099");
			// A TCC already saved in the state takes precedence. The service value only fills an
			// empty box; for example, an empty state.TCC plus a service value of five characters
			// shows those five characters.
			if(tTCC.Text.Length == 0)
			{
				tTCC.Text = gsTCC;
			}
		}

		public override void WizPerformPageAction(NavigationDirection nd)
		{
			//hack for 2007 filing
			try
			{
                // Any failure opening the connection, or in the column check, is logged by the
                // outer catch and the page still proceeds.
                using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername,state.dbname,state.username,state.password))
                {
                    SqlCommand cmd = new SqlCommand("", conn);
                    // Counts user-table columns named BOX21 on GS1099, so 0 means the extra
                    // columns were never added.
                    cmd.CommandText = "select count(*) from syscolumns sc inner join sysobjects so on so.id = sc.id where so.xtype = 'U' and so.name = 'GS1099' and sc.name = 'BOX21'";
                    if (SqlUtils.ExecuteScalarInt(cmd) == 0)
                    {
                        // Adds 25 nullable columns (BOX21 to BOX25, each plain and with suffixes A
                        // to D). If one ALTER fails, the remaining ones are skipped. Since only
                        // BOX21 is checked, a later run skips this block entirely once BOX21
                        // exists.
                        try
                        {
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX21] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX21A] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX21B] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX21C] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX21D] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX22] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX22A] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX22B] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX22C] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX22D] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX23] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX23A] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX23B] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX23C] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX23D] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX24] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX24A] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX24B] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX24C] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX24D] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX25] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX25A] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX25B] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX25C] [varchar](30) NULL", conn);
                            SqlUtils.ExecuteNonQuery("ALTER TABLE GS1099 ADD [BOX25D] [varchar](30) NULL", conn);
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteToLog("Failed to update the GS1099 table with the new columns for 2007.  Probably due to a lack of permissions", ex);
                        }
                    }
                    
                }
                
			}
			catch(Exception ex)
			{
				Logger.WriteToLog(ex, "Error while retrieving TCC from GSHash");
			}
			// Runs whether or not the schema step succeeded.
			base.WizPerformPageAction(nd);
		}

		/// <summary>
		/// Returning false keeps the wizard on this page, with lError explaining why.
		/// </summary>
		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// Only emptiness is checked, and the email format is not validated.
			if(tEmail.Text.Length == 0)
			{
				lError.Text = "Please enter a valid email address for the IRS to contact you.";
				return false;
			}
			if(chkNeedsTCC.Checked)
			{
				// The TCC must be exactly five alphanumeric characters. "AB12C" passes, while
				// "AB12" or "AB-2C" fails.
				if((tTCC.Text.Length != 5) || !FilingUtils.IsAlphaNumeric(tTCC.Text))
				{
					lError.Text = "The TCC is now a required field.  You must enter a 5 digit alpha/numeric value to contine.";
					return false;
				}
			}
			state.ContactEmail = tEmail.Text;
			// When the box is unchecked, any typed TCC is discarded and the service value is
			// stored instead.
			if(chkNeedsTCC.Checked)
			{
				state.TCC = tTCC.Text;
			}
			else
			{
				state.TCC = gsTCC;
			}
			state.Ignore1099Minimums = chkIgnoreMinimums.Checked;
            state.CombineTINs = chkCombineTINs.Checked;
            state.NeedsTCC = chkNeedsTCC.Checked;
			return true;
		}

		public override string WizGetHelp()
		{
			return "1099BasicInformation";
		}

		/// <summary>
		/// Shows the TCC label, instructions and text box only while the user says they need their
		/// own TCC.
		/// </summary>
		private void chkNeedsTCC_CheckedChanged(object sender, System.EventArgs e)
		{
			lTCC.Visible = chkNeedsTCC.Checked;
			lTCCInfo.Visible = chkNeedsTCC.Checked;
			tTCC.Visible = chkNeedsTCC.Checked;
		}
    }
}
