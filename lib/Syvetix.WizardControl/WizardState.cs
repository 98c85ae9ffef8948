using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Syvetix.GSUtils;

namespace Syvetix.WizardControl
{
	/// <summary>
	/// State shared by the pages of one wizard run. SaveState writes it to the user's application data, where it is
	/// kept for the next run.
	/// </summary>
	[Serializable]
	public class WizardState
	{
		public virtual void SaveState()
		{
			string file = StateFile();
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				using (FileStream stream = File.Create(file))
				{
					new BinaryFormatter().Serialize(stream, this);
				}
			}
			catch (Exception e)
			{
				Logger.WriteToLog(e, "Unable to save the wizard state to " + file);
			}
		}

		/// <summary>
		/// Copies the values of the named input controls under parent (and, when recursive, their children) into store,
		/// keyed by control name: Checked for check boxes and radio buttons, Value for dates and numbers, else Text.
		/// </summary>
		public static void SaveControls(Control parent, Hashtable store, bool recursive)
		{
			foreach (Control control in parent.Controls)
			{
				object value = null;
				if (control is CheckBox)
				{
					value = ((CheckBox)control).Checked;
				}
				else if (control is RadioButton)
				{
					value = ((RadioButton)control).Checked;
				}
				else if (control is DateTimePicker)
				{
					value = ((DateTimePicker)control).Value;
				}
				else if (control is NumericUpDown)
				{
					value = ((NumericUpDown)control).Value;
				}
				else if (control is TextBoxBase || control is ComboBox)
				{
					value = control.Text;
				}
				if (value != null && !string.IsNullOrEmpty(control.Name))
				{
					store[control.Name] = value;
				}
				if (recursive && control.HasChildren)
				{
					SaveControls(control, store, true);
				}
			}
		}

		private string StateFile()
		{
			return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WizardState"), GetType().FullName + ".state");
		}
	}
}
