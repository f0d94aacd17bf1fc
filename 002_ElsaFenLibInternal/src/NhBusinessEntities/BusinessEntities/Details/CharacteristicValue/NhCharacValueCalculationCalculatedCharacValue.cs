/*
 * Wraps a single calculated value, either an alarm formula or a numeric formula, in the untyped
 * Item property, and serializes it to and from XML. When reading, the name of each child element
 * tells FromXml(reader) which formula type to create, and the new object then parses itself from
 * the same reader. When writing, ToXml(writer) emits a wrapper element named after Item's runtime
 * type and lets the formula write its own fields inside it. Equality and hashing defer to the
 * formula that is held.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("CharacValueCalculationCalculatedCharacValue")]
    public class NhCharacValueCalculationCalculatedCharacValue : NhBaseEntity, IEquatable<NhCharacValueCalculationCalculatedCharacValue>
    {
        /// <summary>
        /// The two XmlName entries map the element names AlarmFormula and NumericFormula to the two
        /// formula types; ToXml(writer) writes nothing for an Item of any other type.
        /// </summary>
        [XmlElement(typeof(NhCharacValueCalculationAlarmFormula), ElementName = "AlarmFormula")]
        [XmlElement(typeof(NhCharacValueCalculationNumericFormula), ElementName = "NumericFormula")]
        [XmlName(typeof(NhCharacValueCalculationAlarmFormula), "AlarmFormula")]
        [XmlName(typeof(NhCharacValueCalculationNumericFormula), "NumericFormula")]
        public object Item { get; set; }

        public bool Equals(NhCharacValueCalculationCalculatedCharacValue other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                //Same object
                return true;
            }
            // Static object.Equals calls the held formula's own Equals override, so two wrappers
            // are equal when their formulas hold equal values; two null items also count as equal.
            return Equals(other.Item, Item);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                //Same object
                return true;
            }
            return Equals(obj as NhCharacValueCalculationCalculatedCharacValue);
        }

        public override int GetHashCode()
        {
            // Uses the formula's value-based hash, which keeps it in step with Equals; a null Item
            // hashes to 0.
            return Item == null ? 0 : Item.GetHashCode();
        }

        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationCalculatedCharacValue));

            // A self-closing root leaves Item as it was, including any value set earlier.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }
            string localName = reader.LocalName;
            string strValue = string.Empty;
            string myLocalName = reader.LocalName;
            string memberName = string.Empty;
            Type expectedMemberType = null;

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
                        // A self-closing child such as <AlarmFormula/> is stepped over, so Item
                        // keeps its previous value instead of becoming an empty formula.
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }

                        localName = reader.LocalName;
                        if (nameHelper.IsProperty("Item", localName))
                        {
                            // GetPropertyName tells which of the two mapped names matched. A new
                            // instance is created each time, so a second formula element replaces
                            // the first.
                            switch (nameHelper.GetPropertyName("Item", localName))
                            {
                                case "AlarmFormula":
                                    // The nested parser starts on the child's start tag and
                                    // returns with the reader on that child's end tag, for example
                                    // </AlarmFormula>. That name differs from this root's name, so
                                    // the else branch below reads past it and the loop continues.
                                    Item = new NhCharacValueCalculationAlarmFormula();
                                    ((NhCharacValueCalculationAlarmFormula)Item).FromXml(reader);
                                    break;
                                case "NumericFormula":
                                    Item = new NhCharacValueCalculationNumericFormula();
                                    ((NhCharacValueCalculationNumericFormula)Item).FromXml(reader);
                                    break;
                            }
                        }
                        else
                        {
                            throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), myLocalName, localName);
                        }
                    }
                    else
                    {
                        // Stops at this entity's own end tag and leaves the reader on it for any
                        // enclosing parser.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == myLocalName)
                        {
                            break;
                        }
                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + GetType().FullName + " reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the nested formula parser, including its TagNotFound errors,
                // propagate unchanged. memberName and strValue are never assigned in this method,
                // so a wrapped error reports them as empty.
                if (e is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), myLocalName, localName, strValue, e, memberName, expectedMemberType);
            }
        }

        /// <summary>
        /// Returns a standalone document with a declaration and a root element named by the helper.
        /// If Item is null or of neither formula type, the root is written with no children.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationCalculatedCharacValue));

            string classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter xw = XmlWriter.Create(sb))
            {
                //write header
                xw.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xw.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(xw);
                xw.WriteEndElement();
                xw.WriteEndDocument();
            }
            return string.IsNullOrWhiteSpace(sb.ToString()) ? null : sb.ToString();
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationCalculatedCharacValue));
            }
            // A matching formula gets a wrapper element whose name FromXml(reader) maps back to
            // the same type. The formula writes its fields inside that wrapper, because its
            // ToXml(writer) writes only child elements.
            if (Item is NhCharacValueCalculationAlarmFormula && Item != null)
            {
                writer.WriteStartElement("AlarmFormula");
                ((NhCharacValueCalculationAlarmFormula)Item).ToXml(writer, null);
                writer.WriteEndElement();
            }
            if (Item is NhCharacValueCalculationNumericFormula && Item != null)
            {
                writer.WriteStartElement("NumericFormula");
                ((NhCharacValueCalculationNumericFormula)Item).ToXml(writer, null);
                writer.WriteEndElement();
            }
        }
    }
}
