/*
 * Collects the EEO-1 Company ID on one wizard page and keeps it in the shared GPState.
 * WizSetupPage caches the cast State and fills the text box from EEOCompanyNumber. WizLeavingPage
 * writes the trimmed entry back only when it is non-empty, so it relies on setup having run first.
 */
using Syvetix.GPWizardCommon;
using Syvetix.WizardControl;

namespace GreatPlainsEFileWizard.WizardPages.DateRange
{
	/// <summary>
	/// The company's EEO-1 login: the Company ID the EEOC assigned. It goes to
	/// GPState.EEOCompanyNumber, which SetGSHASH saves and FillCompanyEEOInfo reads. Not the
	/// Syvetix.GPWizard.Login dialog that asks for the GP password.
	/// </summary>
	public class Login : WizardPage
	{
		private GPState state;
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private System.Windows.Forms.Label label1;
		private Syvetix.Controls.GPLabel gpLabel1;
		private System.Windows.Forms.TextBox txtCompanyNumber;
		private System.Windows.Forms.Label laberr;
		private System.ComponentModel.Container components = null;

		public Login()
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
			this.gpLabel1 = new Syvetix.Controls.GPLabel();
			this.txtCompanyNumber = new System.Windows.Forms.TextBox();
			this.laberr = new System.Windows.Forms.Label();
			this.gpGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox1.Controls.Add(this.txtCompanyNumber);
			this.gpGroupBox1.Controls.Add(this.gpLabel1);
			this.gpGroupBox1.Controls.Add(this.label1);
			this.gpGroupBox1.Location = new System.Drawing.Point(8, 0);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(520, 104);
			this.gpGroupBox1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(500, 56);
			this.label1.TabIndex = 0;
			this.label1.Text = "Every EEO-1 filer logs in to the EEOC\'s online filing system with the Company ID " +
				"that the EEOC assigned to it. A company that has not filed before gets its " +
				"Company ID when it registers there as a new filer.";
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(10, 74);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(200, 16);
			this.gpLabel1.TabIndex = 1;
			this.gpLabel1.Text = "EEO-1 Company ID:";
			// 
			// txtCompanyNumber
			// 
			this.txtCompanyNumber.Location = new System.Drawing.Point(216, 72);
			this.txtCompanyNumber.Name = "txtCompanyNumber";
			this.txtCompanyNumber.Size = new System.Drawing.Size(120, 20);
			this.txtCompanyNumber.TabIndex = 2;
			// 
			// laberr
			// 
			this.laberr.ForeColor = System.Drawing.Color.Red;
			this.laberr.Location = new System.Drawing.Point(8, 112);
			this.laberr.Name = "laberr";
			this.laberr.Size = new System.Drawing.Size(528, 40);
			this.laberr.TabIndex = 1;
			this.laberr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Login
			// 
			this.Controls.Add(this.laberr);
			this.Controls.Add(this.gpGroupBox1);
			this.MacroStep = "Select Options";
			this.Name = "Login";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Enter the Company ID that your company uses to log in to the EEO-1 online filing system.";
			this.WizTitle = "EEO-1 Login";
			this.gpGroupBox1.ResumeLayout(false);
			this.gpGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public override void WizSetupPage( NavigationDirection nd )
		{
			base.WizSetupPage( nd );
			this.state = (GPState)this.State;
			this.laberr.Text = string.Empty;
			this.txtCompanyNumber.Text = this.state.EEOCompanyNumber;
		}

		public override bool WizLeavingPage( NavigationDirection nd )
		{
			// Trimming makes an entry of only spaces count as empty, and " AB123 " is stored as
			// "AB123".
			string number = this.txtCompanyNumber.Text.Trim();
			if ( number.Length == 0 )
			{
				this.laberr.Text = "Enter the Company ID that the EEOC assigned to your company.";
				return false;
			}
			// On success the message is cleared here; on failure it is replaced above, so no stale
			// text survives either path.
			this.laberr.Text = string.Empty;
			this.state.EEOCompanyNumber = number;
			return true;
		}
	}
}
