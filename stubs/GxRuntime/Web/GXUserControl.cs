// Stand-in for the runtime's user control host: renders a control's container and, when the page asked for it, its modal
// dialog or its message as plain HTML.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
	public class GXUserControl
	{
		readonly Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public void SendProperty(IGxContext context, string prefix, bool isMasterPage, string internalName, string property, string value)
		{
			properties[property] = value ?? "";
		}

		public void SetProperty(string property, object value)
		{
			properties[property] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
		}

		string Prop(string name)
		{
			string v;
			return properties.TryGetValue(name, out v) ? v : "";
		}

		public void Render(IGxContext context, string controlType, string internalName, string containerName)
		{
			context.WriteHtmlText("<div id=\"" + containerName + "\" class=\"gx-usercontrol " + controlType + "\">");
			List<string> methods;
			if (((GxContext)context).WebState.ControlMethods.TryGetValue(containerName, out methods) && methods.Contains("ShowModal"))
			{
				// Shown open; its button posts the form with no event, so the page comes back without it.
				context.WriteHtmlText("<dialog open id=\"" + HttpUtility.HtmlAttributeEncode(Prop("ModalId")) + "\" class=\"" + HttpUtility.HtmlAttributeEncode(Prop("AlertType")) + "\">");
				context.WriteHtmlText("<h2>" + HttpUtility.HtmlEncode(Prop("ModalTitle")) + "</h2>");
				context.WriteHtmlText("<div>" + Prop("MessageContent") + "</div>");
				if (Prop("BtnConfirmEnabled") != "0")
				{
					string caption = Prop("BtnConfirmName");
					context.WriteHtmlText(GeneXus.Utils.GxWebStd.EventButton("", "", HttpUtility.HtmlEncode(caption.Length > 0 ? caption : "Ok")));
				}
				context.WriteHtmlText("</dialog>");
			}
			// A message (title, text) shown beside the page: here in place, once; its text is markup (the pages
			// build it with <B>, <BR>).
			object[] msg;
			if (((GxContext)context).WebState.ControlMethodParms.TryGetValue(containerName + ".ShowMessage", out msg) && msg != null && msg.Length > 1)
			{
				context.WriteHtmlText("<div class=\"" + HttpUtility.HtmlAttributeEncode(Prop("Type")) + "\"><strong>" + HttpUtility.HtmlEncode(Convert.ToString(msg[0])) + "</strong>");
				context.WriteHtmlText("<div>" + Convert.ToString(msg[1]) + "</div></div>");
			}
			context.WriteHtmlText("</div>");
		}
	}
}
