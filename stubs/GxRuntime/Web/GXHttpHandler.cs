// Stand-in for the runtime's web object bases (handler, data area, master page): a request runs the page's
// webExecute, what it writes is sent as plain HTML, or the redirect it asked for.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public class GXHttpHandler : IHttpHandler
	{
		public IGxContext context;
		protected bool IsMain;
		protected bool isStatic;
		bool ajaxCallMode;
		string queryString;
		string[] parms;
		System.Collections.Generic.Dictionary<string, string> namedParms;
		int parmIndex;

		public virtual bool IsReusable
		{
			get { return false; }
		}

		// A page whose constructor made no context (one of which only the event map exists) gets the request's.
		public void ProcessRequest(HttpContext httpContext)
		{
			if (context == null)
				context = new GxContext();
			GXDataArea area = this as GXDataArea;
			if (area != null)
				area.InitializeDynEvents();
			webExecute();
			flushBuffer();
		}

		public virtual void webExecute()
		{
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		protected virtual void createObjects()
		{
		}

		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}

		// Values and properties sent to an AJAX client; a plain page renders them in its layout.
		public void AssignAttri(string prefix, bool sendAjax, string name, object value)
		{
		}

		public void AssignProp(string prefix, bool sendAjax, string controlName, string property, string value, bool sendAjax2)
		{
		}

		// Parameters of the URL (after '?'): comma separated and read in order, or named (name=value&...).
		public void SetQueryString(string query)
		{
			queryString = query ?? "";
			parms = null;
		}

		void ReadParms()
		{
			if (parms != null)
				return;
			if (queryString == null)
			{
				HttpContext http = context.HttpContext;
				queryString = http == null ? "" : http.Request.Url.Query.TrimStart('?');
			}
			namedParms = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			var positional = new System.Collections.Generic.List<string>();
			if (queryString.Length > 0)
				foreach (string p in queryString.Split(queryString.Contains("=") ? '&' : ','))
				{
					int eq = p.IndexOf('=');
					if (eq > 0)
						namedParms[HttpUtility.UrlDecode(p.Substring(0, eq))] = HttpUtility.UrlDecode(p.Substring(eq + 1));
					else
						positional.Add(HttpUtility.UrlDecode(p));
				}
			parms = positional.ToArray();
			parmIndex = 0;
		}

		protected string GetNextPar()
		{
			ReadParms();
			return parmIndex < parms.Length ? parms[parmIndex++] : "";
		}

		// The named parameter, else the next one in order.
		protected string GetPar(string name)
		{
			ReadParms();
			string v;
			return namedParms.TryGetValue(name, out v) ? v : GetNextPar();
		}

		protected string GetFirstPar(string name)
		{
			ReadParms();
			parmIndex = 0;
			return GetPar(name);
		}

		protected object getParm(object[] parms, int index)
		{
			return parms[index];
		}

		// A structured value kept in the form (JSON) read back into the page's variable.
		protected void ajax_req_read_hidden_sdt(string json, object sdt)
		{
			IGxJSONAble target = sdt as IGxJSONAble;
			if (target != null && !string.IsNullOrEmpty(json))
				target.FromJSonString(json, null);
		}

		// AJAX markers come only from the client framework, which is not served: they are not decrypted,
		// and a request made as one is refused.
		protected string DecryptAjaxCall(string encrypted)
		{
			return encrypted;
		}

		protected bool IsValidAjaxCall(bool insideAjaxCall)
		{
			if (!insideAjaxCall)
				return true;
			HttpContext http = context.HttpContext;
			if (http != null)
				http.Response.StatusCode = 403;
			return false;
		}

		protected void dyncall(string methodName)
		{
		}

		protected void setAjaxCallMode()
		{
			ajaxCallMode = true;
		}

		protected void setAjaxEventMode()
		{
			ajaxCallMode = true;
		}

		protected bool isAjaxCallMode()
		{
			return ajaxCallMode;
		}

		protected bool isFullAjaxMode()
		{
			return false;
		}

		protected void enableOutput()
		{
			((GxContext)context).WebState.OutputEnabled = true;
		}

		protected void disableOutput()
		{
			((GxContext)context).WebState.OutputEnabled = false;
		}

		protected bool isOutputEnabled()
		{
			return ((GxContext)context).WebState.OutputEnabled;
		}

		protected void enableJsOutput()
		{
			((GxContext)context).WebState.JsOutputEnabled = true;
		}

		protected void disableJsOutput()
		{
			((GxContext)context).WebState.JsOutputEnabled = false;
		}

		protected bool isJsOutputEnabled()
		{
			return ((GxContext)context).WebState.JsOutputEnabled;
		}

		protected void ValidateSpaRequest()
		{
		}

		protected void AddString(string s)
		{
			context.WriteHtmlText(s);
		}

		// A posted field (of the opener's form posted again, on a popup's return); where a name is posted more
		// than once (hidden _EventName and the pressed button) the last non-empty value counts.
		protected string cgiGet(string name)
		{
			HttpContext http = context.HttpContext;
			string[] values = http == null ? null : (PopUpReturn.Replay(http) ?? http.Request.Form).GetValues(name);
			if (values == null)
				return "";
			for (int i = values.Length - 1; i >= 0; i--)
				if (!string.IsNullOrEmpty(values[i]))
					return values[i];
			return "";
		}

		protected string formatLink(string url)
		{
			return url ?? "";
		}

		// With parameter names: url?name=value&... (the values come encoded).
		protected string formatLink(string url, object[] values, string[] names)
		{
			StringBuilder sb = new StringBuilder(url ?? "");
			for (int i = 0; i < values.Length; i++)
				sb.Append(i == 0 ? "?" : "&").Append(i < names.Length ? names[i] + "=" : "").Append(Convert.ToString(values[i]));
			return sb.ToString();
		}

		// A web component of the project by its class name; one that exists nowhere is drawn as nothing.
		protected GXWebComponent getWebComponent(Type callerType, string nameSpace, string name, object[] constructorArgs)
		{
			Type t = GeneXus.Metadata.ClassLoader.FindType("GeneXus.Programs", nameSpace + "." + name);
			if (t == null || !typeof(GXWebComponent).IsAssignableFrom(t))
				return new GXNullWebComponent();
			return (GXWebComponent)Activator.CreateInstance(t, constructorArgs);
		}

		// A popup the same event opened is gone to first; it returns to its opener.
		protected void CallWebObject(string url)
		{
			if (((GxContext)context).WebState.PopUpUrl == null)
				context.wjLoc = url;
		}

		protected string UrlEncode(string s)
		{
			return HttpUtility.UrlEncode(s ?? "");
		}

		public string Encrypt64(string value, string key)
		{
			return Crypto.Encrypt64(value, key);
		}

		public string Decrypt64(string value, string key)
		{
			return Crypto.Decrypt64(value, key);
		}

		// The key the page's own encrypted values are made with: the server key.
		protected string GetEncryptionKey()
		{
			return Crypto.GetServerKey();
		}

		protected string UriEncrypt64(string value, string key)
		{
			return Crypto.UriEncrypt64(value, key);
		}

		protected string UriDecrypt64(string value, string key)
		{
			return Crypto.UriDecrypt64(value, key);
		}

		// A signature of a value the page sends in a hidden field, keyed by the server key.
		protected string GetSecureSignedToken(string prefix, string value, IGxContext ctx)
		{
			using (HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(Crypto.GetServerKey())))
				return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes((prefix ?? "") + "|" + (value ?? ""))));
		}

		protected string GetSecureSignedToken(string prefix, DateTime value, IGxContext ctx)
		{
			return GetSecureSignedToken(prefix, value.ToString("yyyy/MM/dd HH:mm:ss"), ctx);
		}

		// Flags, numbers and structured values (as their JSON).
		protected string GetSecureSignedToken(string prefix, object value, IGxContext ctx)
		{
			IGxJSONAble sdt = value as IGxJSONAble;
			string text = sdt != null ? sdt.ToJSonString() : value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			return GetSecureSignedToken(prefix, text, ctx);
		}

		// The signature of the form's fixed values (sent in "hsh"), keyed by the session's key.
		protected string GetEncryptedHash(string value, string key)
		{
			return GXUtil.GetEncryptedHash(value, key);
		}

		// Keys and tokens for the AJAX client, and its component and command lists: nothing to send.
		protected void SendAjaxEncryptionKey()
		{
		}

		protected void SendSecurityToken(string prefix)
		{
		}

		protected void SendComponentObjects()
		{
		}

		protected void SendServerCommands()
		{
		}

		// The structured values the page keeps in the form, as hidden fields.
		protected void SendState()
		{
			foreach (var kv in ((GxContext)context).WebState.HiddenValues)
				GxWebStd.gx_hidden_field(context, kv.Key, kv.Value);
		}

		// A theme style sheet is linked when the web root has it.
		protected void AddThemeStyleSheetFile(string prefix, string file, string query)
		{
			if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)))
				context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\">");
		}

		protected void AddStyleSheetFile(string file, string query, bool p)
		{
			AddThemeStyleSheetFile("", file, query);
		}

		protected string GetCacheInvalidationToken()
		{
			return File.GetLastWriteTimeUtc(GetType().Assembly.Location).ToString("yyyyMMddHHmmss");
		}

		// Rendered by the user control when it is written.
		protected void executeUsercontrolMethod(string prefix, bool isMasterPage, string containerName, string methodName, string input, object[] parms)
		{
			var methods = ((GxContext)context).WebState.ControlMethods;
			if (!methods.ContainsKey(containerName))
				methods[containerName] = new System.Collections.Generic.List<string>();
			methods[containerName].Add(methodName);
			((GxContext)context).WebState.ControlMethodParms[containerName + "." + methodName] = parms;
		}

		protected void flushBuffer()
		{
			((GxContext)context).FlushOutput();
		}

		// Event metadata for the AJAX client, given in pieces. The names of the events the page maps are kept:
		// a control from which only that client fires one (a grid row's activation, a check box's validation)
		// posts it; and each event's metadata, whose input values a post sets (EventInputs.cs).
		protected void setEventMetadata(string eventName, string metadata)
		{
			GxWebState st = ((GxContext)context).WebState;
			string known;
			st.EventMetadata[eventName] = st.EventMetadata.TryGetValue(eventName, out known) ? known + metadata : metadata;
		}
	}

	public partial class GXDataArea : GXHttpHandler
	{
		public GXMasterPage MasterPageObj;

		// The events of a form post, as the client framework sends them: the event's input values set from
		// the posted fields, then the page's own dispatch (unless the page's start already ran its events,
		// as a transaction does), then the handler the event map names where the page's dispatch has none.
		// What they draw (a grid an event refreshes, which the runtime sends to an AJAX client) is dropped:
		// the page is drawn whole after them, its layout (wbLoad), its Refresh event (gx_refresh_fired) and
		// its grids' records (*_nCurrentRecord) anew, with the messages that the dropped part showed. A
		// request the page's start refused (403) runs no event.
		public void DispatchPostedEvents()
		{
			if (context.HttpContext != null && context.HttpContext.Response.StatusCode == 403)
				return;
			GxWebState st = ((GxContext)context).WebState;
			int drawn = st.Html.Length;
			var shown = new System.Collections.Generic.Dictionary<object, int>(st.MessagesShown);
			string suffix, mapped, evt = PostedEvent(out suffix, out mapped);
			bool started = context.wbHandled != 0, own = evt == null || Dispatches(evt);
			if (evt != null && (!started || !own))
				SetEventInputs(mapped, suffix);
			if (!started)
				DispatchEvents();
			if (!own)
				RunHandler(mapped);
			if (st.Html.Length > drawn)
			{
				st.Html.Length = drawn;
				st.Cuts++;
				st.MessagesShown = shown;
				foreach (System.Reflection.FieldInfo f in GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
				{
					if (f.Name == "wbLoad" || f.Name == "gx_refresh_fired")
						f.SetValue(this, false);
					else if (f.Name.EndsWith("_nCurrentRecord") && f.FieldType == typeof(long))
						f.SetValue(this, 0L);
				}
			}
		}

		public virtual short ExecuteStartEvent()
		{
			return 0;
		}

		public virtual void RenderHtmlHeaders()
		{
		}

		public virtual void RenderHtmlOpenForm()
		{
		}

		public virtual void RenderHtmlCloseForm()
		{
		}

		public virtual void RenderHtmlContent()
		{
		}

		public virtual void DispatchEvents()
		{
		}

		public virtual bool HasEnterEvent()
		{
			return false;
		}

		public virtual GXWebForm GetForm()
		{
			return null;
		}

		public virtual string GetSelfLink()
		{
			return "";
		}

		public virtual string GetPgmname()
		{
			return "";
		}

		public virtual string GetPgmdesc()
		{
			return "";
		}

		public virtual void InitializeDynEvents()
		{
		}

		public virtual bool SupportAjaxEvent()
		{
			return false;
		}

		public virtual string AjaxOnSessionTimeout()
		{
			return "";
		}

		public virtual void setparameters(object[] parms)
		{
		}

		public virtual string getresponse(string dynUrl)
		{
			return "";
		}

		public virtual void initialize_properties()
		{
		}
	}

	// A master page wraps a data area: it runs the area's start and events and writes its content inside its own layout.
	public class GXMasterPage : GXHttpHandler
	{
		public GXDataArea DataArea;

		public virtual void setDataArea(GXDataArea dataArea, bool p1)
		{
			DataArea = dataArea;
		}

		public virtual void master_styles()
		{
		}
	}
}
