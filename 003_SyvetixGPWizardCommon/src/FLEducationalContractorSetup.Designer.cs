using System;
using System.Windows.Forms;

namespace Syvetix.GPWizardCommon
{
    partial class FLEducationalContractorSetup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbEEGrouping = new System.Windows.Forms.ComboBox();
            this.lblEEGrouping = new System.Windows.Forms.Label();
            this.clbEEGroupingValues = new System.Windows.Forms.CheckedListBox();
            this.lblContractorSetupInstructions = new System.Windows.Forms.Label();
            this.tbContactEmail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbEEGrouping
            // 
            this.cbEEGrouping.FormattingEnabled = true;
            this.cbEEGrouping.Location = new System.Drawing.Point(327, 46);
            this.cbEEGrouping.Name = "cbEEGrouping";
            this.cbEEGrouping.Size = new System.Drawing.Size(124, 21);
            this.cbEEGrouping.TabIndex = 0;
            this.cbEEGrouping.SelectedIndexChanged += new System.EventHandler(this.cbEEGrouping_SelectedIndexChanged);
            // 
            // lblEEGrouping
            // 
            this.lblEEGrouping.AutoSize = true;
            this.lblEEGrouping.Location = new System.Drawing.Point(30, 49);
            this.lblEEGrouping.Name = "lblEEGrouping";
            this.lblEEGrouping.Size = new System.Drawing.Size(273, 13);
            this.lblEEGrouping.TabIndex = 1;
            this.lblEEGrouping.Text = "Educational-Contract Employees are designated by their:";
            // 
            // clbEEGroupingValues
            // 
            this.clbEEGroupingValues.CheckOnClick = true;
            this.clbEEGroupingValues.FormattingEnabled = true;
            this.clbEEGroupingValues.Location = new System.Drawing.Point(38, 79);
            this.clbEEGroupingValues.Name = "clbEEGroupingValues";
            this.clbEEGroupingValues.Size = new System.Drawing.Size(413, 139);
            this.clbEEGroupingValues.TabIndex = 2;
            this.clbEEGroupingValues.SelectedIndexChanged += new System.EventHandler(this.clbEEGroupingValues_SelectedIndexChanged);
            // 
            // lblContractorSetupInstructions
            // 
            this.lblContractorSetupInstructions.Location = new System.Drawing.Point(30, 11);
            this.lblContractorSetupInstructions.Name = "lblContractorSetupInstructions";
            this.lblContractorSetupInstructions.Size = new System.Drawing.Size(421, 32);
            this.lblContractorSetupInstructions.TabIndex = 3;
            this.lblContractorSetupInstructions.Text = "Select the designator option from the drop down list then check the values that th" +
                "e contracted employees are grouped by.";
            // 
            // tbContactEmail
            // 
            this.tbContactEmail.Location = new System.Drawing.Point(33, 250);
            this.tbContactEmail.Name = "tbContactEmail";
            this.tbContactEmail.Size = new System.Drawing.Size(418, 20);
            this.tbContactEmail.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Contact Email (Optional for FL Unemployment):";
            // 
            // FLEducationalContractorSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbContactEmail);
            this.Controls.Add(this.lblContractorSetupInstructions);
            this.Controls.Add(this.clbEEGroupingValues);
            this.Controls.Add(this.lblEEGrouping);
            this.Controls.Add(this.cbEEGrouping);
            this.Name = "FLEducationalContractorSetup";
            this.WizDescription = "Choose which employees were contracted to educational institutions";
            this.WizTitle = "Choose Educational-Contract Employees";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComboBox cbEEGrouping;
        private Label lblEEGrouping;
        private CheckedListBox clbEEGroupingValues;
        private Label lblContractorSetupInstructions;
        private TextBox tbContactEmail;
        private Label label1;
    }
}
