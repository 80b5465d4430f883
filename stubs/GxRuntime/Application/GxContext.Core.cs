// Stand-in for the runtime context's core: errors, messages, local formats, session, cookies,
// theme, language, files and the client's address. Session and cookies are the request's
// (System.Web.HttpContext.Current) when there is one, else kept in memory by the context.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		short Gx_err { get; set; }
		string Gx_emsg { get; set; }
		LocalUtil localUtil { get; }
		msglist GX_msglist { get; set; }
		FileIO FileIOInstance { get; }
		void SetSubmitInitialConfig(IGxContext from);
		void SetDefaultTheme(string theme);
		string GetTheme();
		string GetLanguage();
		string GetLanguageProperty(string name);
		string GetMessage(string id, string lang);
		string GetMessage(string id, object[] args);
		string GetMessage(string id);
		void StatusMessage(string text);
		IGxSession GetSession();
		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		short SetCookie(string name, string value, string path, DateTime expires, string domain);
		short FileExists(string path);
		string GetPhysicalPath();
		string GetRemoteAddress();
	}

	public partial class GxContext
	{
		short gxErr;
		string gxEmsg = "";
		readonly LocalUtil local = new LocalUtil();
		msglist msgs = new msglist();
		FileIO fileIO;
		string theme = "";
		IGxSession session;
		Dictionary<string, string> cookies = new Dictionary<string, string>();
		HttpContext coreHttp;

		public GxContext()
		{
			coreHttp = HttpContext.Current;
		}

		HttpContext CoreHttp { get { return HttpContext.Current ?? coreHttp; } }

		public short Gx_err { get { return gxErr; } set { gxErr = value; } }
		public string Gx_emsg { get { return gxEmsg; } set { gxEmsg = value ?? ""; } }
		public LocalUtil localUtil { get { return local; } }
		public msglist GX_msglist { get { return msgs; } set { msgs = value ?? new msglist(); } }
		public FileIO FileIOInstance { get { if (fileIO == null) fileIO = new FileIO(); return fileIO; } }

		// A procedure submitted to run on its own thread keeps the caller's request, session,
		// cookies and theme.
		public void SetSubmitInitialConfig(IGxContext from)
		{
			var f = from as GxContext;
			if (f == null) return;
			coreHttp = f.CoreHttp;
			session = f.GetSession();
			cookies = f.cookies;
			theme = f.theme;
		}

		public void SetDefaultTheme(string theme) { this.theme = theme ?? ""; }
		public string GetTheme() { return theme; }

		public string GetLanguage() { return "Spanish"; }
		public string GetLanguageProperty(string name)
		{
			switch ((name ?? "").ToLowerInvariant())
			{
				case "date_fmt": return "DMY";
				case "decimal_point": return local.DecimalPoint;
				case "thousand_sep": return local.ThousandSep;
				case "culture": return "es-UY";
				case "code": return "spa";
				default: return "";
			}
		}

		static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
		{
			{ "GXM_badnum", "Número inválido" },
			{ "GXM_faildate", "Fecha inválida en %1" },
			{ "GXM_baddatetime", "Fecha u hora inválida en %1" },
			{ "GXM_noupdate", "No se pudo actualizar el registro" },
			{ "GXM_noinsert", "No se pudo insertar el registro" },
			{ "GXM_unexp", "Error inesperado" },
			{ "GXM_lock", "El registro está siendo usado por otro usuario" },
			{ "GXM_waschg", "El registro fue modificado por otro usuario (%1)" },
			{ "GXM_sucadded", "Datos agregados" },
			{ "GXM_recdeleted", "Registro eliminado" },
			{ "GXM_mustconfirm", "Confirme los datos" },
			{ "GXM_getbeforeupd", "Debe obtener el registro antes de actualizarlo" },
			{ "GXM_getbeforedlt", "Debe obtener el registro antes de eliminarlo" },
			{ "GXM_confdelete", "Confirme la eliminación" },
			{ "GXM_del", "No se puede eliminar: hay %1 que lo referencian" },
			{ "GAM_UserNotAuthorized", "Usuario no autorizado" },
		};

		// The text of a message id ("%1".. filled from args); the id itself when unknown.
		public string GetMessage(string id, object[] args)
		{
			string t;
			if (id == null || !Messages.TryGetValue(id, out t)) t = id ?? "";
			return StringUtil.Format(t, args ?? new object[0]);
		}
		public string GetMessage(string id, string lang) { return GetMessage(id, (object[])null); }
		public string GetMessage(string id) { return GetMessage(id, (object[])null); }

		// A message for the user's status line: it joins the messages shown with the page.
		public void StatusMessage(string text) { msgs.addItem(text, 0, ""); }

		public IGxSession GetSession()
		{
			if (session == null)
			{
				var h = CoreHttp;
				if (h != null && h.Session != null) session = new GxWebSession(h.Session);
				else session = new GxWebSession();
			}
			return session;
		}

		// Cookies set during this call (or this request) are seen by later reads.
		public string GetCookie(string name)
		{
			string v;
			if (cookies.TryGetValue(name ?? "", out v)) return v;
			var h = CoreHttp;
			if (h == null) return "";
			try
			{
				// set by another context of this request (a page and its master page share it)
				if (Array.IndexOf(h.Response.Cookies.AllKeys, name) >= 0)
				{
					HttpCookie r = h.Response.Cookies.Get(name);
					return r == null || r.Value == null || (r.Expires != DateTime.MinValue && r.Expires < DateTime.Now) ? "" : HttpUtility.UrlDecode(r.Value);
				}
				HttpCookie c = h.Request.Cookies[name];
				return c == null || c.Value == null ? "" : HttpUtility.UrlDecode(c.Value);
			}
			catch (HttpException) { return ""; }
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain)
		{
			return SetCookie(name, value, path, expires, domain, 0);
		}

		// expires: the empty date for a session cookie; a past date removes it.
		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			if (string.IsNullOrEmpty(name)) return 1;
			value = value ?? "";
			if (expires != DateTime.MinValue && expires < DateTime.Now) cookies[name] = "";
			else cookies[name] = value;
			var h = CoreHttp;
			if (h == null) return 0;
			try
			{
				var c = new HttpCookie(name, HttpUtility.UrlEncode(value));
				c.Path = string.IsNullOrEmpty(path) ? "/" : path;
				if (expires != DateTime.MinValue) c.Expires = expires;
				if (!string.IsNullOrEmpty(domain)) c.Domain = domain;
				c.Secure = secure != 0;
				c.HttpOnly = true;
				h.Response.Cookies.Set(c);
			}
			catch (HttpException) { return 1; }
			return 0;
		}

		// Relative names resolve against the application folder.
		internal static string FullPath(string path)
		{
			path = (path ?? "").Trim();
			if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
			return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
		}

		public short FileExists(string path) { return (short)(File.Exists(FullPath(path)) ? 1 : 0); }

		public string GetPhysicalPath() { return AppDomain.CurrentDomain.BaseDirectory; }

		// The client's address (the web server passes it on as REMOTE_ADDR).
		public string GetRemoteAddress()
		{
			var h = CoreHttp;
			if (h == null) return "";
			try { return h.Request.UserHostAddress ?? ""; }
			catch (HttpException) { return ""; }
		}
	}
}
