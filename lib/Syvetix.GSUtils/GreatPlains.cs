using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Syvetix.GSUtils
{
	/// <summary>
	/// Access to a Dynamics GP company database and GP's codes. The system tables live in the
	/// DYNAMICS database, or in the company database itself on a FAKEGP test database.
	/// </summary>
	public class GreatPlains
	{
		/// <summary>UPR00100.EMPLOYMENTTYPE.</summary>
		public enum EmploymentType
		{
			FullTimeRegular = 1,
			FullTimeTemp = 2,
			PartTimeRegular = 3,
			PartTimeTemp = 4,
			Intern = 5,
			Other = 6
		}

		/// <summary>UPR00400.PAYPEROD, the pay period of a pay code.</summary>
		public enum Frequency
		{
			Weekly = 1,
			Biweekly = 2,
			Semimonthly = 3,
			Monthly = 4,
			Quarterly = 5,
			Semiannually = 6,
			Annually = 7,
			DailyMiscellaneous = 8
		}

		/// <summary>The tax type of a local tax (UPR41400.TAXTYPE); 0 when none is set.</summary>
		public enum LocalTaxType
		{
			None = 0,
			TaxOnly = 1
		}

		/// <summary>UPR00400.PAYTYPE, the kind of a pay code.</summary>
		public enum PayType
		{
			Hourly = 1,
			Salary = 2,
			Piecework = 3,
			Commission = 4,
			BusinessExpense = 5,
			Overtime = 6,
			DoubleTime = 7,
			Vacation = 8,
			Sick = 9,
			Holiday = 10,
			Pension = 11,
			Other = 12,
			EarnedIncomeCredit = 13,
			ChargedTips = 14,
			ReportedTips = 15,
			MinimumWageBalance = 16
		}

		/// <summary>The version of GP installed for a company (DU000020); saved with the wizard's state.</summary>
		[Serializable]
		public class Version
		{
			internal Version(int major, int minor, int build)
			{
				Major = major;
				Minor = minor;
				Build = build;
			}

			public int Major { get; private set; }
			public int Minor { get; private set; }
			public int Build { get; private set; }

			internal int CompareTo(Version other)
			{
				return Major != other.Major ? Major.CompareTo(other.Major) : Minor != other.Minor ? Minor.CompareTo(other.Minor) : Build.CompareTo(other.Build);
			}
		}

		/// <summary>A GP work location (SY00600).</summary>
		public class PackageLocation
		{
			internal PackageLocation(string locationID, string locationName)
			{
				LocationID = locationID;
				LocationName = locationName;
			}

			public string LocationID { get; private set; }
			public string LocationName { get; private set; }
		}

		/// <summary>An open connection to the database, with SQL Server authentication.</summary>
		public static SqlConnection GetSqlConnection(string server, string database, string user, string password)
		{
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
			builder.DataSource = server;
			builder.InitialCatalog = database;
			builder.IntegratedSecurity = false;
			builder.UserID = user;
			builder.Password = password;
			SqlConnection connection = new SqlConnection(builder.ConnectionString);
			connection.Open();
			return connection;
		}

		/// <summary>
		/// The GP version of the connection's company: the row of product 0 (GP itself) when
		/// DU000020 has a PRODID column, otherwise the highest version listed.
		/// </summary>
		public static Version GetVersion(SqlConnection connection)
		{
			string sys = SystemPrefix(connection);
			SqlCommand command = new SqlCommand("SELECT du.* FROM " + sys + "DU000020 du JOIN " + sys
				+ "SY01500 sy ON sy.CMPANYID = du.companyID WHERE sy.INTERID = @interid", connection);
			command.Parameters.AddWithValue("@interid", connection.Database);
			Version best = null;
			using (GSSqlDataReader reader = new GSSqlDataReader(command))
			{
				int prodid = -1;
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).Equals("PRODID", StringComparison.OrdinalIgnoreCase))
					{
						prodid = i;
					}
				}
				while (reader.Read())
				{
					Version version = new Version(reader.GetShort("versionMajor"), reader.GetShort("versionMinor"), reader.GetShort("versionBuild"));
					if (prodid >= 0 && reader.GetInt(prodid) == 0)
					{
						return version;
					}
					if (best == null || version.CompareTo(best) > 0)
					{
						best = version;
					}
				}
			}
			if (best == null)
			{
				Logger.WriteToLog("No GP version is recorded in DU000020 for " + connection.Database + "; taking version 0.");
			}
			return best ?? new Version(0, 0, 0);
		}

		/// <summary>The company's work locations in the state (SY00600.STATE), ordered by ID.</summary>
		public static List<PackageLocation> GetGPLocations(SqlConnection connection, string state)
		{
			SqlCommand command = new SqlCommand("SELECT loc.LOCATNID, loc.LOCATNNM FROM SY00600 loc JOIN " + SystemPrefix(connection)
				+ "SY01500 sy ON sy.CMPANYID = loc.CMPANYID WHERE sy.INTERID = @interid AND loc.STATE = @state ORDER BY loc.LOCATNID", connection);
			command.Parameters.AddWithValue("@interid", connection.Database);
			command.Parameters.AddWithValue("@state", state);
			List<PackageLocation> locations = new List<PackageLocation>();
			using (GSSqlDataReader reader = new GSSqlDataReader(command))
			{
				while (reader.Read())
				{
					locations.Add(new PackageLocation(reader.GetString("LOCATNID"), reader.GetString("LOCATNNM")));
				}
			}
			return locations;
		}

		private static string SystemPrefix(SqlConnection connection)
		{
			return SqlUtils.IsFAKEGP(connection) ? "" : "DYNAMICS.dbo.";
		}
	}
}
