using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

namespace Syvetix.EFP.DeadlineCalculator.PayrollViewer
{
	/// <summary>
	/// A payroll viewer that loads the liabilities and the hire dates once (the subclass's Refresh methods, usually on
	/// LiabilitiesLoadThread and HireDatesLoadThread, which every query waits for) and answers from memory exactly as
	/// an uncached viewer's SQL would: text compared as SQL Server does (case and trailing blanks ignored), ranges
	/// inclusive, NULL amounts, wages and dates meeting no condition.
	/// </summary>
	public abstract class CachingPayrollViewer : IPayrollViewer
	{
		private class Liability
		{
			public DateTime? Date;
			public string Jurisdiction, Type;
			public decimal? Amount, SubjectWages;
		}

		private static readonly DateTime NoLiability = new DateTime(1900, 1, 1);

		protected Thread LiabilitiesLoadThread;
		protected Thread HireDatesLoadThread;
		protected string _countryResidencyCache;
		protected string _stateResidencyCache;

		private List<Liability> liabilities;
		private List<DateTime> hireDates;

		public abstract PayrollSources PayrollViewerID { get; }
		public abstract void Init(string[] initargs, IDeadlineTrackerInfo deadlineTrackerInfo);
		public abstract void RefreshLiabilitiesCache();
		public abstract void RefreshHireDatesCache();
		public abstract void RefreshCorporateResidencyCache();
		public abstract FederalUSPaymentFrequencies GetFederalUSPaymentFrequency();
		public abstract decimal GetFederalUSNextDueAmount();

		/// <summary>Replaces the liabilities with the command's rows: Date, Jurisdiction, Type, LiabilityAmount, SubjectWages.</summary>
		protected void RefreshLiabilitiesCacheFromSql(SqlCommand command)
		{
			List<Liability> rows = new List<Liability>();
			using (SqlDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					rows.Add(new Liability
					{
						Date = Value<DateTime>(reader["Date"]),
						Jurisdiction = Convert.ToString(reader["Jurisdiction"]),
						Type = Convert.ToString(reader["Type"]),
						Amount = Value<decimal>(reader["LiabilityAmount"]),
						SubjectWages = Value<decimal>(reader["SubjectWages"])
					});
				}
			}
			liabilities = rows;
		}

		/// <summary>Replaces the hire dates with the command's first column.</summary>
		protected void RefreshHireDatesCacheFromSql(SqlCommand command)
		{
			List<DateTime> dates = new List<DateTime>();
			using (SqlDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					if (!reader.IsDBNull(0))
					{
						dates.Add(Convert.ToDateTime(reader[0]));
					}
				}
			}
			hireDates = dates.Distinct().OrderBy(d => d).ToList();
		}

		public List<TypeJur> GetAllEFPTypeJurs()
		{
			List<TypeJur> all = new List<TypeJur>();
			foreach (Liability l in Liabilities())
			{
				if (!all.Any(t => Same(t.Type, l.Type) && Same(t.Jurisdiction, l.Jurisdiction)))
				{
					all.Add(new TypeJur(l.Type, l.Jurisdiction));
				}
			}
			return all;
		}

		public LiabilityAmount GetPaymentLiability(TypeJur pk, DateTime starting, DateTime ending)
		{
			return new LiabilityAmount(Of(pk).Where(l => l.Date >= starting && l.Date <= ending).Sum(l => l.Amount ?? 0));
		}

		public List<BasicLiability> GetPaymentLiabilitiesGroupedByDate(TypeJur pk, DateTime starting, DateTime ending)
		{
			return Of(pk).Where(l => l.Date >= starting && l.Date <= ending && l.Amount.GetValueOrDefault() != 0)
				.GroupBy(l => l.Date.Value).OrderBy(g => g.Key)
				.Select(g => new BasicLiability(pk, g.Key, g.Sum(l => l.Amount.Value), g.Max(l => l.SubjectWages ?? 0))).ToList();
		}

		public bool HasEverHadOverXLiabilityInAPayroll(TypeJur pk, decimal xLiability, DateTime minimumTransactionDate)
		{
			// Like the uncached query: a payroll date from the given date on whose liabilities add up to more than xLiability.
			return Of(pk).Where(l => l.Date >= minimumTransactionDate && l.Amount.GetValueOrDefault() != 0)
				.GroupBy(l => l.Date.Value).Any(g => g.Sum(l => l.Amount.Value) > xLiability);
		}

		public bool HasEarningsBetween(string jurisdiction, DateTime start, DateTime end)
		{
			return Liabilities().Any(l => Same(l.Jurisdiction, jurisdiction) && l.Date >= start && l.Date <= end && l.SubjectWages.GetValueOrDefault() != 0);
		}

		public DateTime GetFirstDateCompanyAccruedLiability(TypeJur pk)
		{
			return Accrued(pk).DefaultIfEmpty(NoLiability).Min();
		}

		public DateTime GetLatestDateCompanyAccruedLiability(TypeJur pk)
		{
			return Accrued(pk).DefaultIfEmpty(NoLiability).Max();
		}

		/// <summary>The first hire date after the given date; DateTime.MinValue when there is none.</summary>
		public DateTime GetDateOfFirstNewHireAfterLastReportingDate(DateTime lastReportingDate)
		{
			return HireDates().FirstOrDefault(d => d > lastReportingDate);
		}

		/// <summary>As the uncached query: the last hire date from the reporting start to the filing due date; DateTime.MinValue when there is none.</summary>
		public DateTime GetDateOfLastNewHireInFilingPeriod(DateTime reportingStartDate, DateTime filingDueDate)
		{
			return HireDates().LastOrDefault(d => d >= reportingStartDate && d <= filingDueDate);
		}

		public string GetCorporateCountryOfResidency()
		{
			if (_countryResidencyCache == null)
			{
				RefreshCorporateResidencyCache();
			}
			return _countryResidencyCache;
		}

		public string GetCorporateStateOrProvinceOfResidency()
		{
			if (_stateResidencyCache == null)
			{
				RefreshCorporateResidencyCache();
			}
			return _stateResidencyCache;
		}

		private IEnumerable<DateTime> Accrued(TypeJur pk)
		{
			return Of(pk).Where(l => l.Date.HasValue && l.Amount.GetValueOrDefault() != 0).Select(l => l.Date.Value);
		}

		private IEnumerable<Liability> Of(TypeJur pk)
		{
			return Liabilities().Where(l => Same(l.Type, pk.Type) && Same(l.Jurisdiction, pk.Jurisdiction));
		}

		private List<Liability> Liabilities()
		{
			Wait(LiabilitiesLoadThread);
			if (liabilities == null)
			{
				throw new InvalidOperationException("The payroll liabilities could not be loaded; see the log.");
			}
			return liabilities;
		}

		private List<DateTime> HireDates()
		{
			Wait(HireDatesLoadThread);
			if (hireDates == null)
			{
				throw new InvalidOperationException("The hire dates could not be loaded; see the log.");
			}
			return hireDates;
		}

		private static void Wait(Thread loader)
		{
			if (loader != null && loader != Thread.CurrentThread)
			{
				loader.Join();
			}
		}

		private static bool Same(string column, string value)
		{
			return value != null && string.Equals(column.TrimEnd(' '), value.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
		}

		private static T? Value<T>(object value) where T : struct
		{
			return value == DBNull.Value ? (T?)null : (T)Convert.ChangeType(value, typeof(T));
		}
	}
}
