// Stand-in for the web side of the runtime's context: one request's HTML output, redirects and page flags.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Data.ADO;
using GeneXus.Http;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		int handle { get; }
		Dictionary<string, GxDataStore> DataStores { get; }
		HttpContext HttpContext { get; }
		HttpResponse GX_webresponse { get; }
		HttpAjaxContext httpAjaxContext { get; }
		string wjLoc { get; set; }
		short wjLocDisableFrm { get; set; }
		short nUserReturn { get; set; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		void WriteHtmlText(string s);
		void WriteHtmlTextNl(string s);
		void SendWebValue(string s);
		void skipLines(int n);
		void CloseHtmlHeader();
		void AddJavascriptSource(string file, string query, bool userDefined, bool isInlined);
		string BuildHTMLColor(int color);
		string convertURL(string url);
		int GetBrowserType();
		string GetBrowserVersion();
		string GetBuildNumber(int build);
		string GetButtonType();
		bool ExposeMetadata();
		bool isAjaxRequest();
		bool isSpaRequest();
		bool IsLocalStorageSupported();
		void PushCurrentUrl();
		string GetRequestMethod();
		int GetHttpSecure();
		void SetWrapped(bool wrapped);
		bool WillRedirect();
		void Redirect(string url);
		void PopUp(string url, object[] returnParms);
		void DoAjaxRefresh();
		void DoAjaxSetFocus(string controlName);
		string getJSONResponse();
		void DispatchAjaxCommands();
		string GetImagePath(string id, string name, string theme);
		string GetImageSrcSet(string url);
		string PathToRelativeUrl(string path);
		string GetRequestQueryString();
		void PopUp(string url);
		void NewWindow(GXWindow window);
		void setWebReturnParms(object[] values);
		void setWebReturnParmsMetadata(object[] names);
		void DoAjaxLoad(int gridId, object row);
		void DoAjaxRefreshForm();
		void DoAjaxRefreshCmp(string prefix);
	}

	public partial class GxContext
	{
		HttpContext _httpContext;
		GxWebState _ownWebState;
		HttpAjaxContext _httpAjaxContext;
		int _handle;

		// A context for a master page or component of a page: the page's data stores and request.
		public GxContext(int handle, Dictionary<string, GxDataStore> dataStores, HttpContext httpContext) : this()
		{
			_handle = handle;
			if (dataStores != null)
				this.dataStores = dataStores;
			_httpContext = httpContext;
		}

		public int handle
		{
			get { return _handle; }
		}

		public Dictionary<string, GxDataStore> DataStores
		{
			get { return dataStores; }
		}

		// What a request shares between the page's context and its master page's context.
		internal GxWebState WebState
		{
			get
			{
				HttpContext http = HttpContext;
				if (http == null)
					return _ownWebState ?? (_ownWebState = new GxWebState());
				GxWebState st = http.Items[typeof(GxWebState)] as GxWebState;
				if (st == null)
				{
					st = new GxWebState();
					http.Items[typeof(GxWebState)] = st;
				}
				return st;
			}
		}

		public HttpContext HttpContext
		{
			get { return _httpContext ?? System.Web.HttpContext.Current; }
		}

		public HttpResponse GX_webresponse
		{
			get { return HttpContext?.Response; }
		}

		public HttpAjaxContext httpAjaxContext
		{
			get { return _httpAjaxContext ?? (_httpAjaxContext = new HttpAjaxContext(this)); }
		}

		public string wjLoc { get { return WebState.wjLoc; } set { WebState.wjLoc = value ?? ""; } }
		public short wjLocDisableFrm { get { return WebState.wjLocDisableFrm; } set { WebState.wjLocDisableFrm = value; } }
		public short nUserReturn { get { return WebState.nUserReturn; } set { WebState.nUserReturn = value; } }
		public short wbHandled { get { return WebState.wbHandled; } set { WebState.wbHandled = value; } }
		public short wbGlbDoneStart { get { return WebState.wbGlbDoneStart; } set { WebState.wbGlbDoneStart = value; } }

		public void WriteHtmlText(string s)
		{
			GxWebState st = WebState;
			if (st.OutputEnabled && s != null)
			{
				st.Html.Append(s);
				if (st.PendingPager != null && s.Contains("</table>"))
				{
					st.Html.Append(st.PendingPager);
					st.PendingPager = null;
				}
			}
		}

		public void WriteHtmlTextNl(string s)
		{
			WriteHtmlText(s + "\n");
		}

		public void SendWebValue(string s)
		{
			WriteHtmlText(HttpUtility.HtmlEncode(s ?? ""));
		}

		public void skipLines(int n)
		{
			for (int i = 0; i < n; i++)
				WriteHtmlText("\n");
		}

		public void CloseHtmlHeader()
		{
			WriteHtmlTextNl("</head>");
		}

		// The pages are served as plain HTML: the client scripts they name are not written.
		public void AddJavascriptSource(string file, string query, bool userDefined, bool isInlined)
		{
		}

		public string BuildHTMLColor(int color)
		{
			return "#" + (color & 0xFFFFFF).ToString("X6");
		}

		public string convertURL(string url)
		{
			return url ?? "";
		}

		// Browser kinds only choose client scripts, which are not served: reported as unknown.
		public int GetBrowserType()
		{
			return 0;
		}

		public string GetBrowserVersion()
		{
			return "";
		}

		public string GetBuildNumber(int build)
		{
			return build.ToString();
		}

		// Buttons post the form themselves (no client script handles them).
		public string GetButtonType()
		{
			return "submit";
		}

		public bool ExposeMetadata()
		{
			return false;
		}

		// No client framework is served, so no request is an AJAX or single-page request.
		public bool isAjaxRequest()
		{
			return false;
		}

		public bool isSpaRequest()
		{
			return false;
		}

		public bool IsLocalStorageSupported()
		{
			return false;
		}

		// The URL stack serves the client framework's "return" navigation; a popup's opener is kept by PopUpReturn.
		public void PushCurrentUrl()
		{
		}

		// A popup's return comes back to its opener as its form posted again (PopUpReturn).
		public string GetRequestMethod()
		{
			HttpContext http = HttpContext;
			return http == null ? "GET" : PopUpReturn.Replay(http) != null ? "POST" : http.Request.HttpMethod.ToUpperInvariant();
		}

		public int GetHttpSecure()
		{
			HttpContext http = HttpContext;
			return http != null && http.Request.IsSecureConnection ? 1 : 0;
		}

		public void SetWrapped(bool wrapped)
		{
			WebState.Wrapped = wrapped;
		}

		public bool WillRedirect()
		{
			return !string.IsNullOrEmpty(WebState.wjLoc);
		}

		public void Redirect(string url)
		{
			WebState.RedirectUrl = url;
		}

		// A popup of another page: the browser goes there once this page is drawn, and the drawn form is kept
		// for the popup's return (PopUpReturn), its values to go to the variables named in returnParms.
		public void PopUp(string url, object[] returnParms)
		{
			if (WillRedirect() || WebState.PopUpUrl != null)
				return;
			WebState.PopUpUrl = url;
			WebState.PopUpReturnParms = returnParms ?? new object[0];
		}

		public void PopUp(string url)
		{
			PopUp(url, null);
		}

		public void NewWindow(GXWindow window)
		{
			PopUp(window.Url, window.ReturnParms);
		}

		// The values a page opened as a popup returns to its opener, in the order of the opener's names.
		public void setWebReturnParms(object[] values)
		{
			WebState.ReturnValues = values;
		}

		// The popup's own names of those values: the opener's names count.
		public void setWebReturnParmsMetadata(object[] names)
		{
		}

		// The query string of the request (after '?').
		public string GetRequestQueryString()
		{
			HttpContext http = HttpContext;
			return http == null ? "" : http.Request.Url.Query.TrimStart('?');
		}

		// The images of the knowledge base (named by their ids) are not shipped: an image has no URL, and a
		// control shows its text instead.
		public string GetImagePath(string id, string name, string theme)
		{
			return "";
		}

		public string GetImageSrcSet(string url)
		{
			return "";
		}

		public string PathToRelativeUrl(string path)
		{
			return path ?? "";
		}

		// Rows, form values and components sent to the AJAX client: a plain page writes them in its layout.
		public void DoAjaxLoad(int gridId, object row)
		{
		}

		// The form is refreshed once the page is drawn: unless the browser goes elsewhere, it comes back to the
		// page, served as the drawn form posted again with the refresh (PopUpReturn).
		public void DoAjaxRefreshForm()
		{
			WebState.RefreshForm = true;
		}

		public void DoAjaxRefreshCmp(string prefix)
		{
		}

		public void DoAjaxRefresh()
		{
		}

		public void DoAjaxSetFocus(string controlName)
		{
		}

		public string getJSONResponse()
		{
			return "";
		}

		public void DispatchAjaxCommands()
		{
		}

		// Sends what the request wrote: the pending redirect (a page's return goes back to its opener, a popup
		// is gone to once its opener is drawn, a form refresh comes back to the page), else the HTML.
		internal void FlushOutput()
		{
			GxWebState st = WebState;
			HttpResponse resp = GX_webresponse;
			if (resp == null)
				return;
			if (st.RedirectUrl == null && st.nUserReturn == 1)
				st.RedirectUrl = PopUpReturn.Return(HttpContext, st.ReturnValues);
			if (st.RedirectUrl == null && st.PopUpUrl != null)
				st.RedirectUrl = PopUpReturn.Open(HttpContext, st.Html.ToString(), st.PopUpUrl, st.PopUpReturnParms);
			if (st.RedirectUrl == null && st.nUserReturn != 1 && st.RefreshForm)
				st.RedirectUrl = PopUpReturn.Refresh(HttpContext, st.Html.ToString());
			if (st.RedirectUrl != null)
			{
				if (!st.Redirected)
				{
					st.Redirected = true;
					resp.ClearContent();
					resp.StatusCode = 302;
					resp.RedirectLocation = st.RedirectUrl;
				}
				st.Html.Length = 0;
				return;
			}
			if (st.Html.Length == 0)
				return;
			resp.ContentType = "text/html";
			resp.Write(st.Html.ToString());
			st.Html.Length = 0;
		}
	}

	// One request's web state, shared by the contexts of a page and its master page.
	internal class GxWebState
	{
		public StringBuilder Html = new StringBuilder();
		public bool OutputEnabled = true;
		public bool JsOutputEnabled = true;
		public bool Wrapped;
		public string wjLoc = "";
		// A popup was opened: the browser goes there, and the opener's own navigation waits for its return.
		public string PopUpUrl;
		public object[] PopUpReturnParms;
		// The page asked for its form to be refreshed (DoAjaxRefreshForm).
		public bool RefreshForm;
		// The values this page returns to the page that opened it.
		public object[] ReturnValues;
		public short wjLocDisableFrm;
		public short nUserReturn;
		public short wbHandled;
		public short wbGlbDoneStart;
		public string RedirectUrl;
		public bool Redirected;
		// User control methods the page asked to run, by control container: rendered with the control.
		public Dictionary<string, List<string>> ControlMethods = new Dictionary<string, List<string>>();
		// Their arguments, by container and method ("GXUI_MESSAGE1Container.ShowMessage").
		public Dictionary<string, object[]> ControlMethodParms = new Dictionary<string, object[]>();
		// Hidden structured values the page keeps in the form, written with the form's state.
		public Dictionary<string, string> HiddenValues = new Dictionary<string, string>();
		// How many messages of each message list were already written.
		public Dictionary<object, int> MessagesShown = new Dictionary<object, int>();
		// The paging buttons of the paged grid whose last row was written, for after its table's end.
		public string PendingPager;
		// How often the output was cut back (what a posted event drew, what came before the document's start).
		public int Cuts;
		// The events the page maps, each with its metadata (its handler, input and output values), as the page
		// gives it.
		public Dictionary<string, string> EventMetadata = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		// Whether the HTML written so far ends with an opened table cell (a grid row's <td ...>).
		public bool EndsWithOpenCell()
		{
			int i = Html.Length - 1;
			while (i >= 0 && char.IsWhiteSpace(Html[i]))
				i--;
			if (i < 0 || Html[i] != '>')
				return false;
			int start = i;
			while (start >= 0 && Html[start] != '<')
				start--;
			return start >= 0 && i - start >= 3 && string.Compare(Html.ToString(start, 3), "<td", StringComparison.OrdinalIgnoreCase) == 0;
		}
	}

	// A window another page is opened in (a popup): here the page is navigated to.
	public class GXWindow
	{
		public string Url = "";
		public int Width;
		public int Height;
		public int Autoresize;
		// The opener's variables that the page's returned values go to.
		public object[] ReturnParms;

		public void SetReturnParms(object[] names)
		{
			ReturnParms = names;
		}
	}
}
