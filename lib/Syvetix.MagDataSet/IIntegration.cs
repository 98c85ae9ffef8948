using System;
using System.Collections;
using System.Windows.Forms;

namespace Syvetix
{
	/// <summary>
	/// A payroll system that extracts its data into a MagDataSet.
	/// </summary>
	public interface IIntegration
	{
		string PackNum { get; }

		string name { get; }

		/// <summary>The ArgDescription of each argument Init takes, in order.</summary>
		ArrayList GetArgDescriptions();

		void Init(string[] args);

		/// <summary>Company data with the liabilities (and payments) of one jurisdiction, type and period.</summary>
		MagDataSet Extract(string jurisdiction, string type, string submissionType, DateTime reportingPeriodBeginDate, DateTime reportingPeriodEndDate);

		/// <summary>The whole extraction chosen by the saved options, with progress shown on the given controls.</summary>
		MagDataSet Extract(ProgressBar curbar, ProgressBar totbar, Label curlab);
	}

	/// <summary>
	/// An add-on found by reflection that may show its own pages and change the extracted data.
	/// </summary>
	public interface IIntegrationWizard
	{
		void Init(string[] args);

		MagDataSet ShowWizard(MagDataSet data);
	}
}
