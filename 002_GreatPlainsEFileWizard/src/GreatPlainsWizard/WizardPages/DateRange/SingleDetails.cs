/*
 * Asks for a unit number, showing the value held in the shared wizard state. The page cannot be
 * left until a non-blank value is entered, and that value is then written back to the state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.GPWizardCommon;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	/// <summary>
	/// Summary description for SingleDetails.
	/// </summary>
	public class SingleDetails : WizardPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtUnitNumber;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private GPState state;

		public SingleDetails()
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
            this.txtUnitNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(456, 64);
            this.label1.TabIndex = 0;
            this.label1.Text = "As a single-site employer, Syvetix LaborCenter will report the address and c" +
    "ontact information that you used when setting up your Plug-In.  You may click \'C" +
    "onfigure Plug-Ins\' on the left side of this window if you wish to verify that in" +
    "formation.";
            // 
            // txtUnitNumber
            // 
            this.txtUnitNumber.Location = new System.Drawing.Point(192, 136);
            this.txtUnitNumber.Name = "txtUnitNumber";
            this.txtUnitNumber.TabIndex = 8;
            this.txtUnitNumber.Text = "";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(456, 48);
            this.label2.TabIndex = 9;
            this.label2.Text = "In addition to a \'Company Number\', the EEOC should have also assigned your compa" +
    "ny a Unit Number.  If you can not find your unit number, contact the EEOC Help L" +
    "ine at (866) 286-6440.";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(40, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 24);
            this.label3.TabIndex = 10;
            this.label3.Text = "Corporate Unit Number:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SingleDetails
            // 
            this.Controls.Add(this.txtUnitNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SingleDetails";
            this.Size = new System.Drawing.Size(488, 240);
            this.WizTitle = "Welcome to the EEO Reporting Wizard";
            this.ResumeLayout(false);

        }
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			// The state field is set here each time the page is shown, and WizLeavingPage depends
			// on it.
			state = (GPState)base.State;
			txtUnitNumber.Text = state.EEOUnitNumber;
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// Whitespace-only input counts as blank: for example, "   " trims to length 0. The
			// direction is not checked, so going back is blocked as well.
			if(txtUnitNumber.Text.Trim().Length == 0)
			{
				VisualUtils.ShowError("If you have filed before then you must provide the Unit Number that was assigned by the EEOC.  If you are unsure of your Unit Number, please contact the EEOC help line at (866) 286-6440.", "Unit Number Required");
				return false;
			}
			else state.EEOUnitNumber = txtUnitNumber.Text;
			return true;
		}
	}
}
