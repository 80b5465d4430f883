// Stand-in for the runtime's web form object: the page-level properties a page renders (title, colours, meta tags);
// and the content description a transaction page gives (GeneXus.Utils.GxContentInfo), which nothing reads.
using System;
using System.Collections.Generic;

namespace GeneXus.Http
{
	public class GXWebForm
	{
		public string Internalname = "";
		public string Caption = "";
		public string Class = "";
		public string Headerrawhtml = "";
		public string Background = "";
		public int Textcolor;
		public int Backcolor;
		public GXMeta Meta = new GXMeta();
		public GXMeta Metaequiv = new GXMeta();
		public GXStringList Jscriptsrc = new GXStringList();
	}

	// Meta tags of the page head: name (or http-equiv) and content (a list control, as a page casts it).
	public class GXMeta : GeneXus.WebControls.GXWebListControl
	{
	}

	// A list read by 1-based position, as pages loop over it.
	public class GXStringList : List<string>
	{
		public string Item(int index)
		{
			return this[index - 1];
		}
	}
}

namespace GeneXus.Utils
{
	public class GxContentInfo
	{
	}
}

namespace GeneXus.WebControls
{
	// A list of (value, text) items, as the form's meta tags are kept.
	public class GXWebListControl
	{
		internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

		public void addItem(string name, string content, int type)
		{
			Items.Add(new KeyValuePair<string, string>(name, content));
		}
	}
}
