/*
 * A wizard page that asks whether the company offers health insurance to new hires and their
 * dependents, what the waiting period is, and whether new hires are filed to Iowa along with an
 * EIN suffix. WizSetupPage copies these values from the shared GPState into the controls.
 * WizLeavingPage validates the entries, shows any problem in laberr, and writes the answers back
 * to the same state object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.WizardControl;
using Syvetix.GPWizardCommon;
using Syvetix.Controls;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	public class NewHireAdvancedOptions : WizardPage
	{
		/// <summary>
		/// Set from State in WizSetupPage and written in WizLeavingPage, so setup must run before
		/// leaving.
		/// </summary>
		private GPState state;
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private Syvetix.Controls.GPGroupBox gpGroupBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton noiowa;
		private System.Windows.Forms.RadioButton yesiowa;
		private Syvetix.Controls.GPGroupBox gpGroupBox3;	
		private System.Windows.Forms.TextBox waitingperiod;
		private Syvetix.Controls.GPGroupBox gpGroupBox4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox iowasuffix;
		private Syvetix.Controls.GPLabel gpLabel1;
		private System.Windows.Forms.RadioButton nohealth;
		private System.Windows.Forms.RadioButton yeshealth;
		private System.Windows.Forms.RadioButton nodependent;
		private System.Windows.Forms.RadioButton yesdependent;
		private Label laberr;

		private System.ComponentModel.Container components = null;

		public NewHireAdvancedOptions( )
		{
			InitializeComponent( );
			this.waitingperiod.Text = string.Empty;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent( )
		{
			this.gpGroupBox1 = new GPGroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.nohealth = new System.Windows.Forms.RadioButton();
			this.yeshealth = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.nodependent = new System.Windows.Forms.RadioButton();
			this.yesdependent = new System.Windows.Forms.RadioButton();
			this.gpGroupBox2 = new GPGroupBox();
			this.iowasuffix = new System.Windows.Forms.TextBox();
			this.gpLabel1 = new GPLabel();
			this.noiowa = new System.Windows.Forms.RadioButton();
			this.yesiowa = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.laberr = new System.Windows.Forms.Label();
			this.gpGroupBox3 = new GPGroupBox();
			this.waitingperiod = new System.Windows.Forms.TextBox();
			this.gpGroupBox4 = new GPGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gpGroupBox1.SuspendLayout();
			this.gpGroupBox2.SuspendLayout();
			this.gpGroupBox3.SuspendLayout();
			this.gpGroupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = Color.Empty;
			this.gpGroupBox1.Controls.Add(this.label2);
			this.gpGroupBox1.Controls.Add(this.nohealth);
			this.gpGroupBox1.Controls.Add(this.yeshealth);
			this.gpGroupBox1.Location = new System.Drawing.Point(8, 0);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(520, 40);
			this.gpGroupBox1.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(374, 14);
			this.label2.TabIndex = 0;
			this.label2.Text = "Does your company offer health insurance to newly hired employees?";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// nohealth
			// 
			this.nohealth.Checked = true;
			this.nohealth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nohealth.Location = new System.Drawing.Point(472, 8);
			this.nohealth.Name = "nohealth";
			this.nohealth.Size = new System.Drawing.Size(40, 16);
			this.nohealth.TabIndex = 2;
			this.nohealth.TabStop = true;
			this.nohealth.Text = "No";
			// 
			// yeshealth
			// 
			this.yeshealth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yeshealth.Location = new System.Drawing.Point(416, 8);
			this.yeshealth.Name = "yeshealth";
			this.yeshealth.Size = new System.Drawing.Size(45, 16);
			this.yeshealth.TabIndex = 1;
			this.yeshealth.Text = "Yes";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(408, 27);
			this.label4.TabIndex = 7;
			this.label4.Text = "What is the waiting period (in days) before a newly hired employee is eligible fo" +
				"r health insurance?";
			// 
			// nodependent
			// 
			this.nodependent.Checked = true;
			this.nodependent.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nodependent.Location = new System.Drawing.Point(472, 16);
			this.nodependent.Name = "nodependent";
			this.nodependent.Size = new System.Drawing.Size(40, 16);
			this.nodependent.TabIndex = 4;
			this.nodependent.TabStop = true;
			this.nodependent.Text = "No";
			// 
			// yesdependent
			// 
			this.yesdependent.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yesdependent.Location = new System.Drawing.Point(416, 16);
			this.yesdependent.Name = "yesdependent";
			this.yesdependent.Size = new System.Drawing.Size(45, 16);
			this.yesdependent.TabIndex = 3;
			this.yesdependent.Text = "Yes";
			// 
			// gpGroupBox2
			// 
			this.gpGroupBox2.Bordercolor = Color.Empty;
			this.gpGroupBox2.Controls.Add(iowasuffix);
			this.gpGroupBox2.Controls.Add(gpLabel1);
			this.gpGroupBox2.Controls.Add(this.noiowa);
			this.gpGroupBox2.Controls.Add(this.yesiowa);
			this.gpGroupBox2.Controls.Add(this.label9);
			this.gpGroupBox2.Location = new System.Drawing.Point(8, 144);
			this.gpGroupBox2.Name = "gpGroupBox2";
			this.gpGroupBox2.Size = new System.Drawing.Size(520, 56);
			this.gpGroupBox2.TabIndex = 9;
			// 
			// iowasuffix
			// 
			this.iowasuffix.Location = new System.Drawing.Point(192, 32);
			this.iowasuffix.MaxLength = 3;
			this.iowasuffix.Name = "iowasuffix";
			this.iowasuffix.Size = new System.Drawing.Size(40, 20);
			this.iowasuffix.TabIndex = 8;
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(96, 32);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(100, 20);
			this.gpLabel1.TabIndex = 7;
			this.gpLabel1.Text = "Iowa EIN Suffix";
			this.gpLabel1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// noiowa
			// 
			this.noiowa.Checked = true;
			this.noiowa.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.noiowa.Location = new System.Drawing.Point(472, 9);
			this.noiowa.Name = "noiowa";
			this.noiowa.Size = new System.Drawing.Size(40, 16);
			this.noiowa.TabIndex = 7;
			this.noiowa.TabStop = true;
			this.noiowa.Text = "No";
			this.noiowa.CheckedChanged += new System.EventHandler(this.noiowa_CheckedChanged);
			// 
			// yesiowa
			// 
			this.yesiowa.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yesiowa.Location = new System.Drawing.Point(416, 8);
			this.yesiowa.Name = "yesiowa";
			this.yesiowa.Size = new System.Drawing.Size(48, 16);
			this.yesiowa.TabIndex = 6;
			this.yesiowa.Text = "Yes";
			this.yesiowa.CheckedChanged += new System.EventHandler(this.yesiowa_CheckedChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(392, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "Are you filing your New Hires to Iowa? If Yes, enter Iowa EIN Suffix below.";
			this.label9.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// laberr
			// 
			this.laberr.ForeColor = Color.Red;
			this.laberr.Location = new System.Drawing.Point(8, 232);
			this.laberr.Name = "laberr";
			this.laberr.Size = new System.Drawing.Size(528, 40);
			this.laberr.TabIndex = 12;
			this.laberr.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// gpGroupBox3
			// 
			this.gpGroupBox3.Bordercolor = Color.Empty;
			this.gpGroupBox3.Controls.Add(waitingperiod);
			this.gpGroupBox3.Controls.Add(label4);
			this.gpGroupBox3.Location = new System.Drawing.Point(8, 96);
			this.gpGroupBox3.Name = "gpGroupBox3";
			this.gpGroupBox3.Size = new System.Drawing.Size(520, 40);
			this.gpGroupBox3.TabIndex = 13;
			// 
			// waitingperiod
			// 
			this.waitingperiod.Location = new System.Drawing.Point(440, 8);
			this.waitingperiod.Name = "waitingperiod";
			this.waitingperiod.Size = new System.Drawing.Size(64, 20);
			this.waitingperiod.TabIndex = 5;
			// 
			// gpGroupBox4
			// 
			this.gpGroupBox4.Bordercolor = Color.Empty;
			this.gpGroupBox4.Controls.Add(this.yesdependent);
			this.gpGroupBox4.Controls.Add(this.nodependent);
			this.gpGroupBox4.Controls.Add(this.label1);
			this.gpGroupBox4.Location = new System.Drawing.Point(8, 48);
			this.gpGroupBox4.Name = "gpGroupBox4";
			this.gpGroupBox4.Size = new System.Drawing.Size(520, 40);
			this.gpGroupBox4.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(416, 28);
			this.label1.TabIndex = 0;
			this.label1.Text = "Does your company offer health insurance to dependents of newly hired employees?" +
				"";
			// 
			// NewHireAdvancedOptions
			// 
			this.Controls.Add(this.gpGroupBox4);
			this.Controls.Add(this.gpGroupBox3);
			this.Controls.Add(this.gpGroupBox1);
			this.Controls.Add(this.gpGroupBox2);
			this.Controls.Add(this.laberr);
			this.MacroStep = "Select Options";
			this.Name = "NewHireAdvancedOptions";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Answer the questions below and complete the additional new hire options.";
			this.WizTitle = "Choose New Hire Options";
			this.gpGroupBox1.ResumeLayout(false);
			this.gpGroupBox2.ResumeLayout(false);
			this.gpGroupBox2.PerformLayout();
			this.gpGroupBox3.ResumeLayout(false);
			this.gpGroupBox3.PerformLayout();
			this.gpGroupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		public override void WizSetupPage( NavigationDirection nd )
		{
			base.WizSetupPage( nd );

			this.state = (GPState)this.State;
			this.iowasuffix.Text = this.state.IowaEINSuffix;
			// Yes is chosen exactly when a suffix is stored; for example, an empty suffix selects
			// No.
			this.yesiowa.Checked = ! string.IsNullOrEmpty( this.state.IowaEINSuffix );
			this.noiowa.Checked = ! this.yesiowa.Checked;
			this.waitingperiod.Text = this.state.HealthInsuranceWaitingPeriod.ToString();
			this.yeshealth.Checked = this.state.HealthInsuranceAvailable;
			this.yesdependent.Checked = this.state.DependentHealthInsuranceAvailable;
			// Called directly so that the suffix box's enabled state matches the loaded radio
			// buttons; the handler ignores its arguments.
			this.yesiowa_CheckedChanged( this, null );
		}

		public override bool WizLeavingPage( NavigationDirection nd )
		{
			this.laberr.Text = string.Empty;

			// Returning false keeps the wizard on this page with the message shown; blank text
			// skips this check.
			if( this.waitingperiod.Text != string.Empty && ! Syvetix.FilingUtils.IsNumeric( this.waitingperiod.Text ) )
			{
				this.laberr.Text = "The waiting period must be a number or be left blank.";
				return false;
			}

			// This check reads the text, not the radio buttons, so a bad suffix blocks leaving
			// even when No is selected.
			if ( this.iowasuffix.Text != string.Empty && ! Syvetix.FilingUtils.IsValidIowaSuffix(this.iowasuffix.Text) )
			{
				this.laberr.Text = Syvetix.FilingUtils.IowaSuffixValidationMessage;
				return false;
			}

			// When No is selected, the stored suffix is cleared whatever the box contains.
			if ( this.yesiowa.Checked )
			{ 
				this.state.IowaEINSuffix = this.iowasuffix.Text;
			}
			else
			{
				this.state.IowaEINSuffix = string.Empty;
			}

			this.state.HealthInsuranceAvailable = this.yeshealth.Checked;
			this.state.DependentHealthInsuranceAvailable = this.yesdependent.Checked;

			// Whitespace-only or blank text is replaced with "0", so a blank entry is stored as a
			// waiting period of 0.
			if ( this.waitingperiod.Text.Trim() == string.Empty )
			{
				this.waitingperiod.Text = "0";
			}

			this.state.HealthInsuranceWaitingPeriod = int.Parse( this.waitingperiod.Text );

			return true;
		}
		
		public override string WizGetHelp( )
		{
			string ans = "NewHireOptions";

			return ans;
		}

		private void yesiowa_CheckedChanged(object sender, System.EventArgs e)
		{
			// The suffix box can be edited only while Yes is selected.
			this.iowasuffix.Enabled = this.yesiowa.Checked;
		}

		private void noiowa_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
