/*
 * A wizard page that asks for a PSD for each Pennsylvania work location of the current company.
 * Each choice is stored in the Act32 hash under "WORKLOCPSD:" plus the location ID. WizSetupPage
 * fills the location combo from GreatPlains.GetGPLocations for "PA". Picking a location loads its
 * address and saved PSD, and each finder change writes the PSD back at once. WizLeavingPage
 * refuses Next until every listed location has a saved PSD. When companies are combined,
 * state.dbname is moved between entries of state.Companies and state.CompanyID, and comingback
 * records a forward leave.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix.GSUtils;
using Syvetix.WizardControl;
using Syvetix.Controls;
using System.Collections.Generic;
using System;

namespace Syvetix.GPWizardCommon
{
	public class PSDWorkMapper : Syvetix.WizardControl.WizardPage
	{
		#region data members
		/// <summary>
		/// A location with ID X is stored under WORKLOCPSD:X; the SQL in LoadWorkLocationDetail
		/// joins on the same literal prefix, so the two must stay equal.
		/// </summary>
		private const string STR_WORKLOCATIONHASHKEY = "WORKLOCPSD:";
		/// <summary>
		/// Supplies connection details for every query; it is set in WizLoadState, and its dbname
		/// is also reassigned by the combine-companies logic.
		/// </summary>
		private GPState state;
		private ComboBox cbWorkLocation;
		private Label lAddress1;
		private Label lCityStateZip;
		private PSDFinder psdFinderWorkLocationPSD;
		private System.Windows.Forms.Label lblWorkID;
		private System.Windows.Forms.Label labWorkLocation;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labHeader;
		private Label labError;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set true when leaving by Next in combine mode; while it is true, a later arrival by
		/// Previous keeps state.dbname instead of switching to the last company.
		/// </summary>
		private bool comingback;

        #endregion
		#region constructors and initialization
        public PSDWorkMapper()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

        #region Public Methods
		public override void WizLoadState(WizardState st)
		{
			NotifyOnBackwards = true;
			state = (GPState)st;
            base.WizLoadState(state);
		}
        #endregion

        #region Private methods

		/// <summary>
		/// Clears the labels and the finder first, so an empty selection leaves them blank.
		/// Otherwise it reads the location from SY00600. The inner join to the company master
		/// requires a matching CMPANYID, and the left join to GSACT32HASH brings back the saved PSD
		/// as PSDValue.
		/// </summary>
		private void LoadWorkLocationDetail() {

			lAddress1.Text = "";
			lCityStateZip.Text = "";
			psdFinderWorkLocationPSD.PSDCode = null;

			if (string.IsNullOrEmpty((string)this.cbWorkLocation.SelectedValue))
				return;

            Cursor = Cursors.WaitCursor;

			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                   , state.dbname
                                                                   , state.username
                                                                   , state.password)) {
				// ToUpper makes the FAKEGP prefix test case-insensitive; a matching database reads
				// SY01500 unqualified.
				string syTable = @"DYNAMICS..SY01500";
				if (conn.Database.ToUpper().StartsWith("FAKEGP"))
					syTable = "SY01500";

				lAddress1.Text = "Address";
				lCityStateZip.Text = "City, State ZIP";
				lblWorkID.Text = "";
				SqlCommand cmd = new SqlCommand("select loc.*, gsh.Value as PSDValue from SY00600 loc "
                                              + "join " + syTable + " mstr on loc.CMPANYID = mstr.CMPANYID "
                                              + "left join GSACT32HASH gsh on 'WORKLOCPSD:' + loc.LOCATNID = gsh.Name "
                                              + "where loc.LOCATNID = @LocationID", conn);
				// The selected location ID is sent as a parameter; when no hash row exists, the
				// left join returns PSDValue as null.
				cmd.Parameters.AddWithValue("@LocationID", (string)cbWorkLocation.SelectedValue);
                
				try {
					// Errors while reading are logged rather than shown, and finally restores the
					// wait cursor set above.
					using (GSSqlDataReader rdr = (GSSqlDataReader)cmd.ExecuteReader()) {
						if (rdr.Read()) {
							this.lAddress1.Text = rdr.GetString("ADDRESS1");
							lCityStateZip.Text = rdr.GetString("CITY") + ", " + rdr.GetString("STATE") + " " + rdr.GetString("ZIPCODE");
							psdFinderWorkLocationPSD.PSDCode = rdr.GetString("PSDValue");
						}
					}
				} catch (Exception ex) {
					Logger.WriteToLog(ex, "Error while trying to pull up work location detail information for " + (string)cbWorkLocation.SelectedValue);
				} finally {
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Saving on every change lets WizLeavingPage check all locations from the hash alone; the
		/// key uses the combo's current selection.
		/// </summary>
		private void psdFinderWorkLocationPSD_PSDCodeChanged(Syvetix.Controls.PSDFinder find, string psdCode, string psdDescription) {
			this.labError.Text = string.Empty;
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                   , state.dbname
                                                                   , state.username
                                                                   , state.password)) {
				Act32Utils.SetValueForAct32Hash(STR_WORKLOCATIONHASHKEY + (string)cbWorkLocation.SelectedValue, psdFinderWorkLocationPSD.PSDCode, conn);
			}
		}

		public override void WizSetupPage(NavigationDirection nd) {
			// On arrival by Previous while state.dbname is the combined company ID, the page
			// switches to the last company in state.Companies, which must then be non-empty.
			if (state.CombineCompanies && nd == NavigationDirection.Backward && state.dbname == state.CompanyID) {
				//if we are coming back to this page while in combine mode we do not want to reload all of the locations. Doing so would mean that the message below would never show up again, and there
				//would never be a chance to set up the combined locations.
				if (comingback) {
					//do not set anything. We simply want to skip the rest of this and not load the locations again.
				} else {
					this.state.dbname = this.state.Companies[state.Companies.Count - 1];
				}
			}
			LoadWorksitesIntoCB();
		}

		/// <summary>
		/// On Next in combine mode, state.dbname first steps to the previous company in
		/// state.Companies. With Companies [A, B, C] and dbname C it becomes B; with dbname A it
		/// becomes state.CompanyID. Each location in the combo is then looked up in the hash. The
		/// first one with no PSD is selected, named in red, and Next is refused.
		/// </summary>
		public override bool WizLeavingPage(NavigationDirection nd) {
			if (nd == NavigationDirection.Backward)
				return true;

			bool passed = false;
			string lastCompany = string.Empty;
			if (state.CombineCompanies) {
				if (nd == NavigationDirection.Backward) {
					//we want to skip the combined company name so we don't just end u back here again. we need to make sure we do not jump back to the last screen, otherwise we won't save state when leaving this screen.
					foreach (string company in state.Companies) {
						if (passed) {
							state.dbname = company;
							passed = false;
						} else
							if (company == state.dbname)
								passed = true;
					}
					//if they went clear to the beginning of the list we need to set the dbname back to the combined company =.
					if (passed) {
						state.dbname = state.CompanyID;
					}
					comingback = false;
				} else {
					//if we are going forward we want to have it save the combined settings then let us skip to the first and goforward from there.
					foreach (string company in state.Companies) {
						if (company == state.dbname) {
							if (company == state.CompanyID)
								continue;
							if (lastCompany == string.Empty) {
								state.dbname = state.CompanyID;
							} else
								state.dbname = lastCompany;
						}
						lastCompany = company;
					}
					comingback = true;
				}
			}

			labError.Text = string.Empty;
			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                   , state.dbname
                                                                   , state.username
                                                                   , state.password)) {
				foreach (GreatPlains.PackageLocation loc in cbWorkLocation.Items) {
					string psdCode = Act32Utils.GetValueFromAct32Hash(STR_WORKLOCATIONHASHKEY + loc.LocationID, conn);
					if (string.IsNullOrEmpty(psdCode)) {
						this.cbWorkLocation.SelectedValue = loc.LocationID;
						labError.ForeColor = System.Drawing.Color.Red;
						labError.Text = "Please choose a PSD for '" + loc.LocationName.Trim() + "'.";
						return false;
					}
				}
			}
			return base.WizLeavingPage(nd);
		}

		public override string WizGetHelp() {
			return "WorkLocationPSDs";
		}

		/// <summary>
		/// DisplayMember and ValueMember are set before DataSource. When binding selects the first
		/// item, its SelectedValue is then already a LocationID string, which
		/// LoadWorkLocationDetail casts. On failure the user sees an error dialog, the error is
		/// logged, and the combo keeps its earlier contents.
		/// </summary>
		private void LoadWorksitesIntoCB() {

			try {
				using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                        , state.dbname
                                                                        , state.username
                                                                        , state.password)) {
					List<GreatPlains.PackageLocation> locations = GreatPlains.GetGPLocations(conn, "PA");
					cbWorkLocation.DisplayMember = "LocationName";
					cbWorkLocation.ValueMember = "LocationID";
					cbWorkLocation.DataSource = locations;
				}
			} catch (Exception x) {
				VisualUtils.ShowError("Error while loading locations for this screen.", "Location Error");
				Logger.WriteToLog("Error loading locations for PSD Work location mappear", x);
			}
		}
		#endregion

		#region Designer initialization
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer layout; it wires location selection and finder changes to their handlers, sets
		/// the finder to search County PSDs and starts lblWorkID hidden.
		/// </summary>
		private void InitializeComponent()
        {
			this.cbWorkLocation = new System.Windows.Forms.ComboBox();
			this.lAddress1 = new System.Windows.Forms.Label();
			this.lCityStateZip = new System.Windows.Forms.Label();
			this.psdFinderWorkLocationPSD = new Syvetix.Controls.PSDFinder();
			this.lblWorkID = new System.Windows.Forms.Label();
			this.labWorkLocation = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labError = new System.Windows.Forms.Label();
			this.labHeader = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbWorkLocation
			// 
			this.cbWorkLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWorkLocation.FormattingEnabled = true;
			this.cbWorkLocation.Location = new System.Drawing.Point(105, 46);
			this.cbWorkLocation.Name = "cbWorkLocation";
			this.cbWorkLocation.Size = new System.Drawing.Size(229, 21);
			this.cbWorkLocation.TabIndex = 16;
			this.cbWorkLocation.SelectedIndexChanged += new System.EventHandler(this.cbWorkLocation_SelectedIndexChanged);
			// 
			// lAddress1
			// 
			this.lAddress1.AutoSize = true;
			this.lAddress1.Location = new System.Drawing.Point(15, 28);
			this.lAddress1.Name = "lAddress1";
			this.lAddress1.Size = new System.Drawing.Size(45, 13);
			this.lAddress1.TabIndex = 17;
			this.lAddress1.Text = "Address";
			// 
			// lCityStateZip
			// 
			this.lCityStateZip.AutoSize = true;
			this.lCityStateZip.Location = new System.Drawing.Point(15, 49);
			this.lCityStateZip.Name = "lCityStateZip";
			this.lCityStateZip.Size = new System.Drawing.Size(75, 13);
			this.lCityStateZip.TabIndex = 18;
			this.lCityStateZip.Text = "City, State ZIP";
			// 
			// psdFinderWorkLocationPSD
			// 
			this.psdFinderWorkLocationPSD.Cursor = System.Windows.Forms.Cursors.Default;
			this.psdFinderWorkLocationPSD.Location = new System.Drawing.Point(18, 78);
			this.psdFinderWorkLocationPSD.Name = "psdFinderWorkLocationPSD";
			this.psdFinderWorkLocationPSD.PSDCode = "";
			this.psdFinderWorkLocationPSD.PSDTypeToFind = Syvetix.Controls.PSDFinder.PSDTypes.County;
			this.psdFinderWorkLocationPSD.Size = new System.Drawing.Size(361, 25);
			this.psdFinderWorkLocationPSD.TabIndex = 25;
			this.psdFinderWorkLocationPSD.PSDCodeChanged += new Syvetix.Controls.PSDChangedEventHandler(this.psdFinderWorkLocationPSD_PSDCodeChanged);
			// 
			// lblWorkID
			// 
			this.lblWorkID.AutoSize = true;
			this.lblWorkID.Location = new System.Drawing.Point(335, 40);
			this.lblWorkID.Name = "lblWorkID";
			this.lblWorkID.Size = new System.Drawing.Size(44, 13);
			this.lblWorkID.TabIndex = 27;
			this.lblWorkID.Text = "WorkID";
			this.lblWorkID.Visible = false;
			// 
			// labWorkLocation
			// 
			this.labWorkLocation.AutoSize = true;
			this.labWorkLocation.Location = new System.Drawing.Point(19, 49);
			this.labWorkLocation.Name = "labWorkLocation";
			this.labWorkLocation.Size = new System.Drawing.Size(80, 13);
			this.labWorkLocation.TabIndex = 28;
			this.labWorkLocation.Text = "Work Location:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labError);
			this.groupBox1.Controls.Add(this.lAddress1);
			this.groupBox1.Controls.Add(this.lblWorkID);
			this.groupBox1.Controls.Add(this.lCityStateZip);
			this.groupBox1.Controls.Add(this.psdFinderWorkLocationPSD);
			this.groupBox1.Location = new System.Drawing.Point(23, 73);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(410, 156);
			this.groupBox1.TabIndex = 29;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Work Location Details";
			// 
			// labError
			// 
			this.labError.AutoSize = true;
			this.labError.Location = new System.Drawing.Point(18, 137);
			this.labError.Name = "labError";
			this.labError.Size = new System.Drawing.Size(0, 13);
			this.labError.TabIndex = 28;
			// 
			// labHeader
			// 
			this.labHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labHeader.Location = new System.Drawing.Point(3, 9);
			this.labHeader.Name = "labHeader";
			this.labHeader.Size = new System.Drawing.Size(487, 33);
			this.labHeader.TabIndex = 30;
			this.labHeader.Text = "You must choose a Political SubDivision for each of your Pennsylvania worksites l" +
			"isted below:";
			// 
			// PSDWorkMapper
			// 
			this.Controls.Add(this.labHeader);
			this.Controls.Add(this.labWorkLocation);
			this.Controls.Add(this.cbWorkLocation);
			this.Controls.Add(this.groupBox1);
			this.MacroStep = "Select Options";
			this.Name = "PSDWorkMapper";
			this.Size = new System.Drawing.Size(503, 280);
			this.WizDescription = "Choose Political SubDivisions for each of your work locations";
			this.WizTitle = "Work Location PSDs";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

		/// <summary>
		/// Deletes gslmapping rows whose gplocaltax equals the deleted row's first value. A null
		/// row, an empty value array or an empty first value returns without touching the database.
		/// </summary>
		private void localMapper_RowDeleted(GenericRow deletedGenericRow, EventArgs ea) {

			if (deletedGenericRow == null || ((object[])deletedGenericRow.RowValues).Length <= 0 		||	string.IsNullOrEmpty((string)((object[])deletedGenericRow.RowValues)[0]))  
				return;

			using (SqlConnection conn = GreatPlains.GetSqlConnection(state.servername
                                                                   , state.dbname
                                                                   , state.username
                                                                   , state.password)) {
				SqlCommand cmd = new SqlCommand("if exists (select * from gslmapping where gplocaltax = @gplocaltax) delete from gslmapping where gplocaltax = @gplocaltax", conn);

				cmd.Parameters.AddWithValue("@gplocaltax", ((object[])deletedGenericRow.RowValues)[0]);

				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Clears any message from a refused leave when the user switches locations, then reloads
		/// that location's details.
		/// </summary>
		private void cbWorkLocation_SelectedIndexChanged(object sender, System.EventArgs e) {
			this.labError.Text = string.Empty;
			this.LoadWorkLocationDetail();
		}

    }
}
