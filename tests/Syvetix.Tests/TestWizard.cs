global using System;
global using System.Collections;
global using System.Collections.Generic;
global using System.Data;
global using System.Data.SqlClient;
global using System.IO;
global using System.Linq;
global using System.Reflection;
global using System.Windows.Forms;
global using System.Xml.Linq;
global using Syvetix.Controls;
global using Syvetix.GPWizard;
global using Syvetix.GPWizardCommon;
global using Syvetix.GSUtils;
global using Syvetix.Registration;
global using Syvetix.WizardControl;
global using Xunit;
global using static Syvetix.Tests.TestWizard;

namespace Syvetix.Tests
{
	/// <summary>What the tests share: the sample company's state, factory, wizard and extraction, the pages' life cycle, and restoring tables.</summary>
	internal static class TestWizard
	{
		internal static GPState SampleState()
		{
			GPState state = new GPState();
			state.servername = SampleCompany.Server;
			state.dbname = SampleCompany.Database;
			state.CompanyID = SampleCompany.Database;
			state.username = SampleCompany.User;
			state.password = SampleCompany.Password;
			state.edition = "Professional";
			return state;
		}

		/// <summary>The E-File wizard's factory on the state, as GP8EFileWizard.InitMe makes it.</summary>
		internal static GPWizardFactory Factory(GPState state)
		{
			return new GPWizardFactory(new Syvetix.StandAloneFiler.StandAloneFiler(), state, new FakeGPState());
		}

		/// <summary>The arguments the host starts the parts with on the sample company.</summary>
		internal static string[] Args()
		{
			return new[] { "GP10", "", SampleCompany.Server, SampleCompany.Database, SampleCompany.User, SampleCompany.Password, "Professional" };
		}

		internal static GP8EFileWizard Wizard(RegistrationInfo registration)
		{
			GP8EFileWizard wizard = new GP8EFileWizard();
			wizard.Init(Args());
			wizard.SetRegistration(registration);
			return wizard;
		}

		internal static SqlConnection Connect()
		{
			return GreatPlains.GetSqlConnection(SampleCompany.Server, SampleCompany.Database, SampleCompany.User, SampleCompany.Password);
		}

		internal static GreatPlainsIntegration Integration()
		{
			GreatPlainsIntegration gi = new GreatPlainsIntegration();
			gi.Init(new[] { SampleCompany.Server, SampleCompany.User, SampleCompany.Password, SampleCompany.Database, "Professional" });
			return gi;
		}

		/// <summary>The export's step: the options saved to GSHASH, then the extraction reading them.</summary>
		internal static MagDataSet Extract(GPState state)
		{
			state.SetGSHASH();
			return Integration().Extract(null, null, null);
		}

		internal static T Find<T>(Control page, string name) where T : Control
		{
			return (T)page.Controls.Find(name, true)[0];
		}

		/// <summary>A field of the object or of a class it derives from, private or not.</summary>
		internal static T Field<T>(object o, string field)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (f != null)
				{
					return (T)f.GetValue(o);
				}
			}
			throw new MissingFieldException(o.GetType().Name, field);
		}

		/// <summary>The pick list of the mapper column with this header.</summary>
		internal static DataTable Lookup(GenericMapper mapper, string header)
		{
			return Field<DataTable>(mapper.Columns.Cast<GenericColumn>().First(c => Field<string>(c, "Header") == header), "Lookup");
		}

		internal static bool NextEnabled(WizardPage page)
		{
			return (bool)typeof(WizardPage).GetField("NextEnabled", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
		}

		/// <summary>Shows the page in a window, runs its life cycle with fill in the middle, and tells whether it let the user leave.</summary>
		internal static bool Leave(WizardPage page, Action<Control> fill)
		{
			bool next;
			return Leave(page, fill, out next);
		}

		/// <summary>Shows the page and runs its life cycle as WizardControl does, lets the user fill it, and leaves it forward; tells whether Next was enabled.</summary>
		internal static bool Visit(WizardPage page, Action<Control> fill)
		{
			bool next;
			Assert.True(Leave(page, fill == null ? (Action<Control>)null : p => { fill(p); Application.DoEvents(); }, out next), page.Name + " refused to be left.");
			return next;
		}

		private static bool Leave(WizardPage page, Action<Control> fill, out bool next)
		{
			using (Form form = new Form())
			{
				form.Controls.Add(page);
				form.Show();
				page.WizSetupPage(NavigationDirection.Forward);
				page.WizPerformPageAction(NavigationDirection.Forward);
				Application.DoEvents();
				if (fill != null)
				{
					fill(page);
				}
				next = NextEnabled(page);
				bool left = page.WizLeavingPage(NavigationDirection.Forward);
				form.Controls.Remove(page);
				return left;
			}
		}

		/// <summary>Runs test, then puts back the rows the tables had (a few rows an INSERT).</summary>
		internal static void Restoring(Action test, params string[] tables)
		{
			DataTable[] saved;
			using (SqlConnection conn = Connect())
			{
				saved = tables.Select(t => SqlUtils.ExecuteReader("SELECT * FROM " + t, conn)).ToArray();
			}
			try
			{
				test();
			}
			finally
			{
				using (SqlConnection conn = Connect())
				{
					for (int i = 0; i < tables.Length; i++)
					{
						SqlUtils.ExecuteNonQuery("DELETE FROM " + tables[i], conn);
						DataColumn[] columns = saved[i].Columns.Cast<DataColumn>().ToArray();
						SqlCommand cmd = null;
						foreach (DataRow row in saved[i].Rows)
						{
							if (cmd == null)
							{
								cmd = new SqlCommand("INSERT INTO " + tables[i] + " (" + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "]")) + ") VALUES ", conn);
							}
							else
							{
								cmd.CommandText += ", ";
							}
							cmd.CommandText += "(" + string.Join(", ", columns.Select(c => cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, row[c]).ParameterName)) + ")";
							if (cmd.Parameters.Count > 100)
							{
								cmd.ExecuteNonQuery();
								cmd = null;
							}
						}
						if (cmd != null)
						{
							cmd.ExecuteNonQuery();
						}
					}
				}
			}
		}
	}
}
