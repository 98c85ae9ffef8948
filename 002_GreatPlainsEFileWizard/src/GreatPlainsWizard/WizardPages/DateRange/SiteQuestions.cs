/*
 * Lets the user choose between single- and multi-establishment reporting, reading and writing one
 * boolean flag in the shared wizard state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.GPWizardCommon;
using Syvetix.WizardControl;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	/// <summary>
	/// Summary description for SiteQuestions.
	/// </summary>
	public class SiteQuestions : WizardPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton cbSingle;
		private System.Windows.Forms.RadioButton cbMulti;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private GPState state;

		public SiteQuestions()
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbSingle = new System.Windows.Forms.RadioButton();
            this.cbMulti = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(456, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "The Equal Employment Commission report must be broken down by site for" +
    " all employers that do business at more than one establishment.  ";
            // 
            // cbSingle
            // 
            this.cbSingle.Checked = true;
            this.cbSingle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSingle.Location = new System.Drawing.Point(56, 64);
            this.cbSingle.Name = "cbSingle";
            this.cbSingle.Size = new System.Drawing.Size(312, 24);
            this.cbSingle.TabIndex = 1;
            this.cbSingle.TabStop = true;
            this.cbSingle.Text = "We are a single-establishment employer";
            // 
            // cbMulti
            // 
            this.cbMulti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMulti.Location = new System.Drawing.Point(56, 96);
            this.cbMulti.Name = "cbMulti";
            this.cbMulti.Size = new System.Drawing.Size(312, 24);
            this.cbMulti.TabIndex = 2;
            this.cbMulti.Text = "We are a multi-establishment employer";
            // 
            // SiteQuestions
            // 
            this.Controls.Add(this.cbMulti);
            this.Controls.Add(this.cbSingle);
            this.Controls.Add(this.label1);
            this.Name = "SiteQuestions";
            this.Size = new System.Drawing.Size(488, 240);
            this.WizDescription = "Choose one of the options below.";
            this.WizTitle = "Choose Type of Employer";
            this.ResumeLayout(false);

        }
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			// Both buttons are set from the flag every time the page is shown, overriding the
			// designer's default of single.
			state = (GPState)base.State;
			cbSingle.Checked = state.EEOSingleFiler;
			cbMulti.Checked = !state.EEOSingleFiler;
			base.WizSetupPage(nd);
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// Only the single button is read, because the two radio buttons share a container and
			// so exclude each other. Leaving this page never fails.
			state.EEOSingleFiler = cbSingle.Checked;
			return true;
		}
	}
}
