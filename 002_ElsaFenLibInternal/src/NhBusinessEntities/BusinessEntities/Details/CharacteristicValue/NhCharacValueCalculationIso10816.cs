/*
 * Holds a machine speed and a machine class from an enumeration named for ISO 10816, and converts
 * both to and from XML. FromXml(reader) dispatches each child element by name, converting the
 * class text through XmlNameHelper's enum lookup and the speed through an invariant-culture double
 * parse. ToXml(writer) performs the reverse conversions, so the speed text does not depend on
 * regional number settings. Equality and hashing cover both fields.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("CharacValueCalculationIso10816")]
    public class NhCharacValueCalculationIso10816 : NhBaseEntity, IEquatable<NhCharacValueCalculationIso10816>
    {
        [XmlElement]
        [XmlName("Speed")]
        public double Speed { get; set; }

        /// <summary>
        /// The attribute lists two spellings that differ only in the case of the ISO prefix, and
        /// ToXml(writer) always writes the first one.
        /// </summary>
        [XmlElement]
        [XmlName("Iso10816MachineClass", "ISO10816MachineClass")]
        public Iso10816MachineClass Iso10816MachineClass { get; set; }

        public bool Equals(NhCharacValueCalculationIso10816 other)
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
            // double.Equals treats NaN as equal to NaN, unlike ==, so an instance whose Speed is
            // NaN still equals itself and its copies.
            return other.Speed.Equals(Speed) && other.Iso10816MachineClass == Iso10816MachineClass;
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
            return Equals(obj as NhCharacValueCalculationIso10816);
        }

        public override int GetHashCode()
        {
            // Evaluates as (Speed hash * 397) ^ class hash because multiplication binds first, and
            // it uses the same two fields as Equals.
            return Speed.GetHashCode() * 397 ^ Iso10816MachineClass.GetHashCode();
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
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationIso10816));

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
                        // Self-closing children are skipped, so <Speed/> keeps the current Speed
                        // instead of failing on an empty number.
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }

                        localName = reader.LocalName;
                        if (nameHelper.IsProperty("Iso10816MachineClass", localName))
                        {
                            memberName = "Iso10816MachineClass";
                            expectedMemberType = typeof(Iso10816MachineClass);
                            strValue = reader.ReadElementContentAsString();
                            // The element text becomes an enum member through the helper's lookup;
                            // if that lookup throws, the catch below wraps the error with the
                            // expected type Iso10816MachineClass and the raw text.
                            Iso10816MachineClass = nameHelper.GetEnumMember<Iso10816MachineClass>(strValue);
                        }
                        else
                        {
                            if (nameHelper.IsProperty("Speed", localName))
                            {
                                memberName = "Speed";
                                expectedMemberType = typeof(double);
                                strValue = reader.ReadElementContentAsString();
                                // Parsing does not depend on culture, so "1480.5" gives 1480.5
                                // everywhere, while "1480,5" throws a FormatException, which the
                                // catch wraps as InvalidCast with the member name Speed.
                                Speed = double.Parse(strValue, CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), myLocalName, localName);
                            }
                        }
                    }
                    else
                    {
                        // Ends at this entity's own end tag and leaves the reader there for any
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
                if (e is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), myLocalName, localName, strValue, e, memberName, expectedMemberType);
            }
        }

        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationIso10816));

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

        /// <summary>
        /// Writes the class first and the speed second; FromXml(reader) dispatches by element name,
        /// so it accepts the two children in either order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationIso10816));
            }
            writer.WriteStartElement("Iso10816MachineClass");
            // ToString() gives the enum member's name, which the helper converts to the text
            // written to XML; FromXml(reader) uses GetEnumMember to convert that text back into a
            // member.
            writer.WriteValue(nameHelper.GetEnumXmlName<Iso10816MachineClass>(Iso10816MachineClass.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("Speed");
            // The invariant culture keeps a dot as the decimal separator, matching the parse in
            // FromXml(reader); a Speed of 1480.5 is written as "1480.5".
            writer.WriteValue(Speed.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }
}
