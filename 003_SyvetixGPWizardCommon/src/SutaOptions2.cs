/*
 * Wizard page that maps Dynamics GP departments or locations to reporting unit numbers stored in
 * GSREPORTINGUNITMAP. WizSetupPage loads the saved mappings into dMap and lMap, builds lookup
 * lists of GP departments and company locations, and shows one of the two grids depending on
 * whether department mappings exist. The combo box switches which grid is visible. WizLeavingPage
 * rewrites the table from the grid for the selected kind only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix.WizardControl;
using Syvetix.Controls;
using Syvetix.GSUtils;
using System.Collections;


namespace Syvetix.GPWizardCommon
{
	public class SutaOptions2 : WizardPage
	{
		private GPState state;
		/// <summary>
		/// dMap and lMap are bound to the grids by Init, so the rows that WizLeavingPage reads are
		/// the user's edits.
		/// </summary>
		private DataTable dMap;
		private DataTable lMap;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Syvetix.Controls.GenericMapper locationMap;
		private System.Windows.Forms.ComboBox cbMappingType;
		private System.Windows.Forms.Label label1;
		private Syvetix.Controls.GenericMapper departmentMap;

		public SutaOptions2()
		{
			InitializeComponent();
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			DataTable dt1 = new DataTable();
			DataTable dt2 = new DataTable();
			dMap = new DataTable();
			lMap = new DataTable();

			state = (GPState)this.State;

			using (SqlConnection sqlConn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			using (SqlCommand sc = new SqlCommand("select count(*) from GSREPORTINGUNITMAP where DeptLoc = 'Department'", sqlConn))
			{
				bool dept = SqlUtils.ExecuteScalarInt(sc) > 0;

				sc.CommandText = "select GPCode as Department, ReportingUnitNumber from GSREPORTINGUNITMAP where DeptLoc = 'Department'";
				SqlDataAdapter sda = new SqlDataAdapter(sc);
				sda.Fill(dMap);
				// The mode is decided by the loaded department rows: one or more department
				// mappings select department mode, otherwise location mode.
				dept = (dMap.Rows.Count > 0);

				sc.CommandText = "select GPCode as Location, ReportingUnitNumber from GSREPORTINGUNITMAP where DeptLoc = 'Location'";
				sda = new SqlDataAdapter(sc);
				sda.Fill(lMap);


				sc.CommandText = "select DEPRTMNT as Department, DSCRIPTN as Description from UPR40300";
				sda = new SqlDataAdapter(sc);
				sda.Fill(dt1);

				sc.Parameters.Clear();
				// Locations are limited to the current company by joining on the company database
				// name held in state.dbname.
				sc.CommandText = "select l.LOCATNID as Location, l.LOCATNNM as [Description] from SY00600 l JOIN DYNAMICS.dbo.SY01500 c on c.CMPANYID = l.CMPANYID where c.INTERID = @INTERID";
				sc.Parameters.AddWithValue("@INTERID", state.dbname);
				if (SqlUtils.IsFAKEGP(sqlConn))
				{
					// When IsFAKEGP is true, the system-database prefix is removed so SY01500 is
					// looked up in the connected database.
					sc.CommandText = sc.CommandText.Replace("DYNAMICS.dbo.", "");
				}

				sda = new SqlDataAdapter(sc);
				sda.Fill(dt2);
				// Parameters are cleared so @INTERID does not remain on the shared command.
				sc.Parameters.Clear();


				ArrayList dcols = new ArrayList();
				GenericColumn c1 = new GenericColumn(ColumnTypes.cbo, "", null, null, "Department", 150, false, "Department");
				c1.SetLookup(dt1, null, "Department", "Select the Dynamics GP Department from the list below.", "");
				// unique is set on the code column so that each department or location can appear
				// only once in its grid.
				c1.unique = true;
				dcols.Add(c1);
				c1 = new GenericColumn(ColumnTypes.txt, "", null, null, "ReportingUnitNumber", 200, false, "ReportingUnitNumber");
				dcols.Add(c1);

				ArrayList lcols = new ArrayList();
				c1 = new GenericColumn(ColumnTypes.cbo, "", null, null, "Location", 150, false, "Location");
				c1.SetLookup(dt2, null, "Location", "Select the Dynamics GP Location from the list below.", "");
				c1.unique = true;
				lcols.Add(c1);
				c1 = new GenericColumn(ColumnTypes.txt, "", null, null, "ReportingUnitNumber", 200, false, "ReportingUnitNumber");
				lcols.Add(c1);




				departmentMap.Init(dcols, dMap);
				locationMap.Init(lcols, lMap);

				departmentMap.Visible = dept;
				locationMap.Visible = !dept;

				// Index 1 is "Department" and index 0 is "Location", following the item order set
				// in InitializeComponent.
				cbMappingType.SelectedIndex = dept ? 1 : 0;
			}
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			using (SqlConnection sqlConn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				// The table is fully replaced in one transaction, and only the selected kind is
				// written, so rows in the hidden grid are lost.
				string sql = "DELETE FROM GSREPORTINGUNITMAP";
				using (SqlCommand sc = new SqlCommand(sql, sqlConn, sqlConn.BeginTransaction()))
				{
					sc.ExecuteNonQuery();

					// A "County" selection writes a single row with all three columns set to
					// "County" instead of grid rows.
					if (cbMappingType.SelectedItem.ToString() == "County")
					{
						sc.Parameters.Clear();
						sql = "INSERT INTO GSREPORTINGUNITMAP (GPCode, DeptLoc, ReportingUnitNumber) VALUES (@GPCode, @DeptLoc, @ReportingUnitNumber)";
						sc.CommandText = sql;
						sc.Parameters.AddWithValue("@GPCode", "County");
						sc.Parameters.AddWithValue("@DeptLoc", "County");
						sc.Parameters.AddWithValue("@ReportingUnitNumber", "County");
						sc.ExecuteNonQuery();
					}
					else if (cbMappingType.SelectedItem.ToString() == "Department")
					{
						foreach (DataRow dr in dMap.Rows)
						{
							// The RowState test comes first so deleted rows are skipped before any
							// field is read, since reading a deleted row's fields throws; rows
							// with an empty code or number are skipped as well.
							if (dr.RowState == DataRowState.Deleted || dr["Department"].ToString() == "" || dr["ReportingUnitNumber"].ToString() == "")
							{
								continue;
							}

							sc.Parameters.Clear();
							sql = "INSERT INTO GSREPORTINGUNITMAP (GPCode, DeptLoc, ReportingUnitNumber) VALUES (@GPCode, @DeptLoc, @ReportingUnitNumber)";
							sc.CommandText = sql;
							sc.Parameters.AddWithValue("@GPCode", dr["Department"].ToString());
							// DeptLoc is the selected item text, which matches the 'Department'
							// and 'Location' filters used when loading.
							sc.Parameters.AddWithValue("@DeptLoc", cbMappingType.SelectedItem.ToString());
							sc.Parameters.AddWithValue("@ReportingUnitNumber", dr["ReportingUnitNumber"].ToString());
							sc.ExecuteNonQuery();
						}
					}
					else
					{
						foreach (DataRow dr in lMap.Rows)
						{
							if (dr.RowState == DataRowState.Deleted || dr["Location"].ToString() == "" || dr["ReportingUnitNumber"].ToString() == "")
							{
								continue;
							}

							sc.Parameters.Clear();
							sql = "INSERT INTO GSREPORTINGUNITMAP (GPCode, DeptLoc, ReportingUnitNumber) VALUES (@GPCode, @DeptLoc, @ReportingUnitNumber)";
							sc.CommandText = sql;
							sc.Parameters.AddWithValue("@GPCode", dr["Location"].ToString());
							sc.Parameters.AddWithValue("@DeptLoc", cbMappingType.SelectedItem.ToString());
							sc.Parameters.AddWithValue("@ReportingUnitNumber", dr["ReportingUnitNumber"].ToString());
							sc.ExecuteNonQuery();
						}
					}
					// The commit is reached only if every statement succeeded.
					sc.Transaction.Commit();
				}
			}

			return base.WizLeavingPage(nd);
		}

		private void cbMappingType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For "Department" (index 1) the department grid is shown and for "Location" (index 0)
			// the location grid; "County" leaves the visibility as it was.
			if (cbMappingType.SelectedItem.ToString() != "County")
			{
				departmentMap.Visible = cbMappingType.SelectedIndex == 1;
				locationMap.Visible = cbMappingType.SelectedIndex == 0;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method, Do not modify
		/// </summary>
		private void InitializeComponent()
		{
			this.locationMap = new Syvetix.Controls.GenericMapper();
			this.cbMappingType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.departmentMap = new Syvetix.Controls.GenericMapper();
			this.SuspendLayout();
			// 
			// locationMap
			// 
			this.locationMap.AllowMoreRows = true;
			this.locationMap.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.locationMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.locationMap.BackColor = System.Drawing.Color.White;
			this.locationMap.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(211)), ((System.Byte)(206)));
			this.locationMap.Location = new System.Drawing.Point(17, 44);
			this.locationMap.MainBackColor = System.Drawing.Color.White;
			this.locationMap.Name = "locationMap";
			this.locationMap.Size = new System.Drawing.Size(466, 227);
			this.locationMap.TabIndex = 3;
			// 
			// cbMappingType
			// 
			this.cbMappingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMappingType.FormattingEnabled = true;
			this.cbMappingType.Items.AddRange(new object[] {
            "Location",
            "Department"});
			this.cbMappingType.Location = new System.Drawing.Point(364, 12);
			this.cbMappingType.Name = "cbMappingType";
			this.cbMappingType.Size = new System.Drawing.Size(121, 21);
			this.cbMappingType.TabIndex = 4;
			this.cbMappingType.SelectedIndexChanged += new System.EventHandler(this.cbMappingType_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(293, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "What field would like like to map Reporting Unit Numbers to?";
			// 
			// departmentMap
			// 
			this.departmentMap.AllowMoreRows = true;
			this.departmentMap.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.departmentMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.departmentMap.BackColor = System.Drawing.Color.White;
			this.departmentMap.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(211)), ((System.Byte)(206)));
			this.departmentMap.Location = new System.Drawing.Point(17, 44);
			this.departmentMap.MainBackColor = System.Drawing.Color.White;
			this.departmentMap.Name = "departmentMap";
			this.departmentMap.Size = new System.Drawing.Size(466, 227);
			this.departmentMap.TabIndex = 6;
			// 
			// SutaOptions2
			// 
			this.Controls.Add(this.departmentMap);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbMappingType);
			this.Controls.Add(this.locationMap);
			this.Name = "SutaOptions2";
			this.WizDescription = "Map Reporting Unit Numbers to Location or Department.";
			this.WizTitle = "IA Suta Options";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
