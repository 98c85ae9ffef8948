// Stand-in for the maker's host program: it loads the center core and the E-File wizard and makes the host's calls.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syvetix.EFP.DeadlineCalculator;
using Syvetix.EFP.DeadlineCalculator.PayrollViewer;
using Syvetix.GPWizard;
using Syvetix.Registration;
using Syvetix.SyvetixCenter;
using Syvetix.WizardControl;
using Syvetix.WizardControl.WizardFactories;

namespace GPHost
{
	public static class Program
	{
		private static readonly string[] Commands = { "show", "newreturn", "oldreturn", "portion", "formcount", "connstring", "payroll",
			"company", "firsthire", "supports", "registration", "runsql", "upload" };

		private const string Usage = @"usage: GPHost.exe [command] <packageID> <server> <database> <user> <password> <edition> [args...]
  packageID GP7, GP75, GP8, GP9, GP10 or SBM; edition Professional, Standard or FAKE; year defaults to last year.
  show                                               open the E-File wizard (the default)
  newreturn <jur> <type> <subtype> <begin> <end> [return name] [agency]
                                                     InitNewReturn, then the wizard's pages in the host's wizard
  oldreturn <jur> <type> <subtype> <begin> <end>     InitOldReturnWithNewInfo, then the wizard's pages in the host's wizard
  portion <W2|1099|W2Census|1099Census> [year]       the pages of a portion in the host's wizard, then GetFinalXML
  formcount <W2|1099> [year]                         GetFormCount
  connstring                                         GetSqlConnectionString
  payroll [year]                                     the payroll viewer: liabilities and hire dates of the year
  company                                            the core's company information
  firsthire <date>                                   GetFirstHireAfter
  supports <packageID>                               SupportsPackage
  registration <packageid> <vendor> <name> <version> RegistrationIsForPackage
  runsql <file> [sa password]                        RunNewSQL into every company database
  upload [year]                                      GetUploadFiles";

		[STAThread]
		public static int Main(string[] argv)
		{
			int first = argv.Length > 0 && Commands.Contains(argv[0]) ? 1 : 0;
			if (argv.Length < first + 6)
			{
				Console.Error.WriteLine(Usage);
				return 2;
			}
			string command = first == 1 ? argv[0] : "show";
			// The plug-ins' Init order: [0] package ID, [1] read by neither, [2] server, [3] database, [4] user, [5] password, [6] edition.
			string[] init = { argv[first], "", argv[first + 1], argv[first + 2], argv[first + 3], argv[first + 4], argv[first + 5] };
			string[] a = argv.Skip(first + 6).ToArray();
			try
			{
				Run(command, init, a);
				return 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return 1;
			}
		}

		private static void Run(string command, string[] init, string[] a)
		{
			GPCenterCore core = new GPCenterCore();
			core.Init((string[])init.Clone());
			// A customer's account (ParentCompanyID) with no paid package: the licence checks of the plug-ins stay in force.
			RegistrationInfo ri = new RegistrationInfo { ParentCompanyID = 1001, GSPackage = "", TheirID = core.CompanyID, TheirCompanyName = core.CompanyName };
			core.SetRegistration(ri);
			GP8EFileWizard wizard = null;
			if (new[] { "show", "newreturn", "oldreturn", "portion", "formcount", "connstring", "payroll" }.Contains(command))
			{
				wizard = new GP8EFileWizard();
				wizard.Init((string[])init.Clone());
				wizard.SetRegistration(ri);
			}
			int year = DateTime.Today.Year - 1;
			switch (command)
			{
				case "show":
					Console.WriteLine(core.ExtraInformation);
					wizard.ShowWizard();
					break;
				case "newreturn":
					// The host's calendar names the return (a state's withholding return is its 941) and its agency.
					string name = a.Length > 5 ? a[5] : (a[0].StartsWith("US-") ? a[0].Substring(3) + "-" : "") + (a[1] == "Withholding" ? "941" : a[1]);
					wizard.InitNewReturn(0, a[2], a[0], a[1], name, a.Length > 6 ? a[6] : a[0], Date(a[4]).AddMonths(1), Date(a[3]), Date(a[4]), new object[0]);
					Show(wizard, (MultiStateBaseFactory)wizard.WizardFactory, "Build Data");
					break;
				case "oldreturn":
					wizard.InitOldReturnWithNewInfo(a[2], a[0], a[1], Date(a[3]), Date(a[4]));
					Show(wizard, (MultiStateBaseFactory)wizard.WizardFactory, "Choose File", "Select Options", "Verify Reports", "Build Data");
					break;
				case "portion":
					year = a.Length > 1 ? int.Parse(a[1]) : year;
					Show(wizard, new PortionFactory(wizard, year, a[0]), "Forms");
					using (Stream xml = wizard.GetFinalXML())
					{
						Console.WriteLine(xml == null ? "GetFinalXML: none" : "GetFinalXML: " + ((FileStream)xml).Name + ", " + xml.Length + " bytes");
					}
					break;
				case "formcount":
					wizard.GetWizardState();
					Console.WriteLine(wizard.GetFormCount(a.Length > 1 ? int.Parse(a[1]) : year, a[0]));
					break;
				case "connstring":
					wizard.GetWizardState();
					Console.WriteLine(wizard.GetSqlConnectionString());
					break;
				case "payroll":
					year = a.Length > 0 ? int.Parse(a[0]) : year;
					Console.WriteLine("SupportsPayrollViewer: " + wizard.SupportsPayrollViewer);
					IPayrollViewer viewer = (IPayrollViewer)wizard.PayrollViewer;
					viewer.Init((string[])init.Clone(), null);
					DateTime jan1 = new DateTime(year, 1, 1), dec31 = new DateTime(year, 12, 31);
					foreach (TypeJur tj in viewer.GetAllEFPTypeJurs())
					{
						Console.WriteLine("{0} {1}: {2:0.00} (first {3}, latest {4})", tj, year, viewer.GetPaymentLiability(tj, jan1, dec31).Amount,
							Text(viewer.GetFirstDateCompanyAccruedLiability(tj)), Text(viewer.GetLatestDateCompanyAccruedLiability(tj)));
					}
					for (DateTime d = viewer.GetDateOfFirstNewHireAfterLastReportingDate(jan1.AddDays(-1)); d != DateTime.MinValue && d <= dec31; d = viewer.GetDateOfFirstNewHireAfterLastReportingDate(d))
					{
						Console.WriteLine("hire date: " + Text(d));
					}
					Console.WriteLine("residency: " + viewer.GetCorporateCountryOfResidency().Trim() + " " + viewer.GetCorporateStateOrProvinceOfResidency().Trim());
					break;
				case "company":
					string server, database;
					core.GetDatabaseInformationForUpdates(out server, out database);
					Console.WriteLine("CompanyID: {0}\nCompanyName: {1}\nEIN: {2}\nZipCode: {3}\nVersionString: {4}\nPackageDisplayName: {5}\nExtraInformation: {6}\nSupportedForms: {7}\nDatabase for updates: {8} {9}",
						core.CompanyID, core.CompanyName, core.EIN, core.ZipCode, core.VersionString, core.PackageDisplayName, core.ExtraInformation, string.Join(", ", core.SupportedForms), server, database);
					break;
				case "firsthire":
					Console.WriteLine(Text(core.GetFirstHireAfter(Date(a[0]))));
					break;
				case "supports":
					Console.WriteLine(core.SupportsPackage(a[0]));
					break;
				case "registration":
					Console.WriteLine(core.RegistrationIsForPackage(int.Parse(a[0]), a[1], a[2], a[3]) + " (" + core.PackageDisplayName + ")");
					break;
				case "runsql":
					core.RunNewSQL(a[0], a.Length > 1 ? a[1] : init[5]);
					Console.WriteLine("ran " + a[0]);
					break;
				case "upload":
					ArrayList files, names;
					core.GetUploadFiles(a.Length > 0 ? a[0] : year.ToString(), out files, out names, null);
					for (int i = 0; i < files.Count; i++)
					{
						Console.WriteLine(names[i] + "\t" + ((byte[])files[i]).Length + " bytes");
					}
					break;
			}
		}

		/// <summary>Runs the factory's pages in the host's own wizard window until the user finishes or cancels.</summary>
		private static void Show(GP8EFileWizard wizard, MultiStateBaseFactory factory, params string[] steps)
		{
			using (Form form = new Form())
			{
				WizardControl host = new WizardControl();
				host.Dock = DockStyle.Fill;
				host.LookLikeLongHornAbout();
				host.OnWizardQuit += delegate { form.Close(); };
				form.Text = wizard.DisplayName;
				form.ClientSize = wizard.ClientSize;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.Controls.Add(host);
				host.Init(factory, steps);
				Application.Run(form);
			}
		}

		/// <summary>A forms portion as the host pages it: each next page is the one GetNextPageOfPortion gives.</summary>
		private class PortionFactory : MultiStateBaseFactory
		{
			private readonly GP8EFileWizard wizard;
			private readonly int year;
			private readonly string portion;

			public PortionFactory(GP8EFileWizard wizard, int year, string portion) : base((WizardState)wizard.GetWizardState(), null)
			{
				this.wizard = wizard;
				this.year = year;
				this.portion = portion;
			}

			public override WizardPage GetFirst()
			{
				return GetNext("TypeYear");
			}

			public override WizardPage GetNext(string id)
			{
				return (WizardPage)wizard.GetNextPageOfPortion(year, portion, id);
			}
		}

		private static DateTime Date(string s)
		{
			return DateTime.Parse(s, CultureInfo.InvariantCulture);
		}

		private static string Text(DateTime d)
		{
			return d == DateTime.MinValue ? "none" : d.ToString("yyyy-MM-dd");
		}
	}
}
