/*
 * Stores one integer delay and converts it to and from XML with the same reading and writing
 * pattern as the other characteristic-value calculation entities. FromXml(string) locates the root
 * element and passes the reader to FromXml(reader), which parses the Delay child with int.Parse.
 * ToXml() wraps the output of ToXml(writer) in a declaration and a root element. Equality and
 * hashing use only Delay.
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
    [XmlName("CharacValueCalculationConditionGuard")]
    public class NhCharacValueCalculationConditionGuard : NhBaseEntity, IEquatable<NhCharacValueCalculationConditionGuard>
    {
        [XmlElement]
        [XmlName("Delay")]
        public int Delay { get; set; }

        public bool Equals(NhCharacValueCalculationConditionGuard other)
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
            // Only the single field is compared, so two guards with the same Delay are equal even
            // when they are different objects.
            return other.Delay == Delay;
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
            return Equals(obj as NhCharacValueCalculationConditionGuard);
        }

        public override int GetHashCode()
        {
            // For an int the hash is the value itself, so equal delays always hash alike.
            return Delay.GetHashCode();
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
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationConditionGuard));

            // With a self-closing root, or with an empty or element-less document, Delay keeps its
            // previous value, which is 0 for a new instance.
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
                        // An empty <Delay/> element is skipped and does not reset Delay to 0.
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }

                        localName = reader.LocalName;
                        if (nameHelper.IsProperty("Delay", localName))
                        {
                            memberName = "Delay";
                            expectedMemberType = typeof(int);
                            strValue = reader.ReadElementContentAsString();
                            // int.Parse uses the current culture and accepts only whole numbers in
                            // int range. For example, "250" gives 250, while "2.5" or "3000000000"
                            // throws, and the catch below turns that into an InvalidCast error
                            // carrying the member name Delay, the raw text and typeof(int).
                            Delay = int.Parse(strValue);
                        }
                        else
                        {
                            throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), myLocalName, localName);
                        }
                    }
                    else
                    {
                        // Reaching the root's end tag ends the loop with the reader still on it,
                        // so an enclosing parser can continue from that point.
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

        /// <summary>
        /// Produces a declaration followed by the helper's root element around a single Delay
        /// child; an empty result string becomes null.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationConditionGuard));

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
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationConditionGuard));
            }
            writer.WriteStartElement("Delay");
            // The value is written as text from ToString(), and int.Parse in FromXml(reader) reads
            // it back to the same number under the same culture.
            writer.WriteValue(Delay.ToString());
            writer.WriteEndElement();
        }
    }
}
