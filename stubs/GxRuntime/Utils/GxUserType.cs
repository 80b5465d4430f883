// Stand-in for the runtime's structured data type base (GeneXus.Utils.GxUserType): JSON through the
// SDT's own ToJSON/AddObjectProperty and reading back by property name (gxTpr_<Name>), XML through
// the framework's XmlSerializer over the SDT's Xml* attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public interface IGxXMLSerializable
	{
		string ToXml(bool includeHeader, bool includeState, string name, string ns);
		bool FromXml(string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string ns);
	}

	public interface IGxJSONAble
	{
		string ToJSonString();
		bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> messages);
	}

	public interface IGxExternalObject
	{
		object ExternalInstance { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class GxUnWrappedJsonAttribute : Attribute { }

	[Serializable]
	public abstract class GxUserType : IGxXMLSerializable, IGxJSONAble
	{
		[NonSerialized] protected IGxContext context;
		[NonSerialized] JObject jsonObj;

		protected GxUserType() { }

		protected JObject JsonObj { get { if (jsonObj == null) jsonObj = new JObject(); return jsonObj; } }

		public virtual string JsonMap(string value) { return null; }
		public virtual void ToJSON() { ToJSON(true); }
		public virtual void ToJSON(bool includeState) { }
		public virtual bool ShouldSerializeSdtJson() { return true; }
		public virtual void SetDirty(string name) { }

		public void AddObjectProperty(string name, object value) { AddObjectProperty(name, value, true); }
		public void AddObjectProperty(string name, object value, bool includeState)
		{
			JsonObj[name] = GxJson.ToToken(value, includeState);
		}

		internal JObject ToJObject(bool includeState)
		{
			jsonObj = new JObject();
			ToJSON(includeState);
			return jsonObj;
		}

		public object GetJSONObject() { return ToJObject(true); }
		public object GetJSONObject(bool includeState) { return ToJObject(includeState); }

		public string ToJSonString() { return ToJSonString(true); }
		public string ToJSonString(bool includeState) { return ToJObject(includeState).ToString(Newtonsoft.Json.Formatting.None); }
		public string ToJSonString(bool includeState, bool includeNonInitialized) { return ToJSonString(includeState); }

		public bool FromJSonString(string s) { return FromJSonString(s, null); }
		public bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> messages)
		{
			try
			{
				var tok = JToken.Parse(string.IsNullOrWhiteSpace(s) ? "{}" : s);
				if (!(tok is JObject)) return false;
				FromJSONObject(tok);
				return true;
			}
			catch (Exception e)
			{
				SdtMessages_Message.AddError(messages, "json", e.Message);
				return false;
			}
		}

		public bool FromJSonFile(GxFile file) { return FromJSonFile(file, null); }
		public bool FromJSonFile(GxFile file, GXBaseCollection<SdtMessages_Message> messages)
		{
			if (file == null || !file.Exists())
			{
				SdtMessages_Message.AddError(messages, "file", "File not found");
				return false;
			}
			return FromJSonString(file.ReadAllText(""), messages);
		}

		// Sets the properties gxTpr_<Name> (or the one JsonMap names) from a JSON object.
		public void FromJSONObject(object obj)
		{
			var jo = obj as JObject;
			if (jo == null) return;
			foreach (var p in jo.Properties())
			{
				string mapped = JsonMap(p.Name);
				PropertyInfo pi = GxJson.FindProperty(GetType(), mapped ?? p.Name);
				if (pi == null) continue;
				GxJson.SetProperty(this, pi, p.Value, context);
			}
		}

		// --- XML ---

		public string ToXml() { return ToXml(false, true, "", ""); }
		public string ToXml(bool includeHeader, string name, string ns) { return ToXml(includeHeader, true, name, ns); }
		public virtual string ToXml(bool includeHeader, bool includeState, string name, string ns)
		{
			return GxXml.Serialize(this, GetType(), includeHeader, name, ns);
		}

		public bool FromXml(string xml) { return FromXml(xml, null, "", ""); }
		public bool FromXml(string xml, GXBaseCollection<SdtMessages_Message> messages) { return FromXml(xml, messages, "", ""); }
		public virtual bool FromXml(string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string ns)
		{
			if (string.IsNullOrWhiteSpace(xml)) return false;
			try
			{
				object o = GxXml.Deserialize(xml, GetType());
				if (o == null) return false;
				CopyFrom(o);
				return true;
			}
			catch (Exception e)
			{
				SdtMessages_Message.AddError(messages, "xml", e.InnerException != null ? e.InnerException.Message : e.Message);
				return false;
			}
		}

		// Takes over the state of another instance of the same type (its fields), keeping this context.
		internal void CopyFrom(object o)
		{
			for (Type t = GetType(); t != null && t != typeof(GxUserType); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(this, f.GetValue(o));
		}

		// A deep copy: nested SDTs and collections are copied too.
		public virtual object Clone()
		{
			var c = (GxUserType)MemberwiseClone();
			c.jsonObj = null;
			for (Type t = GetType(); t != null && t != typeof(GxUserType); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(this);
					if (v is GxUserType) f.SetValue(c, ((GxUserType)v).Clone());
					else if (v is IGxCollection) f.SetValue(c, ((IGxCollection)v).Clone());
				}
			return c;
		}

		public override string ToString() { return ToJSonString(false); }
	}

	// JSON conversions shared by the SDTs and the collections.
	internal static class GxJson
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		internal static JToken ToToken(object value, bool includeState)
		{
			if (value == null) return JValue.CreateNull();
			if (value is GxUserType) return ((GxUserType)value).ToJObject(includeState);
			if (value is IGxCollection) return ((IGxCollection)value).ToJArray(includeState);
			if (value is DateTime)
			{
				var d = (DateTime)value;
				return new JValue(d == DateTime.MinValue ? "0000-00-00T00:00:00" : d.ToString("yyyy-MM-ddTHH:mm:ss", Inv));
			}
			if (value is JToken) return (JToken)value;
			if (value is Guid || value is Geospatial) return new JValue(value.ToString());
			return new JValue(value);
		}

		internal static PropertyInfo FindProperty(Type t, string name)
		{
			PropertyInfo best = null;
			string want = "gxTpr_" + name;
			foreach (PropertyInfo pi in t.GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (!pi.CanWrite || pi.GetIndexParameters().Length > 0) continue;
				if (string.Equals(pi.Name, want, StringComparison.OrdinalIgnoreCase)) return pi;
				if (best == null)
				{
					var xe = (XmlElementAttribute)Attribute.GetCustomAttribute(pi, typeof(XmlElementAttribute));
					var xa = (XmlArrayAttribute)Attribute.GetCustomAttribute(pi, typeof(XmlArrayAttribute));
					if ((xe != null && xe.ElementName == name) || (xa != null && xa.ElementName == name)) best = pi;
				}
			}
			return best;
		}

		internal static void SetProperty(object target, PropertyInfo pi, JToken v, IGxContext context)
		{
			Type pt = pi.PropertyType;
			if (typeof(GxUserType).IsAssignableFrom(pt))
			{
				if (v.Type == JTokenType.Null) return;
				var cur = pi.CanRead ? pi.GetValue(target, null) as GxUserType : null;
				if (cur == null) { cur = NewSdt(pt, context); pi.SetValue(target, cur, null); }
				cur.FromJSONObject(v);
				return;
			}
			if (typeof(IGxCollection).IsAssignableFrom(pt))
			{
				if (v.Type != JTokenType.Array) return;
				var cur = pi.CanRead ? pi.GetValue(target, null) as IGxCollection : null;
				if (cur == null) { cur = (IGxCollection)Activator.CreateInstance(pt); pi.SetValue(target, cur, null); }
				cur.FromJArray((JArray)v);
				return;
			}
			pi.SetValue(target, Convert(v, pt), null);
		}

		internal static GxUserType NewSdt(Type t, IGxContext context)
		{
			if (context != null && t.GetConstructor(new[] { typeof(IGxContext) }) != null)
				return (GxUserType)Activator.CreateInstance(t, context);
			var o = (GxUserType)Activator.CreateInstance(t);
			return o;
		}

		internal static object Convert(JToken v, Type t)
		{
			if (t == typeof(string))
			{
				if (v.Type == JTokenType.Null) return "";
				if (v.Type == JTokenType.Date) return ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss", Inv);
				if (v.Type == JTokenType.Object || v.Type == JTokenType.Array) return v.ToString(Newtonsoft.Json.Formatting.None);
				return System.Convert.ToString(((JValue)v).Value, Inv);
			}
			if (v.Type == JTokenType.Null) return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t == typeof(DateTime))
			{
				if (v.Type == JTokenType.Date) return (DateTime)v;
				return DateTimeUtil.CToT2(System.Convert.ToString(((JValue)v).Value, Inv).Replace("0000-00-00", ""));
			}
			if (t == typeof(bool))
			{
				if (v.Type == JTokenType.Boolean) return (bool)v;
				return StringUtil.StrToBool(System.Convert.ToString(((JValue)v).Value, Inv));
			}
			if (t == typeof(Guid)) { Guid g; return Guid.TryParse((string)v, out g) ? g : Guid.Empty; }
			if (t == typeof(Geospatial)) return new Geospatial((string)v);
			if (t.IsEnum) return Enum.ToObject(t, (int)v);
			object raw = ((JValue)v).Value;
			if (raw is string)
			{
				decimal d;
				raw = decimal.TryParse(((string)raw).Trim(), NumberStyles.Float, Inv, out d) ? d : 0m;
			}
			return System.Convert.ChangeType(raw, t, Inv);
		}
	}

	// XML through XmlSerializer, one serializer per type and root element.
	internal static class GxXml
	{
		static readonly Dictionary<string, XmlSerializer> cache = new Dictionary<string, XmlSerializer>();

		// ns null: no namespace on the root element.
		internal static XmlSerializer For(Type t, string name, string ns)
		{
			string key = t.AssemblyQualifiedName + "|" + name + "|" + ns;
			lock (cache)
			{
				XmlSerializer s;
				if (!cache.TryGetValue(key, out s))
				{
					s = new XmlSerializer(t, new XmlRootAttribute(name) { Namespace = ns });
					cache[key] = s;
				}
				return s;
			}
		}

		internal static string RootName(Type t)
		{
			var xr = (XmlRootAttribute)Attribute.GetCustomAttribute(t, typeof(XmlRootAttribute));
			if (xr != null && !string.IsNullOrEmpty(xr.ElementName)) return xr.ElementName;
			var xt = (XmlTypeAttribute)Attribute.GetCustomAttribute(t, typeof(XmlTypeAttribute));
			return xt != null && !string.IsNullOrEmpty(xt.TypeName) ? xt.TypeName : t.Name;
		}

		internal static string TypeNs(Type t)
		{
			var xr = (XmlRootAttribute)Attribute.GetCustomAttribute(t, typeof(XmlRootAttribute));
			if (xr != null && xr.Namespace != null) return xr.Namespace;
			var xt = (XmlTypeAttribute)Attribute.GetCustomAttribute(t, typeof(XmlTypeAttribute));
			return xt != null ? xt.Namespace : null;
		}

		internal static string Serialize(object o, Type t, bool includeHeader, string name, string ns)
		{
			var sb = new StringBuilder();
			var settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
			if (string.IsNullOrEmpty(name)) name = RootName(t);
			if (string.IsNullOrEmpty(ns)) ns = TypeNs(t);
			var names = new XmlSerializerNamespaces();
			names.Add("", ns ?? "");
			XmlSerializer xs = For(t, name, ns);
			using (var w = XmlWriter.Create(new StringWriter(sb), settings))
				xs.Serialize(w, o, names);
			return sb.ToString();
		}

		// Reads with the document's own root element, whatever name it was written with.
		internal static object Deserialize(string xml, Type t)
		{
			var doc = new XmlDocument();
			doc.LoadXml(xml);
			XmlElement root = doc.DocumentElement;
			string rns = string.IsNullOrEmpty(root.NamespaceURI) ? null : root.NamespaceURI;
			using (var r = new XmlNodeReader(root))
				return For(t, root.LocalName, rns).Deserialize(r);
		}
	}
}
