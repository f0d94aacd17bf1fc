/*
 * Holds one output configuration in Item, which is either an analog alarm output, an analog output
 * or a digital output, and converts it to and from XML. In that XML the name of the child element
 * tells which of the three types the child is. FromXml(string) moves a reader to the first data
 * element and hands it to FromXml(XmlReader), which creates the matching child object and lets it
 * read its own subtree. ToXml() writes the declaration and the root element, then calls
 * ToXml(XmlWriter), which wraps the child's own output in the matching element name. Equality and
 * the hash code depend only on Item.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// Class that implements all the OutputConfigDetails properties.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OutputConfigDetails")]
    public class NhOutputConfigDetails : NhBaseEntity, IEquatable<NhOutputConfigDetails>
    {
        /// <summary>
        /// The three element names map to the three possible runtime types of Item. FromXml assigns
        /// a new object to Item each time it meets one of them, so if several sibling elements
        /// appear, the last one wins.
        /// </summary>
        [XmlElementAttribute("AnalogAlarmOutputConfig", typeof(NhAnalogAlarmOutput))]
        [XmlElementAttribute("AnalogOutputConfig", typeof(NhAnalogOutput))]
        [XmlElementAttribute("DigitalOutputConfig", typeof(NhDigitalOutput))]
        [XmlName(typeof(NhAnalogAlarmOutput), "AnalogAlarmOutputConfig")]
        [XmlName(typeof(NhAnalogOutput), "AnalogOutputConfig")]
        [XmlName(typeof(NhDigitalOutput), "DigitalOutputConfig")]
        public object Item { get; set; }

        #region IEquatable<NhOutputConfigDetails> Member

        /// <summary>
        /// Two instances are equal when their Items are equal by object.Equals, which defers to the
        /// child type's own Equals; two null Items also count as equal.
        /// </summary>
        public bool Equals(NhOutputConfigDetails other)
        {
            // Check for null values.
            if (other == null) return false;

            if (ReferenceEquals(this, other)) return true;

            // The static object.Equals copes with a null Item on either side, so Item needs no
            // null check of its own here.
            return Equals(other.Item, Item);
        }

        #endregion

        #region object Overrides

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;

            // A null argument, or one of another type, becomes null through the as cast, and the
            // typed overload then returns false.
            return Equals(obj as NhOutputConfigDetails);
        }

        public override int GetHashCode()
        {
            // A null Item hashes to 0, which stays in line with Equals treating two null Items as
            // equal.
            return Item?.GetHashCode() ?? 0;
        }

        #endregion

        #region NhBaseEntity Overrides

        #region FromXml

        /// <summary>
        /// Fills the calling entity with the values of a xml string.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the entity unchanged instead of throwing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var xmlReader = XmlReader.Create(sr);

                // Skips the declaration, comments and whitespace, and also any element named xml
                // in any letter case, until the reader rests on the first data element. If no such
                // element exists, the reader ends at EOF and the reader overload does nothing.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") &&
                       !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Fills the calling entity with the values of a XmlReader's xml part.
        /// </summary>
        /// <param name="reader"></param>
        public override void FromXml(XmlReader reader)
        {
            // The helper is built from this type and is asked below whether a child element name
            // belongs to the Item property.
            var nameHelper = new XmlNameHelper(typeof(NhOutputConfigDetails));

            // A reader that is not on an element, or a self-closing root, leaves Item as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // all this is for debugging purpose only
                // current Element
                var currElement = reader.LocalName;
                // last Content value
                var lastContent = string.Empty;
                // last Element
                var lastElement = reader.LocalName;
                // last Property
                var lastProperty = string.Empty;
                // last Property Type
                Type lastPropertyType = null;

                try
                {
                    // Steps off the opening element so the loop starts at its first child, after
                    // any leading whitespace nodes have been skipped.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // On each pass the loop either hands a non-empty child element to the matching
                    // entity, skips an empty child element, stops at the closing tag of the root,
                    // or steps over any other node, such as text or a child's end tag.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currElement = reader.LocalName;

                                // A non-empty child whose name does not map to Item throws
                                // TagNotFound at once, naming both the parent and the offending
                                // element.
                                if (nameHelper.IsProperty("Item", currElement))
                                {
                                    // The helper turns the element name into one of the case
                                    // labels below. The new object then reads the element's
                                    // subtree, starting from the current reader position.
                                    switch (nameHelper.GetPropertyName("Item", currElement))
                                    {
                                        #region AnalogAlarmOutputConfig

                                        case "AnalogAlarmOutputConfig":
                                            Item = new NhAnalogAlarmOutput();
                                            ((NhAnalogAlarmOutput)Item).FromXml(reader);

                                            break;

                                        #endregion AnalogAlarmOutputConfig

                                        #region AnalogOutputConfig

                                        case "AnalogOutputConfig":
                                            Item = new NhAnalogOutput();
                                            ((NhAnalogOutput)Item).FromXml(reader);

                                            break;

                                        #endregion AnalogOutputConfig

                                        #region DigitalOutputConfig

                                        case "DigitalOutputConfig":
                                            Item = new NhDigitalOutput();
                                            ((NhDigitalOutput)Item).FromXml(reader);

                                            break;

                                        #endregion DigitalOutputConfig
                                    }
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), lastElement, currElement);
                                }
                            }
                            else
                            {
                                // Empty child elements carry no data and are stepped over. For
                                // example, a self-closing AnalogOutputConfig element leaves Item
                                // unchanged.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == lastElement)
                        {
                            // Breaking here leaves the reader on the root's closing tag.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions already of the library's reader exception type pass through
                    // unchanged. Any other exception, including the end-of-file one above and
                    // other failures during a child's FromXml, is wrapped as InvalidCast together
                    // with the element names collected so far.
                    if (ex is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), lastElement, currElement, lastContent, ex, lastProperty, lastPropertyType);
                }
            }
        }

        #endregion FromXml

        #region ToXml

        /// <summary>
        /// Returns a complete xml string about the calling entity.
        /// </summary>
        /// <returns></returns>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhOutputConfigDetails));
            var className = nameHelper.GetXmlClassname();

            // The helper's class name becomes the root element name, so an empty name is refused
            // before anything is written.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var sb = new System.Text.StringBuilder();

            using (var xmlWriter = XmlWriter.Create(sb))
            {
                // Writes the version declaration explicitly as the first node of the document.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");

                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // write parameters to writer.
                ToXml(xmlWriter);

                // The root is closed only after the writer overload has added the wrapped child,
                // if there is one.
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }

            var xml = sb.ToString();

            // Null is returned only when the builder holds nothing but whitespace.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <summary>
        /// Writes a xml elements based on the calling entity to a given stream writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="nameHelper"></param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhOutputConfigDetails));
            }

            // Each supported runtime type of Item is written inside its own wrapper element, whose
            // name matches the case labels in FromXml, so the output reads back into the same
            // type. A null Item, or one of any other type, writes nothing, which leaves an empty
            // root element.
            if (Item is NhAnalogAlarmOutput && Item != null)
            {
                writer.WriteStartElement("AnalogAlarmOutputConfig");
                ((NhAnalogAlarmOutput)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhAnalogOutput && Item != null)
            {
                writer.WriteStartElement("AnalogOutputConfig");
                ((NhAnalogOutput)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhDigitalOutput && Item != null)
            {
                writer.WriteStartElement("DigitalOutputConfig");
                ((NhDigitalOutput)Item).ToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion ToXml

        #endregion NhBaseEntity Overrides
    }
}
