/*
 * Maps each vendor class to a TIN type, a 1099 type and a box, edited in a GenericMapper grid and
 * stored in the GSVENDORCLASSMAP table. On entering, WizSetupPage takes the shared GPState, Init
 * builds the three lookup tables, and SetupMapper loads the saved map and the vendor classes from
 * SQL and binds them to the grid. The box list comes from a web service for the reporting year,
 * with a generated list if that call fails. On leaving, the whole table is replaced by the grid's
 * rows and the exclude-unmapped answer goes back into the state.
 */
using System;
using Syvetix.WizardControl;
using Syvetix.GSUtils;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Syvetix.Controls;
using Microsoft.Win32;

namespace Syvetix.GPWizardCommon
{
	public class Ten99GPClassMap : WizardPage
	{
		private const string ServicePassword = "SERVICE_PASSWORD_PLACEHOLDER";

		private Syvetix.Controls.GenericMapper classmap;
		private Syvetix.Controls.GPGroupBox gpGroupBox3;
		private System.Windows.Forms.RadioButton yesexcludenonmapped;
		private System.Windows.Forms.RadioButton noexcludenonmapped;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared wizard state, assigned in WizSetupPage and needed by every database and service
		/// call on this page.
		/// </summary>
		private GPState state;
		/// <summary>
		/// Rows bound to the grid; read from GSVENDORCLASSMAP in SetupMapper and written back in
		/// WizLeavingPage.
		/// </summary>
		private System.Data.DataTable classmaptable;
		private System.Data.DataTable vendorclasses;
		private System.Data.DataTable tintypes;
		private System.Data.DataTable ten99types;
		/// <summary>
		/// One row per 1099 box: Type is matched against the row's 1099 type, Box is the label and
		/// PaymentAmount carries the box code.
		/// </summary>
		private System.Data.DataTable paymentamounts;

		public Ten99GPClassMap()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.classmap = new Syvetix.Controls.GenericMapper();
			this.gpGroupBox3 = new Syvetix.Controls.GPGroupBox();
			this.yesexcludenonmapped = new System.Windows.Forms.RadioButton();
			this.noexcludenonmapped = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.gpGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// classmap
			// 
			this.classmap.AllowMoreRows = true;
			this.classmap.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.classmap.BackColor = System.Drawing.Color.White;
			this.classmap.HeaderBackColor = System.Drawing.Color.FromArgb(206, 211, 206);
			this.classmap.Location = new System.Drawing.Point(16, 64);
			this.classmap.MainBackColor = System.Drawing.Color.White;
			this.classmap.Name = "classmap";
			this.classmap.Size = new System.Drawing.Size(512, 208);
			this.classmap.TabIndex = 14;
			// 
			// gpGroupBox3
			// 
			this.gpGroupBox3.Bordercolor = System.Drawing.Color.Empty;
			this.gpGroupBox3.Controls.Add(this.yesexcludenonmapped);
			this.gpGroupBox3.Controls.Add(this.noexcludenonmapped);
			this.gpGroupBox3.Controls.Add(this.label3);
			this.gpGroupBox3.Location = new System.Drawing.Point(8, 8);
			this.gpGroupBox3.Name = "gpGroupBox3";
			this.gpGroupBox3.Size = new System.Drawing.Size(528, 48);
			this.gpGroupBox3.TabIndex = 21;
			// 
			// yesexcludenonmapped
			// 
			this.yesexcludenonmapped.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.yesexcludenonmapped.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yesexcludenonmapped.Location = new System.Drawing.Point(424, 24);
			this.yesexcludenonmapped.Name = "yesexcludenonmapped";
			this.yesexcludenonmapped.Size = new System.Drawing.Size(48, 16);
			this.yesexcludenonmapped.TabIndex = 16;
			this.yesexcludenonmapped.Text = "Yes";
			// 
			// noexcludenonmapped
			// 
			this.noexcludenonmapped.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.noexcludenonmapped.Checked = true;
			this.noexcludenonmapped.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.noexcludenonmapped.Location = new System.Drawing.Point(480, 24);
			this.noexcludenonmapped.Name = "noexcludenonmapped";
			this.noexcludenonmapped.Size = new System.Drawing.Size(40, 16);
			this.noexcludenonmapped.TabIndex = 16;
			this.noexcludenonmapped.TabStop = true;
			this.noexcludenonmapped.Text = "No";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(504, 16);
			this.label3.TabIndex = 15;
			this.label3.Text = "Would you like to exclude all vendors whose class is not mapped in the vendor class mapping?";
			// 
			// Ten99GPClassMap
			// 
			this.Controls.Add(this.gpGroupBox3);
			this.Controls.Add(this.classmap);
			this.Name = "Ten99GPClassMap";
			this.Size = new System.Drawing.Size(544, 280);
			WizDescription = "Map your vendor classes to TIN Type, 1099 Type, and Box to designate where 1099 amounts from those vendor classes will go.";
			WizTitle = "Dynamics GP Vendor Class Mapping";
			this.gpGroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Must run after state is assigned, because the box lookup reads state.ReportingYear, and
		/// before SetupMapper, which binds these tables to grid columns.
		/// </summary>
		private void Init()
		{
			tintypes = new System.Data.DataTable();
			tintypes.Columns.Add("TINType");
			tintypes.Rows.Add(new object[] {"Default"});
			tintypes.Rows.Add(new object[] {"EIN"});
			tintypes.Rows.Add(new object[] {"SSN"});
			tintypes.Rows.Add(new object[] {"TIN"});
			tintypes.Rows.Add(new object[] {"ITIN"});

			ten99types = new System.Data.DataTable();
			ten99types.Columns.Add("Type");
			ten99types.Rows.Add(new object[] {"Default"});
			ten99types.Rows.Add(new object[] {"MISC"});
			ten99types.Rows.Add(new object[] {"INT"});
			ten99types.Rows.Add(new object[] {"DIV"});
			ten99types.Rows.Add(new object[] {"PATR"});
			ten99types.Rows.Add(new object[] {"OID"});
			ten99types.Rows.Add(new object[] {"S"});
			ten99types.Rows.Add(new object[] {"1098T"});
			ten99types.Rows.Add(new object[] {"1098C"});
			ten99types.Rows.Add(new object[] {"W2G"});

			paymentamounts = new System.Data.DataTable();
			paymentamounts.Columns.Add("Type");
			paymentamounts.Columns.Add("Code");
			paymentamounts.Columns.Add("Box");
			paymentamounts.Columns.Add("PaymentAmount");

			try
			{
				// Each returned box becomes one row, with PaymentAmount set to the same value as
				// Code.
				Syvetix.GPWizardCommon.com.syvetix.www.Ten99Box[] boxes = GPState.gsService.GetTen99Boxes(ServicePassword, state.ReportingYear);
				foreach(Syvetix.GPWizardCommon.com.syvetix.www.Ten99Box box in boxes)
				{
					DataRow dr = paymentamounts.NewRow();
					dr["Type"] = box.Type;
					dr["Code"] = box.Code;
					dr["Box"] = box.Box;
					dr["PaymentAmount"] = box.Code;
					paymentamounts.Rows.Add(dr);
				}
			}
			catch(Exception warning)
			{
				// Removes any rows added before the failure so the generated list is not mixed
				// with part of the service result.
				paymentamounts.Rows.Clear();
				// Gives each of the ten 1099 types nine boxes with codes 1 to 9, so MISC gets rows
				// such as (MISC, 3, BOX3, 3); 90 rows in all.
				foreach(DataRow p in ten99types.Rows)
				{
					for(int i = 1; i < 10; i++)
					{
						DataRow dr = paymentamounts.NewRow();
						dr["Type"] = p["Type"].ToString();
						dr["Code"] = i.ToString();
						dr["Box"] = "BOX" + i.ToString();
						dr["PaymentAmount"] = i.ToString();
						paymentamounts.Rows.Add(dr);
					}
				}
				warning.ToString();
			}
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			state = (GPState)State;
			Init();
			yesexcludenonmapped.Checked = state.ExcludeNonMapped;
			SetupMapper();
			base.WizSetupPage (nd);
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			// The map is replaced wholesale: every saved row is deleted, then each grid row is
			// inserted again on the same connection.
			using(SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{
				state.ExcludeNonMapped = yesexcludenonmapped.Checked;
				string statement = "DELETE FROM GSVENDORCLASSMAP";
				SqlCommand statementcommand = new SqlCommand(statement, conn);
				statementcommand.ExecuteNonQuery();

				foreach(DataRow r in classmaptable.Rows)
				{
					// Rows whose vendor class is blank, such as an empty new grid row, are not
					// saved; the class is trimmed before it is stored.
					if(r["VENDORCLASS"].ToString().Trim() != string.Empty)
					{
						statement = "INSERT INTO GSVENDORCLASSMAP (VENDORCLASS, TINTYPE, TEN99TYPE, PAYMENTAMOUNT) VALUES";
						statement += " (@VENDORCLASS, @TINTYPE, @TEN99TYPE, @PAYMENTAMOUNT)";
						statementcommand.CommandText = statement;
						// One command object is reused for every row, so the previous row's
						// parameters are removed before the same names are added again.
						statementcommand.Parameters.Clear();
						statementcommand.Parameters.AddWithValue("@VENDORCLASS", r["VENDORCLASS"].ToString().Trim());
						statementcommand.Parameters.AddWithValue("@TINTYPE", r["TINTYPE"].ToString());
						statementcommand.Parameters.AddWithValue("@TEN99TYPE", r["TEN99TYPE"].ToString());
						statementcommand.Parameters.AddWithValue("@PAYMENTAMOUNT", r["PAYMENTAMOUNT"].ToString());
						statementcommand.ExecuteNonQuery();
					}
				}
			}
			return true;		
		}

		public override string WizGetHelp()
		{
			return "1099Map";
		}

		private void SetupMapper()
		{
			using(SqlConnection conn = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
			{	
				classmaptable = SqlUtils.ExecuteReader("SELECT VENDORCLASS, TINTYPE, TEN99TYPE, PAYMENTAMOUNT FROM GSVENDORCLASSMAP", conn);
				// Vendor classes from PM00100 supply the choices for the first grid column.
				vendorclasses = SqlUtils.ExecuteReader("SELECT VNDCLSID as VendorClass, VNDCLDSC as Description FROM PM00100", conn);

				ArrayList cols = new ArrayList();

				GenericColumn col = new GenericColumn(ColumnTypes.Combo, null, vendorclasses, null, "Vendor Class", 100, true, "VendorClass");
				col.unique = true;
				col.SetLookup(vendorclasses, null, "VendorClass", null, null);
				cols.Add(col);
				
				col = new GenericColumn(ColumnTypes.Dropdown, null, tintypes, null, "TIN Type", 70, false, "TINType", "TINType");
				cols.Add(col);

				col = new GenericColumn(ColumnTypes.Dropdown, null, ten99types, null, "1099 Type", 70, false, "Type", "Type");
				cols.Add(col);

				// The filter refers to the 1099 Type column by its caption, so the box choices
				// follow the Type column of paymentamounts; Box and PaymentAmount are the label
				// and code columns passed for this list.
				col = new GenericColumn(ColumnTypes.Dropdown, "Type = {1099 Type}" , paymentamounts, null, "Box", 240, false, "Box", "PaymentAmount");
				cols.Add(col);

				classmap.Init(cols, classmaptable);
			}
		}
	}
}
