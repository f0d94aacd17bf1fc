/*
 * Holds two default values for a device, a sample count and a spectral-line setting from an
 * enumeration, and converts them to and from XML by hand. FromXml(string) skips ahead to the first
 * real element and passes the reader to FromXml(XmlReader). That method reads each known child's
 * text and converts it: the count with Int32.Parse and the enumeration through the name helper.
 * ToXml() wraps ToXml(XmlWriter) in an XML declaration and a root element named by the class's
 * XmlName, and both values are always written.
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
    [XmlName("DefaultValues")]
    public class NhDefaultValues : NhBaseEntity, IEquatable<NhDefaultValues>
    {
        [XmlElement]
        [XmlName("NoTriggerValidatorSamples")]
        public int NoTriggerValidatorSamples { get; set; }

        [XmlElement]
        [XmlName("NoSpectralLines")]
        public Basics.Enumerations.NoSpectralLines NoSpectralLines { get; set; }

        public bool Equals(NhDefaultValues other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Both values are compared; the enum goes through object.Equals, which boxes both
            // sides but still compares by value.
            return other.NoTriggerValidatorSamples == NoTriggerValidatorSamples && Equals(other.NoSpectralLines, NoSpectralLines);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhDefaultValues);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: 2 samples give 2*397=794, which is XORed with the enum's hash;
                // unchecked lets large sample counts wrap instead of throwing.
                return (NoTriggerValidatorSamples * 397) ^ NoSpectralLines.GetHashCode();
            }
        }

        public override void FromXml(string xml)
        {
            // Null or whitespace input is ignored, leaving both values unchanged.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var xs = new StringReader(xml))
            {
                // The following loop skips the declaration and non-element nodes up to the first
                // element not named xml; with no element, the reader reaches EOF and nothing is
                // read.
                var reader = XmlReader.Create(xs);

                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhDefaultValues));

            // Only a non-empty start element is parsed, so an empty root leaves both values as
            // they were.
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

                                // Children may come in any order; each recognized one overwrites
                                // its property, so a repeated tag keeps the last value.
                                if (helper.IsProperty(nameof(NoSpectralLines), tagname))
                                {
                                    // The property name and type are recorded before reading so
                                    // that a failed conversion is reported against this property.
                                    propertyName = nameof(NoSpectralLines);
                                    propertyType = typeof(Basics.Enumerations.NoSpectralLines);

                                    // ReadElementContentAsString moves the reader past the child's
                                    // end tag, so the loop continues on the next node without an
                                    // extra Read.
                                    dataStr = reader.ReadElementContentAsString();
                                    // The text is turned into a member by the helper's
                                    // GetEnumMember, the counterpart of the GetEnumXmlName call
                                    // that ToXml uses to write it.
                                    NoSpectralLines = helper.GetEnumMember<Basics.Enumerations.NoSpectralLines>(dataStr);
                                }
                                else if (helper.IsProperty(nameof(NoTriggerValidatorSamples), tagname))
                                {
                                    propertyName = nameof(NoTriggerValidatorSamples);
                                    propertyType = typeof(int);

                                    dataStr = reader.ReadElementContentAsString();
                                    // Text like abc throws FormatException and 3000000000 throws
                                    // OverflowException; both are wrapped below as InvalidCast,
                                    // with dataStr holding the offending text.
                                    NoTriggerValidatorSamples = Int32.Parse(dataStr);
                                }
                                else
                                {
                                    // Unknown non-empty tags abort parsing, while an empty child
                                    // such as <NoTriggerValidatorSamples/> is skipped and keeps
                                    // the old value.
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                        firsttag, tagname);
                                }
                            }
                            else reader.Read();
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == firsttag)
                        {
                            // Returns on the root's end tag without consuming it, so the caller's
                            // reader stays on that node.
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
                    if (exc is NhXmlReaderException) throw;
                    // Other exceptions are wrapped with the tag, text and property captured above,
                    // e.g. tag NoTriggerValidatorSamples, text abc, type int.
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), firsttag, tagname, dataStr, exc, propertyName, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhDefaultValues));
            var classname = helper.GetXmlClassname();

            // Writing needs the class's XmlName for the root element, so a missing name fails
            // before anything is written.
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

            // The buffer is read after the writer is disposed, so all output has been flushed into
            // it.
            var str = content.ToString();
            if (string.IsNullOrWhiteSpace(str)) return null;

            return str;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhDefaultValues));

            // Element names come from nameof and so equal the property names; the enum is written
            // as its XML name from the helper, and the count as its ToString text.
            writer.WriteStartElement(nameof(NoSpectralLines));
            writer.WriteValue(nameHelper.GetEnumXmlName<Basics.Enumerations.NoSpectralLines>(NoSpectralLines.ToString()));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(NoTriggerValidatorSamples));
            writer.WriteValue(NoTriggerValidatorSamples.ToString());
            writer.WriteEndElement();
        }
    }
}
