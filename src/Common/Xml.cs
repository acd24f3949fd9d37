/*
 * Wraps a System.Xml document together with one current element, each held in a Try, so a failed
 * load or lookup is passed on as a value. Every navigation or edit returns a new Xml that shares
 * the same TryXmlDocument. SetString, SetAttributeString and Add therefore change the one
 * underlying document seen by every wrapper made from it. Loading from a string or file also reads
 * the declared encoding, and serialization writes through a writer made from that encoding. The
 * output methods turn the current element, or the document when the element failed, into text.
 */
using GalveVia.Common.Strings;
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using XDocument = System.Xml.Linq.XDocument;
using XmlDocument = System.Xml.XmlDocument;
using XmlElement = System.Xml.XmlElement;
using XmlNode = System.Xml.XmlNode;
using XmlTextWriter = System.Xml.XmlTextWriter;

namespace GalveVia.Common
{
	public class Xml
	{
		/// <summary>
		/// Empty when no encoding was given or declared; each derived wrapper receives it.
		/// </summary>
		public Option<Encoding> Encoding { get; private set; }
		protected Try<XmlDocument> TryXmlDocument { get; set; }
		protected Try<XmlElement> TryXmlElement { get; set; }

		#region Constructors

		protected Xml() : this(new XmlDocument())
		{
		}

		protected Xml(Encoding encoding) : this()
		{
			// this() has already set Encoding to empty, so the given encoding must be assigned
			// here, afterwards.
			Encoding = Option<Encoding>.WithValue(encoding);
		}

		protected Xml(SFile xmlFile)
		{
			Encoding = Option<Encoding>.Empty();
			Update(Try<XmlDocument>.WithFunc(() => LoadXmlFile(xmlFile)));
		}

		protected Xml(SFile xmlFile, Encoding encoding)
		{
			// Set before loading because GetEncoding falls back to the current Encoding when the
			// declaration names none, so in that case the given encoding stands.
			Encoding = Option<Encoding>.WithValue(encoding);
			Update(Try<XmlDocument>.WithFunc(() => LoadXmlString(xmlFile.Content(encoding))));
		}

		protected Xml(string xmlString)
		{
			Encoding = Option<Encoding>.Empty();
			Update(Try<XmlDocument>.WithFunc(() => LoadXmlString(xmlString)));
		}

		protected Xml(XmlDocument xmlDocument)
		{
			Encoding = Option<Encoding>.Empty();
			Update(xmlDocument);
		}

		protected Xml(Try<XmlDocument> tryXmlDocument)
		{
			Update(tryXmlDocument);
		}

		protected Xml(
			Try<XmlDocument> tryXmlDocument, Try<XmlElement> tryXmlElement,
			Option<Encoding> encoding)
		{
			Update(tryXmlDocument, tryXmlElement, encoding);
		}

		private void Update()
		{
			Update(TryXmlDocument);
		}

		private void Update(XmlDocument xmlDocument)
		{
			Update(Try<XmlDocument>.Success(xmlDocument));
		}

		/// <summary>
		/// The current element becomes the document's root element, read again from the document
		/// each time this runs.
		/// </summary>
		private void Update(Try<XmlDocument> tryXmlDocument)
		{
			Update(
				tryXmlDocument,
				tryXmlDocument.Map(xmlDocument => xmlDocument.DocumentElement),
				Encoding
			);
		}

		private void Update(
			Try<XmlDocument> tryXmlDocument, Try<XmlElement> tryXmlElement,
			Option<Encoding> encoding)
		{
			TryXmlDocument = tryXmlDocument;
			TryXmlElement = tryXmlElement;
			Encoding = encoding;
		}

		private XmlDocument LoadXmlString(string xmlString)
		{
			XmlDocument xmlDocument = new XmlDocument();
			{
				// The callers run this inside Try<XmlDocument>.WithFunc. The text is parsed a
				// second time as an XDocument only to read its declaration.
				xmlDocument.LoadXml(xmlString);
			}
			Encoding = GetEncoding(XDocument.Parse(xmlString));
			return xmlDocument;
		}

		private XmlDocument LoadXmlFile(SFile xmlFile)
		{
			XmlDocument xmlDocument = new XmlDocument();
			{
				xmlDocument.Load(xmlFile.fullPath);
			}
			Encoding = GetEncoding(XDocument.Load(xmlFile.fullPath));
			return xmlDocument;
		}

		/// <summary>
		/// Maps the declaration's encoding name through Encoding.GetEncoding, with the current
		/// Encoding as the fallback.
		/// </summary>
		private Option<Encoding> GetEncoding(XDocument xDocument)
		{
			return Option<XDeclaration>.WithValue(xDocument.Declaration)
				.Map(declaration => declaration.Encoding)
				.Map(System.Text.Encoding.GetEncoding)
				.OrElse(Encoding);
		}

		#endregion Constructors

		#region Radical methods

		public Option<string> TagOption()
		{
			return TryXmlElement
				.Map(xmlElement => xmlElement.Name)
				.ToOption();
		}

		public string Tag()
		{
			return TagOption().Value();
		}

		public Option<string> ValueStringOption()
		{
			return TryXmlElement
				.Map(xmlElement => xmlElement.InnerText)
				.ToOption();
		}

		public string ValueString()
		{
			return ValueStringOption().Value();
		}

		public Option<string> AttributeStringOption(string attributeName)
		{
			return TryXmlElement
				.FlatMap(xmlElement => AttributeStringOption(attributeName, xmlElement))
				.ToOption();
		}

		private Option<string> AttributeStringOption(string attributeName, XmlElement xmlElement)
		{
			if (xmlElement.HasAttribute(attributeName))
				return Option<string>.WithValue(xmlElement.GetAttribute(attributeName));
			return Option<string>.Empty();
		}

		public string AttributeString(string attributeName)
		{
			return AttributeStringOption(attributeName).Value();
		}

		public DateTime ValueDateTime()
		{
			return ValueDateTimeOption().Value();
		}

		public Option<DateTime> ValueDateTimeOption()
		{
			return ValueStringOption()
				.FlatMap(ParseUtils.ParseDateTime);
		}

		public Option<DateTime> ValueDateTimeOption(string format)
		{
			return ValueStringOption()
				.FlatMap(valueString => ParseUtils.ParseDateTime(valueString, format));
		}

		/// <summary>
		/// Returns only matching direct children, each wrapped on the same document; a failed
		/// current element gives an empty list.
		/// </summary>
		public SList<Xml> GetAll(string tag)
		{
			return TryXmlElement
				.Map(xmlElement => GetAll(tag, xmlElement))
				.ToOption()
				.Or(SList<Xml>.Empty);
		}

		private SList<Xml> GetAll(string tag, XmlElement xmlElement)
		{
			return GetXmlElements(tag, xmlElement)
				.Map(ToXml);
		}

		private Xml ToXml(XmlElement xmlElement)
		{
			return new Xml(TryXmlDocument, Try<XmlElement>.Success(xmlElement), Encoding);
		}

		/// <summary>
		/// Takes the first direct child with the tag and ignores deeper descendants. On
		/// &lt;a&gt;&lt;b&gt;&lt;c/&gt;&lt;/b&gt;&lt;c/&gt;&lt;/a&gt;, Get("c") from a returns the
		/// second c. With no match, First throws inside Try.WithFunc.
		/// </summary>
		public Xml Get(string tag)
		{
			return new Xml(TryXmlDocument,
				TryXmlElement
					.FlatMap(xmlElement => GetXmlElement(tag, xmlElement)),
				Encoding
			);
		}

		/// <summary>
		/// Changes the shared element in place and returns a new wrapper on it, so the receiver
		/// sees the new text too.
		/// </summary>
		public Xml SetString(string value)
		{
			return new Xml(TryXmlDocument,
				TryXmlElement
					.Map(xmlElement => SetString(value, xmlElement)),
				Encoding
			);
		}

		public Xml SetAttributeString(string key, string value)
		{
			return new Xml(TryXmlDocument,
				TryXmlElement
					.Map(xmlElement => SetAttributeString(key, value, xmlElement)),
				Encoding
			);
		}

		/// <summary>
		/// Returns the existing direct child when there is one, so calling this twice does not
		/// duplicate the element.
		/// </summary>
		public Xml GetOrAdd(string tag)
		{
			Xml xml = Get(tag);
			if (xml.IsValid())
				return xml;
			return Add(tag);
		}

		public Xml Add(string tag)
		{
			// With no root yet, the new element is appended to the document itself and becomes its
			// root, and Update then points this wrapper at that root too. So
			// Xml.Empty().Add("Version") makes <Version/> the root, and both the returned wrapper
			// and the receiver stand on it.
			if (IsEmpty())
			{
				Xml xml = new Xml(TryXmlDocument,
					TryXmlDocument.Map(
						xmlDocument => AddFirst(tag, xmlDocument)),
					Encoding
				);
				Update();
				return xml;
			}
			// Otherwise the shared document creates the element, and it is appended as the last
			// child of the current element.
			return new Xml(TryXmlDocument,
				TryXmlElement
					.FlatMap(xmlElement => TryXmlDocument
						.Map(xmlDocument => Add(tag, xmlDocument, xmlElement))),
				Encoding
			);
		}

		/// <summary>
		/// Looks at the whole document, not the current element: true only while the document has
		/// no root element.
		/// </summary>
		public bool IsEmpty()
		{
			return TryXmlDocument.Value().DocumentElement == null;
		}

		#endregion Radical methods

		#region Referential methods

		public Xml GetDocument()
		{
			return new Xml(TryXmlDocument);
		}

		#endregion Referential methods

		#region Helper methods
		public bool IsValid()
		{
			// Get on a document with no root gives a failed element, which is invalid, so GetOrAdd
			// adds the root.
			return TryXmlDocument.IsSuccess() && TryXmlElement.IsSuccess();
		}

		public bool IsInvalid()
		{
			return !IsValid();
		}

		private Try<XmlElement> GetXmlElement(string tag, XmlElement xmlElement)
		{
			return Try<XmlElement>.WithFunc(() => GetXmlElements(tag, xmlElement).First());
		}

		private SList<XmlElement> GetXmlElements(string tag, XmlElement xmlElement)
		{
			// GetElementsByTagName returns every descendant with the tag, so the parent check
			// keeps direct children only.
			return GetAllXmlElements(tag, xmlElement)
				.Filter(tagXmlElement => tagXmlElement.ParentNode.Equals(xmlElement));
		}

		private SList<XmlElement> GetAllXmlElements(string tag, XmlElement xmlElement)
		{
			return SList<XmlElement>.WithValues(
				xmlElement.GetElementsByTagName(tag)
					.Cast<XmlElement>()
					.ToList()
			);
		}

		private XmlElement SetString(string value, XmlElement xmlElement)
		{
			xmlElement.InnerText = value;
			return xmlElement;
		}

		private XmlElement SetAttributeString(string key, string value, XmlElement xmlElement)
		{
			xmlElement.SetAttribute(key, value);
			return xmlElement;
		}

		private XmlElement Add(string tag, XmlDocument xmlDocument, XmlElement xmlElement)
		{
			XmlElement childXmlElement = xmlDocument.CreateElement(tag);
			xmlElement.AppendChild(childXmlElement);
			return childXmlElement;
		}

		private XmlElement AddFirst(string tag, XmlDocument xmlDocument)
		{
			XmlElement childXmlElement = xmlDocument.CreateElement(tag);
			xmlDocument.AppendChild(childXmlElement);
			return childXmlElement;
		}

		#endregion Helper methods

		#region Factory methods

		public static Xml Empty()
		{
			return new Xml();
		}

		public static Xml Empty(Encoding encoding)
		{
			return new Xml(encoding);
		}

		public static Xml FromFile(SFile xmlFile)
		{
			return new Xml(xmlFile);
		}

		public static Xml FromFile(SFile xmlFile, Encoding encoding)
		{
			return new Xml(xmlFile, encoding);
		}

		public static Xml FromString(string xmlString)
		{
			return new Xml(xmlString);
		}

		#endregion Factory methods

		#region Convertion

		public new string ToString()
		{
			// Falls back to the message of the serialization exception instead of throwing.
			Try<string> tryUnformatedString = ToUnformattedString();
			return tryUnformatedString
				.ToOption()
				.Or(() => tryUnformatedString.Exception().Message);
		}

		/// <summary>
		/// Uses only the current element, unlike ToUnformattedString, which falls back to the whole
		/// document.
		/// </summary>
		public Try<string> ToFormattedString()
		{
			return TryXmlElement
				.Map(xmlElement => XmlNodeToString(xmlElement));
		}

		public Try<string> ToUnformattedString()
		{
			return XmlElementOrDocument()
				.Map(xmlElementOrDocument => XmlNodeToUnformattedString(xmlElementOrDocument));
		}

		public Try<XmlDocument> ToXmlDocument()
		{
			return TryXmlDocument;
		}

		public Try<XDocument> ToXDocument()
		{
			// Round-trips through the unformatted string, so the result is a separate copy that
			// later edits don't reach.
			return ToUnformattedString()
				.Map(XDocument.Parse);
		}

		private Try<XmlNode> XmlElementOrDocument()
		{
			// The element wins; the document is used only when the element lookup failed.
			return ToTryXmlNode<XmlElement>(TryXmlElement)
				.OrElse(ToTryXmlNode<XmlDocument>(TryXmlDocument));
		}

		private Try<XmlNode> ToTryXmlNode<T>(Try<T> tryXmlNode) where T : XmlNode
		{
			return tryXmlNode
				.Map(xmlNode => (XmlNode) xmlNode);
		}

		private string XmlNodeToString(XmlNode xmlNode)
		{
			return XmlNodeToString(xmlNode, Formatting.Indented);
		}

		private string XmlNodeToUnformattedString(XmlNode xmlNode)
		{
			return XmlNodeToString(xmlNode, Formatting.None);
		}

		private string XmlNodeToString(XmlNode xmlNode, Formatting formatting)
		{
			// WriteStartDocument puts an XML declaration before the node, and disposing the
			// XmlTextWriter flushes it before the text is read back.
			var encodedStringWriter = EncodedStringWriter.Create(Encoding);
			using (var xmlTextWriter = new XmlTextWriter(encodedStringWriter))
			{
				xmlTextWriter.Formatting = formatting;
				xmlTextWriter.WriteStartDocument();
				xmlNode.WriteTo(xmlTextWriter);
			}
			return encodedStringWriter.ToString();
		}

		#endregion Convertion
	}
}
