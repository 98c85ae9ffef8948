/*
 * Wizard page for SUTA options that reads Dynamics GP employee classes, employees and deduction
 * codes along with the saved exclusion and officer lists, and shows them in two mapper grids and a
 * combo box. When the page is left, the choices go back into the shared GPState and the
 * GSNONEMPCLASSES and GSOFFICERS tables are rebuilt from the grid rows. The link opens a
 * SpecialInfo dialog on a per-company file, then copies that file's tab-separated lines into
 * GSSPECIALINFO. WizSetupPage must run first, because it sets gp, gsec and gseo, which the other
 * handlers use.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;

using Syvetix.Utilities;
using Syvetix.Controls;
using Syvetix.WizardControl;
using Syvetix.GSUtils;

namespace Syvetix.GPWizardCommon

{
	/// <summary>
	/// Wizard page for the advanced SUTA options.
	/// </summary>
	public class SUTAOptions : Syvetix.WizardControl.WizardPage
	{
		private Syvetix.Controls.GPGroupBox gpGroupBox2;
		private Syvetix.Controls.GPGroupBox gpGroupBox3;
		private Syvetix.Controls.GenericMapper empofficers;
		private Syvetix.Controls.GenericMapper empclasses;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton nohisthours;
		private System.Windows.Forms.RadioButton yeshisthours;
		private System.Windows.Forms.Label label4;
		private Syvetix.Controls.GPGroupBox histhours;
		private System.Windows.Forms.LinkLabel specialinfo;
		private System.Windows.Forms.ComboBox cbWCDeduction;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox ckbEducationContractor;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SUTAOptions()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private GPState gp;
		/// <summary>
		/// ec and eo are lookup lists for the grid drop-downs, gsec and gseo hold the saved
		/// selections that the grids edit and WizLeavingPage writes back, and deds feeds the
		/// deduction combo.
		/// </summary>
		private System.Data.DataTable ec, eo, gsec, gseo, deds;

		/// <summary>
		/// This function is called by the wizard framework to set up page.
		/// </summary>
		/// <param name="nd"></param>
		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// The wizard state must be a GPState or this cast throws; gp is read again by the
			// leaving and link handlers.
			gp = (GPState)State;
			base.WizSetupPage (nd);

			ckbEducationContractor.Checked = gp.EducationalContractor;

			using (SqlConnection conn = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
			{
				string q = "SELECT RTRIM(EMPLCLAS) AS EMPLCLAS, RTRIM(DSCRIPTN) AS DSCRIPTN FROM UPR41200";
				ec = SqlUtils.ExecuteReader(q, conn);

				q = "SELECT RTRIM(EMPLOYID) AS EMPLOYID, RTRIM(FRSTNAME) AS FRSTNAME, RTRIM(LASTNAME ) AS LASTNAME FROM UPR00100";
				eo = SqlUtils.ExecuteReader(q, conn);

				q = "SELECT RTRIM(EMPLOYEECLASS) AS gsEmployeeClass FROM GSNONEMPCLASSES";
				gsec = SqlUtils.ExecuteReader(q, conn);
				q = "SELECT RTRIM(EMPLOYEEID) AS gsEmployeeID FROM GSOFFICERS";
				gseo = SqlUtils.ExecuteReader(q, conn);

				q = "SELECT DISTINCT DEDUCTON FROM UPR00500";
				deds = SqlUtils.ExecuteReader(q, conn);
				cbWCDeduction.DisplayMember = "DEDUCTON";
				cbWCDeduction.DataSource = deds;

				// The stored code is assigned after the data source is bound, because binding
				// selects the first deduction and would otherwise replace it.
				cbWCDeduction.Text = gp.NMWorkersComp;

				ArrayList ecols = new ArrayList();
				GenericColumn g1 = new GenericColumn(ColumnTypes.cbo, null, null, null, "Employee Class", 222, true, "EMPLCLAS");
				// The drop-down offers only the classes read into ec, so a saved class that no
				// longer exists in UPR41200 is not among the choices.
				g1.SetLookup(ec, null, "EMPLCLAS", "Choose the Employee Class that you would like to exclude from this electronic filing.", null);
				g1.readOnly = true;
				ecols.Add(g1);

				ArrayList ocols = new ArrayList();
				GenericColumn g2 = new GenericColumn(ColumnTypes.cbo, null, null, null, "Employee ID", 222, true, "EMPLOYID");
				g2.SetLookup(eo, null, "EMPLOYID", "Choose the Employee that should be reported as an officer.", null);
				g2.readOnly = true;
				ocols.Add(g2);

				// The grids get the GS tables themselves, so edits made here are what
				// WizLeavingPage later reads from gsec and gseo.
				empclasses.Init(ecols, gsec);
				empofficers.Init(ocols, gseo);
			}
		}

		/// <summary>
		/// This function is called by the wizard framework when leaving page.
		/// </summary>
		/// <param name="nd"></param>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// Page settings are copied into gp before the database writes, so they are kept even
			// if a later SQL call throws.
			WizardState.SaveControls(histhours, gp.SutaControls, false);
			gp.HoursFromHistory = yeshisthours.Checked;
			gp.NMWorkersComp = cbWCDeduction.Text;
			gp.EducationalContractor = ckbEducationContractor.Checked;

			using (SqlConnection conn = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
			{
				// Both GS tables are emptied and refilled from the grids each time the page is
				// left, in either direction, so the grid contents replace whatever was stored
				// before.
				SqlUtils.ExecuteNonQuery("DELETE FROM GSNONEMPCLASSES", conn);
				foreach(DataRow r in gsec.Rows)
				{
					// Rows whose value is blank after trimming are skipped, but the value inserted
					// is the untrimmed text.
					if (r["gsEmployeeClass"].ToString().Trim() != String.Empty)
					{
						using (SqlCommand cmd = new SqlCommand("INSERT INTO GSNONEMPCLASSES (EMPLOYEECLASS, IS1099) VALUES (@EMPLOYEECLASS, 0)", conn))
						{
							cmd.Parameters.AddWithValue("@EMPLOYEECLASS", r["gsEmployeeClass"].ToString());
							cmd.ExecuteNonQuery();
						}
					}
				}

				SqlUtils.ExecuteNonQuery("DELETE FROM GSOFFICERS", conn);
				foreach(DataRow r in gseo.Rows)
				{
					if (r["gsEmployeeID"].ToString().Trim() != String.Empty)
					{
						using (SqlCommand cmd = new SqlCommand("INSERT INTO GSOFFICERS (EMPLOYEEID) VALUES (@EMPLOYEEID)", conn))
						{
							cmd.Parameters.AddWithValue("@EMPLOYEEID", r["gsEmployeeID"].ToString());
							cmd.ExecuteNonQuery();
						}
					}
				}
			}

			// The base result decides whether navigation goes ahead; nothing above cancels it.
			return base.WizLeavingPage (nd);
		}

		public override string WizGetHelp()
		{
			return "AdvSutaOpt";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method, Do not modify
		/// </summary>
		private void InitializeComponent()
		{
			this.gpGroupBox2 = new Syvetix.Controls.GPGroupBox();
			this.empclasses = new Syvetix.Controls.GenericMapper();
			this.label2 = new System.Windows.Forms.Label();
			this.gpGroupBox3 = new Syvetix.Controls.GPGroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.empofficers = new Syvetix.Controls.GenericMapper();
			this.histhours = new Syvetix.Controls.GPGroupBox();
			this.cbWCDeduction = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.nohisthours = new System.Windows.Forms.RadioButton();
			this.yeshisthours = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.specialinfo = new System.Windows.Forms.LinkLabel();
			this.ckbEducationContractor = new System.Windows.Forms.CheckBox();
			this.gpGroupBox2.SuspendLayout();
			this.gpGroupBox3.SuspendLayout();
			this.histhours.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpGroupBox2
			// 
			this.gpGroupBox2.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox2.Controls.Add(this.empclasses);
			this.gpGroupBox2.Controls.Add(this.label2);
			this.gpGroupBox2.Location = new System.Drawing.Point(8, 80);
			this.gpGroupBox2.Name = "gpGroupBox2";
			this.gpGroupBox2.Size = new System.Drawing.Size(256, 176);
			this.gpGroupBox2.TabIndex = 1;
			// 
			// empclasses
			// 
			this.empclasses.AllowMoreRows = true;
			this.empclasses.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.empclasses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.empclasses.BackColor = System.Drawing.Color.White;
			this.empclasses.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(211)), ((System.Byte)(206)));
			this.empclasses.Location = new System.Drawing.Point(8, 24);
			this.empclasses.MainBackColor = System.Drawing.Color.White;
			this.empclasses.Name = "empclasses";
			this.empclasses.Size = new System.Drawing.Size(240, 176);
			this.empclasses.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Exclude the following Employee Classes";
			// 
			// gpGroupBox3
			// 
			this.gpGroupBox3.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox3.Controls.Add(this.label3);
			this.gpGroupBox3.Controls.Add(this.empofficers);
			this.gpGroupBox3.Location = new System.Drawing.Point(272, 80);
			this.gpGroupBox3.Name = "gpGroupBox3";
			this.gpGroupBox3.Size = new System.Drawing.Size(256, 176);
			this.gpGroupBox3.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(224, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "Mark the following Employees as Officers";
			// 
			// empofficers
			// 
			this.empofficers.AllowMoreRows = true;
			this.empofficers.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.empofficers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.empofficers.BackColor = System.Drawing.Color.White;
			this.empofficers.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(211)), ((System.Byte)(206)));
			this.empofficers.Location = new System.Drawing.Point(8, 24);
			this.empofficers.MainBackColor = System.Drawing.Color.White;
			this.empofficers.Name = "empofficers";
			this.empofficers.Size = new System.Drawing.Size(240, 176);
			this.empofficers.TabIndex = 2;
			// 
			// histhours
			// 
			this.histhours.Bordercolor = System.Drawing.Color.Empty;
			this.histhours.Controls.Add(this.cbWCDeduction);
			this.histhours.Controls.Add(this.label1);
			this.histhours.Controls.Add(this.nohisthours);
			this.histhours.Controls.Add(this.yeshisthours);
			this.histhours.Controls.Add(this.label4);
			this.histhours.Location = new System.Drawing.Point(8, 8);
			this.histhours.Name = "histhours";
			this.histhours.Size = new System.Drawing.Size(520, 52);
			this.histhours.TabIndex = 0;
			// 
			// cbWCDeduction
			// 
			this.cbWCDeduction.Location = new System.Drawing.Point(384, 26);
			this.cbWCDeduction.Name = "cbWCDeduction";
			this.cbWCDeduction.Size = new System.Drawing.Size(128, 21);
			this.cbWCDeduction.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Choose your New Mexico Workers Comp Deduction Code.";
			// 
			// nohisthours
			// 
			this.nohisthours.Checked = true;
			this.nohisthours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nohisthours.Location = new System.Drawing.Point(472, 5);
			this.nohisthours.Name = "nohisthours";
			this.nohisthours.Size = new System.Drawing.Size(40, 16);
			this.nohisthours.TabIndex = 2;
			this.nohisthours.TabStop = true;
			this.nohisthours.Text = "No";
			// 
			// yeshisthours
			// 
			this.yeshisthours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yeshisthours.Location = new System.Drawing.Point(416, 5);
			this.yeshisthours.Name = "yeshisthours";
			this.yeshisthours.Size = new System.Drawing.Size(48, 16);
			this.yeshisthours.TabIndex = 1;
			this.yeshisthours.Text = "Yes";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(392, 16);
			this.label4.TabIndex = 0;
			this.label4.Text = "Would you like to retrieve Hours Worked from history instead of summary?";
			// 
			// specialinfo
			// 
			this.specialinfo.Location = new System.Drawing.Point(16, 256);
			this.specialinfo.Name = "specialinfo";
			this.specialinfo.Size = new System.Drawing.Size(504, 16);
			this.specialinfo.TabIndex = 3;
			this.specialinfo.TabStop = true;
			this.specialinfo.Text = "Click here to edit special information that is not otherwise included in this wiz" +
    "ard.";
			this.specialinfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.specialinfo_LinkClicked);
			// 
			// ckbEducationContractor
			// 
			this.ckbEducationContractor.AutoSize = true;
			this.ckbEducationContractor.Location = new System.Drawing.Point(16, 61);
			this.ckbEducationContractor.Name = "ckbEducationContractor";
			this.ckbEducationContractor.Size = new System.Drawing.Size(500, 17);
			this.ckbEducationContractor.TabIndex = 7;
			this.ckbEducationContractor.Text = "Private Florida Employer Actively Contracting With Governmental or Nonprofit Educ" +
    "ational Institutions";
			this.ckbEducationContractor.UseVisualStyleBackColor = true;
			// 
			// SUTAOptions
			// 
			this.Controls.Add(this.ckbEducationContractor);
			this.Controls.Add(this.specialinfo);
			this.Controls.Add(this.histhours);
			this.Controls.Add(this.gpGroupBox3);
			this.Controls.Add(this.gpGroupBox2);
			this.MacroStep = "Select Options";
			this.Name = "SUTAOptions";
			this.Size = new System.Drawing.Size(544, 272);
			this.WizDescription = "Choose the appropriate advanced SUTA options for your company.";
			this.WizTitle = "Set Advanced SUTA Options";
			this.Load += new System.EventHandler(this.SUTAOptions_Load);
			this.gpGroupBox2.ResumeLayout(false);
			this.gpGroupBox3.ResumeLayout(false);
			this.histhours.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void specialinfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Each company gets its own folder under GSDATA, which is created on first use.
				string path = GeneralProperties.CurrentMachineInformation + "\\GSDATA\\" + gp.CompanyID + "\\";
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
				// A new file starts with a "CompanyID" header line followed by the company ID.
				if (!File.Exists(path + "SpecialInfo.dat"))
				{
					StreamWriter sw = File.CreateText(path + "SpecialInfo.dat");
					sw.WriteLine("CompanyID");
					sw.WriteLine(gp.CompanyID);
					sw.Close();
				}

				// The same file path is passed as both the first and the third argument, so the
				// dialog edits the file in place.
				string[] parms = new string[4];
				parms[0] = path + "SpecialInfo.dat";
				parms[1] = "37";
				parms[2] = path + "SpecialInfo.dat";
				parms[3] = "false";

				SpecialInfo spi = new SpecialInfo(parms);
				// The default cursor is restored while the modal dialog is open and set back to
				// waiting for the import afterwards.
				this.Cursor = Cursors.Default;
				spi.ShowDialog();
				this.Cursor = Cursors.WaitCursor;

				// GSSPECIALINFO is cleared and reloaded from the file after the dialog closes,
				// whether or not anything was changed.
				string sql = "DELETE FROM GSSPECIALINFO";
				using (SqlConnection conn = GreatPlains.GetSqlConnection(gp.servername, gp.dbname, gp.username, gp.password))
				{
					SqlCommand sc = new SqlCommand(sql, conn);
					sc.ExecuteNonQuery();
					StreamReader sr = File.OpenText(path + "SpecialInfo.dat");
					// The first line is the header and is skipped.
					sr.ReadLine();
					string line = String.Empty;
					while ((line = sr.ReadLine()) != null)
					{
						string[] fields = line.Split("\t".ToCharArray());
						// Only lines with exactly six tab-separated fields are inserted; for
						// example, a line with five tabs yields six fields, and any other count is
						// logged and skipped.
						if (fields.Length != 6)
						{
							Logger.WriteToLog("While reading SpecialInfo.dat an invalid line with " + fields.Length.ToString() + " columns was encountered.  Line: " + line);
						}
						else
						{
							sql = "INSERT INTO GSSPECIALINFO (COMPANYID, JURISDICTION, MAGMEDIATYPE, FIELDNAME, LENGTH, [VALUE]) VALUES";
							// Each field is passed through SqlPrep and concatenated into the
							// statement text.
							sql += " (" + SqlUtils.SqlPrep(fields[0]);
							sql += ", " + SqlUtils.SqlPrep(fields[1]);
							sql += ", " + SqlUtils.SqlPrep(fields[2]);
							sql += ", " + SqlUtils.SqlPrep(fields[3]);
							sql += ", " + SqlUtils.SqlPrep(fields[4]);
							sql += ", " + SqlUtils.SqlPrep(fields[5]);
							sql += ")";
							sc.CommandText = sql;
							try
							{
								sc.ExecuteNonQuery();
							}
							catch (Exception ex)
							{
								// A failed insert is logged and the loop goes on with the next
								// line.
								Logger.WriteToLog(ex, "Unable to insert the following SQL into the GSSPECIALINFO table.  SQL: " + sql);
							}
						}
					}

					sr.Close();
				}

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Logger.WriteToLog(ex, "Error attempting to start Special Info.");
			}
			// The cursor is reset here too, so it also returns to normal after an exception.
			this.Cursor = Cursors.Default;
		}

		private void SUTAOptions_Load(object sender, System.EventArgs e)
		{
        
		}
	}
}
