/*
 * Holds six optional keyboard permission flags and converts them to and from XML. ToXml() wraps
 * the element-writing ToXml(writer) in a root element with an XML declaration. FromXml(string)
 * moves an XmlReader onto the first real element and hands it to FromXml(reader), which fills the
 * properties from the child elements. A flag left null is not written, and a flag missing from the
 * input keeps whatever value the object already had. Equals and GetHashCode both walk all six
 * flags, so objects that compare equal also hash alike.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	[XmlName("KeyboardSettings")]
	public class NhKeyboardSettings : NhBaseEntity, IEquatable<NhKeyboardSettings>
	{
        #region Properties

		[XmlElement]
		[XmlName("EnableResetAlarmState")]
        public bool? EnableResetAlarmState { get; set; }

		[XmlElement]
		[XmlName("EnableRebootDevice")]
        public bool? EnableRebootDevice { get; set; }

		[XmlElement]
		[XmlName("EnableResetToFactoryDefaults")]
        public bool? EnableResetToFactoryDefaults { get; set; }

		[XmlElement]
		[XmlName("EnableRestartLearningMode")]
        public bool? EnableRestartLearningMode { get; set; }

		[XmlElement]
		[XmlName("EnableSendCurrentMeasurement")]
        public bool? EnableSendCurrentMeasurement { get; set; }

		[XmlElement("EnableAssignRS485Address")]
		[XmlName("EnableAssignRS485Address")]
        public bool? EnableAssignRs485Address { get; set; }
		
        #endregion

        #region Equality members

		/// <summary>
		/// Each Nullable comparison is true when both flags are null or both hold the same value,
		/// so a null flag and a false flag count as different settings.
		/// </summary>
		public bool Equals(NhKeyboardSettings other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return other.EnableResetAlarmState.Equals(EnableResetAlarmState) && other.EnableRebootDevice.Equals(EnableRebootDevice) && other.EnableResetToFactoryDefaults.Equals(EnableResetToFactoryDefaults) && other.EnableRestartLearningMode.Equals(EnableRestartLearningMode) && other.EnableSendCurrentMeasurement.Equals(EnableSendCurrentMeasurement) && other.EnableAssignRs485Address.Equals(EnableAssignRs485Address);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			return Equals(obj as NhKeyboardSettings);
		}

		/// <summary>
		/// Folds each flag in with multiply-by-397 and XOR, and a null flag contributes its
		/// position number 0 to 5 instead of a value hash. With every flag null the running value
		/// goes 0, then (0*397)^1 = 1, then (1*397)^2 = 399, and so on. Unchecked lets the products
		/// wrap past the int range instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var result = (EnableResetAlarmState.HasValue ? EnableResetAlarmState.Value.GetHashCode() : 0);
				result = (result * 397) ^ (EnableRebootDevice.HasValue ? EnableRebootDevice.Value.GetHashCode() : 1);
				result = (result * 397) ^ (EnableResetToFactoryDefaults.HasValue ? EnableResetToFactoryDefaults.Value.GetHashCode() : 2);
				result = (result * 397) ^ (EnableRestartLearningMode.HasValue ? EnableRestartLearningMode.Value.GetHashCode() : 3);
				result = (result * 397) ^ (EnableSendCurrentMeasurement.HasValue ? EnableSendCurrentMeasurement.Value.GetHashCode() : 4);
				result = (result * 397) ^ (EnableAssignRs485Address.HasValue ? EnableAssignRs485Address.Value.GetHashCode() : 5);
				return result;
			}
		}

		#endregion

        #region XML methods

        /// <summary>
        /// Null or whitespace input returns at once and leaves every flag as it was. The loop steps
        /// past the declaration, comments and any element named "xml" in any letter case, so the
        /// overload below starts on the root element.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);
                while (((xmlReader.NodeType != XmlNodeType.Element) || (xmlReader.LocalName.ToLower() == "xml")) && (!xmlReader.EOF))
                    xmlReader.Read();
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Works as reverse to the ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) method.
        /// It converts the xml-dom representation back into an object of this type.
        /// </summary>
        public override void FromXml(XmlReader reader)
		{
			var nameHelper = new XmlNameHelper(typeof (NhKeyboardSettings));

			// A self-closing root, or a reader not positioned on an element, does nothing and the
			// flags keep their current values.
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				// currentName keeps the root name for the end-tag test. localName, readString,
				// currentPropertyName and currentType track the child being parsed so the catch
				// block can report where a failure happened.
				var localName = reader.LocalName;
				var readString = string.Empty;

				var currentName = reader.LocalName;
				var currentPropertyName = string.Empty;
				Type currentType = null;

				try
				{
					#region Read the subelements of the xml node

					// Steps from the root start tag onto its first child. Leading whitespace is
					// skipped here, and later whitespace falls into the non-element branch.
					reader.Read();
					
					while (reader.NodeType == XmlNodeType.Whitespace)
						reader.Read();

					while (!reader.EOF)
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							if (!reader.IsEmptyElement)
							{
								localName = reader.LocalName;

								// ReadElementContentAsString consumes the whole child, including
								// its end tag, and leaves the reader on the next node. bool.Parse
								// accepts "True" or "False" in any case with surrounding
								// whitespace, so the text ToXml writes reads back. Text such as
								// "1" throws a FormatException, which the catch below turns into
								// an InvalidCast error.
								if (nameHelper.IsProperty("EnableAssignRs485Address", localName))
								{
									currentPropertyName = "EnableAssignRs485Address";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableAssignRs485Address = bool.Parse(readString);
								}

								else if (nameHelper.IsProperty("EnableRebootDevice", localName))
								{
									currentPropertyName = "EnableRebootDevice";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableRebootDevice = bool.Parse(readString);
								}

								else if (nameHelper.IsProperty("EnableResetAlarmState", localName))
								{
									currentPropertyName = "EnableResetAlarmState";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableResetAlarmState = bool.Parse(readString);
								}

								else if (nameHelper.IsProperty("EnableResetToFactoryDefaults", localName))
								{
									currentPropertyName = "EnableResetToFactoryDefaults";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableResetToFactoryDefaults = bool.Parse(readString);
								}

								else if (nameHelper.IsProperty("EnableRestartLearningMode", localName))
								{
									currentPropertyName = "EnableRestartLearningMode";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableRestartLearningMode = bool.Parse(readString);
								}

								else if (nameHelper.IsProperty("EnableSendCurrentMeasurement", localName))
								{
									currentPropertyName = "EnableSendCurrentMeasurement";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableSendCurrentMeasurement = bool.Parse(readString);
								}

								else
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentName, localName);
							} // if (!reader.IsEmptyElement)
							else
								reader.Read(); // when we hit an empty element we read on to the next element, i.e. we ignore empty elements        
						}
						else
						{
							// Reaching the root's own end tag ends parsing. Any other non-element
							// node, such as text or whitespace, is stepped over.
							if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == currentName))
								return;
							if (reader.EOF)
								throw new Exception("End of File in from xml method of " + typeof(NhKeyboardSettings) + " reached.");

							reader.Read();
						}
					} // while (!reader.EOF)

					#endregion
				} // try
				catch (Exception e)
				{
					// TagNotFound and other reader exceptions pass through unchanged. Anything
					// else, including an XmlException from malformed input, is wrapped with the
					// root name, child name, raw text and target property. Flags parsed before the
					// failure keep their new values.
					if (e is NhXmlReaderException)
						throw;
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), currentName, localName,
						readString, e, currentPropertyName, currentType);
				}
			} // if ((reader.NodeType == XmlNodeType.Element) && (reader.IsEmptyElement == false))
		}

		/// <summary>
		/// Converts an object of this type into an xml-dom representation.
		/// It returns a string, specifying the contents of the xml-file.
		/// </summary>
        public override string ToXml()
        {
            // The root element name comes from nameHelper. An empty or whitespace name throws
            // before anything is written.
            var nameHelper = new XmlNameHelper(typeof(NhKeyboardSettings));
            var typename = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typename))
                throw new NhXmlReaderException(GetType(), typename);

            var stringBuilder = new StringBuilder();
            string returnValue;
            // Disposing the writer flushes it into the StringBuilder, so the text is read only
            // after the using block. The processing instruction named "xml" produces the XML
            // declaration.
            using (var writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            returnValue = stringBuilder.ToString();

            if (string.IsNullOrWhiteSpace(returnValue))
                return null;

            return returnValue;
        }

		/// <summary>
		/// Converts an object of this type into an xml-dom representation.
		/// You need to surround this data with valid start and end tags.
		/// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhKeyboardSettings));

			// Only flags that hold a value are written, in a fixed order, and the reader accepts
			// the children in any order. This tag is spelled "RS485" while the property is
			// "Rs485", matching the attributes on the property, and the reader maps it through
			// nameHelper. Nullable ToString yields "True" or "False".
			if (EnableAssignRs485Address.HasValue)
			{
				writer.WriteStartElement("EnableAssignRS485Address");
				writer.WriteValue(EnableAssignRs485Address.ToString());
				writer.WriteEndElement();
			}
			if (EnableRebootDevice.HasValue)
			{
				writer.WriteStartElement("EnableRebootDevice");
				writer.WriteValue(EnableRebootDevice.ToString());
				writer.WriteEndElement();
			}
			if (EnableResetAlarmState.HasValue)
			{
				writer.WriteStartElement("EnableResetAlarmState");
				writer.WriteValue(EnableResetAlarmState.ToString());
				writer.WriteEndElement();
			}
			if (EnableResetToFactoryDefaults.HasValue)
			{
				writer.WriteStartElement("EnableResetToFactoryDefaults");
				writer.WriteValue(EnableResetToFactoryDefaults.ToString());
				writer.WriteEndElement();
			}
			if (EnableRestartLearningMode.HasValue)
			{
				writer.WriteStartElement("EnableRestartLearningMode");
				writer.WriteValue(EnableRestartLearningMode.ToString());
				writer.WriteEndElement();
			}
			if (EnableSendCurrentMeasurement.HasValue)
			{
				writer.WriteStartElement("EnableSendCurrentMeasurement");
				writer.WriteValue(EnableSendCurrentMeasurement.ToString());
				writer.WriteEndElement();
			}
		}

		#endregion
	}
}
