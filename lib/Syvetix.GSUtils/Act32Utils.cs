using System.Collections.Generic;
using System.Data.SqlClient;

namespace Syvetix.GSUtils
{
	/// <summary>
	/// Pennsylvania Act 32 settings of a company, kept as name/value pairs in its GSACT32HASH
	/// table: "EEPSDField" (where employees' PSD codes are kept, as table.column), "HQPSD" and
	/// "WORKLOCPSD:" plus a location ID.
	/// </summary>
	public static class Act32Utils
	{
		/// <summary>A GP field that can hold an employee's PSD code.</summary>
		public class EEPSDFieldOption
		{
			internal EEPSDFieldOption(string dbTableName, string dbFieldName, string friendlyName)
			{
				DBTableName = dbTableName;
				DBFieldName = dbFieldName;
				FriendlyName = friendlyName;
			}

			public string DBTableName { get; private set; }
			public string DBFieldName { get; private set; }
			public string FriendlyName { get; private set; }

			public string DBTableAndFieldName
			{
				get { return DBTableName + "." + DBFieldName; }
			}
		}

		/// <summary>
		/// The employee master and address fields that the extraction's employee query reads
		/// (a new list on each call).
		/// </summary>
		public static List<EEPSDFieldOption> EEPSDFieldOptions
		{
			get
			{
				return new List<EEPSDFieldOption>
				{
					new EEPSDFieldOption("UPR00100", "USERDEF1", "Employee User Defined 1"),
					new EEPSDFieldOption("UPR00100", "USERDEF2", "Employee User Defined 2"),
					new EEPSDFieldOption("UPR00102", "ADDRESS3", "Employee Address Line 3"),
					new EEPSDFieldOption("UPR00102", "COUNTY", "Employee Address County")
				};
			}
		}

		/// <summary>The stored value, or null when the name has none.</summary>
		public static string GetValueFromAct32Hash(string key, SqlConnection connection)
		{
			using (SqlCommand command = new SqlCommand("SELECT Value FROM GSACT32HASH WHERE Name = @name", connection))
			{
				command.Parameters.AddWithValue("@name", key);
				return SqlUtils.ExecuteScalarString(command);
			}
		}

		/// <summary>Replaces the stored value; a null value removes the name.</summary>
		public static void SetValueForAct32Hash(string key, string value, SqlConnection connection)
		{
			using (SqlCommand command = new SqlCommand("DELETE FROM GSACT32HASH WHERE Name = @name", connection))
			{
				command.Parameters.AddWithValue("@name", key);
				command.ExecuteNonQuery();
				if (value != null)
				{
					command.CommandText = "INSERT INTO GSACT32HASH (Name, Value) VALUES (@name, @value)";
					command.Parameters.AddWithValue("@value", value);
					command.ExecuteNonQuery();
				}
			}
		}
	}
}
