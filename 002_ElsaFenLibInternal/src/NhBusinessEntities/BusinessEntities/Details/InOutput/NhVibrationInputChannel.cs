using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// Entity with no own properties: it writes only its element name and, when read, accepts only
    /// empty child elements inside that element.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(
        Namespace = "http://vendor.example/synergia/")]
    [XmlName("VibrationInputChannel")]
    public class NhVibrationInputChannel : NhBaseEntity
    {
        #region Methods

        /// <summary>
        /// Null, empty or whitespace input leaves the object unchanged and raises no error.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;

            // The reader is not disposed here; it only lives as long as the string reader in this
            // block.
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // Skips the declaration and any leading non-element nodes so the reader stands on
                // the root element. The name check matters because a declaration written as a
                // processing instruction is named "xml".
                while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml")
                {
                    // Input with no element at all ends here at EOF, and the reader overload then
                    // does nothing because the node is not an element.
                    if (xmlReader.EOF)
                    {
                        break;
                    }

                    xmlReader.Read();
                }

                // Hands over a reader positioned on the root start tag, which the reader overload
                // requires.
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Precondition: the reader stands on this entity's start element. An empty element such as
        /// &lt;VibrationInputChannel/&gt; or any other node type is ignored. On success the reader
        /// is left on the matching end tag.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // XML Name helper object.
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhVibrationInputChannel));
            // Check if the reader is initialized with an element and if the element is not empty.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                //////// Property values.
                // Last tag before a cast exception occurs.
                string lastTag = reader.LocalName;
                // Last value before a cast exception occurs.
                string lastTagValue = String.Empty;

                ////// Default values.
                // Classname.
                string classname = reader.LocalName;
                // Last message.
                var lastMessage = string.Empty;
                // Last type.
                Type lastPropertyType = null;

                //////// Read until end tag (classname) has reached.
                try
                {
                    // Read first tag after start tag.
                    reader.Read();

                    // Set whitespaces to the next token / skip whitespace.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    // Read until end of handled classcontent.
                    while (!reader.EOF)
                    {
                        // Check if next tag is an new start tag.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Check if the following tag is an empty tag. If not, the member class-name
                            // cannot be set and the method throws an exception.
                            if (!reader.IsEmptyElement)
                            {
                                // Save the current tag.
                                lastTag = reader.LocalName;
                                // Throw exception.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                    classname, lastTag);
                            }
                            // Go to the next node.
                            reader.Read();
                        }
                        else
                            // Let the method stop if the class end-node occurs.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classname)
                                return;
                            else
                            {
                                // This branch is reached only when Read at a non-element node
                                // moved to EOF without meeting the end tag. The exception is then
                                // wrapped as InvalidCast by the catch below.
                                if (reader.EOF)
                                    throw new Exception("End of File in from xml method of " +
                                         this.GetType().ToString() + " reached.");
                                else
                                {
                                    // Go to the next node.
                                    reader.Read();
                                }
                            }
                    }
                }
                catch (Exception exception)
                {
                    // Check the exception.
                    if (exception is NhXmlReaderException)
                        throw;

                    // Save the occured exception.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                        classname, lastTag, lastTagValue, exception, lastMessage, lastPropertyType);
                }
            }
        }

        /// <summary>
        /// Writes no child content, so the string form holds only the start and end tag of the
        /// class element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
        }

        /// <summary>
        /// Method converts the current <see cref="T:System.Object"/> into an VALID xml string.
        /// </summary>
        /// <returns>xml string or null if the process fails.</returns>
        public override string ToXml()
        {
            // Point to class. --> Please pay attention to copy and paste!
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhVibrationInputChannel));
            // Get classname from xml helper.
            string classname = nameHelper.GetXmlClassname();
            // Check if the classname is valid.
            if (string.IsNullOrWhiteSpace(classname))
                throw new NhXmlReaderException(GetType(), classname);

            // Create a new stringbuilder.
            StringBuilder stringBuilder = new StringBuilder();
            // Create new xml writer.
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // Write header.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // Write start tag.
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // Write child results.
                ToXml(writer);

                // Finish process with classname.
                writer.WriteEndElement();
                // Write end of document.
                writer.WriteEndDocument();
            }

            // Create xml result.
            string xmlResult = stringBuilder.ToString();
            // Check result.
            if (string.IsNullOrWhiteSpace(xmlResult))
                return null;

            // Return xml result.
            return xmlResult;
        }
        #endregion
    }
}
