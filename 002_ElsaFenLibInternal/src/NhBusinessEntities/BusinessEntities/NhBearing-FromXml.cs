/*
 * Converts an NhBearing to and from XML. FromXml(string) moves a reader to the first element not
 * named "xml" and hands it to FromXml(XmlReader), which handles two forms. If the element holds
 * plain text, that text is taken as a guid reference. Otherwise its child elements are walked,
 * each matched to a property through XmlNameHelper and parsed with the invariant culture. ToXml()
 * wraps ToXml(XmlWriter) in a root element named by the helper, and the writer emits child names
 * that the reader matches, so output can be read back. Failures other than NhXmlReaderException
 * are rethrown wrapped, with the last element and property tried.
 */
#region Usings

using System;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Xml;
using System.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	#region Partial class

	/// <summary>
	/// 
	/// Its name is the identifier of the bearing (designation). In addition, the following 
	/// attributes are required for calculations: inner race frequency, outer race 
	/// frequency, cage speed, ball spin frequency, roller passage frequency. The class 
	/// Bearing contains all necessary attributes. 
	/// 
	/// In Bearing - Manager you configure standard bearings (bearings with standard 
	/// calculation data) and bearing data for bearings with not enough data available to 
	/// calculate the frequencies.
	/// 
	/// </summary>
	public partial class NhBearing
	{
		#region Function: public override void FromXml(string xml)

		/// <summary>
		/// Froms the XML.
		/// </summary>
		/// <param name="xml">The XML.</param>
		public override void FromXml(string xml)
		{
			// Null, empty or whitespace-only input leaves every property unchanged.
			if (string.IsNullOrWhiteSpace(xml)) return;
			using (var xmlStringReader = new StringReader(xml))
			{
				XmlReader xmlReader = XmlReader.Create(xmlStringReader);
				// Skips the declaration, comments and whitespace, and any element named "xml" in
				// any letter case. If the input ends first, the reader sits on no element and the
				// overload below does nothing.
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
			var YYXmlName = new XmlNameHelper(typeof (NhBearing));
			// A self-closing root such as <NhBearing/> or a reader not on an element changes
			// nothing.
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				string propertyName = reader.LocalName;
				string propertyValue = string.Empty;
				// tagName keeps the root's local name so the loop can stop at its end tag.
				// propertyName and propertyValue track the current child so the catch block can
				// report it.
				string tagName = reader.LocalName;
				// rdoName and rdoPropertyType record the property of the last branch entered; they
				// stay empty and null until a branch sets them.
				string rdoName = string.Empty;
				Type rdoPropertyType = null;
				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
					{
						reader.Read();
					}
					// A value right after the start tag means the element is a bare reference,
					// such as <NhBearing>guid</NhBearing>. Only the identity is taken, and
					// MustLoadFromDatabase asks for the rest to come from storage. A non-guid text
					// fails in Guid.Parse and is wrapped as InvalidCast.
					if (reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

					while (!reader.EOF)
					{
						// An ignored element does not enter this branch. The else branch then
						// steps over it one node at a time, so its own child elements are still
						// examined.
						if ((reader.NodeType == XmlNodeType.Element) && (!NhBusinessEntitiesXmlNames.NhBearingNames.Ignore(reader.LocalName)))
						{
							// A self-closing child such as <Comment/> is stepped over and leaves
							// its property unchanged.
							if (!reader.IsEmptyElement)
							{
								propertyName = reader.LocalName;
								if (YYXmlName.IsProperty("Active", propertyName))
								{
									rdoName = "Active";
									rdoPropertyType = typeof (bool);
									// ReadElementContentAsString consumes the whole child through
									// its end tag. The loop therefore needs no extra Read after
									// each branch.
									propertyValue = reader.ReadElementContentAsString();
									// bool.Parse accepts "True" or "False" in any case, which
									// matches the Active.ToString() output of ToXml. Any other
									// text throws and is wrapped.
									Active = bool.Parse(propertyValue);
								}
								else if (YYXmlName.IsProperty("BallSpinFrequency", propertyName))
								{
									rdoName = "BallSpinFrequency";
									rdoPropertyType = typeof (double);
									propertyValue = reader.ReadElementContentAsString();
									// The invariant culture keeps "0.5" parsing the same as ToXml
									// writes it, whatever the thread culture is.
									BallSpinFrequency = double.Parse(propertyValue, CultureInfo.InvariantCulture);
								}
								else if (YYXmlName.IsProperty("BaseUuid", propertyName))
								{
									rdoName = "BaseUuid";
									rdoPropertyType = typeof (Guid);
									propertyValue = reader.ReadElementContentAsString();
									BaseUuid = Guid.Parse(propertyValue);
								}
								else if (YYXmlName.IsProperty("BearingManufacturer", propertyName))
								{
									// The reader is handed over still positioned on the
									// BearingManufacturer start tag. ToXml writes this element
									// with only the manufacturer guid as its text.
									BearingManufacturer = new NhBearingManufacturer();
									BearingManufacturer.FromXml(reader);
								}
								else if (YYXmlName.IsProperty("ChangeDate", propertyName))
								{
									rdoName = "ChangeDate";
									rdoPropertyType = typeof (DateTime);
									propertyValue = reader.ReadElementContentAsString();
									// Whitespace-only content yields null. Empty elements never
									// reach here because of the IsEmptyElement check.
									ChangeDate = !string.IsNullOrWhiteSpace(propertyValue) ? (DateTime?) DateTime.Parse(propertyValue, CultureInfo.InvariantCulture) : null;
									// DateTime.Parse turns a value ending in Z into local time,
									// and ToUniversalTime restores it. For example, T10:00:00Z
									// comes back as 10:00 with UTC kind, as written by the "O"
									// format.
									if (propertyValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
									{
										if (ChangeDate != null)
											ChangeDate = ((DateTime) ChangeDate).ToUniversalTime();
									}
								}
								else if (YYXmlName.IsProperty("ChangeUser", propertyName))
								{
									rdoName = "ChangeUser";
									rdoPropertyType = typeof (Guid);
									propertyValue = reader.ReadElementContentAsString();
									ChangeUser = !string.IsNullOrWhiteSpace(propertyValue) ? (Guid?) Guid.Parse(propertyValue) : null;
								}
								else if (YYXmlName.IsProperty("Comment", propertyName))
								{
									rdoName = "Comment";
									rdoPropertyType = typeof (string);
									propertyValue = reader.ReadElementContentAsString();
									Comment = propertyValue;
								}
								else if (YYXmlName.IsProperty("CreateDate", propertyName))
								{
									rdoName = "CreateDate";
									rdoPropertyType = typeof (DateTime);
									propertyValue = reader.ReadElementContentAsString();
									CreateDate = !string.IsNullOrWhiteSpace(propertyValue) ? (DateTime?) DateTime.Parse(propertyValue, CultureInfo.InvariantCulture) : null;
									if (propertyValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
									{
										if (CreateDate != null)
											CreateDate = ((DateTime) CreateDate).ToUniversalTime();
									}
								}
								else if (YYXmlName.IsProperty("CreateUser", propertyName))
								{
									rdoName = "CreateUser";
									rdoPropertyType = typeof (Guid);
									propertyValue = reader.ReadElementContentAsString();
									CreateUser = !string.IsNullOrWhiteSpace(propertyValue) ? (Guid?) Guid.Parse(propertyValue) : null;
								}
								else if (YYXmlName.IsProperty("CurrentUuid", propertyName))
								{
									rdoName = "CurrentUuid";
									rdoPropertyType = typeof (Guid);
									propertyValue = reader.ReadElementContentAsString();
									// Setting CurrentUuid from a child element, unlike the
									// bare-reference form, does not set MustLoadFromDatabase.
									CurrentUuid = Guid.Parse(propertyValue);
								}
								else if (YYXmlName.IsProperty("FixedOuterRace", propertyName))
								{
									rdoName = "FixedOuterRace";
									rdoPropertyType = typeof (bool);
									propertyValue = reader.ReadElementContentAsString();
									FixedOuterRace = bool.Parse(propertyValue);
								}
								else if (YYXmlName.IsProperty("FundamentalTrainFrequency", propertyName))
								{
									rdoName = "FundamentalTrainFrequency";
									rdoPropertyType = typeof (double);
									propertyValue = reader.ReadElementContentAsString();
									FundamentalTrainFrequency = double.Parse(propertyValue, CultureInfo.InvariantCulture);
								}
								else if (YYXmlName.IsProperty("InnerRaceFrequency", propertyName))
								{
									rdoName = "InnerRaceFrequency";
									rdoPropertyType = typeof (double);
									propertyValue = reader.ReadElementContentAsString();
									InnerRaceFrequency = double.Parse(propertyValue, CultureInfo.InvariantCulture);
								}
								else if (YYXmlName.IsProperty("Name", propertyName))
								{
									rdoName = "Name";
									rdoPropertyType = typeof (string);
									propertyValue = reader.ReadElementContentAsString();
									Name = propertyValue;
								}
								else if (YYXmlName.IsProperty("OuterRaceFrequency", propertyName))
								{
									rdoName = "OuterRaceFrequency";
									rdoPropertyType = typeof (double);
									propertyValue = reader.ReadElementContentAsString();
									OuterRaceFrequency = double.Parse(propertyValue, CultureInfo.InvariantCulture);
								}
								else if (YYXmlName.IsProperty("ReadOnly", propertyName))
								{
									rdoName = "ReadOnly";
									rdoPropertyType = typeof (bool);
									propertyValue = reader.ReadElementContentAsString();
									// The ReadOnly setter also sets IsReadOnlyMode to the same
									// value.
									ReadOnly = bool.Parse(propertyValue);
								}
								else
								{
									// Any non-empty, non-ignored child that matches no property
									// aborts the read with TagNotFound. The catch block rethrows
									// it unchanged.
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
							// Returning on the root's end tag leaves the reader on that tag. A
							// caller reading a parent element continues from there.
							if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == tagName)) return;
							if (reader.EOF)
								throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearing reached.");
							reader.Read();
						}
					}
				}
				catch (Exception e)
				{
					// NhXmlReaderException passes through as is, including one thrown by the
					// nested manufacturer read.
					if (e is NhXmlReaderException)
						throw;
					// Parse failures and XML errors are wrapped as InvalidCast with the root tag,
					// the child name, its raw text, the inner exception and the property being
					// set.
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
			XmlNameHelper YYXmlName = new XmlNameHelper(typeof (NhBearing));
			string yyClassName = YYXmlName.GetXmlClassname();
			// Without a class name no root element can be written.
			if (string.IsNullOrWhiteSpace(yyClassName)) throw new NhXmlReaderException(GetType(), yyClassName);
			var resultBuilder = new StringBuilder();
			using (var yyWriter = XmlWriter.Create(resultBuilder))
			{
				// The declaration is written as a processing instruction. FromXml(string) skips it
				// because it is not an element.
				yyWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
				// The root name written here becomes the tagName that FromXml(XmlReader) stops on.
				yyWriter.WriteStartElement(YYXmlName.GetXmlClassname());
				ToXml(yyWriter);
				yyWriter.WriteEndElement();
				yyWriter.WriteEndDocument();
			}
			string result = resultBuilder.ToString();
			// Whitespace-only output is returned as null.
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
			if (nameHelper == null) nameHelper = new XmlNameHelper(typeof (NhBearing));
			// Children are written in alphabetical order under the literal names that FromXml
			// tests with IsProperty. ForceAngle, PitchCircleDiameter, RollerDiameter and
			// RollerCount are neither written here nor read by FromXml.
			writer.WriteStartElement("Active");
			writer.WriteValue(Active.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("BallSpinFrequency");
			writer.WriteValue(BallSpinFrequency.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("BaseUuid");
			writer.WriteValue(BaseUuid.ToString());
			writer.WriteEndElement();
			// The manufacturer is written as its guid only. BearingManufacturerGuid prefers the
			// attached object's CurrentUuid over the stored field.
			if (BearingManufacturerGuid.HasValue)
			{
				writer.WriteStartElement("BearingManufacturer");
				writer.WriteValue(BearingManufacturerGuid.Value.ToString());
				writer.WriteEndElement();
			}
			// Null dates and users are omitted. On reading, a missing element leaves that property
			// as it was.
			if (ChangeDate.HasValue)
			{
				writer.WriteStartElement("ChangeDate");
				// The round-trip "O" format keeps the kind: UTC values end in Z, which FromXml
				// uses to restore UTC.
				writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}
			if (ChangeUser.HasValue)
			{
				writer.WriteStartElement("ChangeUser");
				writer.WriteValue(ChangeUser.Value.ToString());
				writer.WriteEndElement();
			}
			writer.WriteStartElement("Comment");
			writer.WriteValue(Comment);
			writer.WriteEndElement();
			if (CreateDate.HasValue)
			{
				writer.WriteStartElement("CreateDate");
				writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}
			if (CreateUser.HasValue)
			{
				writer.WriteStartElement("CreateUser");
				writer.WriteValue(CreateUser.Value.ToString());
				writer.WriteEndElement();
			}
			// CurrentUuid is always written, so reading the output back restores the identity.
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("FixedOuterRace");
			writer.WriteValue(FixedOuterRace.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("FundamentalTrainFrequency");
			writer.WriteValue(FundamentalTrainFrequency.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("InnerRaceFrequency");
			writer.WriteValue(InnerRaceFrequency.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("Name");
			writer.WriteValue(Name);
			writer.WriteEndElement();
			writer.WriteStartElement("OuterRaceFrequency");
			writer.WriteValue(OuterRaceFrequency.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("ReadOnly");
			writer.WriteValue(ReadOnly.ToString());
			writer.WriteEndElement();
		}

		#endregion
	}

	#endregion
}
