namespace Syvetix.WizardControl
{
	/// <summary>
	/// Direction of a move. The pages spell each direction several ways; the extra names are aliases.
	/// </summary>
	public enum NavigationDirection
	{
		Forward = 0,
		Forwards = Forward,
		Next = Forward,
		NEXT = Forward,
		Backward = 1,
		Backwards = Backward,
		Back = Backward,
		BACK = Backward
	}

	/// <summary>The buttons of the wizard; OnWizardQuit tells which one ended it.</summary>
	public enum WizardButton
	{
		Next,
		Previous,
		Cancel,
		Finish
	}

	/// <summary>StandardButtons shows the control's DefaultDisplayButtons; StandardButtonsWithFinish adds Finish.</summary>
	public enum WizardButtonSets
	{
		StandardButtons,
		StandardButtonsWithFinish
	}

	/// <summary>Form: the page fills the area between the heading and the buttons.</summary>
	public enum WizardPageLayout
	{
		Form
	}

	/// <summary>Horizontal: the thumbnail and the macro steps run in one row under the heading.</summary>
	public enum Orientation
	{
		Horizontal
	}

	public delegate void WizardFinishDelegate(object sender, WizardButton lastbutton);
}
