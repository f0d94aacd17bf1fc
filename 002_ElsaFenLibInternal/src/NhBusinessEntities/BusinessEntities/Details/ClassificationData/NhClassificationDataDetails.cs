/*
 * Holds a classification record's header and an optional closed timestamp, and converts them to
 * and from an XML fragment. The header is a nested entity that reads and writes its own child
 * elements through the same reader and writer. FromXml(string) finds the first element, and
 * FromXml(XmlReader) walks its children until the matching end tag, handing the HeaderInfo element
 * to a fresh header object. ToXml() wraps the output of ToXml(XmlWriter) in a named root; a null
 * header or timestamp is left out. Equality and hashing look at the header only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData
{
    /// <summary>
    ///     Entity holding details of CustomerClassificationData
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhClassificationDataDetails")]
    public class NhClassificationDataDetails : NhBaseEntity, IEquatable<NhClassificationDataDetails>
    {
        #region XmlFields

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDetails" /> class.<br />
        ///     Gets or sets the HeaderInfo.
        /// </summary>
        /// <value>The HeaderInfo.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("HeaderInfo")]
        public NhClassifcationDataHeaderInfo HeaderInfo { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDetails" /> class.<br />
        ///     Gets or sets the ClosedTimeStamp.
        /// </summary>
        /// <value>ClosedTimeStamp.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("ClosedTimeStamp")]
        public virtual DateTime? ClosedTimeStamp { get; set; }

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// Only HeaderInfo is compared, so two instances that differ only in ClosedTimeStamp are
        /// equal. GetHashCode follows the same rule.
        /// </summary>
        public bool Equals(NhClassificationDataDetails other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The static object.Equals treats two null headers as equal and one null header as
            // unequal; otherwise it calls the header's own Equals.
            return Equals(HeaderInfo, other.HeaderInfo);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance here.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhClassificationDataDetails)obj);
        }

        public override int GetHashCode()
        {
            // A null header hashes to 0. Equal instances have equal headers and so share the hash.
            return HeaderInfo?.GetHashCode() ?? 0;
        }

        #endregion

        #region XML

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves both properties unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);

                // Skips the declaration, whitespace and comments until the first element or the
                // end of input.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhClassificationDataDetails));

            // A self-closing root has no children, so nothing is read.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readElement = reader.LocalName;
                var value = string.Empty;
                // setElement remembers the root name so only the root's end tag ends the loop.
                // readElement tracks the current child for error reports.
                var setElement = reader.LocalName;
                var valueName = string.Empty;
                Type valueType = null;

                try
                {
                    // Moves to the first child, skipping any whitespace before it.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read(); // Skip whitespaces
                    }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                readElement = reader.LocalName;

                                if (nameHelper.IsProperty(nameof(HeaderInfo), readElement))
                                {
                                    // A new header object replaces any existing one before
                                    // reading, so no header fields carry over from an earlier
                                    // call. The header reads its element from the shared reader.
                                    // The outer loop continues from wherever the header leaves the
                                    // reader, and the last else branch steps over any end tag that
                                    // is not the root's.
                                    HeaderInfo = new NhClassifcationDataHeaderInfo();
                                    HeaderInfo.FromXml(reader);
                                }

                                else if (nameHelper.IsProperty(nameof(ClosedTimeStamp), readElement))
                                {
                                    valueName = nameof(ClosedTimeStamp);
                                    valueType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Parsed with invariant rules to match the invariant text
                                    // ToXml writes. Text that is not a date fails as an
                                    // InvalidCast error naming ClosedTimeStamp.
                                    ClosedTimeStamp = DateTime.Parse(value, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    // A child with an unknown name stops the read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), setElement, readElement);
                                }
                            }
                            else
                            {
                                // A self-closing HeaderInfo or ClosedTimeStamp is skipped, so that
                                // property keeps its earlier value.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == setElement)
                        {
                            // The root's end tag completes the read.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " +
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationDataDetails " +
                                                "reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reader errors raised here or by the nested header keep their original kind.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Other failures are wrapped with the root name, current tag, raw text, and
                    // the last recorded property name and type.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), setElement, readElement, value, e, valueName, valueType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhClassificationDataDetails));
            var typeName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typeName))
            {
                // Fails before writing when no root name is available.
                throw new NhXmlReaderException(GetType(), typeName);
            }

            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Writes only the children, between the root tags opened and closed here.
                ToXml(writer);
                writer.WriteEndElement();

                writer.WriteEndDocument();
            }

            var xml = sb.ToString();

            return string.IsNullOrWhiteSpace(xml)
                ? null
                : xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhClassificationDataDetails));
            }

            // HeaderInfo
            if (HeaderInfo != null)
            {
                // The header writes its own children inside this element. A null header produces
                // no element, and reading such XML back leaves HeaderInfo as it was.
                writer.WriteStartElement(nameof(HeaderInfo));
                HeaderInfo.ToXml(writer);
                writer.WriteEndElement();
            }

            // ClosedTimeStamp
            if (ClosedTimeStamp.HasValue)
            {
                writer.WriteStartElement(nameof(ClosedTimeStamp));
                // The invariant culture's general pattern uses month/day/year with whole seconds.
                // Fractions of a second and the DateTimeKind are therefore lost through a write
                // and read.
                writer.WriteValue(ClosedTimeStamp.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
        }
    }

    #endregion
}
