/*
 * Holds a set of header values (format version and size, serial number, comment, two dimension
 * descriptors, sample rate and count, payload byte count, compression, and the name and hash of a
 * binary file) and converts them to and from XML by hand. ToXml() writes a declaration and a root
 * element around ToXml(XmlWriter). FromXml(string) moves a reader onto the root element and then
 * calls FromXml(XmlReader). The two nested dimension objects read and write their own content on
 * the same reader or writer. The tag names that ToXml(XmlWriter) writes must be names that
 * XmlNameHelper.IsProperty accepts, or FromXml cannot read the output back. Equality and hashing
 * cover every property except the binary file name and hash.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData
{
    /// <summary>
    /// The XmlType namespace does not affect the hand-written methods: ToXml writes its elements in
    /// no namespace, and FromXml matches children by local name only.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhClassifcationDataHeaderInfo")]
    public class NhClassifcationDataHeaderInfo : NhBaseEntity, IEquatable<NhClassifcationDataHeaderInfo>
    {
        [XmlElement]
        [XmlName("BinaryHeaderVersion")]
        public uint BinaryHeaderVersion { get; set; }

        [XmlElement]
        [XmlName("HeaderSize")]
        public uint HeaderSize { get; set; }

        [XmlElement]
        [XmlName("SerialNumber")]
        public string SerialNumber { get; set; }

        [XmlElement]
        [XmlName("Comment")]
        public string Comment { get; set; }

        [XmlElement]
        [XmlName("FirstDimension")]
        public NhClassificationDataDimension FirstDimension { get; set; }

        [XmlElement]
        [XmlName("SecondDimension")]
        public NhClassificationDataDimension SecondDimension { get; set; }

        [XmlElement]
        [XmlName("SampleRate")]
        public uint SampleRate { get; set; }

        [XmlElement]
        [XmlName("SampleCount")]
        public ulong SampleCount { get; set; }

        [XmlElement]
        [XmlName("DataArrayByteCount")]
        public uint DataArrayByteCount { get; set; }

        [XmlElement]
        [XmlName("Compression")]
        public Compression Compression { get; set; }

        [XmlElement]
        [XmlName("BinaryFileName")]
        public virtual string BinaryFileName { get; set; }

        [XmlElement]
        [XmlName("BinaryFileHash")]
        public virtual string BinaryFileHash { get; set; }

        /// <summary>
        /// Compares ten values field by field. Strings use the static string.Equals, which compares
        /// ordinally. The dimensions go through static object.Equals, so two null dimensions match
        /// and two non-null ones use the dimension's own Equals. BinaryFileName and BinaryFileHash
        /// are not compared, so headers that differ only there are equal, which keeps this
        /// consistent with GetHashCode.
        /// </summary>
        public bool Equals(NhClassifcationDataHeaderInfo other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return BinaryHeaderVersion == other.BinaryHeaderVersion
                   && HeaderSize == other.HeaderSize
                   && string.Equals(SerialNumber, other.SerialNumber)
                   && string.Equals(Comment, other.Comment)
                   && Equals(FirstDimension, other.FirstDimension)
                   && Equals(SecondDimension, other.SecondDimension)
                   && SampleRate == other.SampleRate
                   && SampleCount == other.SampleCount
                   && DataArrayByteCount == other.DataArrayByteCount
                   && Compression == other.Compression;
        }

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

            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance even when every value matches. After this check the cast below
            // cannot fail.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhClassifcationDataHeaderInfo) obj);
        }

        public override int GetHashCode()
        {
            // Combines the fields that Equals compares using the multiply-by-397-then-XOR pattern,
            // so equal headers hash alike. The uint product wraps before the cast in the default
            // unchecked context; for BinaryHeaderVersion 1 the seed is 397.
            var result = (int) (BinaryHeaderVersion*397);
            // XOR of an int with a uint promotes both operands to long, so this step is computed
            // in 64 bits and then truncated to int. For a seed of 397 and HeaderSize 0 it gives
            // 397 * 397 = 157609.
            result = (int) ((result^HeaderSize)*397);
            result = (result*397) ^ (SerialNumber != null ? SerialNumber.GetHashCode() : 0);
            result = (result*397) ^ (Comment != null ? Comment.GetHashCode() : 0);
            result = (result*397) ^ (FirstDimension != null ? FirstDimension.GetHashCode() : 0);
            result = (result*397) ^ (SecondDimension != null ? SecondDimension.GetHashCode() : 0);
            // In unchecked code the cast keeps the bit pattern, so a rate above int.MaxValue
            // hashes as a negative number.
            result = (result*397) ^ (int) SampleRate;
            // ulong.GetHashCode folds the 64-bit count into an int, so both halves of a large
            // count contribute to the hash.
            result = (result*397) ^ SampleCount.GetHashCode();
            result = (result*397) ^ (int) DataArrayByteCount;
            result = (result*397) ^ (int) Compression;
            return result;
        }

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input returns at once and leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, comments and whitespace until the first element. That
                // element is treated as the root whatever its name is. If there is no element, the
                // reader reaches EOF and FromXml(XmlReader) does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of the element that wraps the header values; an
        /// empty element or any other node type returns without reading anything. Children are
        /// matched by name in any order, and properties missing from the XML keep their current
        /// values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof (NhClassifcationDataHeaderInfo));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {

                var sender = reader.LocalName;
                var value = string.Empty;
                // Stores the wrapper's own name so that its matching end tag can end the loop. An
                // end tag with any other name, such as a nested dimension's, is simply stepped
                // over.
                var exceptionElement = reader.LocalName;
                var exceptionProperty = string.Empty;
                Type exceptionType = null;
                try
                {
                    reader.Read();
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
                                sender = reader.LocalName;
                                if (nameHelper.IsProperty("BinaryHeaderVersion", sender))
                                {
                                    exceptionProperty = "BinaryHeaderVersion";
                                    exceptionType = typeof (uint);
                                    // ReadElementContentAsString consumes the child up to and
                                    // including its end tag, which is why this branch does not
                                    // call Read again. uint.Parse rejects inputs such as "-1" or
                                    // "4294967296", and the catch below wraps that exception
                                    // together with this property name and type.
                                    value = reader.ReadElementContentAsString();
                                    BinaryHeaderVersion = uint.Parse(value);
                                }
                                else if (nameHelper.IsProperty("HeaderSize", sender))
                                {
                                    exceptionProperty = "HeaderSize";
                                    exceptionType = typeof (uint);
                                    value = reader.ReadElementContentAsString();
                                    HeaderSize = uint.Parse(value);
                                }
                                else if (nameHelper.IsProperty("FirstDimension", sender))
                                {
                                    // A new dimension object replaces any earlier one and reads
                                    // its own content starting at this start tag. The next pass of
                                    // the loop handles whatever node it leaves current.
                                    FirstDimension = new NhClassificationDataDimension();
                                    FirstDimension.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("SecondDimension", sender))
                                {
                                    SecondDimension = new NhClassificationDataDimension();
                                    SecondDimension.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("SerialNumber", sender))
                                {
                                    exceptionProperty = "SerialNumber";
                                    exceptionType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    SerialNumber = value;
                                }
                                else if (nameHelper.IsProperty("Comment", sender))
                                {
                                    exceptionProperty = "Comment";
                                    exceptionType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    Comment = value;
                                }
                                else if (nameHelper.IsProperty("DataArrayByteCount", sender))
                                {
                                    exceptionProperty = "DataArrayByteCount";
                                    exceptionType = typeof(uint);
                                    value = reader.ReadElementContentAsString();
                                    DataArrayByteCount = uint.Parse(value);
                                }
                                else if (nameHelper.IsProperty("SampleRate", sender))
                                {
                                    exceptionProperty = "SampleRate";
                                    exceptionType = typeof(uint);
                                    value = reader.ReadElementContentAsString();
                                    SampleRate = uint.Parse(value);
                                }
                                else if (nameHelper.IsProperty("SampleCount", sender))
                                {
                                    exceptionProperty = "SampleCount";
                                    exceptionType = typeof(ulong);
                                    value = reader.ReadElementContentAsString();
                                    SampleCount = ulong.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Compression", sender))
                                {
                                    exceptionProperty = "Compression";
                                    exceptionType = typeof (Compression);
                                    value = reader.ReadElementContentAsString();
                                    // GetEnumMember maps the XML name back to an enum member, so
                                    // it must remain the inverse of the GetEnumXmlName call in
                                    // ToXml(XmlWriter).
                                    Compression = nameHelper.GetEnumMember<Compression>(value);
                                }
                                else if (nameHelper.IsProperty("BinaryFileName", sender))
                                {
                                    exceptionProperty = "BinaryFileName";
                                    exceptionType = typeof (string);
                                    value = reader.ReadElementContentAsString();
                                    BinaryFileName = value;
                                }
                                else if (nameHelper.IsProperty("BinaryFileHash", sender))
                                {
                                    exceptionProperty = "BinaryFileHash";
                                    exceptionType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    BinaryFileHash = value;
                                }
                                else
                                {
                                    // A non-empty child that matches none of these properties
                                    // stops the read with TagNotFound. Properties assigned before
                                    // that point keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), exceptionElement, sender);
                                }
                            }
                            else
                            {
                                // An empty child such as <Comment/> is skipped without touching
                                // its property, so a fresh object keeps null or zero there.
                                reader.Read();
                            }

                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == exceptionElement)
                            {
                                return;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassifcationDataHeaderInfo reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException, including TagNotFound and any thrown by the nested
                    // dimension readers, passes through unchanged. Any other exception, such as a
                    // parse failure or an XmlException from malformed input, is wrapped as
                    // InvalidCast with the wrapper name, the current tag, the raw text, the
                    // property and the target type.
                    if (e is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), exceptionElement, sender, value, e, exceptionProperty, exceptionType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhClassifcationDataHeaderInfo));
            string xmlClassName = nameHelper.GetXmlClassname();
            // The root element name comes from the helper. Without one no document can be written,
            // so the method throws before producing any output.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // Writes the XML declaration explicitly, as a processing instruction named xml,
                // ahead of the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The builder is read only after the using block, because disposing the writer flushes
            // its buffered output into the builder.
            var xml = builder.ToString();
            return !string.IsNullOrWhiteSpace(xml) ? xml : null;
        }

        /// <summary>
        /// Writes only the child elements; the caller writes the wrapping element. The tag names
        /// are literals, so renaming one here needs a matching change in what nameHelper.IsProperty
        /// accepts, or FromXml will throw TagNotFound. The helper is used only to name the
        /// Compression value.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhClassifcationDataHeaderInfo));
            writer.WriteStartElement("BinaryHeaderVersion");
            writer.WriteValue(BinaryHeaderVersion.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("HeaderSize");
            writer.WriteValue(HeaderSize.ToString());
            writer.WriteEndElement();
            // A null dimension is left out entirely, and reading the output back leaves that
            // dimension null.
            if (FirstDimension != null)
            {
                writer.WriteStartElement("FirstDimension");
                FirstDimension.ToXml(writer);
                writer.WriteEndElement();
            }
            if (SecondDimension != null)
            {
                writer.WriteStartElement("SecondDimension");
                SecondDimension.ToXml(writer);
                writer.WriteEndElement();
            }
            writer.WriteStartElement("SerialNumber");
            writer.WriteValue(SerialNumber);
            writer.WriteEndElement();
            writer.WriteStartElement("Comment");
            writer.WriteValue(Comment);
            writer.WriteEndElement();
            writer.WriteStartElement("SampleRate");
            writer.WriteValue(SampleRate.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("SampleCount");
            writer.WriteValue(SampleCount.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("DataArrayByteCount");
            writer.WriteValue(DataArrayByteCount.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Compression");
            // Writes Compression as the XML name that the helper derives from the enum member's
            // name, not as its number.
            writer.WriteValue(nameHelper.GetEnumXmlName<Compression>(Compression.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("BinaryFileName");
            writer.WriteValue(BinaryFileName);
            writer.WriteEndElement();
            writer.WriteStartElement("BinaryFileHash");
            writer.WriteValue(BinaryFileHash);
            writer.WriteEndElement();
        }
    }
}
