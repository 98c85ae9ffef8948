/*
 * Lets the user override one of GP's 1099 types with another 1099 type and pick a default box for
 * that new type. LoadDropDowns fetches the boxes for the reporting year from the web service,
 * groups them by type into ten99types and fills the new-type list. Choosing a type refills the box
 * list from that group. WizLeavingPage requires all three selections when Yes is chosen and writes
 * the GP type index, new type and box code into GPState, or clears them when No is chosen.
 */
using System;
using System.Collections.Generic;
using Syvetix.WizardControl;
using Syvetix.GSUtils;
using System.Collections;

namespace Syvetix.GPWizardCommon
{
	public class Ten99GPDefaults : WizardPage
	{
		private const string ServicePassword = "SERVICE_PASSWORD_PLACEHOLDER";

		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblerr;
		private System.Windows.Forms.ComboBox gptype;
		private System.Windows.Forms.ComboBox defaultnew;
		private System.Windows.Forms.ComboBox newtype;
		private System.Windows.Forms.Label label8;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.RadioButton newyes;
		private System.Windows.Forms.RadioButton newno;
		private Syvetix.Controls.GPGroupBox gbOtherDefaultTypes;

		/// <summary>
		/// Maps each 1099 type name other than MISC, INT and DIV to an ArrayList of its
		/// LocalTen99Box entries, in the order the service returns them.
		/// </summary>
		private Hashtable ten99types;

		private GPState state;

		public Ten99GPDefaults()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.gbOtherDefaultTypes = new Syvetix.Controls.GPGroupBox();
			this.newtype = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.gptype = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.defaultnew = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.newyes = new System.Windows.Forms.RadioButton();
			this.newno = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.lblerr = new System.Windows.Forms.Label();
			this.gbOtherDefaultTypes.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbOtherDefaultTypes
			// 
			this.gbOtherDefaultTypes.Bordercolor = System.Drawing.Color.Empty;
			this.gbOtherDefaultTypes.Controls.Add(this.newtype);
			this.gbOtherDefaultTypes.Controls.Add(this.label8);
			this.gbOtherDefaultTypes.Controls.Add(this.gptype);
			this.gbOtherDefaultTypes.Controls.Add(this.label5);
			this.gbOtherDefaultTypes.Controls.Add(this.defaultnew);
			this.gbOtherDefaultTypes.Controls.Add(this.label6);
			this.gbOtherDefaultTypes.Controls.Add(this.newyes);
			this.gbOtherDefaultTypes.Controls.Add(this.newno);
			this.gbOtherDefaultTypes.Controls.Add(this.label7);
			this.gbOtherDefaultTypes.Location = new System.Drawing.Point(8, 128);
			this.gbOtherDefaultTypes.Name = "gbOtherDefaultTypes";
			this.gbOtherDefaultTypes.Size = new System.Drawing.Size(528, 120);
			this.gbOtherDefaultTypes.TabIndex = 20;
			// 
			// newtype
			// 
			this.newtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.newtype.Location = new System.Drawing.Point(168, 40);
			this.newtype.Name = "newtype";
			this.newtype.Size = new System.Drawing.Size(248, 21);
			this.newtype.TabIndex = 22;
			this.newtype.SelectedIndexChanged += new System.EventHandler(this.newtype_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(136, 16);
			this.label8.TabIndex = 21;
			this.label8.Text = "New 1099 Type:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gptype
			// 
			this.gptype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gptype.Items.AddRange(new object[] {
														"Not a 1099 Vendor",
														"Dividend",
														"Interest",
														"Miscellaneous"});
			this.gptype.Location = new System.Drawing.Point(168, 64);
			this.gptype.Name = "gptype";
			this.gptype.Size = new System.Drawing.Size(248, 21);
			this.gptype.TabIndex = 18;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(504, 32);
			this.label5.TabIndex = 15;
			this.label5.Text = @"Because Dynamics GP does not allow you to specify a 1099 type other than MISC, INT or DIV, would you like to override a Dynamics GP 1099 type as something else? ";
			// 
			// defaultnew
			// 
			this.defaultnew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.defaultnew.Location = new System.Drawing.Point(168, 88);
			this.defaultnew.Name = "defaultnew";
			this.defaultnew.Size = new System.Drawing.Size(248, 21);
			this.defaultnew.TabIndex = 20;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 72);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(136, 16);
			this.label6.TabIndex = 17;
			this.label6.Text = "Dynamics GP 1099 Type:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// newyes
			// 
			this.newyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.newyes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.newyes.Location = new System.Drawing.Point(432, 48);
			this.newyes.Name = "newyes";
			this.newyes.Size = new System.Drawing.Size(48, 16);
			this.newyes.TabIndex = 16;
			this.newyes.Text = "Yes";
			this.newyes.CheckedChanged += new System.EventHandler(this.newyes_CheckedChanged);
			// 
			// newno
			// 
			this.newno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.newno.Checked = true;
			this.newno.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.newno.Location = new System.Drawing.Point(488, 48);
			this.newno.Name = "newno";
			this.newno.Size = new System.Drawing.Size(40, 16);
			this.newno.TabIndex = 16;
			this.newno.TabStop = true;
			this.newno.Text = "No";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 96);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 16);
			this.label7.TabIndex = 19;
			this.label7.Text = "Default Box:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblerr
			// 
			this.lblerr.ForeColor = System.Drawing.Color.Red;
			this.lblerr.Location = new System.Drawing.Point(8, 248);
			this.lblerr.Name = "lblerr";
			this.lblerr.Size = new System.Drawing.Size(528, 32);
			this.lblerr.TabIndex = 21;
			// 
			// Ten99GPDefaults
			// 
			this.Controls.Add(this.lblerr);
			this.Controls.Add(this.gbOtherDefaultTypes);
			this.Name = "Ten99GPDefaults";
			this.Size = new System.Drawing.Size(544, 280);
			WizDescription = "Set the default options to specify which 1099 box will recieve the 1099 amounts f" +
				"rom Dynamics GP.";
			WizTitle = "Dynamics GP 1099 Defaults";
			this.gbOtherDefaultTypes.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void LoadDropDowns()
		{
			defaultnew.Items.Clear();
			newtype.Items.Clear();

			try
			{
				ten99types = new Hashtable();
				Syvetix.GPWizardCommon.com.syvetix.www.Ten99Box[] boxes =  GPState.gsService.GetTen99Boxes(ServicePassword, state.ReportingYear);
				// An empty list means the chosen year cannot be reported; the handler below
				// rethrows this so WizSetupPage shows its message.
				if(boxes.Length == 0)
				{
					throw new UserFriendlyException("Syvetix is not configured to create 1099s for the reporting year you have chosen.  Either choose a different year, or contact support.");
				}

				foreach(Syvetix.GPWizardCommon.com.syvetix.www.Ten99Box box in boxes)
				{
					// GP already offers these three types, so only other types can be chosen as
					// the override.
					if(box.Type == "MISC" || box.Type == "DIV" || box.Type == "INT")
					{
						continue;
					}

					if(!ten99types.Contains(box.Type))
					{	
						newtype.Items.Add(box.Type);
						ten99types.Add(box.Type, new ArrayList());
					}
					
					((ArrayList)ten99types[box.Type]).Add(new LocalTen99Box(box.Code, box.Box));
				}
			}
			catch(UserFriendlyException)
			{
				//we already have an good reason as to why we don't work, so just
				//exit out.
				throw;
			}
			catch(Exception err)
			{
				// On any other failure only the box list is filled, with nine generic boxes coded
				// 1 to 9 and labelled BOX1 to BOX9.
				for(int i = 1; i < 10; i++)
				{
					LocalTen99Box ten99box = new LocalTen99Box(i.ToString(), "BOX" + i.ToString());
					defaultnew.Items.Add(ten99box);
				}
				err.ToString();
			}
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			// The base setup runs before state is read here, and LoadDropDowns needs
			// state.ReportingYear.
			base.WizSetupPage (nd);
			state = (GPState)State;
			try
			{
				LoadDropDowns();
				// When state.Is1099Basic is set, the whole override group is disabled.
				gbOtherDefaultTypes.Enabled = !state.Is1099Basic;
				if(defaultnew.Items.Count > 0)
				{
					defaultnew.SelectedIndex = 0;
				}

				// Called directly so the combos' enabled state matches the radio buttons, since
				// the handler otherwise runs only when the check changes.
				newyes_CheckedChanged(null, null);
			}
			catch(UserFriendlyException UserError)
			{
				Logger.WriteToLog(UserError, "Error Setting up 1099 Defaults");

				VisualUtils.ShowError(UserError.Message, "Error Setting up 1099 Defaults");

				// Either failure leaves Next disabled, so the user cannot move on with empty
				// lists.
				this.WizButtonsDisableNext();
			}
			catch(Exception Err)
			{
				Logger.WriteToLog(Err, "Unexpected Error Setting up 1099 Defaults");

				VisualUtils.ShowError("Unexpected Error Setting up 1099 Defaults.", "Error Setting up 1099 Defaults");

				this.WizButtonsDisableNext();
			}
		}

		public override string WizGetHelp()
		{
			return "1099Default";
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			lblerr.Text = string.Empty;
			if(newyes.Checked)
			{
				if(newtype.SelectedIndex == -1 || gptype.SelectedIndex == -1 || defaultnew.SelectedIndex == -1)
				{
					lblerr.Text = "If you answer 'Yes' to overriding a 1099 type, you must choose a the New Type and the Dynamics GP Type in the drop down boxes or change your answer to 'No'.";
					return false;
				}
				// Stored one-based so that 0 can mean no override: Dividend, at index 1, is stored
				// as 2.
				state.New1099GPType = gptype.SelectedIndex + 1;
				state.New1099Type = newtype.SelectedItem.ToString();
				state.NewDefaultCode = ((LocalTen99Box)defaultnew.SelectedItem).Code;
			}
			else
			{
				state.New1099GPType = 0;
				state.New1099Type = "";
				state.NewDefaultCode = "";
			}
			return true;
		}

		private void newyes_CheckedChanged(object sender, System.EventArgs e)
		{
			newtype.Enabled = newyes.Checked;
			gptype.Enabled = newyes.Checked;
			defaultnew.Enabled = newyes.Checked;
		}

		private void newtype_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			defaultnew.Items.Clear();
			// Looks up the chosen type's boxes in ten99types, refills the box list and selects its
			// first entry.
			foreach(LocalTen99Box box in (ArrayList)ten99types[newtype.SelectedItem.ToString()])
			{
				defaultnew.Items.Add(box);
			}
			if(defaultnew.Items.Count > 0)
			{
				defaultnew.SelectedIndex = 0;
			}
		}

	}
}
