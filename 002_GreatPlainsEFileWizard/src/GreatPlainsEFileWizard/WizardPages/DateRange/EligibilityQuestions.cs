/*
 * Keeps three EEO-1 filing checkboxes and a NAICS text box in step with the wizard's shared
 * GPState. WizSetupPage casts the wizard's State to GPState, caches it in the state field and
 * copies the four stored values into the controls. WizLeavingPage checks the controls and writes
 * them back. Setup must run first, because leaving the page writes through the cached field, which
 * is null until then. Messages go to the red laberr label, and returning false keeps the user on
 * the page.
 */
using Syvetix;
using Syvetix.GPWizardCommon;
using Syvetix.WizardControl;

namespace GreatPlainsEFileWizard.WizardPages.DateRange
{
	/// <summary>
	/// The EEO-1 filing-requirement questions and the company's NAICS code. They go to
	/// GPState.EEOq11a/b/c and NAICS, which SetGSHASH saves and FillCompanyEEOInfo reads.
	/// </summary>
	public class EligibilityQuestions : WizardPage
	{
		private GPState state;
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private System.Windows.Forms.CheckBox chkQ11a;
		private System.Windows.Forms.CheckBox chkQ11b;
		private System.Windows.Forms.CheckBox chkQ11c;
		private Syvetix.Controls.GPGroupBox gpGroupBox2;
		private Syvetix.Controls.GPLabel gpLabel1;
		private System.Windows.Forms.TextBox txtNAICS;
		private System.Windows.Forms.Label laberr;
		private System.ComponentModel.Container components = null;

		public EligibilityQuestions()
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
			this.chkQ11a = new System.Windows.Forms.CheckBox();
			this.chkQ11b = new System.Windows.Forms.CheckBox();
			this.chkQ11c = new System.Windows.Forms.CheckBox();
			this.gpGroupBox2 = new Syvetix.Controls.GPGroupBox();
			this.gpLabel1 = new Syvetix.Controls.GPLabel();
			this.txtNAICS = new System.Windows.Forms.TextBox();
			this.laberr = new System.Windows.Forms.Label();
			this.gpGroupBox1.SuspendLayout();
			this.gpGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox1.Controls.Add(this.chkQ11c);
			this.gpGroupBox1.Controls.Add(this.chkQ11b);
			this.gpGroupBox1.Controls.Add(this.chkQ11a);
			this.gpGroupBox1.Location = new System.Drawing.Point(8, 0);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(520, 168);
			this.gpGroupBox1.TabIndex = 0;
			// 
			// chkQ11a
			// 
			this.chkQ11a.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkQ11a.Location = new System.Drawing.Point(10, 8);
			this.chkQ11a.Name = "chkQ11a";
			this.chkQ11a.Size = new System.Drawing.Size(500, 32);
			this.chkQ11a.TabIndex = 0;
			this.chkQ11a.Text = "The whole company has 100 or more employees in the payroll period of this report.";
			this.chkQ11a.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// chkQ11b
			// 
			this.chkQ11b.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkQ11b.Location = new System.Drawing.Point(10, 44);
			this.chkQ11b.Name = "chkQ11b";
			this.chkQ11b.Size = new System.Drawing.Size(500, 44);
			this.chkQ11b.TabIndex = 1;
			this.chkQ11b.Text = "The company is linked by common ownership or central management to other companies " +
				"that together have 100 or more employees.";
			this.chkQ11b.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// chkQ11c
			// 
			this.chkQ11c.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkQ11c.Location = new System.Drawing.Point(10, 92);
			this.chkQ11c.Name = "chkQ11c";
			this.chkQ11c.Size = new System.Drawing.Size(500, 70);
			this.chkQ11c.TabIndex = 2;
			this.chkQ11c.Text = "The company or one of its establishments has 50 or more employees, is not exempt " +
				"under 41 CFR 60-1.5, and is a federal prime contractor or first-tier subcontractor " +
				"with a contract or purchase order of $50,000 or more, or holds federal funds as a " +
				"depository or is an issuing and paying agent for U.S. Savings Bonds and Notes.";
			this.chkQ11c.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// gpGroupBox2
			// 
			this.gpGroupBox2.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox2.Controls.Add(this.txtNAICS);
			this.gpGroupBox2.Controls.Add(this.gpLabel1);
			this.gpGroupBox2.Location = new System.Drawing.Point(8, 176);
			this.gpGroupBox2.Name = "gpGroupBox2";
			this.gpGroupBox2.Size = new System.Drawing.Size(520, 36);
			this.gpGroupBox2.TabIndex = 1;
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(10, 10);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(400, 16);
			this.gpLabel1.TabIndex = 0;
			this.gpLabel1.Text = "Six-digit NAICS code of the company\'s main business:";
			// 
			// txtNAICS
			// 
			this.txtNAICS.Location = new System.Drawing.Point(440, 8);
			this.txtNAICS.MaxLength = 6;
			this.txtNAICS.Name = "txtNAICS";
			this.txtNAICS.Size = new System.Drawing.Size(64, 20);
			this.txtNAICS.TabIndex = 1;
			// 
			// laberr
			// 
			this.laberr.ForeColor = System.Drawing.Color.Red;
			this.laberr.Location = new System.Drawing.Point(8, 220);
			this.laberr.Name = "laberr";
			this.laberr.Size = new System.Drawing.Size(528, 40);
			this.laberr.TabIndex = 2;
			this.laberr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EligibilityQuestions
			// 
			this.Controls.Add(this.laberr);
			this.Controls.Add(this.gpGroupBox2);
			this.Controls.Add(this.gpGroupBox1);
			this.MacroStep = "Select Options";
			this.Name = "EligibilityQuestions";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Check each statement that is true of your company. Any one of them means it must file.";
			this.WizTitle = "EEO-1 Filing Requirement";
			this.gpGroupBox1.ResumeLayout(false);
			this.gpGroupBox2.ResumeLayout(false);
			this.gpGroupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public override void WizSetupPage( NavigationDirection nd )
		{
			base.WizSetupPage( nd );
			this.state = (GPState)this.State;
			this.laberr.Text = string.Empty;
			this.chkQ11a.Checked = this.state.EEOq11a;
			this.chkQ11b.Checked = this.state.EEOq11b;
			this.chkQ11c.Checked = this.state.EEOq11c;
			this.txtNAICS.Text = this.state.NAICS;
		}

		/// <summary>
		/// Nothing is stored until both checks pass: at least one statement applies, and the
		/// NAICS code has six digits.
		/// </summary>
		public override bool WizLeavingPage( NavigationDirection nd )
		{
			this.laberr.Text = string.Empty;
			// The direction nd is not consulted, so both checks also run when the user moves
			// backward.
			if ( !this.chkQ11a.Checked && !this.chkQ11b.Checked && !this.chkQ11c.Checked )
			{
				this.laberr.Text = "When none of these statements is true, the company does not have to file the EEO-1 report.";
				return false;
			}
			// The code is trimmed before both checks and stored trimmed, so " 541511" passes,
			// while "54151" fails on length before IsNumeric is reached.
			string naics = this.txtNAICS.Text.Trim();
			if ( naics.Length != 6 || !FilingUtils.IsNumeric( naics ) )
			{
				this.laberr.Text = "The NAICS code must be 6 digits.";
				return false;
			}
			this.state.EEOq11a = this.chkQ11a.Checked;
			this.state.EEOq11b = this.chkQ11b.Checked;
			this.state.EEOq11c = this.chkQ11c.Checked;
			this.state.NAICS = naics;
			return true;
		}
	}
}
