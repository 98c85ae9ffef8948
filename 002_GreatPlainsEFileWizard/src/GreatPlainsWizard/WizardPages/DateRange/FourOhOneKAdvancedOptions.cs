/*
 * A wizard page for editing 401(k) owners, their ownership percentages and family codes. On setup
 * it reads the employee list from UPR00100 for an Employee ID lookup, loads the current GSOWNER
 * rows into a DataTable and binds both to the grid. On leaving, it replaces the whole GSOWNER
 * table with the grid's rows in a single transaction. WizSetupPage must run before WizLeavingPage,
 * because it sets the connection state and the table that is saved.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.GPWizardCommon;
using Syvetix.WizardControl;
using Syvetix.GSUtils;
using System.Data.SqlClient;
using System.Data;
using Syvetix.Controls;
using Syvetix;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	/// <summary>
	/// Summary description for FourOhOneKAdvancedOptions.
	/// </summary>
	public class FourOhOneKAdvancedOptions : WizardPage
	{
		// Class variables
		private GPState state;
		/// <summary>
		/// Owner rows filled from GSOWNER, edited through the grid and written back when the page
		/// is left.
		/// </summary>
		private DataTable dt;
		/// <summary>
		/// Set only after the GSOWNER read succeeds, and reset on every setup.
		/// </summary>
		private bool ownersLoaded;

		// Controls
		private GenericMapper gm;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FourOhOneKAdvancedOptions()
		{
			// Required designer support
			InitializeComponent();
		}

		/// <summary>
		/// Release resources
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.gm = new Syvetix.Controls.GenericMapper();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gm
			// 
			this.gm.AllowMoreRows = true;
			this.gm.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.gm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gm.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(206)), ((System.Byte)(211)), ((System.Byte)(206)));
			this.gm.Location = new System.Drawing.Point(10, 56);
			this.gm.MainBackColor = System.Drawing.Color.White;
			this.gm.Name = "gm";
			this.gm.Size = new System.Drawing.Size(483, 284);
			this.gm.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(483, 38);
			this.label1.TabIndex = 4;
			this.label1.Text = "This screen allows you to specify owners and their percentage of ownership. Optio" +
				"nally, a family code may be specified if required by your 401(k) bank.";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(503, 56);
			this.panel1.TabIndex = 1;
			// 
			// FourOhOneKAdvancedOptions
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.gm);
			this.MacroStep = "Select Options";
			this.Name = "FourOhOneKAdvancedOptions";
			this.WizDescription = "Are there any advanced 401(k) options which need to be specified?";
			this.WizTitle = "401(k) Advanced Options";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			// Holds the server, database and login used for both the read and the save.
			state = (GPState)base.State;
			initializeGenericMapper();
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{			
			// GSOWNER is left as it is when it could not be read into the grid.
			if(!this.ownersLoaded)
				return true;
			using(SqlCommand cmd = new SqlCommand())
			{
				// The batch starts by deleting every row, so with an empty grid the command only
				// clears GSOWNER.
				string sql = "DELETE GSOWNER\r\n";
				int i = 0;
				foreach(DataRow dr in this.dt.Rows)
				{
					// The row index keeps parameter names unique within the batch; row 0 uses
					// @id0, @pct0 and @fam0, row 1 uses @id1 and so on.
					sql += "INSERT INTO GSOWNER (gsEmployeeID, gsPercentage, gsFamilyCode) VALUES (@id" + i + ", @pct" + i + ", @fam" + i + ")\r\n";
					cmd.Parameters.AddWithValue("@id" + i, dr["gsEmployeeID"].ToString());
					// Each value is passed as its string form, whatever type the column has.
					cmd.Parameters.AddWithValue("@pct" + i, dr["gsPercentage"].ToString());
					cmd.Parameters.AddWithValue("@fam" + i, dr["gsFamilyCode"].ToString());
					i++;
				}
				
				try
				{
					using(SqlConnection sqlconn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
					{
						cmd.CommandText = sql;
						cmd.Connection = sqlconn;
						if(sqlconn.State != ConnectionState.Open)
							sqlconn.Open();
						// The delete and the inserts commit together. On an error nothing is
						// committed, the error is shown and the page stays open.
						cmd.Transaction = sqlconn.BeginTransaction();
						// The delete and all the inserts go to the server as one command.
						cmd.ExecuteNonQuery();
						cmd.Transaction.Commit();
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "401(k) Owners");
					// Returning false keeps the user on this page.
					return false;
				}
			}

			return true;
		}

		private void initializeGenericMapper()
		{
			ArrayList arCols = new ArrayList();

			using(SqlConnection sqlconn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				// The employee list feeds the Employee ID combo's choices.
				DataTable employees = SqlUtils.ExecuteReader("SELECT EMPLOYID, LASTNAME, FRSTNAME FROM UPR00100", sqlconn);			
			
				GenericColumn colEmployId = null;
				colEmployId = new GenericColumn(ColumnTypes.Combo, null, employees, null, "Employee ID", 150, true, "EMPLOYID");
				colEmployId.SetLookup(employees, null, "EMPLOYID", null, null);		
				arCols.Add(colEmployId);

				// Percentage and family code are free text with no check here.
				GenericColumn colPercentage = new GenericColumn(ColumnTypes.Text, null, null, null, "Percentage", 100, false, null);
				arCols.Add(colPercentage);

				GenericColumn colFamilyCode = new GenericColumn(ColumnTypes.Text, null, null, null, "Family Code", 100, false, null);
				arCols.Add(colFamilyCode);

				this.dt = new DataTable();
				this.ownersLoaded = false;
				SqlDataAdapter sda = new SqlDataAdapter("SELECT GSEMPLOYEEID, GSPERCENTAGE, GSFAMILYCODE FROM GSOWNER", sqlconn);
				// If the read fails, the grid starts from an empty table and leaving the page
				// does not save it.
				try {sda.Fill(dt); this.ownersLoaded = true;}catch{}
			}

			// The three columns are listed in the same order as the three fields selected from
			// GSOWNER.
			gm.Init(arCols, dt);
		}
	}
}
