/*
 * Holds a single unsigned logbook-entry count and converts it to and from a small XML document by
 * hand with XmlReader and XmlWriter. ToXml() opens a root element named by
 * XmlNameHelper.GetXmlClassname() and hands the child element to ToXml(XmlWriter). FromXml(string)
 * skips to the first element and hands the reader to FromXml(XmlReader), which walks the children
 * until the root's own end tag. Failures other than NhXmlReaderException are rewrapped so callers
 * see the tag, the raw text and the target type. Equality and hashing both rest on
 * NumberOfLogbookEntries alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("StorageSettings")]
    public class NhStorageSettings : NhBaseEntity, IEquatable<NhStorageSettings>
    {
        /// <summary>
        /// uint is not part of the Common Language Specification, so the property is marked
        /// non-compliant; its values range from 0 to 4294967295.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("NumberOfLogbookEntries")]
        public uint NumberOfLogbookEntries { get; set; }


        #region Identity

        /// <summary>
        /// Two instances are equal when their counts match; a null argument is never equal, and the
        /// same reference returns true before any field is read.
        /// </summary>
        public bool Equals(NhStorageSettings other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            return other.NumberOfLogbookEntries == NumberOfLogbookEntries;
        }

        /// <summary>
        /// The as cast yields null for any other type, so comparing with an object that is not
        /// NhStorageSettings ends as false in the typed overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhStorageSettings);
        }

        /// <summary>
        /// Hashes the same single field that Equals compares, so equal instances always produce
        /// equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return NumberOfLogbookEntries.GetHashCode();
        }

        #endregion

        #region XML-Serialize

        /// <summary>
        /// A null, empty or whitespace-only string leaves the current value untouched instead of
        /// throwing.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Moves past the prolog, comments and whitespace to the first element, and also
                // passes over any element named xml in any letter case; if no element exists the
                // reader ends at EOF and the overload below does nothing.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml"))
                {
                    reader.Read();
                }

                // The reader now sits on the root element, whose name is not checked against the
                // class name.
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhStorageSettings));
            // Only a non-empty element is parsed, so a self-closed root such as <StorageSettings/>
            // or a reader not on an element leaves the object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readLocalName = reader.LocalName;
                var xmlContent = string.Empty;
                // The root's name is kept so that only its own end tag stops the loop.
                var closingNodeName = reader.LocalName;
                var propertyName = string.Empty;
                Type propType = null;
                try
                {
                    // Steps from the root start tag to its first child and skips indentation in
                    // between.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                readLocalName = reader.LocalName;
                                if (nameHelper.IsProperty("NumberOfLogbookEntries", readLocalName))
                                {
                                    propertyName = "NumberOfLogbookEntries";
                                    propType = typeof(uint);
                                    // ReadElementContentAsString consumes the whole child
                                    // including its end tag, so the loop continues on the next
                                    // sibling without an extra Read.
                                    xmlContent = reader.ReadElementContentAsString();
                                    // uint.Parse uses the current culture; for example "250" gives
                                    // 250, while "-1" or "4294967296" throw and are rewrapped
                                    // below as InvalidCast.
                                    NumberOfLogbookEntries = uint.Parse(xmlContent);
                                }
                                else
                                {
                                    // Any child other than the count aborts the parse; this
                                    // exception passes through the catch unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), closingNodeName, readLocalName);
                                }
                            }
                            else
                            {
                                // A self-closed child such as <NumberOfLogbookEntries/> is stepped
                                // over, and the previous value is kept.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                // End tags with other names fall through to Read; only the root's
                                // end tag finishes parsing, and it leaves the reader on that end
                                // tag.
                                if (reader.LocalName == closingNodeName)
                                {
                                    return;
                                }
                            }
                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhStorageSettings reached.");
                            }
                            reader.Read();
                        }
                    }

                }
                catch (Exception exc)
                {
                    // NhXmlReaderException is rethrown as it is; anything else, such as a number
                    // or XML syntax error, is wrapped together with the root name, the current
                    // tag, the raw text, the property name and the target type.
                    if (exc is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), closingNodeName,
                        readLocalName, xmlContent, exc, propertyName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhStorageSettings));
            var className = nameHelper.GetXmlClassname();
            // A blank class name cannot form a root element, so it is reported before any writing
            // starts.
            if (string.IsNullOrWhiteSpace(className))
                throw new NhXmlReaderException(GetType(), className);
            var sb = new StringBuilder();
            // Disposing the writer flushes it, which is why the StringBuilder is read only after
            // the using block.
            using (var writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var result = sb.ToString();
            // Returns null rather than a blank string when nothing was produced.
            if (string.IsNullOrWhiteSpace(result))
                return null;
            return result;
        }

        /// <summary>
        /// Writes only the child into an element the caller has already opened; a count of 250
        /// becomes &lt;NumberOfLogbookEntries&gt;250&lt;/NumberOfLogbookEntries&gt;.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhStorageSettings));
            }

            writer.WriteStartElement("NumberOfLogbookEntries");
            writer.WriteValue(NumberOfLogbookEntries.ToString());
            writer.WriteEndElement();
        }

        #endregion

    }
}
