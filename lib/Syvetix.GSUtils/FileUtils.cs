using System;
using System.Linq;

namespace Syvetix.GSUtils
{
	public static class FileUtils
	{
		private const int DisplayLength = 50;
		private static readonly char[] Separators = { '\\', '/' };

		/// <summary>
		/// The name with every character that Windows refuses in a file name replaced by '_',
		/// and without the blanks and dots that Windows drops from the ends.
		/// </summary>
		public static string GetFileSafeName(string name)
		{
			string safe = new string((name ?? "").Select(c => c < ' ' || "\\/:*?\"<>|".IndexOf(c) >= 0 ? '_' : c).ToArray());
			return safe.Trim().TrimEnd('.');
		}

		/// <summary>The file name without its folder.</summary>
		public static string GetShortFilenameFromLongFilename(string path)
		{
			return path.Substring(path.LastIndexOfAny(Separators) + 1);
		}

		/// <summary>
		/// The path shortened for display to at most 50 characters where it can be: the root,
		/// "...", then as many of the last folders as fit, and the file name.
		/// </summary>
		public static string GetFilenameWithElipse(string path)
		{
			int rootEnd = path.IndexOfAny(Separators) + 1;
			int tail = path.LastIndexOfAny(Separators);
			if (path.Length <= DisplayLength || tail < rootEnd)
			{
				return path;
			}
			for (int cut = path.LastIndexOfAny(Separators, tail - 1); cut >= rootEnd; cut = path.LastIndexOfAny(Separators, cut - 1))
			{
				if (rootEnd + 3 + path.Length - cut > DisplayLength)
				{
					break;
				}
				tail = cut;
			}
			return path.Substring(0, rootEnd) + "..." + path.Substring(tail);
		}
	}
}
