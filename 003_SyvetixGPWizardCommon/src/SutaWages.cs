/*
 * Keeps a pair of total and taxable wage amounts that the setters overwrite and Add accumulates.
 */
using System;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Summary description for SutaWages.
	/// </summary>
	[Serializable]
	public class SutaWages
	{
		private decimal totalwages;
		private decimal taxablewages;

		public SutaWages()
		{
		}

		public SutaWages(decimal totalwages, decimal taxablewages)
		{
			this.totalwages=totalwages;
			this.taxablewages=taxablewages;
		}

		public decimal TotalWages
		{
			get
			{
				return this.totalwages;
			}
			set
			{
				this.totalwages=value;
			}
		}

		public decimal TaxableWages
		{
			get
			{
				return this.taxablewages;
			}
			set
			{
				this.taxablewages=value;
			}
		}

		/// <summary>
		/// Both amounts grow together: starting from (100, 80), Add(50, 20) leaves (150, 100);
		/// negative arguments lower the totals.
		/// </summary>
		public void Add(decimal totalwages, decimal taxablewages)
		{
			this.totalwages+=totalwages;
			this.taxablewages+=taxablewages;
		}
	}
}
