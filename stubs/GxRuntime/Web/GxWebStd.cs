// Stand-in for the runtime's standard web controls writer: writes each control as plain HTML. Inputs are named
// by the control's internal name; a clickable control is a submit button posting _EventName with its event.
using System;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
	public class GxWebStd
	{
		static string Enc(string s)
		{
			return HttpUtility.HtmlAttributeEncode(s ?? "");
		}

		// A submit posting the event evt (what a control's click or change does without the client framework).
		internal static string EventButton(string evt, string attrs, string content)
		{
			return "<button type=\"submit\" name=\"_EventName\" value=\"" + Enc(evt) + "\"" + attrs + ">" + content + "</button>";
		}

		static string Attr(string name, string value)
		{
			return string.IsNullOrEmpty(value) ? "" : " " + name + "=\"" + Enc(value) + "\"";
		}

		static string Hidden(int visible)
		{
			return visible == 0 ? " style=\"display:none\"" : "";
		}

		// The event of a control is the last quoted string of its client call, after the component prefix (the
		// first one): '',false,'E\'NUEVA\'.' -> E'NUEVA'.; 'W0237',false,'EENTER.' -> W0237EENTER.
		internal static string EventOf(string jsCall)
		{
			var quoted = new System.Collections.Generic.List<string>();
			string s = jsCall ?? "";
			int i = 0;
			while (i < s.Length)
			{
				if (s[i] != '\'')
				{
					i++;
					continue;
				}
				StringBuilder sb = new StringBuilder();
				for (i++; i < s.Length && s[i] != '\''; i++)
				{
					if (s[i] == '\\' && i + 1 < s.Length)
						i++;
					sb.Append(s[i]);
				}
				i++;
				quoted.Add(sb.ToString());
			}
			if (quoted.Count == 0)
				return "";
			string evt = quoted[quoted.Count - 1];
			return quoted.Count > 1 && evt.Length > 0 ? quoted[0] + evt : evt;
		}

		// The document starts here: what a page's start wrote before it (hidden values, written again in the form) is dropped.
		public static void gx_html_headers(IGxContext context, int mode, string p1, string p2, GXMeta meta, GXMeta metaequiv, bool p3)
		{
			GxContext gx = context as GxContext;
			if (gx != null)
			{
				gx.WebState.Html.Length = 0;
				gx.WebState.Cuts++;
			}
			context.WriteHtmlTextNl("<!DOCTYPE html>");
			context.WriteHtmlTextNl("<html>");
			context.WriteHtmlTextNl("<head>");
			context.WriteHtmlTextNl("<meta charset=\"utf-8\">");
			context.WriteHtmlTextNl("<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">");
			foreach (var m in meta.Items)
				context.WriteHtmlTextNl("<meta name=\"" + Enc(m.Key) + "\" content=\"" + Enc(m.Value) + "\">");
			foreach (var m in metaequiv.Items)
				context.WriteHtmlTextNl("<meta http-equiv=\"" + Enc(m.Key) + "\" content=\"" + Enc(m.Value) + "\">");
		}

		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\">");
		}

		public static void gx_boolean_hidden_field(IGxContext context, string name, bool value)
		{
			gx_hidden_field(context, name, value ? "true" : "false");
		}

		public static void ClassAttribute(IGxContext context, string cssClass)
		{
			context.WriteHtmlText(Attr("class", cssClass));
		}

		public static void gx_div_start(IGxContext context, string id, int visible, int width, string widthUnit, int height, string heightUnit, string cssClass, string hAlign, string vAlign, string htmlTags, string style, string tag)
		{
			string st = style ?? "";
			if (width > 0)
				st += "width:" + width + widthUnit + ";";
			if (height > 0)
				st += "height:" + height + heightUnit + ";";
			if (visible == 0)
				st += "display:none;";
			context.WriteHtmlText("<" + tag + Attr("id", id) + Attr("class", cssClass) + Attr("style", st) + (string.IsNullOrEmpty(htmlTags) ? "" : " " + htmlTags.Trim()) + ">");
		}

		public static void gx_div_end(IGxContext context, string hAlign, string vAlign, string tag)
		{
			context.WriteHtmlTextNl("</" + tag + ">");
		}

		public static void gx_table_start(IGxContext context, string id, string name, string p1, string cssClass, int border, string p2, string p3, int cellPadding, int cellSpacing, string style, string p4, string p5, int p6)
		{
			context.WriteHtmlText("<table" + Attr("id", id) + Attr("class", cssClass) + " border=\"" + border + "\" cellpadding=\"" + cellPadding + "\" cellspacing=\"" + cellSpacing + "\"" + Attr("style", style) + ">");
		}

		// The page closes the fieldset itself.
		public static void gx_group_start(IGxContext context, string id, string caption, int visible, int width, string widthUnit, int height, string heightUnit, string cssClass, string style, string helpUrl)
		{
			context.WriteHtmlText("<fieldset" + Attr("id", id) + Attr("class", cssClass) + Hidden(visible) + ">");
			context.WriteHtmlText("<legend" + Attr("class", cssClass + "Title") + ">" + HttpUtility.HtmlEncode(caption ?? "") + "</legend>");
		}

		// A text block; with an event it is a submit button posting that event. format 1: the caption is HTML.
		public static void gx_label_ctrl(IGxContext context, string id, string caption, string link, string target, string jsonclick, string eventCall, string p1, string cssClass, int kind, string tooltip, int visible, int enabled, int p2, int format, string helpUrl)
		{
			string text = format == 1 ? (caption ?? "") : HttpUtility.HtmlEncode(caption ?? "");
			string evt = EventOf(eventCall);
			string attrs = Attr("id", id) + Attr("class", cssClass) + Attr("title", tooltip) + Hidden(visible);
			if (evt.Length > 0)
				context.WriteHtmlText(EventButton(evt, attrs + (enabled == 0 ? " disabled" : ""), text));
			else if (!string.IsNullOrEmpty(link) && !IsScript(link))
				context.WriteHtmlText("<a href=\"" + Enc(link) + "\"" + Attr("target", target) + attrs + ">" + text + "</a>");
			else
				context.WriteHtmlText("<span" + attrs + ">" + text + "</span>");
		}

		public static void gx_label_element(IGxContext context, string forId, string caption, string cssClass, int visible, bool p1, string style)
		{
			context.WriteHtmlText("<label for=\"" + Enc(forId) + "\"" + Attr("class", cssClass) + (visible == 0 ? " style=\"display:none\"" : "") + ">" + HttpUtility.HtmlEncode(caption ?? "") + "</label>");
		}

		// An edit: named by its internal name so the post reads it back; a disabled edit stays posted (read only).
		// A clickable edit (kind p1 5, its click event in the client call) is a submit posting the event that
		// shows the value, the value posted under the edit's name.
		public static void gx_single_line_edit(IGxContext context, string id, string value, string formattedValue, string tags, string eventCall, string link, string target, string tooltip, string placeholder, string jsonclick, int p1, string cssClass, string style, string p2, string p3, string p4, int visible, int enabled, int p5, string type, string p6, int size, string sizeUnit, int height, string heightUnit, int maxLength, int isPassword, int p7, int p8, int p9, int autoComplete, int p10, bool p11, string p12, string align, bool p13, string p14, string helpUrl)
		{
			if (string.IsNullOrEmpty(formattedValue))
				formattedValue = value;
			string evt = p1 == 5 ? EventOf(eventCall) : "";
			if (evt.Length > 0)
			{
				Fallback(context, id, formattedValue);
				context.WriteHtmlText(EventButton(evt, Attr("id", id) + Attr("class", cssClass) + Attr("title", tooltip)
					+ Attr("style", (style ?? "") + (visible == 0 ? "display:none;" : "")), HttpUtility.HtmlEncode(formattedValue)));
				return;
			}
			string inputType = isPassword != 0 ? "password" : (string.IsNullOrEmpty(type) ? "text" : type);
			context.WriteHtmlText("<input type=\"" + inputType + "\" name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" value=\"" + Enc(formattedValue) + "\""
				+ Attr("class", cssClass) + Attr("title", tooltip) + Attr("placeholder", placeholder)
				+ (size > 0 ? " size=\"" + size + "\"" : "") + (maxLength > 0 ? " maxlength=\"" + maxLength + "\"" : "")
				+ (isPassword != 0 ? " autocomplete=\"off\"" : "") + (enabled == 0 ? " readonly" : "")
				+ Attr("style", (style ?? "") + (visible == 0 ? "display:none;" : "")) + ">");
			// No script posts a changed value: a value-changed event, or the validation event the page maps for
			// the edit (<ID>.ISVALID), has a button of its own, as a combo box's.
			evt = EventOf(eventCall);
			if (!evt.EndsWith(".CONTROLVALUECHANGED.", StringComparison.Ordinal))
				evt = ((GxContext)context).WebState.EventMetadata.ContainsKey(id + ".ISVALID") ? "E" + id.ToUpperInvariant() + ".ISVALID." : "";
			if (evt.Length > 0 && enabled != 0 && visible != 0)
				context.WriteHtmlText(EventButton(evt, "", "Ok"));
		}

		// A grid row's edit: the properties of gx_single_line_edit but its help URL.
		internal static void Edit(IGxContext context, object[] p)
		{
			gx_single_line_edit(context, S(p[0]), S(p[1]), S(p[2]), S(p[3]), S(p[4]), S(p[5]), S(p[6]), S(p[7]), S(p[8]), S(p[9]), I(p[10]), S(p[11]), S(p[12]), S(p[13]), S(p[14]), S(p[15]), I(p[16]), I(p[17]), I(p[18]), S(p[19]), S(p[20]), I(p[21]), S(p[22]), I(p[23]), S(p[24]), I(p[25]), I(p[26]), 0, 0, 0, 0, 0, false, "", S(p[34]), false, "", "");
		}

		// Links into the client framework (prompts, popups) lead nowhere without it: the control is shown unlinked.
		static bool IsScript(string link)
		{
			return link.TrimStart().StartsWith("javascript:", StringComparison.OrdinalIgnoreCase);
		}

		static string S(object o)
		{
			return o == null ? "" : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
		}

		static int I(object o)
		{
			return o == null ? 0 : Convert.ToInt32(o);
		}

		// A value posted in place of a control that posts nothing (unticked or disabled), under its name.
		static void Fallback(IGxContext context, string name, string value)
		{
			context.WriteHtmlText("<input type=\"hidden\" name=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\">");
		}

		// An image: (id, url, link, target, _, theme, visible, enabled, alt, tooltip, ..., jsonclick [19], event call [20],
		// style [21], class [22], ...). With an event it is a submit button posting it; with a link, an anchor.
		public static void gx_bitmap(IGxContext context, params object[] p)
		{
			string url = S(p[1]), alt = S(p[8]), tooltip = S(p[9]);
			string evt = EventOf(S(p[20]));
			string attrs = Attr("id", S(p[0])) + Attr("class", S(p[22])) + Attr("title", tooltip) + Attr("style", S(p[21]) + (I(p[6]) == 0 ? "display:none;" : ""));
			string text = alt.Length > 0 ? alt : tooltip;
			string img = url.Length > 0 ? "<img src=\"" + Enc(url) + "\" alt=\"" + Enc(text) + "\">" : HttpUtility.HtmlEncode(text);
			if (evt.Length > 0)
				context.WriteHtmlText(EventButton(evt, attrs + (I(p[7]) == 0 ? " disabled" : ""), img));
			else if (S(p[2]).Length > 0 && !IsScript(S(p[2])))
				context.WriteHtmlText("<a href=\"" + Enc(S(p[2])) + "\"" + Attr("target", S(p[3])) + attrs + ">" + img + "</a>");
			else
				context.WriteHtmlText("<span" + attrs + ">" + img + "</span>");
		}

		// (id, value, caption, _, visible, enabled, checked value, _, style, class, _, _, tags). An unticked box posts
		// the unchecked value that goes with the checked one; a disabled box posts its value. A box whose page maps
		// its validation or click event (<ID>.ISVALID, <ID>.CLICK, fired by the client framework when it changes)
		// gets a button posting it.
		public static void gx_checkbox_ctrl(IGxContext context, params object[] p)
		{
			string id = S(p[0]), value = S(p[1]), on = S(p[6]);
			bool enabled = I(p[5]) != 0;
			Fallback(context, id, enabled ? GXCheckbox.UncheckedOf(on) : value);
			context.WriteHtmlText("<input type=\"checkbox\" name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" value=\"" + Enc(on) + "\""
				+ (value.Trim() == on.Trim() ? " checked" : "") + (enabled ? "" : " disabled") + Attr("class", S(p[9]))
				+ Attr("style", S(p[8]) + (I(p[4]) == 0 ? "display:none;" : "")) + ">");
			if (S(p[2]).Length > 0)
				context.WriteHtmlText("<label for=\"" + Enc(id) + "\">" + HttpUtility.HtmlEncode(S(p[2])) + "</label>");
			foreach (string evt in new[] { ".ISVALID", ".CLICK" })
				if (enabled && ((GxContext)context).WebState.EventMetadata.ContainsKey(id + evt))
					context.WriteHtmlText(EventButton("E" + id.ToUpperInvariant() + evt + ".", "", "Ok"));
		}

		// (combobox, id, value, _, jsonclick, _, event call, type, _, visible, enabled, ..., class [18], ...): a select of
		// the combobox's items, showing the value (the first item when none has it, as a browser shows it); a disabled
		// one posts the value it shows; with an event, a button posting it follows.
		public static void gx_combobox_ctrl1(IGxContext context, params object[] p)
		{
			GXCombobox cmb = (GXCombobox)p[0];
			string id = S(p[1]), value = cmb.getValidValue(S(p[2]).Trim()).Trim();
			bool enabled = I(p[10]) != 0;
			if (!enabled)
				Fallback(context, id, value);
			StringBuilder sb = new StringBuilder("<select name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\"" + Attr("class", S(p[18]))
				+ (I(p[9]) == 0 ? " style=\"display:none\"" : "") + (enabled ? "" : " disabled") + ">");
			for (int i = 1; i <= cmb.ItemCount; i++)
				sb.Append("<option value=\"" + Enc(cmb.getItemValue(i)) + "\"" + (cmb.getItemValue(i).Trim() == value ? " selected" : "") + ">" + HttpUtility.HtmlEncode(cmb.getItemText(i)) + "</option>");
			sb.Append("</select>");
			// No script posts a changed selection: its event has a button of its own (hidden with the combo box).
			string evt = EventOf(S(p[6]));
			if (evt.Length > 0 && enabled && I(p[9]) != 0)
				sb.Append(EventButton(evt, "", "Ok"));
			context.WriteHtmlText(sb.ToString());
		}

		// (id, value, _, _, _, visible, enabled, _, columns, _, rows, _, style, class, _, _, max length, ...).
		public static void gx_html_textarea(IGxContext context, params object[] p)
		{
			string id = S(p[0]);
			context.WriteHtmlText("<textarea name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\"" + (I(p[8]) > 0 ? " cols=\"" + I(p[8]) + "\"" : "") + (I(p[10]) > 0 ? " rows=\"" + I(p[10]) + "\"" : "")
				+ Attr("class", S(p[13])) + Attr("maxlength", S(p[16])) + Attr("style", S(p[12]) + (I(p[5]) == 0 ? "display:none;" : "")) + (I(p[6]) == 0 ? " readonly" : "") + ">"
				+ HttpUtility.HtmlEncode(S(p[1])) + "</textarea>");
		}

		// The page is built for each request: not to be kept by caches.
		public static void set_html_headers(IGxContext context, int mode, string p1, string p2)
		{
			System.Web.HttpResponse resp = context.GX_webresponse;
			if (resp != null)
				resp.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
		}

		public static void gx_button_ctrl(IGxContext context, string id, string p1, string caption, string jsonclick, int kind, string tooltip, string p2, string style, string cssClass, int visible, int enabled, string p3, string eventCall, string tags, string p4, string buttonType, string helpUrl)
		{
			context.WriteHtmlText(EventButton(EventOf(eventCall), Attr("id", id) + Attr("class", cssClass) + Attr("title", tooltip)
				+ Attr("style", (style ?? "") + (visible == 0 ? "display:none;" : "")) + (enabled == 0 ? " disabled" : ""), HttpUtility.HtmlEncode(caption ?? "")));
		}

		// The messages of the list not yet written in this request.
		public static void gx_msg_list(IGxContext context, string id, int displayMode, string style, string cssClass, string p1, string p2)
		{
			msglist list = context.GX_msglist;
			GxWebState st = ((GxContext)context).WebState;
			int shown;
			st.MessagesShown.TryGetValue(list, out shown);
			int count = list.ItemCount;
			context.WriteHtmlText("<div" + Attr("class", cssClass) + Attr("style", style) + ">");
			for (int i = shown + 1; i <= count; i++)
				context.WriteHtmlText("<span class=\"gx-message\">" + HttpUtility.HtmlEncode(list.getItemText(i)) + "</span><br>");
			context.WriteHtmlTextNl("</div>");
			st.MessagesShown[list] = count;
		}

		// A redirect the code asked for is sent instead of the page: true when one is pending.
		public static bool gx_redirect(IGxContext context)
		{
			if (!context.WillRedirect())
				return false;
			context.Redirect(context.wjLoc);
			return true;
		}
	}
}
