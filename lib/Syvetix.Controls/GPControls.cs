using System.Drawing;
using System.Windows.Forms;

namespace Syvetix.Controls
{
	/// <summary>The Dynamics GP window colours.</summary>
	public static class GPUtils
	{
		public static readonly Color borderColor = Color.FromArgb(123, 158, 189);
		public static readonly Color backColor = Color.FromArgb(222, 231, 239);
	}

	/// <summary>A GP prompt: a label that lets the window or group behind it show through.</summary>
	public class GPLabel : Label
	{
		public GPLabel()
		{
			BackColor = Color.Transparent;
		}
	}

	/// <summary>A GP display field: a white label framed in the GP border colour.</summary>
	public class GPBorderLabel : Label
	{
		public GPBorderLabel()
		{
			BackColor = Color.White;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, GPUtils.borderColor, ButtonBorderStyle.Solid);
		}
	}

	/// <summary>A GP group: a panel framed in Bordercolor (the GP border colour when empty).</summary>
	public class GPGroupBox : Panel
	{
		private Color bordercolor = Color.Empty;

		public GPGroupBox()
		{
			ResizeRedraw = true;
		}

		public Color Bordercolor
		{
			get { return bordercolor; }
			set { bordercolor = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, bordercolor.IsEmpty ? GPUtils.borderColor : bordercolor, ButtonBorderStyle.Solid);
		}
	}
}
