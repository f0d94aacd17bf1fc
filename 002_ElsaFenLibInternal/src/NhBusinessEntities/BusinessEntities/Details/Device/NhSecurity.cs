/*
 * Holds a device's public encryption key and a data encryption secret as strings and converts them
 * to and from XML by hand. FromXml(string) skips ahead to the first real element and passes the
 * reader to FromXml(XmlReader). That method copies each known child's text straight into its
 * property without conversion. ToXml() wraps ToXml(XmlWriter) in an XML declaration and a root
 * element named by the class's XmlName, and both elements are always written. Equals and
 * GetHashCode both depend on PublicEncryptionKey alone, so they stay consistent with each other.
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
    [XmlName("NhSecurity")]
    public class NhSecurity : NhBaseEntity, IEquatable<NhSecurity>
    {
        public override void FromXml(string xml)
        {
            // Null or whitespace input is ignored, leaving both strings unchanged.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var xs = new StringReader(xml))
            {
                // The loop after this line advances past the declaration and any non-element nodes
                // to the first element not named xml, compared case-insensitively.
                var reader = XmlReader.Create(xs);

                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhSecurity));

            // Parsing happens only on a non-empty start element; an empty root assigns nothing and
            // does not move the reader.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var tagname = reader.LocalName;
                var dataStr = string.Empty;
                var firsttag = reader.LocalName;
                var propertyName = string.Empty;
                var propertyType = default(Type);
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                tagname = reader.LocalName;

                                // Children may come in any order; each recognized tag overwrites
                                // its property, so with repeated tags the last one wins.
                                if (helper.IsProperty(nameof(PublicEncryptionKey), tagname))
                                {
                                    propertyName = nameof(PublicEncryptionKey);
                                    propertyType = typeof(string);

                                    // ReadElementContentAsString leaves the reader after the
                                    // child's end tag, and throws if the child holds nested
                                    // elements, which the catch below wraps as InvalidCast.
                                    dataStr = reader.ReadElementContentAsString();
                                    PublicEncryptionKey = dataStr;
                                }
                                else if (helper.IsProperty(nameof(DataEncSecret), tagname))
                                {
                                    propertyName = nameof(DataEncSecret);
                                    propertyType = typeof(string);

                                    dataStr = reader.ReadElementContentAsString();
                                    DataEncSecret = dataStr;
                                }
                                else
                                {
                                    // Any other non-empty child aborts with TagNotFound, while
                                    // empty children are skipped, so <DataEncSecret/> keeps the
                                    // previous value instead of clearing it.
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                        firsttag, tagname);
                                }
                            }
                            else reader.Read();
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == firsttag)
                        {
                            // Returns on the root's own end tag without consuming it, so the
                            // caller continues from that node.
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
                    // Reader exceptions are rethrown as they are; anything else, such as malformed
                    // XML, is wrapped with the tag, text and property captured above.
                    if (exc is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), firsttag, tagname, dataStr, exc, propertyName, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhSecurity));
            var classname = helper.GetXmlClassname();

            // The root element needs the class's XmlName, so a missing name throws before any
            // output is produced.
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

            // The buffer is read only after the writer is disposed and has flushed.
            var str = content.ToString();
            if (string.IsNullOrWhiteSpace(str)) return null;

            return str;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhSecurity));

            // Element names come from nameof, matching the XmlName attributes, which also use
            // nameof, so FromXml recognizes what is written here.
            writer.WriteStartElement(nameof(PublicEncryptionKey));
            writer.WriteValue(PublicEncryptionKey);
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(DataEncSecret));
            writer.WriteValue(DataEncSecret);
            writer.WriteEndElement();
        }

        [XmlElement]
        [XmlName(nameof(PublicEncryptionKey))]
        public string PublicEncryptionKey { get; set; }

        [XmlElement]
        [XmlName(nameof(DataEncSecret))]
        public string DataEncSecret { get; set; }

        public bool Equals(NhSecurity other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Only PublicEncryptionKey is compared, ordinally and with two nulls counting as
            // equal, so instances that differ only in DataEncSecret compare equal.
            return string.Equals(PublicEncryptionKey, other.PublicEncryptionKey);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so an instance of a derived type is rejected
            // here before the typed Equals runs.
            if (obj.GetType() != GetType()) return false;
            return Equals((NhSecurity)obj);
        }

        public override int GetHashCode()
        {
            // The hash uses the same single key as Equals, with null giving 0, so equal instances
            // always hash alike.
            return (PublicEncryptionKey == null ? 0 : PublicEncryptionKey.GetHashCode());
        }
    }
}
