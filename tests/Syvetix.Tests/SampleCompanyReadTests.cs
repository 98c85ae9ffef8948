/*
 * Opens the sample company through GreatPlains.GetSqlConnection and checks the value types
 * SqlUtils and GSSqlDataReader return: COUNT as int, a flag column as byte and a date as DateTime.
 * It also checks that the SSN has nine characters, that major version 10 is read, and that the
 * lowercase 'pa' filter still matches rows.
 */
namespace Syvetix.Tests
{
	/// <summary>The sample company read the way the product reads it: GreatPlains.GetSqlConnection and GSSqlDataReader.</summary>
	public class SampleCompanyReadTests
	{
		[Fact]
		public void TheSampleCompanyIsReadWithSqlServersTypes()
		{
			using (SqlConnection conn = GreatPlains.GetSqlConnection(SampleCompany.Server, SampleCompany.Database, SampleCompany.User, SampleCompany.Password))
			{
				Assert.IsType<int>(SqlUtils.ExecuteScalar("SELECT COUNT(*) FROM UPR00100", conn));
				Assert.True(SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM UPR00300 WHERE STATECD = 'pa'", conn) > 0);
				using (GSSqlDataReader dr = SqlUtils.GetReader("SELECT TOP 1 EMPLOYID, SOCSCNUM, INACTIVE, STRTDATE FROM UPR00100 ORDER BY EMPLOYID", conn))
				{
					Assert.True(dr.Read());
					Assert.NotEqual("", dr.GetString("EMPLOYID"));
					Assert.Equal(9, dr.GetString("SOCSCNUM").Length);
					Assert.IsType<byte>(dr[2]);
					Assert.IsType<DateTime>(dr[3]);
				}
				Assert.Equal(10, GreatPlains.GetVersion(conn).Major);
			}
		}
	}
}
