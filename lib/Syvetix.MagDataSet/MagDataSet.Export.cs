using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Syvetix
{
	public partial class MagDataSet
	{
		/// <summary>Writes out.xml (see the other overload) without showing progress.</summary>
		public void XMLExport(string fileName)
		{
			XMLExport(fileName, null, null, null);
		}

		/// <summary>
		/// Writes the data set as out.xml:
		/// &lt;MagDataSet&gt;&lt;EmployeeFedW2&gt;&lt;Employee&gt;&lt;FederalWages Value="1234.50"/&gt;...&lt;/Employee&gt;...
		/// One element per table that has rows, named after the table; in it one element per row,
		/// Employee for rows with an EmployeeID, Vendor for rows with a VendorID and Company
		/// otherwise; in that one empty element per column that has a value, in column order,
		/// the value in its Value attribute (invariant culture, dates as yyyy-MM-dd).
		/// </summary>
		public void XMLExport(string fileName, ProgressBar current, ProgressBar total, Label label)
		{
			if (total != null)
			{
				total.Maximum = Tables.Count;
				total.Value = 0;
			}
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, IndentChars = "\t" };
			using (XmlWriter writer = XmlWriter.Create(fileName, settings))
			{
				writer.WriteStartElement(DataSetName);
				foreach (DataTable table in Tables)
				{
					DataRow[] rows = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray();
					if (current != null)
					{
						current.Maximum = Math.Max(1, rows.Length);
						current.Value = 0;
					}
					if (label != null)
					{
						label.Text = "Exporting " + table.TableName;
						Application.DoEvents();
					}
					string rowName = table.Columns.Contains("EmployeeID") ? "Employee" : table.Columns.Contains("VendorID") ? "Vendor" : "Company";
					if (rows.Length > 0)
					{
						writer.WriteStartElement(table.TableName);
						foreach (DataRow row in rows)
						{
							writer.WriteStartElement(rowName);
							foreach (DataColumn column in table.Columns)
							{
								string value = Text(row[column]);
								if (value.Length > 0)
								{
									writer.WriteStartElement(column.ColumnName);
									writer.WriteAttributeString("Value", value);
									writer.WriteEndElement();
								}
							}
							writer.WriteEndElement();
							current?.Increment(1);
						}
						writer.WriteEndElement();
					}
					total?.Increment(1);
				}
				writer.WriteEndElement();
			}
		}

		private static string Text(object value)
		{
			string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
			// Characters XML cannot carry (control characters in GP text) are left out.
			return new string(text.Where(XmlConvert.IsXmlChar).ToArray()).Trim();
		}
	}
}
