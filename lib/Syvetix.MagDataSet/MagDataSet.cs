/*
 * Builds the schema of the extracted payroll data set. The constructor creates each table through
 * Table, which parses a compact column spec into typed columns and a primary key and appends the
 * table to Tables, with Numbered expanding repeated column families into that spec. Once all
 * tables exist, every table except CompanyInfo gets a foreign key to CompanyInfo's CompanyID, so a
 * company's row must be present before its other rows are added. The sums flag passed for each
 * table decides whether rows sharing a key are added together when companies are combined.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Syvetix.GSUtils;

namespace Syvetix
{
	/// <summary>
	/// The extracted payroll data of one or more companies, one DataTableEx per kind of record.
	/// Every table carries the CompanyID of a company in CompanyInfoTable. Column types are
	/// written after a colon: m decimal, i int, b bool, d date; text otherwise.
	/// </summary>
	public partial class MagDataSet : DataSet
	{
		/// <summary>
		/// The parent of every other table: each foreign key points at its CompanyID, and
		/// CombineCompanies removes a company by deleting its row here.
		/// </summary>
		public DataTableEx CompanyInfoTable;
		public DataTableEx EmployeeInfoTable;
		public DataTableEx CompanySutaTable;
		public DataTableEx EmployeeSutaInfo;
		public DataTableEx CompanyStateW2;
		public DataTableEx EmployeeStateW2;
		public DataTableEx CompanyFedW2;
		public DataTableEx EmployeeFedW2;
		public DataTableEx CompanyLocalW2;
		public DataTableEx EmployeeLocalW2;
		public DataTableEx Company1099Info;
		public DataTableEx Vendor1099Info;
		public DataTableEx VendorInfo;
		public DataTableEx Company940;
		public DataTableEx Company940StateCreditReductions;
		public DataTableEx Company941;
		public DataTableEx CompanyContribution401k;
		public DataTableEx EmployeeContribution401k;
		public DataTableEx CompanyCurrentEmploymentStatisticsInfo;
		public DataTableEx CompanyEEOInfo;
		public DataTableEx CompanyEParameters;
		public DataTableEx CompanyNewHire;
		public DataTableEx CompanySSNVInfo;
		public DataTableEx CompanyWorksiteInfo;
		public DataTableEx EmployeeOtherDeduction;
		public DataTableEx EmployeeStateOtherInfo;
		/// <summary>
		/// Liabilities and Payments have no primary key, so GetUpdateRows finds nothing for them
		/// and every row passed to UpdateRow, AddandCombine or CombineCompanies is added as a new
		/// row.
		/// </summary>
		public DataTableEx Liabilities;
		public DataTableEx Payments;
		public DataTableEx PayrollTaxTable;
		public DataTableEx SpecialTable;

		/// <summary>
		/// Maps the type letter after a colon in a column spec to a column type; an unlisted letter
		/// throws KeyNotFoundException in Table, and a column with no letter is a string.
		/// </summary>
		private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>
		{
			{ "m", typeof(decimal) }, { "i", typeof(int) }, { "b", typeof(bool) }, { "d", typeof(DateTime) }
		};

		/// <summary>
		/// The base name becomes DataSetName, which XMLExport writes as the root element.
		/// </summary>
		public MagDataSet() : base("MagDataSet")
		{
			CompanyInfoTable = Table("CompanyInfo", false, "CompanyID",
				"CompanyName IsSubmitter ReportingDate CreationDate EIN ContactName ContactPhone ContactPhoneExt ContactFax ContactEmail"
				+ " cAddress1 cAddress2 cCity cCountyCode cState cZip cZipExtension cPSDCode TerminatingBusinessIndicator PeoAsoDyn"
				+ " DefaultHealthInsuranceAvailableIndicator DefaultDependentHealthInsuranceAvailableIndicator");
			// With sums false, CombineCompanies keeps the submitter's employee row when both
			// companies use the same EmployeeID; CombineSSNWages looks employees up here by
			// CompanyID and EmployeeID to read their SSN.
			EmployeeInfoTable = Table("EmployeeInfo", false, "CompanyID EmployeeID",
				"EmployeeID SSN LastName FirstName MiddleName PaternalSurname MaternalSurname eAddress1 eAddress2 eCity eState eZip eZipExtension"
				+ " eCountyCode eCountryCode eForeignAddressIndicator eForeignState eForeignPostal eHomePhone eWorkPhone eWorkPhoneExt Email"
				+ " BirthDate:d Gender MaritalStatus SpouseSSN Ethnicity Department Division LocationID WorksiteID Occupation JobClass"
				+ " EmploymentType EmployeeStatus ReasonEmployeeInactivated HireDate:d RehireDate:d TerminationDate:d LastDayWorked:d"
				+ " HealthInsuranceAvailableDate:d HealthInsuranceAvailableIndicator StateEmployed ExemptFromFederalTaxes:i NumberOfExemptions:i"
				+ " AdditionalWithholding:m EstimatedWithholding:m HIREQualifiedIndicator:b OfficerIndicator:b SalaryFrequency Salary:m HourlySalary"
				+ " eUserDef1 eUserDef2 ePSDCode");
			// ReCalculateTaxableSutaWages finds the wage base here by CompanyID and State; a
			// missing row, or a null or non-positive SutaWageBase, leaves that employee's state
			// untouched.
			CompanySutaTable = Table("CompanySuta", false, "CompanyID State",
				"State StateSutaID FilingEntityCode SutaTaxRate:m SutaWageBase:m DefaultCountyCode");
			// The Annual, Quarterly and Period column families must keep these exact names,
			// because ReCalculateTaxableSutaWages builds each name from the period prefix plus
			// SutaWages, TaxableWages or SutaExcessWages. When rows are summed, wages, hours and
			// weeks are added and the WorkedOn12th flags combine by OR.
			EmployeeSutaInfo = Table("EmployeeSutaInfo", true, "CompanyID EmployeeID State",
				"EmployeeID State QuarterlySutaWages:m QuarterlyTaxableWages:m QuarterlySutaExcessWages:m PeriodSutaWages:m PeriodTaxableWages:m"
				+ " PeriodSutaExcessWages:m AnnualSutaWages:m AnnualTaxableWages:m AnnualSutaExcessWages:m QuarterlyTipIncome:m WeeksWorked:i"
				+ " HoursWorked:i WorkedOn12th1:b WorkedOn12th2:b WorkedOn12th3:b WCClassCode ReportingUnitNumber");
			CompanyStateW2 = Table("CompanyStateW2", false, "CompanyID State",
				"State StateW2ID FamilyLeaveInsurancePlanNumber PrivateDisabilityPlanNumber");
			// Numbered yields the decimal columns StateW2MiscMoney1 to 3; AddandCombine makes the
			// Annual columns take the incoming row's values instead of adding them.
			EmployeeStateW2 = Table("EmployeeStateW2", true, "CompanyID EmployeeID State",
				"EmployeeID State QuarterlyStateWages:m QuarterlyStateTaxWithheld:m AnnualStateWages:m AnnualStateTaxWithheld:m"
				+ Numbered(" StateW2MiscMoney", ":m", "1 2 3"));
			CompanyFedW2 = Table("CompanyFedW2", false, "CompanyID",
				"MMREFPin ResubIndicator ResubWFID OtherEIN CompanyThirdPartySickPayIndicator KindOfEmployer");
			// Box 12 amounts are named Box12 and their code, e.g. Box12D; box 14 has six label and amount slots.
			EmployeeFedW2 = Table("EmployeeFedW2", true, "CompanyID EmployeeID",
				"EmployeeID FederalWages:m FederalTaxWithheld:m SocialSecurityWages:m SocialSecurityTaxWithheld:m MedicareWages:m"
				+ " MedicareTaxWithheld:m SocialSecurityTips:m AllocatedTips:m AdvancedEarnedIncomeCredit:m DependentCareBenefits:m"
				+ " NonQualifiedPlan457:m StatutoryEmployeeIndicator:b RetirementPlanIndicator:b ControlNumberW2"
				+ Numbered(" Box12", ":m", "A B C D E F G H J K L M N P Q R S T V W Y Z AA BB DD EE FF GG HH")
				+ Numbered(" Box14Label", "", "1 2 3 4 5 6") + Numbered(" Box14Amount", ":m", "1 2 3 4 5 6"));
			CompanyLocalW2 = Table("CompanyLocalW2", false, "CompanyID State LocalCode",
				"State LocalCode MunicipalityCode LocalW2ID");
			EmployeeLocalW2 = Table("EmployeeLocalW2", true, "CompanyID EmployeeID State LocalCode MunicipalityCode",
				"EmployeeID State LocalCode MunicipalityCode PSDCode LocalityName LocalTaxType MonthlyLocalWages:m MonthlyLocalTaxWithheld:m"
				+ " QuarterlyLocalWages:m QuarterlyLocalTaxWithheld:m AnnualLocalWages:m AnnualLocalTaxWithheld:m");
			Company1099Info = Table("Company1099Info", false, "CompanyID", "TransmitterControlCode");
			// The 1099 columns are filled by matching the 1099 table's column names (see FillVendorInfo);
			// the box amounts stay text as stored there.
			Vendor1099Info = Table("Vendor1099Info", true, "CompanyID VendorID Ten99Type",
				"VendorID Ten99Type State Corrected1099Indicator" + Numbered(" Box", "", "1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20")
				+ Numbered(" Box", "", "21 21A 21B 21C 21D 22 22A 22B 22C 22D 23 23A 23B 23C 23D 24 24A 24B 24C 24D 25 25A 25B 25C 25D"));
			VendorInfo = Table("VendorInfo", false, "CompanyID VendorID",
				"VendorID VendorName VendorName2 TIN TINType vAddress1 vAddress2 vCity vState vZip vZipExt CountryName UserDefined1 UserDefined2");
			// Keyed on CompanyID alone, so each company has a single 940 row; combining adds
			// TotalPayments and the four QuarterFUTALiability amounts, while the FUTA indicators
			// combine by OR.
			Company940 = Table("Company940", true, "CompanyID",
				"TotalPayments:m ExemptPayments:m PaymentsMoreThan7000:m FUTAFringeBenefitsIndicator:b FUTAGroupTermLifeIndicator:b"
				+ " FUTARetirementIndicator:b FUTADependentCareIndicator:b FUTAOtherIndicator:b SendARefundIndicator:b DesigneeIndicator:b"
				+ " FutaWagesBeforeJuly:m FutaWagesAfterJune:m" + Numbered(" QuarterFUTALiability", ":m", "1 2 3 4"));
			// ReductionRate ends in Rate, so combining keeps the target's rate while
			// FutaTaxableWages and CreditReduction are added.
			Company940StateCreditReductions = Table("Company940StateCreditReductions", true, "CompanyID State",
				"State FutaTaxableWages:m ReductionRate:m CreditReduction:m");
			// GS941CAPTURE's figures for the quarter, with the tax liability of each of its months (line 16).
			Company941 = Table("Company941", true, "CompanyID",
				"QuarterEndDate:d NumberOfEmployees:i WagesTipsOther:m FederalTaxWithheld:m TotalQualifiedQuarter:m"
				+ Numbered(" Month", "Liability:m", "1 2 3"));
			CompanyContribution401k = Table("CompanyContribution401k", false, "CompanyID Type",
				"Type PlanNumber ContributionStartDate:d ContributionEndDate:d");
			// The mapped 401(k) amounts are ContributionAmount1 to 6, each with a year-to-date column.
			EmployeeContribution401k = Table("EmployeeContribution401k", true, "CompanyID EmployeeID Type",
				"EmployeeID Type GrossCompensation:m GrossCompensationYTD:m ExcludedCompensation:m ExcludedCompensationYTD:m"
				+ " EligibleCompensation:m EligibleCompensationYTD:m HoursPaid:m HoursPaidYTD:m FirstEligibleDate:d MatchEligibleDate:d"
				+ " HighlyCompensatedIndicator:b HighlyCompensatedDesc KeyEmployeeIndicator:b OwnerIndicator:b OwnerPercentage:m FamilyCode"
				+ " BeforeTaxDeferralPercentage" + Numbered(" ContributionPercentage", "", "1 2 3 4 5 6")
				+ Numbered(" ContributionAmount", ":m", "1 2 3 4 5 6") + Numbered(" ContributionAmount", "YTD:m", "1 2 3 4 5 6"));
			// Int counts such as AllEmployees are added as well when companies are combined, since
			// IsAmount treats int columns as amounts; dates keep the target's value.
			CompanyCurrentEmploymentStatisticsInfo = Table("CompanyCurrentEmploymentStatisticsInfo", true, "CompanyID WorksiteID",
				"WorksiteID FirmCode DivisionCode CESStartDate:d CESEndDate:d CESCommissionsStartDate:d CESCommissionsEndDate:d"
				+ " AllEmployees:i AllFemaleEmployees:i AllEmployeesPayroll:m AllEmployeesHours:m AllEmployeesOvertimeHours:m"
				+ " AllEmployeesCommissions:m PCNSEmployees:i PCNSEmployeesPayroll:m PCNSEmployeesHours:m PCNSEmployeesOvertimeHours:m"
				+ " PCNSEmployeesCommissions:m PreviousMonthsEarnings:i");
			CompanyEEOInfo = Table("CompanyEEOInfo", false, "CompanyID",
				"EEOStartDate:d EEOEndDate:d EEO11AIndicator:b EEO11BIndicator:b EEO11CIndicator:b EEOSingleFilerIndicator:b"
				+ " EEOCompanyNumber EEOMainUnitNumber EEOPrimaryLocationID NAICS");
			CompanyEParameters = Table("CompanyEParameters", false, "CompanyID ParameterName", "ParameterName ParameterValue DataType");
			CompanyNewHire = Table("CompanyNewHire", false, "CompanyID",
				"StartDate:d EndDate:d BatchNumber IowaEINSuffix HealthInsuranceAvailableWaitingPeriod:i");
			CompanySSNVInfo = Table("CompanySSNVInfo", false, "CompanyID",
				"SSNVStartDate:d SSNVEndDate:d RequesterID IncludeInactiveIndicator:b");
			CompanyWorksiteInfo = Table("CompanyWorksiteInfo", false, "CompanyID WorksiteID",
				"WorksiteID wEIN wCompanyName wAddress wAddress2 wAddress3 wCity wState wZip wZipExtension wCounty wPhone wPSDCode"
				+ " EEOUnitNumber EEOFirstTimeIndicator");
			// Each mapped deduction goes to the DeductionAmount column its mapping names.
			EmployeeOtherDeduction = Table("EmployeeOtherDeduction", true, "CompanyID EmployeeID Type OtherDeductionCode MunicipalityCode",
				"EmployeeID Type OtherDeductionCode MunicipalityCode" + Numbered(" DeductionAmount", ":m", "1 2 3"));
			EmployeeStateOtherInfo = Table("EmployeeStateOtherInfo", true, "CompanyID EmployeeID State",
				"EmployeeID State QuarterlyEducationalWages:m");
			Liabilities = Table("Liabilities", true, "",
				"Jurisdiction Type SubType LiabilityDate:d LiabilityAmount:m SubjectWages:m");
			Payments = Table("Payments", true, "",
				"Jurisdiction Type SubType PaymentDate:d LiabilityPaidThroughDate:d PaymentAmount:m");
			// WagesPaidDate is a date in the key; when dohash is off, GetUpdateRows matches it
			// with a #MM/dd/yyyy HH:mm:ss# literal.
			PayrollTaxTable = Table("PayrollTax", true, "CompanyID State WagesPaidDate",
				"State WagesPaidDate:d AmountWithheld:m AmountDeposited:m");
			// Each value is keyed by jurisdiction, media type and field name, so UpdateRow
			// overwrites a field's Value instead of adding a second row.
			SpecialTable = Table("SpecialInfo", false, "CompanyID Jurisdiction MagMediatype FieldName",
				"Jurisdiction MagMediatype FieldName Value");

			// A row may only name a loaded company; removing a company removes its rows.
			foreach (DataTable table in Tables)
			{
				// CompanyInfoTable is the parent, so it is the one table left without a foreign
				// key.
				if (table != CompanyInfoTable)
				{
					// A ForeignKeyConstraint built from just the two columns cascades deletes and
					// updates, so removing a company row removes that company's rows in every
					// table. Adding a row whose CompanyID is not in CompanyInfo throws
					// InvalidConstraintException, which AddRow rethrows with an ICE prefix; a null
					// CompanyID passes the check.
					table.Constraints.Add(new ForeignKeyConstraint(CompanyInfoTable.Columns["CompanyID"], table.Columns["CompanyID"]));
				}
			}
		}

		/// <summary>Writes the message to the integration's log.</summary>
		public static void WriteIfLogging(string message)
		{
			// Passes the message on unchanged to Logger.WriteToLog.
			Logger.WriteToLog(message);
		}

		/// <summary>
		/// Creates the table with a string CompanyID as its first column, then adds one column per
		/// space-separated token, each token a name with an optional colon and type letter. A
		/// listed CompanyID is skipped so it is not added twice. For example "State SutaWageBase:m"
		/// adds State as a string and SutaWageBase as a decimal. Any other repeated name makes
		/// Columns.Add throw DuplicateNameException.
		/// </summary>
		private DataTableEx Table(string name, bool sums, string key, string columns)
		{
			DataTableEx table = new DataTableEx(name, sums);
			table.Columns.Add("CompanyID");
			foreach (string column in columns.Split(' ').Where(c => c.Length > 0 && c != "CompanyID"))
			{
				string[] parts = column.Split(':');
				table.Columns.Add(parts[0], parts.Length > 1 ? types[parts[1]] : typeof(string));
			}
			// Key names must name columns already added; an empty key string gives an empty
			// PrimaryKey. "CompanyID EmployeeID State" becomes a three-column key, which makes
			// those columns unique together and disallows nulls in them.
			table.PrimaryKey = key.Split(' ').Where(k => k.Length > 0).Select(k => table.Columns[k]).ToArray();
			// Adding the table here fixes the order in which XMLExport and CombineCompanies walk
			// Tables.
			Tables.Add(table);
			return table;
		}

		/// <summary>
		/// Joins prefix, number and suffix for each space-separated number with no separator, so
		/// the prefix must start with a space to keep the tokens apart: Numbered(" Month",
		/// "Liability:m", "1 2") gives " Month1Liability:m Month2Liability:m".
		/// </summary>
		private static string Numbered(string prefix, string suffix, string numbers)
		{
			return string.Concat(numbers.Split(' ').Select(n => prefix + n + suffix));
		}
	}
}
