/*
 * Edits the 1099 import options held in the shared GPState. WizSetupPage copies the state into the
 * controls each time the page is shown, and WizLeavingPage writes the controls back, so between
 * visits the state object is the only store. The three box combos are filled from the web
 * service's box list for the reporting year, with boxes 1 to 9 as the fallback. The two name-line
 * combos map by index onto the nameFields column table. The two radio handlers enable the
 * dependent combos, and setup calls them directly after setting the radios.
 */
using System;
using System.Windows.Forms;
using Syvetix.Controls;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page of the Dynamics GP 1099 options: the default TIN type, whether vendors not marked 1099 in GP are reported
	/// (and as which type), the box that receives MISC, INT and DIV amounts GP gives no box, and the vendor fields that make
	/// up the name. Ten99GPImport applies them; GPState saves the persisted ones to GSHASH.
	/// </summary>
	public class Ten99GPOptions : WizardPage
	{
		// The PM00200 columns offered as name lines, in the order of the name combos' items; "" is None.
		private static readonly string[] nameFields = { "VENDNAME", "VNDCHKNM", "VNDCNTCT", "COMMENT1", "COMMENT2", "ADDRESS3", "" };

		/// <summary>
		/// Assigned in WizSetupPage and dereferenced in WizLeavingPage, so the page must be set up
		/// before it is left.
		/// </summary>
		private GPState state;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbDefaultTINType;
		private GPGroupBox gbNot1099;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbNot1099VendorAs;
		private System.Windows.Forms.RadioButton rbIncludeYes;
		private System.Windows.Forms.RadioButton rbIncludeNo;
		private GPGroupBox gbDefaultBoxes;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lMISC;
		private System.Windows.Forms.ComboBox cbMISCBox;
		private System.Windows.Forms.Label lINT;
		private System.Windows.Forms.ComboBox cbINTBox;
		private System.Windows.Forms.Label lDIV;
		private System.Windows.Forms.ComboBox cbDIVBox;
		private GPGroupBox gbNameMapping;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.RadioButton rbNameMappingYes;
		private System.Windows.Forms.RadioButton rbNameMappingNo;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbNameLine1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbNameLine2;
		private System.Windows.Forms.CheckBox chkUserDefined2;

		public Ten99GPOptions()
		{
			InitializeComponent();
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			state = (GPState)State;
			// Any DefaultTINType other than "SSN", null included, shows index 0, and leaving the
			// page then writes "EIN" back.
			cbDefaultTINType.SelectedIndex = state.DefaultTINType == "SSN" ? 1 : 0;
			rbIncludeYes.Checked = state.IncludeNot1099Vendors;
			rbIncludeNo.Checked = !state.IncludeNot1099Vendors;
			// IndexOf returns -1 for a value that is not MISC, INT or DIV, and null is mapped to
			// "" first. Math.Max turns -1 into 0, so an unknown stored value shows MISC.
			cbNot1099VendorAs.SelectedIndex = Math.Max(0, cbNot1099VendorAs.Items.IndexOf(state.Not1099VendorAs ?? ""));
			// The combos and codes arrays are in the MISC, INT, DIV order that LoadBoxes' types
			// array uses, and LoadBoxes matches them by position.
			LoadBoxes(new ComboBox[] { cbMISCBox, cbINTBox, cbDIVBox }, new string[] { state.MISCDefaultCode, state.INTDefaultCode, state.DIVDefaultCode });
			rbNameMappingYes.Checked = state.UseVendorNameMapping;
			rbNameMappingNo.Checked = !state.UseVendorNameMapping;
			// Without the mapping the name is the vendor name alone, as Ten99GPImport reads it then.
			cbNameLine1.SelectedIndex = FieldIndex(state.UseVendorNameMapping ? state.VendorNameLine1 : "VENDNAME", 0);
			cbNameLine2.SelectedIndex = FieldIndex(state.UseVendorNameMapping ? state.VendorNameLine2 : "", nameFields.Length - 1);
			chkUserDefined2.Checked = state.UseVendorUserDefined2;
			// Checked raises no event when it does not change, so the combos are synced here.
			rbIncludeYes_CheckedChanged(null, null);
			rbNameMappingYes_CheckedChanged(null, null);
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			state.DefaultTINType = cbDefaultTINType.SelectedIndex == 1 ? "SSN" : "EIN";
			state.IncludeNot1099Vendors = rbIncludeYes.Checked;
			// The combo's Text, "MISC", "INT" or "DIV", is stored as is, even when No is checked
			// and the combo is disabled.
			state.Not1099VendorAs = cbNot1099VendorAs.Text;
			// LoadBoxes leaves every combo with at least one item and an item selected, so
			// SelectedItem is a LocalTen99Box here once setup has run.
			state.MISCDefaultCode = ((LocalTen99Box)cbMISCBox.SelectedItem).Code;
			state.INTDefaultCode = ((LocalTen99Box)cbINTBox.SelectedItem).Code;
			state.DIVDefaultCode = ((LocalTen99Box)cbDIVBox.SelectedItem).Code;
			state.UseVendorNameMapping = rbNameMappingYes.Checked;
			// The combo index is used directly as an index into nameFields, so the combo items and
			// the array must keep the same order and length. For example, index 1 stores
			// "VNDCHKNM".
			state.VendorNameLine1 = rbNameMappingYes.Checked ? nameFields[cbNameLine1.SelectedIndex] : "VENDNAME";
			state.VendorNameLine2 = rbNameMappingYes.Checked ? nameFields[cbNameLine2.SelectedIndex] : "";
			state.UseVendorUserDefined2 = chkUserDefined2.Checked;
			return base.WizLeavingPage(nd);
		}

		public override string WizGetHelp()
		{
			// This key names the help topic for this page.
			return "1099GPOptions";
		}

		/// <summary>
		/// Fills each combo with the year's boxes of its type (MISC, INT, DIV) and selects the stored code. As on Ten99GPOptions2,
		/// boxes 1 to 9 are offered when the web service cannot list them.
		/// </summary>
		private void LoadBoxes(ComboBox[] combos, string[] codes)
		{
			string[] types = { "MISC", "INT", "DIV" };
			try
			{
				// Each box whose Type is found in types is added to the combo at the same index;
				// boxes of any other type are skipped.
				foreach (com.syvetix.www.Ten99Box box in GPState.gsService.GetTen99Boxes("SERVICE_KEY_PLACEHOLDER", state.ReportingYear))
				{
					int i = Array.IndexOf(types, box.Type);
					if (i >= 0)
					{
						combos[i].Items.Add(new LocalTen99Box(box.Code, box.Box));
					}
				}
			}
			catch (Exception e)
			{
				Logger.WriteToLog(e, "Unable to get the 1099 boxes of " + state.ReportingYear + "; offering boxes 1 to 9.");
				// Boxes added before the exception are cleared, so that every combo falls through
				// to the same 1 to 9 list below.
				Array.ForEach(combos, delegate(ComboBox cb) { cb.Items.Clear(); });
			}
			for (int i = 0; i < combos.Length; i++)
			{
				// A combo left empty gets BOX1 to BOX9 with codes "1" to "9". This also happens
				// when the call succeeds but returns no box of that type.
				if (combos[i].Items.Count == 0)
				{
					for (int b = 1; b < 10; b++)
					{
						combos[i].Items.Add(new LocalTen99Box(b.ToString(), "BOX" + b));
					}
				}
				// Index 0 is selected first, so a stored code that matches nothing, or null,
				// leaves the first box selected. If two items share the code, the last one wins.
				combos[i].SelectedIndex = 0;
				foreach (LocalTen99Box box in combos[i].Items)
				{
					if (box.Code == codes[i])
					{
						combos[i].SelectedItem = box;
					}
				}
			}
		}

		private static int FieldIndex(string field, int fallback)
		{
			// A null field is treated as "", which is None at index 6. For example,
			// FieldIndex("VNDCNTCT", 0) returns 2, and FieldIndex("XYZ", 0) returns 0.
			int i = Array.IndexOf(nameFields, field ?? "");
			return i < 0 ? fallback : i;
		}

		private void rbIncludeYes_CheckedChanged(object sender, EventArgs e)
		{
			// The report-as combo is usable only while Yes is checked.
			cbNot1099VendorAs.Enabled = rbIncludeYes.Checked;
		}

		private void rbNameMappingYes_CheckedChanged(object sender, EventArgs e)
		{
			// Both name-line combos follow the Yes radio; when No is checked, WizLeavingPage
			// ignores their selections.
			cbNameLine1.Enabled = rbNameMappingYes.Checked;
			cbNameLine2.Enabled = rbNameMappingYes.Checked;
		}

		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.cbDefaultTINType = new System.Windows.Forms.ComboBox();
			this.gbNot1099 = new GPGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbNot1099VendorAs = new System.Windows.Forms.ComboBox();
			this.rbIncludeYes = new System.Windows.Forms.RadioButton();
			this.rbIncludeNo = new System.Windows.Forms.RadioButton();
			this.gbDefaultBoxes = new GPGroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lMISC = new System.Windows.Forms.Label();
			this.cbMISCBox = new System.Windows.Forms.ComboBox();
			this.lINT = new System.Windows.Forms.Label();
			this.cbINTBox = new System.Windows.Forms.ComboBox();
			this.lDIV = new System.Windows.Forms.Label();
			this.cbDIVBox = new System.Windows.Forms.ComboBox();
			this.gbNameMapping = new GPGroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.rbNameMappingYes = new System.Windows.Forms.RadioButton();
			this.rbNameMappingNo = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.cbNameLine1 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbNameLine2 = new System.Windows.Forms.ComboBox();
			this.chkUserDefined2 = new System.Windows.Forms.CheckBox();
			this.gbNot1099.SuspendLayout();
			this.gbDefaultBoxes.SuspendLayout();
			this.gbNameMapping.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(18, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(178, 18);
			this.label2.TabIndex = 0;
			this.label2.Text = "The majority of my Vendors are ";
			// 
			// cbDefaultTINType
			// 
			this.cbDefaultTINType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDefaultTINType.Items.AddRange(new object[] {
				"Businesses with an EIN",
				"Persons with an SSN"});
			this.cbDefaultTINType.Location = new System.Drawing.Point(212, 11);
			this.cbDefaultTINType.Name = "cbDefaultTINType";
			this.cbDefaultTINType.Size = new System.Drawing.Size(216, 21);
			this.cbDefaultTINType.TabIndex = 1;
			// 
			// gbNot1099
			// 
			this.gbNot1099.Bordercolor = System.Drawing.Color.Empty;
			this.gbNot1099.Controls.Add(this.label1);
			this.gbNot1099.Controls.Add(this.cbNot1099VendorAs);
			this.gbNot1099.Controls.Add(this.rbIncludeYes);
			this.gbNot1099.Controls.Add(this.rbIncludeNo);
			this.gbNot1099.Location = new System.Drawing.Point(12, 38);
			this.gbNot1099.Name = "gbNot1099";
			this.gbNot1099.Size = new System.Drawing.Size(528, 48);
			this.gbNot1099.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(296, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Would you like to include vendors that are not marked as 1099 vendors in Dynamics GP, reported as:";
			// 
			// cbNot1099VendorAs
			// 
			this.cbNot1099VendorAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNot1099VendorAs.Items.AddRange(new object[] {
				"MISC",
				"INT",
				"DIV"});
			this.cbNot1099VendorAs.Location = new System.Drawing.Point(312, 12);
			this.cbNot1099VendorAs.Name = "cbNot1099VendorAs";
			this.cbNot1099VendorAs.Size = new System.Drawing.Size(96, 21);
			this.cbNot1099VendorAs.TabIndex = 1;
			// 
			// rbIncludeYes
			// 
			this.rbIncludeYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbIncludeYes.Location = new System.Drawing.Point(432, 16);
			this.rbIncludeYes.Name = "rbIncludeYes";
			this.rbIncludeYes.Size = new System.Drawing.Size(48, 16);
			this.rbIncludeYes.TabIndex = 2;
			this.rbIncludeYes.Text = "Yes";
			this.rbIncludeYes.CheckedChanged += new System.EventHandler(this.rbIncludeYes_CheckedChanged);
			// 
			// rbIncludeNo
			// 
			this.rbIncludeNo.Checked = true;
			this.rbIncludeNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbIncludeNo.Location = new System.Drawing.Point(488, 16);
			this.rbIncludeNo.Name = "rbIncludeNo";
			this.rbIncludeNo.Size = new System.Drawing.Size(40, 16);
			this.rbIncludeNo.TabIndex = 3;
			this.rbIncludeNo.TabStop = true;
			this.rbIncludeNo.Text = "No";
			// 
			// gbDefaultBoxes
			// 
			this.gbDefaultBoxes.Bordercolor = System.Drawing.Color.Empty;
			this.gbDefaultBoxes.Controls.Add(this.label3);
			this.gbDefaultBoxes.Controls.Add(this.lMISC);
			this.gbDefaultBoxes.Controls.Add(this.cbMISCBox);
			this.gbDefaultBoxes.Controls.Add(this.lINT);
			this.gbDefaultBoxes.Controls.Add(this.cbINTBox);
			this.gbDefaultBoxes.Controls.Add(this.lDIV);
			this.gbDefaultBoxes.Controls.Add(this.cbDIVBox);
			this.gbDefaultBoxes.Location = new System.Drawing.Point(12, 90);
			this.gbDefaultBoxes.Name = "gbDefaultBoxes";
			this.gbDefaultBoxes.Size = new System.Drawing.Size(528, 64);
			this.gbDefaultBoxes.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(512, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Choose the box that receives the 1099 amounts that Dynamics GP does not assign to a box.";
			// 
			// lMISC
			// 
			this.lMISC.Location = new System.Drawing.Point(8, 36);
			this.lMISC.Name = "lMISC";
			this.lMISC.Size = new System.Drawing.Size(40, 16);
			this.lMISC.TabIndex = 1;
			this.lMISC.Text = "MISC:";
			this.lMISC.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbMISCBox
			// 
			this.cbMISCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMISCBox.Location = new System.Drawing.Point(52, 32);
			this.cbMISCBox.Name = "cbMISCBox";
			this.cbMISCBox.Size = new System.Drawing.Size(120, 21);
			this.cbMISCBox.TabIndex = 2;
			// 
			// lINT
			// 
			this.lINT.Location = new System.Drawing.Point(180, 36);
			this.lINT.Name = "lINT";
			this.lINT.Size = new System.Drawing.Size(40, 16);
			this.lINT.TabIndex = 3;
			this.lINT.Text = "INT:";
			this.lINT.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbINTBox
			// 
			this.cbINTBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbINTBox.Location = new System.Drawing.Point(224, 32);
			this.cbINTBox.Name = "cbINTBox";
			this.cbINTBox.Size = new System.Drawing.Size(120, 21);
			this.cbINTBox.TabIndex = 4;
			// 
			// lDIV
			// 
			this.lDIV.Location = new System.Drawing.Point(352, 36);
			this.lDIV.Name = "lDIV";
			this.lDIV.Size = new System.Drawing.Size(40, 16);
			this.lDIV.TabIndex = 5;
			this.lDIV.Text = "DIV:";
			this.lDIV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbDIVBox
			// 
			this.cbDIVBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDIVBox.Location = new System.Drawing.Point(396, 32);
			this.cbDIVBox.Name = "cbDIVBox";
			this.cbDIVBox.Size = new System.Drawing.Size(120, 21);
			this.cbDIVBox.TabIndex = 6;
			// 
			// gbNameMapping
			// 
			this.gbNameMapping.Bordercolor = System.Drawing.Color.Empty;
			this.gbNameMapping.Controls.Add(this.label7);
			this.gbNameMapping.Controls.Add(this.rbNameMappingYes);
			this.gbNameMapping.Controls.Add(this.rbNameMappingNo);
			this.gbNameMapping.Controls.Add(this.label8);
			this.gbNameMapping.Controls.Add(this.cbNameLine1);
			this.gbNameMapping.Controls.Add(this.label9);
			this.gbNameMapping.Controls.Add(this.cbNameLine2);
			this.gbNameMapping.Controls.Add(this.chkUserDefined2);
			this.gbNameMapping.Location = new System.Drawing.Point(12, 158);
			this.gbNameMapping.Name = "gbNameMapping";
			this.gbNameMapping.Size = new System.Drawing.Size(528, 120);
			this.gbNameMapping.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(416, 32);
			this.label7.TabIndex = 0;
			this.label7.Text = "Would you like to choose which vendor fields are printed as the vendor\'s name on the 1099s?";
			// 
			// rbNameMappingYes
			// 
			this.rbNameMappingYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbNameMappingYes.Location = new System.Drawing.Point(432, 16);
			this.rbNameMappingYes.Name = "rbNameMappingYes";
			this.rbNameMappingYes.Size = new System.Drawing.Size(48, 16);
			this.rbNameMappingYes.TabIndex = 1;
			this.rbNameMappingYes.Text = "Yes";
			this.rbNameMappingYes.CheckedChanged += new System.EventHandler(this.rbNameMappingYes_CheckedChanged);
			// 
			// rbNameMappingNo
			// 
			this.rbNameMappingNo.Checked = true;
			this.rbNameMappingNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbNameMappingNo.Location = new System.Drawing.Point(488, 16);
			this.rbNameMappingNo.Name = "rbNameMappingNo";
			this.rbNameMappingNo.Size = new System.Drawing.Size(40, 16);
			this.rbNameMappingNo.TabIndex = 2;
			this.rbNameMappingNo.TabStop = true;
			this.rbNameMappingNo.Text = "No";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(56, 44);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(128, 16);
			this.label8.TabIndex = 3;
			this.label8.Text = "Vendor Name Line 1:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// cbNameLine1
			// 
			this.cbNameLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNameLine1.Items.AddRange(new object[] {
				"Vendor Name",
				"Check Name",
				"Contact",
				"Comment 1",
				"Comment 2",
				"Address 3",
				"None"});
			this.cbNameLine1.Location = new System.Drawing.Point(200, 42);
			this.cbNameLine1.Name = "cbNameLine1";
			this.cbNameLine1.Size = new System.Drawing.Size(216, 21);
			this.cbNameLine1.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(56, 68);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(128, 16);
			this.label9.TabIndex = 5;
			this.label9.Text = "Vendor Name Line 2:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// cbNameLine2
			// 
			this.cbNameLine2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNameLine2.Items.AddRange(new object[] {
				"Vendor Name",
				"Check Name",
				"Contact",
				"Comment 1",
				"Comment 2",
				"Address 3",
				"None"});
			this.cbNameLine2.Location = new System.Drawing.Point(200, 66);
			this.cbNameLine2.Name = "cbNameLine2";
			this.cbNameLine2.Size = new System.Drawing.Size(216, 21);
			this.cbNameLine2.TabIndex = 6;
			// 
			// chkUserDefined2
			// 
			this.chkUserDefined2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUserDefined2.Location = new System.Drawing.Point(8, 94);
			this.chkUserDefined2.Name = "chkUserDefined2";
			this.chkUserDefined2.Size = new System.Drawing.Size(512, 18);
			this.chkUserDefined2.TabIndex = 7;
			this.chkUserDefined2.Text = "Use the vendor\'s User Defined 2 field as name line 2 (business name) when it is filled in";
			// 
			// Ten99GPOptions
			// 
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbDefaultTINType);
			this.Controls.Add(this.gbNot1099);
			this.Controls.Add(this.gbDefaultBoxes);
			this.Controls.Add(this.gbNameMapping);
			this.Name = "Ten99GPOptions";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Select the options to help complete your 1099s from Dynamics GP.";
			this.WizTitle = "Dynamics GP 1099 Options";
			this.gbNot1099.ResumeLayout(false);
			this.gbDefaultBoxes.ResumeLayout(false);
			this.gbNameMapping.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
