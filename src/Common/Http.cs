/*
 * Sends GET and POST requests through the inherited HttpClient and turns each response into a
 * Try<Xml>. The public methods run their private workers through Try<Xml>.WithFuncAsync. A worker
 * awaits the response and hands it to HttpResponseMessageToXml. For a non-success status that
 * yields a failure built from the response; otherwise it reads the body as bytes, decodes them
 * with Encoding and parses them with Xml.FromString. The same Encoding property also encodes
 * request bodies.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalveVia.Common
{
	public class Http : HttpClient
	{
		public System.Text.Encoding Encoding { get; set; }

		/// <summary>
		/// Private, so instances come only from Create; the encoding starts as UTF-8.
		/// </summary>
		private Http()
		{
			Encoding = System.Text.Encoding.UTF8;
		}

		public static Http Create()
		{
			return new Http();
		}

		public async Task<Try<Xml>> GetXmlAsync(string url)
		{
			return await Try<Xml>.WithFuncAsync(() => TryGetXmlAsync(url));
		}

		private async Task<Try<Xml>> TryGetXmlAsync(string url)
		{
			Try<Xml> tryXmlAsync;
			using (HttpResponseMessage httpResponseMessage = await GetAsync(url))
			{
				tryXmlAsync = await HttpResponseMessageToXml(httpResponseMessage);
			}
			return tryXmlAsync;
		}

		public async Task<Try<Xml>> PostXmlAsync(string url, Xml xml)
		{
			return await Try<Xml>.WithFuncAsync(() => TryPostXmlAsync(url, xml));
		}

		public async Task<Try<Xml>> TryPostXmlAsync(string url, Xml xml)
		{
			// If the Xml cannot be serialized, the body is an empty string and the post still goes
			// out.
			StringContent content = new StringContent(
				xml.ToUnformattedString().Or(""), Encoding);
			Try<Xml> tryXmlAsync;
			using (content)
			using (HttpResponseMessage httpResponseMessage = await PostAsync(url, content))
			{
				tryXmlAsync = await HttpResponseMessageToXml(httpResponseMessage);
			}
			return tryXmlAsync;
		}

		private async Task<Try<Xml>> HttpResponseMessageToXml(HttpResponseMessage httpResponseMessage)
		{
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				Xml xml = await HttpContentToXml(httpResponseMessage.Content);
				return Try<Xml>.Success(xml);
			}
			return Try<Xml>.Failure(HttpResponeException.Create(httpResponseMessage));
		}

		private async Task<Xml> HttpContentToXml(HttpContent httpContent)
		{
			byte[] bytes = await httpContent.ReadAsByteArrayAsync();
			return BytesToXml(bytes);
		}

		private Try<HttpContent> Content(HttpResponseMessage httpResponseMessage)
		{
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				return Try<HttpContent>.Success(httpResponseMessage.Content);
			}
			return Try<HttpContent>.Failure(HttpResponeException.Create(httpResponseMessage));
		}

		private Xml BytesToXml(byte[] bytes)
		{
			// Decodes with Encoding no matter what charset the response declares, so the server
			// must send text in that encoding.
			String stringValue = Encoding.GetString(bytes, 0, bytes.Count());
			return Xml.FromString(stringValue);
		}
	}
}
