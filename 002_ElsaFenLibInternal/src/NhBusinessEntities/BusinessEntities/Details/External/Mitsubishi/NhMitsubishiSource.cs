/*
 * Pairs a start register string with a MitsubishiRegisterData value and converts the pair to and
 * from XML. FromXml(string) finds the root element and hands it to FromXml(reader). That method
 * walks the root's children by name, stores the register text as is and resolves the data type
 * through XmlNameHelper's enum lookup. ToXml() writes a named root around the two children that
 * ToXml(writer) always emits. Equals and GetHashCode both use the two fields.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi
{
    /// <summary>
    /// Serializable entity whose root element name is the XmlName alias on the class.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://welsavo-services.de/synergia/")]
    [XmlName("MitsubishiSource")]
    public class NhMitsubishiSource : NhBaseEntity, IEquatable<NhMitsubishiSource>, INhExternalSourceDetails
    {
        #region Properties

        /// <summary>
        /// Stored and written as plain text, with no validation.
        /// </summary>
        [XmlElement]
        [XmlName("StartRegister")]
        public string StartRegister { get; set; }

        /// <summary>
        /// A non-nullable enum, so it is always written. A fresh instance whose DataType element is
        /// missing or self-closing keeps the enum's default value.
        /// </summary>
        [XmlElement]
        [XmlName("DataType")]
        public MitsubishiRegisterData DataType { get; set; }

        #endregion

        public bool Equals(NhMitsubishiSource other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Static object.Equals handles a null StartRegister on either side. DataType is
            // compared as a boxed enum value.
            return Equals(other.StartRegister, StartRegister) && Equals(other.DataType, DataType);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The as cast turns anything that is not an NhMitsubishiSource into null, which the
            // typed Equals rejects. Unlike an exact GetType check, it lets an instance of a
            // derived type reach the field comparison.
            return Equals(obj as NhMitsubishiSource);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the 397 multiplication wrap on overflow. A null StartRegister
                // contributes 0, so equal instances hash alike.
                return ((StartRegister != null ? StartRegister.GetHashCode() : 0) * 397) ^ DataType.GetHashCode();
            }
        }

        #region XML

        /// <summary>         
        /// Initializes object from xml string.
        /// </summary>
        /// <param name="xml">Xml string to read from.</param>
        /// <exception cref="NhXmlReaderException">Thrown, if NhXmlReader parse or create exception occures.</exception>
        public override void FromXml(string xml)
        {
            // Blank input leaves the object as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // Skips leading non-element nodes and any element named xml in any case, to reach
                // the root element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") &&
                       !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>         
        /// Initializes object from xml reader.
        /// </summary>
        /// <param name="reader">xml reader.</param>
        /// <exception cref="NhXmlReaderException">Thrown, if NhXmlReader parse or create exception occures.</exception>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiSource));

            // Only a non-empty root element is parsed. A self-closing one changes nothing.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currNodeName = reader.LocalName;
                var currValue = string.Empty;
                // Kept so the loop can recognise the root's closing tag.
                var currClassNodeName = reader.LocalName;
                var currPropertyName = string.Empty;
                Type currPropertyType = null;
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
                                currNodeName = reader.LocalName;

                                // Children are matched by name, so DataType and StartRegister may
                                // arrive in either order.
                                if (nameHelper.IsProperty("DataType", currNodeName))
                                {
                                    currPropertyName = "DataType";
                                    currPropertyType = typeof(MitsubishiRegisterData);
                                    currValue = reader.ReadElementContentAsString();
                                    // The helper maps the element text to a MitsubishiRegisterData
                                    // member. If that throws anything other than
                                    // NhXmlReaderException, the catch below wraps it as
                                    // InvalidCast, naming DataType as the property.
                                    DataType = nameHelper.GetEnumMember<MitsubishiRegisterData>(currValue);
                                    continue;
                                }

                                if (nameHelper.IsProperty("StartRegister", currNodeName))
                                {
                                    currPropertyName = "StartRegister";
                                    currPropertyType = typeof(string);
                                    currValue = reader.ReadElementContentAsString();
                                    StartRegister = (string)currValue;
                                    continue;
                                }

                                // A non-empty child with an unknown name stops the parse.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                    this.GetType(),
                                    currClassNodeName,
                                    currNodeName);
                            }
                            // Reached only for self-closing children, which are skipped without
                            // changing their property.
                            reader.Read();
                        }
                        else
                        {
                            // Stops on the root's end tag and leaves the reader on it for any
                            // enclosing parser.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currClassNodeName)
                            {
                                break;
                            }

                            if (reader.EOF)
                            {
                                throw new
                                    Exception(
                                        "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi.NhMitsubishiSource reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException propagates unchanged. Other exceptions are wrapped with
                    // the tracked tag, value and property.
                    if (e is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currClassNodeName,
                        currNodeName, currValue, e, currPropertyName, currPropertyType);
                }
            }
        }

        /// <summary>         
        /// Initializes xml string from object.
        /// </summary>
        /// <returns>Xml string.</returns>
        /// <exception cref="NhXmlReaderException">Thrown, if xmlWriter create or write exception occures.</exception>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiSource));

            var classAlias = nameHelper.GetXmlClassname();
            // Serialization is refused when the helper yields no class alias.
            if (string.IsNullOrWhiteSpace(classAlias))
            {
                throw new NhXmlReaderException(this.GetType(), classAlias);
            }

            var sb = new StringBuilder();
            string xml;

            using (var writer = XmlWriter.Create(sb))
            {
                // The root start and end tags wrap the body that ToXml(writer) produces.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            xml = sb.ToString();

            if (string.IsNullOrWhiteSpace(xml))
            {
                // A blank result is returned as null.
                return null;
            }

            return xml;
        }

        /// <summary>         
        /// Writes object as xml string to given xml writer.
        /// </summary>
        /// <param name="writer">xml writer.</param>
        /// <param name="nameHelper">xml name helper for element and property names. If null, no qualified name will be written.</param>          
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMitsubishiSource));
            }

            // DataType is written first, as the helper's XML name for the enum member's ToString
            // text. The order does not matter to FromXml, which matches children by name.
            writer.WriteStartElement("DataType");
            writer.WriteValue(nameHelper.GetEnumXmlName<MitsubishiRegisterData>(this.DataType.ToString()));
            writer.WriteEndElement();

            writer.WriteStartElement("StartRegister");
            // StartRegister is written unconditionally, whether or not it is null.
            writer.WriteValue(this.StartRegister);
            writer.WriteEndElement();
        }

        #endregion


    }
}
