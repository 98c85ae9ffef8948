using System;
using System.Collections;
using System.Windows.Forms;
using Syvetix.SyvetixCenter;

namespace ICenter
{
	/// <summary>
	/// A package core: what the host shows and checks about the connected company (identity, registration, the
	/// package version), plus the SQL updates and the upload files it asks the core for.
	/// </summary>
	public interface ICenterCore3 : ICenterBase
	{
		string CompanyID { get; }
		string CompanyName { get; }
		string EIN { get; }
		int ZipCode { get; }
		string VersionString { get; }
		string ExtraInformation { get; }
		string PackageDisplayName { get; }
		string[] SupportedForms { get; }
		void SetRegistration(object ri);
		void SetParentCompanyID(int parentcompanyID);
		bool RegistrationIsForPackage(int packageid, string packagevendor, string packagename, string packageversion);
		void GetDatabaseInformationForUpdates(out string server, out string database);
		void RunNewSQL(string fname, string sapassword);
		void GetUploadFiles(string year, out ArrayList files, out ArrayList filenames, ProgressBar pb);
		DateTime GetFirstHireAfter(DateTime cutoff);
	}
}
