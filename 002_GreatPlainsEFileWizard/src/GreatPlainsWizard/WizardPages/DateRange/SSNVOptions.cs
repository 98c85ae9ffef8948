/*
 * Wizard page that collects the SSN Verification options: two yes/no radio pairs and a requester
 * ID of at most four characters. On entry, WizSetupPage takes the shared GPState from the wizard
 * and prefills the requester ID from the largest 'RequesterID' value in the GSHASH table. On exit,
 * WizLeavingPage returns false with a message while the ID is blank. Otherwise it saves the page's
 * controls and writes the choices and ID back into that same state object, so WizSetupPage must
 * have run first to set the state field.
 */
using DynamicsGPControls = Syvetix.Controls;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	using System;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Security.Principal;
	using System.Windows.Forms;
	using Microsoft.Win32;

	using Syvetix.GPWizardCommon;
	using Syvetix.GSUtils;

	using Syvetix.WizardControl;
	using Syvetix.Controls;

	/// <summary>
	/// Wizard page for choosing the SSN Verification options.
	/// </summary>
	public class SSNVOptions : Syvetix.WizardControl.WizardPage
	{
		#region Variable Declarations

		/// <summary>
		/// Shared wizard state; null until WizSetupPage assigns it.
		/// </summary>
		private Syvetix.GPWizardCommon.GPState	state;
		private Syvetix.Controls.GPGroupBox		gpGroupBox1;
		private System.Windows.Forms.Label			label2;
        private System.Windows.Forms.RadioButton	yesallemps;
        private System.Windows.Forms.RadioButton noallemps;
		private Syvetix.Controls.GPGroupBox		gpGroupBox2;
		private System.Windows.Forms.Label			label1;
        private System.Windows.Forms.RadioButton    noinactive;
        private System.Windows.Forms.RadioButton    yesinactive;
		private System.Windows.Forms.TextBox		requesterid;
        private Syvetix.Controls.GPLabel        gpLabel1;
        private Label lblerror;
        		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion



		#region Constructor


		public SSNVOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion



		#region Destructor - Required by IDisposable


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#endregion

		#region Windows Designer Required Method
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gpGroupBox1 = new Syvetix.Controls.GPGroupBox();
            this.noallemps = new System.Windows.Forms.RadioButton();
            this.yesallemps = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.gpGroupBox2 = new Syvetix.Controls.GPGroupBox();
            this.noinactive = new System.Windows.Forms.RadioButton();
            this.yesinactive = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.requesterid = new System.Windows.Forms.TextBox();
            this.gpLabel1 = new Syvetix.Controls.GPLabel();
            this.lblerror = new System.Windows.Forms.Label();
            this.gpGroupBox1.SuspendLayout();
            this.gpGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpGroupBox1
            // 
            this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
            this.gpGroupBox1.Controls.Add(this.noallemps);
            this.gpGroupBox1.Controls.Add(this.yesallemps);
            this.gpGroupBox1.Controls.Add(this.label2);
            this.gpGroupBox1.Location = new System.Drawing.Point(8, 56);
            this.gpGroupBox1.Name = "gpGroupBox1";
            this.gpGroupBox1.Size = new System.Drawing.Size(520, 48);
            this.gpGroupBox1.TabIndex = 4;
            // 
            // noallemps
            // 
            this.noallemps.Checked = true;
            this.noallemps.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.noallemps.Location = new System.Drawing.Point(472, 9);
            this.noallemps.Name = "noallemps";
            this.noallemps.Size = new System.Drawing.Size(40, 16);
            this.noallemps.TabIndex = 2;
            this.noallemps.TabStop = true;
            this.noallemps.Text = "No";
            // 
            // yesallemps
            // 
            this.yesallemps.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.yesallemps.Location = new System.Drawing.Point(416, 9);
            this.yesallemps.Name = "yesallemps";
            this.yesallemps.Size = new System.Drawing.Size(48, 16);
            this.yesallemps.TabIndex = 1;
            this.yesallemps.Text = "Yes";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(366, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Would you like to report all employees regardless of the data range previously sp" +
                "ecified?";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpGroupBox2
            // 
            this.gpGroupBox2.Bordercolor = System.Drawing.Color.Empty;
            this.gpGroupBox2.Controls.Add(this.noinactive);
            this.gpGroupBox2.Controls.Add(this.yesinactive);
            this.gpGroupBox2.Controls.Add(this.label1);
            this.gpGroupBox2.Location = new System.Drawing.Point(8, 112);
            this.gpGroupBox2.Name = "gpGroupBox2";
            this.gpGroupBox2.Size = new System.Drawing.Size(520, 48);
            this.gpGroupBox2.TabIndex = 5;
            // 
            // noinactive
            // 
            this.noinactive.Checked = true;
            this.noinactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.noinactive.Location = new System.Drawing.Point(472, 7);
            this.noinactive.Name = "noinactive";
            this.noinactive.Size = new System.Drawing.Size(40, 16);
            this.noinactive.TabIndex = 4;
            this.noinactive.TabStop = true;
            this.noinactive.Text = "No";
            // 
            // yesinactive
            // 
            this.yesinactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.yesinactive.Location = new System.Drawing.Point(416, 7);
            this.yesinactive.Name = "yesinactive";
            this.yesinactive.Size = new System.Drawing.Size(48, 16);
            this.yesinactive.TabIndex = 3;
            this.yesinactive.Text = "Yes";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "Would you like to additionally report employees marked as inactive in your syste" +
                "m?";
            // 
            // requesterid
            // 
            this.requesterid.Location = new System.Drawing.Point(120, 16);
            this.requesterid.MaxLength = 4;
            this.requesterid.Name = "requesterid";
            this.requesterid.Size = new System.Drawing.Size(100, 20);
            this.requesterid.TabIndex = 19;
            // 
            // gpLabel1
            // 
            this.gpLabel1.Location = new System.Drawing.Point(24, 16);
            this.gpLabel1.Name = "gpLabel1";
            this.gpLabel1.Size = new System.Drawing.Size(100, 20);
            this.gpLabel1.TabIndex = 20;
            this.gpLabel1.Text = "Requester ID";
            this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblerror
            // 
            this.lblerror.ForeColor = System.Drawing.Color.Red;
            this.lblerror.Location = new System.Drawing.Point(8, 232);
            this.lblerror.Name = "lblerror";
            this.lblerror.Size = new System.Drawing.Size(536, 32);
            this.lblerror.TabIndex = 21;
            // 
            // SSNVOptions
            // 
            this.Controls.Add(this.lblerror);
            this.Controls.Add(this.requesterid);
            this.Controls.Add(this.gpLabel1);
            this.Controls.Add(this.gpGroupBox2);
            this.Controls.Add(this.gpGroupBox1);
            this.MacroStep = "Select Options";
            this.Name = "SSNVOptions";
            this.Size = new System.Drawing.Size(552, 272);
            this.WizDescription = "Answer the following questions in order to complete the options for SSN Verificati" +
                "on.";
            this.WizTitle = "Choose SSN Verification Options";
            this.gpGroupBox1.ResumeLayout(false);
            this.gpGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

		#region Event Handlers

        public override void WizSetupPage(NavigationDirection nd)
        {
            base.WizSetupPage(nd);
            lblerror.Text = string.Empty;
           

            state = (GPState)this.State;

            using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
            {
                string sql = "SELECT MAX([VALUE])";
                sql += " FROM GSHASH";
                sql += " WHERE [KEY] = 'RequesterID'";

                SqlCommand cmd = new SqlCommand(sql, conn);

                // The query runs up to three times. MAX yields DBNull when no row matches, and in
                // that case the text box keeps whatever it already holds.
                if ((cmd.ExecuteScalar() != null) && (cmd.ExecuteScalar() != DBNull.Value))
                {
                    requesterid.Text = cmd.ExecuteScalar().ToString().Trim();
                }
            }
        }

		public override bool WizLeavingPage(NavigationDirection nd)
        {
            lblerror.Text = string.Empty;
            // Whitespace-only input counts as empty, but the ID is stored untrimmed below.
            if (requesterid.Text.Trim().Length == 0)
            {
                lblerror.Text = "You must enter a Requester ID.";
                return false;
            }

           WizardState.SaveControls(this, state.SSNVControls, true);

            if (state != null)
            {
                // Both flags are inverted from the "Yes" buttons. With the default "No" answers,
                // SSNVActiveOnly and SSNVDateRange are both true, meaning inactive employees are
                // excluded and the date range applies.
                state.SSNVActiveOnly = !this.yesinactive.Checked;
                state.SSNVDateRange = !this.yesallemps.Checked;
            }

            state.RequesterID = requesterid.Text;

            return true;
		}

		public override string WizGetHelp()
		{
			// Key passed to the wizard's help lookup for this page.
			return "SSNV";
		}

		#endregion
	}
}
