/*
 * Holds one cleanup setting for hourly trend data as a choice: either a bool under NoCleanup or an
 * int count under NumberOfRemainingTrendEntriesPerHour, both kept in the single object Item. The
 * writer picks the element from Item's runtime type and the reader picks the parse type from the
 * element name, so bool and int values keep their type across a round trip. ToXml() and
 * FromXml(string) wrap this in a document with a root element named by XmlNameHelper and position
 * the reader on it. Equality and hashing go through Item alone.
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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TrendCleanupHour")]
    public class NhTrendCleanupHour : NhBaseEntity, IEquatable<NhTrendCleanupHour>
    {
        #region Properties
        /// <summary>
        /// Item may hold a boxed bool or a boxed int; each attribute pair ties one of those types
        /// to its element name for serialization and for XmlNameHelper.
        /// </summary>
        [XmlElement(typeof(bool), ElementName = "NoCleanup")]
        [XmlElement(typeof(int), ElementName = "NumberOfRemainingTrendEntriesPerHour")]
        [XmlName(typeof(bool), "NoCleanup")]
        [XmlName(typeof(int), "NumberOfRemainingTrendEntriesPerHour")]
        public object Item { get; set; }

        #endregion
        
        #region Identity

        /// <summary>
        /// Static object.Equals compares the boxed values by type and value, so true and 1 differ,
        /// while two null Items count as equal.
        /// </summary>
        public bool Equals(NhTrendCleanupHour other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.Item, Item);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhTrendCleanupHour);
        }

        /// <summary>
        /// Returns 0 for a null Item and otherwise the boxed value's hash, which stays consistent
        /// with the object.Equals comparison.
        /// </summary>
        public override int GetHashCode()
        {
            if (Item == null)
                return 0;
            return Item.GetHashCode();
        }

        #endregion

        #region XML-Serialize

        public override void FromXml(string xml)
        {
            // A null or blank string leaves Item unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Moves past the prolog and any element named xml in any letter case; if no
                // element is found the reader stops at EOF and nothing is parsed.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml"))
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendCleanupHour));
            // A self-closed root such as <TrendCleanupHour/>, which ToXml writes when Item is
            // null, leaves Item as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readLocalName = reader.LocalName;
                var xmlContent = string.Empty;
                // The root's name is kept so that only its matching end tag stops the loop.
                var closingNodeName = reader.LocalName;
                var propertyName = string.Empty;
                Type propType = null;
                try
                {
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
                                // Either choice tag counts as the Item property; any other tag
                                // leads to TagNotFound.
                                if (nameHelper.IsProperty("Item", readLocalName))
                                {
                                    // The name that GetPropertyName returns for the tag selects
                                    // the branch, and so whether the text is parsed as bool or as
                                    // int.
                                    switch (nameHelper.GetPropertyName("Item", readLocalName))
                                    {
                                        case "NoCleanup":
                                            propertyName = "Item";
                                            propType = typeof(bool);
                                            xmlContent = reader.ReadElementContentAsString();
                                            // bool.Parse accepts "True" or "true" in any letter
                                            // case; other text throws and is reported below as
                                            // InvalidCast for bool.
                                            Item = bool.Parse(xmlContent);
                                            break;
                                        case "NumberOfRemainingTrendEntriesPerHour":
                                            propertyName = "Item";
                                            propType = typeof(int);
                                            xmlContent = reader.ReadElementContentAsString();
                                            // For example "12" gives a boxed 12; text that is not
                                            // a number, or that lies outside the int range, throws
                                            // and is reported as InvalidCast for int.
                                            Item = int.Parse(xmlContent);
                                            break;
                                    }
                                }
                                else
                                {
                                    // An unrecognized child stops the parse and names both the
                                    // root and the tag; the catch passes this exception on
                                    // unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), closingNodeName, readLocalName);
                                }
                            }
                            else
                            {
                                // A self-closed child holds no value, so it is skipped and Item
                                // keeps what it had.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.LocalName == closingNodeName)
                                {
                                    // Parsing finishes on the root's own end tag, and the reader
                                    // is left on that tag.
                                    return;
                                }
                            }
                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhTrendCleanupHour reached.");
                            }
                            reader.Read();
                        }
                    }

                }
                catch (Exception exc)
                {
                    // Keeps NhXmlReaderException unchanged; any other failure is wrapped with the
                    // root name, the tag, the raw text, the property name and the target type.
                    if (exc is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), closingNodeName,
                        readLocalName, xmlContent, exc, propertyName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendCleanupHour));
            var className = nameHelper.GetXmlClassname();
            // A blank class name cannot name the root element, so it is reported before anything
            // is written.
            if (string.IsNullOrWhiteSpace(className))
                throw new NhXmlReaderException(GetType(), className);
            var sb = new StringBuilder();
            // Disposing the writer flushes its buffer, so the StringBuilder is read only after the
            // using block.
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
        /// Writes at most one child inside an element the caller has already opened.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTrendCleanupHour));
            }


            // Item = true gives <NoCleanup>True</NoCleanup>, and FromXml turns that back into
            // true.
            if (Item is bool)
            {
                writer.WriteStartElement("NoCleanup");
                writer.WriteValue(Item.ToString());
                writer.WriteEndElement();
            }
            // Item = 12 gives
            // <NumberOfRemainingTrendEntriesPerHour>12</NumberOfRemainingTrendEntriesPerHour>; a
            // null Item or any other type writes no child at all.
            if (Item is int)
            {
                writer.WriteStartElement("NumberOfRemainingTrendEntriesPerHour");
                writer.WriteValue(Item.ToString());
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
