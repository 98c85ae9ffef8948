using System.Drawing;
using System.Windows.Forms;

namespace Syvetix.GSUtils
{
	public static class WebUtils
	{
		/// <summary>Shows the web page in its own window, which stays open beside the caller's.</summary>
		public static void ShowWebPopup(string url, string title)
		{
			Form popup = new Form();
			popup.Text = title;
			popup.Size = new Size(800, 600);
			popup.StartPosition = FormStartPosition.CenterScreen;
			WebBrowser browser = new WebBrowser();
			browser.Dock = DockStyle.Fill;
			popup.Controls.Add(browser);
			popup.Show();
			browser.Navigate(url);
		}
	}
}
