/*
 * Hosts a wizard in a single control. Init takes a factory and macro-step names and holds the
 * first page in pending until the control is visible and has a handle, then shows it. Every button
 * click, ClickNextButton and ShowPending go through Navigate, which sets busy so moves never nest,
 * and turns an exception into a log entry and a message box while the shown page stays. Next asks
 * the factory for the page that follows the current page's class name and pushes the current page
 * on history; Previous pops it; a null next page raises OnWizardQuit with Next. Pages report
 * changes through PageChanged, and every change of look ends in Restyle, which invalidates the
 * painted bands and lays out the buttons again through ApplyButtons.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Syvetix.GSUtils;
using Syvetix.WizardControl.WizardFactories;

namespace Syvetix.WizardControl
{
	/// <summary>
	/// Shows one wizard page at a time: a heading with the page's title and description, a row with the macro steps
	/// (the page's step in bold), the page, and the Help, Previous, Next, Finish and Cancel buttons. Next asks the
	/// factory for the page after the current one; Previous goes back along the pages shown.
	/// </summary>
	public class WizardControl : UserControl
	{
		/// <summary>
		/// Raised with Finish or Cancel when those buttons are clicked, and with Next when the
		/// factory has no page after the current one; the control itself closes and clears nothing
		/// when it fires.
		/// </summary>
		public event WizardFinishDelegate OnWizardQuit;

		private MultiStateBaseFactory factory;
		/// <summary>
		/// The names are compared by string equality with the current page's MacroStep, so a step
		/// name not in this list leaves no step bold.
		/// </summary>
		private string[] steps = new string[0];
		/// <summary>
		/// The step drawn bold; it only changes when a page with a non-empty MacroStep is shown or
		/// changed, so a page without one keeps the previous step bold.
		/// </summary>
		private string step;
		/// <summary>
		/// Pages Previous returns to, most recent on top: Next pushes the page being left and Init
		/// seeds it with the prepends. A popped page is the same object that was shown, so it comes
		/// back with whatever it held.
		/// </summary>
		private readonly Stack<WizardPage> history = new Stack<WizardPage>();
		private WizardPage current;
		/// <summary>
		/// The first page from Init, waiting until the control can show it; ShowPending clears it
		/// just before showing it.
		/// </summary>
		private WizardPage pending;
		/// <summary>
		/// True while Navigate runs a move; any other move in that time is dropped, except
		/// ClickNextButton, which queues itself again.
		/// </summary>
		private bool busy;

		private readonly PictureBox topBar = new PictureBox();
		private readonly Band header = new Band();
		private readonly Band stepBar = new Band();
		private readonly Panel content = new Panel();
		private readonly Band split = new Band();
		private readonly Panel buttonBar = new Panel();
		private readonly Button btnHelp, btnPrev, btnNext, btnFinish, btnCancel;

		private Color buttonBackColor = SystemColors.Control, buttonTextColor = SystemColors.ControlText, contentColor = Color.White;
		private Color descriptionColor = Color.Black, headingColor = Color.White, navigationColor = SystemColors.Control;
		private Color secondaryColor = Color.Empty, splitTopColor = SystemColors.Control, splitBottomColor = SystemColors.Control;
		private Color splitFadeColor = Color.Empty, titleColor = Color.Black;
		private Font descriptionFont = new Font("Microsoft Sans Serif", 8F), titleFont = new Font("Tahoma", 10F, FontStyle.Bold);
		private Image secondaryImage, thumbnail, titleImage, topImage;
		/// <summary>
		/// Buttons shown on every page; Finish also appears on a page whose DisplayButtons is
		/// StandardButtonsWithFinish, while Help follows helpAvailable instead of this list.
		/// </summary>
		private WizardButton[] displayButtons = { WizardButton.Next, WizardButton.Previous, WizardButton.Cancel };
		/// <summary>
		/// Share of the header width given to text: with a 500-pixel header, 0.77 gives 385 pixels
		/// of text and leaves 115 for the title image.
		/// </summary>
		private double percentSplit = 0.77;
		private bool helpAvailable = true, indentSections, topBarVisible;
		private string wizTitle = "", wizDescription = "";

		public WizardControl()
		{
			topBar.Dock = DockStyle.Top;
			header.Dock = DockStyle.Top;
			header.Height = 46;
			header.Paint += DrawHeader;
			stepBar.Dock = DockStyle.Top;
			stepBar.Height = 20;
			stepBar.Paint += DrawSteps;
			content.Dock = DockStyle.Fill;
			split.Dock = DockStyle.Bottom;
			split.Height = 4;
			split.Paint += DrawSplit;
			buttonBar.Dock = DockStyle.Bottom;
			buttonBar.Height = 34;
			// The buttons are placed from the bar's right edge, so they must be placed again
			// whenever the bar's width changes.
			buttonBar.Resize += delegate { ApplyButtons(); };
			btnHelp = AddButton("&Help", delegate { Navigate(ShowHelp); });
			btnPrev = AddButton("< &Previous", delegate { Navigate(Previous); });
			btnNext = AddButton("&Next >", delegate { Navigate(Next); });
			btnFinish = AddButton("&Finish", delegate { Navigate(delegate { Quit(WizardButton.Finish); }); });
			btnCancel = AddButton("Cancel", delegate { Navigate(delegate { Quit(WizardButton.Cancel); }); });
			// WinForms docks controls from the end of the collection back to the start, so this
			// order stacks topBar, header and stepBar from the top down, puts buttonBar at the
			// bottom with split above it, and lets content, docked last, fill what is left.
			Controls.AddRange(new Control[] { content, split, buttonBar, stepBar, header, topBar });
			Restyle();
		}

		public Color DefaultButtonBackColor { get { return buttonBackColor; } set { buttonBackColor = value; Restyle(); } }
		public Color DefaultButtonTextColor { get { return buttonTextColor; } set { buttonTextColor = value; Restyle(); } }
		public Color DefaultContentColor { get { return contentColor; } set { contentColor = value; Restyle(); } }
		public Font DefaultDescriptionFont { get { return descriptionFont; } set { descriptionFont = value; Restyle(); } }
		public Color DefaultDescriptionFontColor { get { return descriptionColor; } set { descriptionColor = value; Restyle(); } }
		/// <summary>
		/// A null list becomes empty because Shows passes it to Array.IndexOf, which throws on
		/// null.
		/// </summary>
		public WizardButton[] DefaultDisplayButtons { get { return displayButtons; } set { displayButtons = value ?? new WizardButton[0]; Restyle(); } }
		public Color DefaultHeadingColor { get { return headingColor; } set { headingColor = value; Restyle(); } }
		public Color DefaultNavigationColor { get { return navigationColor; } set { navigationColor = value; Restyle(); } }
		public WizardPageLayout DefaultPageLayout { get; set; }
		/// <summary>Share of the heading's width given to the title and description; the rest holds DefaultTitleImage.</summary>
		public double DefaultPercentSplit { get { return percentSplit; } set { percentSplit = Math.Max(0.1, Math.Min(1.0, value)); Restyle(); } }
		/// <summary>Colour of the macro steps other than the current one (grey when empty).</summary>
		public Color DefaultSecondaryColor { get { return secondaryColor; } set { secondaryColor = value; Restyle(); } }
		/// <summary>Background of the button bar.</summary>
		public Image DefaultSecondaryImage { get { return secondaryImage; } set { secondaryImage = value; Restyle(); } }
		public Color DefaultSplitBottomColor { get { return splitBottomColor; } set { splitBottomColor = value; Restyle(); } }
		/// <summary>Middle colour of the band between the page and the buttons (none when empty).</summary>
		public Color DefaultSplitFadeColor { get { return splitFadeColor; } set { splitFadeColor = value; Restyle(); } }
		public Color DefaultSplitTopColor { get { return splitTopColor; } set { splitTopColor = value; Restyle(); } }
		/// <summary>Image in front of the macro steps.</summary>
		public Image DefaultThumbnail { get { return thumbnail; } set { thumbnail = value; Restyle(); } }
		public Orientation DefaultThumbnailOrientation { get; set; }
		public Font DefaultTitleFont { get { return titleFont; } set { titleFont = value; Restyle(); } }
		public Color DefaultTitleFontColor { get { return titleColor; } set { titleColor = value; Restyle(); } }
		public Image DefaultTitleImage { get { return titleImage; } set { titleImage = value; Restyle(); } }
		/// <summary>Image of the bar above the heading, shown when TopBarVisible.</summary>
		public Image DefaultTopImage { get { return topImage; } set { topImage = value; Restyle(); } }
		public bool HelpAvailable { get { return helpAvailable; } set { helpAvailable = value; Restyle(); } }
		/// <summary>Folder of the help pages (topic.htm), or with UseOldHelp the compiled help file.</summary>
		public string HelpPath { get; set; }
		public bool UseOldHelp { get; set; }
		public bool IndentSections { get { return indentSections; } set { indentSections = value; Restyle(); } }
		public bool TopBarVisible { get { return topBarVisible; } set { topBarVisible = value; Restyle(); } }
		/// <summary>Title shown while no page is.</summary>
		public string WizTitle { get { return wizTitle; } set { wizTitle = value; Restyle(); } }
		public string WizDescription { get { return wizDescription; } set { wizDescription = value; Restyle(); } }

		public MultiStateBaseFactory WizardFactory
		{
			get { return factory; }
		}

		/// <summary>Starts over with this factory: its first page is shown (once the control is on screen) with its prepends behind it.</summary>
		public void Init(MultiStateBaseFactory factory, string[] macroSteps)
		{
			this.factory = factory;
			steps = macroSteps ?? new string[0];
			step = steps.Length > 0 ? steps[0] : null;
			// Cleared so Previous cannot go back into pages of an earlier run.
			history.Clear();
			// The old page is only removed from content, not disposed.
			if (current != null)
			{
				content.Controls.Remove(current);
				current = null;
			}
			// GetFirst is read before the prepends so the first page can be left out of history
			// even when the factory also lists it as a prepend.
			pending = factory.GetFirst();
			foreach (WizardPage page in factory.GetPrepends())
			{
				// Null entries and the first page are skipped. Pushing in array order leaves the
				// last prepend on top, so for prepends [A, B] the first Previous shows B and the
				// next one shows A.
				if (page != null && page != pending)
				{
					history.Push(page);
				}
			}
			// With no current page yet, ApplyButtons disables Next, Previous, Finish and Help
			// until the first page is shown.
			Restyle();
			// Without a handle, or while hidden, the page stays pending and OnVisibleChanged shows
			// it later; ShowPage needs the handle to post the page's delayed action.
			if (Visible && IsHandleCreated)
			{
				ShowPending();
			}
		}

		/// <summary>Canned theme: a white heading with a blue title over a light grey frame.</summary>
		public void LookLikeLongHornAbout()
		{
			// The fields are set directly so the whole theme costs one Restyle instead of one per
			// property setter.
			headingColor = Color.White;
			contentColor = Color.White;
			navigationColor = Color.FromArgb(240, 240, 240);
			splitTopColor = Color.FromArgb(223, 223, 223);
			splitBottomColor = navigationColor;
			splitFadeColor = Color.Empty;
			secondaryColor = Color.FromArgb(128, 128, 128);
			titleFont = new Font("Segoe UI", 12F);
			titleColor = Color.FromArgb(0, 51, 153);
			descriptionFont = new Font("Segoe UI", 8.25F);
			descriptionColor = Color.Black;
			buttonBackColor = SystemColors.Control;
			buttonTextColor = SystemColors.ControlText;
			topBarVisible = false;
			Restyle();
		}

		/// <summary>Moves on as if the user had clicked Next (when Next is enabled).</summary>
		public void ClickNextButton()
		{
			if (busy)
			{
				// During a move the click is posted to the message queue, so it is retried after
				// the move instead of being dropped; BeginInvoke needs the control's handle to
				// exist.
				BeginInvoke(new MethodInvoker(ClickNextButton));
			}
			else if (btnNext.Enabled)
			{
				// Enabled only when there is a current page whose NextEnabled was true at the last
				// ApplyButtons.
				Navigate(Next);
			}
		}

		internal void PageChanged(WizardPage page)
		{
			// Changes from a page that is not current are ignored here; they are picked up when
			// ShowPage shows that page.
			if (page == current)
			{
				if (!string.IsNullOrEmpty(page.MacroStep))
				{
					step = page.MacroStep;
				}
				Restyle();
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible && pending != null)
			{
				ShowPending();
			}
		}

		private void ShowPending()
		{
			WizardPage page = pending;
			// While a move runs, the page stays pending until the next visibility change or Init.
			if (page != null && !busy)
			{
				pending = null;
				Navigate(delegate { ShowPage(page, NavigationDirection.Forward); });
			}
		}

		private void Next()
		{
			WizardPage page = current;
			// WizLeavingPage can veto the move; it is always asked going forward.
			if (page == null || !page.WizLeavingPage(NavigationDirection.Forward))
			{
				return;
			}
			// The factory is asked by the page's class name, the same id GetCachedPage uses to
			// find page classes.
			WizardPage next = factory.GetNext(page.GetType().Name);
			if (next == null)
			{
				// With no next page the wizard quits with Next; the current page stays shown and
				// is not pushed.
				Quit(WizardButton.Next);
				return;
			}
			// The page is pushed only after the factory returned a next page, so a factory
			// exception leaves history as it was.
			history.Push(page);
			ShowPage(next, NavigationDirection.Forward);
		}

		private void Previous()
		{
			WizardPage page = current;
			// WizLeavingPage is asked going back only for pages that set NotifyOnBackwards; with
			// an empty history there is nothing to go back to.
			if (page == null || history.Count == 0 || (page.NotifyOnBackwards && !page.WizLeavingPage(NavigationDirection.Backward)))
			{
				return;
			}
			// The page being left is not kept anywhere, so going forward again asks the factory
			// for the page once more.
			ShowPage(history.Pop(), NavigationDirection.Backward);
		}

		private void Quit(WizardButton button)
		{
			// With no handler, quitting does nothing and the wizard stays on its page.
			if (OnWizardQuit != null)
			{
				OnWizardQuit(this, button);
			}
		}

		private void ShowPage(WizardPage page, NavigationDirection nd)
		{
			// When the current page is shown again, it stays in content instead of being removed
			// and added back.
			if (current != null && current != page)
			{
				content.Controls.Remove(current);
			}
			current = page;
			// Linking the page to this control lets its property setters and button methods reach
			// PageChanged.
			page.Host = this;
			// Each show resets Next and Previous to enabled and Finish to disabled, overwriting
			// flags the page set while hidden, so a page adjusts them in WizSetupPage or later.
			page.NextEnabled = true;
			page.PrevEnabled = true;
			page.FinishEnabled = false;
			if (!string.IsNullOrEmpty(page.MacroStep))
			{
				step = page.MacroStep;
			}
			page.Dock = DockStyle.Fill;
			if (page.Parent != content)
			{
				content.Controls.Add(page);
			}
			// Restyle runs before WizSetupPage so the header shows this page's title with the
			// default buttons; later changes arrive through PageChanged.
			Restyle();
			page.WizSetupPage(nd);
			// The page action is skipped if the current page changed during WizSetupPage.
			if (current == page)
			{
				page.WizPerformPageAction(nd);
			}
			if (current == page && IsHandleCreated)
			{
				// Posting the delayed action makes it run after this move and Navigate have
				// returned, so busy is false by then and the action can start another move. It
				// runs only if the page is still current then, and not at all without a handle.
				BeginInvoke(new MethodInvoker(delegate
				{
					if (current == page)
					{
						page.WizPerformDelayedAction();
					}
				}));
			}
		}

		private void ShowHelp()
		{
			// The topic becomes a file name: topic "Intro" with HelpPath "Help" opens
			// Help\Intro.htm through the shell. With UseOldHelp, Intro.htm is opened as a topic of
			// the compiled file at HelpPath. A null HelpPath makes the path relative to the
			// working directory.
			string topic = current == null ? null : current.WizGetHelp();
			if (string.IsNullOrEmpty(topic))
			{
				MessageBox.Show(this, "There is no help for this page.", "Help");
			}
			else if (UseOldHelp)
			{
				Help.ShowHelp(this, HelpPath, HelpNavigator.Topic, topic + ".htm");
			}
			else
			{
				Process.Start(Path.Combine(HelpPath ?? "", topic + ".htm"));
			}
		}

		/// <summary>Runs one move at a time; an error in a page or the factory is logged and shown, and the wizard stays put.</summary>
		private void Navigate(MethodInvoker move)
		{
			if (busy)
			{
				return;
			}
			// Set before the move and cleared in finally, so a failed move still frees the control
			// for the next click.
			busy = true;
			try
			{
				move();
			}
			catch (Exception e)
			{
				// The page named is whichever is current after the failure, which may already be
				// the new page if ShowPage failed part-way.
				Logger.WriteToLog(e, "Error in the wizard" + (current == null ? "." : " on page " + current.GetType().Name + "."));
				MessageBox.Show(this, e.Message, "Wizard Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				busy = false;
			}
		}

		private Button AddButton(string text, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			// Buttons are only created here; ApplyButtons places and shows them.
			button.Size = new Size(75, 23);
			button.Click += click;
			buttonBar.Controls.Add(button);
			return button;
		}

		private bool Shows(WizardButton button)
		{
			return Array.IndexOf(displayButtons, button) >= 0;
		}

		private void ApplyButtons()
		{
			WizardPage page = current;
			// The buttons are placed right to left in this order, and hidden ones take no space.
			Button[] buttons = { btnCancel, btnFinish, btnNext, btnPrev };
			bool[] shown = { Shows(WizardButton.Cancel), Shows(WizardButton.Finish) || (page != null && page.DisplayButtons == WizardButtonSets.StandardButtonsWithFinish), Shows(WizardButton.Next), Shows(WizardButton.Previous) };
			// With a 400-pixel bar and Cancel, Next and Previous shown, x starts at 392, and each
			// 75-pixel button is placed 6 pixels from the last, which puts Cancel at 317, Next at
			// 236 and Previous at 155.
			int x = buttonBar.Width - 8;
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Visible = shown[i];
				if (shown[i])
				{
					x -= buttons[i].Width;
					buttons[i].Location = new Point(x, 5);
					x -= 6;
				}
			}
			// Help always sits at the left edge, is shown according to helpAvailable, and is
			// enabled only while a page is shown.
			btnHelp.Location = new Point(8, 5);
			btnHelp.Visible = helpAvailable;
			btnNext.Enabled = page != null && page.NextEnabled;
			// Previous also needs history, so on the first page it stays disabled unless the
			// factory gave prepends.
			btnPrev.Enabled = page != null && page.PrevEnabled && history.Count > 0;
			btnFinish.Enabled = page != null && page.FinishEnabled;
			btnHelp.Enabled = page != null;
			foreach (Button button in new[] { btnHelp, btnPrev, btnNext, btnFinish, btnCancel })
			{
				button.BackColor = buttonBackColor;
				button.ForeColor = buttonTextColor;
			}
		}

		private void Restyle()
		{
			topBar.Image = topImage;
			// The top bar takes the image's height even while hidden; a hidden docked control
			// takes no space.
			topBar.Height = topImage == null ? 0 : topImage.Height;
			topBar.Visible = topBarVisible && topImage != null;
			content.BackColor = contentColor;
			buttonBar.BackColor = navigationColor;
			buttonBar.BackgroundImage = secondaryImage;
			// The step row is at least 20 pixels high and grows to fit the thumbnail with one
			// pixel above and below it, so a 32-pixel thumbnail gives 34.
			stepBar.Height = Math.Max(20, thumbnail == null ? 0 : thumbnail.Height + 2);
			header.Invalidate();
			stepBar.Invalidate();
			split.Invalidate();
			ApplyButtons();
		}

		private void DrawHeader(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(headingColor);
			int textWidth = (int)(header.Width * percentSplit);
			if (titleImage != null)
			{
				// The image is centred in the part right of the text: at width 500, a 64-pixel
				// image starts at 385 + (115 - 64) / 2 = 410. An image wider than that part
				// overlaps the text area.
				e.Graphics.DrawImage(titleImage, textWidth + (header.Width - textWidth - titleImage.Width) / 2, (header.Height - titleImage.Height) / 2, titleImage.Width, titleImage.Height);
			}
			// With no page shown, the wizard's own title and description are drawn.
			string title = current == null ? wizTitle : current.WizTitle;
			string description = current == null ? wizDescription : current.WizDescription;
			int titleHeight = titleFont.Height + 2;
			TextRenderer.DrawText(e.Graphics, title, titleFont, new Rectangle(8, 4, textWidth - 8, titleHeight), titleColor, TextFormatFlags.EndEllipsis);
			// The description starts right under the title, indented 16 pixels, and is wrapped and
			// cut with an ellipsis to fit the rest of the header.
			TextRenderer.DrawText(e.Graphics, description, descriptionFont, new Rectangle(16, 4 + titleHeight, textWidth - 16, header.Height - 4 - titleHeight), descriptionColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
		}

		private void DrawSteps(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(navigationColor);
			int x = indentSections ? 16 : 4;
			if (thumbnail != null)
			{
				e.Graphics.DrawImage(thumbnail, x, (stepBar.Height - thumbnail.Height) / 2, thumbnail.Width, thumbnail.Height);
				x += thumbnail.Width + 4;
			}
			// The bold font is created and disposed on every paint.
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				for (int i = 0; i < steps.Length; i++)
				{
					// Compared by string equality, so steps with the same name are all drawn bold.
					bool isCurrent = steps[i] == step;
					string text = (i > 0 ? "›  " : "") + steps[i];
					Font font = isCurrent ? bold : Font;
					Size size = TextRenderer.MeasureText(e.Graphics, text, font);
					// The current step uses the title colour; the other steps use secondaryColor,
					// or the system grey when it is empty.
					TextRenderer.DrawText(e.Graphics, text, font, new Point(x, (stepBar.Height - size.Height) / 2), isCurrent ? titleColor : (secondaryColor.IsEmpty ? SystemColors.GrayText : secondaryColor));
					x += size.Width + 6;
				}
			}
		}

		private void DrawSplit(object sender, PaintEventArgs e)
		{
			// LinearGradientBrush throws for an empty rectangle, so painting is skipped while the
			// band has no area.
			if (split.Width <= 0 || split.Height <= 0)
			{
				return;
			}
			using (LinearGradientBrush brush = new LinearGradientBrush(split.ClientRectangle, splitTopColor, splitBottomColor, LinearGradientMode.Vertical))
			{
				if (!splitFadeColor.IsEmpty)
				{
					// A fade colour sets a three-stop blend with that colour at the middle;
					// without one, the brush runs straight from the top colour to the bottom
					// colour.
					ColorBlend blend = new ColorBlend();
					blend.Colors = new[] { splitTopColor, splitFadeColor, splitBottomColor };
					blend.Positions = new[] { 0F, 0.5F, 1F };
					brush.InterpolationColors = blend;
				}
				e.Graphics.FillRectangle(brush, split.ClientRectangle);
			}
		}

		/// <summary>A panel that repaints itself whole when resized.</summary>
		private class Band : Panel
		{
			public Band()
			{
				// Double buffering keeps the bands from flickering, and ResizeRedraw repaints them
				// whole because their drawing depends on the current width.
				DoubleBuffered = true;
				ResizeRedraw = true;
			}
		}
	}
}
