/*
 * Holds one measurement flag, ChangeCharValsOnValidationFail, and converts it to and from XML by
 * hand. FromXml(string) moves a reader to the first real element and passes it to
 * FromXml(XmlReader). That method walks the children of that element and parses each known one
 * into its property. ToXml() builds a whole document around the child element written by
 * ToXml(XmlWriter, ...), so its output can be read back by FromXml(string). Equality and hashing
 * both depend on the flag alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device 
{
    /// <summary>
    /// Class for Device Settings related to measurement.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MeasurementSettings")]
    public class NhMeasurementSettings : NhBaseEntity, IEquatable<NhMeasurementSettings> 
    {
        /// <summary>
        /// Activation of Measured value adjustment if the value is not valid.
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeCharValsOnValidationFail")]
        public bool ChangeCharValsOnValidationFail { get; set; }

        #region IEquatable<NhMeasurementSettings>

        /// <summary>
        /// Two instances with the same flag value are equal; a null argument gives false, and an
        /// early true from == skips the field comparison.
        /// </summary>
        public bool Equals(NhMeasurementSettings other) 
        {
            if (other == null) 
            {
                return false;
            }

            if (this == other) 
            {
                return true;
            }

            return (other.ChangeCharValsOnValidationFail.Equals(ChangeCharValsOnValidationFail));
        }
        #endregion

        /// <summary>
        /// Delegates to the typed Equals; an argument of any other type becomes null through the as
        /// cast and so compares unequal.
        /// </summary>
        public override bool Equals(object obj) 
        {
            // If parameter is null return false.
            if (obj == null) 
            {
                return false;
            }

            if (this == obj) 
            {
                return true;
            }

            return Equals(obj as NhMeasurementSettings);
        }

        public override int GetHashCode() 
        {
            // Equals looks only at the flag and so does this hash, so equal instances hash alike.
            return ChangeCharValsOnValidationFail.GetHashCode();
        }

        #region XmlDocument

        /// <summary>
        /// Loads and initializes the entity from XML format.
        /// Notes:    The Outer element and tag will be ignored in case of deserialization
        ///           to ensure the unmarshalling of IDs referenced in sub-entities.
        ///           The request must at least contain the unique or primary keys.
        ///           Calls FromXml(reader).
        /// </summary>
        /// <param name="xml">XML string</param>
        public override void FromXml(string xml) 
        {
            // Null, empty or whitespace input leaves the current property value untouched rather
            // than throwing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Advances past the declaration, comments and whitespace to the first element. An
                // element named xml in any casing is also stepped into, so for a wrapper such as
                // <xml><MeasurementSettings>… the reader lands on the inner element. If the text
                // holds no element, the loop stops at EOF and FromXml(reader) returns without
                // changes.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Unmarshalls the given XML stream to the appropriate class properties.
        /// Notes:    The Outer element and tag will be ignored in case of deserialization
        ///           to ensure the unmarshalling of IDs referenced in sub-entities.
        ///           The request must at least contain the unique or primary keys.
        /// </summary>
        /// <param name="reader">Opened XmlReader object of xml-string.</param>
        public override void FromXml(XmlReader reader) 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhMeasurementSettings));

            // The reader must sit on the entity's own start element; in any other position, or for
            // a self-closing element, nothing is read.
            if (reader.NodeType != XmlNodeType.Element) 
            {
                return;
            }

            if (reader.IsEmptyElement) 
            {
                return;
            }

            string localName = reader.LocalName;
            string txt = string.Empty;
            // The name of the start element is kept so the loop can stop at its matching end tag,
            // where the reader is left for the caller.
            string upperMostTag = reader.LocalName;
            string fromxmlProp = string.Empty;
            Type expectedXmlType = null;
            
            try 
            {
                // Go to next element
                reader.Read();

                // Skip whitespaces
                while (reader.NodeType == XmlNodeType.Whitespace) 
                {
                    reader.Read();
                }

                while (!reader.EOF) 
                {
                    if (reader.NodeType == XmlNodeType.Element) 
                    {
                        // Self-closing children such as <ChangeCharValsOnValidationFail/> are
                        // stepped over and leave the property at its prior value.
                        if (!reader.IsEmptyElement) 
                        {
                            localName = reader.LocalName;

                            #region bool //ChangeCharValsOnValidationFail

                            if ( helper.IsProperty("ChangeCharValsOnValidationFail", localName) ) 
                            {
                                fromxmlProp = "ChangeCharValsOnValidationFail";
                                expectedXmlType = typeof(bool);

                                txt = reader.ReadElementContentAsString(); // Do not use AsBoolean. '0' becomes 'false'. '1' becomes 'true'.
                                // bool.Parse accepts True or False in any casing, which covers
                                // what ToXml writes. Other text such as 0 or 1 throws a
                                // FormatException, which the catch below turns into an InvalidCast
                                // error for this property.
                                ChangeCharValsOnValidationFail = bool.Parse(txt);
                            }
                            #endregion
                            else 
                            {
                                // Any non-empty child whose name the helper does not map to the
                                // property is rejected rather than ignored.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), upperMostTag, localName);
                            }
                        }
                        else 
                        {
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == upperMostTag) 
                    {
                        return;
                    }
                    else if (reader.EOF) 
                    {
                        throw new Exception("End of File in from xml method of " + typeof(NhMeasurementSettings).FullName + " reached.");
                    }
                    else 
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex) 
            {
                // Errors already raised as NhXmlReaderException pass through unchanged. Anything
                // else, such as a parse failure, is wrapped with the outer tag, the current child
                // name, the last text read, the property name and the expected type.
                if (ex is NhXmlReaderException) 
                {
                    throw;
                }
                else 
                {
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), upperMostTag, localName, txt, ex, fromxmlProp, expectedXmlType);
                }
            }
            return;
        }

        public override string ToXml() 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhMeasurementSettings));
            string classname = helper.GetXmlClassname();
            // The class name comes from the type's XmlName through the helper; without one the
            // document could not get a root element, so an error is thrown.
            if (string.IsNullOrWhiteSpace(classname)) 
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder xml = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(xml)) 
            {
                // Writes the XML declaration first, then opens a root element named after the
                // class name; ToXml(writer) fills in the children before it is closed.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(helper.GetXmlClassname());
                ToXml(xmlWriter, null);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string x = xml.ToString();
            if (string.IsNullOrWhiteSpace(x)) 
            {
                return null;
            }
            return x;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) 
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMeasurementSettings));
            }

            #region bool //ChangeCharValsOnValidationFail
            writer.WriteStartElement("ChangeCharValsOnValidationFail");
            // The bool is written as True or False, the forms that bool.Parse reads back in
            // FromXml.
            writer.WriteValue(ChangeCharValsOnValidationFail.ToString());
            writer.WriteEndElement();
            #endregion
        }

        #endregion
    }
}
