/*
 * Holds five digital-input limits as doubles and converts them to and from XML, rounding each to
 * six decimal places on both read and write. FromXml(string) places an XmlReader on the root
 * element, and FromXml(reader) parses each known child into its property. ToXml() wraps
 * ToXml(writer), which always writes all five values, in a root element with a declaration.
 * Equality and hashing use the exact stored doubles.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	[XmlName("Limits")]
	public class NhLimits : NhBaseEntity, IEquatable<NhLimits>
	{
        #region Properties

		[XmlElement]
		[XmlName("MinimalDigitalInputFrequency")]
        public double MinimalDigitalInputFrequency { get; set; }

		[XmlElement]
		[XmlName("MaximalDigitalInputFrequency")]
        public double MaximalDigitalInputFrequency { get; set; }

		[XmlElement]
		[XmlName("MaximalDigitalInputSpeed")]
        public double MaximalDigitalInputSpeed { get; set; }

		[XmlElement]
		[XmlName("MinimalDigitalInputVoltage")]
        public double MinimalDigitalInputVoltage { get; set; }

		[XmlElement]
		[XmlName("MaximalDigitalInputVoltage")]
        public double MaximalDigitalInputVoltage { get; set; }		
        #endregion

        #region Equality members

		/// <summary>
		/// double.Equals treats two NaN values as equal and otherwise compares exactly. Because
		/// reading rounds, 12.3456789 written and read back becomes 12.345679 and no longer equals
		/// the original.
		/// </summary>
		public bool Equals(NhLimits other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return other.MinimalDigitalInputFrequency.Equals(MinimalDigitalInputFrequency) && other.MaximalDigitalInputFrequency.Equals(MaximalDigitalInputFrequency) && other.MaximalDigitalInputSpeed.Equals(MaximalDigitalInputSpeed) && other.MinimalDigitalInputVoltage.Equals(MinimalDigitalInputVoltage) && other.MaximalDigitalInputVoltage.Equals(MaximalDigitalInputVoltage);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			return Equals(obj as NhLimits);
		}

		/// <summary>
		/// Chains the five value hashes with multiply-by-397 and XOR. Unchecked lets the products
		/// wrap instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
                var result = this.MinimalDigitalInputFrequency.GetHashCode();
				result = (result * 397) ^ this.MaximalDigitalInputFrequency.GetHashCode();
				result = (result * 397) ^ this.MaximalDigitalInputSpeed.GetHashCode();
				result = (result * 397) ^ this.MinimalDigitalInputVoltage.GetHashCode();
				result = (result * 397) ^ this.MaximalDigitalInputVoltage.GetHashCode();
				return result;
			}
		}

		#endregion

        #region XML methods

        /// <summary>
        /// Blank input leaves all limits unchanged. The loop moves past the declaration and any
        /// element named "xml" so the overload below starts on the root.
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
			var nameHelper = new XmlNameHelper(typeof (NhLimits));

			// A self-closing root or a reader not on an element leaves all five limits as they
			// were.
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				var localName = reader.LocalName;
				var readString = string.Empty;

				var currentName = reader.LocalName;
				var currentPropertyName = string.Empty;
				Type currentType = null;

				try
				{
					#region Read the subelements of the xml node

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

								// Each value is parsed with the invariant culture, so "." is the
								// decimal separator whatever the machine culture. It is then
								// rounded to six places with Math.Round's default to-even midpoint
								// rule, so "12.3456789" becomes 12.345679. Non-numeric text throws
								// a FormatException, which is wrapped as InvalidCast below. A
								// child missing from the input leaves its property unchanged,
								// which is 0 on a new object.
								if (nameHelper.IsProperty("MaximalDigitalInputFrequency", localName))
								{
									currentPropertyName = "MaximalDigitalInputFrequency";
									currentType = typeof (double);
									readString = reader.ReadElementContentAsString();
									MaximalDigitalInputFrequency = Math.Round(double.Parse(readString, CultureInfo.InvariantCulture), 6);
								}

								else if (nameHelper.IsProperty("MaximalDigitalInputSpeed", localName))
								{
									currentPropertyName = "MaximalDigitalInputSpeed";
									currentType = typeof (double);
									readString = reader.ReadElementContentAsString();
									MaximalDigitalInputSpeed = Math.Round(double.Parse(readString, CultureInfo.InvariantCulture), 6);
								}

								else if (nameHelper.IsProperty("MaximalDigitalInputVoltage", localName))
								{
									currentPropertyName = "MaximalDigitalInputVoltage";
									currentType = typeof (double);
									readString = reader.ReadElementContentAsString();
									MaximalDigitalInputVoltage = Math.Round(double.Parse(readString, CultureInfo.InvariantCulture), 6);
								}

								else if (nameHelper.IsProperty("MinimalDigitalInputFrequency", localName))
								{
									currentPropertyName = "MinimalDigitalInputFrequency";
									currentType = typeof (double);
									readString = reader.ReadElementContentAsString();
									MinimalDigitalInputFrequency = Math.Round(double.Parse(readString, CultureInfo.InvariantCulture), 6);
								}

								else if (nameHelper.IsProperty("MinimalDigitalInputVoltage", localName))
								{
									currentPropertyName = "MinimalDigitalInputVoltage";
									currentType = typeof (double);
									readString = reader.ReadElementContentAsString();
									MinimalDigitalInputVoltage = Math.Round(double.Parse(readString, CultureInfo.InvariantCulture), 6);
								}

								else
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentName, localName);
							} // if (!reader.IsEmptyElement)
							else
								reader.Read(); // when we hit an empty element we read on to the next element, i.e. we ignore empty elements        
						}
						else
						{
							// Only the root's own end tag stops the loop. Text, whitespace and
							// other nodes are skipped.
							if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == currentName))
								return;
							if (reader.EOF)
								throw new Exception("End of File in from xml method of " + typeof(NhLimits) + " reached.");

							reader.Read();
						}
					} // while (!reader.EOF)

					#endregion
				} // try
				catch (Exception e)

				{
					// Reader exceptions are rethrown as they are. Any other failure is wrapped
					// with the child name, raw text, property name and double as the target type.
					// Limits parsed before the failure keep their new values.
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
            // The root element name comes from nameHelper, and an empty name throws before writing
            // starts.
            var nameHelper = new XmlNameHelper(typeof(NhLimits));
            var typename = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typename))
                throw new NhXmlReaderException(GetType(), typename);

            var stringBuilder = new StringBuilder();
            string returnValue;
            // The writer must be disposed before the StringBuilder holds the complete text, so the
            // result is read after the using block.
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
                nameHelper = new XmlNameHelper(typeof(NhLimits));

			// All five limits are written every time, rounded to six places and formatted with the
			// invariant culture so the reader's parse accepts them. Under a comma-decimal culture,
			// plain ToString() would give "12,345679" instead. NaN and the infinities pass through
			// rounding unchanged and are written as "NaN", "Infinity" and "-Infinity", which the
			// invariant parse reads back. The reader accepts the children in any order.
			writer.WriteStartElement("MaximalDigitalInputFrequency");
			writer.WriteValue(Math.Round(MaximalDigitalInputFrequency,6).ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("MaximalDigitalInputSpeed");
			writer.WriteValue(Math.Round(MaximalDigitalInputSpeed,6).ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("MaximalDigitalInputVoltage");
			writer.WriteValue(Math.Round(MaximalDigitalInputVoltage,6).ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("MinimalDigitalInputFrequency");
			writer.WriteValue(Math.Round(MinimalDigitalInputFrequency,6).ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("MinimalDigitalInputVoltage");
			writer.WriteValue(Math.Round(MinimalDigitalInputVoltage,6).ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
		}

		#endregion

	}
}
