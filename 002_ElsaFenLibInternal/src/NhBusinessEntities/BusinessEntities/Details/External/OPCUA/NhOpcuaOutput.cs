/*
 * Represents an OPC UA output detail that has no data of its own and converts to and from XML
 * through the base entity's overrides. FromXml(string) moves a reader onto the first element and
 * hands it to FromXml(XmlReader), which walks that element's children until its matching end tag.
 * ToXml() writes the root element and calls ToXml(XmlWriter, ...) for the body, and that body
 * writes nothing. Equality rests on the runtime type alone, and the hash code is a constant to
 * match.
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
    /// The class represents a NhOpcUaOutput.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OpcUaOutput")]
    public class NhOpcUaOutput : NhBaseEntity, IEquatable<NhOpcUaOutput>, INhExternalOutputDetails
    {
        /// <summary>
        /// Tests this instance for equality with the given instance.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(NhOpcUaOutput other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // The class has no properties, so any two instances whose runtime type is exactly
            // NhOpcUaOutput compare equal, while an instance of a derived type does not.
            return other.GetType() == typeof(NhOpcUaOutput);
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
            // For an object of an unrelated type the as-cast yields null, which the typed overload
            // turns into false.
            return Equals(obj as NhOpcUaOutput);
        }

        /// <summary>
        /// Gets the hash code of this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Equals compares no values, so a constant keeps equal instances on equal hash codes.
            return 0;
        }

        /// <summary>
        /// Fills the instance from xml-String.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves the instance unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, comments and any element named xml in any letter case, so
                // the typed reader starts on the root element; input without an element ends at
                // end of file, and the reader overload then returns at its node-type check.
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
            var nameHelper = new XmlNameHelper(typeof(NhOpcUaOutput));

            // A reader that is not on an element, or is on a self-closing root such as
            // <OpcUaOutput/>, leaves nothing to read, and the reader is not moved.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            var elementName = reader.LocalName;
            var readString = string.Empty;
            // readName keeps the root's local name so the loop can find its matching end tag,
            // while elementName follows each child so an error can name it.
            var readName = reader.LocalName;
            var readProperty = string.Empty;
            Type type = null;

            try
            {
                // Steps past the root start tag and any whitespace, so the loop begins on the
                // first child or on the root's end tag.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                    reader.Read();

                // The loop ends by returning on the end tag named like the root and reads past
                // text and other nodes; for <OpcUaOutput><X/></OpcUaOutput>, X is passed over and
                // the method returns on </OpcUaOutput>.
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // The type defines no child elements, so any child with content is
                        // rejected as an unknown tag, while self-closing children are skipped.
                        if (!reader.IsEmptyElement)
                        {
                            elementName = reader.LocalName; 
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                readName, elementName);
                        }
                        reader.Read();
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == readName)
                        return;
                    else if (reader.EOF)
                        throw new Exception(
                            "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhVibrationInputChannel reached.");
                    else
                        reader.Read();
                }
            }
            catch (Exception exception)
            {
                // Reader exceptions raised above keep their kind. Any other failure, such as
                // malformed XML reported by XmlReader, is wrapped as InvalidCast with the root and
                // last child names.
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
            // The helper's class name for this type becomes the root element name, so it must not
            // be blank.
            var nameHelper = new XmlNameHelper(typeof(NhOpcUaOutput));
            var xmlClassname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassname))
                throw new NhXmlReaderException(GetType(), xmlClassname);

            var stringBuilder = new StringBuilder();
            string xmlString;
            // Disposing the writer at the end of the using block flushes its output into the
            // StringBuilder before the builder is read.
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());
                /*Das übergebene XmlNameHelper-Object ist NICHT für die obere Klasse (this)! sonst
                 muss erneut ein neues XmlNameHelper-Object erstellt werden.  */
                ToXml(xmlWriter);
                // The body is empty, so the result is the declaration followed by an empty root
                // element.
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
        }
    }
}
