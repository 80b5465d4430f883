// Stand-in for the runtime's collections (GeneXus.Utils): SDT collections (GXBaseCollection), value
// collections (GxSimpleCollection, GxStringCollection), REST wrappers (GxGenericCollection(Item)) and
// the key/value list GXProperties. Item/Add/RemoveItem/IndexOf positions are 1-based, as the code uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public interface IGxCollection : IEnumerable
	{
		int Count { get; }
		object CurrentItem { get; set; }
		void Clear();
		void AddObject(object item);
		JArray ToJArray(bool includeState);
		void FromJArray(JArray a);
		object Clone();
	}

	// A List<T> underneath (the code casts to it); Item/Add/RemoveItem/IndexOf count from 1.
	[Serializable]
	public abstract class GxCollectionBase<T> : List<T>, IGxCollection, IGxXMLSerializable, IGxJSONAble
	{
		[NonSerialized] protected IGxContext context;
		protected string itemName = "item";
		protected string itemNs = "";
		protected List<T> items { get { return this; } }

		public object CurrentItem { get; set; }

		// What an external object's wrapper hands to the native class: the list itself.
		public object ExternalInstance { get { return this; } }

		public T Item(int i) { return i >= 1 && i <= Count ? this[i - 1] : default(T); }
		// Position 0 appends, n inserts before the n-th item.
		public void Add(T item, int idx)
		{
			if (idx <= 0 || idx > Count) Add(item); else Insert(idx - 1, item);
		}
		public void AddObject(object item) { Add((T)item); }
		public bool RemoveItem(int i)
		{
			if (i < 1 || i > Count) return false;
			RemoveAt(i - 1);
			return true;
		}
		public new virtual int IndexOf(T item) { return base.IndexOf(item) + 1; }

		public string GetString(int i) { return Convert.ToString(Item(i), CultureInfo.InvariantCulture) ?? ""; }
		public T GetNumeric(int i) { return Item(i); }
		public T GetDatetime(int i) { return Item(i); }
		public T GetGeospatial(int i) { return Item(i); }

		protected abstract JToken ItemToJson(T item, bool includeState);
		protected abstract T ItemFromJson(JToken t);

		public JArray ToJArray(bool includeState)
		{
			var a = new JArray();
			foreach (T x in items) a.Add(ItemToJson(x, includeState));
			return a;
		}

		public void FromJArray(JArray a)
		{
			items.Clear();
			foreach (JToken t in a) items.Add(ItemFromJson(t));
		}

		public string ToJSonString() { return ToJSonString(true); }
		public string ToJSonString(bool includeState) { return ToJArray(includeState).ToString(Newtonsoft.Json.Formatting.None); }
		public string ToJSonString(bool includeState, bool includeNonInitialized) { return ToJSonString(includeState); }

		public bool FromJSonString(string s) { return FromJSonString(s, null); }
		public bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> messages)
		{
			try
			{
				var t = JToken.Parse(string.IsNullOrWhiteSpace(s) ? "[]" : s);
				if (!(t is JArray)) return false;
				FromJArray((JArray)t);
				return true;
			}
			catch (Exception e)
			{
				SdtMessages_Message.AddError(messages, "json", e.Message);
				return false;
			}
		}

		public abstract object Clone();

		protected virtual string DefaultNs { get { return ""; } }
		protected abstract void WriteItemXml(XmlWriter w, T item, string ns);
		protected abstract T ReadItemXml(XmlElement e);

		public string ToXml() { return ToXml(false, true, "", ""); }
		public string ToXml(bool includeHeader, string name, string ns) { return ToXml(includeHeader, true, name, ns); }
		public string ToXml(bool includeHeader, bool includeState, string name, string ns)
		{
			var sb = new StringBuilder();
			if (string.IsNullOrEmpty(name)) name = itemName + "Collection";
			if (string.IsNullOrEmpty(ns)) ns = string.IsNullOrEmpty(itemNs) ? DefaultNs : itemNs;
			using (var w = XmlWriter.Create(new StringWriter(sb), new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }))
			{
				w.WriteStartElement(name, ns);
				foreach (T x in items) WriteItemXml(w, x, ns);
				w.WriteEndElement();
			}
			return sb.ToString();
		}

		public bool FromXml(string xml) { return FromXml(xml, null, "", ""); }
		public bool FromXml(string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string ns)
		{
			items.Clear();
			if (string.IsNullOrWhiteSpace(xml)) return false;
			try
			{
				var doc = new XmlDocument();
				doc.LoadXml(xml);
				foreach (XmlNode n in doc.DocumentElement.ChildNodes)
					if (n is XmlElement) items.Add(ReadItemXml((XmlElement)n));
				return true;
			}
			catch (Exception e)
			{
				SdtMessages_Message.AddError(messages, "xml", e.Message);
				return false;
			}
		}

		// Stable sort on the named properties ("A, B"); a name in ( ) or [ ] sorts descending.
		public void Sort(string order)
		{
			var keys = new List<KeyValuePair<Func<T, object>, bool>>();
			foreach (string raw in (order ?? "").Split(','))
			{
				string n = raw.Trim();
				if (n.Length == 0) continue;
				bool desc = n.StartsWith("(") || n.StartsWith("[");
				n = n.Trim('(', ')', '[', ']', ' ');
				keys.Add(new KeyValuePair<Func<T, object>, bool>(KeyOf(n), desc));
			}
			if (keys.Count == 0) keys.Add(new KeyValuePair<Func<T, object>, bool>(x => x, false));
			IOrderedEnumerable<T> q = null;
			foreach (var k in keys)
			{
				var f = k.Key;
				if (q == null) q = k.Value ? items.OrderByDescending(f, Comparer.Instance) : items.OrderBy(f, Comparer.Instance);
				else q = k.Value ? q.ThenByDescending(f, Comparer.Instance) : q.ThenBy(f, Comparer.Instance);
			}
			var sorted = q.ToList();
			Clear();
			AddRange(sorted);
		}

		static Func<T, object> KeyOf(string name)
		{
			PropertyInfo pi = typeof(T).GetProperty("gxTpr_" + name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (pi == null) return x => x;
			return x => x == null ? null : pi.GetValue(x, null);
		}

		class Comparer : IComparer<object>
		{
			internal static readonly Comparer Instance = new Comparer();
			public int Compare(object a, object b)
			{
				if (a is string || b is string) return string.CompareOrdinal(((a as string) ?? "").TrimEnd(), ((b as string) ?? "").TrimEnd());
				return System.Collections.Comparer.DefaultInvariant.Compare(a, b);
			}
		}
	}

	// A collection of SDTs.
	[Serializable]
	public class GXBaseCollection<T> : GxCollectionBase<T> where T : GxUserType
	{
		public GXBaseCollection() { }
		public GXBaseCollection(IGxContext context, string itemName, string ns)
		{
			this.context = context;
			if (!string.IsNullOrEmpty(itemName)) this.itemName = itemName;
			this.itemNs = ns ?? "";
		}

		protected override JToken ItemToJson(T item, bool includeState) { return GxJson.ToToken(item, includeState); }
		protected override T ItemFromJson(JToken t)
		{
			var x = (T)GxJson.NewSdt(typeof(T), context);
			x.FromJSONObject(t);
			return x;
		}

		protected override string DefaultNs { get { return GxXml.TypeNs(typeof(T)) ?? ""; } }

		protected override void WriteItemXml(XmlWriter w, T item, string ns)
		{
			w.WriteRaw(GxXml.Serialize(item, typeof(T), false, itemName, ns));
		}
		protected override T ReadItemXml(XmlElement e)
		{
			using (var r = new XmlNodeReader(e))
			{
				var o = (T)GxXml.For(typeof(T), e.LocalName, string.IsNullOrEmpty(e.NamespaceURI) ? null : e.NamespaceURI).Deserialize(r);
				var x = (T)GxJson.NewSdt(typeof(T), context);
				x.CopyFrom(o);
				return x;
			}
		}

		public override object Clone()
		{
			var c = new GXBaseCollection<T>(context, itemName, itemNs);
			foreach (T x in items) c.Add((T)x.Clone());
			return c;
		}
	}

	// A collection of plain values.
	[Serializable]
	public class GxSimpleCollection<T> : GxCollectionBase<T>
	{
		public GxSimpleCollection() { }

		public override int IndexOf(T item)
		{
			if (typeof(T) == typeof(string))
			{
				for (int i = 0; i < Count; i++)
					if (StringUtil.StrCmp(this[i] as string, item as string) == 0) return i + 1;
				return 0;
			}
			return base.IndexOf(item);
		}

		// Through the base class, so that the call reaches IndexOf(T) (overridden above) and not this one.
		public int IndexOf(object item) { return item is T ? ((GxCollectionBase<T>)this).IndexOf((T)item) : 0; }

		protected override JToken ItemToJson(T item, bool includeState) { return GxJson.ToToken(item, includeState); }
		protected override T ItemFromJson(JToken t) { return (T)GxJson.Convert(t, typeof(T)); }

		protected override void WriteItemXml(XmlWriter w, T item, string ns)
		{
			w.WriteElementString(itemName, ns, Convert.ToString(item, CultureInfo.InvariantCulture));
		}
		protected override T ReadItemXml(XmlElement e) { return (T)GxJson.Convert(new JValue(e.InnerText), typeof(T)); }

		// The items as text (numbers with dec decimals), and back.
		public GxSimpleCollection<string> ToStringCollection(int len, int dec)
		{
			var c = new GxSimpleCollection<string>();
			foreach (T x in items)
				c.Add(x is string ? (string)(object)x : StringUtil.LTrim(StringUtil.Str(Convert.ToDecimal(x, CultureInfo.InvariantCulture), len, dec)));
			return c;
		}

		public void FromStringCollection(GxSimpleCollection<string> c)
		{
			items.Clear();
			if (c == null) return;
			foreach (string s in c) items.Add((T)GxJson.Convert(new JValue(s), typeof(T)));
		}

		public override object Clone()
		{
			var c = (GxSimpleCollection<T>)Activator.CreateInstance(GetType());
			foreach (T x in items) c.Add(x);
			return c;
		}
	}

	[Serializable]
	public class GxStringCollection : GxSimpleCollection<string> { }

	// Collections of REST views, built from an SDT collection and loaded back into one.
	[CollectionDataContract]
	public class GxGenericCollection<T> : List<T> where T : class
	{
		public GxGenericCollection() { }
		public GxGenericCollection(IEnumerable source)
		{
			if (source == null) return;
			foreach (object x in source) Add((T)Activator.CreateInstance(typeof(T), x));
		}

		public void LoadCollection(IGxCollection target)
		{
			target.Clear();
			foreach (T x in this)
			{
				var item = x as IGxGenericCollectionItem;
				target.AddObject(item != null ? item.Sdt : (object)x);
			}
		}
	}

	public interface IGxGenericCollectionItem
	{
		GxUserType Sdt { get; set; }
	}

	[DataContract]
	public class GxGenericCollectionItem<T> : IGxGenericCollectionItem where T : GxUserType
	{
		public GxGenericCollectionItem() { }
		public GxGenericCollectionItem(T sdt) { Sdt = sdt; }
		public GxUserType Sdt { get; set; }
	}

	// Ordered name/value pairs.
	public class GXProperties : IEnumerable<KeyValuePair<string, string>>
	{
		readonly List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();

		public void Add(string name, string value) { Set(name, value); }
		public void Set(string name, string value)
		{
			for (int i = 0; i < list.Count; i++)
				if (list[i].Key == name) { list[i] = new KeyValuePair<string, string>(name, value); return; }
			list.Add(new KeyValuePair<string, string>(name, value));
		}
		public string Get(string name)
		{
			foreach (var kv in list) if (kv.Key == name) return kv.Value;
			return "";
		}
		public bool ContainsKey(string name) { return list.Any(kv => kv.Key == name); }
		public void Remove(string name) { list.RemoveAll(kv => kv.Key == name); }
		public void Clear() { list.Clear(); }
		public int Count { get { return list.Count; } }

		public string ToJSonString()
		{
			var o = new JObject();
			foreach (var kv in list) o[kv.Key] = kv.Value;
			return o.ToString(Newtonsoft.Json.Formatting.None);
		}
		public override string ToString() { return ToJSonString(); }

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
