using System;
using System.Globalization;

namespace Syvetix.GSUtils
{
	/// <summary>
	/// Lenient parsing of user and file input in the current culture: blanks, the culture's
	/// currency sign, thousands separators and (negative) parentheses are accepted; failure
	/// gives false and 0.
	/// </summary>
	public static class MathUtils
	{
		public static bool TryInt(string s, out int value)
		{
			return int.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out value);
		}

		/// <summary>Amounts are dollars, so a "$" is accepted in any culture.</summary>
		public static bool TryDecimal(string s, out decimal value)
		{
			return decimal.TryParse(s == null ? null : s.Replace("$", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out value);
		}

		public static bool TryDate(string s, out DateTime value)
		{
			return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out value);
		}

		/// <summary>Splits a ZIP code ("12345-6789", "123456789" or "12345") into the 5-digit ZIP and the rest.</summary>
		public static void ParseZip(string zip, out string zip5, out string zipExtension)
		{
			string s = (zip ?? "").Replace("-", "").Replace(" ", "");
			zip5 = s.Length > 5 ? s.Substring(0, 5) : s;
			zipExtension = s.Length > 5 ? s.Substring(5) : "";
		}
	}
}
