// Stand-in for the maker's filing engine, which is not part of this repository.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Syvetix.WizardControl;

namespace Syvetix.StandAloneFiler
{
	/// <summary>The filer's one page: what the export file holds for each report. It is the last page, so it offers Finish.</summary>
	public class ExportSummary : WizardPage
	{
		private readonly Label lblHeading = new Label();
		private readonly TextBox txtSummary = new TextBox();

		public ExportSummary()
		{
			WizTitle = "Export Summary";
			WizDescription = "What the file built for your reports holds. Click Finish to close the wizard.";
			MacroStep = "Build Data";
			lblHeading.Dock = DockStyle.Top;
			lblHeading.Height = 44;
			lblHeading.Padding = new Padding(4);
			txtSummary.Dock = DockStyle.Fill;
			txtSummary.Multiline = true;
			txtSummary.ReadOnly = true;
			txtSummary.ScrollBars = ScrollBars.Vertical;
			Controls.Add(txtSummary);
			Controls.Add(lblHeading);
		}

		internal void ShowSummary(string heading, IEnumerable<string> lines)
		{
			lblHeading.Text = heading;
			txtSummary.Text = string.Join(Environment.NewLine, lines);
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			base.WizSetupPage(nd);
			DisplayButtons = WizardButtonSets.StandardButtonsWithFinish;
			WizButtonsDisableNext();
			WizButtonsEnableFinish();
		}
	}
}
