using System;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Summary description for ValidTrue.
	/// </summary>
	[Serializable]
	public class ValidTrue
	{
		/// <summary>
		/// Shared instances; comparisons go through the operators below, so a plain true compares
		/// equal to vtrue.
		/// </summary>
		public static ValidTrue vtrue=new ValidTrue();
		public static ValidTrue vfalse=new ValidTrue(false);

		private bool imtrue=true;
		private ValidTrue(bool istrue)
		{
			this.imtrue=istrue;
		}

		private ValidTrue()
		{
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override bool Equals(object o1)
		{
			// Call == below because we do not know if o1 is a ValidTrue or not.
			return (o1 == this);
		}

		public static bool operator != (object o1, ValidTrue o2)
		{
			// Only remaining operation is ==, so negate that.
			return !(o1 == o2);
		}

		/// <summary>
		/// A null left side is treated as false, so null == vfalse is true. Any other non-ValidTrue
		/// value must be a bool or the cast throws.
		/// </summary>
		public static bool operator == (object o1, ValidTrue o2)
		{
			// Definition: If o1 is a ValidTrue, then o1.imtrue == o2.imtrue.
			//			   Otherwise, o1 == o2.imtrue
			if ((object)o2 == null)
				return o1 == null;
			if (o1 == null)
				o1 = false;
			if (o1 is ValidTrue)
				return o2.imtrue == ((ValidTrue)o1).imtrue;
			else
				return (bool) o1 == o2.imtrue;
		}
	}
}
