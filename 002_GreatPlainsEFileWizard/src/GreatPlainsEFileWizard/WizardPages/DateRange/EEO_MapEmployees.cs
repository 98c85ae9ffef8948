/*
 * Wizard page that lets the user map job titles, employee classes and departments to one of ten
 * fixed job classifications. When the wizard loads its state, the page reads the distinct values
 * from the employee table. It hands them, with the classification names, to the embedded mapper
 * control and has the mapper load from the database. Leaving the page has the mapper save. A link
 * instead rebuilds the mapping table straight from the job setup records and hides the mapper.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.GSUtils;
using Syvetix.GPWizardCommon;
using Syvetix.WizardControl;
using System.Data;
using System.Data.SqlClient;
using Syvetix;

namespace GreatPlainsEFileWizard.WizardPages.DateRange
{
	/// <summary>
	/// Summary description for EEO_MapEmployees.
	/// </summary>
	public class EEO_MapEmployees : WizardPage
	{
		/// <summary>
		/// Cast from the wizard's shared state in WizLoadState. Leaving the page and the reset link
		/// both read its connection settings, so WizLoadState must have run before either of them.
		/// </summary>
		private GPState state;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Rebuilt on each WizLoadState. These names must match the strings written by the reset
		/// query's CASE expression.
		/// </summary>
		List<string> jobClasses = new List<string>();
		List<string> empClasses = new List<string>();
		List<string> departments = new List<string>();
		List<string> jobTitles = new List<string>();
		private DataSet jcds;
		private DataTable EmployeeClasses;
		private DataColumn dataColumn1;
		private DataTable Departments;
		private DataColumn dataColumn2;
		private DataTable JobTitles;
		private DataColumn dataColumn3;
		private DataTable JobClassifictions;
		private DataColumn dataColumn4;
		private EEOMapper eeoMapper;
		private LinkLabel llResetToDefaults;

		public EEO_MapEmployees()
		{
			InitializeComponent();
		}

		private void EEO_MapEmployees_Load(object sender, EventArgs e)
		{

		}

		public override void WizLoadState(WizardState stateIn)
		{
			base.WizLoadState(stateIn);
			state = (GPState)State;
			
			// One connection serves all three queries and the mapper's Load, which is why Load is
			// called before the using block closes it.
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				SqlCommand cmd = new SqlCommand("SELECT DISTINCT JOBTITLE FROM UPR00100", conn);
				jobTitles = new List<string>();
				// Each reader is disposed before the command runs again, because a SqlConnection
				// without multiple active result sets allows only one open reader at a time.
				using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
				{
					while (rdr.Read())
					{
						jobTitles.Add(rdr.GetString("JOBTITLE"));
					}
				}
				empClasses = new List<string>();
				// Reuses the same command object by swapping its text. DISTINCT without ORDER BY
				// returns the values in no guaranteed order.
				cmd.CommandText = "SELECT DISTINCT EMPLCLAS FROM UPR00100";
				using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
				{
					while (rdr.Read())
					{
						empClasses.Add(rdr.GetString("EMPLCLAS"));
					}
				}
				departments = new List<string>();
				cmd.CommandText = "SELECT DISTINCT DEPRTMNT FROM UPR00100";
				using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader())
				{
					while (rdr.Read())
					{
						departments.Add(rdr.GetString("DEPRTMNT"));
					}
				}
				// Listed in the same order as the reset query's codes 1 through 10.
				jobClasses = new List<string>();
				jobClasses.Add("FirstOrMidLevelManagers");
				jobClasses.Add("Professionals");
				jobClasses.Add("Technicians");
				jobClasses.Add("SalesWorkers");
				jobClasses.Add("ClericalOffice");
				jobClasses.Add("SkilledCraftWorkers");
				jobClasses.Add("SemiskilledOperatives");
				jobClasses.Add("UnskilledLaborers");
				jobClasses.Add("ServiceWorkers");
				jobClasses.Add("ExecutiveOrSeniorManagers");
				// The mapper receives all four lists before Load reads from the still-open
				// connection.
				eeoMapper.Init(jobTitles, empClasses, departments, jobClasses);
				eeoMapper.Load(conn);
			}
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
		}

		/// <summary>
		/// Saves over a fresh connection and always returns true, so this page never blocks
		/// navigation in either direction. An exception thrown by Save is not caught here.
		/// </summary>
		public override bool WizLeavingPage(NavigationDirection nd)
		{
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				eeoMapper.Save(conn);
			}
			return true;
		}

		private void llResetToDefaults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
                this.Cursor = Cursors.WaitCursor;
                try
                {

                    // Clears every existing mapping before the insert below repopulates the table.
                    string q = "DELETE FROM GSJOBCLASSMAP";
                    SqlUtils.ExecuteNonQuery(q, conn);

                    // Inserts one row per job setup record whose title belongs to at least one
                    // active employee, with 'All' in the next two columns. The numeric class picks
                    // the name: for example, 7 gives 'SemiskilledOperatives', and any value
                    // outside 1–10 falls back to 'FirstOrMidLevelManagers'.
                    q = "INSERT INTO GSJOBCLASSMAP SELECT JOBTITLE, 'All', 'All', " +
                        "CASE EEOCLASS_I WHEN 1 THEN 'FirstOrMidLevelManagers' " +
                        "WHEN 2 THEN 'Professionals' " +
                        "WHEN 3 THEN 'Technicians' " +
                        "WHEN 4 THEN 'SalesWorkers' " +
                        "WHEN 5 THEN 'ClericalOffice' " +
                        "WHEN 6 THEN 'SkilledCraftWorkers' " +
                        "WHEN 7 THEN 'SemiskilledOperatives' " +
                        "WHEN 8 THEN 'UnskilledLaborers' " +
                        "WHEN 9 THEN 'ServiceWorkers' " +
                        "WHEN 10 THEN 'ExecutiveOrSeniorManagers' " +
                        "ELSE 'FirstOrMidLevelManagers' END " +
                        "FROM UPR40301 WHERE JOBTITLE IN " +
                        "(SELECT JOBTITLE FROM UPR00100 E WHERE E.INACTIVE = 0)";


                    SqlUtils.ExecuteNonQuery(q, conn);

                    // The mapper is hidden, not reloaded, once the table has been rebuilt.
                    eeoMapper.Visible = false;
                    System.Windows.Forms.MessageBox.Show("Dynamics GP Mappings will be used");
                }
                catch (System.Exception ex)
                {
                    // Resets the cursor before the error dialog so it does not stay busy while the
                    // message is shown. The line after the catch resets it again on the success
                    // path.
                    this.Cursor = Cursors.Default;
                    VisualUtils.ShowError("Unexpected Error attempting to fill Job Classes from Dynamics GP.", "Unexpected Error");
                    Logger.WriteToLog(ex, "Unexpected Error attempting to fill Job Classes from Dynamics GP.");
                }
                this.Cursor = Cursors.Default;

            }
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.jcds = new System.Data.DataSet();
            this.EmployeeClasses = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.Departments = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.JobTitles = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.JobClassifictions = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.eeoMapper = new GreatPlainsEFileWizard.WizardPages.DateRange.EEOMapper();
            this.llResetToDefaults = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.jcds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Departments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobClassifictions)).BeginInit();
            this.SuspendLayout();
            // 
            // jcds
            // 
            this.jcds.DataSetName = "JobClassDataSet";
            this.jcds.Tables.AddRange(new System.Data.DataTable[] {
            this.EmployeeClasses,
            this.Departments,
            this.JobTitles,
            this.JobClassifictions});
            // 
            // EmployeeClasses
            // 
            this.EmployeeClasses.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.EmployeeClasses.TableName = "EmployeeClasses";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Name";
            this.dataColumn1.DefaultValue = "\"\"";
            // 
            // Departments
            // 
            this.Departments.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2});
            this.Departments.TableName = "Departments";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Name";
            this.dataColumn2.DefaultValue = "";
            // 
            // JobTitles
            // 
            this.JobTitles.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3});
            this.JobTitles.TableName = "JobTitles";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Name";
            this.dataColumn3.DefaultValue = "";
            // 
            // JobClassifictions
            // 
            this.JobClassifictions.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4});
            this.JobClassifictions.TableName = "JobClassifictions";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Name";
            this.dataColumn4.DefaultValue = "";
            // 
            // eeoMapper
            // 
            this.eeoMapper.Location = new System.Drawing.Point(13, 14);
            this.eeoMapper.Name = "eeoMapper";
            this.eeoMapper.Size = new System.Drawing.Size(475, 221);
            this.eeoMapper.TabIndex = 0;
            // 
            // llResetToDefaults
            // 
            this.llResetToDefaults.AutoSize = true;
            this.llResetToDefaults.Location = new System.Drawing.Point(10, 240);
            this.llResetToDefaults.Name = "llResetToDefaults";
            this.llResetToDefaults.Size = new System.Drawing.Size(293, 13);
            this.llResetToDefaults.TabIndex = 1;
            this.llResetToDefaults.TabStop = true;
            this.llResetToDefaults.Text = "Reset all mappings to the Job Classifications in Dynamics GP";
            this.llResetToDefaults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llResetToDefaults_LinkClicked);
            // 
            // EEO_MapEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.llResetToDefaults);
            this.Controls.Add(this.eeoMapper);
            this.Name = "EEO_MapEmployees";
            this.WizDescription = "Map Job Classifications to Job Title, Employee Class, and Department.";
            this.WizTitle = "Job Class Mapping";
            this.Load += new System.EventHandler(this.EEO_MapEmployees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.jcds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Departments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobClassifictions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
