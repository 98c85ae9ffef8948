/*
 * Wizard page whose grid maps payroll deduction codes from UPR40900 to a fixed set of codes, with
 * a type (OPT or EMST) and a deduction amount slot. The mappings are stored in table GSOTHERDEDMAP
 * of the database named by state.dbname. Each setup reloads the grid from that database, and
 * leaving with NEXT deletes and rewrites the table. When state.CombineCompanies is set, the page
 * is shown once per company: WizLeavingPage moves state.dbname forward or back through
 * state.Companies, WizPerformPageAction puts that name in the title, and WizSetupPage restores the
 * last company when the user returns from a later page.
 */
namespace GreatPlainsWizard.WizardPages.Yearly
{
	/// <summary>
	/// Summary description for OtherDeductionMapper.
	/// </summary>
	public class OtherDeductionMapper : Syvetix.WizardControl.WizardPage
	{
		#region data
		private Syvetix.Controls.GenericMapper mapper;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;
		private Syvetix.GPWizardCommon.GPState state;
		private System.Data.DataTable otherData;
		/// <summary>
		/// Set true when the page is left backward in combine mode and false when it is left
		/// forward; while it is true, WizSetupPage skips its dbname reset.
		/// </summary>
		private bool comingback;
		#endregion

		#region methods

		#region constructers and destructors
		public OtherDeductionMapper()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion		
		
		#region framework methods
		private void InitializeComponent()
		{
            this.mapper = new Syvetix.Controls.GenericMapper();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mapper
            // 
            this.mapper.AllowMoreRows = true;
            this.mapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
            this.mapper.BackColor = System.Drawing.Color.White;
            this.mapper.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(211)))), ((int)(((byte)(206)))));
            this.mapper.Location = new System.Drawing.Point(7, 56);
            this.mapper.MainBackColor = System.Drawing.Color.White;
            this.mapper.Name = "mapper";
            this.mapper.Size = new System.Drawing.Size(537, 216);
            this.mapper.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(536, 48);
            this.label1.TabIndex = 17;
            this.label1.Text = "Fill out the other deduction mapping screen below.  Select what type of other ded" +
                "uction, the deduction code, the Syvetix code it will map to, the DeductionAmo" +
                "unt Syvetix will use, and finally fill in any applicable Muncipality Code fo" +
                "r the Syvetix mapping.";
            // 
            // OtherDeductionMapper
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mapper);
            this.Name = "OtherDeductionMapper";
            this.Size = new System.Drawing.Size(560, 288);
            this.WizDescription = "Map deductions used for non-standard filings.  Select the deduction as well as th" +
                "e codes necessary ro complete the mapping.";
            this.WizTitle = "Other Deduction Mapping";
            this.ResumeLayout(false);

		}
		#region WizLoadState

		public override void WizLoadState(Syvetix.WizardControl.WizardState state)
		{
			this.NotifyOnBackwards = true;
			base.WizLoadState(state);
		}
		#endregion
		/// <summary>
		/// Wizard Page Load
		/// </summary>
		/// <param name="nd">Direction from which the user is arriving</param>
		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// After a forward leave from the last company, WizLeavingPage sets dbname back to
			// CompanyID. A BACK arrival in combine mode with dbname equal to CompanyID is
			// therefore treated as a return from a later page, and dbname moves to the last entry
			// of Companies.
			state = (Syvetix.GPWizardCommon.GPState)base.State;

			// HACK - We need to reset the dbname here so that the lookups and screen init are on the correct company and not the last company.
			if (state.CombineCompanies && nd == Syvetix.WizardControl.NavigationDirection.BACK && state.dbname == state.CompanyID && !this.comingback)
				state.dbname = state.Companies[state.Companies.Count - 1];

			// SetupMapper rereads the codes and mappings from the current dbname, so any edits
			// that were not saved are discarded.
			this.SetupMapper();
		}

		/// <summary>
		/// Get an help topic for this page;
		/// </summary>
		/// <returns>Helptopic</returns>
		public override string WizGetHelp()
		{
			return "OtherDeductionMapper";
		}

		public override void WizPerformPageAction(Syvetix.WizardControl.NavigationDirection nd)
		{
			// The title shows which company's mappings are being edited, using the dbname set by
			// the last leave or setup.
			if (state.CombineCompanies)
				this.WizTitle = "Other Deduction Mapping for '" + state.dbname + "'";
			else
				this.WizTitle = "Other Deduction Mapping";

			base.WizPerformPageAction(nd);
		}
		
		/// <summary>
		/// Validate the wizard page's fields and give the user a chance to respond appropriately.
		/// </summary>
		/// <param name="nd">The direction in which the user is about to leave the page.</param>
		/// <returns>True if the user specified information properly and is allowed to leave the page.</returns>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// NEXT example with Companies A, B, C: if dbname is B, the loop flags after B and
			// assigns C. If dbname is C, nothing follows, grabnext stays true and dbname becomes
			// CompanyID. A dbname not in the list is left unchanged.
			bool grabnext = false;
			string prev = string.Empty;

			if (this.state.CombineCompanies)
			{
				if (nd == Syvetix.WizardControl.NavigationDirection.NEXT)
				{
					// Data is saved before dbname moves on, so it goes to the company just edited.
					this.SaveData();

					foreach (string comp in this.state.Companies)
					{
						if (grabnext)
						{
							this.state.dbname = comp;
							grabnext = false;
						}
						else if (comp == this.state.dbname)
							grabnext = true;
					}

					// No next company, set back to regular main company.
					if (grabnext)
						this.state.dbname = this.state.CompanyID;

					this.comingback = false;

				}
				else // BACKWARDS
				{
					// BACK example with Companies A, B, C and dbname C: prev is B when C is
					// reached, so dbname becomes B. If the match is the first entry, prev is empty
					// and dbname becomes CompanyID. If dbname already equals CompanyID, continue
					// leaves it unchanged. Going back never saves.
					foreach (string comp in this.state.Companies)
					{
						if (comp == this.state.dbname)
						{
							if (comp != this.state.CompanyID)
							{
								if (prev == string.Empty)
									this.state.dbname = this.state.CompanyID;
								else
									this.state.dbname = prev;
							}
							else
								continue;
						}

						prev = comp;
					}

					this.comingback = true;
				}
			}
			else
			{
				// Without combine mode only NEXT saves; edits are dropped on BACK because the
				// table is reloaded on the next setup.
				if (nd == Syvetix.WizardControl.NavigationDirection.NEXT)
					this.SaveData();
			}

			return true;
		}

		#region SetupMapper
		/// <summary>
		/// Reads deduction codes from the current company and builds fixed lists for the other
		/// picklists, then loads otherData and binds the grid. The captions Type, GP Code, GS Code,
		/// Deduction Amount and Municipality Code are the same strings as the column aliases in
		/// FillOtherDedTable, and SaveData reads the rows by those names.
		/// </summary>
		private void SetupMapper()
		{
			// GET CODES
			System.Data.DataTable deductionCodes = new System.Data.DataTable();
			System.Data.SqlClient.SqlDataAdapter da;
			System.Collections.ArrayList columns = new System.Collections.ArrayList();
			System.Data.DataTable gscodes = new System.Data.DataTable();
			System.Data.DataTable taxtypes = new System.Data.DataTable();
			System.Data.DataTable dedamounts = new System.Data.DataTable();

			using(System.Data.SqlClient.SqlConnection cn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				da = new System.Data.SqlClient.SqlDataAdapter("SELECT DEDUCTON as [Deduction], DSCRIPTN as Description FROM UPR40900 ORDER BY DEDUCTON", cn);
				da.Fill(deductionCodes);
			}

			gscodes.Columns.Add("GS Code");
			gscodes.Columns.Add("Description");

			gscodes.Rows.Add(new object [] {"CATCB", "Capital Area Tax Bureau"});			
			gscodes.Rows.Add(new object [] {"MATCB", "Middletown Area Tax Collection Bureau"});
			gscodes.Rows.Add(new object [] {"WSTB", "West Shore Tax Bureau"});
			gscodes.Rows.Add(new object [] {"YORK", "York"});

			taxtypes.Columns.Add("Type");
			taxtypes.Rows.Add(new object [] {"OPT"});
			taxtypes.Rows.Add(new object [] {"EMST"});

			dedamounts.Columns.Add("Deduction Amount");
			dedamounts.Rows.Add(new object [] {"DeductionAmount1"});
			dedamounts.Rows.Add(new object [] {"DeductionAmount2"});
			dedamounts.Rows.Add(new object [] {"DeductionAmount3"});

			
			Syvetix.Controls.GenericColumn col = new
				Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.LOOKUP, null,taxtypes,null,"Type",60,false, "Type");
			columns.Add(col);

			col = new
				Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.PICKLIST,"",null,null,"GP Code",100,false, "Deduction");
			
			// GP Code is the column marked unique; its list comes from UPR40900 in the company
			// named by dbname.
			col.SetLookup(deductionCodes, null, "Deduction","Select the Dynamics GP Deduction from the list below.", "");	
			col.unique=true;	
			columns.Add(col);

			col = new
				Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.PICKLIST,"",null,null,"GS Code",100,false, "GS Code");
			
			col.SetLookup(gscodes, null, "GS Code","Select the Green Shades Code to which you are mapping.", "");		
			columns.Add(col);

			col = new
				Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.LOOKUP, null,dedamounts,null,"Deduction Amount",120,false, "Deduction Amount");
			columns.Add(col);
			
			// Municipality Code has no lookup table and no field argument, unlike the other
			// columns.
			col = new
				Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.COMBO,"",null,null,"Municipality Code",130,false, null);
			columns.Add(col);


			this.FillOtherDedTable();

			this.mapper.Init(columns, otherData);
		}
		#endregion		
		#region Misc Methods
		private void FillOtherDedTable()
		{
			// A new table replaces otherData on each call, so the grid keeps no rows from a
			// previously shown company.
			this.otherData = new System.Data.DataTable();

			using(System.Data.SqlClient.SqlConnection cn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				string sql = "SELECT TYPE as Type, GPCODE as [GP Code], GSCODE as [GS Code], DEDUCTIONAMOUNT as [Deduction Amount], MUNICIPALITYCODE as [Municipality Code] FROM GSOTHERDEDMAP ORDER BY TYPE, GSCODE";
				System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql, cn);

				da.Fill(this.otherData);
			}
		}		
		
		/// <summary>
		/// Deletes every GSOTHERDEDMAP row in the current dbname, then inserts each grid row whose
		/// Type, GP Code, GS Code and Deduction Amount are all non-empty; Municipality Code may be
		/// empty. Cells holding DBNull also give empty strings, so those rows are skipped.
		/// </summary>
		private void SaveData()
		{
			// delete old data
			using(System.Data.SqlClient.SqlConnection cn = Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				string sql = "DELETE FROM GSOTHERDEDMAP";
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, cn);				
				cmd.ExecuteNonQuery();

				// save new data
				foreach(System.Data.DataRow dr in this.otherData.Rows)
				{
					if (dr["GP Code"].ToString() == "" ||
						dr["GS Code"].ToString() == "" ||
						dr["Type"].ToString() == "" ||
						dr["Deduction Amount"].ToString() == "")
						continue;
					
					sql = "INSERT INTO GSOTHERDEDMAP(TYPE, GPCODE, GSCODE, DEDUCTIONAMOUNT, MUNICIPALITYCODE)";
					sql += " VALUES(@TYPE, @GPCODE, @GSCODE, @DEDUCTIONAMOUNT, @MUNICIPALITYCODE)";

					cmd = new System.Data.SqlClient.SqlCommand(sql, cn);
					cmd.Parameters.AddWithValue("@TYPE", dr["Type"].ToString());
					cmd.Parameters.AddWithValue("@GPCODE", dr["GP Code"].ToString());
					cmd.Parameters.AddWithValue("@GSCODE", dr["GS Code"].ToString());
					cmd.Parameters.AddWithValue("@DEDUCTIONAMOUNT", dr["Deduction Amount"].ToString());
					cmd.Parameters.AddWithValue("@MUNICIPALITYCODE", dr["Municipality Code"].ToString());
					cmd.ExecuteNonQuery();
				}
			}
		}	

		#endregion
	}
	#endregion
	#endregion
}
