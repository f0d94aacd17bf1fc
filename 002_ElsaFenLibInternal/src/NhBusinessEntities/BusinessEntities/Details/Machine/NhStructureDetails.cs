/*
 * Stores one free-text Parameters string and writes or reads it as a small XML document with
 * XmlWriter and XmlReader. ToXml() creates the root element named by XmlNameHelper, and
 * ToXml(writer) places the single Parameters child inside it. FromXml(string) positions a reader
 * on the first element and passes it to FromXml(reader), which walks the children and assigns
 * Parameters. Reading only overwrites what the XML supplies, so missing or empty children leave
 * the current value in place. Equals and GetHashCode depend on Parameters only.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine
{
    [Serializable]
    [XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("StructureDetails")]
    public class NhStructureDetails : NhBaseEntity, IEquatable<NhStructureDetails>
    {
        #region Properties

        /// <summary>
        /// Structure parameters
        /// </summary>
        [XmlElement]
        [XmlName("Parameters")]
        public string Parameters { get; set; }

        #endregion Properties

        #region Equality Members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(NhStructureDetails other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // object.Equals is null-tolerant and ordinal for strings: null equals null, and "a"
            // differs from "A".
            return object.Equals(other.Parameters, Parameters);
        }

        /// <summary>Indicates whether this instance and a specified object are equal.</summary>
        /// <returns>true if <paramref name="obj" /> and this instance are the same type and represent the same value; otherwise, false.</returns>
        /// <param name="obj">Another object to compare to. </param>
        /// <filterpriority>2</filterpriority>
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
            // Objects of unrelated types turn into null through as, so they compare unequal;
            // derived types reach the typed Equals.
            return Equals(obj as NhStructureDetails);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // A null string hashes to 0, which keeps the hash consistent with Equals for two null
            // values.
            return (Parameters == null) ? 0 : Parameters.GetHashCode();
        }

        #endregion Equality Members

        public override void FromXml(String xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Skips every node until the reader is on an element not named xml in any case.
                // With no such element the reader stops at EOF, and FromXml(reader) then returns
                // without reading.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhStructureDetails));
            // A reader not on a start tag, or on a self-closing root, leaves the object as it is.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }
            string currentProperty = reader.LocalName;
            string currentValue = String.Empty;
            string rootTagName = reader.LocalName;
            // Name and type of the property being parsed, so a wrapped error can say which field
            // failed.
            string exceptionPropertyName = String.Empty;
            Type exceptionPropertyType = null;
            try
            {
                reader.Read();
                // Whitespace after the root start tag is skipped so the loop begins on the first
                // child or on the root's end tag.
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (!reader.IsEmptyElement)
                        {
                            // get property we want to read
                            currentProperty = reader.LocalName;
                            // The match goes through the helper rather than a plain string
                            // compare. ReadElementContentAsString then moves past the child's end
                            // tag, so the loop continues at the next sibling.
                            if (helper.IsProperty("Parameters", currentProperty))
                            {
                                exceptionPropertyName = "Parameters";
                                exceptionPropertyType = typeof(String);
                                currentValue = reader.ReadElementContentAsString();
                                Parameters = currentValue;
                            }
                            else
                            {
                                // Any child the helper does not match to Parameters stops reading
                                // with TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), rootTagName, currentProperty);
                            }
                        }
                        else
                        {
                            // A self-closing child is skipped, so an empty Parameters element
                            // leaves the property unchanged.
                            reader.Read();
                        }
                    }
                    else
                    {
                        // Reaching the root's end tag ends the loop; other non-element nodes are
                        // stepped over one at a time.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == rootTagName)
                        {
                            break;
                        }
                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception e)
            {
                // An NhXmlReaderException is rethrown as it is. Anything else, for example an
                // XmlException, is wrapped as InvalidCast carrying the root tag, element name, raw
                // text and target property.
                if (e is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), rootTagName, currentProperty, currentValue, e, exceptionPropertyName,
                    exceptionPropertyType);
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhStructureDetails));
            var className = helper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(className))
            {
                // Without a class name no root element can be written, so serialization throws
                // rather than return partial XML.
                throw new NhXmlReaderException(GetType(), className);
            }

            var sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var returnXml = sb.ToString();
            // The builder is read after the writer is disposed and flushed; blank output becomes
            // null.
            return String.IsNullOrWhiteSpace(returnXml) ? null : returnXml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhStructureDetails));
            }

            // The literal element name written here must stay recognisable to helper.IsProperty in
            // FromXml, or the round trip fails with TagNotFound.
            writer.WriteStartElement("Parameters");
            writer.WriteValue(Parameters);
            writer.WriteEndElement();
        }
    }
}
