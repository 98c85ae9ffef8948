/*
 * Shows a wizard page where the user picks a 401(k) bank and sets the related options. On entry,
 * WizSetupPage asks the web service for supported banks and for the company's authorized specs,
 * and keeps only banks whose jurisdiction is authorized for 401K. It binds those banks to the
 * combo box and restores the saved choice from the shared GPState. On exit, WizLeavingPage writes
 * the choice, plan number and answers back into that state.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Syvetix.GPWizardCommon;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	public class FourOhOneK : WizardPage
	{
		/// <summary>
		/// Set from the page's State in WizSetupPage and null before that, so WizLeavingPage checks
		/// it before writing back.
		/// </summary>
		private GPState state;
		private Label label1;
		private Syvetix.Controls.GPGroupBox gpGroupBox1;
		private Label label2;
		private Syvetix.Controls.GPGroupBox gpGroupBox2;
		private Label label4;
		private CheckBox checkBox1;
		private ComboBox dd401k;
		private TextBox tbPlanNumber;
		private Syvetix.Controls.GPGroupBox gpGroupBox4;
		private Label label5;
		private RadioButton rbNo;
		private RadioButton rbYes;
		private Syvetix.Controls.GPGroupBox histhours;
		private RadioButton salhours;
		private RadioButton yessalhours;
		private Label label3;
		private Syvetix.Controls.GPGroupBox gpGroupBox3;
		private RadioButton noonlycodes;
		private RadioButton yesonlycodes;
		private Label label6;
		private Syvetix.Controls.GPGroupBox gpGroupBox5;
		private RadioButton noactiveonly;
		private RadioButton yesactiveonly;
		private Label label7;
		private System.ComponentModel.Container components = null;

		public FourOhOneK()
		{
			InitializeComponent();
			this.tbPlanNumber.Text = string.Empty;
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
			this.gpGroupBox1 = new Syvetix.Controls.GPGroupBox();
			this.dd401k = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.gpGroupBox2 = new Syvetix.Controls.GPGroupBox();
			this.rbNo = new System.Windows.Forms.RadioButton();
			this.rbYes = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.tbPlanNumber = new System.Windows.Forms.TextBox();
			this.gpGroupBox4 = new Syvetix.Controls.GPGroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.histhours = new Syvetix.Controls.GPGroupBox();
			this.salhours = new System.Windows.Forms.RadioButton();
			this.yessalhours = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.gpGroupBox3 = new Syvetix.Controls.GPGroupBox();
			this.noonlycodes = new System.Windows.Forms.RadioButton();
			this.yesonlycodes = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.gpGroupBox5 = new Syvetix.Controls.GPGroupBox();
			this.noactiveonly = new System.Windows.Forms.RadioButton();
			this.yesactiveonly = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.gpGroupBox1.SuspendLayout();
			this.gpGroupBox2.SuspendLayout();
			this.gpGroupBox4.SuspendLayout();
			this.histhours.SuspendLayout();
			this.gpGroupBox3.SuspendLayout();
			this.gpGroupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(483, 38);
			this.label1.TabIndex = 3;
			this.label1.Text = "Please select a 401(k) bank from the drop down list below and specify any other o" +
				"ptions applicable to your bank.";
			// 
			// gpGroupBox1
			// 
			this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox1.Controls.Add(this.dd401k);
			this.gpGroupBox1.Controls.Add(this.label2);
			this.gpGroupBox1.Location = new System.Drawing.Point(8, 48);
			this.gpGroupBox1.Name = "gpGroupBox1";
			this.gpGroupBox1.Size = new System.Drawing.Size(520, 32);
			this.gpGroupBox1.TabIndex = 4;
			// 
			// dd401k
			// 
			this.dd401k.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dd401k.Location = new System.Drawing.Point(270, 6);
			this.dd401k.Name = "dd401k";
			this.dd401k.Size = new System.Drawing.Size(234, 21);
			this.dd401k.TabIndex = 3;
			this.dd401k.SelectedIndexChanged += new System.EventHandler(this.dd401k_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(182, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Choose your 401(k) provider";
			// 
			// gpGroupBox2
			// 
			this.gpGroupBox2.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox2.Controls.Add(this.rbNo);
			this.gpGroupBox2.Controls.Add(this.rbYes);
			this.gpGroupBox2.Controls.Add(this.label4);
			this.gpGroupBox2.Location = new System.Drawing.Point(8, 248);
			this.gpGroupBox2.Name = "gpGroupBox2";
			this.gpGroupBox2.Size = new System.Drawing.Size(520, 40);
			this.gpGroupBox2.TabIndex = 5;
			this.gpGroupBox2.Visible = false;
			// 
			// rbNo
			// 
			this.rbNo.Checked = true;
			this.rbNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbNo.Location = new System.Drawing.Point(472, 10);
			this.rbNo.Name = "rbNo";
			this.rbNo.Size = new System.Drawing.Size(40, 14);
			this.rbNo.TabIndex = 4;
			this.rbNo.TabStop = true;
			this.rbNo.Text = "No";
			// 
			// rbYes
			// 
			this.rbYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbYes.Location = new System.Drawing.Point(426, 10);
			this.rbYes.Name = "rbYes";
			this.rbYes.Size = new System.Drawing.Size(45, 14);
			this.rbYes.TabIndex = 3;
			this.rbYes.Text = "Yes";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(392, 30);
			this.label4.TabIndex = 0;
			this.label4.Text = "Does your 401(k) bank require the reporting of owner percentages and family owner" +
				"s?";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(0, 0);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(104, 24);
			this.checkBox1.TabIndex = 0;
			// 
			// tbPlanNumber
			// 
			this.tbPlanNumber.Location = new System.Drawing.Point(352, 6);
			this.tbPlanNumber.Name = "tbPlanNumber";
			this.tbPlanNumber.Size = new System.Drawing.Size(152, 20);
			this.tbPlanNumber.TabIndex = 4;
			// 
			// gpGroupBox4
			// 
			this.gpGroupBox4.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox4.Controls.Add(this.label5);
			this.gpGroupBox4.Controls.Add(this.tbPlanNumber);
			this.gpGroupBox4.Location = new System.Drawing.Point(8, 88);
			this.gpGroupBox4.Name = "gpGroupBox4";
			this.gpGroupBox4.Size = new System.Drawing.Size(520, 32);
			this.gpGroupBox4.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(288, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "What is your bank designated 401(k) plan number?";
			// 
			// histhours
			// 
			this.histhours.Bordercolor = System.Drawing.Color.Empty;
			this.histhours.Controls.Add(this.salhours);
			this.histhours.Controls.Add(this.yessalhours);
			this.histhours.Controls.Add(this.label3);
			this.histhours.Location = new System.Drawing.Point(8, 128);
			this.histhours.Name = "histhours";
			this.histhours.Size = new System.Drawing.Size(520, 32);
			this.histhours.TabIndex = 8;
			// 
			// salhours
			// 
			this.salhours.Checked = true;
			this.salhours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.salhours.Location = new System.Drawing.Point(472, 8);
			this.salhours.Name = "salhours";
			this.salhours.Size = new System.Drawing.Size(40, 16);
			this.salhours.TabIndex = 2;
			this.salhours.TabStop = true;
			this.salhours.Text = "No";
			// 
			// yessalhours
			// 
			this.yessalhours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yessalhours.Location = new System.Drawing.Point(426, 8);
			this.yessalhours.Name = "yessalhours";
			this.yessalhours.Size = new System.Drawing.Size(48, 16);
			this.yessalhours.TabIndex = 1;
			this.yessalhours.Text = "Yes";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(392, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Would you like to calculate hours for salary paytypes?";
			// 
			// gpGroupBox3
			// 
			this.gpGroupBox3.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox3.Controls.Add(this.noonlycodes);
			this.gpGroupBox3.Controls.Add(this.yesonlycodes);
			this.gpGroupBox3.Controls.Add(this.label6);
			this.gpGroupBox3.Location = new System.Drawing.Point(8, 168);
			this.gpGroupBox3.Name = "gpGroupBox3";
			this.gpGroupBox3.Size = new System.Drawing.Size(520, 32);
			this.gpGroupBox3.TabIndex = 9;
			// 
			// noonlycodes
			// 
			this.noonlycodes.Checked = true;
			this.noonlycodes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.noonlycodes.Location = new System.Drawing.Point(472, 8);
			this.noonlycodes.Name = "noonlycodes";
			this.noonlycodes.Size = new System.Drawing.Size(40, 16);
			this.noonlycodes.TabIndex = 2;
			this.noonlycodes.TabStop = true;
			this.noonlycodes.Text = "No";
			// 
			// yesonlycodes
			// 
			this.yesonlycodes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yesonlycodes.Location = new System.Drawing.Point(426, 8);
			this.yesonlycodes.Name = "yesonlycodes";
			this.yesonlycodes.Size = new System.Drawing.Size(48, 16);
			this.yesonlycodes.TabIndex = 1;
			this.yesonlycodes.Text = "Yes";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(416, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "Would you like to include ONLY employees who have been assigned 401k codes?";
			// 
			// gpGroupBox5
			// 
			this.gpGroupBox5.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox5.Controls.Add(this.noactiveonly);
			this.gpGroupBox5.Controls.Add(this.yesactiveonly);
			this.gpGroupBox5.Controls.Add(this.label7);
			this.gpGroupBox5.Location = new System.Drawing.Point(8, 208);
			this.gpGroupBox5.Name = "gpGroupBox5";
			this.gpGroupBox5.Size = new System.Drawing.Size(520, 32);
			this.gpGroupBox5.TabIndex = 10;
			// 
			// noactiveonly
			// 
			this.noactiveonly.Checked = true;
			this.noactiveonly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.noactiveonly.Location = new System.Drawing.Point(472, 8);
			this.noactiveonly.Name = "noactiveonly";
			this.noactiveonly.Size = new System.Drawing.Size(40, 16);
			this.noactiveonly.TabIndex = 2;
			this.noactiveonly.TabStop = true;
			this.noactiveonly.Text = "No";
			// 
			// yesactiveonly
			// 
			this.yesactiveonly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yesactiveonly.Location = new System.Drawing.Point(426, 8);
			this.yesactiveonly.Name = "yesactiveonly";
			this.yesactiveonly.Size = new System.Drawing.Size(48, 16);
			this.yesactiveonly.TabIndex = 1;
			this.yesactiveonly.Text = "Yes";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(416, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "Would you like to include ONLY employees who are active (not terminated)?";
			// 
			// FourOhOneK
			// 
			this.Controls.Add(this.gpGroupBox5);
			this.Controls.Add(this.gpGroupBox3);
			this.Controls.Add(this.histhours);
			this.Controls.Add(this.gpGroupBox4);
			this.Controls.Add(this.gpGroupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.gpGroupBox2);
			this.MacroStep = "Select Options";
			this.Name = "FourOhOneK";
			this.Size = new System.Drawing.Size(544, 350);
			this.WizDescription = "Answer the following questions to correctly configure your 401(k) options.";
			this.WizTitle = "Choose 401(k) Options";
			this.gpGroupBox1.ResumeLayout(false);
			this.gpGroupBox2.ResumeLayout(false);
			this.gpGroupBox4.ResumeLayout(false);
			this.gpGroupBox4.PerformLayout();
			this.histhours.ResumeLayout(false);
			this.gpGroupBox3.ResumeLayout(false);
			this.gpGroupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			// Next stays off until a bank is selected, either by restoring the saved one below or
			// through dd401k_SelectedIndexChanged.
			base.WizButtonsDisableNext();

			this.state = (GPState)this.State;

			try
			{
				GreatPlainsEFileWizard.com.syvetix.www.GSService ws = new GreatPlainsEFileWizard.com.syvetix.www.GSService();
				string key = "YOUR_SERVICE_KEY";
				GreatPlainsEFileWizard.com.syvetix.www.Bank401kInfo[] banks = ws.GetSupported401kBanks(key);
				GreatPlainsEFileWizard.com.syvetix.www.SpecInfoWS[] Auth = ws.GetAuthorizedSpecInfos(key, state.RegistrationInfo.ParentCompanyID.ToString());

				// Collects distinct jurisdiction abbreviations of specs whose TaxType is exactly
				// "401K"; two such specs for one jurisdiction give one entry.
				ArrayList auth = new ArrayList();
				foreach (GreatPlainsEFileWizard.com.syvetix.www.SpecInfoWS si in Auth)
					if (si.TaxType == "401K" && !auth.Contains(si.JurisdictionAbbr))
						auth.Add(si.JurisdictionAbbr);

				state.banks = new ArrayList();
				// Keeps only banks whose Jurisdiction appears in that list; the spec ID is stored
				// as a string.
				foreach (GreatPlainsEFileWizard.com.syvetix.www.Bank401kInfo b in banks)
				{
					if (auth.Contains(b.Jurisdiction))
						state.banks.Add(new BankInfo(b.Jurisdiction, b.Name, b.SpecID.ToString()));
				}

				// Clearing first means an empty filtered list leaves the combo unbound, which the
				// null check below reports to the user.
				dd401k.DataSource = null;
				if (state.banks.Count > 0)
				{
					dd401k.DataSource = state.banks;
					this.dd401k.DisplayMember = "Name";
					this.dd401k.ValueMember = "Jurisdiction";
				}
			}
			catch (Exception ex)
			{
				// The error is only logged, so the page still opens and falls through to the
				// message below.
				Syvetix.GSUtils.Logger.WriteToLog(ex, "Error getting 401k Bank Info");
			}

			if (this.dd401k.DataSource == null)
			{
				MessageBox.Show("There are no 401k banks authorized for your company.  If you should be authorized for "
					+ "for 401k, contact support.", "No Supported Banks");
			}

			int i;
			// Restores the saved bank by jurisdiction; if several items match, the last one stays
			// selected.
			for (i = 0; i < this.dd401k.Items.Count; i++)
			{
				BankInfo bi = (BankInfo)dd401k.Items[i];

				if (bi.Jurisdiction == state.Bank401k)
					dd401k.SelectedIndex = i;
			}

			if (dd401k.SelectedIndex > -1)
				base.WizButtonsEnableNext();


			this.tbPlanNumber.Text = state.PlanNumber401k;
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			if (state != null)
			{
				// Bank401k keeps its previous value when nothing is selected.
				if (this.dd401k.SelectedItem != null)
					this.state.Bank401k = ((BankInfo)this.dd401k.SelectedItem).Jurisdiction;
				this.state.PlanNumber401k = this.tbPlanNumber.Text;
				this.state.OnlyActiveEmp401k = this.yesactiveonly.Checked;
				this.state.OnlyAssignedCode401k = this.yesonlycodes.Checked;

				WizardState.SaveControls(this, state.Options401K, true);
			}

			// Always true, so leaving is never blocked, even with no bank chosen.
			return true;
		}

		public override string WizGetHelp()
		{
			return "Choose401kOpt";
		}

		private void dd401k_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any selection change turns Next on, including the one made while restoring in
			// WizSetupPage.
			this.WizButtonsEnableNext();
		}
	}
}
