/*
 * Talks to a service at BaseUrl, taken from application settings, through one Http instance per
 * connection. Credentials become default request headers on that instance, so every later request
 * carries them. GetLicenses fetches XML and maps a success to MyPagesLicenses. PostVersion and
 * PostReport build an XML body under one root element and post it. They ignore the response body
 * and map a success back to the version string or the report file they were given, while failures
 * pass through as failed Try values.
 */
using System.Threading.Tasks;

namespace GalveVia.Common
{

	public class MyPagesConnection
	{
		private const string xSeltetorLogin = "X-SELTETOR-LOGIN";
		private const string xSeltetorPwd = "X-SELTETOR-PWD";

		protected string BaseUrl { get; set; }

		private Http http = Http.Create();

		private readonly string source = "transport";

		private readonly string dateTimeFormat = "yyyy-MM-dd'T'HH:mm:ss'Z'";

		#region Constructors

		protected MyPagesConnection()
		{
			BaseUrl = Properties.Settings.Default.MyPagesUrl;
		}

		protected MyPagesConnection(MyPagesCredentials myPagesCredentials) : this()
		{
			WithCredentials(myPagesCredentials);
		}
		#endregion Constructors

		#region Factory methods

		public static MyPagesConnection Create()
		{
			return new MyPagesConnection();
		}

		public static MyPagesConnection Create(MyPagesCredentials myPagesCredentials)
		{
			return new MyPagesConnection(myPagesCredentials);
		}
		#endregion Factory methods

		#region Helper methods

		public MyPagesConnection WithCredentials(MyPagesCredentials myPagesCredentials)
		{
			// Headers are added, not replaced, so calling this twice sends two values for each
			// header.
			http.DefaultRequestHeaders.Add(xSeltetorLogin, myPagesCredentials.Username);
			http.DefaultRequestHeaders.Add(xSeltetorPwd, myPagesCredentials.Password);
			return this;
		}

		public bool HasCredentials()
		{
			return http.DefaultRequestHeaders.Contains(xSeltetorLogin)
				   && http.DefaultRequestHeaders.Contains(xSeltetorPwd);
		}
		#endregion Helper methods

		#region Interaction methods

		public async Task<Try<MyPagesLicenses>> GetLicenses()
		{
			Try<Xml> getXml = await http.GetXmlAsync(Url("?SELTETORCLIENT=license"));
			return getXml.Map(MyPagesLicenses.Create);
		}

		public async Task<Try<string>> PostVersion()
		{
			string versionString = GalveViaUtils.GetVersion();
			// The nested braces only mirror the XML nesting. Add on the empty document makes
			// Version the root and also points postVersionXml at it, so serializing postVersionXml
			// posts the whole tree.
			Xml postVersionXml = Xml.Empty();
			{
				Xml versionXml = postVersionXml.Add("Version");
				{
					versionXml.Add("CurrentTime").SetString(CurrentTime());
					versionXml.Add("VersionString").SetString(versionString);
					versionXml.Add("Source").SetString(source);
				}
			}

			Try<Xml> postXml = await http.PostXmlAsync(Url("?SELTETORCLIENT=version"), postVersionXml);
			return postXml.Map(VersionXml => versionString);
		}

		public async Task<Try<SFile>> PostReport(SFile reportFile)
		{
			Xml postReportXml = Xml.Empty();
			{
				Xml reportXml = postReportXml.Add("Report");
				{
					reportXml.Add("CurrentTime").SetString(CurrentTime());
					reportXml.Add("Text").SetString("Report file [" + reportFile.fullPath + "]");
					reportXml.Add("Source").SetString(source);
					Xml fileElement = reportXml.Add("File");
					fileElement.Add("Name").SetString(reportFile.Name);
					// The Base64 element is written only when the file bytes give a non-empty
					// string.
					ParseUtils.ParseBytesToBase64String(reportFile.Bytes())
						.IfNotEmpty(reportFileBase64 => fileElement.Add("Base64").SetString(reportFileBase64));
				}
			}

			Try<Xml> postXml = await http.PostXmlAsync(Url("?SELTETORCLIENT=report"), postReportXml);
			return postXml.Map(postReportResponseXml => reportFile);
		}

		#endregion Interaction methods

		#region Helper methods

		private string CurrentTime()
		{
			return ParseUtils.ParseString(System.DateTime.UtcNow, dateTimeFormat).Value();
		}

		/// <summary>
		/// Plain concatenation: each caller passes a query string starting with ?, so BaseUrl must
		/// not already hold a query.
		/// </summary>
		protected string Url(string path)
		{
			return BaseUrl + path;
		}
		#endregion Helper methods
	}
}
