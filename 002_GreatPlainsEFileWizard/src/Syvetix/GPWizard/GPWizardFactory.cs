/*
 * Routes a multi-page tax filing wizard: given the id of the page just finished, it picks the next
 * cached page by reading and setting flags on a shared GPState. GetFirst works out the filing type
 * (annual, quarterly, monthly or date range) from the reporting period and may jump straight to a
 * report page. GetNext then walks fixed chains of report pages, in which each page tests only the
 * flags for the pages after it, and many chains end in a shared decision that fills error lists
 * and picks PreExport or Export. GetNextPageOfPortion is a separate router for single-portion
 * runs, keyed by portion, subtype and current page. Once NewWizard is set, or once the Export step
 * has initialized the e-file, page choice passes to the StandAloneFiler, which receives the
 * SelectedReports object filled by the report getters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Syvetix.WizardControl.WizardFactories;
using Syvetix.WizardControl;
using Syvetix.GPWizardCommon;
using Syvetix.GPWizardCommon.com.syvetix.www;

using System.Data.SqlClient;
using System.Data;

using Syvetix.StandAloneFiler;
using Syvetix.GSUtils;
using System.Collections;

namespace Syvetix.GPWizard
{
	/// <summary>
	/// Besides the GPState, routing depends on two fields of its own, dontskipcombine and
	/// efileInitialized, so one instance must serve a whole run for navigation to stay consistent.
	/// </summary>
	public class GPWizardFactory : MultiStateBaseFactory
	{
		/// <summary>
		/// Filled as a side effect of the YearlyReports, QuarterlyReports, MonthlyReports and
		/// OtherReports getters and handed to InitFromEFile in the Export step. Each getter sets
		/// only some of its flags, so values written by an earlier getter read stay as they were.
		/// </summary>
		private SelectedReports userSelected;
        /// <summary>
        /// Takes every page request in NewWizard mode, apart from the early exit for runs that are
        /// not real or hit an error. After Export has run, it also takes each GetNext id that has
        /// no case of its own.
        /// </summary>
        private StandAloneFiler.StandAloneFiler standAloneFiler;
		/// <summary>
		/// Set by the constructor and refreshed from GetState() in GetFirst. GetNext's NewWizard
		/// test and the report getters read this field, while most other routing reads GetState()
		/// directly.
		/// </summary>
		private GPState wizardState;
		/// <summary>
		/// Stays false until the Export step gets past its null checks. From then on, ids with no
		/// case in GetNext go to the filer instead of to the export decision.
		/// </summary>
		private bool efileInitialized = false;

		/// <summary>
		/// When true, GetPrepends returns the Intro page followed by a filing-type picker page;
		/// when false it returns an empty array.
		/// </summary>
		public bool PrependSlides = false;

        /// <summary>
        /// Shortcut to the static service held on GPState, which is shared by every instance of
        /// this factory.
        /// </summary>
        private GSService webService
        {
            get
            {
                return GPState.gsService;
            }
        }

		/// <summary>
		/// The filer's own state and fakeGPState are given to the base factory as extra states
		/// alongside state. The same GPState is also kept in wizardState, and a fresh
		/// SelectedReports is created for the report getters to fill.
		/// </summary>
		public GPWizardFactory(StandAloneFiler.StandAloneFiler saf, GPState state, FakeGPState fakeGPState)
			: base(state, new WizardState[] { saf.GetState(), fakeGPState })
		{
            standAloneFiler = saf;
			wizardState = state;
			userSelected = new SelectedReports();           
		}

        /// <summary>
        /// The picker page chosen here mirrors the one GetNext returns after Intro, so both places
        /// must agree if a filing type is added.
        /// </summary>
        public override WizardPage[] GetPrepends()
        {
            // Prepend pages are shown only on request. When none of the annual, quarterly,
            // date-range or monthly flags is set, the second entry in the returned array is null.
            if (PrependSlides == false)
                return new WizardPage[0];

            // The first filing flag that is set wins, checked in the order annual, quarterly, date
            // range, monthly. This is the same order the Intro case of GetNext uses.
            WizardPage reportSlide = null;
            GPState state = (GPState)this.GetState();
            if (state.AnnualFiling)
            {
                reportSlide = GetCachedPage("PickYearlyFiles");
            }
            else if (state.QuarterlyFiling)
            {
                reportSlide = GetCachedPage("PickFilingQuarterYear");
            }
            else if (state.DateRangeFiling)
            {
                reportSlide = GetCachedPage("ChooseDateRange");
            }
            else if (state.MonthlyFiling)
            {
                reportSlide = GetCachedPage("PickFilingMonthYear");
            }

            return new WizardPage[]{
                this.GetCachedPage("Intro"),
                reportSlide
            };
        }

        /// <summary>
        /// Chooses the first page. On a real run that is not NewWizard and has InitFilingPage set,
        /// it also classifies the reporting period and sets exactly one of the four filing flags.
        /// For annual and quarterly periods whose Type it recognizes, it also sets the matching
        /// report flag and jumps past Intro to that report's page.
        /// </summary>
        public override WizardPage GetFirst()
        {
            // Reloads the field so that later GetNext calls and the report getters see the state
            // as it is now.
            this.wizardState = (GPState)this.GetState();

            // Outside a real run, or when InitFilingPage is false, no flags change and the wizard
            // starts at Intro.
            if (wizardState.ForReal)
            {
                if (wizardState.NewWizard)
                {
                    // A new-style run starts at GenerateXml, which GetNext then hands to the
                    // filer's InitForNewBuild.
                    return this.GetCachedPage("GenerateXml");
                }
                else
                {
                    if (wizardState.InitFilingPage)
                    {
                        // Builds a year-month-day string without zero padding. For example, an end
                        // date of 31 March 2023 gives "2023-3-31".
                        wizardState.ReportingEndDate = string.Format("{0}-{1}-{2}", wizardState.ReportingPeriodEndDate.Year, wizardState.ReportingPeriodEndDate.Month, wizardState.ReportingPeriodEndDate.Day);

                        //---- add new default for the filing page - Annual
                        if (wizardState.ReportingPeriodBeginDate.Month == 1 && wizardState.ReportingPeriodEndDate.Month == 12)
                        {
                            // Only the months are compared, so any period that starts in January
                            // and ends in December counts as annual. For example, 15 January to 20
                            // December also qualifies.
                            wizardState.QuarterlyFiling = false;
                            wizardState.AnnualFiling = true;
                            wizardState.DateRangeFiling = false;
                            wizardState.MonthlyFiling = false;
                            // Annual filing always uses the end date's year and quarter 4.
                            wizardState.ReportingYear = wizardState.ReportingPeriodEndDate.Year;
                            wizardState.ReportingQuarter = 4;

                            // Only these two Type values get a direct jump. Any other Type leaves
                            // this block, and the period is tested again below.
                            switch (wizardState.Type)
                            {
                                case "Unemployment":
                                    wizardState.Report940 = true;
                                    return this.GetCachedPage("NineForty");
                                case "Annual Withholding":
                                    // Jurisdiction length picks the level. More than 6 characters
                                    // means local, 4 to 6 means state, and 3 or fewer is taken as
                                    // federal. Each level sets its own report flag before
                                    // returning its W-2 page.
                                    if (wizardState.Jurisdiction.Length > 6)
                                    {
                                        wizardState.ReportLocalW2 = true;
                                        return this.GetCachedPage("LocalW2Mapper");
                                    }
                                    //--- if in the state section, it's a state, if not a state, assume its FEDERAL
                                    else if (wizardState.Jurisdiction.Length > 3)
                                    {
                                        this.wizardState.ReportStateW2 = true;
                                        return this.GetCachedPage("StateW2Id");
                                    }
                                    else
                                    {
                                        this.wizardState.ReportFedW2 = true;
                                        return this.GetCachedPage("FedW2Options");
                                    }
                            }
                        }

                        //---- add new default for the filing page - Quarterly
                        DateTime endPlusOneDay = wizardState.ReportingPeriodEndDate.AddDays(1);
                        // A quarter is recognized when the day after the end date, moved back
                        // three months, equals the begin date and the end month is 3, 6, 9 or 12.
                        // For example, 1 April to 30 June 2023 gives 1 July, then 1 April, which
                        // matches. Full DateTime values are compared, so both dates must carry the
                        // same time of day.
                        if (endPlusOneDay.AddMonths(-3) == wizardState.ReportingPeriodBeginDate && wizardState.ReportingPeriodEndDate.Month %3 == 0)
                        {
                            wizardState.QuarterlyFiling = true;
                            wizardState.AnnualFiling = false;
                            wizardState.DateRangeFiling = false;
                            wizardState.MonthlyFiling = false;
                            wizardState.ReportingYear = wizardState.ReportingPeriodEndDate.Year;

                            // Integer division maps the end month to its quarter: 3/4+1 = 1, 6/4+1
                            // = 2, 9/4+1 = 3 and 12/4+1 = 4. The month is already known to be a
                            // multiple of 3.
                            wizardState.ReportingQuarter = (wizardState.ReportingPeriodEndDate.Month / 4)  + 1;

                            // Unemployment and Unemployment-Withholding both go to the SUTA
                            // report, and Withholding goes to the 941 report. Any other Type
                            // continues to the monthly test below.
                            switch (wizardState.Type)
                            {
                                case "Unemployment":
                                case "Unemployment-Withholding":
                                    wizardState.ReportSuta = true;
                                    return this.GetCachedPage("SUTAReport");
                                case "Withholding":
                                    wizardState.Report941 = true;
                                    return this.GetCachedPage("Form941Report");
                            }
                        }

                        // Monthly test: the day after the end date, moved back one month, must
                        // equal the begin date. For example, 1 to 28 February 2023 gives 1 March,
                        // then 1 February. Any period that reaches this test and is not a single
                        // month becomes a date-range filing.
                        if (wizardState.ReportingPeriodEndDate.AddDays(1).AddMonths(-1) == wizardState.ReportingPeriodBeginDate)
                        {
                            wizardState.QuarterlyFiling = false;
                            wizardState.AnnualFiling = false;
                            wizardState.DateRangeFiling = false;

                            wizardState.MonthlyFiling = true;
                        }
                        else
                        {
                            wizardState.QuarterlyFiling = false;
                            wizardState.AnnualFiling = false;
                            wizardState.DateRangeFiling = true;
                            wizardState.MonthlyFiling = false;
                        }
                    }
                }
            }
            // Reached for runs that are not real, when InitFilingPage is false, and after the
            // monthly or date-range defaults have been set.
            return this.GetCachedPage("Intro");
        }

        /// <summary>
        /// Routes a single-portion run, where portion is 1099, W2, W2Census or 1099Census and
        /// currentpage is the page just finished. Subtype matters only on TypeYear, where "R"
        /// selects 1099-R. This router does not use dontskipcombine or efileInitialized. It returns
        /// null when a portion has no route for currentpage, such as Export in the 1099 and W2
        /// portions, or for an unknown portion.
        /// </summary>
        public WizardPage GetNextPageOfPortion(string portion, string subtype, string currentpage)
        {
            try
            {

                GPState state = (GPState)this.GetState();
                // This router always clears UseMagNET, whereas the main switch in GetNext sets it
                // to true.
                state.UseMagNET = false;

                // TypeYear resets the report and filing flags for the chosen portion and forces an
                // annual, fourth-quarter filing before any database check.
                if (currentpage == "TypeYear")
                {
                    // For example, portion "1099" with subtype "R" gives Report1099 false and
                    // Report1099R true. Portion "W2G" gives Report1099 true unless the subtype is
                    // "R", in which case both flags are false.
                    state.Report1099 = (portion == "1099" || portion == "W2G") && (subtype != "R");
                    state.Report1099R = (portion == "1099") && (subtype == "R");
                    // Chained assignment switches all three W-2 levels on together for W2 and off
                    // for any other portion. The state level may be switched off again below.
                    state.ReportLocalW2 = state.ReportStateW2 = state.ReportFedW2 = portion == "W2";
                    state.ReportingQuarter = 4;
                    state.QuarterlyFiling = false;
                    state.DateRangeFiling = false;
                    state.AnnualFiling = true;
                    state.Report940 = state.Report941 = false;

                    using (SqlConnection connection = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
                    {
                        // The server version is stored here because the Ten99GPOptions route later
                        // branches on Version.Major.
                        state.Version = GreatPlains.GetVersion(connection);

                        // Only whether any row comes back matters. With no row, state W-2
                        // reporting is turned off even for a W2 portion.
                        string query = @"select FUTASUTA as State, Stat_Tax_ID as StateID, s.ESTIDNBR as StateID2 from UPR40100 id JOIN UPR10105 s on s.STATECD = id.FUTASUTA where STATEWGS > 0 group by FUTASUTA, Stat_Tax_ID, s.ESTIDNBR";
                        using (SqlDataAdapter adapter = new SqlDataAdapter(query, connection))
                        {
                            DataTable stateTable = new DataTable();
                            adapter.Fill(stateTable);

                            if (stateTable.Rows.Count == 0)
                            {
                                state.ReportStateW2 = false;
                            }
                        }
                    }

                    // With GSPackage "C", the FormsDetails page comes next and no error lists are
                    // filled yet. Any other package fills them now and carries on into the portion
                    // routing below with currentpage still "TypeYear".
                    if (state.RegistrationInfo.GSPackage == "C")
                    {
                        return this.GetCachedPage("FormsDetails");
                    }
                    else
                    {
                        // Fills the other and employee error lists and clears vendor errors, the
                        // same mix that the W2 portion's LocalW2Id step uses.
                        state.FillOtherErrors();
                        state.VendorErrors.Clear();
                        state.FillEmployeeErrors();
                    }

                }
                else if (currentpage == "FormsDetails" && state.CombineCompanies)
                {
                    // After FormsDetails, combining companies inserts the CombineCompanies page.
                    // Without it, FormsDetails goes on to the portion's first page.
                    return this.GetCachedPage("CombineCompanies");
                }

                // 1099 chain: basic information, then source, then source-specific options, ending
                // in an error check that sends the run to PreExport when any vendor or other error
                // exists.
                if (portion == "1099")
                {
                    switch (currentpage)
                    {
                        case "TypeYear":
                        case "CombineCompanies":
                        case "FormsDetails":
                            return this.GetCachedPage("Ten99BasicInformation");
                        case "Ten99BasicInformation":
                            return this.GetCachedPage("Ten99Source");
                        case "Ten99Source":
                            // Source1099Data picks the branch. The first value gets the GP
                            // options, "Tier" gets the Tier options, and any other value,
                            // including null, goes to the Excel import page.
                            if (state.Source1099Data == "Dynamics GP")
                                return this.GetCachedPage("Ten99GPOptions");
                            else
                            {
                                if(state.Source1099Data == "Tier")
                                    return this.GetCachedPage("Tier1099Options");
                                else
                                    return this.GetCachedPage("Ten99ExcelImport");
                            }
                        case "Tier1099Options":
                            return this.GetCachedPage("Ten99GPImport");
                        case "Ten99GPOptions":
                            // Servers with major version 10 or later skip Ten99GPOptions2 and its
                            // class map.
                            if (state.Version.Major >= 10)
                            {
                                return this.GetCachedPage("Ten99GPImport");
                            }
                            else
                            {
                                return this.GetCachedPage("Ten99GPOptions2");
                            }
                        case "Ten99GPOptions2":
                            if (state.UseVendorClassMapping)
                                return this.GetCachedPage("Ten99GPClassMap");
                            else
                                return this.GetCachedPage("Ten99GPImport");
                        case "Ten99GPClassMap":
                            return this.GetCachedPage("Ten99GPImport");
                        case "Ten99GPImport":
                            // An Excel source still needs its import page. Every other source runs
                            // the vendor error check here.
                            if (state.Source1099Data == "Excel Import")
                            {
                                return this.GetCachedPage("Ten99ExcelImport");
                            }
                            else
                            {
                                state.FillOtherErrors();
                                // Employee errors are cleared so that only vendor and other errors
                                // decide between PreExport and Export.
                                state.EmployeeErrors.Clear();
                                state.FillVendorErrors();

                                if(state.VendorErrors.Count > 0 || state.OtherErrors.Count > 0)
                                {
                                    return this.GetCachedPage("PreExport");
                                }
                                else
                                {
                                    return this.GetCachedPage("Export");
                                }
                            }
                        case "Ten99ExcelImport":
                            {
                                // This is the same vendor check as the non-Excel branch of
                                // Ten99GPImport.
                                state.FillOtherErrors();
                                state.EmployeeErrors.Clear();
                                state.FillVendorErrors();

                                if (state.VendorErrors.Count > 0 || state.OtherErrors.Count > 0)
                                {
                                    return this.GetCachedPage("PreExport");
                                }
                                else
                                {
                                    return this.GetCachedPage("Export");
                                }
                            }
                        case "PreExport":
                            return this.GetCachedPage("Export");
                    }
                }
                else if (portion == "W2")
                {
                    // W2 chain: other deductions, state, NJ and local pages in that order, each
                    // skipped when its flag is off, ending in the LocalW2Id error check.
                    switch (currentpage)
                    {
                        case "TypeYear":
                        case "CombineCompanies":
                        case "FormsDetails":
                        case "FedW2Options":
                            // FromFormsWizard skips the deduction, state, NJ and local pages and
                            // jumps straight to the LocalW2Id error check.
                            if (state.FromFormsWizard)
                            {
                                goto case "LocalW2Id";
                            }
                            
                            // Otherwise the first needed page wins. LocalW2Id is shown even when
                            // no other flag is set.
                            if (state.ReportOtherDed)
                            {
                                return this.GetCachedPage("OtherDeductionMapper");
                            }
                            else if (state.ReportStateW2)
                            {
                                return this.GetCachedPage("StateW2Id");
                            }
                            else if (state.UseNJOptions)
                            {
                                return this.GetCachedPage("NJStateW2");
                            }
                            else
                            {
                                return this.GetCachedPage("LocalW2Id");
                            }
                        case "OtherDeductionMapper":
                            // State W-2 is tested before FromFormsWizard here, so a forms-wizard
                            // run with state W-2 still sees StateW2Id after the deduction mapper.
                            if (state.ReportStateW2)
                            {
                                return this.GetCachedPage("StateW2Id");
                            }
                            else if (state.FromFormsWizard)
                            {
                                goto case "LocalW2Id";
                            }
                            else if (state.UseNJOptions)
                            {
                                return this.GetCachedPage("NJStateW2");
                            }
                            else
                            {
                                return this.GetCachedPage("LocalW2Id");
                            }
                        case "StateW2Id":
                            if (state.FromFormsWizard)
                            {
                                goto case "LocalW2Id";
                            }
                            else if (state.UseNJOptions)
                            {
                                return this.GetCachedPage("NJStateW2");
                            }
                            else
                            {
                                return this.GetCachedPage("LocalW2Id");
                            }
                        case "NJStateW2":
                            {
                                return GetCachedPage("LocalW2Id");
                            }
                        case "LocalW2Mapper":
                            {
                                // While combining companies in a real run and CompanyID differs
                                // from dbname, the mapper page is returned again in place of
                                // itself. Only when that condition fails does LocalW2Id follow.
                                if (state.CombineCompanies && state.ForReal && state.CompanyID != state.dbname)
                                {
                                    return GetCachedPage("LocalW2Mapper");
                                }
                                else
                                {
                                    return GetCachedPage("LocalW2Id");
                                }
                            }
                        case "LocalW2Id":
                            {
                                // Vendor errors are cleared so that employee and other errors
                                // alone choose between PreExport and W2Export.
                                state.FillOtherErrors();
                                state.VendorErrors.Clear();
                                state.FillEmployeeErrors();

                                if (state.EmployeeErrors.Count > 0 || state.OtherErrors.Count > 0)
                                {
                                    return this.GetCachedPage("PreExport");
                                }
                                else
                                {
                                    return this.GetCachedPage("W2Export");
                                }
                            }
                        case "PreExport":
                            return this.GetCachedPage("W2Export");
                    }
                }
                else if (portion == "W2Census")
                {
                        // W2Census sets its census flag on every call and returns null once Export
                        // has been reached.
                        state.ReportW2Census = true;
                        if (currentpage == "Export")
                        {
                            return null;
                        }
                        else
                        {
                            return this.GetCachedPage("Export");
                        }
                }
                else if (portion == "1099Census")
                {
                    // Unlike W2Census, the 1099 census flag is set only on the way to Export.
                    if (currentpage == "Export")
                    {
                        return null;
                    }
                    else
                    {
                        state.Report1099Census = true;
                        return this.GetCachedPage("Export");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with the portion name, then rethrows so the wizard still sees
                // the exception.
                Logger.WriteToLog(
                        ex,
                        "An error occured which made it to the Wizard Factory (in " + portion + " portion mode)." +
                            "  Generally these errors are fatal and come out of one of the Wizard Pages.  See the stack trace and message below."
                    );
                throw ex;
            }

            // Reached when no portion branch returned a page.
            return null;
        }

		/// <summary>
		/// Main router, where id is the page just finished. In NewWizard mode the filer decides.
		/// Otherwise a switch maps id to the next page, and many branches end by goto in the shared
		/// Ten99ExcelImport case, which picks Export or PreExport. Each chain page tests only the
		/// flags of the pages after it, so a page added to a chain needs its flag test in every
		/// earlier case of that chain.
		/// </summary>
		public override WizardPage GetNext(string id)
		{
            // there's no web service component here so we just generate an XML
            // and just keep doing GetFirsts until we're done and generate
            // the next xml file.
            try
            {
                if (wizardState.NewWizard)
                {
                    // A NewWizard run that is not real, or that has hit an unexpected error,
                    // returns null here.
                    if (!wizardState.ForReal || wizardState.UnexpectedError)
                    {
                        return null;
                    }

                    switch (id)
                    {
                        case "GenerateXml":
                        {
                            // GenerateXml hands the state's submission details to the filer, and
                            // the page the filer returns becomes the next one.
                            return standAloneFiler.InitForNewBuild(
                            this.wizardState.XmlFile, this.wizardState.AtlasID, this.wizardState.SubmissionType
                            , this.wizardState.Jurisdiction, this.wizardState.Type, this.wizardState.ReturnName
                            , this.wizardState.AgencyName, this.wizardState.DueDate, this.wizardState.ReportingPeriodBeginDate
                            , this.wizardState.ReportingPeriodEndDate, this.wizardState.CompanyName
                            , this.wizardState.RegistrationInfo, this.wizardState.OtherSubmissionInfo);
                        }
                        default:
                        {
                            // Every other id in NewWizard mode is routed by the filer.
                            WizardPage nextpage = standAloneFiler.GetNextPageOfPortion(id);
                            return nextpage;
                        }
                    }
                }

                GPState state = this.GetState() as GPState;
                // Set on every call that is not NewWizard. The Export case clears it again before
                // testing it.
                state.UseMagNET = true;			
			
                switch (id)
                {
                    case "PreExport":
                        {
                            return GetCachedPage("Export");
                        }
                    case "Intro":
                        {
                            // Filing flags are checked in the order annual, quarterly, date range,
                            // monthly. With no filing flag set, null is returned.
                            if (state.AnnualFiling)
                            {
                                return GetCachedPage("PickYearlyFiles");
                            }
                            else if (state.QuarterlyFiling)
                            {
                                return GetCachedPage("PickFilingQuarterYear");
                            }
                            else if (state.DateRangeFiling)
                            {
                                return GetCachedPage("ChooseDateRange");
                            }
                            else if (state.MonthlyFiling)
                            {
                                return GetCachedPage("PickFilingMonthYear");
                            }
                            else
                            {
                                return null;
                            }
                        }
                    case "CombineCompanies":
                        {//everything else flows out of combine so I combined the navigation

                            //---- if annual need to check everywhere
                            if (state.AnnualFiling)
                            {
                                // Clearing dontskipcombine before jumping into the picker case
                                // stops that case from returning CombineCompanies again, and the
                                // picker case sets the flag back to true. Example: for an annual
                                // run with CombineCompanies, PickYearlyFiles returns
                                // CombineCompanies, then this case jumps back into
                                // PickYearlyFiles, which now goes on to the first needed report
                                // page. Monthly filing has no branch here and gets null.
                                dontskipcombine = false;
                                goto case "PickYearlyFiles";
                            }
                            else if (state.QuarterlyFiling)
                            {
                                dontskipcombine = false;
                                goto case "PickFilingQuarterYear";
                            }
                            else if (state.DateRangeFiling)
                            {
                                dontskipcombine = false;
                                goto case "ChooseDateRange";
                            }

                            //---- otherwise return null
                            return null;
                        }
                        
                    case "PickYearlyFiles":
                        {
                            //---- need to check the combine page first and if it has not been skipped, we return that
                            if (state.CombineCompanies && dontskipcombine)
                            {
                                return GetCachedPage("CombineCompanies");
                            }

                            //---- now reset
                            dontskipcombine = true;

                            // The first needed annual page wins: federal W-2 options, state W-2,
                            // local W-2 mapper, 940, then 1099. With none of these set, null is
                            // returned.
                            if (state.ReportFedW2)
                            {
                                return GetCachedPage("FedW2Options");
                            }
                            else if (state.ReportStateW2)
                            {
                                return GetCachedPage("StateW2Id");
                            }
                            else if(state.ReportLocalW2)
                            {
                                return this.GetCachedPage("LocalW2Mapper");
                            }
                            else if(state.Report940)
                            {
                                return this.GetCachedPage("NineForty");
                            }
                            else if (state.Report1099 || state.Report1099R)
                            {
                                return GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                return null;
                            }
                        }
                    case "Ten99BasicInformation":
                        {
                            return GetCachedPage("Ten99Source");
                        }
                    case "Ten99Source":
                        // Uses the same source split as GetNextPageOfPortion.
                        if (state.Source1099Data == "Dynamics GP")
                        {
                            return GetCachedPage("Ten99GPOptions");
                        }
                        else
                        {
                            if(state.Source1099Data == "Tier")
                            {
                                return GetCachedPage("Tier1099Options");
                            }
                            else
                            {
                                return GetCachedPage("Ten99ExcelImport");
                            }
                        }
                    case "Tier1099Options":
                        {
                            return GetCachedPage("Ten99GPImport");
                        }
                    case "Ten99GPOptions":
                        // Major version 10 or later skips the second options page and the class
                        // map.
                        if (state.Version.Major >= 10)
                        {
                            return GetCachedPage("Ten99GPImport");
                        }
                        else
                        {
                            return GetCachedPage("Ten99GPOptions2");
                        }
                    case "Ten99GPOptions2":
                        if (state.UseVendorClassMapping)
                        {
                            return GetCachedPage("Ten99GPClassMap");
                        }
                        else
                        {
                            return GetCachedPage("Ten99GPImport");
                        }
                    case "Ten99GPClassMap":
                        {
                            return GetCachedPage("Ten99GPImport");
                        }
                    case "Ten99GPImport":
                        {
                            // An Excel source still needs its import page. Other sources go
                            // straight to the export decision.
                            if(state.Source1099Data == "Excel Import")
                            {
                                return GetCachedPage("Ten99ExcelImport");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "FedW2PinYear":
                        // Without UseFederalW2Options, the options page is skipped and routing
                        // continues as if it had been finished.
                        if(!state.UseFederalW2Options)
                        {
                            goto case "FedW2Options";
                        }
                        else
                        {
                            return GetCachedPage("FedW2Options");
                        }
                    case "FedW2Options":
                        // From here each W-2 page tests only what follows it: other deductions,
                        // state, local mapper, 940, 1099, then the export decision.
                        if(state.ReportOtherDed)
                        {
                            return GetCachedPage("OtherDeductionMapper");
                        }
                        else
                        {
                            if (state.ReportStateW2)
                            {
                                return GetCachedPage("StateW2Id");
                            }
                            else if (state.ReportLocalW2)
                            {

                                return this.GetCachedPage("LocalW2Mapper");
                            }
                            else if (state.Report940)
                            {

                                return this.GetCachedPage("NineForty");
                            }
                            else if (state.Report1099 || state.Report1099R)
                            {
                                return this.GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "StateW2Id":
                        // NJStateW2 comes before the local mapper when NJ options are on, and the
                        // NJ case then continues the same chain.
                        if (state.UseNJOptions)
                        {
                            return GetCachedPage("NJStateW2");
                        }
                        else
                        {
                            if (state.ReportLocalW2)
                            {

                                return this.GetCachedPage("LocalW2Mapper");
                            }
                            else if (state.Report940)
                            {

                                return this.GetCachedPage("NineForty");
                            }
                            else if (state.Report1099 || state.Report1099R)
                            {
                                return this.GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "NJStateW2":
                        {
                            if (state.ReportLocalW2)
                            {

                                return this.GetCachedPage("LocalW2Mapper");
                            }
                            else if (state.Report940)
                            {

                                return this.GetCachedPage("NineForty");
                            }
                            else if (state.Report1099 || state.Report1099R)
                            {
                                return this.GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                            
                        }

                    case "LocalW2Mapper":
                        {
                            // Uses the same repeat rule as the LocalW2Mapper case in
                            // GetNextPageOfPortion.
                            if (state.CombineCompanies && state.ForReal && state.CompanyID != state.dbname)
                            {
                                return GetCachedPage("LocalW2Mapper");
                            }
                            else
                            {
                                return GetCachedPage("LocalW2Id");
                            }

                            
                        }
                    case "LocalW2Id":
                        {
                            // A quarterly local W-2 always finishes at the Export decision. In
                            // annual filing, 940 and then 1099 or 1099-R follow.
                            if (state.QuarterlyFiling)
                            {
                                goto case "Ten99ExcelImport";
                            }
                            else if (state.Report940 && state.AnnualFiling)
                            {
                                return this.GetCachedPage("NineForty");
                            }
                            else if ((state.Report1099 || state.Report1099R) && state.AnnualFiling)
                            {
                                return this.GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "OtherDeductionMapper":
                        {
                            // Resumes the annual chain at the state page.
                            if (state.ReportStateW2)
                            {
                                return GetCachedPage("StateW2Id");
                            }
                            else if (state.ReportLocalW2)
                            {
                                return this.GetCachedPage("LocalW2Mapper");
                            }
                            else if (state.Report940)
                            {

                                return this.GetCachedPage("NineForty");
                            }
                            else if (state.Report1099 || state.Report1099R)
                            {
                                return this.GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }

                            
                        }
                    case "NineForty":
                        {
                            // 940 is followed only by the 1099 pages or by the export decision.
                            if (state.Report1099 || state.Report1099R)
                            {
                                return this.GetCachedPage("Ten99BasicInformation");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "ChooseDateRange":
                        {
                            // Date-range chain: the same combine handshake as PickYearlyFiles,
                            // then new hire options, EEO instructions, 401(k), CES, then the
                            // export decision.
                            if (state.CombineCompanies && dontskipcombine)
                            {
                                return GetCachedPage("CombineCompanies");
                            }
                            dontskipcombine = true;
                            if (state.ReportNewHire)
                            {
                                return GetCachedPage("NewHireAdvancedOptions");
                            }
                            else if (state.ReportEEO)
                            {
                                return GetCachedPage("Instructions");
                            }
                            else if (state.Report401k)
                            {
                                return GetCachedPage("FourOhOneK");
                            }
                            else if (state.ReportCES)
                            {
                                return GetCachedPage("CESOptions");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "NewHireAdvancedOptions":
                        {
                            if (state.ReportEEO)
                            {
                                return GetCachedPage("Instructions");
                            }
                            else if (state.Report401k)
                            {
                                return GetCachedPage("FourOhOneK");
                            }
                            else if (state.ReportCES)
                            {
                                return GetCachedPage("CESOptions");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "FourOhOneK":
                        {
                            // Both 401(k) pages lead to the mapper, which continues to CES or the
                            // export decision.
                            return GetCachedPage("FourOhOneKMapper");
                        }
                    case "FourOhOneKAdvancedOptions":
                        {
                            return GetCachedPage("FourOhOneKMapper");
                        }
                    case "FourOhOneKMapper":
                        {
                            if (state.ReportCES)
                            {
                                return GetCachedPage("CESOptions");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "Instructions":
                        {
                            // EEO pages run in a fixed order: instructions, eligibility, login,
                            // employee mapping, site questions, then single or multi details.
                            return GetCachedPage("EligibilityQuestions");
                        }
                    case "EligibilityQuestions":
                        {
                            return GetCachedPage("Login");
                        }
                    case "Login":
                        {
                            return GetCachedPage("EEO_MapEmployees");
                        }
                    case "EEO_MapEmployees":
                        {
                            return GetCachedPage("SiteQuestions");
                        }
                    case "SiteQuestions":
                        {
                            // EEOSingleFiler picks SingleDetails. Both detail pages then continue
                            // with 401(k), CES or the export decision.
                            if (state.EEOSingleFiler)
                            {
                                return GetCachedPage("SingleDetails");
                            }
                            else
                            {
                                return GetCachedPage("MultiSetup");
                            }
                        }
                    case "MultiSetup":
                        {
                            if (state.Report401k)
                            {
                                return GetCachedPage("FourOhOneK");
                            }
                            else if (state.ReportCES)
                            {
                                return GetCachedPage("CESOptions");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "SingleDetails":
                        {
                            if (state.Report401k)
                            {
                                return GetCachedPage("FourOhOneK");
                            }
                            else if (state.ReportCES)
                            {
                                return GetCachedPage("CESOptions");
                            }
                            else
                            {
                                goto case "Ten99ExcelImport";
                            }
                        }
                    case "PickFilingMonthYear":
                        {
                            // Monthly filing has no combine check. The 1099 branch sets the source
                            // value so that Ten99GPImport takes its non-Excel path into the export
                            // decision.
                            if (state.ReportAct32LocalW2)
                            {
                                return GetCachedPage("AtlasLocalW2Mapper");
                            }
                            else if(state.Report1099)
                            {
                                state.Source1099Data = "Dynamics GP";
                                return GetCachedPage("Ten99GPImport");
                            }
                            else if (state.ReportMonthlySuta)
                            {
                                return GetCachedPage("SUTAReport");
                            }
                            else
                            {
                                return null;
                            }
                        }
                    case "AtlasLocalW2Mapper":
                        {
                            // Act32 chain, reached from the monthly or quarterly picker:
                            // AtlasLocalW2Mapper, HQandEEPSDMapper, PSDWorkMapper,
                            // PAAgencyAccount, then Export directly with no error check.
                            return GetCachedPage("HQandEEPSDMapper");
                        }
                    case "HQandEEPSDMapper":
                        {
                            // A connection is opened only to count the locations returned for
                            // "PA". With none, the PSDWorkMapper page is skipped by jumping to its
                            // case, which returns PAAgencyAccount. The connection is disposed when
                            // the using block is left, by either the return or the goto.
                            using (SqlConnection connection = GreatPlains.GetSqlConnection(state.servername, state.dbname, state.username, state.password))
                            {
                                var gpansiLocations = GreatPlains.GetGPLocations(connection, "PA");
                                if (gpansiLocations.Count > 0)
                                {
                                    return GetCachedPage("PSDWorkMapper");
                                }
                                else
                                {
                                    goto case "PSDWorkMapper";
                                }
                            }
                        }
                    case "PSDWorkMapper":
                        {
                            return GetCachedPage("PAAgencyAccount");
                        }
                    case "PAAgencyAccount":
                        {
                            return GetCachedPage("Export");
                        }

				    case "PickFilingQuarterYear":
				        {
                            //---- from here we go either combine if skip flag not highest OR combine if annual has not been skipped
                            if (state.CombineCompanies && dontskipcombine)
                            {
                                return GetCachedPage("CombineCompanies");
                            }

						    dontskipcombine = true;

							if (state.ReportAct32LocalW2)
							{
							    return GetCachedPage("AtlasLocalW2Mapper");
							}
							else if (state.ReportSuta)
							{
								return this.GetCachedPage("SUTAReport");
							}
							else if(state.Report941)
							{
								return this.GetCachedPage("Form941Report");
							}
							else if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
						    else
						    {
						        goto case "Ten99ExcelImport";
						    }
						}
				    case "SUTAReport":
						{
							// SUTA chain, in order: SUTAOptions, SutaOptions2,
							// FLEducationalContractorSetup, TaxDeposits, Form941Report,
							// LocalW2Mapper, then the export decision. Each later case repeats the
							// tail of this list from its own position.
							if(state.AdditionalOptions)
							{
								return this.GetCachedPage("SUTAOptions");
							}
							else if(state.IAReportingUnitNumber)
							{
								return this.GetCachedPage("SutaOptions2");
							}
							else if(state.NeedsTaxDeposits)
							{
								return this.GetCachedPage("TaxDeposits");
							}
							else if(state.Report941)
							{
								return this.GetCachedPage("Form941Report");
							}
							else if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
							else
							{
								goto case "Ten99ExcelImport";
							}
						}
					case "SUTAOptions":
						{
							if(state.IAReportingUnitNumber)
							{
								return this.GetCachedPage("SutaOptions2");
							}
							else if(state.NeedsFLEducationalContractorSetup && state.EducationalContractor)
							{
								return this.GetCachedPage("FLEducationalContractorSetup");
							}
							else if(state.NeedsTaxDeposits)
							{
								return this.GetCachedPage("TaxDeposits");
							}
							else if(state.Report941)
							{
								return this.GetCachedPage("Form941Report");
							}
							else if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
							else
							{
								goto case "Ten99ExcelImport";
							}
						}
					case "SutaOptions2":
						{
							if(state.NeedsFLEducationalContractorSetup && state.EducationalContractor)
							{
								return this.GetCachedPage("FLEducationalContractorSetup");
							}
							else if(state.NeedsTaxDeposits)
							{
								return this.GetCachedPage("TaxDeposits");
							}
							else if(state.Report941)
							{
								return this.GetCachedPage("Form941Report");
							}
							else if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
							else
							{
								goto case "Ten99ExcelImport";
							}
						}
					case "FLEducationalContractorSetup":
						{
							if(state.NeedsTaxDeposits)
							{
								return this.GetCachedPage("TaxDeposits");
							}
							else if(state.Report941)
							{
								return this.GetCachedPage("Form941Report");
							}
							else if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
							else
							{
								goto case "Ten99ExcelImport";
							}
						}
					case "TaxDeposits":
						{
							if(state.Report941)
							{
								return this.GetCachedPage("Form941Report");
							}
							else if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
							else
							{
								goto case "Ten99ExcelImport";
							}
						}
					case "Form941Report":
						{
							// The 941 report is followed only by the quarterly local W-2 mapper or
							// by the export decision.
							if(state.ReportQuarterlyLocalW2)
							{
								return this.GetCachedPage("LocalW2Mapper");
							}
							else
							{
								goto case "Ten99ExcelImport";
							}
						}
			
					case "Export":
						{
							// UseMagNET is cleared just before the test, so FromFormsWizard alone
							// decides whether Export returns null here.
							state.UseMagNET = false;
							if(state.UseMagNET || state.FromFormsWizard)
							{
								return null;
							}

							// Reading one of the report properties is what fills userSelected for
							// InitFromEFile. The table itself is only tested for null, which
							// happens when no filing flag is set.
							Hashtable reports = null;
							if(state.AnnualFiling)
							{
								reports = this.YearlyReports;
							}
							else if(state.QuarterlyFiling)
							{
								reports = this.QuarterlyReports;
							}
							else if(state.DateRangeFiling)
							{
								reports = this.OtherReports;
							}
                            else if (state.MonthlyFiling)
                            {
                                reports = this.MonthlyReports;
                            }

							if(reports == null)
							{
								return null;
							}
							
							// From now on, ids with no case of their own go to the filer through
							// the default case.
							efileInitialized = true;

							// if we're here, this means we came in from GenerateXml
							// and we need to find a new XML file
							if(state.ExportXML != null)
							{
                                // InitFromEFile receives the userSelected flags just filled, and
                                // the page it returns becomes the next one.
                                return standAloneFiler.InitFromEFile(
                                state.ExportXML, userSelected, state.GetReportingDate(), state.CompanyName, state.RegistrationInfo);	
							}
							else
							{
								return null;
							}
						}
					// Shared export decision, reached by goto from many cases; the
					// Ten99ExcelImport and QuarterlyLocalW2 pages also land here when they finish.
					case "Ten99ExcelImport":
					case "QuarterlyLocalW2":
					{
						// might be either Export or PreExport
						if(state.ForReal)
						{
							// Quarterly runs with neither SUTA nor quarterly local W-2 skip the
							// error check. For example, a 941-only quarter goes straight to
							// Export.
							if(state.QuarterlyFiling == true && state.ReportSuta == false && state.ReportQuarterlyLocalW2 == false)
							{
								return this.GetCachedPage("Export");
							}
							
							// Annual runs with no W-2 or 1099 flag, such as 940 only, also skip
							// the error check.
							if(state.AnnualFiling == true && state.ReportFedW2 == false && state.ReportStateW2 == false && state.ReportLocalW2 == false && state.Report1099 == false && state.Report1099R == false)
							{
								return this.GetCachedPage("Export");
							}

                            // All three error lists are filled here, unlike the portion router,
                            // which clears one of them.
                            state.FillOtherErrors();
							state.FillEmployeeErrors();
							state.FillVendorErrors();
							
							if(state.EmployeeErrors.Count > 0 || state.VendorErrors.Count > 0 || state.OtherErrors.Count > 0)
							{
								return this.GetCachedPage("PreExport");
							}
						}
						// Runs that are not real always go to Export.
						return this.GetCachedPage("Export");
					}
					default:
					{
						// Before Export has initialized the e-file, an id with no case is treated
						// as the end of a chain and sent to the export decision. After that, it
						// belongs to the filer.
						if(!efileInitialized)
						{
							goto case "Ten99ExcelImport";
						}

						// if we're here, this means we just finished export.xml and we need
						// to move on to reminder.xml
						WizardPage page;
						page = standAloneFiler.GetNextPageOfPortion(id);
						return page;
					}
				}
			}
			catch(Exception ex)
			{
				Logger.WriteToLog(
						ex,
						"An error occured which made it to the Wizard Factory.  Generally these errors are fatal and come out of one of the Wizard Pages." + 
							"  See the stack trace and message below."
					);
				// A bare throw keeps the original exception for the wizard after logging.
				throw;
			}
		}

		/// <summary>
		/// Annual report set, read from the wizardState field. The "1099" table entry ignores
		/// 1099-R, while userSelected._1099 includes it. The "eeo" entry has no userSelected
		/// counterpart.
		/// </summary>
		private Hashtable YearlyReports
		{
			get
			{
				Hashtable table = new Hashtable();
				//Table matches the documents in / Packages/_?
				table.Add("w2", wizardState.ReportFedW2 || wizardState.ReportStateW2);
				table.Add("localw2", wizardState.ReportLocalW2);
				table.Add("94x", wizardState.Report940);
				table.Add("1099", wizardState.Report1099);
				table.Add("eeo", wizardState.ReportEEO);

				userSelected.FederalW2 = wizardState.ReportFedW2;
				userSelected.StateW2 = wizardState.ReportStateW2;
				userSelected.LocalW2 = wizardState.ReportLocalW2;
				userSelected._940 = wizardState.Report940;
				userSelected._1099 = wizardState.Report1099 || wizardState.Report1099R;

				return table;
			}
		}
		
		/// <summary>
		/// Quarterly set. MultipleWorksite mirrors ReportSuta. LocalW2 is on for either quarterly
		/// local W-2 or Act32, and QuarterlyAct32 records the Act32 case on its own.
		/// </summary>
		private Hashtable QuarterlyReports
		{
			get
			{
				Hashtable table = new Hashtable();
				//Table matches the documents in / Packages/_?
				table.Add("suta", wizardState.ReportSuta);
				table.Add("94x", wizardState.Report941);
				table.Add("localw2", wizardState.ReportQuarterlyLocalW2);

				userSelected.SUTA = wizardState.ReportSuta;
				userSelected.MultipleWorksite = wizardState.ReportSuta;
				userSelected._941 = wizardState.Report941;
				userSelected.LocalW2 = wizardState.ReportQuarterlyLocalW2 || wizardState.ReportAct32LocalW2;
				userSelected.QuarterlyAct32 = wizardState.ReportAct32LocalW2;
				return table;
			}
		}

		//---- add a hashtable for the 'RUN&GO' for monthly filing
		private Hashtable MonthlyReports
		{
			// The monthly getter ignores the state's flags and switches on local W-2, monthly
			// Act32 and monthly SUTA on every read.
			get
			{
				//---- table requires EFormat/ElementName
				Hashtable table = new Hashtable();
				//Table matches the documents in / Packages/_?
				table.Add("localw2", true);

				userSelected.LocalW2 = true;
				userSelected.MonthlyAct32 = true;
				userSelected.MonthlySUTA = true;

				return table;
			}
		}

		/// <summary>
		/// Date-range set: new hire, 401(k) and SSNV, the last stored under the table key "evs".
		/// ReportEEO and ReportCES are not copied here.
		/// </summary>
		private Hashtable OtherReports
		{
			get
			{
				Hashtable table = new Hashtable();
				//Table matches the documents in / Packages/_?
				table.Add("newhire", wizardState.ReportNewHire);
				table.Add("401k", wizardState.Report401k);
				table.Add("evs", wizardState.ReportSSNV);
				
				userSelected.NewHire = wizardState.ReportNewHire;
				userSelected._401K = wizardState.Report401k;
				userSelected.SSNV = wizardState.ReportSSNV;
				return table;
			}
		}
        /// <summary>
        /// Starts true so that a picker case returns CombineCompanies first. The CombineCompanies
        /// case clears it just before jumping back, and the picker case sets it true again, so the
        /// handshake repeats on every later pass through a picker.
        /// </summary>
        private bool dontskipcombine = true;
	}
}
