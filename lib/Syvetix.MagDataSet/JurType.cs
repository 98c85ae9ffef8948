/*
 * Maps jurisdiction codes to display names through one read-only static property whose dictionary
 * is built once, when the class is first used.
 */
using System.Collections.Generic;

namespace Syvetix
{
	/// <summary>
	/// Jurisdiction names. Jurisdiction codes are "US" (federal), "US-" plus the state's postal code for a state, and
	/// longer codes for localities, which have no entry here.
	/// </summary>
	public static class JurType
	{
		/// <summary>
		/// Keys compare case-sensitively, since the dictionary uses the default string comparer:
		/// "US-NY" gives "New York" but "us-ny" finds nothing. Looking up a locality code, or any
		/// code not listed, with the indexer throws KeyNotFoundException, so callers that need a
		/// fallback use TryGetValue. Besides the states and DC, Puerto Rico, Guam and the Virgin
		/// Islands have entries.
		/// </summary>
		public static Dictionary<string, string> AtlasJurisdictionToFriendlyNameMapping { get; } = new Dictionary<string, string>
		{
			{ "US", "Federal" },
			{ "US-AL", "Alabama" }, { "US-AK", "Alaska" }, { "US-AZ", "Arizona" }, { "US-AR", "Arkansas" }, { "US-CA", "California" },
			{ "US-CO", "Colorado" }, { "US-CT", "Connecticut" }, { "US-DE", "Delaware" }, { "US-DC", "District of Columbia" },
			{ "US-FL", "Florida" }, { "US-GA", "Georgia" }, { "US-HI", "Hawaii" }, { "US-ID", "Idaho" }, { "US-IL", "Illinois" },
			{ "US-IN", "Indiana" }, { "US-IA", "Iowa" }, { "US-KS", "Kansas" }, { "US-KY", "Kentucky" }, { "US-LA", "Louisiana" },
			{ "US-ME", "Maine" }, { "US-MD", "Maryland" }, { "US-MA", "Massachusetts" }, { "US-MI", "Michigan" },
			{ "US-MN", "Minnesota" }, { "US-MS", "Mississippi" }, { "US-MO", "Missouri" }, { "US-MT", "Montana" },
			{ "US-NE", "Nebraska" }, { "US-NV", "Nevada" }, { "US-NH", "New Hampshire" }, { "US-NJ", "New Jersey" },
			{ "US-NM", "New Mexico" }, { "US-NY", "New York" }, { "US-NC", "North Carolina" }, { "US-ND", "North Dakota" },
			{ "US-OH", "Ohio" }, { "US-OK", "Oklahoma" }, { "US-OR", "Oregon" }, { "US-PA", "Pennsylvania" },
			{ "US-RI", "Rhode Island" }, { "US-SC", "South Carolina" }, { "US-SD", "South Dakota" }, { "US-TN", "Tennessee" },
			{ "US-TX", "Texas" }, { "US-UT", "Utah" }, { "US-VT", "Vermont" }, { "US-VA", "Virginia" }, { "US-WA", "Washington" },
			{ "US-WV", "West Virginia" }, { "US-WI", "Wisconsin" }, { "US-WY", "Wyoming" },
			{ "US-PR", "Puerto Rico" }, { "US-GU", "Guam" }, { "US-VI", "Virgin Islands" }
		};
	}
}
