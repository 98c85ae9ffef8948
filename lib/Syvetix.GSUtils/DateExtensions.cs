using System;

namespace Syvetix.GSUtils
{
	public static class DateExtensions
	{
		/// <summary>The last day of the calendar quarter that holds the date (time of day 0:00).</summary>
		public static DateTime LastDayOfQuarter(this DateTime date)
		{
			int month = (date.Month + 2) / 3 * 3;
			return new DateTime(date.Year, month, DateTime.DaysInMonth(date.Year, month));
		}
	}
}
