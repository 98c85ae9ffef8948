/*
 * A wizard page for choosing which Dynamics GP companies to combine into one filing and which one
 * is the submitter. When the page opens, it adds any company from SY01500 that is missing from the
 * GSCOMBINE table, then loads GSCOMBINE into a grid. When the user leaves the page, it checks the
 * grid rows, rebuilds state.Companies, and rewrites GSCOMBINE only if exactly one submitter is
 * checked. The two checkboxes are copied from the state on entry and written back to it only after
 * the checks pass. WizLeavingPage depends on the state and table fields set by WizSetupPage.
 */
using Syvetix.GSUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Syvetix.GPWizard
{
	public class CombineCompanies : Syvetix.WizardControl.WizardPage
	{
		private Syvetix.Controls.GenericMapper gm;
		private System.Windows.Forms.Label lblerr;
		private System.Windows.Forms.CheckBox chkCombineToOne;
		private System.Windows.Forms.CheckBox chkCombineSSN;
		
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set in WizSetupPage. WizLeavingPage reads the connection details, CompanyID and systemdb
		/// from it and writes the company list, submitter and checkbox choices back to it.
		/// </summary>
		private GPWizardCommon.GPState state;
		/// <summary>
		/// The grid's backing table. It has untyped columns, so Include and Submitter hold the
		/// strings "True" and "False", and WizLeavingPage compares against those strings.
		/// </summary>
		private DataTable table;

		public CombineCompanies()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
				    components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.gm = new Syvetix.Controls.GenericMapper();
            this.lblerr = new System.Windows.Forms.Label();
            this.chkCombineToOne = new System.Windows.Forms.CheckBox();
            this.chkCombineSSN = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // gm
            // 
            this.gm.AllowMoreRows = true;
            this.gm.AlternatingBackColor = System.Drawing.Color.Gainsboro;
            this.gm.BackColor = System.Drawing.Color.White;
            this.gm.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(211)))), ((int)(((byte)(206)))));
            this.gm.Location = new System.Drawing.Point(40, 32);
            this.gm.MainBackColor = System.Drawing.Color.White;
            this.gm.Name = "gm";
            this.gm.Size = new System.Drawing.Size(483, 192);
            this.gm.TabIndex = 4;
            // 
            // lblerr
            // 
            this.lblerr.ForeColor = System.Drawing.Color.Red;
            this.lblerr.Location = new System.Drawing.Point(8, 232);
            this.lblerr.Name = "lblerr";
            this.lblerr.Size = new System.Drawing.Size(528, 40);
            this.lblerr.TabIndex = 5;
            // 
            // chkCombineToOne
            // 
            this.chkCombineToOne.Checked = true;
            this.chkCombineToOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCombineToOne.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCombineToOne.Location = new System.Drawing.Point(40, 8);
            this.chkCombineToOne.Name = "chkCombineToOne";
            this.chkCombineToOne.Size = new System.Drawing.Size(264, 24);
            this.chkCombineToOne.TabIndex = 6;
            this.chkCombineToOne.Text = "Combine companies into a single company for filing.";
            this.chkCombineToOne.Visible = false;
            this.chkCombineToOne.CheckedChanged += new System.EventHandler(this.chkCombineToOne_CheckedChanged);
            // 
            // chkCombineSSN
            // 
            this.chkCombineSSN.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCombineSSN.Location = new System.Drawing.Point(320, 8);
            this.chkCombineSSN.Name = "chkCombineSSN";
            this.chkCombineSSN.Size = new System.Drawing.Size(208, 24);
            this.chkCombineSSN.TabIndex = 7;
            this.chkCombineSSN.Text = "Combine wages for duplicate SSNs";
            // 
            // CombineCompanies
            // 
            this.Controls.Add(this.chkCombineSSN);
            this.Controls.Add(this.chkCombineToOne);
            this.Controls.Add(this.lblerr);
            this.Controls.Add(this.gm);
            this.Name = "CombineCompanies";
            this.Size = new System.Drawing.Size(568, 280);
            this.WizDescription = "Check to include the companies you want to combine.  Select one included company" +
                " as the submitter. ";
            this.WizTitle = "Combine Companies Setup";
            this.ResumeLayout(false);

        }
		#endregion
		
		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			base.WizSetupPage (nd);
			state = (GPWizardCommon.GPState) this.State;
			chkCombineToOne.Checked = state.CombineToOneCompany;
			chkCombineSSN.Checked   = state.CombineSSNWages;
			// The combine-to-one option is shown only when combine.ini exists in the core path.
			// Its Checked value still comes from the state even when it is hidden.
			chkCombineToOne.Visible = File.Exists(GeneralProperties.GSCCorePath + "\\combine.ini");
			// Called directly so the SSN checkbox's visibility matches the restored Checked value.
			// Without this call, it would stay as the designer left it.
			chkCombineToOne_CheckedChanged(null,null);

			// Adds each company whose INTERID has no GSCOMBINE row yet, with Include and Submitter
			// both 'False'. Companies that are already listed keep their saved choices, so running
			// this on every visit is idempotent.
			string sql = "INSERT INTO GSCOMBINE";
			sql+= " SELECT INTERID, CMPNYNAM, 'False', 'False'";
			sql+= "  FROM SY01500";
			sql+= "  WHERE NOT EXISTS(SELECT COMPANYID FROM GSCOMBINE WHERE COMPANYID = INTERID)";
             
			using (SqlConnection connection= GreatPlains.GetSqlConnection(state.servername, state.systemdb, state.username, 
												state.password))
			{
                SqlUtils.ExecuteNonQuery(sql, connection);
			}

			MapperInit();
		}
		
		private void MapperInit()
		{
			// A new table is built on each visit, so edits that were never saved by WizLeavingPage
			// are dropped when the page is shown again.
			table = new DataTable();
			table.Columns.Add("Company ID");
			table.Columns.Add("Company Name");
			table.Columns.Add("Include");
			table.Columns.Add("Submitter");

            string sql = "SELECT COMPANYID, COMPANYNAME, INCLUDE, SUBMITTER FROM GSCOMBINE";
			using (SqlConnection connection = GSUtils.GreatPlains.GetSqlConnection(state.servername, state.systemdb, state.username, state.password))
			{
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    GSSqlDataReader dr = (GSSqlDataReader)command.ExecuteReader();
                    while (dr.Read())
                    {
                        table.Rows.Add(new object[] { dr.GetString("COMPANYID"), dr.GetString("COMPANYNAME"),
                        dr.GetString("INCLUDE"), dr.GetString("SUBMITTER")});
                    }
                }
			}

			ArrayList al = new ArrayList();
			al.Add(new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.TextBox,
				null,null,null,"Company ID",100, true));
			al.Add(new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.TextBox,
				null,null,null,"Company Name",150,true));
			// The Include and Submitter columns refer to each other by the caption of the other
			// column. These strings must match the captions given to the DataTable columns above.
			Syvetix.Controls.GenericColumn checkColumn = new Syvetix.Controls.GenericColumn(
				Syvetix.Controls.ColumnTypes.CheckBox,null,null,null,"Include",100,false);
			checkColumn.mustunchecktoo = "Submitter";
			al.Add(checkColumn);
			checkColumn = new Syvetix.Controls.GenericColumn(
				Syvetix.Controls.ColumnTypes.CheckBox,null,null,null,"Submitter",100,false);
			checkColumn.mustchecktoo = "Include";
			al.Add(checkColumn);
			gm.Init(al, table);

		}
		
		/// <summary>
		/// Every SQL statement is collected into a list first and run only at the end, so no
		/// failing check leaves GSCOMBINE partly rewritten. state.Companies and state.Submitter are
		/// changed while looping, though, so they are already altered when the method returns
		/// false.
		/// </summary>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			lblerr.Text = "";
			ArrayList al = new ArrayList();
			string sql = "DELETE FROM GSCOMBINE";
			al.Add(sql);
			int ncombine = 0;
			// The logged-in company always comes first in the list. Other included companies are
			// added after it, in grid order, and the check at the end of the loop keeps it from
			// appearing twice.
			state.Companies.Clear();
			state.Companies.Add(state.CompanyID);
			foreach(DataRow dr in table.Rows)
			{
				// A row with a blank Company ID ends the scan. That row and any rows after it are
				// neither saved nor checked.
				if (dr["Company ID"].ToString().Trim() == String.Empty) break;

				if (dr["Company ID"].ToString() == state.CompanyID &&
					dr["Include"].ToString() == "False")
				{
					lblerr.Text = "You must include the company for which you are currently logged in. (" + 
						state.CompanyID + ")";
					return false;
				}

				sql = "INSERT INTO GSCOMBINE";
				sql += " (COMPANYID, COMPANYNAME, INCLUDE, SUBMITTER) VALUES";
				sql += " (" + SqlUtils.SqlPrep(dr["Company ID"].ToString());
				sql += ", " + SqlUtils.SqlPrep(dr["Company Name"].ToString());
				sql += ", " + SqlUtils.SqlPrep(dr["Include"].ToString());
				sql += ", " + SqlUtils.SqlPrep(dr["Submitter"].ToString());
				sql += ")";
				al.Add(sql);
				// Each checked submitter raises ncombine and overwrites state.Submitter. When
				// exactly one is checked, which is the only case that succeeds, state.Submitter
				// holds that company.
				if (dr["Submitter"].ToString()	== "True") 
				{
					ncombine++;
					state.Submitter = dr["Company ID"].ToString();
				}
				if (dr["Include"].ToString() == "True")
				{
					// Ensure user has Dynamics access to company.
					if (state.systemdb == "DYNAMICS")
					{
                        sql = "SELECT COUNT(*)";
						sql += " FROM DYNAMICS.dbo.SY60100 access";
						sql += " INNER JOIN DYNAMICS.dbo.SY01500 comp ON comp.CMPANYID = access.CMPANYID";
						sql += " WHERE USERID = " + SqlUtils.SqlPrep(state.username);
						sql += " AND comp.INTERID = " + SqlUtils.SqlPrep(dr["Company ID"].ToString());
                        try
                        {
                            // The connection opens the company's own database, named by its
                            // Company ID. A failure to connect is caught below and reported as
                            // missing SQL permission for that company.
                            using (SqlConnection connection = GSUtils.GreatPlains.GetSqlConnection(state.servername, dr["Company ID"].ToString(),
                                state.username, state.password))
                            {
                                using (SqlCommand command = new SqlCommand(sql, connection))
                                {
                                    if (command.ExecuteScalar() == null || command.ExecuteScalar() == System.DBNull.Value ||
                                        (int)command.ExecuteScalar() == 0)
                                    {
                                        lblerr.Text = "You are logged in as user '" + state.username + "'.  This user does " +
                                            "not have security privileges to access the Dynamics GP " + "company '" + dr["Company ID"].ToString() +
                                            "'.  Either uncheck 'Include' for this company or grant access to this user in Dynamics " +
                                            "GP. (Setup > System > User Access)";
                                        return false;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteToLog(ex, "Error connecting to company '" + dr["Company ID"].ToString() + "'.  The user was prompted with this error, but the details are being logged here.");
                            lblerr.Text = "An error was encountered connecting to company '" + dr["Company ID"].ToString() + 
                                "'.  The user you are currently logged in with may not have SQL permissions to connect to this company database.  " +
                                "Either uncheck 'Include' for this company or contact your System Administrator for access.";
                            return false;
                        }
					}
					if (dr["Company ID"].ToString() != state.CompanyID)
						state.Companies.Add(dr["Company ID"].ToString());
				}
			}

			// Example: if two rows have Submitter checked, ncombine is 2 and the message reads
			// "You have chosen 2 submitters". None checked fails the same way. With exactly one,
			// the DELETE runs first, then each INSERT in grid order, all on a single connection.
			if (ncombine == 1)
			{
                using (SqlConnection connection = GreatPlains.GetSqlConnection(state.servername, state.systemdb, state.username, 
                    state.password))
                {
#pragma warning disable CA2100
                    using (SqlCommand command = new SqlCommand(string.Empty, connection))
#pragma warning restore CA2100
                    {
                        foreach (string s in al)
                        {
                            
                            command.CommandText = s;
                            command.ExecuteNonQuery();
                        }
                    }
                }
			}
			else
			{
				lblerr.Text = "You have chosen " + ncombine.ToString() +
					" submitters.  You must choose only 1 submitter.  The submitter that you choose will be " +
					"the company whose company information will be used in the combining process.";
				return false;
			}
			// These are saved only after every check has passed, so a failed attempt to leave the
			// page keeps the previous settings in the state.
			state.CombineToOneCompany = chkCombineToOne.Checked;
			state.CombineSSNWages = chkCombineSSN.Checked;
			return true;
		}

		public override string WizGetHelp()
		{
            return "CombineCompanies";
        }

		/// <summary>
		/// When combining to one company is off, the SSN option is hidden and also unchecked.
		/// Because of this, CombineSSNWages can be true only when CombineToOneCompany is also true.
		/// </summary>
		private void chkCombineToOne_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkCombineToOne.Checked)
			{
				chkCombineSSN.Visible = true;
			}
			else
			{
                chkCombineSSN.Visible = false;
                chkCombineSSN.Checked = false;
			}
		}
	}
}
