using System;
using System.IO;

namespace Syvetix.GSUtils
{
	/// <summary>Names used in messages to the user.</summary>
	public class ThemeInfo
	{
		internal ThemeInfo(string productName, string supportName, string supportContact)
		{
			ProductName = productName;
			SupportName = supportName;
			SupportContact = supportContact;
		}

		public string ProductName { get; private set; }
		public string SupportName { get; private set; }
		public string SupportContact { get; private set; }
	}

	/// <summary>
	/// Installation settings. The install root (GSDATA\&lt;company&gt;, Help Files, logs and output
	/// live under it) is the folder of the running program, unless the environment variable
	/// GSC_CORE_PATH names another folder.
	/// </summary>
	public static class GeneralProperties
	{
		private static readonly ThemeInfo theme = new ThemeInfo("E-File Wizard", "technical support", "technical support");

		public static string GSCCorePath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("GSC_CORE_PATH");
				if (String.IsNullOrEmpty(path))
				{
					path = AppDomain.CurrentDomain.BaseDirectory;
				}
				return path.TrimEnd('\\', '/');
			}
		}

		/// <summary>The root of the files a filing run writes (NewBuildProcess\...): the install root.</summary>
		public static string GSCDataDirectory
		{
			get { return GSCCorePath; }
		}

		/// <summary>The folder that holds this machine's per-company data (GSDATA): the install root.</summary>
		public static string CurrentMachineInformation
		{
			get { return GSCCorePath; }
		}

		public static string GSCTempPath
		{
			get { return Path.GetTempPath(); }
		}

		/// <summary>The internal test-site switch; always off in a customer's installation.</summary>
		public static bool AtParks
		{
			get { return false; }
		}

		public static ThemeInfo GlobalThemeInfo
		{
			get { return theme; }
		}
	}
}
