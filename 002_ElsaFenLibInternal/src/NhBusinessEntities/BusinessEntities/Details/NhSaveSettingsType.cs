/*
 * Holds one save rule as a choice among always saving, never saving, or saving at a repetition
 * interval. Item carries a bool for the first two choices and an NhRepetition for the interval,
 * and ItemElementName says which. The XML form follows NhRepetition: the chosen element, then an
 * ItemElementName element, inside a wrapper that the caller writes and that FromXml expects the
 * reader to sit on. For the interval, the nested NhRepetition reads and writes its own children
 * inside a Time element.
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
    [XmlName("SaveSettingsType")]
    public class NhSaveSettingsType
        : NhBaseEntity, IEquatable<NhSaveSettingsType>
    {
        /// <summary>
        /// itemField holds a boxed bool or an NhRepetition, depending on the choice FromXml reads.
        /// </summary>
        private SaveSettingsChoice itemElementNameField;
        private object itemField;
        [XmlElement(typeof(bool), ElementName = "AlwaysSave")]
        [XmlElement(typeof(bool), ElementName = "DoNotSave")]
        [XmlElement(typeof(NhRepetition), ElementName = "Time")]
        [XmlChoiceIdentifier("ItemElementName")]
        [XmlName(typeof(bool), "AlwaysSave")]
        [XmlName(typeof(bool), "DoNotSave")]
        [XmlName(typeof(NhRepetition),"Time")]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
        [XmlElement]
        [XmlIgnore]
        [XmlName("ItemElementName")]
        public SaveSettingsChoice ItemElementName
        {
            get { return itemElementNameField; }
            set { itemElementNameField = value; }
        }
        public bool Equals(NhSaveSettingsType other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // object.Equals treats two null Items as equal and otherwise calls Item's own Equals.
            // Boxed bools therefore compare by value, and NhRepetition items by count and unit.
            return (Equals(other.Item, Item)
                    && Equals(other.ItemElementName, ItemElementName));
        }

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
            return Equals(obj as NhSaveSettingsType);
        }

        public override int GetHashCode()
        {
            // A null Item contributes 0, so such an instance hashes to the choice's hash alone.
            return ((Item != null ? Item.GetHashCode() : 0) * 397
                    ^ ItemElementName.GetHashCode());
        }

        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var sr = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(sr);
                while (!((xmlReader.NodeType == XmlNodeType.Element)
                         && ((xmlReader.LocalName.ToLower() != "xml")))
                       && (!xmlReader.EOF)) xmlReader.Read();

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// The reader must sit on the wrapper start element, which NhSaveSettings names Alarm,
        /// NoAlarm or PreAlarm. An empty wrapper leaves Item and the choice unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhSaveSettingsType));
            if ((reader.NodeType != XmlNodeType.Element)
                || (reader.IsEmptyElement)) return;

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
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }
                        nodename = reader.LocalName;
                            
                        if (nameHelper.IsProperty("Item", nodename))
                        {
                            var realProperty = nameHelper.GetPropertyName("Item", nodename);
                            // The label decides how the element is read: as text for the two bool
                            // choices, and as a nested entity for Time.
                            switch (realProperty)
                            {
                                case "AlwaysSave":
                                    elementName = "Item";
                                    convertType = typeof(bool);
                                    valuestring = reader.ReadElementContentAsString();
                                    // bool.Parse accepts True or False in any casing, with
                                    // surrounding whitespace. Other text such as 1 or yes throws
                                    // and is reported as InvalidCast with the text and the bool
                                    // type.
                                    Item = bool.Parse(valuestring);
                                    break;
                                case "DoNotSave":
                                    elementName = "Item";
                                    convertType = typeof(bool);
                                    valuestring = reader.ReadElementContentAsString();
                                    Item = bool.Parse(valuestring);
                                    break;
                                case "Time":
                                    // The new NhRepetition reads up to the Time end tag and leaves
                                    // the reader there, and the else branch below steps past it.
                                    // Its errors arrive already wrapped and pass through the catch
                                    // unchanged.
                                    Item = new NhRepetition();
                                    ((NhRepetition)Item).FromXml(reader);
                                    break;
                            }
                            // The choice follows the element name, so a Time element yields the
                            // Time choice with the NhRepetition as Item.
                            ItemElementName = nameHelper.GetEnumMember<SaveSettingsChoice>(realProperty);
                        }

                        else if (nameHelper.IsProperty("ItemElementName", nodename))
                        {
                            elementName = "ItemElementName";
                            convertType = typeof(SaveSettingsChoice);
                            valuestring = reader.ReadElementContentAsString();
                            // A later ItemElementName element overrides the choice set from the
                            // element name.
                            ItemElementName = nameHelper.GetEnumMember<SaveSettingsChoice>(valuestring);
                        }

                        else
                        {
                            // Any other child aborts with TagNotFound.
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), xmladdition, nodename);
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement)
                             && (reader.LocalName == xmladdition))
                    {
                        // The wrapper's end tag is left for the caller to step past.
                        break;
                    }
                    else
                    {
                        if (reader.EOF)
                        {
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhSaveSettingsType reached.");
                        }

                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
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
        /// A blank class name from the helper throws; otherwise it becomes the root element.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhSaveSettingsType));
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
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhSaveSettingsType));
            nameHelper.GetEnumXmlName<SaveSettingsChoice>(ItemElementName.ToString());
            // With a null Item no choice element is written, yet ItemElementName is still written
            // below. Reading that back sets only the choice and leaves Item as it was.
            switch (ItemElementName)
            {
                case SaveSettingsChoice.AlwaysSave:
                    // Writes the bool text, "True" or "False", which bool.Parse reads back. A
                    // null Item writes no element.
                    if (Item != null)
                    {
                        writer.WriteStartElement("AlwaysSave");
                        writer.WriteValue(Item.ToString());
                        writer.WriteEndElement();
                    }
                    break;
                case SaveSettingsChoice.DoNotSave:
                    if (Item != null)
                    {
                        writer.WriteStartElement("DoNotSave");
                        writer.WriteValue(Item.ToString());
                        writer.WriteEndElement();
                    }
                    break;
                case SaveSettingsChoice.Time:
                    if (Item != null)
                    {
                        // For this choice Item must hold an NhRepetition, or the cast throws
                        // InvalidCastException. The repetition writes its children inside the Time
                        // element.
                        writer.WriteStartElement("Time");
                        ((NhRepetition)Item).ToXml(writer);
                        writer.WriteEndElement();
                    }
                    break;
            }
           
            // Written last, so on read-back it sets the final choice. Its text is the helper's XML
            // name for the member, which the ItemElementName branch of FromXml maps back with
            // GetEnumMember.
            writer.WriteStartElement("ItemElementName");
            writer.WriteValue(nameHelper.GetEnumXmlName<SaveSettingsChoice>(ItemElementName.ToString()));
            writer.WriteEndElement();
        }
    }
}
