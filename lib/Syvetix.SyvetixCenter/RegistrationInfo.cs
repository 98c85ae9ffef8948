using System;

namespace Syvetix.Registration
{
	/// <summary>
	/// The customer's registration as the host hands it to a core or wizard (SetRegistration). It travels in the
	/// saved wizard state, hence [Serializable].
	/// </summary>
	[Serializable]
	public class RegistrationInfo
	{
		// The purchased package; "C" (corporate) may combine companies and skips the error scan.
		public string GSPackage;
		// The customer's company at the web service; 0 when not registered.
		public int ParentCompanyID;
		// The filing company's ID and name in the customer's payroll, sent with uploads.
		public string TheirID;
		public string TheirCompanyName;
	}
}
