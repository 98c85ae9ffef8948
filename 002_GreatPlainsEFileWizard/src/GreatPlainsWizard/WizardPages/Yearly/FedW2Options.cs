/*
 * Wizard page that collects the federal W-2 options: contact email, SSA user ID and three filing
 * flags. WizSetupPage copies these from the shared GPState into the controls, and WizLeavingPage
 * copies them back. WizLeavingPage then validates them and refuses navigation by returning false
 * with a message in lError. Checks run in order and stop at the first failure: email not empty,
 * user ID accepted by the pin validator, then, only if other-deduction mapping is checked, the
 * GSOTHERDEDMAP table exists in the company database. Because values are saved before validation,
 * state holds the entered values even when leaving is refused.
 */
namespace GreatPlainsWizard.WizardPages.Yearly
{
	using System;
	using Syvetix.WizardControl;
	using Syvetix.GPWizardCommon;
	using System.Data.SqlClient;
	using Syvetix.GSUtils;

	public class FedW2Options : Syvetix.WizardControl.WizardPage
	{
		private Syvetix.GPWizardCommon.GPState state;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtEmail;
		private Syvetix.Controls.GPLabel gpLabel3;
		private System.Windows.Forms.CheckBox chkTerminatingBusinessIndicator;
		private System.Windows.Forms.CheckBox chkThirdPartySickPay;
		private System.Windows.Forms.CheckBox chkOtherDeductionMapping;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtUserID;
		/// <summary>
		/// Red label showing the first failed check; it is cleared on entry and at the start of
		/// each leave attempt.
		/// </summary>
		private System.Windows.Forms.Label lError;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel bsosite;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkBinaryStream;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FedW2Options()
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.gpLabel3 = new Syvetix.Controls.GPLabel();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.chkTerminatingBusinessIndicator = new System.Windows.Forms.CheckBox();
			this.chkThirdPartySickPay = new System.Windows.Forms.CheckBox();
			this.chkOtherDeductionMapping = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.lError = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.bsosite = new System.Windows.Forms.LinkLabel();
			this.label6 = new System.Windows.Forms.Label();
			this.chkBinaryStream = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 23);
			this.label3.TabIndex = 0;
			// 
			// gpLabel3
			// 
			this.gpLabel3.Location = new System.Drawing.Point(0, 0);
			this.gpLabel3.Name = "gpLabel3";
			this.gpLabel3.Size = new System.Drawing.Size(100, 20);
			this.gpLabel3.TabIndex = 0;
			this.gpLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(129, 11);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(400, 20);
			this.txtEmail.TabIndex = 1;
			// 
			// chkTerminatingBusinessIndicator
			// 
			this.chkTerminatingBusinessIndicator.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTerminatingBusinessIndicator.Location = new System.Drawing.Point(13, 161);
			this.chkTerminatingBusinessIndicator.Name = "chkTerminatingBusinessIndicator";
			this.chkTerminatingBusinessIndicator.Size = new System.Drawing.Size(517, 18);
			this.chkTerminatingBusinessIndicator.TabIndex = 7;
			this.chkTerminatingBusinessIndicator.Text = "I am a business who is terminating and this will be my last filing.";
			// 
			// chkThirdPartySickPay
			// 
			this.chkThirdPartySickPay.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkThirdPartySickPay.Location = new System.Drawing.Point(13, 185);
			this.chkThirdPartySickPay.Name = "chkThirdPartySickPay";
			this.chkThirdPartySickPay.Size = new System.Drawing.Size(517, 18);
			this.chkThirdPartySickPay.TabIndex = 8;
			this.chkThirdPartySickPay.Text = "I am a third party sick payer.";
			// 
			// chkOtherDeductionMapping
			// 
			this.chkOtherDeductionMapping.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOtherDeductionMapping.Location = new System.Drawing.Point(13, 209);
			this.chkOtherDeductionMapping.Name = "chkOtherDeductionMapping";
			this.chkOtherDeductionMapping.Size = new System.Drawing.Size(517, 18);
			this.chkOtherDeductionMapping.TabIndex = 9;
			this.chkOtherDeductionMapping.Text = "I would like to map other deductions for non-standard annual filings.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Contact Email Address";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "SSA User ID (formerly SSA or MMREF Pin)";
			// 
			// txtUserID
			// 
			this.txtUserID.Location = new System.Drawing.Point(256, 43);
			this.txtUserID.MaxLength = 8;
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(81, 20);
			this.txtUserID.TabIndex = 3;
			// 
			// lError
			// 
			this.lError.ForeColor = System.Drawing.Color.Red;
			this.lError.Location = new System.Drawing.Point(10, 249);
			this.lError.Name = "lError";
			this.lError.Size = new System.Drawing.Size(519, 20);
			this.lError.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(17, 124);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(524, 32);
			this.label5.TabIndex = 6;
			this.label5.Text = "Once on the SSA website,  Click the \'Register\' button.  Next you will Accept thei" +
				"r agreement, and finally you  will fill out the appropriate information to recie" +
				"ve an SSA Pin.";
			// 
			// bsosite
			// 
			this.bsosite.Location = new System.Drawing.Point(17, 104);
			this.bsosite.Name = "bsosite";
			this.bsosite.Size = new System.Drawing.Size(206, 19);
			this.bsosite.TabIndex = 5;
			this.bsosite.TabStop = true;
			this.bsosite.Text = "To register for a SSA User ID click here";
			this.bsosite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bsosite_LinkClicked);
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Navy;
			this.label6.Location = new System.Drawing.Point(17, 70);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(512, 28);
			this.label6.TabIndex = 4;
			this.label6.Text = "The SSA Pin is an 8 character alpha numeric pin that you should have received whe" +
				"n you registered to file your returns electronically with the SSA.  If you do no" +
				"t have an SSA Pin click below.";
			// 
			// chkBinaryStream
			// 
			this.chkBinaryStream.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkBinaryStream.Location = new System.Drawing.Point(12, 233);
			this.chkBinaryStream.Name = "chkBinaryStream";
			this.chkBinaryStream.Size = new System.Drawing.Size(517, 18);
			this.chkBinaryStream.TabIndex = 11;
			this.chkBinaryStream.Text = "I am using Binary Stream MFP";
			this.chkBinaryStream.Visible = false;
			// 
			// FedW2Options
			// 
			this.Controls.Add(this.chkBinaryStream);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.bsosite);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lError);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtUserID);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chkOtherDeductionMapping);
			this.Controls.Add(this.chkThirdPartySickPay);
			this.Controls.Add(this.chkTerminatingBusinessIndicator);
			this.Controls.Add(this.txtEmail);
			this.MacroStep = "Select Options";
			this.Name = "FedW2Options";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Choose the appropriate Federal withholding options for your company.";
			this.WizTitle = "Federal Withholding Options";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			this.state = (GPState)this.State;

			this.lError.Text = "";
			this.txtEmail.Text = this.state.ContactEmail;
			// The text box allows at most 8 characters, so a longer stored pin cannot be typed
			// past that limit here.
			this.txtUserID.Text = this.state.SSAPin;
			this.chkTerminatingBusinessIndicator.Checked = this.state.TerminatingBusinessIndicator;
			this.chkThirdPartySickPay.Checked = this.state.ThirdPartySickPay;
            this.chkOtherDeductionMapping.Checked = this.state.ReportOtherDed;
        }

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			this.lError.Text = "";
			this.state.ContactEmail = this.txtEmail.Text;
			this.state.SSAPin = this.txtUserID.Text;
			this.state.TerminatingBusinessIndicator = this.chkTerminatingBusinessIndicator.Checked;
			this.state.ThirdPartySickPay = this.chkThirdPartySickPay.Checked;
            this.state.ReportOtherDed = this.chkOtherDeductionMapping.Checked;

			
			// Only emptiness is tested here; any non-empty text, even a single space, passes this
			// step.
			if (this.state.ContactEmail.Length == 0)
			{
				this.lError.Text = "Please enter a valid email address for the SSA to contact you.";
				return false;
			}
			else if (!Syvetix.FilingUtils.IsValidSSAPin(this.txtUserID.Text))
			{
				this.lError.Text = Syvetix.FilingUtils.SSAPinValidationMessage;
				return false;
			}
			else if(state.ReportOtherDed)
			{
				// Reached only when mapping is on and both earlier checks passed.
				using(SqlConnection sqlCon = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
				{
					SqlCommand sqlCheckTable = new SqlCommand("SELECT COUNT(name) from sysobjects WHERE name = 'GSOTHERDEDMAP'", sqlCon);

					// COUNT returns an int, 0 when sysobjects has no object named GSOTHERDEDMAP,
					// and that blocks leaving with the install message.
					if((sqlCheckTable.ExecuteScalar() == DBNull.Value) || ((int)sqlCheckTable.ExecuteScalar() == 0))
					{
						this.lError.Text = "You are attempting to map other deductions for non-standard filings, but have not installed all of the components necessary to complete this task.  If you would like to use this deduction mapping, contact support to recieve the additional components required.";
						return false;
					}					
				}
			}
			return true;
		}

		public override string WizGetHelp()
		{
			return "AdvFedW2Opt";
		}

		private void bsosite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens the SSA registration page through the shell, normally in the default browser.
			System.Diagnostics.Process.Start("http://www.ssa.gov/bso/bsowelcome.htm");
		}
	}
}
