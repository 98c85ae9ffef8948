/*
 * Lets the user map each local tax code in UPR41400 to a state, locality and municipality, and
 * stores the mapping in GSLOCALMAP. Each time the page is shown, WizSetupPage calls SetupMapper,
 * which fills lookup tables through FillLocalsTables, loads saved mappings through
 * CreateLocalTable and binds both to the GenericMapper grid. When companies are combined,
 * WizLeavingPage saves the current database and moves state.dbname forward or back through
 * state.Companies. The comingback flag records that the last move was backward. WizLoadState must
 * run first, because every query uses the connection details in state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.WizardControl;


using Syvetix.GSUtils;
using Syvetix.Controls;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Wizard page that maps local tax codes to localities for W-2 reporting.
	/// </summary>
	public class LocalW2Mapper : Syvetix.WizardControl.WizardPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Set in WizLoadState; every connection uses its server name, dbname and credentials.
		/// </summary>
		private GPState state;

		public LocalW2Mapper ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void WizLoadState(WizardState st) 
		{
			this.NotifyOnBackwards = true;
			state = (GPState)st;
			base.WizLoadState (state);
		}


		private DataTable localData;
		private Controls.GenericMapper localMapper;
		/// <summary>
		/// Set to true after a backward move in combined mode, so WizSetupPage keeps the company
		/// just chosen instead of jumping to the last one.
		/// </summary>
		private bool comingback;

		public override void WizSetupPage (NavigationDirection nd) 
		{
			// Arriving backward from a later page while dbname is still CompanyID resumes at the
			// last company. For example, with Companies [A,B,C], CompanyID A and dbname A, dbname
			// becomes C.
			if ((state.CombineCompanies) && nd == NavigationDirection.Backward && state.dbname == state.CompanyID && !comingback)
			{
				state.dbname = state.Companies[state.Companies.Count-1];
			}
			// The grid is rebuilt from the database for the current dbname, so unsaved edits made
			// for another company are not carried over.
			SetupMapper ();
		}
		
		public override void WizPerformPageAction(NavigationDirection nd) 
		{
			if (state.CombineCompanies)
			{
				this.WizTitle = "Local W-2 Setup for '"+state.dbname+"'";
			} else {
				this.WizTitle = "Local W-2 Setup";
			}
			base.WizPerformPageAction (nd);
		}

		public override bool WizLeavingPage(NavigationDirection nd) 
		{
			bool save = false;
			string last = string.Empty;

			if (state.CombineCompanies)
			{
				if (nd == NavigationDirection.Forward)
				{
					SaveData ();
					// Moves dbname to the company after the current one. With [A,B,C] and dbname
					// B, save is set at B and dbname becomes C on the next pass.
					foreach (string company in state.Companies)
					{
						if (save)
						{
							state.dbname = company;
							save = false;
						}
						else if (company == state.dbname)
						{
							save = true;
						}
					}
					// The current company was last in the list, so nothing followed it and the
					// page returns to CompanyID.
					if (save)
					{
						state.dbname = state.CompanyID;
					}
					comingback = false;
				} else {
					// Moves dbname to the company before the current one. With [A,B,C] and dbname
					// C, last is B when C matches, so dbname becomes B. A first entry other than
					// CompanyID falls back to CompanyID, and CompanyID itself is left unchanged.
					foreach (string company in state.Companies)
					{
						if (company == state.dbname)
						{
							if (company == state.CompanyID)
								continue;
							if (last == string.Empty)
							{
								state.dbname = state.CompanyID;
							} else {
								state.dbname = last;
							}
						}
						last = company;
					}
					comingback = true;
				}
			} else {
				if (nd == NavigationDirection.Forward)
				{
					SaveData ();
				}
			}
			// Navigation is never blocked here; database errors surface as exceptions instead.
			return true;
		}

		public override string WizGetHelp() 
		{
			return "LocalW2Setup";
		}

		private void SaveData() 
		{
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				// The table is emptied and refilled inside one transaction, so nothing becomes
				// permanent until Commit.
				string strsql = "DELETE FROM GSLOCALMAP";
				SqlTransaction tran = conn.BeginTransaction ();
				SqlCommand cmd = new SqlCommand(strsql, conn, tran);
				cmd.ExecuteNonQuery ();
				foreach (DataRow dr in localData.Rows)
				{
					// Fields of a deleted DataRow cannot be read, so such rows must be skipped
					// before any column access.
					if (dr.RowState == DataRowState.Deleted)
						continue;
					if (dr["GPTaxID"].ToString() == "" || dr["State"].ToString() == "")
						continue;
					// Locality is required except for California. A row with state "ca" and an
					// empty locality is still saved.
					if (dr["Locality"].ToString() == "" && dr["State"].ToString().ToUpper() != "CA")
						continue;

					strsql = "INSERT INTO GSLOCALMAP(LOCALCODE, LOCALITY, STATE, MUNICIPALITY)";
					strsql += " VALUES(@localCode, @locality, @state, @municipality)";
					cmd = new SqlCommand (strsql, conn, tran);
					cmd.Parameters.AddWithValue ("@localCode", dr["GPTaxID"].ToString());
					cmd.Parameters.AddWithValue ("@locality", dr["Locality"].ToString());
					cmd.Parameters.AddWithValue ("@state", dr["State"].ToString());
					cmd.Parameters.AddWithValue ("@municipality", dr["Municipality"].ToString());
					cmd.ExecuteNonQuery ();
				}
				tran.Commit ();
			}
		}

		private void SetupMapper () 
		{
			//Give the columns the select list and column headers
			DataTable GPLocalResults = new DataTable ();
			DataTable localResults = new DataTable ();
			DataTable munResults = new DataTable ();
			DataTable stateResults = new DataTable ();
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				SqlDataAdapter da = new SqlDataAdapter ("SELECT LOCALTAX as [Local Tax Code], DSCRIPTN as Description FROM UPR41400 ORDER BY LOCALTAX", conn);
				da.Fill (GPLocalResults);

			}
			FillLocalsTables (localResults, munResults, stateResults);

			ArrayList cols = new ArrayList ();
			// The GP code column is marked unique, and its lookup lists the codes read from
			// UPR41400.
			GenericColumn col1 = new GenericColumn (ColumnTypes.Combo, "", null, null, "GP Code", 100, false, "Local Tax Code");
			col1.SetLookup (GPLocalResults, null, "Local Tax Code", "Select the Dynamics GP Local Tax Code from the list below.", "");
			col1.unique = true;
			cols.Add (col1);

			col1 = new GenericColumn (ColumnTypes.Combo, "", null, null, "State", 100, false, "State", "State");
			col1.SetLookup (stateResults, null, "State", "Select the state from the list below.", "");
			cols.Add (col1);

			// The braces in the filter name this row's State column, so the locality list depends
			// on the state chosen; the municipality column below depends on both State and
			// Locality.
			col1 = new GenericColumn (ColumnTypes.Combo, "State={State}", null, null, "Locality", 100, false, "Locality", "Locality");
			col1.SetLookup (localResults, null, "Locality", "Select the locality from the list below.", "State={State}");
			cols.Add (col1);

			col1 = new GenericColumn (ColumnTypes.Combo, "State={State} AND Locality={Locality}", null, null, "Municipality", 100, false, "Municipality", "Municipality");
			col1.SetLookup (munResults, null, "Municipality", "Select the municipality from the list below.", "State={State} AND Locality={Locality}");
			cols.Add (col1);
			// localData is replaced here, so this call must come before Init binds it.
			CreateLocalTable();
			localMapper.Init (cols, localData);
		}

		private void CreateLocalTable() 
		{
			localData = new DataTable ();
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				string sql = "SELECT LOCALCODE AS GPTaxID, STATE AS State, LOCALITY AS Locality, MUNICIPALITY as Municipality FROM GSLOCALMAP ORDER BY STATE, LOCALITY, MUNICIPALITY";

				SqlDataAdapter da = new SqlDataAdapter (sql, conn);
				da.Fill (localData);
			}
			// Rows whose state contains "in" and whose locality contains "marion", and which have
			// a tax code, are changed in memory to locality INDCON and municipality "49". They
			// reach GSLOCALMAP only on the next forward SaveData.
			foreach (DataRow dr in localData.Rows)
			{
				string locality = "";
				string localtaxid = "";
				string stateCode = "";
				locality = dr["Locality"].ToString();
				localtaxid = dr["GPTaxID"].ToString();
				stateCode = dr["State"].ToString();
				string munic = dr["Municipality"].ToString();
				// Indiana uses city, Indianapolis uses county
				if (stateCode.ToLower().Contains("in") && locality.ToLower().Contains("marion") && localtaxid.Length > 0)
				{
					dr["Locality"] = "INDCON";
					dr["Municipality"] = "49";
					using (SqlConnection conn = GreatPlains.GetSqlConnection(this.state.servername, this.state.dbname, this.state.username, this.state.password))
					{
						// GSLOCALIDS is renamed only when no INDCON entry exists there yet.
						if (SqlUtils.ExecuteScalarInt("select count(*) from GSLOCALIDS where LOCALITY like '%INDCON%'", conn) == 0)
						{
							SqlUtils.ExecuteNonQuery("update GSLOCALIDS set LOCALITY = 'INDCON' where LOCALITY = 'MARION' and STATE = 'IN'", conn);
						}
					}
				}
			}
		}

		private void FillLocalsTables (DataTable local, DataTable munic, DataTable states) 
		{
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				// Removes the MARION/IN locality before the lookups are read, in line with the
				// INDCON conversion in CreateLocalTable.
				using (SqlCommand cmd = new SqlCommand ("DELETE FROM GSLOCALITIES WHERE LOCALITY LIKE 'MARION' AND STATE LIKE 'IN' ", conn))
				{
					// ExecuteNonQuery needs an open connection, whereas SqlDataAdapter.Fill opens
					// a closed connection itself.
					if (conn.State != ConnectionState.Open)
						conn.Open ();
					cmd.ExecuteNonQuery ();
				}

				SqlDataAdapter da = new SqlDataAdapter ("SELECT JURISDICTIONID AS [ID], STATE AS [State], LOCALITY AS [Locality], [DESC] AS [Description] FROM GSLOCALITIES ORDER BY LOCALITY", conn);
				da.Fill (local);

				// The join gives each municipality its parent Locality and State, which the grid's
				// municipality filter refers to.
				string localSql = "SELECT l.LOCALITY as [Locality], l.STATE AS State, m.MUNICIPALITY AS [Municipality], m.[DESC] as [Description] FROM GSMUNICIPALITIES m INNER JOIN GSLOCALITIES l ON l.JURISDICTIONID = m.PARENTJURISDICTIONID ORDER BY MUNICIPALITY";
				da = new SqlDataAdapter (localSql, conn);
				da.Fill (munic);

				da = new SqlDataAdapter ("SELECT DISTINCT STATE AS [State] FROM GSLOCALITIES ORDER BY STATE", conn);
				da.Fill (states);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		///Required designer variable.
		///</summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.localMapper = new Syvetix.Controls.GenericMapper();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label1.Location = new System.Drawing.Point(8, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(487, 50);
			this.label1.TabIndex = 6;
			this.label1.Text = "You must now map your local tax codes within your accounting package to their corresponding locality provided below.  Select your local tax code for the first column.  Then pick a state, locality, a municipality (when available) from each of the following boxes.  ";
			// 
			// panel1
			// 
			this.panel1.Controls.Add (this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(503, 48);
			this.panel1.TabIndex = 14;
			// 
			// localMapper
			// 
			this.localMapper.AllowMoreRows = true;
			this.localMapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.localMapper.BackColor = System.Drawing.Color.White;
			this.localMapper.HeaderBackColor = System.Drawing.Color.FromArgb (((System.Byte) (206)), ((System.Byte) (211)), ((System.Byte) (206)));
			this.localMapper.Location = new System.Drawing.Point(8, 56);
			this.localMapper.MainBackColor = System.Drawing.Color.White;
			this.localMapper.Name = "localMapper";
			this.localMapper.Size = new System.Drawing.Size(488, 194);
			this.localMapper.TabIndex = 15;
			// 
			// LocalW2Mapper
			// 
			this.Controls.Add (this.localMapper);
			this.Controls.Add (this.panel1);
			this.MacroStep = "Select Options";
			this.Name = "LocalW2Mapper";
			this.Size = new System.Drawing.Size(503, 280);
			this.WizDescription = "Map your local tax codes to localities.";
			this.WizTitle = "Local W-2 Setup";
			this.panel1.ResumeLayout (false);
			this.ResumeLayout (false);

		}
		#endregion
	}
}
