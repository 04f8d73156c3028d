// Stand-in for the XML layouts of Janus.Windows.Common.Layouts (the real Janus libraries are not
// served by any registry): objects write their settings as XML elements through System.Xml and
// read them back.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using Janus.Windows.Common.Layouts.Xml;

namespace Janus.Windows.Common.Layouts
{
	/// <summary>An object that writes its settings to a layout and reads them back.</summary>
	public interface IJanusXmlLayoutsSupport
	{
		string Identifier { get; }
		bool IsCollection { get; }
		string CollectionElementName { get; }
		void Deserialize(JanusLayoutReader reader);
		void Serialize(JanusLayoutWriter writer);
	}

	/// <summary>A named value of a layout: the element name and what is written in it.</summary>
	public class PropertyValue
	{
		public PropertyValue(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }
		public object Value { get; private set; }
	}
}

namespace Janus.Windows.Common.Layouts.Xml
{
	/// <summary>Writes a root value, and the values it adds, as XML elements.</summary>
	public class JanusLayoutWriter
	{
		private readonly XmlDocument document = new XmlDocument();
		private readonly bool indent;
		private XmlElement current;

		/// <summary>indent: one element a line instead of one line.</summary>
		public JanusLayoutWriter(PropertyValue root, bool indent)
		{
			this.indent = indent;
			current = document.CreateElement(root.Name);
			document.AppendChild(current);
			WriteValue(current, root.Value);
		}

		/// <summary>Adds a child element to the element being written.</summary>
		public void AddValue(string name, object value)
		{
			XmlElement element = document.CreateElement(name);
			current.AppendChild(element);
			WriteValue(element, value);
		}

		private void WriteValue(XmlElement element, object value)
		{
			IJanusXmlLayoutsSupport obj = value as IJanusXmlLayoutsSupport;
			if (obj != null)
			{
				XmlElement parent = current;
				current = element;
				obj.Serialize(this);
				current = parent;
			}
			else if (value != null)
				element.InnerText = TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
		}

		public override string ToString()
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.Indent = indent;
			// Line breaks inside texts are written as character references so they read back as
			// they were.
			settings.NewLineHandling = NewLineHandling.Entitize;
			using (StringWriter text = new StringWriter(CultureInfo.InvariantCulture))
			{
				using (XmlWriter writer = XmlWriter.Create(text, settings))
					document.WriteTo(writer);
				return text.ToString();
			}
		}
	}

	/// <summary>Reads one element of a layout and the values under it.</summary>
	public class JanusLayoutReader
	{
		private readonly XmlNode node;

		private JanusLayoutReader(XmlNode node)
		{
			this.node = node;
		}

		public static JanusLayoutReader FromString(string xml)
		{
			XmlDocument document = new XmlDocument();
			document.PreserveWhitespace = true;
			document.LoadXml(xml);
			return new JanusLayoutReader(document);
		}

		/// <summary>The reader of the child element with that name; null when there is none.</summary>
		public JanusLayoutReader this[string name]
		{
			get
			{
				XmlElement element = node[name];
				return element == null ? null : new JanusLayoutReader(element);
			}
		}

		/// <summary>Lets obj read its settings from this element.</summary>
		public void DeserializeObject(IJanusXmlLayoutsSupport obj)
		{
			obj.Deserialize(this);
		}

		/// <summary>The value of the child element name as type; defaultValue when it is absent.</summary>
		public static object GetPropertyValue(JanusLayoutReader reader, string name, Type type, object defaultValue)
		{
			XmlElement element = reader.node[name];
			if (element == null)
				return defaultValue;
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(element.InnerText);
		}
	}
}
