using System.Net.Http;

namespace GalveVia.Common
{
	/// <summary>
	/// A response that did not succeed; the response itself is kept.
	/// </summary>
	public class HttpResponeException : SeltetorException
	{
		public HttpResponseMessage Response { get; private set; }

		private HttpResponeException(HttpResponseMessage response)
			: base((int)response.StatusCode + " " + response.ReasonPhrase)
		{
			Response = response;
		}

		public static HttpResponeException Create(HttpResponseMessage response)
		{
			return new HttpResponeException(response);
		}
	}
}
