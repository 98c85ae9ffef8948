/*
 * Exercises two private rules of GreatPlainsIntegration through reflection. The first is the weeks
 * worked that the nested ProcHis.StateHis counts over a quarter, along with its flags for pay
 * periods covering the 12th. The second is the pack number that Version derives from major, minor
 * and edition.
 */
using Syvetix;

namespace Syvetix.Tests
{
	/// <summary>The rules of part 004 that need no database: weeks worked in a quarter and the version's pack number.</summary>
	public class IntegrationRulesTests
	{
		private static readonly Type procHis = typeof(GreatPlainsIntegration).GetNestedType("ProcHis", BindingFlags.NonPublic);
		private static readonly Type stateHis = procHis.GetNestedType("StateHis");

		private static object WorkedIn(params DateTime[] periods)
		{
			// SetDates is static: the quarter from 1 January to 31 March 2025 applies to every
			// StateHis made after the call. Shared state like this relies on the assembly's
			// disabled test parallelism.
			procHis.GetMethod("SetDates").Invoke(null, new object[] { new DateTime(2025, 2, 10), new DateTime(2025, 1, 1), new DateTime(2025, 3, 31) });
			object his = Activator.CreateInstance(stateHis);
			// The periods come in start and end pairs; an odd count throws
			// IndexOutOfRangeException.
			for (int i = 0; i < periods.Length; i += 2)
			{
				stateHis.GetMethod("AddWeeksWorked").Invoke(his, new object[] { periods[i], periods[i + 1] });
			}
			return his;
		}

		private static object Get(object his, string property)
		{
			return stateHis.GetProperty(property).GetValue(his);
		}

		[Fact]
		public void WeeksWorkedCountsTheWeeksOfTheQuarterThatThePayPeriodsCover()
		{
			object oneWeek = WorkedIn(new DateTime(2025, 1, 1), new DateTime(2025, 1, 7));
			Assert.Equal(1, Get(oneWeek, "WeeksWorked"));
			// 1 to 7 January does not contain a 12th.
			Assert.Equal(false, Get(oneWeek, "WorkedOn12th1"));

			// 8 to 14 January covers 12 January, and 12 to 18 March covers 12 March. February has
			// no period, so flags 1 and 3 are true and flag 2 is false.
			object twelfths = WorkedIn(new DateTime(2025, 1, 8), new DateTime(2025, 1, 14), new DateTime(2025, 3, 12), new DateTime(2025, 3, 18));
			Assert.Equal(2, Get(twelfths, "WeeksWorked"));
			Assert.Equal(true, Get(twelfths, "WorkedOn12th1"));
			Assert.Equal(false, Get(twelfths, "WorkedOn12th2"));
			Assert.Equal(true, Get(twelfths, "WorkedOn12th3"));

			// Periods lying wholly before or after the quarter add no weeks.
			object outside = WorkedIn(new DateTime(2024, 12, 20), new DateTime(2024, 12, 31), new DateTime(2025, 4, 1), new DateTime(2025, 4, 7));
			Assert.Equal(0, Get(outside, "WeeksWorked"));

			// Fourteen weekly periods from 1 January. The thirteenth runs from 26 March to 1 April
			// and still overlaps the quarter, while the fourteenth starts on 2 April, so the count
			// is 13.
			DateTime[] weekly = new DateTime[28];
			for (int w = 0; w < 14; w++)
			{
				weekly[2 * w] = new DateTime(2025, 1, 1).AddDays(7 * w);
				weekly[2 * w + 1] = weekly[2 * w].AddDays(6);
			}
			Assert.Equal(13, Get(WorkedIn(weekly), "WeeksWorked"));
		}

		[Theory]
		[InlineData(9, 0, "Professional", "52")]
		[InlineData(9, 0, "Standard", "51")]
		[InlineData(8, 0, "Professional", "44")]
		[InlineData(8, 0, "Standard", "43")]
		[InlineData(7, 5, "Professional", "38")]
		[InlineData(7, 5, "Standard", "37")]
		[InlineData(7, 0, "Professional", "-69")]
		[InlineData(10, 0, "Professional", "-69")]
		public void PackNumberFollowsTheVersionAndEdition(int major, int minor, string edition, string pack)
		{
			GreatPlainsIntegration.Version version = new GreatPlainsIntegration.Version(0, null, edition);
			// The constructor is given 0 and null, so major and minor are written into the private
			// fields directly.
			typeof(GreatPlainsIntegration.Version).GetField("major", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(version, major);
			typeof(GreatPlainsIntegration.Version).GetField("minor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(version, minor);
			Assert.Equal(pack, version.GetPackNum());
		}

		[Fact]
		public void PackNumberBeforeInitIsTheUnknownPack()
		{
			Assert.Equal("-69", new GreatPlainsIntegration().PackNum);
		}
	}
}
