/*
 * A wizard page that records two 1099 settings in the shared GPState: the default taxpayer ID
 * type, and whether vendor names are split across two lines built from chosen vendor fields. The
 * constructor builds the field lists that the two name-line combos are bound to. WizSetupPage
 * loads the controls from the state, and WizLeavingPage writes them back. WizSetupPage must run
 * first, because it is where the state field is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Syvetix.WizardControl;
using Syvetix.Controls;
using System.Data;

namespace Syvetix.GPWizardCommon
{
    public class Tier1099Options : WizardPage
    {
        GPState state;
        /// <summary>
        /// Each combo gets its own table. Two ComboBoxes bound to one DataTable on the same form
        /// share a binding position, so picking in one would move the other. Copy() keeps the two
        /// selections independent.
        /// </summary>
        DataTable dtNameMapping1, dtNameMapping2;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDefaultTINType;
        private GPGroupBox gpGroupBox1;
        private System.Windows.Forms.RadioButton rbNameMappingYes;
        private System.Windows.Forms.RadioButton rbNameMappingNo;
        private System.Windows.Forms.ComboBox cbNameLine2;
        private System.Windows.Forms.ComboBox cbNameLine1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;

        public Tier1099Options()
        {
            this.InitializeComponent();
            dtNameMapping1 = new DataTable();
            dtNameMapping1.Columns.Add("Name");
            dtNameMapping1.Columns.Add("Value");
            dtNameMapping1.Rows.Add(new string[2] { "Vendor Name", "VENDNAME" });
            dtNameMapping1.Rows.Add(new string[2] { "Check Name", "VNDCHKNM" });
            dtNameMapping1.Rows.Add(new string[2] { "Contact", "VNDCNTCT" });
            dtNameMapping1.Rows.Add(new string[2] { "Comment 1", "COMMENT1" });
            dtNameMapping1.Rows.Add(new string[2] { "Comment 2", "COMMENT2" });
            dtNameMapping1.Rows.Add(new string[2] { "Address 3", "ADDRESS3" });
            // "None" is row index 6 with an empty value. WizSetupPage's hardcoded index 6 depends
            // on this row order.
            dtNameMapping1.Rows.Add(new string[2] { "None", string.Empty });

            dtNameMapping2 = dtNameMapping1.Copy();

            cbNameLine1.DataSource = dtNameMapping1;
            cbNameLine1.DisplayMember = "Name";
            cbNameLine1.ValueMember = "Value";
            cbNameLine2.DataSource = dtNameMapping2;
            cbNameLine2.DisplayMember = "Name";
            cbNameLine2.ValueMember = "Value";
            cbNameLine1.SelectedValue = "VENDNAME"; //default to this
            cbNameLine2.SelectedValue = string.Empty;  //default to none
        }

        public override void WizSetupPage(NavigationDirection nd)
        {
            // WizLeavingPage writes through this field, so it stays null until this method has
            // run.
            this.state = (GPState)this.State;
            for (int i = 0; i < cbDefaultTINType.Items.Count; i++)
            {
                // The saved type is matched by suffix. For example, "SSN" matches "Persons with an
                // SSN" at index 1. If nothing matches, the check below falls back to index 0, the
                // EIN entry.
                if (cbDefaultTINType.Items[i].ToString().EndsWith(state.DefaultTINType))
                {
                    cbDefaultTINType.SelectedIndex = i;
                    break;
                }
            }

            if (cbDefaultTINType.SelectedIndex == -1)
                cbDefaultTINType.SelectedIndex = 0;

            this.rbNameMappingYes.Checked = state.UseVendorNameMapping;
            if (this.rbNameMappingYes.Checked)
            {
                // Both tables have identical row order, so one index serves both. If a saved value
                // matches no row, that combo keeps its previous selection.
                for (int i = 0; i < dtNameMapping1.Rows.Count; i++)
                {
                    if (dtNameMapping1.Rows[i][1].ToString() == state.VendorNameLine1)
                        cbNameLine1.SelectedIndex = i;
                    if (dtNameMapping2.Rows[i][1].ToString() == state.VendorNameLine2)
                        cbNameLine2.SelectedIndex = i;
                }
            }
            else
            {
                cbNameLine1.SelectedIndex = 0;  //default both selections to correct values
                // Index 0 is Vendor Name and index 6 is None, matching the constructor's defaults.
                cbNameLine2.SelectedIndex = 6;
            }
          
            // Called directly because assigning Checked its current value raises no CheckedChanged
            // event, which would leave the combos' Enabled state stale.
            tbNameMappingYes_CheckedChanged(null, null);
        }

        public override bool WizLeavingPage(NavigationDirection nd)
        {
            // Any item not ending in "SSN" is stored as "EIN".
            state.DefaultTINType = cbDefaultTINType.SelectedItem.ToString().EndsWith("SSN") ? "SSN" : "EIN";
            state.UseVendorNameMapping = rbNameMappingYes.Checked;
            if (rbNameMappingYes.Checked)
            {
                state.VendorNameLine1 = cbNameLine1.SelectedValue.ToString();
                state.VendorNameLine2 = cbNameLine2.SelectedValue.ToString();
            }
            else
            {
                // With mapping off, the defaults are stored regardless of the combo selections.
                state.VendorNameLine1 = "VENDNAME";
                state.VendorNameLine2 = "";
            }

            return base.WizLeavingPage(nd);
        }


        public override string WizGetHelp()
        {
            return ("Tier1099Options");
        }

        /// <summary>
        /// This handler is wired only to the Yes button. Both radios share a group box, so
        /// selecting No also unchecks Yes and still fires this handler.
        /// </summary>
        private void tbNameMappingYes_CheckedChanged(object sender, EventArgs e)
        {
            cbNameLine1.Enabled = rbNameMappingYes.Checked;
            cbNameLine2.Enabled = rbNameMappingYes.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tier1099Options));
            this.label2 = new System.Windows.Forms.Label();
            this.cbDefaultTINType = new System.Windows.Forms.ComboBox();
            this.gpGroupBox1 = new GPGroupBox();
            this.rbNameMappingYes = new System.Windows.Forms.RadioButton();
            this.rbNameMappingNo = new System.Windows.Forms.RadioButton();
            this.cbNameLine2 = new System.Windows.Forms.ComboBox();
            this.cbNameLine1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gpGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 18);
            this.label2.TabIndex = 34;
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
            this.cbDefaultTINType.TabIndex = 35;
            // 
            // gpGroupBox1
            // 
            this.gpGroupBox1.Bordercolor = System.Drawing.Color.Empty;
            this.gpGroupBox1.Controls.Add(this.rbNameMappingYes);
            this.gpGroupBox1.Controls.Add(this.rbNameMappingNo);
            this.gpGroupBox1.Controls.Add(this.cbNameLine2);
            this.gpGroupBox1.Controls.Add(this.cbNameLine1);
            this.gpGroupBox1.Controls.Add(this.label9);
            this.gpGroupBox1.Controls.Add(this.label8);
            this.gpGroupBox1.Controls.Add(this.label7);
            this.gpGroupBox1.Location = new System.Drawing.Point(12, 35);
            this.gpGroupBox1.Name = "gpGroupBox1";
            this.gpGroupBox1.Size = new System.Drawing.Size(528, 112);
            this.gpGroupBox1.TabIndex = 33;
            // 
            // rbNameMappingYes
            // 
            this.rbNameMappingYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNameMappingYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbNameMappingYes.Location = new System.Drawing.Point(432, 40);
            this.rbNameMappingYes.Name = "rbNameMappingYes";
            this.rbNameMappingYes.Size = new System.Drawing.Size(48, 16);
            this.rbNameMappingYes.TabIndex = 16;
            this.rbNameMappingYes.Text = "Yes";
            this.rbNameMappingYes.CheckedChanged += new System.EventHandler(this.tbNameMappingYes_CheckedChanged);
            // 
            // rbNameMappingNo
            // 
            this.rbNameMappingNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNameMappingNo.Checked = true;
            this.rbNameMappingNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbNameMappingNo.Location = new System.Drawing.Point(488, 40);
            this.rbNameMappingNo.Name = "rbNameMappingNo";
            this.rbNameMappingNo.Size = new System.Drawing.Size(40, 16);
            this.rbNameMappingNo.TabIndex = 16;
            this.rbNameMappingNo.TabStop = true;
            this.rbNameMappingNo.Text = "No";
            // 
            // cbNameLine2
            // 
            this.cbNameLine2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNameLine2.Location = new System.Drawing.Point(200, 80);
            this.cbNameLine2.Name = "cbNameLine2";
            this.cbNameLine2.Size = new System.Drawing.Size(216, 21);
            this.cbNameLine2.TabIndex = 32;
            // 
            // cbNameLine1
            // 
            this.cbNameLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNameLine1.Location = new System.Drawing.Point(200, 56);
            this.cbNameLine1.Name = "cbNameLine1";
            this.cbNameLine1.Size = new System.Drawing.Size(216, 21);
            this.cbNameLine1.TabIndex = 31;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(56, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 16);
            this.label9.TabIndex = 30;
            this.label9.Text = "Vendor Name Line 2:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(56, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(128, 16);
            this.label8.TabIndex = 29;
            this.label8.Text = "Vendor Name Line 1:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(512, 40);
            this.label7.TabIndex = 28;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // Tier1099Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbDefaultTINType);
            this.Controls.Add(this.gpGroupBox1);
            this.Name = "Tier1099Options";
            this.Size = new System.Drawing.Size(579, 334);
            this.WizDescription = "Select the options to help complete your 1099s.";
            this.WizTitle = "Tier 1099 Options";
            this.gpGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
