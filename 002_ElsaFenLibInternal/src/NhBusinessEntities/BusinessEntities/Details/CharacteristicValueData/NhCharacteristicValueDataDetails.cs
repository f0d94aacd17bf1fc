/*
 * Carries four alarm limits, plus an optional speed and velocity flag, for a characteristic value,
 * with value equality and a hand-written XML round trip. ToXml() writes a declaration and a root
 * element, then ToXml(writer) emits one child element per value. FromXml(string) skips to the
 * first element and hands the reader to FromXml(reader), which walks the children and sets the
 * matching properties. Both directions format and parse numbers with the invariant culture and
 * round Speed to six decimals on both sides. Reading sets only the properties whose elements
 * appear, so it fills an existing instance rather than resetting it.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData
{
    /// <summary>
    /// Equals and GetHashCode both cover all six values, so instances that compare equal also hash
    /// alike.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("CharacteristicValueDataDetails")]
    public class NhCharacteristicValueDataDetails : NhBaseEntity, IEquatable<NhCharacteristicValueDataDetails>
    {
        [XmlElement]
        [XmlName(nameof(MainAlarm))]
        public double MainAlarm { get; set; }

        [XmlElement]
        [XmlName(nameof(PreAlarm))]
        public double PreAlarm { get; set; }

        [XmlElement]
        [XmlName(nameof(LowerPreAlarm))]
        public double LowerPreAlarm { get; set; }

        [XmlElement]
        [XmlName(nameof(LowerMainAlarm))]
        public double LowerMainAlarm { get; set; }

        /// <summary>
        /// Null means no speed: ToXml then writes no Speed element, and reading a Speed element
        /// with only whitespace content yields null again.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(Speed))]
        public double? Speed { get; set; }

        /// <summary>
        /// Whether the value is a velocity; false for a value kept as acceleration, null when it
        /// is not known. ToXml omits it when null.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(Velocity))]
        public bool? Velocity { get; set; }

        /// <summary>
        /// Compares all six values. A null argument gives false, and the same reference gives true
        /// without comparing fields.
        /// </summary>
        public bool Equals(NhCharacteristicValueDataDetails other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // double.Equals treats NaN as equal to NaN, unlike ==. The nullable comparisons treat
            // two nulls as equal and a null against a value as unequal.
            return other.MainAlarm.Equals(MainAlarm)
                && other.PreAlarm.Equals(PreAlarm)
                && other.LowerPreAlarm.Equals(LowerPreAlarm)
                && other.Speed.Equals(Speed)
                && other.Velocity.Equals(Velocity)
                && other.LowerMainAlarm.Equals(LowerMainAlarm);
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

            // An object of another type becomes null through the as cast, so the typed Equals
            // returns false for it.
            return Equals(obj as NhCharacteristicValueDataDetails);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow, and unchecked lets it wrap instead of throwing in a
            // checked build.
            unchecked
            {
                int hashCode = this.MainAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ this.PreAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ this.LowerPreAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ this.LowerMainAlarm.GetHashCode();
                // A missing Speed or Velocity adds 0, in line with Equals treating two nulls as
                // equal.
                hashCode = (hashCode * 397) ^ (this.Speed.HasValue ? this.Speed.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Velocity.HasValue ? this.Velocity.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// A null, empty or whitespace string returns at once and leaves every property as it was.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var read = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(read);
                // Skips the XML declaration and any other leading non-element nodes; a node whose
                // name lowercases to xml is passed over even if it is an element. On input with no
                // element the loop stops at EOF, and FromXml(reader) then returns without change.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this entity's start element and consumes everything up to the
        /// matching end element. Children may come in any order, and a value whose element is
        /// absent keeps its previous value.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueDataDetails));
            // A reader not on an element, or on a self-closing root, changes nothing.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            string readerName = reader.LocalName;
            string readValue = string.Empty;
            // The root name is kept so the loop can stop at its own closing tag. readerName,
            // readValue, propertyName and propertyType track the last child for the error report
            // in the catch block.
            string eleName = reader.LocalName;
            string propertyName = string.Empty;
            Type propertyType = null;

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
                            readerName = reader.LocalName;
                            if (nameHelper.IsProperty(nameof(NhCharacteristicValueDataDetails.LowerPreAlarm), readerName))
                            {
                                propertyName = nameof(NhCharacteristicValueDataDetails.LowerPreAlarm);
                                propertyType = typeof(double);
                                // ReadElementContentAsString returns the text and moves the reader
                                // past the child's end tag, so no extra Read is needed after a
                                // match. A child holding nested elements makes it throw, and the
                                // catch block turns that into InvalidCast.
                                readValue = reader.ReadElementContentAsString();
                                // For the four limits, blank or non-numeric text fails in
                                // double.Parse and is reported as InvalidCast.
                                this.LowerPreAlarm = double.Parse(readValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(NhCharacteristicValueDataDetails.LowerMainAlarm), readerName))
                            {
                                propertyName = nameof(NhCharacteristicValueDataDetails.LowerMainAlarm);
                                propertyType = typeof(double);
                                readValue = reader.ReadElementContentAsString();
                                this.LowerMainAlarm = double.Parse(readValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(NhCharacteristicValueDataDetails.MainAlarm), readerName))
                            {
                                propertyName = nameof(NhCharacteristicValueDataDetails.MainAlarm);
                                propertyType = typeof(double);
                                readValue = reader.ReadElementContentAsString();
                                this.MainAlarm = double.Parse(readValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(NhCharacteristicValueDataDetails.PreAlarm), readerName))
                            {
                                propertyName = nameof(NhCharacteristicValueDataDetails.PreAlarm);
                                propertyType = typeof(double);
                                readValue = reader.ReadElementContentAsString();
                                this.PreAlarm = double.Parse(readValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(NhCharacteristicValueDataDetails.Speed), readerName))
                            {
                                propertyName = nameof(NhCharacteristicValueDataDetails.Speed);
                                propertyType = typeof(double);
                                readValue = reader.ReadElementContentAsString();
                                // Speed is rounded on read as on write: text 1.23456789 becomes
                                // 1.234568, and whitespace-only text becomes null.
                                this.Speed = string.IsNullOrWhiteSpace(readValue) ? (double?)null : Math.Round(double.Parse(readValue, CultureInfo.InvariantCulture), 6);
                            }
                            else if (nameHelper.IsProperty(nameof(NhCharacteristicValueDataDetails.Velocity), readerName))
                            {
                                propertyName = nameof(NhCharacteristicValueDataDetails.Velocity);
                                propertyType = typeof(bool);
                                readValue = reader.ReadElementContentAsString();
                                // bool.Parse ignores case and surrounding whitespace, so True,
                                // true and false all read; any other text raises InvalidCast.
                                this.Velocity = string.IsNullOrWhiteSpace(readValue) ? (bool?)null : bool.Parse(readValue);
                            }
                            else
                            {
                                // An unknown child name stops the read with TagNotFound instead of
                                // being skipped.
                                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), eleName, readerName, "", null, "", null);
                            }
                        }
                        else
                        {
                            // A self-closing child such as <Speed/> is stepped over, and its
                            // property keeps its prior value.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == eleName)
                    {
                        // Reached the root's own closing tag; the reader is left on it for the
                        // caller.
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors already of the reader exception type, such as TagNotFound, pass through
                // unchanged.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }

                // Anything else, such as a FormatException from parsing or an XmlException from
                // malformed input, is wrapped as InvalidCast with the element names, the last text
                // read and the property being set.
                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), eleName, readerName, readValue, ex, propertyName, propertyType);
            }
        }

        /// <summary>
        /// Throws when the helper yields no class name. Otherwise it returns the whole document as
        /// a string, declaration included, rooted at that name.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueDataDetails));
            string classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder xmlstring = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(xmlstring))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // The overload below writes only the children, so the root start and end must
                // surround this call.
                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string returnValue = xmlstring.ToString();
            if (string.IsNullOrWhiteSpace(returnValue))
            {
                return null;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes only child elements into whatever element the writer has open, so the caller must
        /// open and close the root. Element names come from nameof, so renaming a property changes
        /// the name written.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueDataDetails));
            }

            // The four limits are always written, in this fixed order, with the invariant culture
            // so the decimal separator is a dot.
            writer.WriteStartElement(nameof(NhCharacteristicValueDataDetails.LowerPreAlarm));
            writer.WriteValue(this.LowerPreAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(NhCharacteristicValueDataDetails.LowerMainAlarm));
            writer.WriteValue(this.LowerMainAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(NhCharacteristicValueDataDetails.MainAlarm));
            writer.WriteValue(this.MainAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(NhCharacteristicValueDataDetails.PreAlarm));
            writer.WriteValue(this.PreAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            if (this.Speed != null)
            {
                writer.WriteStartElement(nameof(NhCharacteristicValueDataDetails.Speed));
                // Rounding to six decimals matches the read side, so 2.0000004 is written as 2.
                writer.WriteValue(Math.Round((double)this.Speed, 6).ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.Velocity != null)
            {
                writer.WriteStartElement(nameof(NhCharacteristicValueDataDetails.Velocity));
                // Written in lowercase by hand; bool.Parse reads either case back.
                writer.WriteValue(this.Velocity.Value ? "true" : "false");
                writer.WriteEndElement();
            }
        }
    }
}
