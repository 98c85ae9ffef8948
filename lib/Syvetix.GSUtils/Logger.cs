using System;
using System.IO;

namespace Syvetix.GSUtils
{
	/// <summary>
	/// The application log: every line goes to the current log file, with the time and,
	/// where one is given, the exception's message and stack.
	/// </summary>
	public static class Logger
	{
		private static readonly object sync = new object();
		private static string logFile;

		/// <summary>The file written to; the temp folder's GSLog.txt until a caller starts another.</summary>
		public static string LogFile
		{
			get { return logFile ?? Path.Combine(Path.GetTempPath(), "GSLog.txt"); }
		}

		public static void StartLoggingIfNot(string logFileName)
		{
			lock (sync)
			{
				if (logFile == null)
				{
					logFile = logFileName;
				}
			}
		}

		public static void WriteToLog(string message)
		{
			lock (sync)
			{
				try
				{
					string dir = Path.GetDirectoryName(LogFile);
					if (!String.IsNullOrEmpty(dir))
					{
						Directory.CreateDirectory(dir);
					}
					File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message + Environment.NewLine);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
			}
		}

		public static void WriteToLog(Exception e, string message)
		{
			WriteToLog(message + Environment.NewLine + e);
		}

		public static void WriteToLog(string message, Exception e)
		{
			WriteToLog(e, message);
		}
	}
}
