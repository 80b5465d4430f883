// Stand-in for the runtime's web grid, its columns and rows: a grid is drawn as a plain HTML table (the
// "wrapped" form). The page writes the table, its titles and each row's <tr>/<td>; a row writes each of its
// controls where the page stands (through GxWebStd) and closes the cell and the row. Grid and column
// properties, which only the client framework reads, are kept and given back as JSON. A paged grid gets its
// paging buttons (first, previous, next, last page: submits posting <GRID>_FIRSTPAGE ...) after its table.
// The grid holds one page: a row that comes in again under the first row's suffix (the page's row index wraps
// back to 1, as on the last page) starts the page over, and the rows drawn before it are dropped.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXWebGrid
	{
		readonly IGxContext context;
		readonly JObject properties = new JObject();
		readonly JArray columns = new JArray();
		internal int RowCount;
		// Where the page's first row drawn stands in the output (while the output is not cut back), and its suffix.
		int firstRowAt, firstCuts;
		string firstSuffix;

		public GXWebGrid(IGxContext context)
		{
			this.context = context;
		}

		public int PageSize { get; set; }

		public void AddObjectProperty(string name, object value)
		{
			properties[name] = JToken.FromObject(value ?? "");
		}

		public void AddColumnProperties(GXWebColumn column)
		{
			columns.Add(column.Properties);
		}

		// Always drawn as HTML: there is no client framework to draw it from its JSON.
		public int GetWrapped()
		{
			return 1;
		}

		public void SetWrapped(int wrapped)
		{
		}

		public void SetIsFreestyle(bool freestyle)
		{
		}

		// The row is closed; if it is the last one, the table's end is followed by the paging buttons. A row
		// of a grid whose page maps <GRID>.ONLINEACTIVATE (fired by the client framework when the row is
		// clicked) ends with a button posting it with the row's suffix.
		public void AddRow(GXWebRow row)
		{
			RowCount++;
			GxWebState st = ((GxContext)context).WebState;
			if (firstSuffix == null || firstCuts != st.Cuts)
			{
				firstSuffix = row.Suffix;
				firstRowAt = row.Start;
				firstCuts = st.Cuts;
			}
			else if (row.Suffix == firstSuffix)
			{
				st.Html.Remove(firstRowAt, row.Start - firstRowAt);
				RowCount = 1;
			}
			string name = (string)properties["GridName"];
			if (!string.IsNullOrEmpty(name) && row.Suffix != null && st.EventMetadata.ContainsKey(name + ".ONLINEACTIVATE"))
				context.WriteHtmlText("<td>" + GxWebStd.EventButton((string)properties["CmpContext"] + "E" + name.ToUpperInvariant() + ".ONLINEACTIVATE." + row.Suffix, "", "&#10003;") + "</td>");
			context.WriteHtmlText("</tr>");
			if (PageSize > 0 && !string.IsNullOrEmpty(name))
				st.PendingPager = Pager((string)properties["CmpContext"] + "E" + name.ToUpperInvariant());
		}

		static string Pager(string evt)
		{
			string[][] buttons = { new[] { "FIRSTPAGE", "|&lt;" }, new[] { "PREVPAGE", "&lt;" }, new[] { "NEXTPAGE", "&gt;" }, new[] { "LASTPAGE", "&gt;|" } };
			System.Text.StringBuilder sb = new System.Text.StringBuilder("<div class=\"PagingButtons\">");
			foreach (string[] b in buttons)
				sb.Append(GxWebStd.EventButton(evt + "_" + b[0] + ".", "", b[1]));
			return sb.Append("</div>").ToString();
		}

		public void ClearRows()
		{
			RowCount = 0;
			firstSuffix = null;
		}

		public void Clear()
		{
			ClearRows();
			properties.RemoveAll();
			columns.Clear();
		}

		// The row values travel in the rows' own inputs.
		public string GridValuesHidden()
		{
			return "";
		}

		public string ToJavascriptSource()
		{
			JObject o = (JObject)properties.DeepClone();
			o["Columns"] = columns;
			o["PageSize"] = PageSize;
			return o.ToString(Newtonsoft.Json.Formatting.None);
		}
	}

	public class GXWebColumn
	{
		internal readonly JObject Properties = new JObject();

		public static GXWebColumn GetNew(bool isAjaxCallMode)
		{
			return new GXWebColumn();
		}

		public void AddObjectProperty(string name, object value)
		{
			Properties[name] = JToken.FromObject(value ?? "");
		}
	}

	public class GXWebRow
	{
		readonly IGxContext context;
		// The row's suffix, which ends its controls' names (CTL_0001), and where the row starts in the output.
		internal string Suffix;
		internal int Start;

		public GXWebRow()
		{
		}

		GXWebRow(IGxContext context, GXWebGrid grid)
		{
			this.context = context;
			Start = ((GxContext)context).WebState.Html.Length;
		}

		// A new row: the previous one was not the last.
		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
		{
			((GxContext)context).WebState.PendingPager = null;
			return new GXWebRow(context, grid);
		}

		public static GXWebRow GetNew(IGxContext context)
		{
			return new GXWebRow(context, null);
		}

		// A nested grid has written itself where the row stood.
		public void AddGrid(string name, GXWebGrid grid)
		{
		}

		// A control's row event (its map names the grid's current row, GridCurrRow) that its call names without
		// the row, as the client framework adds it: with the row's suffix, of a nested grid's row the outer
		// row's (its last four digits), which the page's dispatch reads. A client handler's call (e260u2_client),
		// which the framework runs in the row clicked, posts the event whose map names that handler (E260U2).
		object[] RowEvent(object[] props, int call)
		{
			string evt = GxWebStd.EventOf(props[call] as string), meta;
			string handler = evt.EndsWith("_client") ? "handler:'" + evt.Substring(0, evt.Length - 7).ToUpperInvariant() + "'" : null;
			if (handler != null)
				foreach (KeyValuePair<string, string> e in ((GxContext)context).WebState.EventMetadata)
					if (e.Value.Contains(handler))
						evt = "E" + e.Key + ".";
			if (Suffix == null || !evt.StartsWith("E") || !evt.EndsWith(".") || !((GxContext)context).WebState.EventMetadata.TryGetValue(evt.Substring(1, evt.Length - 2), out meta) || !(handler != null || meta.Contains("GridCurrRow")))
				return props;
			props = (object[])props.Clone();
			props[call] = "'" + (evt + Suffix.Substring(Suffix.Length - 4)).Replace("\\", "\\\\").Replace("'", "\\'") + "'";
			return props;
		}

		// Writes one control of the row, its properties laid out as the matching GxWebStd call takes them;
		// the cell the page opened for it (<td ...>) is closed after it.
		public void AddColumnProperties(string type, int kind, bool isAjaxCallMode, object[] props)
		{
			bool inCell = ((GxContext)context).WebState.EndsWithOpenCell();
			string id = props.Length > 0 ? props[0] as string : null;
			int u = id == null ? -1 : id.LastIndexOf('_');
			if (Suffix == null && u >= 0 && u < id.Length - 1 && System.Linq.Enumerable.All(id.Substring(u + 1), char.IsDigit))
				Suffix = id.Substring(u + 1);
			switch (type)
			{
				case "edit":
					GxWebStd.Edit(context, props);
					break;
				case "bitmap":
					GxWebStd.gx_bitmap(context, RowEvent(props, 20));
					break;
				case "checkbox":
					GxWebStd.gx_checkbox_ctrl(context, props);
					break;
				case "combobox":
					GxWebStd.gx_combobox_ctrl1(context, props);
					break;
				case "html_textarea":
					GxWebStd.gx_html_textarea(context, props);
					break;
				case "label":
					GxWebStd.gx_label_ctrl(context, (string)props[0], (string)props[1], (string)props[2], (string)props[3], (string)props[4], (string)props[5], (string)props[6], (string)props[7], Convert.ToInt32(props[8]), (string)props[9], Convert.ToInt32(props[10]), Convert.ToInt32(props[11]), Convert.ToInt32(props[12]), Convert.ToInt32(props[13]), "");
					break;
				case "html_label":
					GxWebStd.gx_label_element(context, (string)props[0], (string)props[1], (string)props[2], Convert.ToInt32(props[3]), Convert.ToBoolean(props[4]), (string)props[5]);
					break;
				case "div_start":
					GxWebStd.gx_div_start(context, (string)props[0], Convert.ToInt32(props[1]), Convert.ToInt32(props[2]), (string)props[3], Convert.ToInt32(props[4]), (string)props[5], (string)props[6], (string)props[7], (string)props[8], (string)props[9], (string)props[10], (string)props[11]);
					break;
				case "div_end":
					GxWebStd.gx_div_end(context, (string)props[0], (string)props[1], (string)props[2]);
					break;
			}
			if (inCell)
				context.WriteHtmlText("</td>");
		}
	}
}
