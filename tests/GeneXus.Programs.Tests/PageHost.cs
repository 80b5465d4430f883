// Page tests behind the sign-in: runs a page in the test's own process, as the started program would,
// through the handler factory that web.config maps *.aspx to, over a System.Web request and response
// built here, with a session holding the signed-in global (set_sdtglobal, as the login page sets it
// after the licence check). Forms are posted as a browser posts them. Databases: ProcDb's temp folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;

namespace GeneXus.Programs.Tests
{
	public class PageHost : IDisposable
	{
		public readonly ProcDb Db;
		public readonly SdtsdtGlobal Global;
		readonly SessionStateItemCollection session = new SessionStateItemCollection();
		readonly string sessionId = Guid.NewGuid().ToString("N");
		readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
		public int Status;
		public string Location;
		public string Html = "";
		// The last answer's body and headers as sent (a download's file).
		public byte[] Body;
		public Dictionary<string, string> Headers;

		// The web root as the application's folder, as the web server sets it, where System.Web reads web.config.
		static PageHost()
		{
			AppDomain.CurrentDomain.SetData(".appVPath", "/");
			AppDomain.CurrentDomain.SetData(".appPath", Path.Combine(ServerFixture.RepoRoot, "web") + "/");
		}

		/// Signed in as employee funId of the company's database, with the global the login page fills.
		public PageHost(int funId, string company = "DEMO")
		{
			Db = new ProcDb(company);
			Global = new SdtsdtGlobal(Db.Context);
			Global.gxTpr_Alive = true;
			Global.gxTpr_Logged = true;
			Global.gxTpr_Funid = funId;
			Global.gxTpr_Usuario = "U" + funId;
			Global.gxTpr_Base = company;
			Global.gxTpr_Aplicacion = "A";
			Global.gxTpr_Rgfichafuncional = true;
			Global.gxTpr_Rgevaldesempenio = true;
			Global.gxTpr_Rgplanlicencia = true;
			Global.gxTpr_Rgcontacto = true;
			SignIn();
		}

		/// Stores Global (after a test changed it) in the session, as the login page does once its checks
		/// passed, in the browser session that opened the login page (its session key cookie).
		public void SignIn()
		{
			if (!cookies.ContainsKey("GX_SESSION_ID"))
				Get("/fennovan.aspx");
			Run("GET", "/fennovan.aspx", null, http =>
			{
				SdtsdtGlobal global = Global;
				new set_sdtglobal(new GxContext()).execute(ref global);
			});
		}

		/// A page's URL with its parameters encrypted with the session key, as the pages link each other:
		/// page?UriEncrypt64(page + "p1,p2,..." + checksum).
		public string EncryptedUrl(string page, params object[] parms)
		{
			string text = page + string.Join(",", parms.Select(p => HttpUtility.UrlEncode(Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture))));
			string key = Crypto.Decrypt64(HttpUtility.UrlDecode(cookies["GX_SESSION_ID"]), Crypto.GetServerKey());
			return "/" + page + "?" + Crypto.UriEncrypt64(text + Crypto.CheckSum(text, 6), key);
		}

		public string Get(string url)
		{
			return Request("GET", url, null);
		}

		/// Posts the last page's form back to url as a browser does (its inputs, ticked boxes, selected
		/// options, text areas), with the given values changed, pressing the control of event evt.
		public string Post(string url, string evt, IDictionary<string, string> values = null)
		{
			List<KeyValuePair<string, string>> fields = FormFields(Html);
			if (values != null)
				foreach (var v in values)
				{
					fields.RemoveAll(f => f.Key == v.Key);
					fields.Add(v);
				}
			fields.RemoveAll(f => f.Key == "_EventName");
			fields.Add(new KeyValuePair<string, string>("_EventName", evt));
			return Request("POST", url, string.Join("&", fields.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))));
		}

		/// Post to the last page's form action (its own URL), as its submit buttons do.
		public string Submit(string evt, IDictionary<string, string> values = null)
		{
			string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
			return Post(action.StartsWith("/") ? action : "/" + action, evt, values);
		}

		public static List<KeyValuePair<string, string>> FormFields(string html)
		{
			var fields = new List<KeyValuePair<string, string>>();
			// An input's quoted values may hold '>' (a structured value's JSON).
			foreach (Match m in Regex.Matches(html, "<input ((?:[^>\"]|\"[^\"]*\")*)>|<select ([^>]*)>(.*?)</select>|<textarea ([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
			{
				string tag = m.Groups[1].Success ? m.Value : m.Value.Substring(0, m.Value.IndexOf('>') + 1);
				string name = Attr(tag, "name");
				if (name == null || Regex.IsMatch(tag, "\\sdisabled[\\s>]"))
					continue;
				string value;
				if (m.Groups[2].Success)
				{
					Match sel = Regex.Match(m.Groups[3].Value, "<option [^>]*selected[^>]*>");
					value = Attr(sel.Success ? sel.Value : Regex.Match(m.Groups[3].Value, "<option [^>]*>").Value, "value") ?? "";
				}
				else if (m.Groups[4].Success)
					value = WebUtility.HtmlDecode(m.Groups[5].Value);
				else if (Attr(tag, "type") == "checkbox" && !Regex.IsMatch(tag, "\\schecked[\\s>]"))
					continue;
				else
					value = Attr(tag, "value") ?? "";
				fields.Add(new KeyValuePair<string, string>(name, value));
			}
			return fields;
		}

		static string Attr(string tag, string name)
		{
			Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
			return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
		}

		string Request(string method, string url, string body)
		{
			Run(method, url, body, http =>
			{
				IHttpHandlerFactory factory = HandlerFactory();
				IHttpHandler handler = factory.GetHandler(http, method, url, null);
				handler.ProcessRequest(http);
				factory.ReleaseHandler(handler);
			});
			return Html;
		}

		static readonly bool requestValidation20 = (string)XDocument.Load(Path.Combine(ServerFixture.RepoRoot, "web", "web.config")).Descendants("httpRuntime").First().Attribute("requestValidationMode") == "2.0";

		// The factory web.config names for *.aspx.
		static IHttpHandlerFactory HandlerFactory()
		{
			XElement add = XDocument.Load(Path.Combine(ServerFixture.RepoRoot, "web", "web.config")).Descendants("httpHandlers").Elements("add").First(e => (string)e.Attribute("path") == "*.aspx");
			return (IHttpHandlerFactory)Activator.CreateInstance(Type.GetType((string)add.Attribute("type"), true));
		}

		void Run(string method, string url, string body, Action<HttpContext> action)
		{
			var worker = new Worker(method, url, body, string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value)));
			var http = new HttpContext(worker);
			// web.config's request validation mode 2.0 leaves a handler's posted values (HTML among them) as
			// they are when served; outside a web server System.Web validates them (4.0): marked as checked.
			if (requestValidation20)
				typeof(HttpRequest).GetField("checked_form", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(http.Request, true);
			SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer(sessionId, session, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = http;
			try
			{
				action(http);
				http.Response.Flush();
			}
			finally
			{
				HttpContext.Current = null;
			}
			foreach (string name in http.Response.Cookies.AllKeys)
				cookies[name] = http.Response.Cookies[name].Value;
			Status = worker.Status;
			Location = worker.Location;
			Body = worker.Output.ToArray();
			Headers = worker.Headers;
			Html = Encoding.UTF8.GetString(Body);
		}

		public void Dispose()
		{
			Db.Dispose();
		}

		// The request as the web server hands it over, and what the page sends back.
		class Worker : HttpWorkerRequest
		{
			readonly string method, path, query, cookie;
			readonly byte[] body;
			public readonly MemoryStream Output = new MemoryStream();
			public int Status = 200;
			public string Location;
			public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			public Worker(string method, string url, string body, string cookie)
			{
				this.method = method;
				int q = url.IndexOf('?');
				path = q < 0 ? url : url.Substring(0, q);
				query = q < 0 ? "" : url.Substring(q + 1);
				this.body = Encoding.UTF8.GetBytes(body ?? "");
				this.cookie = cookie;
			}

			public override string GetUriPath() { return path; }
			public override string GetQueryString() { return query; }
			public override string GetRawUrl() { return query.Length == 0 ? path : path + "?" + query; }
			public override string GetHttpVerbName() { return method; }
			public override string GetHttpVersion() { return "HTTP/1.0"; }
			public override string GetRemoteAddress() { return "127.0.0.1"; }
			public override int GetRemotePort() { return 50000; }
			public override string GetLocalAddress() { return "127.0.0.1"; }
			public override int GetLocalPort() { return 80; }
			public override string GetServerName() { return "127.0.0.1"; }
			public override string GetAppPath() { return "/"; }
			public override string GetFilePath() { return path; }
			public override string GetAppPathTranslated() { return Path.Combine(ServerFixture.RepoRoot, "web") + "/"; }
			public override string MapPath(string virtualPath) { return Path.Combine(ServerFixture.RepoRoot, "web", virtualPath.TrimStart('/')); }
			public override byte[] GetPreloadedEntityBody() { return body; }
			public override bool IsEntireEntityBodyIsPreloaded() { return true; }

			public override string GetKnownRequestHeader(int index)
			{
				if (index == HeaderContentType && method == "POST") return "application/x-www-form-urlencoded";
				if (index == HeaderContentLength) return body.Length.ToString();
				if (index == HeaderCookie) return cookie;
				return null;
			}

			public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
			public override void SendKnownResponseHeader(int index, string value) { Headers[GetKnownResponseHeaderName(index)] = value; if (index == HeaderLocation) Location = value; }
			public override void SendUnknownResponseHeader(string name, string value) { Headers[name] = value; if (name == "Location") Location = value; }
			public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
			public override void SendResponseFromFile(string filename, long offset, long length) { Output.Write(File.ReadAllBytes(filename), (int)offset, (int)length); }
			public override void SendResponseFromFile(IntPtr handle, long offset, long length) { }
			public override void FlushResponse(bool finalFlush) { }
			public override void EndOfRequest() { }
		}
	}
}
