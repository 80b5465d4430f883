// Stand-in for Microsoft.Owin's response (IOwinResponse.Redirect) as EntraIDMS's sign-in notifications use it,
// and its app builder (what the host hands to Startup.Configuration): it records the middleware it is given.
using System.Collections.Generic;
using Owin;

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

namespace Microsoft.Owin.Builder
{
	public class AppBuilder : IAppBuilder
	{
		public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

		/// The middleware in the order used, each with its arguments.
		public List<KeyValuePair<object, object[]>> Middleware { get; } = new List<KeyValuePair<object, object[]>>();

		public IAppBuilder Use(object middleware, params object[] args)
		{
			Middleware.Add(new KeyValuePair<object, object[]>(middleware, args));
			return this;
		}
	}
}
