using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// Value entity holding the oil type name; it compares by that name and reads and writes a
    /// single OilType child element.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("CharacValueCalculationOilThetaEquivalent")]
    public class NhCharacValueCalculationOilThetaEquivalent : NhBaseEntity, IEquatable<NhCharacValueCalculationOilThetaEquivalent>
    {
        #region properties and fields

        [System.Xml.Serialization.XmlElement()]
        [XmlName("OilType")]
        public string OilType { get; set; }

        #endregion

        #region Equalsoverrides

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(NhCharacValueCalculationOilThetaEquivalent other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // String equality is ordinal and case-sensitive, and two null OilType values count as
            // equal.
            return OilType == other.OilType;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact type match is required, so a derived instance never equals a base instance
            // even with the same OilType.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhCharacValueCalculationOilThetaEquivalent)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // A null OilType hashes to 0, which keeps hashing in line with Equals treating two
            // nulls as equal.
            if (OilType == null)
            {
                return 0;
            }

            return OilType.GetHashCode();
        }

        #endregion

        #region XmlOverrides

        /// <summary>
        /// Deserialize from xml string
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // Skips the declaration, whitespace and any other non-element nodes up to the
                // first real element. If no element is found, the loop stops at EOF and the reader
                // overload returns without changing anything.
                while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml")
                {
                    if (xmlReader.EOF)
                    {
                        break;
                    }
                    
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Deserialize from xml reader
        /// </summary>
        /// <param name="reader"></param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilThetaEquivalent));

            // An empty root such as a self-closing element leaves OilType unchanged rather than
            // setting it to null.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            string tagName = reader.LocalName;
            string tagData = string.Empty;
            
            string rootElementName = reader.LocalName;
            string propertyName = string.Empty;
            Type type = null;

            try
            {
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }

                while (!reader.EOF)
                {
                    if (reader.NodeType != XmlNodeType.Element)
                    {
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == rootElementName)
                        {
                            // End of class element reached.
                            return;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.." +
                                                "NhCharacValueCalculationOilThetaEquivalent reached.");
                        }

                        reader.Read();

                        continue;
                    }

                    // A self-closing child is skipped, so an empty OilType tag keeps the current
                    // value.
                    if (reader.IsEmptyElement)
                    {
                        // The tag is empty skip to next tag. maybe this could also skip the end tag of this object... we should encounter more often errors then subjects with empty tags.
                        reader.Read();

                        continue;
                    }

                    tagName = reader.LocalName;

                    // ReadElementContentAsString moves the reader past the end tag, so the loop
                    // continues without another Read.
                    if (nameHelper.IsProperty("OilType", tagName))
                    {
                        propertyName = "OilType";
                        type = typeof(String);
                        tagData = reader.ReadElementContentAsString();
                        this.OilType = tagData;
                        continue;
                    }
                    
                    // Any unknown child element stops parsing; extra elements are not ignored.
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), rootElementName, tagName);
                }
            }
            catch (Exception e)
            {
                // Reader exceptions pass through unchanged, and every other failure is wrapped as
                // InvalidCast with the tag that was being read.
                if(e is NhXmlReaderException)
                {
                    throw;
                }

                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), rootElementName, tagName, tagData, e, propertyName, type);
            }
        }

        /// <summary>
        /// Serialize this object to a xml string
        /// </summary>
        /// <returns></returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilThetaEquivalent));
            string className = nameHelper.GetXmlClassname();
            // A missing XmlName class name cannot produce a root element, so it is reported before
            // any output is written.
            if (string.IsNullOrWhiteSpace(className)) { throw new NhXmlReaderException(this.GetType(), className); }

            StringBuilder sb = new StringBuilder();

            using (XmlWriter xw = XmlWriter.Create(sb))
            {
                // The declaration is written as a processing instruction, and FromXml(string)
                // skips it by its "xml" name.
                xw.WriteProcessingInstruction("xml", "version=\"1.0\"");

                xw.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(xw);
                xw.WriteEndElement();

                xw.WriteEndDocument();
            }

            string resultString = sb.ToString();

            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            return resultString;
        }

        /// <summary>
        /// Serialize this object to a xml string
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="nameHelper"></param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilThetaEquivalent)); }

            // The element name is written literally, so it must stay in line with the XmlName
            // attribute on OilType for the reader to match it.
            writer.WriteStartElement("OilType");
            writer.WriteValue(this.OilType);
            writer.WriteEndElement();
        }

        #endregion
    }
}
