/*
 * Holds the OPC UA data type chosen for an external source and converts it to and from XML as a
 * DataType child element. FromXml(string) moves a reader onto the root element, and
 * FromXml(XmlReader) reads the children, mapping the DataType text to an OpcuaData member through
 * XmlNameHelper. ToXml() writes the root element and lets ToXml(XmlWriter, ...) write the DataType
 * element, using the helper's text for the member. Equality and the hash code both rest on
 * DataType alone.
 */
#region

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA
{
    /// <summary>
    /// This is the source NH class for the OPCUA.xml.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OPCUA")]
    public class NhOpcuaSource : NhBaseEntity, IEquatable<NhOpcuaSource>, INhExternalSourceDetails
    {
        /// <summary>
        /// The opcua data
        /// </summary>
        [XmlElement]
        [XmlName("DataType")]
        public OpcuaData DataType { get; set; }

        /// <summary>
        /// Tests this instance for equality with the given instance.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(NhOpcuaSource other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // The static object.Equals boxes both enum values and compares them, so two instances
            // match when their DataType members are equal.
            return Equals(other.DataType, DataType);
        }

        /// <summary>
        /// Tests this instance for equality with the given instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // The as-cast yields null for objects that are not NhOpcuaSource, and the typed
            // overload turns that into false.
            return Equals(obj as NhOpcuaSource);
        }

        /// <summary>
        /// Gets the hash code of this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashing the same field that Equals compares keeps equal instances on equal hash
            // codes.
            return DataType.GetHashCode();
        }

        /// <summary>
        /// Fills the instance from xml-String.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null or blank input leaves DataType at its current value.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, comments and any element named xml in any case, so the
                // reader overload starts on the root element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") &&
                       !reader.EOF)
                    reader.Read();

                FromXml(reader);
            }
        }

        /// <summary>
        /// Fills the instance from xml-Reader.
        /// </summary>
        /// <param name="reader"></param>
        public override void FromXml(XmlReader reader)
        {
            // The helper for this type decides which element names belong to a property and turns
            // element text into enum members.
            var nameHelper = new XmlNameHelper(typeof(NhOpcuaSource));

            // When the root is self-closing or the reader is not on an element, nothing is read
            // and DataType keeps its value.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            var elementName = reader.LocalName;
            var readString = string.Empty;
            // readName holds the root's name, which is used to find its end tag and to report
            // errors.
            var readName = reader.LocalName;
            var readProperty = string.Empty;
            Type type = null;
            try
            {
                // Moves past the root start tag and whitespace to the first child or to the root's
                // end tag.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                    reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (!reader.IsEmptyElement)
                        {
                            elementName = reader.LocalName;

                            // Only a DataType child with content is accepted; any other non-empty
                            // child raises TagNotFound naming the root and that child.
                            if (nameHelper.IsProperty("DataType", elementName))
                            {
                                // readProperty, type and readString are set before the conversion,
                                // so a failing conversion is reported with the property, its
                                // target type and the text that was read.
                                readProperty = "DataType";
                                type = typeof(OpcuaData);
                                // ReadElementContentAsString leaves the reader on the node after
                                // </DataType>, so the loop goes on without an extra Read. For
                                // <OPCUA><DataType>t</DataType></OPCUA>, readString is t, DataType
                                // becomes the member the helper returns for t, and the method
                                // returns on </OPCUA>.
                                readString = reader.ReadElementContentAsString();
                                DataType = nameHelper.GetEnumMember<OpcuaData>(readString);
                            }
                            else
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                            readName, elementName);
                        }
                        else
                        {
                            // A self-closing child, <DataType/> included, is skipped and leaves
                            // DataType unchanged.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == readName)
                        return;
                    else if (reader.EOF)
                        throw new Exception(
                            "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Opcua.NhOpcuaSource reached.");
                    else
                        reader.Read();
                }
            }
            catch (Exception exception)
            {
                // Reader exceptions pass through unchanged, and every other failure is wrapped as
                // InvalidCast carrying the root, the child, the read text, the property and its
                // type.
                if (exception is NhXmlReaderException)
                    throw;
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), readName,
                    elementName, readString, exception, readProperty, type);
            }
        }

        /// <summary>
        /// Serializes this instance as xml-document.
        /// </summary>
        public override string ToXml()
        {
            // The helper's class name for this type is the root element name and must not be
            // blank.
            var nameHelper = new XmlNameHelper(typeof(NhOpcuaSource));
            var xmlClassname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassname))
                throw new NhXmlReaderException(GetType(), xmlClassname);

            var stringBuilder = new StringBuilder();
            string xmlString;
            // Disposing the writer flushes its output into the StringBuilder before ToString reads
            // it.
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());
                /*Das übergebene XmlNameHelper-Object ist NICHT für die obere Klasse (this)! sonst
                 muss erneut ein neues XmlNameHelper-Object erstellt werden.  */
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            xmlString = stringBuilder.ToString();
            if (string.IsNullOrWhiteSpace(xmlString))
                return null;
            return xmlString;
        }

        /// <summary>
        /// Serializes this instance as xml-document.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A caller may pass its own helper, and otherwise one for this type is built here.
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhOpcuaSource));
            writer.WriteStartElement("DataType");
            // The helper turns the member's name into the text written in the element, and FromXml
            // reads that text back through GetEnumMember.
            writer.WriteValue(nameHelper.GetEnumXmlName<OpcuaData>(DataType.ToString()));
            writer.WriteEndElement();
        }
    }
}
