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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device 
{
    /// <summary>
    /// An entity with no properties: it serialises to an empty wrapper, and reading accepts only
    /// empty or self-closing children. There is no Equals override, so comparison is by reference.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Rs485Settings")]
    public class NhRs485Settings : NhBaseEntity 
    {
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
            // Null, empty or whitespace input does nothing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Skips to the first element that is not named "xml". That element becomes the
                // wrapper whose end tag stops FromXml(reader).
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
            XmlNameHelper helper = new XmlNameHelper(typeof(NhRs485Settings));

            // On a non-element node or a self-closing wrapper, this returns at once.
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
                        // No child tag is known here, so any non-empty child element throws
                        // TagNotFound. Self-closing children are stepped over.
                        if (!reader.IsEmptyElement) 
                        {
                            localName = reader.LocalName;

                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), upperMostTag, localName);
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
                        throw new Exception("End of File in from xml method of " + typeof(NhRs485Settings).FullName + " reached.");
                    }
                    else 
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex) 
            {
                // TagNotFound is passed on unchanged. Any other failure is wrapped as InvalidCast,
                // with empty property and type details because nothing was being parsed.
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

        /// <summary>
        /// Produces only the declaration and an empty wrapper element named by the XmlName
        /// attribute. FromXml accepts this without error.
        /// </summary>
        public override string ToXml() 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhRs485Settings));
            string classname = helper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname)) 
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder xml = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(xml)) 
            {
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

        /// <summary>
        /// Writes no children, so output from this method always reads back without error.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) 
        {
        }
        #endregion
    }
}
