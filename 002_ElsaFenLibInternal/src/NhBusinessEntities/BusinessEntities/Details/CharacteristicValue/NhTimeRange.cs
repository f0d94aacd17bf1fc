using System;
using System.Globalization;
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
    /// Time Range
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TimeRange")]
    public class NhTimeRange : NhBaseEntity, IEquatable<NhTimeRange>
    {
        #region properties and fields

        /// <summary>
        /// start of calculation
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [XmlName("From")]
        public DateTime From { get; set; }

        /// <summary>
        /// end of calculation
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [XmlName("To")]
        public DateTime To { get; set; }

        #endregion

        #region Equalsoverrides

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(NhTimeRange other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // DateTime.Equals compares ticks only, so the same ticks with different Kind values
            // count as equal.
            if (From.Equals(other.From))
            {
                return To.Equals(other.To);
            }

            return false;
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhTimeRange)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // 397 is an odd prime multiplier that keeps swapped From and To values from
                // usually hashing alike; unchecked lets the product wrap without an overflow
                // exception.
                return (From.GetHashCode() * 397) ^ To.GetHashCode();
            }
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
                // Moves to the first element after the declaration; on EOF the reader overload
                // returns without changing anything.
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
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhTimeRange));

            // An empty root leaves both From and To at their existing values.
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
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue." +
                                                "NhTimeRange reached.");
                        }

                        reader.Read();

                        continue;
                    }

                    // A self-closing From or To tag is skipped, and the property keeps its
                    // previous value.
                    if (reader.IsEmptyElement)
                    {
                        // The tag is empty skip to next tag. maybe this could also skip the end tag of this object... we should encounter more often errors then subjects with empty tags.
                        reader.Read();

                        continue;
                    }

                    tagName = reader.LocalName;

                    if (nameHelper.IsProperty("From", tagName))
                    {
                        type = typeof(DateTime);
                        // propertyName is not set here, so a parse failure reports an empty
                        // property name in the wrapped exception.
                        tagData = reader.ReadElementContentAsString();
                        // Parse with the invariant culture turns a trailing "Z" into a Local-kind
                        // time. Calling ToUniversalTime puts it back in UTC, so
                        // "2020-01-01T10:00:00Z" is read as 10:00 with Kind Utc.
                        this.From = DateTime.Parse(tagData, CultureInfo.InvariantCulture);
                        if (tagData.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) { From = this.From.ToUniversalTime(); }
                        continue;
                    }

                    if (nameHelper.IsProperty("To", tagName))
                    {
                        type = typeof(DateTime);
                        tagData = reader.ReadElementContentAsString();
                        // The same UTC handling as From; a value with no "Z" keeps the Kind that
                        // Parse gives it.
                        this.To = DateTime.Parse(tagData, CultureInfo.InvariantCulture);
                        if (tagData.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) { To = this.To.ToUniversalTime(); }
                        continue;
                    }
                    
                    // Unknown children are rejected instead of skipped.
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), rootElementName, tagName);
                }
            }
            catch (Exception e)
            {
                // Reader exceptions are rethrown as they are; format errors from DateTime.Parse
                // become InvalidCast errors.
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
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhTimeRange));
            string className = nameHelper.GetXmlClassname();
            // Fails before writing anything if the type has no XmlName class name.
            if (string.IsNullOrWhiteSpace(className)) { throw new NhXmlReaderException(this.GetType(), className); }

            StringBuilder sb = new StringBuilder();

            using (XmlWriter xw = XmlWriter.Create(sb))
            {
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
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhTimeRange)); }

            writer.WriteStartElement("From");
            // The "O" round-trip format keeps ticks and Kind, for example "...T10:00:00.0000000Z"
            // for UTC. That suffix is what FromXml looks for to restore UTC.
            writer.WriteValue(this.From.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // The literal element names must match the XmlName values From and To for FromXml to
            // accept them.
            writer.WriteStartElement("To");
            writer.WriteValue(this.To.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        #endregion
    }
}
