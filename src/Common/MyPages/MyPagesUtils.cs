/*
 * Static helpers that check, download and store the MyPages license in a local license file, and
 * that post version info and report files to MyPages. In the download flow, credentials are given
 * or loaded, the shared connection fetches the licenses, failures are logged, and successes are
 * serialized into the file that CheckLocalMyPagesLicense later reads and parses. The post methods
 * reuse credentials already on the shared connection and otherwise load them.
 */
using System.Threading.Tasks;

namespace GalveVia.Common.MyPages
{
    public class MyPagesUtils
    {
        /// <summary>
        /// Both fields are set once, when the type is initialized, and are shared by every call.
        /// </summary>
        protected static SFile SeltetorLicenseFile = AppFilesUtils.SeltetorLicense();
        protected static MyPagesConnection MyPagesConnection = GalveVia.Common.MyPagesConnection.Create();

        public static bool CheckLocalMyPagesLicense()
        {
            return LoadLocalMyPagesLicenses().IsValid();
        }

        private static MyPagesLicenses LoadLocalMyPagesLicenses()
        {
            return MyPagesLicenses.CreateFromSeltetorLicenseString(SeltetorLicenseFile.Content());
        }

        public static async Task DownloadMyPagesLicenseAsync()
        {
            await DownloadMyPagesLicenseAsync(MyPagesCredentials.Load());
        }

        public static async Task DownloadMyPagesLicenseAsync(MyPagesCredentials myPagesCredentials)
        {
            var myPagesLicenses = await MyPagesConnection.WithCredentials(myPagesCredentials).GetLicenses();

            myPagesLicenses.OnFailure(Log.Error).OnSuccess(SaveLocalMyPagesLicenses);
        }

        private static void SaveLocalMyPagesLicenses(MyPagesLicenses myPagesLicenses)
        {
            SeltetorLicenseFile.Write(myPagesLicenses.ToSeltetorLicenseString());
        }

        public static async Task<Try<string>> PostVersionToMyPagesAsync()
        {
            var result = await MyPagesConnectionWithLoadedCredentials().PostVersion();

            // Any failure is logged, and the Try still goes back to the caller to inspect.
            return result.OnFailure(Log.Error);
        }

        public static async Task<Try<SFile>> PostReportToMyPagesAsync(SFile reportFile)
        {
            var result = await MyPagesConnectionWithLoadedCredentials().PostReport(reportFile);

            return result.OnFailure(Log.Error);
        }

        private static MyPagesConnection MyPagesConnectionWithLoadedCredentials()
        {
            // The result of WithCredentials is not assigned back to the field, so each later call
            // makes this HasCredentials check on the same shared connection again.
            if (MyPagesConnection.HasCredentials())
            {
                return MyPagesConnection;
            }

            return MyPagesConnection.WithCredentials(MyPagesCredentials.Load());
        }
    }
}
