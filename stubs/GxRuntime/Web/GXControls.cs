// Stand-in for the runtime's check box and combo box controls: the properties a page sets on them and the
// item list of a combo box, which GxWebStd writes as plain HTML.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXCheckbox
	{
		public string Name = "";
		public string Caption = "";
		public string CheckedValue = "";
		public string WebTags = "";
		public int Enabled = 1;
		public int Visible = 1;

		// The value an unticked box stands for, paired with its checked value.
		internal static string UncheckedOf(string checkedValue)
		{
			switch ((checkedValue ?? "").Trim())
			{
				case "true": return "false";
				case "1": return "0";
				case "S": return "N";
				case "Y": return "N";
				default: return "";
			}
		}
	}

	// The base the code casts a control to for its client description.
	public class GXWebControl
	{
		public virtual string ToJavascriptSource()
		{
			return "";
		}
	}

	public class GXCombobox : GXWebControl
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
		public string Name = "";
		public string CurrentValue = "";
		public string WebTags = "";
		public int Enabled = 1;
		public int Visible = 1;

		public int ItemCount
		{
			get { return items.Count; }
		}

		public void addItem(string value, string text, int order)
		{
			items.Add(new KeyValuePair<string, string>(value ?? "", text ?? ""));
		}

		public void removeAllItems()
		{
			items.Clear();
		}

		// 1-based, as pages count items.
		public string getItemValue(int index)
		{
			return items[index - 1].Key;
		}

		public string getItemText(int index)
		{
			return items[index - 1].Value;
		}

		// The value when it is one of the items (or there are none), else the first item's value.
		public string getValidValue(string value)
		{
			if (items.Count == 0 || items.Exists(i => i.Key.Trim() == (value ?? "").Trim()))
				return value;
			return items[0].Key;
		}

		// The items and the current value as JSON, the form in which the page keeps them between requests.
		public override string ToJavascriptSource()
		{
			JArray list = new JArray();
			foreach (var i in items)
				list.Add(new JArray(i.Key, i.Value));
			return new JObject { ["v"] = list, ["s"] = CurrentValue }.ToString(Newtonsoft.Json.Formatting.None);
		}

		public void FromJSonString(string json)
		{
			if (string.IsNullOrEmpty(json))
				return;
			JObject o = JObject.Parse(json);
			items.Clear();
			foreach (JArray i in o["v"])
				addItem((string)i[0], (string)i[1], 0);
			CurrentValue = (string)o["s"] ?? "";
		}
	}
}
