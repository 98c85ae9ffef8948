// Stand-in for SQL Server: reads the settings and runs the TDS server or a loader command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// The first argument picks the mode, serve when absent; load exits 1 if any batch failed, and an
/// unknown mode prints the usage and exits 2.
/// </summary>
sealed class Settings
{
	public int Port = 1433, PgPort = 5433;
	public string User = "sa", Password = "GPStandIn1!";

	/// <summary>settings.conf (key=value lines) from the folder the program was built from.</summary>
	public static Settings Load()
	{
		var s = new Settings();
		string file = Path.Combine(AppContext.BaseDirectory, "settings.conf");
		var kv = File.ReadAllLines(file).Where(l => l.Contains('=') && !l.TrimStart().StartsWith("#"))
			.ToDictionary(l => l[..l.IndexOf('=')].Trim(), l => l[(l.IndexOf('=') + 1)..].Trim());
		s.Port = int.Parse(kv.GetValueOrDefault("port", "1433"));
		s.PgPort = int.Parse(kv.GetValueOrDefault("pgport", "5433"));
		s.User = kv.GetValueOrDefault("user", s.User);
		s.Password = kv.GetValueOrDefault("password", s.Password);
		return s;
	}
}

static class Program
{
	const string Usage = "usage: SqlServerStandIn [serve] | reset | load <database> <file.sql> | companies";

	static int Main(string[] args)
	{
		var settings = Settings.Load();
		var engine = new Engine(settings);
		switch (args.FirstOrDefault() ?? "serve")
		{
			case "serve":
				engine.Init(false);
				new TdsServer(settings, engine).Run();
				return 0;
			case "reset":
				engine.Init(true);
				return 0;
			case "load" when args.Length == 3:
				int failed = engine.Load(args[1], args[2]);
				return failed == 0 ? 0 : 1;
			case "companies":
				foreach (var row in engine.Query("DYNAMICS", "SELECT INTERID FROM SY01500"))
					Console.WriteLine(((string)row[0]).Trim());
				return 0;
		}
		Console.Error.WriteLine(Usage);
		return 2;
	}
}
