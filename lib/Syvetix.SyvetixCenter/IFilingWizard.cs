using System;
using System.IO;

namespace Syvetix.SyvetixCenter
{
	/// <summary>
	/// A filing wizard: after Init and SetRegistration (a Syvetix.Registration.RegistrationInfo) the host shows it,
	/// then reads the extraction it built and the connection string of the database it used.
	/// </summary>
	public interface IFilingWizard : ICenterBase
	{
		void SetRegistration(object o);
		void ShowWizard();
		Stream GetFinalXML();
		string GetSqlConnectionString();
	}

	/// <summary>How many forms a year's filing of a tax type holds (W-2 employees, 1099s), and whether companies can be combined.</summary>
	public interface IFilingWizard2 : IFilingWizard
	{
		bool IsAbleToCombineCompanies { get; }
		object GetFormCount(int year, string taxtype);
	}

	/// <summary>The host drives the pages itself: GetWizardState first, then one page of a portion at a time.</summary>
	public interface IFilingWizard3 : IFilingWizard
	{
		object GetWizardState();
		object GetNextPageOfPortion(int year, string portion, string currentpage);
	}

	/// <summary>GetNextPageOfPortion with the filing's type, subtype and further details.</summary>
	public interface IFilingWizard5 : IFilingWizard
	{
		object GetNextPageOfPortionWithDetail(int year, string portion, string currentpage, string type, string subtype, object[] other);
	}

	/// <summary>Returns tracked by the host (new or reopened), the wizard's factory, and the company's payroll viewer.</summary>
	public interface IFilingWizard6 : IFilingWizard
	{
		object WizardFactory { get; }
		object PayrollViewer { get; }
		bool SupportsPayrollViewer { get; }
		void ResetWizard();
		void InitOldReturnWithNewInfo(string submissionType, string jurisdiction, string type, DateTime reportingBeginDate, DateTime reportingEndDate);
		void InitNewReturn(int atlasID, string submissionType, string jurisdiction, string type, string returnName, string agencyName, DateTime dueDate, DateTime reportingBeginDate, DateTime reportingEndDate, object[] otherInfo);
	}
}
