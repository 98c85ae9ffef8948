using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Syvetix;
using Syvetix.Controls;

namespace GreatPlainsEFileWizard.WizardPages.DateRange
{
	/// <summary>
	/// Edits GSJOBCLASSMAP: each line maps a job title, employee class and department to an EEO job category. ALL
	/// matches any value. The extraction gives each employee the category of the line matching most of the three
	/// fields, and a line that is ALL in all three is the category of employees no other line matches.
	/// </summary>
	public class EEOMapper : UserControl
	{
		private const string Any = "ALL";
		private readonly GenericMapper mapper = new GenericMapper();
		private readonly ArrayList columns = new ArrayList();
		private DataTable map;

		public EEOMapper()
		{
			mapper.Dock = DockStyle.Fill;
			mapper.AllowMoreRows = true;
			Controls.Add(mapper);
		}

		/// <summary>Sets the values each column offers; the first three also offer ALL.</summary>
		public void Init(List<string> jobTitles, List<string> employeeClasses, List<string> departments, List<string> jobClasses)
		{
			columns.Clear();
			columns.Add(Column("Job Title", jobTitles, true, 115));
			columns.Add(Column("Employee Class", employeeClasses, true, 90));
			columns.Add(Column("Department", departments, true, 90));
			columns.Add(Column("Job Category", jobClasses, false, 130));
		}

		/// <summary>Shows the saved mapping (the columns set by Init must come first).</summary>
		public new void Load(SqlConnection connection)
		{
			map = SqlUtils.ExecuteReader("SELECT JOBTITLE, EMPLOYEECLASS, DEPARTMENT, JOBCLASSIFICATION FROM GSJOBCLASSMAP", connection);
			foreach (DataRow row in map.Rows)
			{
				for (int i = 0; i < map.Columns.Count; i++)
				{
					row[i] = Field(row, i);
				}
			}
			map.AcceptChanges();
			mapper.Init(columns, map);
		}

		/// <summary>
		/// Replaces GSJOBCLASSMAP with the lines shown: lines without a job category are left out and an empty field
		/// is saved as ALL. Nothing is saved while the page shows the mapper hidden: the page hides it after filling
		/// the table from the Dynamics GP job classes, which must then stay as they are.
		/// </summary>
		public void Save(SqlConnection connection)
		{
			if (map == null || (!Visible && Parent != null && Parent.Visible))
			{
				return;
			}
			SqlUtils.ExecuteNonQuery("DELETE FROM GSJOBCLASSMAP", connection);
			using (SqlCommand command = new SqlCommand("INSERT INTO GSJOBCLASSMAP (JOBTITLE, EMPLOYEECLASS, DEPARTMENT, JOBCLASSIFICATION) VALUES (@JobTitle, @EmployeeClass, @Department, @JobClass)", connection))
			{
				string[] names = { "@JobTitle", "@EmployeeClass", "@Department", "@JobClass" };
				foreach (string name in names)
				{
					command.Parameters.Add(name, SqlDbType.VarChar, 50);
				}
				foreach (DataRow row in map.Rows)
				{
					if (row.RowState == DataRowState.Deleted || Field(row, 3) == "")
					{
						continue;
					}
					for (int i = 0; i < names.Length; i++)
					{
						string value = Field(row, i);
						command.Parameters[i].Value = value == "" ? Any : value;
					}
					command.ExecuteNonQuery();
				}
			}
			map.AcceptChanges();
		}

		/// <summary>The trimmed value of a field, with any spelling of ALL (the GP reset writes 'All') as ALL.</summary>
		private static string Field(DataRow row, int index)
		{
			string value = Convert.ToString(row[index]).Trim();
			return string.Equals(value, Any, StringComparison.OrdinalIgnoreCase) ? Any : value;
		}

		private static GenericColumn Column(string header, List<string> values, bool withAll, int width)
		{
			DataTable lookup = new DataTable();
			lookup.Columns.Add("Name");
			if (withAll)
			{
				lookup.Rows.Add(Any);
			}
			foreach (string value in values)
			{
				if (value.Trim().Length > 0)
				{
					lookup.Rows.Add(value.Trim());
				}
			}
			return new GenericColumn(ColumnTypes.LOOKUP, null, lookup, null, header, width, false, "Name");
		}
	}
}
