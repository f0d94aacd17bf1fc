/*
 * Converts an NhBearingFavourite to and from XML, carrying only CurrentUuid and Name.
 * FromXml(string) skips to the first element not named "xml" and passes the reader on.
 * FromXml(XmlReader) then reads either a bare guid reference or the two child elements, until the
 * root's end tag. ToXml() wraps ToXml(XmlWriter) in a root element named by XmlNameHelper, and the
 * writer emits the same two names the reader matches. Errors are wrapped in NhXmlReaderException
 * as in the other entities.
 */
#region Usings

using System;
using System.IO;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Xml;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	#region Partial class

	/// <summary>
	/// A named group of favourite bearings.
	/// </summary>
	public partial class NhBearingFavourite
	{
		#region Function: public override void FromXml(string xml)

		/// <summary>
		/// Froms the XML.
		/// </summary>
		/// <param name="xml">The XML.</param>
		public override void FromXml(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml)) return;
			using (var xmlStringReader = new StringReader(xml))
			{
				XmlReader xmlReader = XmlReader.Create(xmlStringReader);
				while (((xmlReader.NodeType != XmlNodeType.Element) || (xmlReader.LocalName.ToLower() == "xml")) && (!xmlReader.EOF))
				{
					xmlReader.Read();
				}
				FromXml(xmlReader);
			}
		}

		#endregion

		#region Function: public override void FromXml(XmlReader reader)

		/// <summary>
		/// Froms the XML.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public override void FromXml(XmlReader reader)
		{
			var YYXmlName = new XmlNameHelper(typeof (NhBearingFavourite));
			// A self-closing root or a reader not on an element leaves Name and CurrentUuid
			// unchanged.
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				string propertyName = reader.LocalName;
				string propertyValue = string.Empty;
				string tagName = reader.LocalName;
				string rdoName = string.Empty;
				Type rdoPropertyType = null;
				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
					{
						reader.Read();
					}
					// Text directly inside the root marks a guid reference: CurrentUuid is taken
					// from it and MustLoadFromDatabase is set instead of reading children.
					if (reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

					while (!reader.EOF)
					{
						// Elements accepted by the NhBearingFavouriteNames ignore list go to the
						// else branch, which steps over them node by node.
						if ((reader.NodeType == XmlNodeType.Element) && (!NhBusinessEntitiesXmlNames.NhBearingFavouriteNames.Ignore(reader.LocalName)))
						{
							if (!reader.IsEmptyElement)
							{
								propertyName = reader.LocalName;
								if (YYXmlName.IsProperty("CurrentUuid", propertyName))
								{
									rdoName = "CurrentUuid";
									rdoPropertyType = typeof (Guid);
									propertyValue = reader.ReadElementContentAsString();
									CurrentUuid = Guid.Parse(propertyValue);
								}
								else if (YYXmlName.IsProperty("Name", propertyName))
								{
									rdoName = "Name";
									rdoPropertyType = typeof (string);
									propertyValue = reader.ReadElementContentAsString();
									Name = propertyValue;
								}
								else
								{
									// Only CurrentUuid and Name are recognised here. Any other
									// non-empty, non-ignored child aborts with TagNotFound.
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tagName, propertyName, propertyName: string.Empty, propertyType: null);
								}
							}
							else
							{
								reader.Read();
							}
						}
						else
						{
							// Stopping on the root's end tag leaves the reader there for an
							// enclosing reader to continue.
							if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == tagName)) return;
							if (reader.EOF)
								throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingFavourite reached.");
							reader.Read();
						}
					}
				}
				catch (Exception e)
				{
					if (e is NhXmlReaderException)
						throw;
					// A malformed guid or other read failure is wrapped as InvalidCast with the
					// element, its raw text and the property being set.
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), tagName, propertyName, propertyValue, e, propertyName: rdoName, propertyType: rdoPropertyType);
				}
			}
		}

		#endregion

		#region Function: public override string ToXml()

		/// <summary>
		/// Tos the XML.
		/// </summary>
		/// <returns>System.String.</returns>
		public override string ToXml()
		{
			XmlNameHelper YYXmlName = new XmlNameHelper(typeof (NhBearingFavourite));
			string yyClassName = YYXmlName.GetXmlClassname();
			if (string.IsNullOrWhiteSpace(yyClassName)) throw new NhXmlReaderException(GetType(), yyClassName);
			var resultBuilder = new System.Text.StringBuilder();
			using (var yyWriter = System.Xml.XmlWriter.Create(resultBuilder))
			{
				// FromXml(string) skips this declaration because it is not an element.
				yyWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
				yyWriter.WriteStartElement(YYXmlName.GetXmlClassname());
				ToXml(yyWriter);
				yyWriter.WriteEndElement();
				yyWriter.WriteEndDocument();
			}
			string result = resultBuilder.ToString();
			return string.IsNullOrWhiteSpace(result) ? null : result;
		}

		#endregion

		#region Function: public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)

		/// <summary>
		/// Tos the XML.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="nameHelper">The name helper.</param>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (nameHelper == null) nameHelper = new XmlNameHelper(typeof (NhBearingFavourite));
			// Both children are always written, so a value written here reads back into the same
			// two properties.
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("Name");
			writer.WriteValue(Name);
			writer.WriteEndElement();
		}

		#endregion
	}

	#endregion
}
