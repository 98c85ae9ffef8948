using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Syvetix.GSUtils;

namespace Syvetix.Utilities
{
	/// <summary>
	/// Editor of SpecialInfo.dat, the company's special information for the magnetic-media files (the rows of
	/// GSSPECIALINFO). The file is tab-separated: a header line, then one line per entry with CompanyID, Jurisdiction,
	/// MagMediaType, FieldName, Length and Value. A shorter line (a new file holds "CompanyID" and the company's ID)
	/// gives the company ID for new entries; entries with nothing but a company ID are dropped. Arguments: input file,
	/// "37", output file, "false" (the second and fourth are not used here); OK writes the output file.
	/// </summary>
	public class SpecialInfo : Form
	{
		private static readonly string[] Columns = { "CompanyID", "Jurisdiction", "MagMediaType", "FieldName", "Length", "Value" };

		private readonly string outputFile;
		private readonly DataTable entries = new DataTable("SpecialInfo");
		private string companyID;

		public SpecialInfo(string[] args)
		{
			outputFile = args[2];
			foreach (string column in Columns)
			{
				entries.Columns.Add(column, column == "Length" ? typeof(int) : typeof(string));
			}
			ReadFile(args[0]);
			entries.Columns["CompanyID"].DefaultValue = companyID;

			Text = "Special Information";
			ClientSize = new System.Drawing.Size(680, 360);
			StartPosition = FormStartPosition.CenterParent;
			DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = entries, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
			grid.DataError += delegate { MessageBox.Show(this, "Length must be a whole number.", Text); };
			Label note = new Label { Dock = DockStyle.Top, Height = 36, Text = "Information the filing files need that the wizard does not otherwise collect: one line per field, for a jurisdiction and file type (e.g. CA, EmploymentTrainingTax)." };
			Button ok = new Button { Text = "OK", Anchor = AnchorStyles.Right | AnchorStyles.Top, Bounds = new System.Drawing.Rectangle(512, 8, 75, 23) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Top, Bounds = new System.Drawing.Rectangle(596, 8, 75, 23) };
			ok.Click += delegate { Save(grid); };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			buttons.Controls.AddRange(new Control[] { ok, cancel });
			Controls.AddRange(new Control[] { grid, note, buttons });
			CancelButton = cancel;
		}

		private void ReadFile(string inputFile)
		{
			if (!File.Exists(inputFile))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(inputFile).Skip(1).Where(l => l.Trim().Length > 0))
			{
				string[] fields = line.Split('\t');
				if (fields.Length == Columns.Length)
				{
					int length;
					entries.Rows.Add(fields[0], fields[1], fields[2], fields[3], int.TryParse(fields[4], out length) ? (object)length : DBNull.Value, fields[5]);
					companyID = companyID ?? fields[0];
				}
				else
				{
					companyID = fields[0].Trim();
				}
			}
		}

		private void Save(DataGridView grid)
		{
			if (!grid.EndEdit())
			{
				return;
			}
			BindingContext[entries].EndCurrentEdit();
			List<string> lines = new List<string> { string.Join("\t", Columns) };
			foreach (DataRow row in entries.Rows)
			{
				if (row.ItemArray.Skip(1).Any(v => Convert.ToString(v).Trim().Length > 0))
				{
					lines.Add(string.Join("\t", row.ItemArray.Select(v => Regex.Replace(Convert.ToString(v), "[\t\r\n]", " "))));
				}
			}
			if (lines.Count == 1 && !string.IsNullOrEmpty(companyID))
			{
				lines.Add(companyID);
			}
			try
			{
				File.WriteAllLines(outputFile, lines);
				DialogResult = DialogResult.OK;
			}
			catch (Exception e)
			{
				Logger.WriteToLog(e, "Unable to write the special information to " + outputFile);
				MessageBox.Show(this, "The special information could not be saved: " + e.Message, Text);
			}
		}
	}
}
