/*
 * Holds a device's communication settings as two optional nested parts, RS485 and TCP, and
 * converts them to and from XML by hand. FromXml(string) skips ahead to the first real element and
 * hands the reader to FromXml(XmlReader). That method walks the children and passes each
 * recognized one to a fresh nested object's own FromXml. ToXml() wraps the output of
 * ToXml(XmlWriter) in an XML declaration and a root element named by the class's XmlName. Equality
 * and hashing use both nested parts, so the nested types' own Equals and GetHashCode decide the
 * result.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("CommunicationSettings")]
    public class NhCommunicationSettings : NhBaseEntity, IEquatable<NhCommunicationSettings>
    {
        [XmlElement("RS485Settings")]
        [XmlName("RS485Settings")]
        public NhRs485Settings Rs485Settings { get; set; }

        [XmlElement("TCPSettings")]
        [XmlName("TCPSettings")]
        public NhTcpSettings TcpSettings { get; set; }

        /// <summary>
        /// Two instances are equal when both nested parts are equal by static object.Equals, which
        /// treats two nulls as equal, so two objects with no settings at all compare equal.
        /// </summary>
        public bool Equals(NhCommunicationSettings other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return Equals(other.Rs485Settings, Rs485Settings) && Equals(other.TcpSettings, TcpSettings);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhCommunicationSettings);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the two nested hashes, with null counting as 0; multiplying the first
                // by 397 keeps swapped parts apart, e.g. hashes 1 and 2 give 397^2=399 while 2 and
                // 1 give 794^1=795, and unchecked lets the product wrap instead of throwing.
                return ((Rs485Settings != null ? Rs485Settings.GetHashCode() : 0) * 397) ^ (TcpSettings != null ? TcpSettings.GetHashCode() : 0);
            }
        }

        public override void FromXml(string xml)
        {
            // Null or whitespace input is ignored, leaving both properties as they were.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var xs = new StringReader(xml))
            {
                // The loop below skips the declaration, any node named xml (compared
                // case-insensitively) and other non-element nodes; if no element exists the reader
                // ends at EOF and FromXml(XmlReader) does nothing.
                var reader = XmlReader.Create(xs);

                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhCommunicationSettings));

            // Runs only when the reader is on a non-empty start element; an empty root such as
            // <CommunicationSettings/> leaves both parts untouched and the reader is not advanced.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var tagname = reader.LocalName;
                var dataStr = string.Empty;
                var firsttag = reader.LocalName;
                // propertyName and propertyType are never assigned in this class, so wrapped
                // errors carry them empty, and dataStr stays empty as well.
                var propertyName = string.Empty;
                var propertyType = default(Type);
                try
                {
                    // Steps past the root's start tag and any whitespace so the loop begins on the
                    // first child or on the root's end tag.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                tagname = reader.LocalName;
                                // A matching child replaces any earlier object with a new one and
                                // passes the reader still on that child's start tag, so the nested
                                // FromXml treats the child as its own root.
                                if (helper.IsProperty(nameof(Rs485Settings), tagname))
                                {
                                    Rs485Settings = new NhRs485Settings();
                                    Rs485Settings.FromXml(reader);
                                }
                                else if (helper.IsProperty(nameof(TcpSettings), tagname))
                                {
                                    TcpSettings = new NhTcpSettings();
                                    TcpSettings.FromXml(reader);
                                }
                                else
                                {
                                    // A non-empty child that matches neither property aborts
                                    // parsing, while empty children fall to the else branch below
                                    // and are skipped without any check.
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                        firsttag, tagname);
                                }
                            }
                            else reader.Read();
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == firsttag)
                        {
                            // Stops on the root's own end tag without consuming it, leaving the
                            // reader on that node for the caller.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception($"End of File in from xml method of {GetType().FullName} reached.");
                        }
                        else reader.Read();
                    }
                }
                catch (Exception exc)
                {
                    // Reader exceptions pass through unchanged; anything else, such as malformed
                    // XML, is wrapped as InvalidCast with the root tag and the last child tag
                    // seen.
                    if (exc is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), firsttag, tagname, dataStr, exc, propertyName, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhCommunicationSettings));
            var classname = helper.GetXmlClassname();

            // The class must resolve to an XmlName, since without one no root element can be
            // written.
            if (string.IsNullOrWhiteSpace(classname)) throw new NhXmlReaderException(GetType(), classname);

            var content = new StringBuilder();
            using (var writer = XmlWriter.Create(content))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // The StringBuilder is read only after the using block, because disposing the writer
            // flushes its buffered output into it.
            var str = content.ToString();
            if (string.IsNullOrWhiteSpace(str)) return null;

            return str;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhCommunicationSettings));

            // Null parts are left out entirely, so when the XML is read back those properties are
            // not assigned by FromXml.
            if (Rs485Settings != null)
            {
                // These literal names match the properties' XmlName attributes, which FromXml
                // checks children against.
                writer.WriteStartElement("RS485Settings");
                Rs485Settings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (TcpSettings != null)
            {
                writer.WriteStartElement("TCPSettings");
                TcpSettings.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
