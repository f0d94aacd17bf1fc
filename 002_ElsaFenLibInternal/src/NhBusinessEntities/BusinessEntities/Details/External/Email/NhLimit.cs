/*
 * Defines a time limit as an integer amount plus a unit chosen from LimitChoice, with value
 * equality and hand-written XML reading and writing. In XML the amount is written under an element
 * named after its unit, Days, Hours or Minutes. An extra ItemElementName element repeats the unit.
 * FromXml(string) finds the first element and calls FromXml(XmlReader), which stops at the
 * matching end tag. When NhEventTrigger calls that method directly, the reader is left on the
 * Limit end tag for the caller. ToXml() wraps ToXml(XmlWriter) in a declaration and a root
 * element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Limit")]
    public class NhLimit : NhBaseEntity, IEquatable<NhLimit>
    {
        /// <summary>
        /// The amount only. Its unit lives in ItemElementName, and the element name chosen for it
        /// in XML encodes that unit.
        /// </summary>
        [XmlElement("Days", typeof(int))]
        [XmlElement("Hours", typeof(int))]
        [XmlElement("Minutes", typeof(int))]
        [XmlChoiceIdentifier("ItemElementName")]
        [XmlName(typeof(int), "Minutes")]
        [XmlName(typeof(int), "Hours")]
        [XmlName(typeof(int), "Days")]
        public int Item { get; set; }

        /// <summary>
        /// Chooses which element Item is written under, and is also written as its own element
        /// after the amount.
        /// </summary>
        [XmlElement]
        [XmlIgnore]
        [XmlName("ItemElementName")]
        public LimitChoice ItemElementName { get; set; }

        #region IEquatable

        /// <summary>
        ///     Checks if two NhLimit are equal. 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(NhLimit other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Amount and unit must both match, so 2 Days is not equal to 2 Hours.
            return other.Item == Item && Equals(other.ItemElementName, ItemElementName);
        }


        /// <summary>
        ///     Overrides the Equals method for the class NhLimit.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The as cast yields null for any object that is not an NhLimit, and the typed
            // overload returns false for null.
            return Equals(obj as NhLimit);
        }


        /// <summary>
        ///     Get the hash code of the instance.
        /// </summary>
        /// <returns>The calculated hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the amount and the unit, so the same amount in different units usually
                // hashes differently.
                return (Item.GetHashCode() * 397) ^ ItemElementName.GetHashCode();
            }
        }


        #endregion


        /// <summary>
        ///     Create an instance of the class from a given xml string
        /// </summary>
        /// <param name="xml">
        ///     The xml string
        /// </param>
        public override void FromXml(string xml)
        {
            // Null or whitespace input returns at once and leaves Item and ItemElementName
            // unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new System.IO.StringReader(xml))
            {
                var xml_reader = XmlReader.Create(reader);

                // Skips to the first element not named xml. If none is found, the reader overload
                // sees no element and does nothing.
                while ((xml_reader.NodeType != XmlNodeType.Element || xml_reader.LocalName.ToLower() == "xml") &&
                       !xml_reader.EOF)
                {
                    xml_reader.Read();
                }

                FromXml(xml_reader);
            }
        }

        /// <summary>
        ///     Create the derived class instance from a given xml reader
        ///     This function gets called with the cursor at the correct position
        /// </summary>
        /// <param name="reader">
        ///     The instance of the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhLimit));

            // Only a non-empty element is parsed. An empty one returns without moving the reader.
            if (reader.NodeType == XmlNodeType.Element)
            {
                if (!reader.IsEmptyElement)
                {
                    var member = reader.LocalName;
                    var value = string.Empty;

                    // Parsing stops at the end tag with this name, which is the element the reader
                    // stood on when called.
                    var fromXmlClassName = reader.LocalName;
                    var fromXmlMemberName = string.Empty;
                    Type fromXmlCastType = null;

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
                                    member = reader.LocalName;

                                    // A Days, Hours or Minutes element is matched to Item through
                                    // the helper. GetPropertyName returns the name the switch
                                    // below picks its case by.
                                    if (xmlHelper.IsProperty("Item", member))
                                    {
                                        var propertyValue = xmlHelper.GetPropertyName("Item", member);

                                        switch (propertyValue)
                                        {
                                            // Every case parses the text with int.Parse, so "90"
                                            // gives 90. Text such as "1.5", or a number beyond the
                                            // int range, throws and is wrapped as InvalidCast by
                                            // the catch.
                                            case "Days":
                                                fromXmlMemberName = "Item";
                                                fromXmlCastType = typeof(int);
                                                value = reader.ReadElementContentAsString();
                                                Item = int.Parse(value);
                                                break;
                                            case "Hours":
                                                fromXmlMemberName = "Item";
                                                fromXmlCastType = typeof(int);
                                                value = reader.ReadElementContentAsString();
                                                Item = int.Parse(value);
                                                break;
                                            case "Minutes":
                                                fromXmlMemberName = "Item";
                                                fromXmlCastType = typeof(int);
                                                value = reader.ReadElementContentAsString();
                                                Item = int.Parse(value);
                                                break;
                                        }

                                        // The unit comes from the element's name, so an Hours
                                        // element holding 6 sets Item to 6 and the unit to Hours
                                        // even with no ItemElementName element.
                                        ItemElementName = xmlHelper.GetEnumMember<LimitChoice>(propertyValue);
                                    }
                                    else if (xmlHelper.IsProperty("ItemElementName", member))
                                    {
                                        fromXmlMemberName = "ItemElementName";
                                        fromXmlCastType = typeof(LimitChoice);
                                        value = reader.ReadElementContentAsString();
                                        // A later ItemElementName element overrides the unit taken
                                        // from the element name. ToXml writes both with the same
                                        // unit, so a round trip keeps them consistent.
                                        ItemElementName = xmlHelper.GetEnumMember<LimitChoice>(value);
                                    }
                                    else
                                    {
                                        // An unknown child element aborts the parse and is
                                        // rethrown unchanged by the catch.
                                        throw new NhXmlReaderException(Basics.Enumerations
                                                .NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                            fromXmlClassName, member);
                                    }
                                }
                                else
                                {
                                    // Self-closing children are stepped over and change nothing.
                                    reader.Read();
                                }
                            }
                            else
                            {
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromXmlClassName)
                                {
                                    // Returns while still on the end tag, leaving it for a calling
                                    // parser to step past.
                                    return;
                                }

                                if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of " +
                                                        $"{GetType().FullName} reached.");
                                }

                                reader.Read();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (e is NhXmlReaderException)
                        {
                            throw;
                        }

                        // Parse and enum errors are rewrapped as InvalidCast, with the element
                        // name, the last text read, the member and the target type.
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                            GetType(), fromXmlClassName, member, value, e, fromXmlMemberName, fromXmlCastType);
                    }
                }
            }
        }

        /// <summary>
        ///     Create an xml string of the instance.
        /// </summary>
        /// <returns>
        ///     The xml string
        /// </returns>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhLimit));
            var className = xmlHelper.GetXmlClassname();

            // Throws when the helper yields no class name, since no root element could be written.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var builder = new System.Text.StringBuilder();

            using (var xml_writer = XmlWriter.Create(builder))
            {
                // Writes a declaration and a root element around the children from the writer
                // overload. Returns null if nothing was produced.
                xml_writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xml_writer.WriteStartElement(xmlHelper.GetXmlClassname());

                ToXml(xml_writer);

                xml_writer.WriteEndElement();
                xml_writer.WriteEndDocument();
            }

            var xmlString = builder.ToString();

            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        /// <summary>
        ///     Fill the given xml writer with data from the instance
        /// </summary>
        /// <param name="writer">
        ///     The xml writer (already opened with a docuememnt start, a start-element and an attribute (xmlns=""))
        /// </param>
        /// <param name="nameHelper">
        ///     The corresponding nameHelper. Is null if this is the LibInternal project.
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhLimit));
            }
            nameHelper.GetEnumXmlName<LimitChoice>(ItemElementName.ToString());

            // Only the three named units produce an amount element. Any other ItemElementName
            // value writes no Item at all.
            switch(ItemElementName)
            {
                case LimitChoice.Days:
                    writer.WriteStartElement("Days");
                    writer.WriteValue(Item);
                    writer.WriteEndElement();
                    break;
                case LimitChoice.Hours:
                    writer.WriteStartElement("Hours");
                    writer.WriteValue(Item);
                    writer.WriteEndElement();
                    break;
                case LimitChoice.Minutes:
                    writer.WriteStartElement("Minutes");
                    writer.WriteValue(Item);
                    writer.WriteEndElement();
                    break;
            }
            // The unit element is always written, after the amount. The reader applies it last, so
            // it decides the unit on reading.
            writer.WriteStartElement("ItemElementName");
            writer.WriteValue(nameHelper.GetEnumXmlName<LimitChoice>(ItemElementName.ToString()));
            writer.WriteEndElement();
        }
    }
}
