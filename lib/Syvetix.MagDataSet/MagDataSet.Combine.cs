using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Syvetix
{
	public partial class MagDataSet
	{
		/// <summary>
		/// Moves every row of the listed companies to the submitter and removes those companies.
		/// A moved row whose key the submitter already has is added into it where the table holds
		/// amounts; otherwise the submitter's own row (its settings) is kept. The log gets one line
		/// per company and table, and one per row when logEachRow is set.
		/// </summary>
		public void CombineCompanies(string submitter, ArrayList companies, StreamWriter log, ProgressBar bar, Label label, bool logEachRow)
		{
			bar.Maximum = Math.Max(1, companies.Count * Tables.Count);
			bar.Value = 0;
			log.WriteLine("Combining into company " + submitter + " at " + DateTime.Now);
			foreach (string company in companies)
			{
				if (company == submitter)
				{
					continue;
				}
				label.Text = "Combining " + company + " into " + submitter;
				Application.DoEvents();
				foreach (DataTableEx table in Tables)
				{
					bar.Increment(1);
					if (table == CompanyInfoTable)
					{
						continue;
					}
					int moved = 0, combined = 0, kept = 0;
					foreach (DataRow row in table.Select("CompanyID = '" + company.Replace("'", "''") + "'"))
					{
						DataRow copy = table.NewRow();
						copy.ItemArray = row.ItemArray;
						copy["CompanyID"] = submitter;
						table.Rows.Remove(row);
						DataRow[] existing = table.GetUpdateRows(copy);
						string key = string.Join(", ", table.PrimaryKey.Select(c => copy[c].ToString()));
						if (existing.Length == 0)
						{
							table.AddRow(copy);
							moved++;
						}
						else if (table.Sums)
						{
							DataTableEx.Combine(existing[0], copy);
							combined++;
						}
						else
						{
							kept++;
						}
						if (logEachRow)
						{
							log.WriteLine("\t" + table.TableName + " [" + key + "] " + (existing.Length == 0 ? "moved" : table.Sums ? "added into the submitter's row" : "dropped, the submitter's row is kept"));
						}
					}
					if (moved + combined + kept > 0)
					{
						log.WriteLine(company + "\t" + table.TableName + ": " + moved + " moved, " + combined + " added into existing rows, " + kept + " replaced by the submitter's");
					}
				}
				DataRow companyRow = CompanyInfoTable.Rows.Find(company);
				if (companyRow != null)
				{
					CompanyInfoTable.Rows.Remove(companyRow);
				}
			}
			log.Flush();
		}

		/// <summary>
		/// Merges the rows of employees who share a social security number (found through
		/// EmployeeInfoTable) and are otherwise on the same key, e.g. one person under two IDs
		/// after companies were combined. The first row of each person keeps the summed amounts.
		/// </summary>
		public void CombineSSNWages(DataTableEx table)
		{
			Dictionary<string, DataRow> first = new Dictionary<string, DataRow>();
			List<DataRow> merged = new List<DataRow>();
			foreach (DataRow row in table.Rows)
			{
				DataRow employee = row.RowState == DataRowState.Deleted ? null : EmployeeInfoTable.Rows.Find(new object[] { row["CompanyID"], row["EmployeeID"] });
				string ssn = employee == null ? "" : employee["SSN"].ToString().Replace("-", "").Trim();
				if (ssn.Length == 0)
				{
					continue;
				}
				string key = ssn + string.Concat(table.PrimaryKey.Where(c => c.ColumnName != "EmployeeID").Select(c => "|" + row[c].ToString().Trim().ToUpper()));
				DataRow target;
				if (first.TryGetValue(key, out target))
				{
					DataTableEx.Combine(target, row);
					merged.Add(row);
					WriteIfLogging("Combined " + table.TableName + " of employee " + row["EmployeeID"] + " into employee " + target["EmployeeID"] + " (same SSN, company " + row["CompanyID"] + ").");
				}
				else
				{
					first.Add(key, row);
				}
			}
			foreach (DataRow row in merged)
			{
				table.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Caps the taxable SUTA wages of each employee at the state's wage base (CompanySutaTable),
		/// counting the wages of the year paid before the period first; used after combining
		/// wages that each company taxed up to its own base. Returns the changes made.
		/// </summary>
		public string ReCalculateTaxableSutaWages(ProgressBar bar)
		{
			StringBuilder changes = new StringBuilder("Taxable SUTA wages recalculated against the state wage bases:\r\n");
			bar.Maximum = Math.Max(1, EmployeeSutaInfo.Rows.Count);
			bar.Value = 0;
			foreach (DataRow row in EmployeeSutaInfo.Rows)
			{
				bar.Increment(1);
				DataRow state = row.RowState == DataRowState.Deleted ? null : CompanySutaTable.Rows.Find(new object[] { row["CompanyID"], row["State"] });
				if (state == null || state["SutaWageBase"] == DBNull.Value || (decimal)state["SutaWageBase"] <= 0)
				{
					continue;
				}
				decimal wageBase = (decimal)state["SutaWageBase"];
				decimal annual = row["AnnualSutaWages"] == DBNull.Value ? 0 : (decimal)row["AnnualSutaWages"];
				// For example a base of 7000 with 6000 paid before the quarter leaves 1000 of the quarter's wages taxable.
				foreach (string period in new string[] { "Annual", "Quarterly", "Period" })
				{
					if (row[period + "SutaWages"] == DBNull.Value)
					{
						continue;
					}
					decimal wages = (decimal)row[period + "SutaWages"];
					decimal before = period == "Annual" ? 0 : Math.Max(0, annual - wages);
					decimal taxable = Math.Max(0, Math.Min(wages, wageBase - before));
					if (row[period + "TaxableWages"] is decimal && (decimal)row[period + "TaxableWages"] == taxable)
					{
						continue;
					}
					changes.AppendLine(row["EmployeeID"] + " " + row["State"] + " " + period + " taxable wages " + row[period + "TaxableWages"] + " -> " + taxable);
					row[period + "TaxableWages"] = taxable;
					row[period + "SutaExcessWages"] = wages - taxable;
				}
			}
			return changes.ToString();
		}
	}
}
