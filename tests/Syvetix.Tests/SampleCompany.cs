[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Syvetix.Tests
{
	/// <summary>The sample GP company served by the SQL Server stand-in (stubs/sqlserver, started by .ci/run).</summary>
	public static class SampleCompany
	{
		public const string Server = "127.0.0.1";
		public const string Database = "SAMPL";
		public const string User = "sa";
		public const string Password = "GPStandIn1!";
	}
}
