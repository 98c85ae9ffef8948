/*
 * Lists the locations of one or more company databases whose employees had checks in a window of
 * the end-date year, lets the user edit each one's address, phone, county and unit-number status,
 * and has one marked as primary. WizSetupPage fills the sorted list box with LocationInfo objects,
 * reading every company database over one connection whose database is switched per company.
 * Selecting an item copies its fields into the edit controls, and leaving any edit control copies
 * them back and saves them at once through LocationInfo.Save. The primary choice lives on the
 * items and in the shared GPState, and WizLeavingPage checks every item before the wizard may move
 * on. The Reset button rewrites stored unit numbers in each company database and then reloads the
 * page.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Syvetix.GPWizardCommon;
using Syvetix.WizardControl;
using Syvetix.GSUtils;
using Syvetix;

namespace GreatPlainsWizard.WizardPages.DateRange
{
	/// <summary>
	/// Summary description for MultiSetup.
	/// </summary>
	public class MultiSetup : Syvetix.WizardControl.WizardPage
	{
		/// <summary>
		/// Edit controls on the right mirror the LocationInfo selected in listLocs; every one
		/// except cbPrimary and bReset is wired to LocationInfo_Leave so its value is written back
		/// and saved.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listLocs;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radFirst;
		private System.Windows.Forms.RadioButton radNotFirst;
		private System.Windows.Forms.TextBox txtUnit;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtEstablishmentName;
		private System.Windows.Forms.TextBox txtAddress1;
		private System.Windows.Forms.TextBox txtAddress2;
		private System.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.TextBox txtState;
		private System.Windows.Forms.TextBox txtZip;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtCounty;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox cbPrimary;
		private System.Windows.Forms.Button bReset;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Wizard state, cast from State in WizSetupPage and in bReset_Click; the event handlers
		/// and GetGPCompanyID read connection settings from it, so it must be set before they run.
		/// </summary>
		private GPState state;

		public MultiSetup()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.listLocs = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radFirst = new System.Windows.Forms.RadioButton();
            this.radNotFirst = new System.Windows.Forms.RadioButton();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtEstablishmentName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCounty = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbPrimary = new System.Windows.Forms.CheckBox();
            this.bReset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(552, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "Below are the locations set up in your GP system.  One location must be selected" +
    " as the primary location which will represent the location of your head quarter" +
    "s.";
            // 
            // listLocs
            // 
            this.listLocs.Location = new System.Drawing.Point(8, 62);
            this.listLocs.Name = "listLocs";
            this.listLocs.Size = new System.Drawing.Size(136, 212);
            this.listLocs.Sorted = true;
            this.listLocs.TabIndex = 1;
            this.listLocs.SelectedIndexChanged += new System.EventHandler(this.listLocs_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Locations:";
            // 
            // radFirst
            // 
            this.radFirst.Checked = true;
            this.radFirst.Location = new System.Drawing.Point(150, 85);
            this.radFirst.Name = "radFirst";
            this.radFirst.Size = new System.Drawing.Size(304, 24);
            this.radFirst.TabIndex = 3;
            this.radFirst.TabStop = true;
            this.radFirst.Text = "This is the first time I\'ve reported this establishment.";
            this.radFirst.Leave += new System.EventHandler(this.LocationInfo_Leave);
            this.radFirst.CheckedChanged += new System.EventHandler(this.radFirst_CheckedChanged);
            // 
            // radNotFirst
            // 
            this.radNotFirst.Location = new System.Drawing.Point(150, 115);
            this.radNotFirst.Name = "radNotFirst";
            this.radNotFirst.Size = new System.Drawing.Size(270, 24);
            this.radNotFirst.TabIndex = 4;
            this.radNotFirst.Text = "The EEOC Unit Number for this Establishment is:";
            this.radNotFirst.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(426, 115);
            this.txtUnit.MaxLength = 15;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(88, 20);
            this.txtUnit.TabIndex = 5;
            this.txtUnit.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // txtEstablishmentName
            // 
            this.txtEstablishmentName.Location = new System.Drawing.Point(238, 147);
            this.txtEstablishmentName.Name = "txtEstablishmentName";
            this.txtEstablishmentName.Size = new System.Drawing.Size(276, 20);
            this.txtEstablishmentName.TabIndex = 6;
            this.txtEstablishmentName.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(150, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 7;
            this.label3.Text = "Location Name:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(238, 171);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(276, 20);
            this.txtAddress1.TabIndex = 12;
            this.txtAddress1.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(150, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 23);
            this.label6.TabIndex = 13;
            this.label6.Text = "Address 1:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(238, 195);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(276, 20);
            this.txtAddress2.TabIndex = 14;
            this.txtAddress2.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(150, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 23);
            this.label7.TabIndex = 15;
            this.label7.Text = "Address 2:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(238, 219);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(117, 20);
            this.txtCity.TabIndex = 16;
            this.txtCity.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(150, 219);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 17;
            this.label4.Text = "City";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(402, 221);
            this.txtState.MaxLength = 2;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(40, 20);
            this.txtState.TabIndex = 18;
            this.txtState.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(361, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 23);
            this.label5.TabIndex = 19;
            this.label5.Text = "State";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(466, 219);
            this.txtZip.MaxLength = 5;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(48, 20);
            this.txtZip.TabIndex = 20;
            this.txtZip.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(444, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 23);
            this.label8.TabIndex = 21;
            this.label8.Text = "Zip";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(238, 243);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(117, 20);
            this.txtPhone.TabIndex = 22;
            this.txtPhone.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(150, 243);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 23);
            this.label11.TabIndex = 27;
            this.label11.Text = "Phone:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCounty
            // 
            this.txtCounty.Location = new System.Drawing.Point(402, 243);
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.Size = new System.Drawing.Size(112, 20);
            this.txtCounty.TabIndex = 23;
            this.txtCounty.Leave += new System.EventHandler(this.LocationInfo_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(361, 243);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 23);
            this.label12.TabIndex = 29;
            this.label12.Text = "County:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPrimary
            // 
            this.cbPrimary.AutoSize = true;
            this.cbPrimary.Location = new System.Drawing.Point(150, 62);
            this.cbPrimary.Name = "cbPrimary";
            this.cbPrimary.Size = new System.Drawing.Size(104, 17);
            this.cbPrimary.TabIndex = 30;
            this.cbPrimary.Text = "Primary Location";
            this.cbPrimary.UseVisualStyleBackColor = true;
            this.cbPrimary.CheckedChanged += new System.EventHandler(this.cbPrimary_CheckedChanged);
            // 
            // bReset
            // 
            this.bReset.Location = new System.Drawing.Point(438, 40);
            this.bReset.Name = "bReset";
            this.bReset.Size = new System.Drawing.Size(75, 23);
            this.bReset.TabIndex = 31;
            this.bReset.Text = "Reset";
            this.bReset.UseVisualStyleBackColor = true;
            this.bReset.Click += new System.EventHandler(this.bReset_Click);
            // 
            // MultiSetup
            // 
            this.Controls.Add(this.bReset);
            this.Controls.Add(this.cbPrimary);
            this.Controls.Add(this.txtCounty);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEstablishmentName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.radNotFirst);
            this.Controls.Add(this.radFirst);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listLocs);
            this.Controls.Add(this.label1);
            this.Name = "MultiSetup";
            this.Size = new System.Drawing.Size(576, 296);
            this.WizDescription = "Specify information about each site where your employees work.";
            this.WizTitle = "Site Information";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


        /// <summary>
        /// Builds the company list, queries each company database for its active locations and adds
        /// one LocationInfo per row to listLocs, then selects the first item so the edit fields
        /// fill in.
        /// </summary>
        public override void WizSetupPage(NavigationDirection nd)
        {
            // Cached here because the handlers and GetGPCompanyID use this field rather than
            // State.
            state = (GPState)State;

            // Clearing first matters because bReset_Click calls this method again to reload, which
            // would otherwise duplicate every item.
            listLocs.Items.Clear();

            // With combining on and at least one company listed, the state's list is used as is
            // (the same list object, not a copy); otherwise only the current CompanyID is read.
            List<string> companies = new List<string>();
            if (state.CombineCompanies && state.Companies.Count > 0)
            {
                companies = state.Companies;
            }
            else
            {
                companies.Add(state.CompanyID);
            }

            // One connection, opened against CompanyID, serves every company: ChangeDatabase below
            // points it at each company database in turn.
            using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.CompanyID, state.username, state.password))
            {
                foreach (string company in companies)
                {
                    // Numeric company id used in the HAVING filter; GetGPCompanyID returns 0 when
                    // the company is not found, and then the filter matches only rows whose
                    // CMPANYID is 0.
                    int gpCompanyID = GetGPCompanyID(company);
                    // A location is returned only if it has at least one employee whose id appears
                    // in UPR30300 with a check date between a fixed mid-July day and the end of
                    // September of state.EndDate's year ({0}); {1} restricts rows to the numeric
                    // company id. The LEFT JOIN keeps locations with no saved unit-number row, so
                    // UNITNUMBER and FIRSTTIMEINDICATOR come back null for them and LocationInfo's
                    // reader calls must cope with that.
                    string sql = String.Format(@"SELECT 
                                                        LOC.LOCATNID, 
                                                        LOC.LOCATNNM, 
                                                        LOC.ADDRESS1, 
                                                        LOC.ADDRESS2, 
                                                        LOC.ADDRESS3, 
                                                        LOC.CITY, 
                                                        LOC.STATE, 
                                                        LOC.ZIPCODE, 
                                                        LOC.COUNTRY, 
                                                        LOC.COUNTY,
                                                        LOC.PHONE1 AS PHONE,
                                                        EEO.UNITNUMBER,
                                                        EEO.FIRSTTIMEINDICATOR
                                                    FROM 
                                                        SY00600 LOC
                                                            INNER JOIN UPR00100 EMP ON EMP.LOCATNID = LOC.LOCATNID
                                                            LEFT JOIN GSEEOLOCATIONS EEO ON EEO.LOCATIONID = LOC.LOCATNID
                                                    WHERE 
                                                            EMP.EMPLOYID IN (SELECT EMPLOYID FROM UPR30300 WHERE CHEKDATE >= '7/13/{0}' AND CHEKDATE <= '9/30/{0}')                                                            
                                                    GROUP BY 
                                                        LOC.CMPANYID, 
                                                        LOC.LOCATNID, 
                                                        LOC.LOCATNNM, 
                                                        LOC.ADDRESS1, 
                                                        LOC.ADDRESS2, 
                                                        LOC.ADDRESS3, 
                                                        LOC.CITY, 
                                                        LOC.STATE, 
                                                        LOC.ZIPCODE, 
                                                        LOC.COUNTRY, 
                                                        LOC.COUNTY,
                                                        LOC.PHONE1,
                                                        EEO.UNITNUMBER,
                                                        EEO.FIRSTTIMEINDICATOR 
                                                    HAVING 
                                                        count(EMP.EMPLOYID) > 0 AND
                                                        LOC.CMPANYID = {1}", state.EndDate.Year.ToString(), gpCompanyID);

                    // Switches to this company's database before the query runs, since the tables
                    // in the SQL are unqualified.
                    con.ChangeDatabase(company);
                    using (SqlCommand cmd = new SqlCommand(sql, con))
                    using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The item remembers the company name as its database so Save later
                            // writes back to the same database.
                            LocationInfo li = new LocationInfo(dr, gpCompanyID, company);
                            // An item is primary when its location id equals the stored primary
                            // id; if the same id appears in several companies, each of those items
                            // is marked primary.
                            li.Primary = li.LocationID == state.EEOPrimaryLocationID;
                            listLocs.Items.Add(li);
                        }
                    }					
                }                
            }
            // Selecting index 0 raises SelectedIndexChanged, which loads that item into the edit
            // controls.
            if (this.listLocs.Items.Count > 0)
            {
                this.listLocs.SelectedIndex = 0;
            }
            else
            {
                // With no locations there is nothing to report for this page.
                WizButtonsDisableNext(); // If we don't have any locations then don't allow them to continue.
            }
        }

		
		/// <summary>
		/// Called by the wizard control when you attempt to leave the page
		/// Do any page validation in this function and return false
		/// if you want to stay on the same page and return true if
		/// you want to allow the user to leave the page
		/// </summary>
        public override bool WizLeavingPage(NavigationDirection nd)
        {
            // Checks every location in list order and stops at the first one with a missing phone,
            // a missing county, or an empty unit number while not marked first time; only after
            // all pass is a primary location required.
            bool gotPrimary = false;

            // Check to make sure they have entered all the locatins as first time or not...
            foreach (LocationInfo li in listLocs.Items)
            {
                // Recorded before the field checks, so state.EEOPrimaryLocationID can already
                // change even if this method then returns false; with several primary items the
                // last one in list order wins.
                if (li.Primary)
                {
                    state.EEOPrimaryLocationID = li.LocationID;
                    gotPrimary = true;
                }

                if (li.Phone.Length == 0)
                {
                    VisualUtils.ShowError("Location '" + li.LocationID + "' does not have a phone entered.  Phone is a required field for all locations.", "Missing Phone");
                    return false;
                }

                if (li.County.Length == 0)
                {
                    VisualUtils.ShowError("Location '" + li.LocationID + "' does not have a county.  County is a required field for all locations.", "Missing County");
                    return false;
                }

                // Example: an item with FirstTime false and UnitNumber "" stops here with an info
                // message; the same item with FirstTime true passes this check.
                if (li.UnitNumber.Length == 0 && li.FirstTime == false)
                {
                    VisualUtils.ShowInfo("If you have previously reported '" + li.LocationID + "', then the EEOC should have issued you a Unit Number specific to this establishment.  If you are unsure of your Unit Number, please contact the EEOC Help Line at (866) 286-6440.", "Incomplete Location Information");
                    return false;
                }
            }

            if (!gotPrimary)
            {
                VisualUtils.ShowError("You must select one location as the Primary location before you can continue.", "No Primary Location");
                return false;
            }

            // All items passed and at least one is primary, so the wizard may leave the page.
            return true;
        }


		/// <summary>
		/// Copies the selected LocationInfo into the edit controls; assigning Text does not raise
		/// Leave, so loading the fields saves nothing.
		/// </summary>
		private void listLocs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // SelectedItem is null after the list is cleared or when nothing is selected.
            if (listLocs.SelectedItem == null)
            {
                return;
            }

			LocationInfo li = (LocationInfo)listLocs.SelectedItem;
            
			txtAddress1.Text = li.Address1;
			txtAddress2.Text = li.Address2;
			txtCity.Text = li.City;
			txtState.Text = li.State;
			txtEstablishmentName.Text = li.EstablishmentName;
			txtUnit.Text = li.UnitNumber;
			txtZip.Text = li.Zip;
			// Setting radFirst here raises radFirst_CheckedChanged, which updates txtUnit.Enabled
			// from radNotFirst; radNotFirst is set on the next lines, so txtUnit.Enabled is set
			// again after both.
			radFirst.Checked = li.FirstTime;
			txtPhone.Text = li.Phone;
			txtCounty.Text = li.County;
			radNotFirst.Checked = !li.FirstTime;
			// For the item whose location id is exactly "PRIMARY", the name can't be edited and
			// the first-time option can't be chosen.
			txtEstablishmentName.ReadOnly = li.LocationID == "PRIMARY"; //This is the primary location
			radFirst.Enabled = li.LocationID != "PRIMARY"; //This is the primary location

            txtUnit.Enabled = radNotFirst.Checked;
            // Setting this raises cbPrimary_CheckedChanged; when true it re-marks the selected
            // item as primary, which it already is, and when false the handler does nothing.
            cbPrimary.Checked = li.Primary;
		}

		
		/// <summary>
		/// Shared Leave handler for the text boxes and both radio buttons: copies every edit field
		/// back into the selected item and saves it right away, so each field change reaches the
		/// database when focus moves on.
		/// </summary>
		private void LocationInfo_Leave(object sender, System.EventArgs e)
		{
			// Null when the list is empty or nothing is selected; then nothing is copied or saved.
			LocationInfo li = (LocationInfo)listLocs.SelectedItem;
			if (li == null)
			{
				return;
			}
			// All fields are copied back, not just the one that lost focus, so Save always writes
			// the item's full set of values.
			li.Address1 = txtAddress1.Text;
			li.Address2 = txtAddress2.Text;
			li.City = txtCity.Text;
			li.State = txtState.Text;
			li.County = txtCounty.Text;
			li.EstablishmentName = txtEstablishmentName.Text;
			li.UnitNumber = txtUnit.Text;
			li.Zip = txtZip.Text;
			li.Phone = txtPhone.Text;
			// Only radFirst is read; radNotFirst is its opposite in the same group, so the unit
			// number applies when FirstTime is false.
			li.FirstTime = radFirst.Checked;

            // Opened against state.dbname; Save itself switches the connection to the item's own
            // company database before writing.
            using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
            {
                li.Save(con); // Save this to the database.
            }
		}


		/// <summary>
		/// Only radFirst has this handler, but a change to either radio button in the group changes
		/// radFirst's Checked and so raises it; the unit box is usable only while radNotFirst is
		/// checked.
		/// </summary>
		private void radFirst_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtUnit.Enabled = radNotFirst.Checked;
		}

		/// <summary>
		/// Looks up the numeric company id for a company database name in SY01500 of the DYNAMICS
		/// database; returns the CMPANYID of the first matching row, or 0 when none matches.
		/// </summary>
		private short GetGPCompanyID(string companyid)
		{
		    string Sql = "SELECT CMPANYID";
		    Sql += " FROM SY01500";
		    Sql += " WHERE INTERID = @interid";

            using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
            {
                // SY01500 is read from the DYNAMICS database, whichever database state.dbname
                // names.
                con.ChangeDatabase("DYNAMICS");
                using (SqlCommand cmd = new SqlCommand(Sql, con))
                {
                    // A null name is sent as an empty string.
                    cmd.Parameters.AddWithValue("@interid", (object)companyid ?? string.Empty);
                    using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            return dr.GetShort("CMPANYID");
                        }
                    }
                }
            }
            
			// Reached when no row matches; callers then filter on company id 0.
			return 0;
		}


		/// <summary>
		/// Checking the box makes the selected item the only primary among all items and stores its
		/// id in the state; unchecking changes nothing, so the item stays primary until another one
		/// is checked.
		/// </summary>
		private void cbPrimary_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbPrimary.Checked)
			{
				foreach (LocationInfo li in listLocs.Items)
				{
					// Items are compared by reference with the selected item, so equal location
					// ids from different companies are still told apart.
					if (li != listLocs.SelectedItem)
					{
						li.Primary = false;
					}
					else
					{
						li.Primary = true;
						state.EEOPrimaryLocationID = li.LocationID;
					}
				}
			}
		}

		/// <summary>
		/// One location row with editable fields, the numeric company id and the company database
		/// it came from; edits are kept in the public fields and written by Save.
		/// </summary>
		public class LocationInfo
		{
			/// <summary>
			/// Read-only once built, since it is the key that Save uses to find the rows to update.
			/// </summary>
			private string locationID;
			public string EstablishmentName;
			public string Address1;
			public string Address2;
			public string City;
			public string State;
			public string Zip;
			public string Phone;
			public string County;
			public bool FirstTime;
			public string UnitNumber;
			public bool Primary;
		    /// <summary>
		    /// Numeric company id that Save uses in the location table's WHERE clause.
		    /// </summary>
		    private int gpCompanyID;
		    /// <summary>
		    /// Company database name; Save switches to it, and ToString shows it.
		    /// </summary>
		    private string database;

            /// <summary>
            /// Reads one row of the WizSetupPage query, by column name, from the reader's current
            /// position; the reader must be on a row.
            /// </summary>
            public LocationInfo(GSSqlDataReader dr, int gpCompanyID, string database)
			{
				locationID = dr.GetString("LOCATNID");
				EstablishmentName = dr.GetString("LOCATNNM");
				Address1 = dr.GetString("ADDRESS1");
				Address2 = dr.GetString("ADDRESS2");
				City = dr.GetString("CITY");
				State = dr.GetString("STATE");
				Zip = dr.GetString("ZIPCODE");
				Phone = dr.GetString("PHONE");
				County = dr.GetString("COUNTY");
				// FIRSTTIMEINDICATOR and UNITNUMBER come from the LEFT JOIN and may be null for
				// locations that have no saved row yet.
				FirstTime = dr.GetBool("FIRSTTIMEINDICATOR");
				UnitNumber = dr.GetString("UNITNUMBER");
                this.gpCompanyID = gpCompanyID;
                this.database = database;
			}

			public string LocationID
			{
				get
				{
					return locationID;
				}
			}

		    /// <summary>
		    /// Updates the location's name, address, county and phone in SY00600, then updates or
		    /// inserts its unit-number row in GSEEOLOCATIONS, all in the item's own database; the
		    /// connection passed in is left switched to that database afterwards.
		    /// </summary>
		    public void Save(SqlConnection con)
			{
				string Sql = "UPDATE SY00600 SET LOCATNNM = @name, ADDRESS1 = @address1, ADDRESS2 = @address2, CITY = @city, STATE = @state, ZIPCODE = @zip, COUNTY = @county, PHONE1 = @phone WHERE LOCATNID = @locationid AND CMPANYID = @companyid";

                // The connection is opened here if needed, since ChangeDatabase needs an open
                // connection.
                if (con.State != System.Data.ConnectionState.Open)
                {
                    con.Open();
                }

                // Without this switch the updates would go to whatever database the connection was
                // opened on.
                con.ChangeDatabase(database);
                using (SqlCommand cmd = CreateCommand(Sql, con))
                {
                    cmd.ExecuteNonQuery();
                }

				// GSEEOLOCATIONS is matched by location id alone; the count decides between update
				// and insert.
				Sql = "SELECT COUNT(*) FROM GSEEOLOCATIONS WHERE LOCATIONID = @locationid";
				int count;
				using (SqlCommand cmd = CreateCommand(Sql, con))
				{
					count = Convert.ToInt32(cmd.ExecuteScalar());
				}

				// Example: a count of 1 updates the existing row; a count of 0 inserts a new one,
				// which happens the first time an unsaved location is saved.
				if (count > 0)
				{
					Sql = "UPDATE GSEEOLOCATIONS SET UNITNUMBER = @unit, FIRSTTIMEINDICATOR = @firsttime, PHONE = @phone WHERE LOCATIONID = @locationid";
                    using (SqlCommand cmd = CreateCommand(Sql, con))
                    {
                        cmd.ExecuteNonQuery();
                    }
				}
				else
				{
					Sql = "INSERT INTO GSEEOLOCATIONS (LOCATIONID, UNITNUMBER, FIRSTTIMEINDICATOR, PHONE) VALUES (@locationid, @unit, @firsttime, @phone)";
                    using (SqlCommand cmd = CreateCommand(Sql, con))
                    {
                        cmd.ExecuteNonQuery();
                    }
				}
			}

			/// <summary>
			/// Builds a command carrying the full parameter set, so one helper serves all four
			/// statements in Save; parameters that a statement does not reference are left unused.
			/// </summary>
			private SqlCommand CreateCommand(string sql, SqlConnection con)
			{
				SqlCommand cmd = new SqlCommand(sql, con);
				// Null fields are sent as empty strings.
				cmd.Parameters.AddWithValue("@name", (object)EstablishmentName ?? string.Empty);
				cmd.Parameters.AddWithValue("@address1", (object)Address1 ?? string.Empty);
				cmd.Parameters.AddWithValue("@address2", (object)Address2 ?? string.Empty);
				cmd.Parameters.AddWithValue("@city", (object)City ?? string.Empty);
				cmd.Parameters.AddWithValue("@state", (object)State ?? string.Empty);
				cmd.Parameters.AddWithValue("@zip", (object)Zip ?? string.Empty);
				cmd.Parameters.AddWithValue("@county", (object)County ?? string.Empty);
				cmd.Parameters.AddWithValue("@phone", (object)Phone ?? string.Empty);
				cmd.Parameters.AddWithValue("@locationid", (object)LocationID ?? string.Empty);
				cmd.Parameters.AddWithValue("@companyid", gpCompanyID);
				cmd.Parameters.AddWithValue("@unit", (object)UnitNumber ?? string.Empty);
				// The flag is stored as 1 or 0.
				cmd.Parameters.AddWithValue("@firsttime", FirstTime ? 1 : 0);
				return cmd;
			}

			/// <summary>
			/// Text shown in the sorted list box, e.g. "LOC1(DB1)"; the list therefore sorts by
			/// location id first, then by database name.
			/// </summary>
			public override string ToString()
			{
				return String.Format("{0}({1})", LocationID, database);
			}
        }

        /// <summary>
        /// Runs one fixed batch of updates in each company database, then reloads the page so the
        /// list shows the stored values.
        /// </summary>
        private void bReset_Click(object sender, EventArgs e)
        {
            // The first statement blanks every unit number; the lines after it set specific values
            // for the listed location ids, so any location not listed ends up empty.
            string sql = "update gseeolocations set unitnumber = '' ";

            sql += " update gseeolocations set unitnumber = 'CB36233' where locationid = 'RS0001'";
            sql += " update gseeolocations set unitnumber = 'CB36222' where locationid = 'RS0002'";
            sql += " update gseeolocations set unitnumber = 'CB36277' where locationid = 'RS0004'";
            sql += " update gseeolocations set unitnumber = 'CB36211' where locationid = 'RS0008'";
            sql += " update gseeolocations set unitnumber = 'CB35881' where locationid = 'RS0012'";
            sql += " update gseeolocations set unitnumber = 'CB35917' where locationid = 'RS0015'";
            sql += " update gseeolocations set unitnumber = 'CB35892' where locationid = 'RS0016'";
            sql += " update gseeolocations set unitnumber = 'CB35908' where locationid = 'RS0017'";
            sql += " update gseeolocations set unitnumber = 'CB35870' where locationid = 'RS0019'";
            sql += " update gseeolocations set unitnumber = 'CB35980' where locationid = 'RS0020'";
            sql += " update gseeolocations set unitnumber = 'CB35971' where locationid = 'RS0021'";
            sql += " update gseeolocations set unitnumber = 'CB36013' where locationid = 'RS0026'";
            sql += " update gseeolocations set unitnumber = 'CB36002' where locationid = 'RS0027'";
            sql += " update gseeolocations set unitnumber = 'CB35962' where locationid = 'RS0028'";
            sql += " update gseeolocations set unitnumber = 'CB36145' where locationid = 'RS0203'";
            sql += " update gseeolocations set unitnumber = 'CB36167' where locationid = 'RS0204'";
            sql += " update gseeolocations set unitnumber = 'CB36180' where locationid = 'RS0206'";
            sql += " update gseeolocations set unitnumber = 'CB36178' where locationid = 'RS0207'";
            sql += " update gseeolocations set unitnumber = 'CB36497' where locationid = 'RS0208'";
            sql += " update gseeolocations set unitnumber = 'CB36101' where locationid = 'RS0209'";
            sql += " update gseeolocations set unitnumber = 'CB36893' where locationid = 'RS0210'";
            sql += " update gseeolocations set unitnumber = 'CB36907' where locationid = 'RS0211'";
            sql += " update gseeolocations set unitnumber = 'CB36916' where locationid = 'RS0212'";
            sql += " update gseeolocations set unitnumber = 'CB36486' where locationid = 'RS0301'";
            sql += " update gseeolocations set unitnumber = 'CB36503' where locationid = 'RS0304'";
            sql += " update gseeolocations set unitnumber = 'CB36512' where locationid = 'RS0305'";
            sql += " update gseeolocations set unitnumber = 'CB36521' where locationid = 'RS0306'";
            sql += " update gseeolocations set unitnumber = 'CB36530' where locationid = 'RS0307'";
            sql += " update gseeolocations set unitnumber = 'CB36411' where locationid = 'RS0308'";
            sql += " update gseeolocations set unitnumber = 'CB36200' where locationid = 'RS0309'";
            sql += " update gseeolocations set unitnumber = 'CB36301' where locationid = 'RS0310'";
            sql += " update gseeolocations set unitnumber = 'CB36290' where locationid = 'RS0311'";
            sql += " update gseeolocations set unitnumber = 'CB36321' where locationid = 'RS0312'";
            sql += " update gseeolocations set unitnumber = 'CB36310' where locationid = 'RS0313'";
            sql += " update gseeolocations set unitnumber = 'CB36332' where locationid = 'RS0315'";
            sql += " update gseeolocations set unitnumber = 'CB36354' where locationid = 'RS0316'";
            sql += " update gseeolocations set unitnumber = 'CB36343' where locationid = 'RS0317'";
            sql += " update gseeolocations set unitnumber = 'CB36255' where locationid = 'RS0318'";
            sql += " update gseeolocations set unitnumber = 'CB36244' where locationid = 'RS0319'";
            sql += " update gseeolocations set unitnumber = 'CB36860' where locationid = 'RS0321'";
            sql += " update gseeolocations set unitnumber = 'CB36842' where locationid = 'RS0322'";
            sql += " update gseeolocations set unitnumber = 'CB36851' where locationid = 'RS0323'";
            sql += " update gseeolocations set unitnumber = 'CB36871' where locationid = 'RS0324'";
            sql += " update gseeolocations set unitnumber = 'CB36882' where locationid = 'RS0325'";
            sql += " update gseeolocations set unitnumber = 'CB36824' where locationid = 'RS0328'";
            sql += " update gseeolocations set unitnumber = 'CB36833' where locationid = 'RS0329'";
            sql += " update gseeolocations set unitnumber = 'CB36705' where locationid = 'RS0330'";
            sql += " update gseeolocations set unitnumber = 'CB36695' where locationid = 'RS0331'";
            sql += " update gseeolocations set unitnumber = 'CB36684' where locationid = 'RS0332'";
            sql += " update gseeolocations set unitnumber = 'CB36365' where locationid = 'RS0333'";
            sql += " update gseeolocations set unitnumber = 'CB36741' where locationid = 'RS0334'";
            sql += " update gseeolocations set unitnumber = 'CB35991' where locationid = 'RS0401'";
            sql += " update gseeolocations set unitnumber = 'CB36585' where locationid = 'RS0402'";
            sql += " update gseeolocations set unitnumber = 'CB36574' where locationid = 'RS0403'";
            sql += " update gseeolocations set unitnumber = 'CB36563' where locationid = 'RS0404'";
            sql += " update gseeolocations set unitnumber = 'CB36552' where locationid = 'RS0405'";
            sql += " update gseeolocations set unitnumber = 'CB36541' where locationid = 'RS0406'";
            sql += " update gseeolocations set unitnumber = 'CB36952' where locationid = 'RS0501'";
            sql += " update gseeolocations set unitnumber = 'CB36934' where locationid = 'RS0502'";
            sql += " update gseeolocations set unitnumber = 'CB36943' where locationid = 'RS0503'";
            sql += " update gseeolocations set unitnumber = 'CB36046' where locationid = 'RS0504'";
            sql += " update gseeolocations set unitnumber = 'CB36925' where locationid = 'RS0505'";
            sql += " update gseeolocations set unitnumber = 'CB36387' where locationid = 'RS0601'";
            sql += " update gseeolocations set unitnumber = 'CB36402' where locationid = 'RS0602'";
            sql += " update gseeolocations set unitnumber = 'CB36398' where locationid = 'RS0603'";
            sql += " update gseeolocations set unitnumber = 'CB36376' where locationid = 'RS0604'";
            sql += " update gseeolocations set unitnumber = 'CB36815' where locationid = 'RS0701'";
            sql += " update gseeolocations set unitnumber = 'CB36783' where locationid = 'RS0705'";
            sql += " update gseeolocations set unitnumber = 'CB36794' where locationid = 'RS0706'";
            sql += " update gseeolocations set unitnumber = 'CB36806' where locationid = 'RS0707'";
            sql += " update gseeolocations set unitnumber = 'CB36772' where locationid = 'RS0709'";
            sql += " update gseeolocations set unitnumber = 'CB36622' where locationid = 'RS0710'";
            sql += " update gseeolocations set unitnumber = 'CB35852' where locationid = 'RS0801'";
            sql += " update gseeolocations set unitnumber = 'CB36970' where locationid = 'RS0802'";
            sql += " update gseeolocations set unitnumber = 'CB36961' where locationid = 'RS0803'";
            sql += " update gseeolocations set unitnumber = 'CB36464' where locationid = 'RS0804'";
            sql += " update gseeolocations set unitnumber = 'CB35861' where locationid = 'RS0805'";
            sql += " update gseeolocations set unitnumber = 'CB36070' where locationid = 'RS0901'";
            sql += " update gseeolocations set unitnumber = 'CB36057' where locationid = 'RS0902'";
            sql += " update gseeolocations set unitnumber = 'CB36068' where locationid = 'RS0903'";
            sql += " update gseeolocations set unitnumber = 'CB36081' where locationid = 'RS0906'";
            sql += " update gseeolocations set unitnumber = 'CB36092' where locationid = 'RS0907'";
            sql += " update gseeolocations set unitnumber = 'CB36035' where locationid = 'RS1001'";
            sql += " update gseeolocations set unitnumber = 'CB36420' where locationid = 'RS1102'";
            sql += " update gseeolocations set unitnumber = 'CB35926' where locationid = 'RS1103'";
            sql += " update gseeolocations set unitnumber = 'CB36453' where locationid = 'RS1105'";
            sql += " update gseeolocations set unitnumber = 'CB35944' where locationid = 'RS1201'";
            sql += " update gseeolocations set unitnumber = 'CB36288' where locationid = 'RS1301'";


            // State is read again here, so this handler does not depend on WizSetupPage having run
            // first.
            state = (GPState)State;
            using (SqlConnection con = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
            {
                List<string> companies = new List<string>();
                companies.Add(state.CompanyID);

                // The company list is replaced, not added to, so CompanyID is included only if it
                // is in state.Companies.
                if (state.CombineCompanies && state.Companies.Count > 0)
                {
                    companies = state.Companies;
                }

                foreach (string company in companies)
                {
                    // The batch uses unqualified table names, so it runs in whichever database the
                    // connection is switched to here.
                    con.ChangeDatabase(company);
                    SqlUtils.ExecuteNonQuery(sql, con);
                }
            }

            // Reload the list so the items and edit fields show the stored unit numbers.
            WizSetupPage(default(NavigationDirection));
        }
    }
}
