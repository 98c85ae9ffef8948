/*
 * Wizard page for New Jersey W-2 options. It has two text boxes for plan numbers, kept in the
 * shared wizard state, and a grid that maps each NJ withholding item in table GSNJW2 to a payroll
 * deduction or local tax code. WizSetupPage must run first, since it sets state and njtable, which
 * WizLeavingPage uses. On setup the page patches GSNJW2 rows, builds one combined code list for
 * the picklist and binds the grid to njtable. On leaving in either direction it rewrites GSNJW2
 * from the grid's rows and copies the plan numbers back into state.
 */
namespace GreatPlainsWizard.WizardPages.Yearly
{
	/// <summary>
	/// Summary description for NJStateW2.
	/// </summary>
	public class NJStateW2 : Syvetix.WizardControl.WizardPage
	{
		#region data
		private Syvetix.Controls.GPLabel gpLabel1;
		private System.Windows.Forms.TextBox tFamilyLeaveInsurancePlanNumber;

        private Syvetix.Controls.GenericMapper mapper;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tPrivateDisabilityPlanNumber;
		private Syvetix.Controls.GPLabel gpLabel2;
        private System.ComponentModel.Container components = null;
		private Syvetix.GPWizardCommon.GPState state;
		/// <summary>
		/// Rows of GSNJW2 bound to the grid; WizSetupPage fills it and WizLeavingPage writes its
		/// rows back, so the grid's edits are read from this same table.
		/// </summary>
		private System.Data.DataTable njtable;
		#endregion
		#region methods

		#region constructers and destructors
		public NJStateW2()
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

		/// <summary>
		/// Wizard Page Load
		/// </summary>
		/// <param name="nd">Direction from which the user is arriving</param>
		public override void WizSetupPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			state = (Syvetix.GPWizardCommon.GPState) base.State;

tPrivateDisabilityPlanNumber.Text = state.NJDisabilityPlanNumber;
tFamilyLeaveInsurancePlanNumber.Text = state.NJFamilyLeaveInsurancePlanNumber;

using(System.Data.SqlClient.SqlConnection cn=Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				
				using(System.Data.SqlClient.SqlCommand cmd= new System.Data.SqlClient.SqlCommand("", cn))
				{
                    // Both statements run on every setup and can be repeated without effect: the
                    // update matches no row once the name is changed, and the insert is guarded by
                    // IF NOT EXISTS. They run before njtable is read, so the grid shows the
                    // current names and rows.
                    cmd.CommandText = "update GSNJW2 set NAME = 'Private Disability Insurance Withheld' where NAME = 'Short Term Disibility Insurance Withheld'";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "IF NOT EXISTS (select * from GSNJW2 where NAME = 'Family Leave Insurance Withheld') INSERT INTO GSNJW2 (NAME, GSCODE, MDSFIELD) VALUES ('Family Leave Insurance Withheld','NJFamilyLeave','StateW2MiscMoney3')";
                    cmd.ExecuteNonQuery();
				}
					// Both queries alias their code column to GPCODE, so rows from either table
					// can be copied into taxoptions under the same column names.
					string deductions = "SELECT DEDUCTON as GPCODE, DSCRIPTN FROM UPR40900 ORDER BY DEDUCTON",
						localtax = "SELECT LOCALTAX as GPCODE, DSCRIPTN FROM UPR41400 ORDER BY LOCALTAX"
						;

					
				System.Data.DataTable ded = Syvetix.SqlUtils.ExecuteReader(deductions,cn),
					ltax = Syvetix.SqlUtils.ExecuteReader(localtax,cn), 
					taxoptions= new System.Data.DataTable()
					;

					
					taxoptions.Columns.Add("GPCODE");
					taxoptions.Columns.Add("DSCRIPTN");
					taxoptions.Columns.Add("TYPE");

					System.Data.DataRow dr, dr2;

					// taxoptions holds the deductions first, then the local taxes, each tagged in
					// TYPE. For example, 3 deduction rows and 2 local tax rows give 5 rows, the
					// first 3 tagged Deduction. A code present in both tables appears twice, with
					// different tags.
					foreach(System.Data.DataRow row in ded.Rows)
					{
						dr = taxoptions.NewRow();
						dr["GPCODE"] = row["GPCODE"];
						dr["DSCRIPTN"] = row["DSCRIPTN"];
						dr["TYPE"] = "Deduction";
						taxoptions.Rows.Add(dr);
					}

					foreach(System.Data.DataRow row in ltax.Rows)
					{
						dr2 = taxoptions.NewRow();
						dr2["GPCODE"] = row["GPCODE"];
						dr2["DSCRIPTN"] = row["DSCRIPTN"];
						dr2["TYPE"] = "Local Tax";
						taxoptions.Rows.Add(dr2);
					}

					njtable = Syvetix.SqlUtils.ExecuteReader("SELECT NAME, GSCODE, MDSFIELD, TYPE, GPCODE FROM GSNJW2", cn);

				System.Collections.ArrayList columns = new System.Collections.ArrayList();

					Syvetix.Controls.GenericColumn col = new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.LABEL,"",null,null,"NJ Withholding Item",280,false, "NAME");
					columns.Add(col);

					// GSCODE and MDSFIELD get width 0, so they stay in the grid's data without
					// being visible; GSCODE is the column marked unique.
					col = new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.LABEL,"",null,null,"gscode",0,false,"GSCODE");
					col.unique=true;
					columns.Add(col);

					col = new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.LABEL,"",null,null,"mdsfield",0,false,"MDSFIELD");
					columns.Add(col);

					// The two values offered for Type are the same strings written into
					// taxoptions.TYPE above.
					System.Data.DataTable types = new System.Data.DataTable();
					types.Columns.Add("TYPE");
					System.Data.DataRow dt;
					
					dt = types.NewRow();
					dt[0] = "Deduction";
					types.Rows.Add(dt);

					dt = types.NewRow();
					dt[0] = "Local Tax";
					types.Rows.Add(dt);

					col = new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.LOOKUP, null,types,null,"Type",100,false,"TYPE","TYPE");
					columns.Add(col);

					// The filter text TYPE={Type}, together with the TYPE tags in taxoptions, is
					// what links this code picklist to the Type column of the same row.
					col = new Syvetix.Controls.GenericColumn(Syvetix.Controls.ColumnTypes.PICKLIST,"TYPE={Type}",null,null,"Code",100,false,"GPCODE");
					col.SetLookup(taxoptions,null,"GPCODE","Select the deduction/local tax from the list below.","TYPE={Type}");
			
				columns.Add(col);

				mapper.Init(columns, njtable);


				}

			}

			
		
		/// <summary>
		/// Validate the wizard page's fields and give the user a chance to respond appropriately.
		/// </summary>
		/// <param name="nd">The direction in which the user is about to leave the page.</param>
		/// <returns>True if the user specified information properly and is allowed to leave the page.</returns>
		public override bool WizLeavingPage(Syvetix.WizardControl.NavigationDirection nd)
		{
			// Runs for both NEXT and BACK and always returns true, so leaving in either direction
			// replaces every GSNJW2 row with the grid's contents. It uses state, so WizSetupPage
			// must have run first.
			using(System.Data.SqlClient.SqlConnection cn=Syvetix.GSUtils.GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				
				using(System.Data.SqlClient.SqlCommand cmd= new System.Data.SqlClient.SqlCommand("DELETE FROM GSNJW2",cn))
				{
					cmd.ExecuteNonQuery();

					// Rows with an empty GSCODE are skipped, and a DBNull cell also gives an empty
					// string here. The one command object is reused, so its parameters are cleared
					// before each insert.
					foreach(System.Data.DataRow row in njtable.Rows)
					{
						if(row["GSCODE"].ToString() == string.Empty)continue;
						cmd.Parameters.Clear();
						cmd.CommandText = "INSERT INTO GSNJW2 (GSCODE, MDSFIELD, NAME, TYPE, GPCODE) VALUES(@GSCODE, @MDSFIELD, @NAME, @TYPE, @GPCODE)";
						cmd.Parameters.AddWithValue("@GSCODE",row["GSCODE"].ToString());
						cmd.Parameters.AddWithValue("@MDSFIELD",row["MDSFIELD"].ToString());
						cmd.Parameters.AddWithValue("@NAME",row["NAME"].ToString());
						// Only GPCODE is trimmed before it is saved.
						cmd.Parameters.AddWithValue("@GPCODE",row["GPCODE"].ToString().Trim());
						cmd.Parameters.AddWithValue("@TYPE",row["TYPE"].ToString());
						cmd.ExecuteNonQuery();
					}
				}
			}

			state.NJDisabilityPlanNumber = tPrivateDisabilityPlanNumber.Text;
			state.NJFamilyLeaveInsurancePlanNumber = tFamilyLeaveInsurancePlanNumber.Text;

			return true;

		}

		/// <summary>
		/// Get an help topic for this page;
		/// </summary>
		/// <returns>Helptopic</returns>
		public override string WizGetHelp()
		{
			return "NJW2Opt";
		}
		#endregion
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tFamilyLeaveInsurancePlanNumber = new System.Windows.Forms.TextBox();
			this.gpLabel1 = new Syvetix.Controls.GPLabel();
			this.mapper = new Syvetix.Controls.GenericMapper();
			this.label2 = new System.Windows.Forms.Label();
			this.tPrivateDisabilityPlanNumber = new System.Windows.Forms.TextBox();
			this.gpLabel2 = new Syvetix.Controls.GPLabel();
			this.SuspendLayout();
			// 
			// tFamilyLeaveInsurancePlanNumber
			// 
			this.tFamilyLeaveInsurancePlanNumber.Location = new System.Drawing.Point(281, 10);
			this.tFamilyLeaveInsurancePlanNumber.Name = "tFamilyLeaveInsurancePlanNumber";
			this.tFamilyLeaveInsurancePlanNumber.Size = new System.Drawing.Size(100, 20);
			this.tFamilyLeaveInsurancePlanNumber.TabIndex = 20;
			// 
			// gpLabel1
			// 
			this.gpLabel1.Location = new System.Drawing.Point(41, 10);
			this.gpLabel1.Name = "gpLabel1";
			this.gpLabel1.Size = new System.Drawing.Size(240, 20);
			this.gpLabel1.TabIndex = 19;
			this.gpLabel1.Text = "Family Leave Insurance Plan Number";
			this.gpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mapper
			// 
			this.mapper.AllowMoreRows = false;
			this.mapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.mapper.BackColor = System.Drawing.Color.White;
			this.mapper.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte) (206)), ((System.Byte) (211)), ((System.Byte) (206)));
			this.mapper.Location = new System.Drawing.Point(16, 91);
			this.mapper.MainBackColor = System.Drawing.Color.White;
			this.mapper.Name = "mapper";
			this.mapper.Size = new System.Drawing.Size(508, 181);
			this.mapper.TabIndex = 17;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 73);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(496, 16);
			this.label2.TabIndex = 18;
			this.label2.Text = "Map the appropriate Local Tax/Deduction Code to the NJ Withholding Type.";
			// 
			// tPrivateDisabilityPlanNumber
			// 
			this.tPrivateDisabilityPlanNumber.Location = new System.Drawing.Point(281, 36);
			this.tPrivateDisabilityPlanNumber.Name = "tPrivateDisabilityPlanNumber";
			this.tPrivateDisabilityPlanNumber.Size = new System.Drawing.Size(100, 20);
			this.tPrivateDisabilityPlanNumber.TabIndex = 22;
			// 
			// gpLabel2
			// 
			this.gpLabel2.Location = new System.Drawing.Point(41, 36);
			this.gpLabel2.Name = "gpLabel2";
			this.gpLabel2.Size = new System.Drawing.Size(240, 20);
			this.gpLabel2.TabIndex = 21;
			this.gpLabel2.Text = "Private Disability Plan Number";
			this.gpLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NJStateW2
			// 
			this.Controls.Add(this.tPrivateDisabilityPlanNumber);
			this.Controls.Add(this.gpLabel2);
			this.Controls.Add(this.tFamilyLeaveInsurancePlanNumber);
			this.Controls.Add(this.gpLabel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mapper);
			this.MacroStep = "Select Options";
			this.Name = "NJStateW2";
			this.Size = new System.Drawing.Size(544, 280);
			this.WizDescription = "Specify additional New Jersey state withholding options for workforce development" +
				", disability, and health care subsidies.";
			this.WizTitle = "Additional New Jersey Withholding Options";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
