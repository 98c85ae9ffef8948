/*
 * Holds a bank's jurisdiction, name and spec ID. They can only be set through the three-argument
 * constructor, so an instance built with the parameterless one keeps all three null.
 */
using System;

namespace Syvetix.GPWizardCommon
{
	/// <summary>
	/// Summary description for BankInfo.
	/// </summary>
	[Serializable]
	public class BankInfo
	{
		private string jurisdiction;
		private string name;
		private string specid;

		public BankInfo()
		{
		}

		public BankInfo(string j, string n, string s)
		{
			this.jurisdiction=j;
			this.name=n;
			this.specid=s;
		}

		public string Jurisdiction
		{
			get {return this.jurisdiction;}
		}

		public string Name
		{
			get {return this.name;}
		}

		public string SpecID
		{
			get {return this.specid;}
		}
	}
}
