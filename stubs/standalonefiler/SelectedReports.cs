// Stand-in for the maker's filing engine, which is not part of this repository.
namespace Syvetix.StandAloneFiler
{
	/// <summary>The reports the user chose in the wizard; the filer handles these out of the export file.</summary>
	public class SelectedReports
	{
		public bool FederalW2;
		public bool StateW2;
		public bool LocalW2;
		public bool _940;
		public bool _941;
		public bool _1099;
		public bool _401K;
		public bool SUTA;
		public bool MultipleWorksite;
		public bool QuarterlyAct32;
		public bool MonthlyAct32;
		public bool MonthlySUTA;
		public bool NewHire;
		public bool SSNV;
	}
}
