// Stand-in for the runtime's messages: the message SDT (GeneXus.Utils.SdtMessages_Message) and the
// list of messages a program shows (GeneXus.Application.msglist).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Utils
{
	[XmlRoot(ElementName = "Message")]
	[XmlType(TypeName = "Message", Namespace = "GeneXus")]
	[Serializable]
	public class SdtMessages_Message : GxUserType
	{
		string id = "", description = "";
		short type;

		public SdtMessages_Message() { }
		public SdtMessages_Message(IGxContext context) { this.context = context; }

		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id { get { return id; } set { id = value; } }
		[XmlElement(ElementName = "Type")]
		public short gxTpr_Type { get { return type; } set { type = value; } }
		[XmlElement(ElementName = "Description")]
		public string gxTpr_Description { get { return description; } set { description = value; } }

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", id, false);
			AddObjectProperty("Type", type, false);
			AddObjectProperty("Description", description, false);
		}

		// Type 1 = error.
		internal static void AddError(GXBaseCollection<SdtMessages_Message> messages, string id, string text)
		{
			if (messages == null) return;
			messages.Add(new SdtMessages_Message { gxTpr_Id = id, gxTpr_Type = 1, gxTpr_Description = text });
		}
	}
}

namespace GeneXus.Application
{
	// Messages for the user: text, type (0 = information, 1 = error), the attribute it refers to.
	public class msglist
	{
		public class Item
		{
			public string Text, Att, Id;
			public int Type;
		}

		readonly List<Item> items = new List<Item>();
		public int DisplayMode { get; set; }

		public void addItem(string text) { addItem(text, 0, ""); }
		public void addItem(string text, int type, string att) { items.Add(new Item { Text = text ?? "", Type = type, Att = att ?? "", Id = "" }); }
		public void addItem(string text, int type, string att, bool isGx) { addItem(text, type, att); }
		public void addItem(string text, string id, int type, string att) { items.Add(new Item { Text = text ?? "", Type = type, Att = att ?? "", Id = id ?? "" }); }
		public void addItem(string text, string id, int type, string att, bool isGx) { addItem(text, id, type, att); }

		public int ItemCount { get { return items.Count; } }
		public int Count { get { return items.Count; } }
		// 1-based.
		public string getItemText(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Text : ""; }
		public int getItemType(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Type : 0; }
		public string getItemAtt(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Att : ""; }
		public IList<Item> Items { get { return items; } }
		public void removeAllItems() { items.Clear(); }
		public void removeItem(int i) { if (i >= 1 && i <= items.Count) items.RemoveAt(i - 1); }

		public GXBaseCollection<SdtMessages_Message> ToMessages()
		{
			var c = new GXBaseCollection<SdtMessages_Message>(null, "Message", "GeneXus");
			foreach (var it in items) c.Add(new SdtMessages_Message { gxTpr_Id = it.Id, gxTpr_Type = (short)it.Type, gxTpr_Description = it.Text });
			return c;
		}
	}
}
