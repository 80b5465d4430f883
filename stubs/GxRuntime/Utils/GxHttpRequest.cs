// Stand-in for the runtime's view of the current HTTP request (GeneXus.Http.Server.GxHttpRequest).
using System;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
	public class GxHttpRequest
	{
		public GxHttpRequest(IGxContext context) { }

		static HttpRequest Req
		{
			get
			{
				var h = HttpContext.Current;
				if (h == null) return null;
				try { return h.Request; } catch (HttpException) { return null; }
			}
		}

		// scheme://host[:port]/application/ as the browser asked for it.
		public string BaseURL
		{
			get
			{
				var r = Req;
				if (r == null) return "";
				string scheme = r.IsSecureConnection ? "https" : "http";
				string host = r.Headers["Host"];
				if (string.IsNullOrEmpty(host)) host = r.Url.Authority;
				string app = r.ApplicationPath ?? "/";
				if (!app.EndsWith("/")) app += "/";
				return scheme + "://" + host + app;
			}
		}

		public string Referrer { get { var r = Req; return r == null || r.UrlReferrer == null ? "" : r.UrlReferrer.ToString(); } }
		public string Method { get { var r = Req; return r == null ? "" : r.HttpMethod; } }
		public string QueryString { get { var r = Req; return r == null ? "" : r.Url.Query.TrimStart('?'); } }

		// A form or query value by name.
		public string GetValue(string name) { var r = Req; return r == null ? "" : (r.Params[name] ?? ""); }
		public string GetHeader(string name) { var r = Req; return r == null ? "" : (r.Headers[name] ?? ""); }
	}
}
