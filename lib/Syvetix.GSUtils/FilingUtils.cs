/*
 * Static checks that a value fits its filing format, each with a public message giving its rule.
 * Null input counts as empty text, which fails every check except IsValidValue. The SSN, TIN and
 * ZIP checks strip dashes and spaces with Digits and then accept ASCII digits only. The type and
 * postal-code checks trim and upper-case the value before looking it up in a fixed list.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Syvetix
{
	/// <summary>
	/// Checks of values that go into a filing, with the messages that explain each rule.
	/// Dashes and spaces in SSNs, TINs and ZIP codes are allowed.
	/// </summary>
	public static class FilingUtils
	{
		/// <summary>
		/// Each message states in words the rule of the check of the same name below, so a changed
		/// check leaves its message out of step until that is edited too.
		/// </summary>
		public static readonly string SSNValidationMessage = "An SSN must have 9 digits; it cannot start with 000, 666 or 9, and its middle two digits cannot be 00 nor its last four 0000.";
		public static readonly string TINValidationMessage = "A TIN must have 9 digits and cannot be all zeros.";
		public static readonly string TINTypeValidationMessage = "The TIN Type must be EIN, SSN, ITIN, ATIN or TIN.";
		public static readonly string Ten99TypeValidationMessage = "The 1099 Type must be one of MISC, NEC, INT, DIV, PATR, OID, R, S, G, B, K, 1098, 1098C, 1098E, 1098T or W2G.";
		public static readonly string ZipValidationMessage = "A Zip Code must have 5 digits, or 9 digits for a ZIP+4.";
		public static readonly string IowaSuffixValidationMessage = "The Iowa EIN suffix must be 3 digits.";
		public static readonly string SSAPinValidationMessage = "The SSA User ID must be 8 letters or digits.";

		private static readonly string[] TinTypes = { "EIN", "SSN", "ITIN", "ATIN", "TIN" };
		private static readonly string[] Ten99Types = { "MISC", "NEC", "INT", "DIV", "PATR", "OID", "R", "S", "G", "B", "K", "1098", "1098C", "1098E", "1098T", "W2G" };
		private static readonly string[] PostalCodes =
		{
			"AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA",
			"ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR",
			"PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY",
			"AS", "GU", "MP", "PR", "VI", "AA", "AE", "AP"
		};

		public static bool IsNumeric(string s)
		{
			return Regex.IsMatch(s ?? "", @"^[0-9]+$");
		}

		public static bool IsAlphaNumeric(string s)
		{
			return Regex.IsMatch(s ?? "", "^[A-Za-z0-9]+$");
		}

		public static bool IsValidSSN(string s)
		{
			string ssn = Digits(s);
			// The length test runs first, so the indexing and Substring calls only ever see nine
			// characters; "123-45-6789" becomes "123456789", with area 123, group 45 and serial
			// 6789, and passes.
			return Regex.IsMatch(ssn, @"^[0-9]{9}$") && !ssn.StartsWith("000") && !ssn.StartsWith("666") && ssn[0] != '9'
				&& ssn.Substring(3, 2) != "00" && ssn.Substring(5) != "0000";
		}

		public static bool IsValidTIN(string s)
		{
			string tin = Digits(s);
			return Regex.IsMatch(tin, @"^[0-9]{9}$") && tin != "000000000";
		}

		public static bool IsValidTINType(string s)
		{
			// " ein " trims and upper-cases, using the invariant culture, to "EIN" and passes.
			return TinTypes.Contains((s ?? "").Trim().ToUpperInvariant());
		}

		public static bool IsValid1099Type(string s)
		{
			return Ten99Types.Contains((s ?? "").Trim().ToUpperInvariant());
		}

		public static bool IsValidZip(string s)
		{
			// Dashes may stand anywhere: "12345-6789" and "1234-5" both reduce to digits and pass,
			// while "12345-678" leaves eight digits and fails.
			return Regex.IsMatch(Digits(s), @"^([0-9]{5}|[0-9]{9})$");
		}

		/// <summary>A two-letter USPS code of a state, DC, a territory or a military post.</summary>
		public static bool IsValidPostalCode(string s)
		{
			return PostalCodes.Contains((s ?? "").Trim().ToUpperInvariant());
		}

		/// <summary>Filing formats take printable ASCII only: no control characters or accented letters.</summary>
		public static bool IsValidValue(string s)
		{
			// The allowed range is 0x20 to 0x7E; null and "" pass, because All over no characters
			// is true.
			return (s ?? "").All(c => c >= ' ' && c <= '~');
		}

		public static bool IsValidIowaSuffix(string s)
		{
			return Regex.IsMatch(s ?? "", @"^[0-9]{3}$");
		}

		public static bool IsValidSSAPin(string s)
		{
			return Regex.IsMatch(s ?? "", "^[A-Za-z0-9]{8}$");
		}

		private static string Digits(string s)
		{
			// Only '-' and ' ' are removed; any other separator, such as '.', stays in and makes
			// the digit patterns fail.
			return (s ?? "").Replace("-", "").Replace(" ", "");
		}
	}
}
