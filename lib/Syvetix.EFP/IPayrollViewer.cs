using System;
using System.Collections.Generic;

namespace Syvetix.EFP.DeadlineCalculator.PayrollViewer
{
	/// <summary>
	/// Read-only view of one company's payroll for the deadline calculator: its liability streams and their amounts
	/// by pay date, its hire dates and its corporate residency. Init gets the host's connection arguments
	/// ([2] server, [3] company database, [4] user, [5] password) and the tracker's data.
	/// </summary>
	public interface IPayrollViewer
	{
		PayrollSources PayrollViewerID { get; }
		void Init(string[] initargs, IDeadlineTrackerInfo deadlineTrackerInfo);
		List<TypeJur> GetAllEFPTypeJurs();
		LiabilityAmount GetPaymentLiability(TypeJur pk, DateTime starting, DateTime ending);
		List<BasicLiability> GetPaymentLiabilitiesGroupedByDate(TypeJur pk, DateTime starting, DateTime ending);
		bool HasEverHadOverXLiabilityInAPayroll(TypeJur pk, decimal xLiability, DateTime minimumTransactionDate);
		bool HasEarningsBetween(string jurisdiction, DateTime start, DateTime end);
		DateTime GetDateOfFirstNewHireAfterLastReportingDate(DateTime lastReportingDate);
		DateTime GetDateOfLastNewHireInFilingPeriod(DateTime reportingStartDate, DateTime filingDueDate);
		string GetCorporateCountryOfResidency();
		string GetCorporateStateOrProvinceOfResidency();
		FederalUSPaymentFrequencies GetFederalUSPaymentFrequency();
		decimal GetFederalUSNextDueAmount();
		DateTime GetFirstDateCompanyAccruedLiability(TypeJur pk);
		DateTime GetLatestDateCompanyAccruedLiability(TypeJur pk);
	}
}
