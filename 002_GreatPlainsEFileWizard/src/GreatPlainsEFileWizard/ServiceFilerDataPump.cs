/*
 * Returns the SQL text unchanged and ignores the cache flag.
 */
using System.Data.SqlClient;


namespace GreatPlainsEFileWizard
{
    public partial class ServiceFilerDataPump
    {

        private string AddMetaDataSource(string SQLToRun, bool ClearCache = false)
        {
            return SQLToRun;
        }

    }


}
