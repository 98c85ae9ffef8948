// Stand-in for the maker's filing engine, which is not part of this repository: it summarises the export file and ends the wizard.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Syvetix.GSUtils;
using Syvetix.Registration;
using Syvetix.WizardControl;

namespace Syvetix.StandAloneFiler
{
	/// <summary>
	/// Takes over after the Dynamics GP pages with the export file (out.xml) they wrote and shows one page: for each
	/// report, how many employees, vendors, worksites or companies the file holds and their totals.
	/// </summary>
	public class StandAloneFiler
	{
		private static readonly string[][] Counted =
		{
			new[] { "EmployeeID", "employee", "employees" },
			new[] { "VendorID", "vendor", "vendors" },
			new[] { "WorksiteID", "worksite", "worksites" },
			new[] { "CompanyID", "company", "companies" }
		};

		private readonly WizardState state = new WizardState();
		private readonly ExportSummary summary = new ExportSummary();

		public StandAloneFiler()
		{
			summary.WizLoadState(state);
		}

		public WizardState GetState()
		{
			return state;
		}

		/// <summary>The page for the reports the user selected; Monthly/quarterly selections pick the period columns.</summary>
		public WizardPage InitFromEFile(string exportXml, SelectedReports selected, DateTime reportingDate, string companyName, RegistrationInfo registrationInfo)
		{
			string period = selected.MonthlyAct32 || selected.MonthlySUTA ? "Monthly" : selected.QuarterlyAct32 || selected.SUTA || selected._941 ? "Quarterly" : "Annual";
			string heading = string.Format("{0}, reporting date {1:d}{2}File: {3}", companyName, reportingDate, Environment.NewLine, exportXml);
			summary.ShowSummary(heading, Summarize(exportXml, selected, period, false));
			return summary;
		}

		/// <summary>The page for one return: every report the file has data for, over the return's period.</summary>
		public WizardPage InitForNewBuild(string xmlFile, int atlasID, string submissionType, string jurisdiction, string type, string returnName, string agencyName, DateTime dueDate, DateTime reportingPeriodBeginDate, DateTime reportingPeriodEndDate, string companyName, RegistrationInfo registrationInfo, object[] otherSubmissionInfo)
		{
			int months = (reportingPeriodEndDate.Year - reportingPeriodBeginDate.Year) * 12 + reportingPeriodEndDate.Month - reportingPeriodBeginDate.Month + 1;
			SelectedReports all = new SelectedReports { FederalW2 = true, StateW2 = true, LocalW2 = true, _940 = true, _941 = true, _1099 = true, _401K = true, SUTA = true, MultipleWorksite = true };
			string heading = string.Format("{0}: {1} ({2} {3} {4}) for {5:d} to {6:d}, due to {7} by {8:d}{9}File: {10}", companyName, returnName, jurisdiction, type, submissionType,
				reportingPeriodBeginDate, reportingPeriodEndDate, agencyName, dueDate, Environment.NewLine, xmlFile);
			summary.ShowSummary(heading, Summarize(xmlFile, all, months >= 12 ? "Annual" : months >= 3 ? "Quarterly" : "Monthly", true));
			return summary;
		}

		/// <summary>The summary is the filer's only page, so no page follows it.</summary>
		public WizardPage GetNextPageOfPortion(string id)
		{
			return null;
		}

		/// <summary>One line per selected report (with onlyPresent, per selected report the file has rows for).</summary>
		private static List<string> Summarize(string xmlFile, SelectedReports s, string period, bool onlyPresent)
		{
			List<string> lines = new List<string>();
			XmlElement root;
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(xmlFile);
				root = doc.DocumentElement;
			}
			catch (Exception e)
			{
				Logger.WriteToLog(e, "The filer could not read the export file " + xmlFile);
				lines.Add("The export file could not be read: " + e.Message);
				return lines;
			}
			void Add(bool selected, string title, string table, params string[] sums)
			{
				AddRows(selected, title, table, null, sums);
			}
			// keep picks the rows of the report out of the table.
			void AddRows(bool selected, string title, string table, Func<XmlElement, bool> keep, params string[] sums)
			{
				if (selected && (!onlyPresent || root[table] != null))
				{
					lines.Add(Describe(root[table], title, keep, sums));
				}
			}
			string stateW2 = period == "Annual" ? "Annual" : "Quarterly";
			string suta = period == "Monthly" ? "Period" : period;
			Add(s.FederalW2, "Federal W-2", "EmployeeFedW2", "FederalWages=wages", "FederalTaxWithheld=federal tax withheld", "SocialSecurityWages=social security wages", "MedicareWages=Medicare wages");
			Add(s.StateW2, "State W-2", "EmployeeStateW2", stateW2 + "StateWages=state wages", stateW2 + "StateTaxWithheld=state tax withheld");
			Add(s.LocalW2, "Local W-2", "EmployeeLocalW2", period + "LocalWages=local wages", period + "LocalTaxWithheld=local tax withheld");
			Add(s.SUTA || s.MonthlySUTA, "SUTA", "EmployeeSutaInfo", suta + "SutaWages=SUTA wages", suta + "TaxableWages=taxable wages");
			Add(s.MultipleWorksite, "Multiple worksite", "CompanyWorksiteInfo");
			Add(s._940, "940", "Company940", "TotalPayments=total payments", "ExemptPayments=exempt payments", "PaymentsMoreThan7000=payments over 7,000");
			Add(s._941, "941", "Company941", "WagesTipsOther=wages", "FederalTaxWithheld=federal tax withheld");
			// A line per form; a 1099-R's box 7 is its distribution code, not an amount.
			XmlElement ten99 = root["Vendor1099Info"];
			foreach (string type in ten99 == null ? new[] { "" } : ten99.ChildNodes.OfType<XmlElement>().Select(r => Value(r, "Ten99Type")).Distinct())
			{
				AddRows(s._1099, type == "" ? "1099" : "1099-" + type, "Vendor1099Info", r => Value(r, "Ten99Type") == type, type == "R" ? @"Box(?!7$)\d+[A-D]?=" : @"Box\d+[A-D]?=");
			}
			Add(s._401K, "401(k)", "EmployeeContribution401k", "GrossCompensation=gross compensation", @"ContributionAmount\d=contributions");
			// A new-hire report holds those hired or rehired in its period.
			XmlElement newHire = root["CompanyNewHire"] == null ? null : root["CompanyNewHire"].FirstChild as XmlElement;
			AddRows(s.NewHire, "New hire", "EmployeeInfo", newHire == null ? (Func<XmlElement, bool>)null
				: r => new[] { "HireDate", "RehireDate" }.Any(c => Between(Value(r, c), Value(newHire, "StartDate"), Value(newHire, "EndDate"))));
			Add(s.SSNV, "SSN verification", "EmployeeInfo");
			// EEO-1 and CES have no selection of their own: the file holds their rows when they were run.
			AddRows(root["CompanyEEOInfo"] != null, "EEO-1", "EmployeeInfo", r => Value(r, "JobClass") != "");
			Add(root["CompanyCurrentEmploymentStatisticsInfo"] != null, "CES", "CompanyCurrentEmploymentStatisticsInfo", "AllEmployees=employees=N0",
				"AllFemaleEmployees=women=N0", "AllEmployeesPayroll=payroll", "AllEmployeesHours=hours");
			// A return built for the host's calendar: its liabilities and payments.
			Add(onlyPresent, "Liabilities", "Liabilities", "LiabilityAmount=liabilities", "SubjectWages=subject wages");
			Add(onlyPresent, "Payments", "Payments", "PaymentAmount=payments");
			return lines;
		}

		/// <summary>
		/// "Title: 10 employees, wages 512,300.00, ...": the rows (those keep takes) counted once per company and ID, then the
		/// total of the columns matching each "pattern=label[=format]"; an empty label lists each matching column with a non-zero total.
		/// </summary>
		private static string Describe(XmlElement table, string title, Func<XmlElement, bool> keep, string[] sums)
		{
			if (table == null)
			{
				return title + ": nothing in the file.";
			}
			HashSet<string> keys = new HashSet<string>();
			string[] counted = Counted[Counted.Length - 1];
			Dictionary<string, decimal> totals = new Dictionary<string, decimal>();
			foreach (XmlElement row in table.ChildNodes.OfType<XmlElement>().Where(r => keep == null || keep(r)))
			{
				counted = Counted.FirstOrDefault(c => row[c[0]] != null) ?? Counted[Counted.Length - 1];
				keys.Add(Value(row, "CompanyID") + "|" + Value(row, counted[0]));
				foreach (XmlElement cell in row.ChildNodes.OfType<XmlElement>())
				{
					decimal amount;
					if (decimal.TryParse(cell.GetAttribute("Value"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
					{
						decimal sum;
						totals.TryGetValue(cell.Name, out sum);
						totals[cell.Name] = sum + amount;
					}
				}
			}
			List<string> parts = new List<string> { keys.Count + " " + (keys.Count == 1 ? counted[1] : counted[2]) };
			foreach (string spec in sums)
			{
				string[] pair = spec.Split('=');
				List<KeyValuePair<string, decimal>> found = totals.Where(t => Regex.IsMatch(t.Key, "^(" + pair[0] + ")$")).ToList();
				if (pair[1].Length > 0)
				{
					parts.Add(pair[1] + " " + found.Sum(t => t.Value).ToString(pair.Length > 2 ? pair[2] : "N2"));
				}
				else
				{
					parts.AddRange(found.Where(t => t.Value != 0).Select(t => t.Key + " " + t.Value.ToString("N2")));
				}
			}
			return title + ": " + string.Join(", ", parts) + ".";
		}

		private static bool Between(string date, string start, string end)
		{
			DateTime d, from, to;
			return DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) && DateTime.TryParse(start, CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
				&& DateTime.TryParse(end, CultureInfo.InvariantCulture, DateTimeStyles.None, out to) && d >= from && d <= to;
		}

		private static string Value(XmlElement row, string column)
		{
			XmlElement cell = row[column];
			return cell == null ? "" : cell.GetAttribute("Value");
		}
	}
}
