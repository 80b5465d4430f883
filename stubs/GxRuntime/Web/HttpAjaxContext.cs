// Stand-in for the runtime's AJAX response context: with plain HTML pages only its hidden-state part does work.
using System;
using GeneXus.Application;

namespace GeneXus.Http
{
	public class HttpAjaxContext
	{
		readonly GxContext context;

		public HttpAjaxContext(GxContext context)
		{
			this.context = context;
		}

		// Attribute values for an AJAX response; no AJAX client is served.
		public void ajax_rsp_assign_sdt_attri(string prefix, bool sendAjax, string name, object value)
		{
		}

		// A structured value the page keeps in its form: written as JSON with the form's state.
		public void ajax_rsp_assign_hidden_sdt(string name, object value)
		{
			context.WebState.HiddenValues[name] = ToJson(value);
		}

		// Grids, rows and components for an AJAX response; no AJAX client is served.
		public void ajax_rsp_assign_grid(string name, object grid)
		{
		}

		public void ajax_sending_grid_row(object grid)
		{
		}

		public void ajax_rspStartCmp(string prefix)
		{
		}

		public void ajax_rspEndCmp()
		{
		}

		public string getJSONContainerResponse(GeneXus.WebControls.GXWebGrid grid)
		{
			return grid.ToJavascriptSource();
		}

		public GxAjaxResponse ajax_response = new GxAjaxResponse();

		internal static string ToJson(object value)
		{
			if (value == null)
				return "";
			System.Reflection.MethodInfo m = value.GetType().GetMethod("ToJSonString", Type.EmptyTypes);
			return m != null ? (string)m.Invoke(value, null) : value.ToString();
		}
	}

	// The text of an AJAX response.
	public class GxAjaxResponse
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder();

		public void addString(string s)
		{
			text.Append(s);
		}
	}
}
