// Stand-in for the runtime's web procedure (GeneXus.Procedure.GXWebProcedure) and HTTP response
// (GeneXus.Http.Server.GxHttpResponse), as the query viewer's entry agxpl_get (002) and its response
// procedures use them: a procedure served at a URL, reading its parameters from the query string
// (comma separated, in order) and writing its own response body and headers.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Procedure
{
	public class GXWebProcedure : GXHttpHandler
	{
		// The first parameter of the URL (read first); the next ones are read with GetPar, in order.
		protected string GetFirstPar(string name)
		{
			return GetNextPar();
		}

		protected string GetPar(string name)
		{
			return GetNextPar();
		}

		public static System.Threading.WaitCallback PropagateCulture(System.Threading.WaitCallback callback)
		{
			return GXProcedure.PropagateCulture(callback);
		}

		protected void ExitApp()
		{
		}
	}
}

namespace GeneXus.Http.Server
{
	public class GxHttpResponse
	{
		readonly IGxContext context;

		public GxHttpResponse(IGxContext context)
		{
			this.context = context;
		}

		HttpResponse Response
		{
			get
			{
				HttpContext h = (context == null ? null : context.HttpContext) ?? HttpContext.Current;
				return h == null ? null : h.Response;
			}
		}

		public void AddString(string s)
		{
			HttpResponse r = Response;
			if (r != null)
				r.Write(s ?? "");
		}

		public void AddFile(string fileName)
		{
			HttpResponse r = Response;
			if (r != null)
				r.WriteFile(fileName);
		}

		// A content type with its charset ("text/xml; charset=utf-8") sets both.
		public void AppendHeader(string name, string value)
		{
			HttpResponse r = Response;
			if (r == null)
				return;
			if (!string.Equals(name, "content-type", StringComparison.OrdinalIgnoreCase))
			{
				r.AppendHeader(name, value);
				return;
			}
			string[] parts = (value ?? "").Split(';');
			r.ContentType = parts[0].Trim();
			foreach (string p in parts)
				if (p.Trim().StartsWith("charset=", StringComparison.OrdinalIgnoreCase))
					r.Charset = p.Trim().Substring(8);
		}
	}
}
