// Stand-in for Microsoft.Owin's response (IOwinResponse.Redirect) as 010_EntraIDMS's sign-in notifications use it.
using System.Collections.Generic;

namespace Microsoft.Owin
{
	public interface IOwinResponse
	{
		int StatusCode { get; set; }
		IDictionary<string, string> Headers { get; }
		void Redirect(string location);
	}

	public class OwinResponse : IOwinResponse
	{
		public int StatusCode { get; set; } = 200;
		public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>();

		public void Redirect(string location)
		{
			StatusCode = 302;
			Headers["Location"] = location;
		}
	}
}
