using System;
using System.Collections.Generic;

namespace Syvetix.EFP.DeadlineCalculator
{
	/// <summary>Which payroll system a viewer reads.</summary>
	public enum PayrollSources
	{
		GreatPlains = 0
	}

	/// <summary>The IRS deposit schedules, named as the tracker writes them with '-' as '_' ("Semi-Weekly").</summary>
	public enum FederalUSPaymentFrequencies
	{
		Semi_Weekly,
		Monthly,
		Quarterly,
		Annually
	}

	/// <summary>A liability stream: its type ("Withholding", "Unemployment") and jurisdiction ("US", "US-NY").</summary>
	public class TypeJur : IEquatable<TypeJur>
	{
		public TypeJur(string type, string jurisdiction)
		{
			Type = type;
			Jurisdiction = jurisdiction;
		}

		public string Type { get; private set; }
		public string Jurisdiction { get; private set; }

		public bool Equals(TypeJur other)
		{
			return other != null && Type == other.Type && Jurisdiction == other.Jurisdiction;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as TypeJur);
		}

		public override int GetHashCode()
		{
			return ((Type ?? "").GetHashCode() * 397) ^ (Jurisdiction ?? "").GetHashCode();
		}

		public override string ToString()
		{
			return Type + "/" + Jurisdiction;
		}
	}

	/// <summary>The liability of one pay date: the tax and the wages it was taxed on.</summary>
	public class BasicLiability
	{
		public BasicLiability(TypeJur pk, DateTime checkDate, decimal amount, decimal taxBase)
		{
			TypeJur = pk;
			CheckDate = checkDate;
			Amount = amount;
			TaxBase = taxBase;
		}

		public TypeJur TypeJur { get; private set; }
		public DateTime CheckDate { get; private set; }
		public decimal Amount { get; private set; }
		public decimal TaxBase { get; private set; }
	}

	/// <summary>The total liability of a period.</summary>
	public class LiabilityAmount
	{
		public LiabilityAmount(decimal amount)
		{
			Amount = amount;
		}

		public decimal Amount { get; private set; }
	}

	/// <summary>The deadline tracker's row for one liability stream: its deposit frequency and next payment.</summary>
	public class PaymentTrackingInfo
	{
		public PaymentTrackingInfo(string type, string jurisdiction, string currentPaymentFrequency, decimal? nextDueAmount)
		{
			Type = type;
			Jurisdiction = jurisdiction;
			CurrentPaymentFrequency = currentPaymentFrequency;
			NextDueAmount = nextDueAmount;
		}

		public string Type { get; private set; }
		public string Jurisdiction { get; private set; }
		public string CurrentPaymentFrequency { get; private set; }
		public decimal? NextDueAmount { get; private set; }
	}

	/// <summary>What the deadline tracker knows of the company, handed to a payroll viewer's Init.</summary>
	public interface IDeadlineTrackerInfo
	{
		IEnumerable<PaymentTrackingInfo> PaymentTrackingInfos { get; }
	}
}
