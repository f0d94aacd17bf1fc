/*
 * Holds one repetition interval as an integer count plus a unit: days, hours, minutes, weeks or
 * months. It converts this to and from XML by hand. ToXml(XmlWriter) writes only the child
 * elements: the unit-named element holding the count, then an ItemElementName element. The caller
 * writes the wrapper element, and FromXml(XmlReader) expects the reader to sit on that wrapper and
 * reads children up to its end tag. The string overloads add the document and root element around
 * these two. Equality and hashing use both count and unit, so 3 hours and 3 days differ.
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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details
{
    /// <summary>
    /// Wird verwendet um Angaben zur PLC Export Überwachung zu machen.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Repetition")]
    public class NhRepetition
        : NhBaseEntity, IEquatable<NhRepetition>
    {
        /// <summary>
        /// Festgelegter Interval.
        /// Sobald dieser Wert abgelaufen ist,
        /// wird versucht eine Verbindung zur SPS auf zu bauen.
        /// </summary>
        [XmlElement(typeof(int), ElementName = "Days")]
        [XmlElement(typeof(int), ElementName = "Hours")]
        [XmlElement(typeof(int), ElementName = "Minutes")]
        [XmlElement(typeof(int), ElementName = "Weeks")]
        [XmlElement(typeof(int), ElementName = "Months")]
        [XmlChoiceIdentifier("ItemElementName")]
        [XmlName(typeof(int), "Minutes")]
        [XmlName(typeof(int), "Hours")]
        [XmlName(typeof(int), "Days")]
        [XmlName(typeof(int), "Weeks")]
        [XmlName(typeof(int), "Months")]
        public int Item { get; set; }
        /// <summary>
        /// Selects which unit element carries Item. ToXml takes the element name from it and also
        /// writes it as its own element. FromXml sets it from the unit element's name and again
        /// from that ItemElementName element, so whichever comes later in the input wins.
        /// </summary>
        [XmlElement]
        [XmlIgnore]
        [XmlName("ItemElementName")]
        public RepetitionChoice ItemElementName { get; set; }
        /// <summary>
        /// Equal when count and unit both match; the static Equals boxes the two enum values and
        /// compares them by value.
        /// </summary>
        public bool Equals(NhRepetition other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return ((other.Item == Item)
                    && Equals(other.ItemElementName, ItemElementName));
        }

        /// <summary>
        /// An object of another type becomes null through the as cast, so it compares unequal in
        /// the typed Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return Equals(obj as NhRepetition);
        }

        /// <summary>
        /// The count's hash is the count itself, so for Item 3 the first part is 3 * 397 = 1191,
        /// which is then XORed with the unit's hash; equal instances therefore hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (Item.GetHashCode() * 397
                    ^ ItemElementName.GetHashCode());
        }

        /// <summary>
        /// Empty or whitespace input returns at once and leaves every property as it was.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var sr = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(sr);
                // Skips the declaration and any other leading nodes up to the first element not
                // named xml in any casing. If none exists the reader stops at EOF, and the
                // overload below returns without change because the reader is not on an element.
                while (!((xmlReader.NodeType == XmlNodeType.Element)
                         && ((xmlReader.LocalName.ToLower() != "xml")))
                       && (!xmlReader.EOF)) xmlReader.Read();

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// The reader must sit on the wrapper start element, whatever its name; on any other node,
        /// or on an empty wrapper, nothing is read. Only elements present in the input are
        /// assigned, so absent ones keep earlier values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhRepetition));
            if ((reader.NodeType != XmlNodeType.Element)
                || (reader.IsEmptyElement)) return;

            // nodename, valuestring, elementName and convertType record the last child and
            // conversion for the error report in the catch block; xmladdition keeps the wrapper
            // name that ends the loop.
            var nodename = reader.LocalName;
            var valuestring = string.Empty;
            var xmladdition = reader.LocalName;
            var elementName = string.Empty;
            Type convertType = null;
            try
            {
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // An empty child carries no value and is stepped over, so the property it
                        // names is left unchanged.
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }
                        nodename = reader.LocalName;
                        if (nameHelper.IsProperty("Item", nodename))
                        {
                            var realProperty = nameHelper.GetPropertyName("Item", nodename);
                                      
                            switch (realProperty)
                            {
                                case "Days":
                                    elementName = "Item";
                                    convertType = typeof(Int32);
                                    // ReadElementContentAsString consumes the element through its
                                    // end tag. int.Parse throws on text such as 2.5 or on a count
                                    // outside the Int32 range, and the catch turns that into
                                    // InvalidCast carrying the text and the target type.
                                    valuestring = reader.ReadElementContentAsString();
                                    Item = (int.Parse(valuestring));
                                    break;
                                case "Hours":
                                    elementName = "Item";
                                    convertType = typeof(Int32);
                                    valuestring = reader.ReadElementContentAsString();
                                    Item = (int.Parse(valuestring));
                                    break;
                                case "Minutes":
                                    elementName = "Item";
                                    convertType = typeof(Int32);
                                    valuestring = reader.ReadElementContentAsString();
                                    Item = (int.Parse(valuestring));
                                    break;
                                case "Weeks":
                                    elementName = "Item";
                                    convertType = typeof(Int32);
                                    valuestring = reader.ReadElementContentAsString();
                                    Item = (int.Parse(valuestring));
                                    break;
                                case "Months":
                                    elementName = "Item";
                                    convertType = typeof(Int32);
                                    valuestring = reader.ReadElementContentAsString();
                                    Item = (int.Parse(valuestring));
                                    break;
                            }
                            // The unit comes from the element name itself: an Hours element with
                            // text 3 gives Item 3 with the Hours unit.
                            ItemElementName = nameHelper.GetEnumMember<RepetitionChoice>(realProperty);
                        }

                        else if (nameHelper.IsProperty("ItemElementName", nodename))
                        {
                            elementName = "ItemElementName";
                            convertType = typeof(RepetitionChoice);
                            valuestring = reader.ReadElementContentAsString();
                            ItemElementName = nameHelper.GetEnumMember<RepetitionChoice>(valuestring);
                        }

                        else
                        {
                            // Any other child name aborts with TagNotFound, naming the wrapper and
                            // the child.
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), xmladdition, nodename);
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement)
                             && (reader.LocalName == xmladdition))
                    {
                        // Stops on the wrapper's end tag without consuming it. An enclosing
                        // reader, such as NhSaveSettingsType.FromXml, steps past it in its own
                        // loop.
                        break;
                    }
                    else
                    {
                        if (reader.EOF)
                        {
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhRepetition reached.");
                        }

                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reader exceptions such as TagNotFound pass through unchanged, and every other
                // exception is wrapped as InvalidCast with the context recorded above.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                                               xmladdition, nodename, valuestring, ex,
                                               elementName, convertType);
            }
            
        }

        /// <summary>
        /// A blank class name from the helper throws before anything is written. Otherwise the root
        /// element takes that name and holds the children from the overload below.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhRepetition));
            var classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            var ret = new StringBuilder();
            using (var xWriter = XmlWriter.Create(ret))
            {
                    xWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                    xWriter.WriteStartElement(nameHelper.GetXmlClassname());

                    ToXml(xWriter);

                    xWriter.WriteEndElement();
                    xWriter.WriteEndDocument();
            }

            var retval = ret.ToString();
            return string.IsNullOrWhiteSpace(retval) ? null : retval;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhRepetition));
            nameHelper.GetEnumXmlName<RepetitionChoice>(ItemElementName.ToString());
            // For example, Minutes with Item 15 writes a Minutes element with text 15. For a unit
            // outside the five cases no unit element is written, and only ItemElementName follows.
            switch (ItemElementName)
            {
                case RepetitionChoice.Days:
                    writer.WriteStartElement("Days");
                    writer.WriteValue(Item.ToString());
                    writer.WriteEndElement();
                    break;
                case RepetitionChoice.Hours:
                    writer.WriteStartElement("Hours");
                    writer.WriteValue(Item.ToString());
                    writer.WriteEndElement();
                    break;
                case RepetitionChoice.Minutes:
                    writer.WriteStartElement("Minutes");
                    writer.WriteValue(Item.ToString());
                    writer.WriteEndElement();
                    break;
                case RepetitionChoice.Weeks:
                    writer.WriteStartElement("Weeks");
                    writer.WriteValue(Item.ToString());
                    writer.WriteEndElement();
                    break;
                case RepetitionChoice.Months:
                    writer.WriteStartElement("Months");
                    writer.WriteValue(Item.ToString());
                    writer.WriteEndElement();
                    break;
            }

            // Because this element comes after the unit element, it is the last to set
            // ItemElementName on read-back. Its text is the helper's XML name for the member, the
            // form that FromXml passes to GetEnumMember.
            writer.WriteStartElement("ItemElementName");
            writer.WriteValue(nameHelper.GetEnumXmlName<RepetitionChoice>(ItemElementName.ToString()));
            writer.WriteEndElement();
        }
    }
}
