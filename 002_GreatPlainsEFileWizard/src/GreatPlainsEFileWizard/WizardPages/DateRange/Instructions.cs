/*
 * Shows three fixed paragraphs about the EEO-1 report in one group box. The page overrides neither
 * setup nor leaving, so it reads and writes no state and never blocks navigation.
 */
using Syvetix.WizardControl;

namespace GreatPlainsEFileWizard.WizardPages.DateRange
{
	/// <summary>
	/// First page of the EEO-1 path: what the report is, who files it and which payroll period it
	/// covers. It sets nothing; the next page is EligibilityQuestions.
	/// </summary>
	public class Instructions : WizardPage
	{
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Never assigned, so Dispose finds it null and only the base disposal runs.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Instructions()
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
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.gpGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox1.Controls.Add(this.label3);
			this.gpGroupBox1.Controls.Add(this.label2);
			this.gpGroupBox1.Controls.Add(this.label1);
			this.gpGroupBox1.Location = new System.Drawing.Point(8, 0);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(520, 220);
			this.gpGroupBox1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(500, 56);
			this.label1.TabIndex = 0;
			this.label1.Text = "The EEO-1 Component 1 report is the annual count of employees that the U.S. Equal " +
				"Employment Opportunity Commission (EEOC) collects from employers. It lists the " +
				"employees of each establishment by job category, sex and race or ethnicity.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 74);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(500, 72);
			this.label2.TabIndex = 1;
			this.label2.Text = "Who must file: private employers with 100 or more employees, including smaller " +
				"companies that belong to an enterprise of 100 or more employees, and federal " +
				"contractors or first-tier subcontractors with 50 or more employees and a contract " +
				"of $50,000 or more. The next page asks these questions.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 154);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(500, 56);
			this.label3.TabIndex = 2;
			this.label3.Text = "Payroll period: the report counts the employees on the payroll in one pay period " +
				"of your choice from October 1 to December 31 of the reporting year. The date " +
				"range of this filing should be that pay period.";
			// 
			// Instructions
			// 
			this.Controls.Add(this.gpGroupBox1);
			this.MacroStep = "Select Options";
			this.Name = "Instructions";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Read about the EEO-1 report before you answer its questions.";
			this.WizTitle = "EEO-1 Instructions";
			this.gpGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
