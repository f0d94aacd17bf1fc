/*
 * Holds the oil type and the NhOilTemperatureOverrunMode setting for an oil temperature overrun
 * calculation, and moves both to and from XML. ToXml() writes a declaration and a root element
 * named by the class's XmlName attribute, then ToXml(XmlWriter) fills in an OilType and a Mode
 * child. FromXml(string) moves to that root and hands the reader to FromXml(XmlReader), which
 * reads the children back by name in any order. Equality compares both properties, while the hash
 * uses only OilType.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = Constants.XML_NAMESPACE)]
    [XmlName("CharacValueCalculationOilTemperatureOverrun")]
    public class NhCharacValueCalculationOilTemperatureOverrun : NhBaseEntity, IEquatable<NhCharacValueCalculationOilTemperatureOverrun>
    {
        #region Properties
        [XmlElement]
        [XmlName("OilType")]
        public string OilType { get; set; }

        /// <summary>
        /// Mode which calculation should be used if the oil change was repleated
        /// </summary>
        [XmlElement]
        [XmlName("Mode")]
        public NhOilTemperatureOverrunMode Mode { get; set; }
        #endregion

        #region IEquatable
        /// <summary>
        /// Strings compare by value with ==, so two null OilType values count as equal here.
        /// </summary>
        public bool Equals(NhCharacValueCalculationOilTemperatureOverrun other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // OilType and Mode together decide equality.
            return OilType == other.OilType && Mode == other.Mode;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // An exact runtime type match is required, so a derived-type instance never equals one
            // of this type, even with the same values.
            if (obj.GetType() != GetType())
                return false;

            return Equals((NhCharacValueCalculationOilTemperatureOverrun)obj);
        }

        /// <summary>
        /// Only OilType feeds the hash. Equal objects still get equal hashes because Equals also
        /// requires equal OilType, but objects that differ only in Mode collide.
        /// </summary>
        public override int GetHashCode()
        {
            if (OilType == null) { return 0; }
            return OilType.GetHashCode();
        }
        #endregion

        #region Serialize/Deserialize Methods
        #region XML
        #region FromXml
        public override void FromXml(string xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
                return;

            using (var textReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(textReader);

                // Skips the XML declaration, whitespace and other non-element nodes, and also any
                // element named "xml" in any letter case. On the output of ToXml() the reader
                // stops on the CharacValueCalculationOilTemperatureOverrun root.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of the enclosing element and reads its children
        /// until the matching end tag. If the reader is on an empty element or on a node that is
        /// not an element, the object stays unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTemperatureOverrun));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                String readerLocalName = reader.LocalName;
                String stringValue = String.Empty;
                // tag keeps the enclosing element's name, because the loop ends only on an end
                // element with this local name.
                String tag = reader.LocalName;
                String fieldName = String.Empty;
                Type fieldType = null;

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
                                readerLocalName = reader.LocalName;

                                // IsProperty compares the child's name with the name mapped for
                                // the property. ReadElementContentAsString then leaves the reader
                                // past the child's end tag, so these branches need no extra Read.
                                if (nameHelper.IsProperty("OilType", readerLocalName))
                                {
                                    fieldName = "OilType";
                                    fieldType = typeof(string);
                                    stringValue = reader.ReadElementContentAsString();
                                    OilType = stringValue;
                                }
                                else if (nameHelper.IsProperty("Mode", readerLocalName))
                                {
                                    fieldName = "Mode";
                                    fieldType = typeof(NhOilTemperatureOverrunMode);
                                    stringValue = reader.ReadElementContentAsString();
                                    // GetEnumMember maps the XML text back to a mode member. If it
                                    // throws, the catch below reports InvalidCast with fieldName
                                    // Mode and the raw text.
                                    Mode = nameHelper.GetEnumMember<NhOilTemperatureOverrunMode>(stringValue);
                                }
                                else
                                {
                                    // A child name that matches neither property aborts the read
                                    // with TagNotFound, naming the enclosing tag and the unknown
                                    // child.
                                    throw new Exceptions.NhXmlReaderException(
                                        Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(),
                                        tag,
                                        readerLocalName);
                                }
                            }
                            else
                            {
                                // An empty child such as <Mode/> is stepped over, so its property
                                // keeps its current value.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.LocalName == tag)
                                {
                                    return;
                                }
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of " +
                                    "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities." +
                                    "Details.CharacteristicValue..NhCharacValueCalculationOilTemperatureOverrun reached.");
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions of the library's own type, such as TagNotFound, pass through
                    // unchanged. Any other failure is wrapped as InvalidCast together with the
                    // last field name, field type and text read.
                    if (e is Exceptions.NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new Exceptions.NhXmlReaderException(
                        Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                        GetType(),
                        tag,
                        readerLocalName,
                        stringValue,
                        e, fieldName, fieldType);
                }
            }
        }
        #endregion

        #region ToXml
        #region Complete
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTemperatureOverrun));

            string XmlClassName = nameHelper.GetXmlClassname();
            // A blank XmlName would give a root element with no name, so serialization stops here.
            if (String.IsNullOrWhiteSpace(XmlClassName))
            {
                throw new Exceptions.NhXmlReaderException(
                    GetType(),
                    XmlClassName);
            }
            var stringBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // Given the name "xml", the writer emits this as the XML declaration, which
                // FromXml(string) skips.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = stringBuilder.ToString();

            if (String.IsNullOrWhiteSpace(xml))
                return null;

            return xml;
        }

        #endregion

        #region ToXmlWoChid
        /// <summary>
        /// Writes only the child elements. The caller must already have opened the enclosing
        /// element and must close it afterwards, as ToXml() does.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTemperatureOverrun));
            }

            writer.WriteStartElement("OilType");
            writer.WriteValue(OilType);
            writer.WriteEndElement();

            writer.WriteStartElement("Mode");
            // Mode is written as the XML name that GetEnumXmlName returns for the member's name,
            // the counterpart of GetEnumMember in FromXml.
            writer.WriteValue(nameHelper.GetEnumXmlName<NhOilTemperatureOverrunMode>(Mode.ToString()));
            writer.WriteEndElement();
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
