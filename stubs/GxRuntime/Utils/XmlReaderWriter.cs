// Stand-in for the runtime's XML reader and writer (GeneXus.XML.GXXMLReader, GXXMLWriter), written from
// the query viewer's callers (002): the reader walks a document node by node (node types 1 element,
// 2 end tag, 4 text, 8 comment, 16 white space, 32 CDATA); an element holding only text ("simple")
// is one node whose Value is that text, with no end tag. Validation type 3 checks the document against
// the schemas added (XSD); a document that fails to load or validate gives ErrCode 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace GeneXus.XML
{
	public class GXXMLReader
	{
		class Node
		{
			internal short Type;
			internal string Name = "";
			internal string Value = "";
			internal short IsSimple;
			internal XmlElement Element;
		}

		readonly string basePath;
		readonly XmlSchemaSet schemas = new XmlSchemaSet();
		List<Node> nodes = new List<Node>();
		int position = -1;

		public short ValidationType { get; set; }
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; }

		public GXXMLReader() : this("") { }
		public GXXMLReader(string basePath) { this.basePath = basePath ?? ""; ErrDescription = ""; }

		string FullPath(string file)
		{
			return Path.IsPathRooted(file) ? file : Path.Combine(basePath, file);
		}

		public void AddSchema(string url, string ns)
		{
			try { schemas.Add(ns, FullPath(url)); }
			catch (Exception e) { ErrCode = 1; ErrDescription = e.Message; }
		}

		public void Open(string file)
		{
			nodes = new List<Node>();
			position = -1;
			if (ErrCode != 0)
				return;
			try
			{
				var settings = new XmlReaderSettings { IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Ignore };
				if (ValidationType == 3)
				{
					settings.ValidationType = System.Xml.ValidationType.Schema;
					settings.Schemas = schemas;
				}
				var doc = new XmlDocument();
				using (XmlReader r = XmlReader.Create(FullPath(file), settings))
					doc.Load(r);
				Flatten(doc.DocumentElement);
			}
			catch (Exception e)
			{
				nodes.Clear();
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}

		static bool Simple(XmlElement e)
		{
			foreach (XmlNode c in e.ChildNodes)
				if (c.NodeType != XmlNodeType.Text && c.NodeType != XmlNodeType.Whitespace && c.NodeType != XmlNodeType.SignificantWhitespace)
					return false;
			return true;
		}

		void Flatten(XmlNode n)
		{
			switch (n.NodeType)
			{
				case XmlNodeType.Element:
					var e = (XmlElement)n;
					if (Simple(e))
					{
						nodes.Add(new Node { Type = 1, Name = e.LocalName, Value = e.InnerText, IsSimple = 1, Element = e });
						return;
					}
					nodes.Add(new Node { Type = 1, Name = e.LocalName, Element = e });
					foreach (XmlNode c in e.ChildNodes)
						Flatten(c);
					nodes.Add(new Node { Type = 2, Name = e.LocalName, Element = e });
					return;
				case XmlNodeType.Text: nodes.Add(new Node { Type = 4, Value = n.Value }); return;
				case XmlNodeType.Comment: nodes.Add(new Node { Type = 8, Value = n.Value }); return;
				case XmlNodeType.Whitespace:
				case XmlNodeType.SignificantWhitespace: nodes.Add(new Node { Type = 16, Value = n.Value }); return;
				case XmlNodeType.CDATA: nodes.Add(new Node { Type = 32, Value = n.Value }); return;
			}
		}

		Node Current { get { return position >= 0 && position < nodes.Count ? nodes[position] : null; } }

		public short NodeType { get { var c = Current; return c == null ? (short)0 : c.Type; } }
		public string Name { get { var c = Current; return c == null ? "" : c.Name; } }
		public string Value { get { var c = Current; return c == null ? "" : c.Value; } }
		public short IsSimple { get { var c = Current; return c == null ? (short)0 : c.IsSimple; } }

		// 1 when a node was read, 0 at the end of the document.
		public short Read()
		{
			if (position < nodes.Count)
				position++;
			return (short)(Current == null ? 0 : 1);
		}

		// Reads up to the next node of one of the types given (a sum of node types) and, when name
		// is not empty, of that name.
		public short ReadType(int types, string name)
		{
			while (Read() != 0)
				if ((NodeType & types) != 0 && (string.IsNullOrEmpty(name) || Name == name))
					return 1;
			return 0;
		}

		public string GetAttributeByName(string name)
		{
			var c = Current;
			return c == null || c.Element == null ? "" : c.Element.GetAttribute(name);
		}

		public short ExistsAttribute(string name)
		{
			var c = Current;
			return (short)(c != null && c.Element != null && c.Element.HasAttribute(name) ? 1 : 0);
		}

		// The current element as written, and the reader past it.
		public string ReadRawXML()
		{
			var c = Current;
			if (c == null || c.Element == null)
				return "";
			if (c.IsSimple == 0)
				while (Read() != 0 && !(Current.Type == 2 && Current.Element == c.Element)) { }
			return c.Element.OuterXml;
		}

		public void Close()
		{
			nodes = new List<Node>();
			position = -1;
		}
	}

	public class GXXMLWriter
	{
		readonly string basePath;
		StringBuilder text;
		string file;
		XmlWriter writer;

		public GXXMLWriter() : this("") { }
		public GXXMLWriter(string basePath) { this.basePath = basePath ?? ""; }

		public short ErrCode { get; private set; }

		// What was written so far (read before or after Close).
		public string ResultingString
		{
			get
			{
				if (writer != null)
					writer.Flush();
				return text == null ? "" : text.ToString();
			}
		}

		public short Open(string fileName)
		{
			file = Path.IsPathRooted(fileName) ? fileName : Path.Combine(basePath, fileName);
			return Start();
		}

		public short OpenToString()
		{
			file = null;
			return Start();
		}

		short Start()
		{
			text = new StringBuilder();
			writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment });
			return ErrCode = 0;
		}

		public short WriteStartDocument(string encoding, int standalone)
		{
			writer.WriteRaw("<?xml version=\"1.0\" encoding=\"" + encoding + "\"" + (standalone != 0 ? " standalone=\"yes\"" : "") + "?>");
			return 0;
		}

		public short WriteStartElement(string name) { writer.WriteStartElement(name); return 0; }
		public short WriteEndElement() { writer.WriteEndElement(); return 0; }
		public short WriteAttribute(string name, string value) { writer.WriteAttributeString(name, value ?? ""); return 0; }
		public short WriteElement(string name, string value) { writer.WriteElementString(name, value ?? ""); return 0; }
		public short WriteText(string value) { writer.WriteString(value ?? ""); return 0; }
		public short WriteRawText(string value) { writer.WriteRaw(value ?? ""); return 0; }

		public short Close()
		{
			if (writer == null)
				return 0;
			writer.Flush();
			writer.Dispose();
			writer = null;
			if (file != null)
				File.WriteAllText(file, text.ToString(), new UTF8Encoding(false));
			return 0;
		}
	}
}
