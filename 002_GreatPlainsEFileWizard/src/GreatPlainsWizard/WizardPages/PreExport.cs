/*
 * A wizard page that lists data errors collected in the shared GPState and lets the user recheck
 * or save them. WizSetupPage takes the state from the wizard and draws the errors straight away.
 * The Refresh button first has the state rebuild its error lists for the current filing type, then
 * redraws them. The Export button writes all three lists to a text file the user chooses.
 * FillErrors reads the state's lists and never changes them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.GSUtils;

namespace GreatPlainsWizard.WizardPages
{
	public class PreExport : Syvetix.WizardControl.WizardPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button refresh;
		private Syvetix.Controls.GPGroupBox errorpanel;
		private System.Windows.Forms.Button export;
		private System.Windows.Forms.Label limit;
		Container components;

		/// <summary>
		/// Null until WizSetupPage first runs. FillErrors, refresh_Click and export_Click all use
		/// it without a null check, so they depend on the page having been set up first.
		/// </summary>
		private Syvetix.GPWizardCommon.GPState state = null;
		public PreExport()
		{
			// This call is required by the Windows.Forms Designer.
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
				    components.Dispose();
			}
			base.Dispose( disposing );
		}

		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// The state is read again on every entry to the page, so the lists shown are always
			// the ones held when the page opens. The limit warning is hidden first because
			// FillErrors only ever turns it on.
			state = (Syvetix.GPWizardCommon.GPState)this.State;
			limit.Visible = false;
			FillErrors();
			base.WizSetupPage(nd);
		}

		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			return base.WizLeavingPage (nd);
		}
		
		public override string WizGetHelp()
		{
            return "DataErrors";
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.refresh = new System.Windows.Forms.Button();
			this.errorpanel = new Syvetix.Controls.GPGroupBox();
			this.export = new System.Windows.Forms.Button();
			this.limit = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(424, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "Please fix the errors below within Dynamics GP.  Once you have corrected these er" +
				"rors, you can click \'Refresh\' to confirm that they no longer exist.";
			// 
			// refresh
			// 
			this.refresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.refresh.Location = new System.Drawing.Point(448, 16);
			this.refresh.Name = "refresh";
			this.refresh.TabIndex = 2;
			this.refresh.Text = "Refresh";
			this.refresh.Click += new System.EventHandler(this.refresh_Click);
			// 
			// errorpanel
			// 
			this.errorpanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.errorpanel.AutoScroll = true;
			this.errorpanel.BackColor = System.Drawing.Color.White;
			this.errorpanel.Bordercolor = System.Drawing.Color.FromArgb(((System.Byte) (123)), ((System.Byte) (158)),
				((System.Byte) (189)));
			this.errorpanel.Location = new System.Drawing.Point(16, 48);
			this.errorpanel.Name = "errorpanel";
			this.errorpanel.Size = new System.Drawing.Size(512, 200);
			this.errorpanel.TabIndex = 9;
			// 
			// export
			// 
			this.export.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.export.Location = new System.Drawing.Point(448, 256);
			this.export.Name = "export";
			this.export.TabIndex = 10;
			this.export.Text = "Export";
			this.export.Click += new System.EventHandler(this.export_Click);
			// 
			// limit
			// 
			this.limit.ForeColor = System.Drawing.Color.Red;
			this.limit.Location = new System.Drawing.Point(16, 256);
			this.limit.Name = "limit";
			this.limit.Size = new System.Drawing.Size(424, 16);
			this.limit.TabIndex = 11;
			this.limit.Text = "You have more than 50 errors.  Only the first 50 errors will be displayed above.";
			this.limit.Visible = false;
			// 
			// PreExport
			// 
			this.Controls.Add(this.limit);
			this.Controls.Add(this.export);
			this.Controls.Add(this.errorpanel);
			this.Controls.Add(this.refresh);
			this.Controls.Add(this.label1);
			this.Name = "PreExport";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "The following Data Errors have been discovered and should be corrected within Gre" +
				"at Plains.";
			this.WizTitle = "Data Errors";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rebuilds the panel with one DisplayError per message, in the order other, employee,
		/// vendor. Each row goes at the running ypos and then adds its own height to it, so the
		/// rows stack with no gaps.
		/// </summary>
		private void FillErrors()
		{
			int ypos = 1;
			int count = 0;

			this.errorpanel.Controls.Clear(); 
			foreach (string error in state.OtherErrors)
			{
				// The check runs before a row is added, and count starts at 0. A row is therefore
				// still added while count is 50, which gives 51 rows before the 52nd message shows
				// the warning and stops that list.
				if (count > 50)
				{
					this.limit.Visible = true;
					break;
				}
				Syvetix.DisplayError de = new Syvetix.DisplayError(error);
				de.Location = new Point(1, ypos);
				de.Width = this.errorpanel.Width - 18;
				this.errorpanel.Controls.Add(de);
				ypos += de.Height;
				count++;
			}

			foreach (string error in state.EmployeeErrors)
			{
				if (count > 50)
				{
					this.limit.Visible = true;
					break;
				}
				Syvetix.DisplayError de = new Syvetix.DisplayError(error);
				de.Location = new Point(1, ypos);
				de.Width = this.errorpanel.Width - 18;
				this.errorpanel.Controls.Add(de);
				ypos += de.Height;
				count++;
			}

			// The count starts again here, so vendor rows get their own limit. They are still
			// added below any other or employee rows that are already on the panel.
			count = 0;
			foreach (string error in state.VendorErrors)
			{
				if (count > 50)
				{
					this.limit.Visible = true;
					break;
				}
				Syvetix.DisplayError de = new Syvetix.DisplayError(error);
				de.Location = new Point(1, ypos);
				de.Width = this.errorpanel.Width - 18;
				this.errorpanel.Controls.Add(de);
				ypos += de.Height;
				count++;
			}


			// When the rows fit in the panel, a 1-pixel label is placed at exactly the panel's
			// height. This pushes the AutoScroll area just past the visible part, so a scroll bar
			// appears even for short lists, and every row keeps the same width.
			if (ypos < this.errorpanel.Height)
			{
				Label lbl = new Label();
				lbl.Text = "If you see this, call support.";
				lbl.Width = this.errorpanel.Width - 18;
				lbl.Height = 1;
				lbl.Location = new Point(1, this.errorpanel.Height);
				this.errorpanel.Controls.Add(lbl);

			}
		}

		/// <summary>
		/// Other errors are always refilled. Vendor and employee errors are refilled only for the
		/// filing type that is chosen. The if/else-if order means annual filing wins over
		/// quarterly, and quarterly wins over date-range.
		/// </summary>
		private void refresh_Click(object sender, System.EventArgs e)
		{
			state.FillOtherErrors();
			if (state.AnnualFiling)
			{
				if (state.Report1099)
					state.FillVendorErrors();
				if (state.ReportFedW2
					|| state.ReportStateW2
					|| state.ReportLocalW2)
					state.FillEmployeeErrors();

			}
			else if (state.QuarterlyFiling)
			{
				if (state.ReportSuta || state.ReportQuarterlyLocalW2)
					state.FillEmployeeErrors();
			}
			else if (state.DateRangeFiling)
			{
				state.FillEmployeeErrors();
			}

			limit.Visible = false;
			FillErrors();
		}

		/// <summary>
		/// Nothing is written if the dialog is cancelled. The file holds the employee, vendor and
		/// other sections in that order, and each section's header gives the full count, so the
		/// file is not held to the 50-row display limit.
		/// </summary>
		private void export_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
			sfd.Filter = "Text File|*.txt";
			if (System.Windows.Forms.DialogResult.OK == sfd.ShowDialog())
			{
				try
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName);

					sw.WriteLine("**** " + state.EmployeeErrors.Count.ToString() + " Employee Errors ****");
					sw.WriteLine();
					foreach (string s in state.EmployeeErrors)
					{
						sw.WriteLine(s);
					}

					sw.WriteLine();
					sw.WriteLine();
					sw.WriteLine("**** " + state.VendorErrors.Count.ToString() + " Vendor Errors ****");
					sw.WriteLine();
					foreach (string s in state.VendorErrors)
					{
						sw.WriteLine(s);
					}
					sw.WriteLine();
					sw.WriteLine("**** " + state.OtherErrors.Count.ToString() + " Other Errors ****");
					sw.WriteLine();
					foreach (string s in state.OtherErrors)
					{
						sw.WriteLine(s);
					}
					sw.Close();
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
				catch (Exception ex)
				{
					Logger.WriteToLog(ex, "Error Writing errors to file.");
					this.Cursor = System.Windows.Forms.Cursors.Default;
					System.Windows.Forms.MessageBox.Show("There was an error writing the errors to disk.  The file may already be in use.", "Unable to write to disk");
				}
			}
		}

	}
}
