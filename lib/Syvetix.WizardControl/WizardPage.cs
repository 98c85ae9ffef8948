using System.ComponentModel;
using System.Windows.Forms;

namespace Syvetix.WizardControl
{
	/// <summary>
	/// Base of every wizard page. The factory calls WizLoadState once when it creates the page. Each time the
	/// WizardControl shows the page it calls WizSetupPage, then WizPerformPageAction, both with the direction of
	/// the move, and WizPerformDelayedAction once the page has been painted. WizLeavingPage may refuse a move.
	/// </summary>
	public class WizardPage : UserControl
	{
		private string title = "";
		private string description = "";
		private string macroStep = "";
		private WizardButtonSets displayButtons = WizardButtonSets.StandardButtons;
		private WizardState state;
		internal WizardControl Host;
		internal bool NextEnabled = true;
		internal bool PrevEnabled = true;
		internal bool FinishEnabled;

		[Browsable(false)]
		public WizardState State
		{
			get { return state; }
		}

		[Browsable(false)]
		public WizardControl WizardControl
		{
			get { return Host; }
		}

		public string WizTitle
		{
			get { return title; }
			set { title = value; Changed(); }
		}

		public string WizDescription
		{
			get { return description; }
			set { description = value; Changed(); }
		}

		/// <summary>The macro step (one of the names given to WizardControl.Init) this page belongs to.</summary>
		public string MacroStep
		{
			get { return macroStep; }
			set { macroStep = value; Changed(); }
		}

		/// <summary>When set, WizLeavingPage is also called for a move back (Previous).</summary>
		public bool NotifyOnBackwards { get; set; }

		public WizardButtonSets DisplayButtons
		{
			get { return displayButtons; }
			set { displayButtons = value; Changed(); }
		}

		internal void SetState(WizardState newState)
		{
			state = newState;
		}

		public virtual void WizLoadState(WizardState state)
		{
			this.state = state;
		}

		public virtual void WizSetupPage(NavigationDirection nd)
		{
		}

		/// <summary>Returns false to keep the wizard on this page.</summary>
		public virtual bool WizLeavingPage(NavigationDirection nd)
		{
			return true;
		}

		public virtual void WizPerformPageAction(NavigationDirection nd)
		{
		}

		public virtual void WizPerformDelayedAction()
		{
		}

		/// <summary>The help topic of this page, or null when it has none.</summary>
		public virtual string WizGetHelp()
		{
			return null;
		}

		public void WizButtonsEnableNext()
		{
			NextEnabled = true;
			Changed();
		}

		public void WizButtonsDisableNext()
		{
			NextEnabled = false;
			Changed();
		}

		public void WizButtonsEnablePrev()
		{
			PrevEnabled = true;
			Changed();
		}

		public void WizButtonsDisablePrev()
		{
			PrevEnabled = false;
			Changed();
		}

		public void WizButtonsEnableFinish()
		{
			FinishEnabled = true;
			Changed();
		}

		private void Changed()
		{
			if (Host != null)
			{
				Host.PageChanged(this);
			}
		}
	}
}
