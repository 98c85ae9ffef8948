using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Syvetix.Controls
{
	public delegate void PSDChangedEventHandler(PSDFinder finder, string newPSDCode, string newPSDDescription);

	/// <summary>
	/// Entry of a Pennsylvania PSD (political subdivision) code: six digits, or nothing. PSDCodeChanged is raised when
	/// the user enters or clears a code (on leaving the box or pressing Enter), not when PSDCode is set in code.
	/// </summary>
	public class PSDFinder : UserControl
	{
		public enum PSDTypes
		{
			County
		}

		public event PSDChangedEventHandler PSDCodeChanged;

		private readonly TextBox code = new TextBox();
		private readonly Label note = new Label();
		private string accepted = "";

		public PSDFinder()
		{
			code.MaxLength = 6;
			code.Bounds = new Rectangle(0, 0, 60, 20);
			code.KeyPress += delegate(object sender, KeyPressEventArgs e) { e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar); };
			code.KeyDown += delegate(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter)
				{
					Accept();
				}
			};
			code.Validated += delegate { Accept(); };
			note.Bounds = new Rectangle(66, 3, 230, 17);
			note.ForeColor = Color.Red;
			Controls.Add(code);
			Controls.Add(note);
		}

		/// <summary>The kind of subdivision looked for.</summary>
		public PSDTypes PSDTypeToFind { get; set; }

		/// <summary>The code last entered or set: six digits, or "" for none.</summary>
		public string PSDCode
		{
			get { return accepted; }
			set
			{
				accepted = value == null ? "" : value.Trim();
				code.Text = accepted;
				note.Text = "";
			}
		}

		private void Accept()
		{
			string text = code.Text.Trim();
			if (text != "" && !Regex.IsMatch(text, @"^\d{6}$"))
			{
				note.Text = "A PSD code has six digits.";
				return;
			}
			note.Text = "";
			if (text != accepted)
			{
				accepted = text;
				if (PSDCodeChanged != null)
				{
					PSDCodeChanged(this, accepted, "");
				}
			}
		}
	}
}
