// Stand-in for the client framework's popup return: the opener's form, as drawn when it opened a popup, is kept
// for the session; the popup's return sends the browser back to the opener, and that request is served as the
// form posted again with the opener's refresh (ERFR.), the values returned in the variables PopUp named. A form
// refresh (DoAjaxRefreshForm) is served the same way: the page's drawn form posted again with its refresh.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;

namespace GeneXus.Http
{
	internal static class PopUpReturn
	{
		// A page that opened a popup: its URL, its form's fields as a browser posts them, the variables the popup's
		// values go to.
		class Opener
		{
			public string Url;
			public NameValueCollection Fields;
			public object[] Names;
		}

		// The openers kept for the session, the last one last.
		static List<Opener> Openers(HttpContext http)
		{
			List<Opener> openers = http.Session == null ? null : http.Session["GxPopUpOpeners"] as List<Opener>;
			if (openers == null && http.Session != null)
				http.Session["GxPopUpOpeners"] = openers = new List<Opener>();
			return openers ?? new List<Opener>();
		}

		// Keeps the opener's drawn form; gives the popup's URL.
		public static string Open(HttpContext http, string html, string url, object[] names)
		{
			Openers(http).Add(new Opener { Url = http.Request.RawUrl, Fields = FormFields(html), Names = names });
			return url;
		}

		// The last page that opened another and is not this one: its form is kept to be posted again with the values
		// returned (a variable AV98respuesta is the field vRESPUESTA). Gives its URL.
		public static string Return(HttpContext http, object[] values)
		{
			List<Opener> openers = Openers(http);
			while (openers.Count > 0)
			{
				Opener o = openers[openers.Count - 1];
				openers.RemoveAt(openers.Count - 1);
				if (string.Equals(o.Url.Split('?')[0], http.Request.Path, StringComparison.OrdinalIgnoreCase))
					continue;
				for (int i = 0; values != null && i < values.Length && i < o.Names.Length; i++)
					o.Fields["v" + Regex.Replace(Convert.ToString(o.Names[i]), "^AV[0-9]+", "").ToUpperInvariant()] = Convert.ToString(values[i], CultureInfo.InvariantCulture);
				return Replayed(http, o);
			}
			return null;
		}

		// A page that asked for its form's refresh (DoAjaxRefreshForm): its drawn form is kept to be posted again.
		// Gives its URL.
		public static string Refresh(HttpContext http, string html)
		{
			return Replayed(http, new Opener { Url = http.Request.RawUrl, Fields = FormFields(html) });
		}

		// The form, with the refresh as its event, is posted again on the browser's next request to its page.
		static string Replayed(HttpContext http, Opener o)
		{
			o.Fields["_EventName"] = "ERFR.";
			http.Session["GxPopUpReturn"] = o;
			return o.Url;
		}

		// The form a popup's return posts again, for the browser's next request to the opener's URL only (used once);
		// else null.
		public static NameValueCollection Replay(HttpContext http)
		{
			if (!http.Items.Contains(typeof(Opener)))
			{
				Opener o = http.Session == null ? null : http.Session["GxPopUpReturn"] as Opener;
				bool mine = o != null && http.Request.HttpMethod == "GET" && o.Url == http.Request.RawUrl;
				if (mine)
					http.Session.Remove("GxPopUpReturn");
				http.Items[typeof(Opener)] = mine ? o.Fields : null;
			}
			return (NameValueCollection)http.Items[typeof(Opener)];
		}

		// The fields a browser posts from a drawn page: its inputs (a box only when ticked), the option each select shows
		// (the first when none is selected), its text areas; a disabled control or a button posts nothing.
		static NameValueCollection FormFields(string html)
		{
			var fields = new NameValueCollection();
			foreach (Match m in Regex.Matches(html, "<input ((?:[^>\"]|\"[^\"]*\")*)>|<select ([^>]*)>(.*?)</select>|<textarea ([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
			{
				string tag = m.Groups[1].Success ? m.Value : m.Value.Substring(0, m.Value.IndexOf('>') + 1);
				string name = Attr(tag, "name");
				if (name == null || Regex.IsMatch(tag, "\\sdisabled[\\s>]") || Attr(tag, "type") == "checkbox" && !Regex.IsMatch(tag, "\\schecked[\\s>]"))
					continue;
				Match option = Regex.Match(m.Groups[3].Value, "<option [^>]*selected[^>]*>");
				if (m.Groups[2].Success)
					fields.Add(name, Attr(option.Success ? option.Value : Regex.Match(m.Groups[3].Value, "<option [^>]*>").Value, "value") ?? "");
				else
					fields.Add(name, m.Groups[4].Success ? HttpUtility.HtmlDecode(m.Groups[5].Value) : Attr(tag, "value") ?? "");
			}
			return fields;
		}

		static string Attr(string tag, string name)
		{
			Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
			return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
		}
	}
}
