/*
 * Uploads an nShift export file over HTTP, but only when the application's CustomerUnique setting
 * has one particular value. In every case it returns the same export object it was given.
 * SendToDortaFen passes the export's full file path to SendReportFileHttp. That method reads the
 * whole file as text, URL-encodes it into a single trackingNumbers form field and POSTs it to a
 * fixed endpoint. The response body is read and not used.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using GalveVia.Enteties;
using System.Windows.Forms;
using GalveVia.Common;
using GalveVia.Systems.NShift;
using GalveVia.Systems.VismaAdministration.Model.Adk;
using GalveVia.Systems.VismaAdministration.Model.Adk.Utils;


namespace GalveVia.Plugins.CustomerUnique
{
    public class DortaFenUtils
    {
        public static NShiftExportFile SendToDortaFen(NShiftExportFile nShiftExportFile)
        {

            // For any other CustomerUnique value nothing is sent and the export passes through
            // unchanged.
            if (Properties.Settings.Default.CustomerUnique == "Sport&Fritid")
            {
                // The boolean result is ignored. A failing request surfaces as an exception from
                // the web request, not as a return value.
                SendReportFileHttp(nShiftExportFile.File.fullPath);
            }
            return nShiftExportFile;
        }


        /// <summary>
        /// Returns true whether or not the file exists. A missing file just means no request is
        /// made.
        /// </summary>
        private static bool SendReportFileHttp(string reportFilePath)
        {
            if (File.Exists(reportFilePath))
            {
                // The file content is URL encoded into the form body.
                string postData = string.Format("trackingNumbers={0}", WebUtility.UrlEncode(File.ReadAllText(reportFilePath)));
                // The target address is fixed in code, so sending somewhere else means changing
                // this string.
                string url = "http://shop.example/catalog/orderfeedback.php";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";

                // Create a new encoding.
                ASCIIEncoding encoding = new ASCIIEncoding();
                // The URL encoded data holds ASCII characters only.
                byte[] post = encoding.GetBytes(postData);

                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the number of bytes written to the request stream
                // below. HttpWebRequest treats a mismatch as a protocol error.
                request.ContentLength = post.Length;

                // Disposing the request stream finishes the body before GetResponse is called.
                using (Stream newStream = request.GetRequestStream())
                {
                    // Send the data.
                    newStream.Write(post, 0, post.Length);
                }

                // Get a response from the site.
                using (WebResponse response = request.GetResponse())
                using (StreamReader responseReader = new StreamReader(response.GetResponseStream()))
                {
                    // The response text is read to the end and then dropped.
                    responseReader.ReadToEnd();
                }
            }
            return true;
        }
    }
}
