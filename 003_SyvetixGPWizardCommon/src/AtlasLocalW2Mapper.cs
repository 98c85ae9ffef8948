/*
 * Wizard page where the user maps local payroll tax codes from the company database to service tax
 * codes whose State is "PA", and saves each pair to the gslmapping table. On first setup it loads
 * the service codes that require account numbers. SetupMapper then builds three lookup columns (GP
 * code, tax type, service code) and fills the grid from stored mappings. When companies are
 * combined, the page is visited once per company: WizLeavingPage saves the grid for the current
 * state.dbname and moves dbname to the next or previous company. The comingback flag tells
 * WizSetupPage whether a backwards arrival should resume at the last company. Deleting a grid row
 * removes its stored mapping at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Syvetix.Controls;
using Syvetix.GPWizardCommon.com.syvetix.www;
using Syvetix.GSUtils;
using Syvetix.WizardControl;

namespace Syvetix.GPWizardCommon
{
   public class AtlasLocalW2Mapper : WizardPage
   {

      #region Instance and Member Variables
      private GPState state;
      /// <summary>
      /// Grid rows with columns gplocaltax, LocalTaxType and gslocaltax in that order; created by
      /// LoadAlreadyMappedLocals, bound to the mapper, and read by name in SaveLocalMappingData.
      /// </summary>
      private DataTable localCodeMappingData;
      
      private GenericMapper localMapper;
      private Label label1;
      private Panel panel1;
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Set true when this page is left backwards and false when it is left forwards; WizSetupPage
      /// reads it to decide whether a backwards arrival jumps to the last combined company.
      /// </summary>
      private bool comingback;
      /// <summary>
      /// Maps each trimmed service code to its trimmed tax type, for PA codes starting PN or PC;
      /// stays null until FillSyvetixLocalTables runs.
      /// </summary>
      private Dictionary<string, string> gsCodesToTaxTypes = null;
      /// <summary>
      /// Service codes that require account numbers, keyed by GSLocalTaxCode; filled once in
      /// WizSetupPage and read while saving to collect agency descriptions.
      /// </summary>
      private Dictionary<string, GSLocalTaxCodeMapping> CodesToTaxMapping = new Dictionary<string, GSLocalTaxCodeMapping> ();
      #endregion

      #region Constructor and Initialization
      public AtlasLocalW2Mapper ()
      {
         InitializeComponent ();
      }
      #endregion

      #region Overridden Methods
      public override void WizLoadState (WizardState st)
      {
         NotifyOnBackwards = true;
         state = (GPState) st;
         base.WizLoadState (state);
      }

      public override void WizSetupPage (NavigationDirection nd)
      {
         if (state.CombineCompanies)
         {
            // Arriving from a later page after the last company was passed forward, when dbname
            // was reset to CompanyID, so resume at the last company in the list; skipped when this
            // page itself was last left backwards.
            if (nd == NavigationDirection.Backwards && state.dbname == state.CompanyID && !this.comingback)
            {
               state.dbname = state.Companies[state.Companies.Count - 1];
            }
         }
         // Loaded once per page instance; Dictionary.Add throws if the service returns the same
         // code twice.
         if (this.CodesToTaxMapping.Count == 0)
         {
            GSLocalTaxCodeMapping[] mappings = GPState.gsService.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers ("SERVICE_KEY_PLACEHOLDER");
            foreach (GSLocalTaxCodeMapping mapping in mappings)
            {
               this.CodesToTaxMapping.Add (mapping.GSLocalTaxCode, mapping);
            }
         }

         // The mapper is built only on first setup, while it has no columns; later visits keep the
         // existing grid and its data.
         if (localMapper.Columns == null)
         {
            SetupMapper ();
         }
      }

      public override bool WizLeavingPage (NavigationDirection nd)
      {
         bool found = false;
         string prevDB = string.Empty;
         // If they are combining then we need to run this logic 
         if (state.CombineCompanies)
         {
            // Saves the current company's grid, then moves dbname to the company after it. With
            // Companies [A, B, C], dbname B becomes C; from C, found is still true after the loop
            // and dbname returns to CompanyID.
            if (nd == NavigationDirection.Forwards)
            {
               // We want this data saved for everyone we are combining
               SaveLocalMappingData ();

               // If we are combining, figure out the next company to go to
               foreach (string company in state.Companies)
               {
                  if (found)
                  {
                     state.dbname = company;
                     // Reset so that only the company right after the current one is chosen.
                     found = false;
                  }
                  else if (company == state.dbname)
                  {
                     found = true;
                  }
               }
               if (found)
               {
                  state.dbname = state.CompanyID;
               }
               this.comingback = false;
            }
            else
            {
               // We're going backwards, find the catch-up company
               foreach (string company in state.Companies)
               {
                  // Moves dbname to the company listed before the current one, or to CompanyID
                  // when the current one is first. With [A, B, C], dbname C becomes B and A
                  // becomes CompanyID. An entry equal to CompanyID hits continue, so it is never
                  // stored in prevDB.
                  if (company == state.dbname)
                  {
                     if (company == state.CompanyID)
                        continue;
                     if (prevDB == string.Empty)
                     {
                        state.dbname = state.CompanyID;
                     }
                     else
                     {
                        state.dbname = prevDB;
                     }
                  }
                  prevDB = company;
               }
               this.comingback = true;
            }
         }
         // if not then just save the data to the db
         else
         {
            if (nd == NavigationDirection.Forwards)
            {
               SaveLocalMappingData ();
            }

         }
         return true;
      }

      public override string WizGetHelp ()
      {
         return "AtlasLocalW2Setup";
      }
      #endregion

      #region Implementation Logic & Routines

      #region SaveLocalMappingData
      /// <summary>
      /// Writes each grid row that has a GP code to gslmapping for state.dbname. The delete runs
      /// first, so each saved GP code is left with only the mapping just written. Rows with an
      /// empty GP code are skipped. Rows removed from the grid are handled by
      /// localMapper_RowDeleted, not here.
      /// </summary>
      private void SaveLocalMappingData ()
      {
               using ( SqlConnection con = GreatPlains.GetSqlConnection (state.servername, state.dbname, state.username, state.password))
               {
                  SqlCommand cmd = new SqlCommand ("if exists (select * from gslmapping where gplocaltax = @gplocaltax) delete " +
                     "from gslmapping where gplocaltax = @gplocaltax; insert into " +
                     "gslmapping (gplocaltax, gslocaltax) values (@gplocaltax,@gslocaltax)", con);
                  // Both parameters are created once with empty values and reassigned for each
                  // row, so one command serves all rows.
                  cmd.Parameters.AddWithValue ("@gslocaltax", "");
                  cmd.Parameters.AddWithValue ("@gplocaltax", "");
                  foreach (DataRow row in localCodeMappingData.Rows)
                  {
                     if (!string.IsNullOrEmpty (row["gplocaltax"].ToString()))
                     {
                        // When the row's service code needs an account number, the mapping's
                        // Description is added to the state's agency list, once per distinct
                        // description.
                        if (this.CodesToTaxMapping.ContainsKey (row["gslocaltax"].ToString()) )
                        {
                           if (!state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo.Contains(this.CodesToTaxMapping[row["gslocaltax"].ToString()].Description ))
                           {
                              Logger.WriteToLog (string.Format("Adding {0} to list of Agencies that distribute account numbers to clients because the client has GP codes that map to the GS code ({1}) with a reporting jurisdiction of {2}",
                                 this.CodesToTaxMapping[ row["gslocaltax"].ToString()].Description,
                                 row["gslocaltax"].ToString(),
                                 this.CodesToTaxMapping[row["gslocaltax"].ToString()].LocalCode));
                              state.AgenciesThatAssignAccountNumbersThatThisClientReportsTo.Add (this.CodesToTaxMapping[ row["gslocaltax"].ToString()].Description);
                           }
                        }

                        cmd.Parameters["@gplocaltax"].Value = row["gplocaltax"].ToString();
                        cmd.Parameters["@gslocaltax"].Value = row["gslocaltax"].ToString();
                        cmd.ExecuteNonQuery ();
                     }
                  }
               }
            }
            #endregion
      #region SetupMapper
      /// <summary>
      /// Builds the three lookup columns from the company's local codes and the service's PA codes,
      /// then binds the stored mappings to the grid.
      /// </summary>
      void SetupMapper ()
      {
         DataTable availLocalCodes = new DataTable ();
         DataTable gsLocalTaxTypes = new DataTable ();
         gsLocalTaxTypes.Columns.Add ("Tax Type");
         DataTable gsLocalTaxCodes = new DataTable ();
         gsLocalTaxCodes.Columns.Add ("Local Tax", typeof (string));
         gsLocalTaxCodes.Columns.Add ("Tax Type", typeof (string));
         gsLocalTaxCodes.Columns.Add ("GS Code", typeof (string));

         using ( SqlConnection con = GreatPlains.GetSqlConnection (state.servername, state.dbname, state.username, state.password))
         {
            // Lists the reporting year's local tax codes that have a UPR30301 row with PYRLRTYP 5,
            // trimmed and sorted; this is the lookup for the GP Code column.
            SqlDataAdapter da = new SqlDataAdapter ("SELECT ltrim(rtrim(LOCALTAX)) as [Local Tax Code], DSCRIPTN as Description FROM UPR41400 WHERE LOCALTAX in " +
               "(select PAYROLCD from UPR30301 WHERE PYRLRTYP= 5 AND  YEAR1= @reportingyear) ORDER BY LOCALTAX", con);
            da.SelectCommand.Parameters.AddWithValue ("@reportingyear", state.ReportingYear);
            da.Fill (availLocalCodes);
         }

         FillSyvetixLocalTables (gsLocalTaxTypes, gsLocalTaxCodes);

         ArrayList cols = new ArrayList ();
         GenericColumn gc = new GenericColumn (ColumnTypes.Text, "", null, null, "GP Code", 100, false, "Local Tax Code");
         gc.SetLookup (availLocalCodes, null, "Local Tax Code", "Double click a local tax code from the list below to add " +
            "it to the mapper.");

         // Marked unique; saving also keeps one gslmapping row per GP code.
         gc.unique = true;
         cols.Add (gc);

         gc = new GenericColumn (ColumnTypes.Text, "", null, null, "Tax Type", 200, false, "Tax Type", "Tax Type");
         gc.SetLookup (gsLocalTaxTypes, null, "Tax Type", "Select the tax type from the list below.");
         cols.Add (gc);
         // The filter '[Tax Type]={Tax Type}' compares the lookup's Tax Type column with the row's
         // Tax Type value, so the code list follows the type chosen on that row.
         gc = new GenericColumn (ColumnTypes.Text, "[Tax Type]={Tax Type}", null, null, "Syvetix Tax Code", 140, false, "GS Code", "GS Code");
         gc.SetLookup (gsLocalTaxCodes, null, "GS Code", "Select the actual local tax from the list below.", "[Tax Type]={Tax Type}");
         
         cols.Add (gc);

         // This must run after FillSyvetixLocalTables, because it reads gsCodesToTaxTypes, which
         // is null until that method fills it.
         LoadAlreadyMappedLocals ();
         localMapper.Init (cols, localCodeMappingData);
      }


      #endregion

      #region LoadAlreadyMappedLocals
      /// <summary>
      /// Replaces localCodeMappingData with the stored mappings for the reporting year's codes
      /// whose service code starts with PC or PN, sorted by GP code and then by service code.
      /// </summary>
      private void LoadAlreadyMappedLocals ()
      {
         // Get the data
         localCodeMappingData = new DataTable();
         using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
         {
            string query = 
@"SELECT ltrim(rtrim(gplocaltax)) as gplocaltax, '' as LocalTaxType, ltrim(rtrim(gslocaltax)) as gslocaltax 
  from gslmapping 
  WHERE gplocaltax in 
                  (select PAYROLCD from UPR30301 WHERE PYRLRTYP= 5 AND  YEAR1= @reportingyear) 
                     and   (gslocaltax like 'PC%' or gslocaltax like 'PN%') 
  ORDER BY gplocaltax, gslocaltax";
            SqlDataAdapter da = new SqlDataAdapter(query, con);
            da.SelectCommand.Parameters.AddWithValue("@reportingyear", state.ReportingYear);
            da.Fill(localCodeMappingData);

            // now fill in the friendly names       
            string gsLocalTaxCode;
            foreach (DataRow row in localCodeMappingData.Rows)
            {
               // Columns are read by position: 2 is gslocaltax and 1 is the blank LocalTaxType
               // filled here. A code missing from gsCodesToTaxTypes keeps an empty type.
               gsLocalTaxCode = row[2].ToString().Trim();
               if (!string.IsNullOrEmpty(gsLocalTaxCode) && gsCodesToTaxTypes.ContainsKey(gsLocalTaxCode))
                  row[1] = gsCodesToTaxTypes[gsLocalTaxCode];
            }
         }
      }

      #endregion

      #region FillSyvetixLocalTables
      /// <summary>
      /// Fills both lookup tables and gsCodesToTaxTypes from the service's brief local codes. A
      /// non-empty ret message is thrown as an Exception before any table is filled.
      /// </summary>
      private void FillSyvetixLocalTables (DataTable gsLocalTaxTypes, DataTable gsLocalTaxCodes)
      {
         string ret = null;
         var codes = GPState.gsService.GetAllBriefLocalCodes3 ("SERVICE_KEY_PLACEHOLDER", out ret);
         if (!string.IsNullOrEmpty (ret))
         {
            throw new Exception (ret);
         }

         gsCodesToTaxTypes = new Dictionary<string, string> ();
         Dictionary<string, bool> taxTypesUsed = new Dictionary<string, bool>();
         foreach (var code in codes)
         {
            if (code.State != "PA")
               continue;
            // Keeps only codes starting with PN or PC, the same prefixes LoadAlreadyMappedLocals
            // filters on; adding a trimmed code that is already present throws.
            if (!code.LocalTax.StartsWith ("PN") && !code.LocalTax.StartsWith("PC"))
               continue;

            // We need to get a hold of the syvetix local tax type
            gsCodesToTaxTypes.Add (code.LocalTax.Trim (), code.LocalTaxType.Trim ());

            // taxTypesUsed lists each tax type only once in the type lookup, in order of first
            // appearance; for example, codes of types X, Y, X give rows X and Y.
            if (!taxTypesUsed.ContainsKey(code.LocalTaxType.Trim()))
            {
               gsLocalTaxTypes.Rows.Add(new object[] { code.LocalTaxType.Trim() });
               taxTypesUsed.Add(code.LocalTaxType.Trim(), true);
            }

            // Each kept code becomes one row of friendly name, trimmed type and trimmed code,
            // matching the Local Tax, Tax Type and GS Code columns.
            gsLocalTaxCodes.Rows.Add (new object[] { code.FullFriendlyName, code.LocalTaxType.Trim(), code.LocalTax.Trim () });
         }

      }
      #endregion

      #endregion
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            // components is disposed only when non-null; the designer code in this class never
            // assigns it.
            if (components != null) 
            {
               components.Dispose ();
            }
         }
         base.Dispose( disposing );
      }
      #region Windows Form Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AtlasLocalW2Mapper));
         this.localMapper = new Syvetix.Controls.GenericMapper();
         this.label1 = new System.Windows.Forms.Label();
         this.panel1 = new System.Windows.Forms.Panel();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // localMapper
         // 
         this.localMapper.AllowMoreRows = true;
         this.localMapper.AlternatingBackColor = System.Drawing.Color.Gainsboro;
         this.localMapper.BackColor = System.Drawing.Color.White;
         this.localMapper.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(211)))), ((int)(((byte)(206)))));
         this.localMapper.Location = new System.Drawing.Point(3, 41);
         this.localMapper.MainBackColor = System.Drawing.Color.White;
         this.localMapper.Name = "localMapper";
         this.localMapper.Size = new System.Drawing.Size(497, 209);
         this.localMapper.TabIndex = 15;
         this.localMapper.RowDeleted += new Syvetix.Controls.GenericRow.RowDeletedHandler(this.localMapper_RowDeleted);
         // 
         // label1
         // 
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.label1.Location = new System.Drawing.Point(3, 4);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(497, 34);
         this.label1.TabIndex = 6;
         this.label1.Text = resources.GetString("label1.Text");
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.label1);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel1.Location = new System.Drawing.Point(0, 0);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(503, 48);
         this.panel1.TabIndex = 14;
         // 
         // AtlasLocalW2Mapper
         // 
         this.Controls.Add(this.localMapper);
         this.Controls.Add(this.panel1);
         this.MacroStep = "Select Options";
         this.Name = "AtlasLocalW2Mapper";
         this.Size = new System.Drawing.Size(503, 280);
         this.WizDescription = "Identify the Dynamics local tax codes to include in your report.";
         this.WizTitle = "Local Tax Code Identification";
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Deletes the stored mapping as soon as a row whose first value, the GP code, is non-empty
      /// is removed from the grid, without waiting for the page to be left forwards. Rows without a
      /// GP code are never saved, so there is nothing to delete for them.
      /// </summary>
      private void localMapper_RowDeleted (GenericRow deletedGenericRow, EventArgs ea)
      {
         if (deletedGenericRow != null && ((Object[]) deletedGenericRow.RowValues).Length > 0 &&
            !string.IsNullOrEmpty ((string) ((Object[]) deletedGenericRow.RowValues)[0]))
         {
            using (SqlConnection con = GreatPlains.GetSqlConnection (state.servername, state.dbname, state.username, state.password))
            {
               SqlCommand cmd = new SqlCommand ("if exists (select * from gslmapping where gplocaltax = @gplocaltax) " +
                  "delete from gslmapping where gplocaltax = @gplocaltax", con);
               cmd.Parameters.AddWithValue ("@gplocaltax", ((Object[]) deletedGenericRow.RowValues)[0]);
               cmd.ExecuteNonQuery ();
            }
         }
      }
   }
}
