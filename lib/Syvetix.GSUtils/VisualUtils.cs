/*
 * Shows a modal message box with one OK button and an error or information icon; neither call
 * passes an owner window.
 */
using System.Windows.Forms;

namespace Syvetix.GSUtils
{
	public static class VisualUtils
	{
		public static void ShowError(string message, string caption)
		{
			MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void ShowInfo(string message, string caption)
		{
			MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
