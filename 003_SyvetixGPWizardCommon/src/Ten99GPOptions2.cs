/*
 * Wizard page that lets the user override a Dynamics GP 1099 type with another form type, choose
 * that type's default box, and choose whether to use vendor class mapping. WizSetupPage takes the
 * shared GPState and calls LoadDropDowns, which asks the web service for the reporting year's
 * boxes. It groups them by type into ten99Types. Selecting a type then fills the box list from
 * that dictionary. WizLeavingPage validates the picks and writes them back to GPState, which
 * carries them across visits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Syvetix.GSUtils;

namespace Syvetix.GPWizardCommon
{
	public class Ten99GPOptions2 : Syvetix.WizardControl.WizardPage
	{
		private Syvetix.Controls.GPGroupBox gbVendorClassMap;
		private System.Windows.Forms.RadioButton rbClassMapYes;
		private System.Windows.Forms.RadioButton rbClassMapNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lError;
		private Syvetix.Controls.GPGroupBox gbOtherDefaultTypes;
		private System.Windows.Forms.ComboBox cbNew1099Type;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbGP1099Type;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbNew1099TypeDefaultBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rbNew1099TypeYes;
		private System.Windows.Forms.RadioButton rbNew1099TypeNo;
		private System.Windows.Forms.Label label7;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared wizard state, cast from State on each WizSetupPage; read here and written in
		/// WizLeavingPage.
		/// </summary>
		private GPState state;
		/// <summary>
		/// Maps each non-MISC/DIV/INT type name to its boxes in service order; keys match the
		/// cbNew1099Type items exactly, so the lookup in cbNew1099Type_SelectedIndexChanged finds
		/// every listed type.
		/// </summary>
		private Dictionary<string, List<LocalTen99Box>> ten99Types;

		public Ten99GPOptions2()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ten99GPOptions2));
			this.gbVendorClassMap = new Syvetix.Controls.GPGroupBox();
			this.rbClassMapYes = new System.Windows.Forms.RadioButton();
			this.rbClassMapNo = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.lError = new System.Windows.Forms.Label();
			this.gbOtherDefaultTypes = new Syvetix.Controls.GPGroupBox();
			this.cbNew1099Type = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbGP1099Type = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbNew1099TypeDefaultBox = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.rbNew1099TypeYes = new System.Windows.Forms.RadioButton();
			this.rbNew1099TypeNo = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.gbVendorClassMap.SuspendLayout();
			this.gbOtherDefaultTypes.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbVendorClassMap
			// 
			this.gbVendorClassMap.Bordercolor = System.Drawing.Color.Empty;
			this.gbVendorClassMap.Controls.Add(this.rbClassMapYes);
			this.gbVendorClassMap.Controls.Add(this.rbClassMapNo);
			this.gbVendorClassMap.Controls.Add(this.label2);
			this.gbVendorClassMap.Location = new System.Drawing.Point(11, 139);
			this.gbVendorClassMap.Name = "gbVendorClassMap";
			this.gbVendorClassMap.Size = new System.Drawing.Size(536, 56);
			this.gbVendorClassMap.TabIndex = 36;
			// 
			// rbClassMapYes
			// 
			this.rbClassMapYes.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.rbClassMapYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbClassMapYes.Location = new System.Drawing.Point(432, 40);
			this.rbClassMapYes.Name = "rbClassMapYes";
			this.rbClassMapYes.Size = new System.Drawing.Size(48, 16);
			this.rbClassMapYes.TabIndex = 16;
			this.rbClassMapYes.Text = "Yes";
			// 
			// rbClassMapNo
			// 
			this.rbClassMapNo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.rbClassMapNo.Checked = true;
			this.rbClassMapNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbClassMapNo.Location = new System.Drawing.Point(486, 40);
			this.rbClassMapNo.Name = "rbClassMapNo";
			this.rbClassMapNo.Size = new System.Drawing.Size(40, 16);
			this.rbClassMapNo.TabIndex = 16;
			this.rbClassMapNo.TabStop = true;
			this.rbClassMapNo.Text = "No";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(504, 40);
			this.label2.TabIndex = 15;
			this.label2.Text = resources.GetString("label2.Text");
			// 
			// lError
			// 
			this.lError.ForeColor = Color.Red;
			this.lError.Location = new System.Drawing.Point(13, 222);
			this.lError.Name = "lError";
			this.lError.Size = new System.Drawing.Size(528, 48);
			this.lError.TabIndex = 22;
			// 
			// gbOtherDefaultTypes
			// 
			this.gbOtherDefaultTypes.Bordercolor = System.Drawing.Color.Empty;
			this.gbOtherDefaultTypes.Controls.Add(this.cbNew1099Type);
			this.gbOtherDefaultTypes.Controls.Add(this.label8);
			this.gbOtherDefaultTypes.Controls.Add(this.cbGP1099Type);
			this.gbOtherDefaultTypes.Controls.Add(this.label1);
			this.gbOtherDefaultTypes.Controls.Add(this.cbNew1099TypeDefaultBox);
			this.gbOtherDefaultTypes.Controls.Add(this.label6);
			this.gbOtherDefaultTypes.Controls.Add(this.rbNew1099TypeYes);
			this.gbOtherDefaultTypes.Controls.Add(this.rbNew1099TypeNo);
			this.gbOtherDefaultTypes.Controls.Add(this.label7);
			this.gbOtherDefaultTypes.Location = new System.Drawing.Point(11, 13);
			this.gbOtherDefaultTypes.Name = "gbOtherDefaultTypes";
			this.gbOtherDefaultTypes.Size = new System.Drawing.Size(528, 120);
			this.gbOtherDefaultTypes.TabIndex = 38;
			// 
			// cbNew1099Type
			// 
			this.cbNew1099Type.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbNew1099Type.Location = new System.Drawing.Point(168, 40);
			this.cbNew1099Type.Name = "cbNew1099Type";
			this.cbNew1099Type.Size = new System.Drawing.Size(248, 21);
			this.cbNew1099Type.TabIndex = 22;
			this.cbNew1099Type.SelectedIndexChanged += new System.EventHandler(this.cbNew1099Type_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(136, 16);
			this.label8.TabIndex = 21;
			this.label8.Text = "New 1099 Type:";
			this.label8.TextAlign = ContentAlignment.TopRight;
			// 
			// cbGP1099Type
			// 
			this.cbGP1099Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbGP1099Type.Items.AddRange(new object[] {
															  "Not a 1099 Vendor",
															  "Dividend",
															  "Interest",
															  "Miscellaneous"});
			this.cbGP1099Type.Location = new System.Drawing.Point(168, 64);
			this.cbGP1099Type.Name = "cbGP1099Type";
			this.cbGP1099Type.Size = new System.Drawing.Size(248, 21);
			this.cbGP1099Type.TabIndex = 18;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(504, 32);
			this.label1.TabIndex = 15;
			this.label1.Text = "Because Dynamics GP does not allow you to specify a 1099 type other than MISC, INT" +
				" or DIV, would you like to override a Dynamics GP 1099 type as something else? ";
			// 
			// cbNew1099TypeDefaultBox
			// 
			this.cbNew1099TypeDefaultBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbNew1099TypeDefaultBox.Location = new System.Drawing.Point(168, 88);
			this.cbNew1099TypeDefaultBox.Name = "cbNew1099TypeDefaultBox";
			this.cbNew1099TypeDefaultBox.Size = new System.Drawing.Size(248, 21);
			this.cbNew1099TypeDefaultBox.TabIndex = 20;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 72);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(136, 16);
			this.label6.TabIndex = 17;
			this.label6.Text = "Dynamics GP 1099 Type:";
			this.label6.TextAlign = ContentAlignment.TopRight;
			// 
			// rbNew1099TypeYes
			// 
			this.rbNew1099TypeYes.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.rbNew1099TypeYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbNew1099TypeYes.Location = new System.Drawing.Point(432, 48);
			this.rbNew1099TypeYes.Name = "rbNew1099TypeYes";
			this.rbNew1099TypeYes.Size = new System.Drawing.Size(48, 16);
			this.rbNew1099TypeYes.TabIndex = 16;
			this.rbNew1099TypeYes.Text = "Yes";
			this.rbNew1099TypeYes.CheckedChanged += new System.EventHandler(this.rbNew1099TypeYes_CheckedChanged);
			// 
			// rbNew1099TypeNo
			// 
			this.rbNew1099TypeNo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.rbNew1099TypeNo.Checked = true;
			this.rbNew1099TypeNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbNew1099TypeNo.Location = new System.Drawing.Point(488, 48);
			this.rbNew1099TypeNo.Name = "rbNew1099TypeNo";
			this.rbNew1099TypeNo.Size = new System.Drawing.Size(40, 16);
			this.rbNew1099TypeNo.TabIndex = 16;
			this.rbNew1099TypeNo.TabStop = true;
			this.rbNew1099TypeNo.Text = "No";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 96);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 16);
			this.label7.TabIndex = 19;
			this.label7.Text = "Default Box:";
			this.label7.TextAlign = ContentAlignment.TopRight;
			// 
			// Ten99GPOptions2
			// 
			this.Controls.Add(this.gbOtherDefaultTypes);
			this.Controls.Add(this.gbVendorClassMap);
			this.Controls.Add(this.lError);
			this.Name = "Ten99GPOptions2";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Choose additional 1099 options including whether you want to use vendor class map" +
				"ping to specify types of 1099s.";
			this.WizTitle = "Dynamics GP 1099 Options (cont.)";
			this.gbVendorClassMap.ResumeLayout(false);
			this.gbOtherDefaultTypes.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			state = (GPState) State;

			// In the basic 1099 mode both option groups are shown but cannot be changed.
			gbVendorClassMap.Enabled = !state.Is1099Basic;
			gbOtherDefaultTypes.Enabled = !state.Is1099Basic;
			
			lError.Text = string.Empty;

			try
			{
				LoadDropDowns();
				if ( cbNew1099Type.Items.Count > 0 )
				{
					// Setting the index raises cbNew1099Type_SelectedIndexChanged, which fills the
					// Default Box list for that type. A type and box saved on an earlier visit are kept.
					int savedIndex = cbNew1099Type.Items.IndexOf( state.New1099Type ?? string.Empty );
					cbNew1099Type.SelectedIndex = savedIndex >= 0 ? savedIndex : 0;
					for ( int i = 0; savedIndex >= 0 && i < cbNew1099TypeDefaultBox.Items.Count; i++ )
					{
						if ( ((LocalTen99Box)cbNew1099TypeDefaultBox.Items[i]).Code == state.NewDefaultCode )
						{
							cbNew1099TypeDefaultBox.SelectedIndex = i;
							break;
						}
					}
				}
				// Keeps a GP type chosen on an earlier visit; only the first visit defaults to
				// "Not a 1099 Vendor".
				if ( cbGP1099Type.SelectedIndex < 0 )
				{
					cbGP1099Type.SelectedIndex = 0;
				}
			}
			catch (UserFriendlyException ufe)
			{
				Logger.WriteToLog( ufe, "Error Setting up 1099 Defaults" );
				VisualUtils.ShowError( ufe.Message, "Error Setting up 1099 Defaults" );
				WizButtonsDisableNext();	
			}
			catch (Exception exc)
			{
				Logger.WriteToLog( exc, "Unexpected Error Setting up 1099 Defaults" );
				VisualUtils.ShowError( "Unexpected Error Setting up 1099 Defaults.", "Error Setting up 1099 Defaults" );
				WizButtonsDisableNext();	
			}

			rbClassMapYes.Checked = state.UseVendorClassMapping;

			// Called directly so the three drop-downs match the radio state even when
			// CheckedChanged does not fire.
			rbNew1099TypeYes_CheckedChanged( null, null );
		}

		/// <summary>
		/// Rebuilds both lists and ten99Types from the service on every page entry. If the service
		/// call fails, the type list stays empty and the box list gets nine fixed entries, codes
		/// "1".."9" shown as "BOX1".."BOX9".
		/// </summary>
		private void LoadDropDowns()
		{
			cbNew1099Type.Items.Clear();
			cbNew1099TypeDefaultBox.Items.Clear();
			Syvetix.GPWizardCommon.com.syvetix.www.Ten99Box[] types;
			LocalTen99Box newBox;
			try
			{
				ten99Types = new Dictionary<string, List<LocalTen99Box>>();
				types = GPState.gsService.GetTen99Boxes("YOUR_SERVICE_KEY", state.ReportingYear);
				// An empty result becomes a UserFriendlyException, rethrown below so WizSetupPage
				// shows it and blocks Next.
				if ( types.Length == 0 )
				{
					throw new UserFriendlyException("Syvetix is not configured to create 1099s for the reporting year you have chosen.  Either choose a different year, or contact support.");	
				}
				foreach( com.syvetix.www.Ten99Box ten99Box in types )
				{
					// MISC, DIV and INT are left out because GP can already assign them directly.
					if ( ten99Box.Type != "MISC" &
						ten99Box.Type != "DIV" &
						ten99Box.Type != "INT" )
					{
						if (!ten99Types.ContainsKey(ten99Box.Type))
						{
							// Add new list to dictionary and type to dropdown
							cbNew1099Type.Items.Add(ten99Box.Type);
							ten99Types.Add(ten99Box.Type, new List<LocalTen99Box>());
						}
						// Add new box to the list
						ten99Types[ten99Box.Type].Add(new LocalTen99Box(ten99Box.Code, ten99Box.Box));
					}
				}
			}
			catch (UserFriendlyException)
			{
				throw;
			}
			catch ( Exception exc )
			{
				for( int i= 1; i < 10; i++ )
				{
					newBox = new LocalTen99Box(i.ToString(),"BOX"+i.ToString());
					cbNew1099TypeDefaultBox.Items.Add(newBox);
				}
				exc.ToString();
			}
		}
		
		public override string WizGetHelp()
		{
			return "1099More";
		}

		/// <summary>
		/// Sets the GPState and returns true if all data validates properly
		/// </summary>
		/// <param name="nd">Direction we're navigating</param>
		/// <returns>True if current page's validation was successful, false otherwise</returns>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			lError.Text = string.Empty;

			// Only the "Yes" answer needs all three drop-downs filled; "No" clears the override
			// fields to 0 and empty strings.
			if (rbNew1099TypeYes.Checked)
			{
				if (cbNew1099Type.SelectedIndex == -1 ||
					cbGP1099Type.SelectedIndex == -1 ||
					cbNew1099TypeDefaultBox.SelectedIndex == -1)
				{
					lError.Text = "If you answer 'Yes' to overriding a 1099 type, you must choose a the New Type and the Dynamics GP Type in the drop down boxes or change your answer to 'No'.";
					return false;
				}
				else
				{
					// Stored one-based so 0 can mean no override: "Not a 1099 Vendor" (index 0)
					// becomes 1, and "Miscellaneous" (index 3) becomes 4.
					state.New1099GPType = cbGP1099Type.SelectedIndex + 1;
					state.New1099Type = cbNew1099Type.SelectedItem.ToString();
					state.NewDefaultCode = ((LocalTen99Box)cbNew1099TypeDefaultBox.SelectedItem).Code;
				}
			}
			else
			{
				state.New1099GPType = 0;
				state.New1099Type = "";
				state.NewDefaultCode = "";
			}

			state.UseVendorClassMapping = rbClassMapYes.Checked;

			return base.WizLeavingPage (nd);
		}

		private void rbNew1099TypeYes_CheckedChanged(object sender, EventArgs e)
		{
			cbNew1099Type.Enabled = rbNew1099TypeYes.Checked;
			cbGP1099Type.Enabled = rbNew1099TypeYes.Checked;
			cbNew1099TypeDefaultBox.Enabled = rbNew1099TypeYes.Checked;
		}

		private void cbNew1099Type_SelectedIndexChanged(object sender, EventArgs e)
		{
			cbNew1099TypeDefaultBox.Items.Clear();
			// Add boxes maching selected type to Default box dropdown
			foreach (LocalTen99Box newBox in ten99Types[cbNew1099Type.SelectedItem.ToString()])
			{
				cbNew1099TypeDefaultBox.Items.Add(newBox);
			}
			if (cbNew1099TypeDefaultBox.Items.Count > 0)
			{
				cbNew1099TypeDefaultBox.SelectedIndex = 0;
			}
		}
	}

	/// <summary>
	/// Pairs a service box code with its display label; the combo box shows Box through ToString
	/// while Code is what gets saved in GPState.
	/// </summary>
	public class LocalTen99Box
	{
		public LocalTen99Box()
		{
		}

		public LocalTen99Box(string code, string box)
		{
			Code = code;
			Box = box;
		}
		public string Code { get; set; }
		public string Box { get; set; }
		public override string ToString()
		{
			return Box;
		}
	}
}
