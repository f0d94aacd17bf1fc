/*
 * Holds a byte payload identified by a UUID and converts it to and from XML. The string overload
 * of FromXml moves to the first element not named "xml" and hands the reader to the reader
 * overload. That overload accepts either bare text or child elements, whose base64 chunks are
 * joined into one array. ToXml wraps the writer overload's child elements in a root element named
 * by XmlNameHelper. Exceptions raised while reading, other than NhXmlReaderException, are wrapped
 * in one that records the element, value and target property.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	/// <summary>
	/// Represents a (binary) data field
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhBinaryData
		: NhCurrentUuidEntity
	{
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NhBinaryData" /> class.
        /// </summary>
        public NhBinaryData()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the base64 encoded binary data
		/// </summary>
		[XmlElement]
		[XmlName("BinaryData")]
		public virtual byte[] BinaryData { get; set; }

		/// <summary>
		/// Gets or sets the measurement data
		/// </summary>
		[XmlIgnore]
		public virtual NhMeasurementData MeasurementData { get; set; }

		/// <summary>
		/// Gets or sets the trend data
		/// </summary>
		[XmlIgnore]
		public virtual NhTrendData TrendData { get; set; }
		#endregion

		#region Helper Methods
		/// <summary>
		/// Copies the properties from another object of this same type
		/// </summary>
		/// <param name="objectCopyFrom">The object copy from.</param>
		public virtual void CopyPropertiesFrom(NhBinaryData objectCopyFrom)
		{
			// Assigns the array reference, so both objects share one byte array afterwards.
			// MeasurementData and TrendData are not copied.
			BinaryData = objectCopyFrom.BinaryData;
			CurrentUuid = objectCopyFrom.CurrentUuid;
		}
		#endregion

		#region Synergia XML Methods
		/// <summary>
		/// Loads the related object from XML.
		/// </summary>
		/// <param name="xml">The XML string from where to read from.</param>
		public override void FromXml(string xml)
		{
			// Null or whitespace input leaves every property unchanged.
			if (string.IsNullOrWhiteSpace(xml))
			{
				return;
			}

			using (var reader = new StringReader(xml))
			using (var xRead = XmlReader.Create(reader))
			{
				// Skips the declaration, whitespace and any element whose name is "xml" in any
				// casing. If the end of input is reached first, the reader overload sees no
				// element and loads nothing.
				while ((xRead.NodeType != XmlNodeType.Element || (xRead.LocalName.ToLower() == "xml")) && !xRead.EOF)
				{
					xRead.Read();
				}

				FromXml(xRead);
			}
		}

		/// <summary>
		/// Loads the related object from the Synergia XML.
		/// </summary>
		/// <param name="reader">The XML reader to use.</param>
		public override void FromXml(XmlReader reader)
		{
			var xmlNamesOfProperties = new XmlNameHelper(typeof(NhBinaryData));
			// A reader that is not on an element, or is on an empty element, leaves the object
			// unchanged.
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				var elementName = reader.LocalName;
				var elementValue = string.Empty;
				// Kept so the loop can recognise the end tag that closes this object.
				var startTag = reader.LocalName;
				var nameOfPropertyToSave = string.Empty;
				Type typeOfPropertyToSave = null;

				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
					{
						reader.Read();
					}

                    // Text placed directly under the root is tried as a GUID first and as base64
                    // second. For example, "AAEC" is not a GUID, so BinaryData becomes {0, 1, 2}
                    // and a new random UUID is assigned.
                    if (reader.NodeType == XmlNodeType.Text)
                    {
                        elementValue = reader.ReadContentAsString();
                        if (Guid.TryParse(elementValue, out var guidOnly))
                        {
                            // A bare GUID only identifies the record, so the flag marks it for
                            // loading from the database and BinaryData is left as it was.
                            MustLoadFromDatabase = true;
                            CurrentUuid = guidOnly;
                        }
                        else
                        {
                            BinaryData = Convert.FromBase64String(elementValue);
                            CurrentUuid = Guid.NewGuid();
                        }

                        return;
                    }

			        // Collects bytes across repeated BinaryData elements. For example, "AAEC"
			        // followed by "Aw==" gives {0, 1, 2, 3}.
			        var tempBinaryDataList = new List<byte>();
                    while (!reader.EOF)
					{
						if ((reader.NodeType == XmlNodeType.Element) &&
							(!Basics.Attributes.NhBusinessEntitiesXmlNames.NhBinaryDataNames.Ignore(reader.LocalName)))
						{
							if (!reader.IsEmptyElement)
							{
								elementName = reader.LocalName;

								if (xmlNamesOfProperties.IsProperty("BinaryData", elementName))
								{
									nameOfPropertyToSave = "BinaryData";
									typeOfPropertyToSave = typeof(byte);

									// Reads the content and moves past the end tag, so the loop
									// needs no extra Read here.
									elementValue = reader.ReadElementContentAsString();

									var tempByteArray = Convert.FromBase64String(elementValue);

									tempBinaryDataList.AddRange(tempByteArray);
								}
								else if (xmlNamesOfProperties.IsProperty("CurrentUuid", elementName))
								{
									nameOfPropertyToSave = "CurrentUuid";
									typeOfPropertyToSave = typeof(System.Guid);

									elementValue = reader.ReadElementContentAsString();
									CurrentUuid = System.Guid.Parse(elementValue);
								}
								else
								{
									// Any child that is not ignored and is neither BinaryData nor
									// CurrentUuid fails here. The catch below rethrows this
									// exception unchanged.
									throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), startTag, elementName);
								}
							}
							else
							{
								// Empty child elements carry no value and are stepped over.
								reader.Read();
							}
						}
						else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == startTag))
						{
							// If no BinaryData chunks were read, BinaryData is set to null,
							// replacing any earlier value.
							if (tempBinaryDataList.Count > 0)
							{
								BinaryData = tempBinaryDataList.ToArray();
							}
							else
							{
								BinaryData = null;
							}

							break;
						}
						else
						{
							if (reader.EOF)
							{
								throw new Exception($"End of File in from xml method of {typeof(NhBinaryData).FullName} reached.");
							}

							reader.Read();
						}
					}
				}
				catch (Exception loadingError)
				{
					if (loadingError is NhXmlReaderException)
					{
						throw;
					}

					// Parse failures, such as bad base64 or a bad GUID, are reported as
					// InvalidCast with the last property and value that were read.
					throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), startTag, elementName, elementValue, loadingError, nameOfPropertyToSave, typeOfPropertyToSave);
				}
			}
		}

		/// <summary>
		/// Converts the instance into a Synergia XML
		/// </summary>
		/// <returns>A string with the Synergia XML</returns>
		public override string ToXml()
		{
			var xmlNamesOfProperties = new XmlNameHelper(typeof(NhBinaryData));

			var tempXmlClassName = xmlNamesOfProperties.GetXmlClassname();
			// Fails before any output is written if the type has no XML class name.
			if (string.IsNullOrWhiteSpace(tempXmlClassName))
			{
				throw new NhXmlReaderException(GetType(), tempXmlClassName);
			}

            var stream = new StringBuilder();
            using (var writer = XmlWriter.Create(stream))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(xmlNamesOfProperties.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var returnValue = stream.ToString();
			if (string.IsNullOrWhiteSpace(returnValue))
			{
				return null;
			}
			else
			{
				return returnValue;
			}
        }

		/// <summary>
		/// Converts the instance into a Synergia XML
		/// </summary>
		/// <param name="writer">The Synergia XML writer.</param>
		/// <param name="nameHelper">The name helper.</param>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (null == nameHelper)
			{
				nameHelper = new XmlNameHelper(typeof(NhBinaryData));
			}

			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();

			// A null payload writes no element. FromXml then reads no chunks and restores null, so
			// the null value survives a round trip.
			if (BinaryData != null)
			{
				writer.WriteStartElement("BinaryData");
				// Base64 output matches the Convert.FromBase64String call that FromXml uses to
				// decode it.
				writer.WriteBase64(BinaryData, 0, BinaryData.Length);
				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
