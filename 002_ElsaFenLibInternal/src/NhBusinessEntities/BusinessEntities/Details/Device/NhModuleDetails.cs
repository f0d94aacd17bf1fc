/*
 * Holds a module's serial number, module type, an optional streamable flag, a stream device string
 * and a connection object, and converts the first four of these to and from a flat XML element.
 * FromXml(string) moves an XmlReader onto the first real element and passes it to
 * FromXml(XmlReader). That method walks the child elements, relates each name to a property
 * through an XmlNameHelper built for this type, and parses the element's text into that property.
 * ToXml() opens the root element named by the helper and lets ToXml(XmlWriter, XmlNameHelper)
 * write the children, so a caller that has already opened an element can use that overload
 * directly. Equality and hashing rest only on ModuleType and SerialNumber.
 */
using System;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// Parse failures surface as NhXmlReaderException: TagNotFound for an unknown child element, or
    /// InvalidCast wrapping any other exception raised while reading.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://entities.example/synergia/")]
    [XmlName("ModuleDetails")]
    public class NhModuleDetails : NhBaseEntity, IEquatable<NhModuleDetails>
    {
        private string serialNumberField;

        private ModuleType moduleTypeField;

        /// <summary>
        /// Null means the value is unset: ToXml leaves the Streamable element out, and FromXml sets
        /// null for blank text.
        /// </summary>
        private bool? streamableField;

        /// <summary>
        /// Neither ToXml nor FromXml handles this value, and Equals and GetHashCode ignore it.
        /// </summary>
        private NhModuleConnection moduleConnectionField;

        private string streamDeviceField;
        #region parameter

        [System.Xml.Serialization.XmlElement("Streamable")]
        [XmlName("Streamable")]
        public bool? Streamable
        {
            get { return this.streamableField; }

            set { this.streamableField = value; }
        }

        [System.Xml.Serialization.XmlElement("SerialNumber")]
        [XmlName("SerialNumber")]
        public string SerialNumber
        {
            get { return this.serialNumberField; }

            set { this.serialNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement("StreamDevice")]
        [XmlName("StreamDevice")]
        public string StreamDevice
        {
            get { return this.streamDeviceField; }

            set { this.streamDeviceField = value; }
        }

        [System.Xml.Serialization.XmlElement("ModuleType")]
        [XmlName("ModuleType")]
        public ModuleType ModuleType
        {
            get { return this.moduleTypeField; }

            set { this.moduleTypeField = value; }
        }

        [System.Xml.Serialization.XmlElement("ModuleConnection")]
        [XmlName("ModuleConnection")]
        public NhModuleConnection ModuleConnection
        {
            get { return this.moduleConnectionField; }

            set { this.moduleConnectionField = value; }
        }
        #endregion

        #region Operators

        /// <inheritdoc />
        public bool Equals(NhModuleDetails other)
        {
            if (other == null)
            {
                return false;
            }

            // A match under == returns true before any field is compared.
            if (this == other)
            {
                return true;
            }

            // Static object.Equals handles a null SerialNumber on either side and compares strings
            // ordinally, so ab12 and AB12 differ. Streamable, StreamDevice and ModuleConnection
            // play no part, so instances that differ only in those are equal.
            return Equals(other.ModuleType, this.ModuleType) &&
                   Equals(other.SerialNumber, this.SerialNumber);

        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            // The as cast yields null for any other type, and the typed overload turns that null
            // into false.
            return this.Equals(obj as NhModuleDetails);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Uses the same two fields as Equals, so equal instances get equal hashes. A null
            // serial number contributes 0, and the result is then 0 * 397 ^ h, which is just the
            // ModuleType hash h.
            int result = (this.SerialNumber != null ? this.SerialNumber.GetHashCode() : 0);
            result = (result * 397) ^ this.ModuleType.GetHashCode();
            return result;
        }
        #endregion

        #region Xml

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank or whitespace-only input returns without changing any property.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new StringReader(xml))
            {
                // The new reader sits before the first node, so the loop below reads forward past
                // the declaration, comments and whitespace, and also past an element named xml in
                // any letter case. If no other element exists, the loop stops at EOF, and
                // FromXml(XmlReader) then does nothing because the current node is not an element.
                var xmlReader = XmlReader.Create(reader);

                // search the xml start element
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                this.FromXml(xmlReader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            // Built from this type so that IsProperty can relate a child element's name to a
            // property name.
            var nameHelper = new XmlNameHelper(typeof(NhModuleDetails));
            // Only a non-empty start element is parsed. An empty root such as <ModuleDetails/>, or
            // a reader on any other kind of node, leaves every property unchanged and does not
            // move the reader.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals feed the InvalidCast exception in the catch block: the root name,
                // the last child name, that child's raw text, and the property and type being set.
                var currentNodeName = reader.LocalName;
                var readStringValue = string.Empty;
                var actualNodename = reader.LocalName;
                var actualParameter = string.Empty;
                Type actualType = null;
                try
                {
                    // Moves off the root start tag and past any indentation, to the first child or
                    // to the closing tag.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    while (true)
                    {
                        // If input ends before the root's end tag, the loop ends quietly and keeps
                        // whatever properties were already set.
                        if (reader.EOF)
                        {
                            break;
                        }

                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // A self-closing child such as <SerialNumber/> is skipped, so its
                            // property keeps its previous value.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }

                            currentNodeName = reader.LocalName;

                            if (nameHelper.IsProperty(nameof(this.SerialNumber), currentNodeName))
                            {
                                actualParameter = nameof(this.SerialNumber);
                                actualType = typeof(string);
                                // ReadElementContentAsString consumes the element through its end
                                // tag and leaves the reader on the next node, so this branch needs
                                // no extra Read.
                                readStringValue = reader.ReadElementContentAsString();
                                this.SerialNumber = readStringValue;
                            }
                            else if (nameHelper.IsProperty(nameof(this.ModuleType), currentNodeName))
                            {
                                actualParameter = nameof(this.ModuleType);
                                actualType = typeof(ModuleType);
                                readStringValue = reader.ReadElementContentAsString();
                                // The helper converts the text to the enum member; it is the
                                // read-side counterpart of GetEnumXmlName in ToXml.
                                this.ModuleType = nameHelper.GetEnumMember<ModuleType>(readStringValue);
                            }
                            else if (nameHelper.IsProperty(nameof(this.Streamable), currentNodeName))
                            {
                                actualParameter = nameof(this.Streamable);
                                actualType = typeof(bool);
                                readStringValue = reader.ReadElementContentAsString();
                                // Blank text gives null. Otherwise bool.Parse accepts True or
                                // False in any letter case, with surrounding whitespace. Other
                                // text such as 1 throws FormatException, which the catch reports
                                // as InvalidCast.
                                this.Streamable = string.IsNullOrWhiteSpace(readStringValue) ? new bool?() : bool.Parse(readStringValue);
                            }
                            else if (nameHelper.IsProperty(nameof(this.StreamDevice), currentNodeName))
                            {
                                actualParameter = nameof(this.StreamDevice);
                                actualType = typeof(string);
                                readStringValue = reader.ReadElementContentAsString();
                                this.StreamDevice = readStringValue;
                            }
                            else
                            {
                                // Any element name not matched above stops parsing here;
                                // ModuleConnection has no branch of its own.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), actualNodename, currentNodeName);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == actualNodename)
                        {
                            // Returns on the root's end tag and leaves the reader positioned on
                            // that tag.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails reached.");
                        }
                        else
                        {
                            // Steps over text, comments and whitespace that lie between child
                            // elements.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // TagNotFound errors pass through unchanged, while any other exception is
                    // wrapped with the context locals. If the read itself fails, readStringValue
                    // still holds the previous child's text.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), actualNodename, currentNodeName, readStringValue, ex, actualParameter, actualType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhModuleDetails));
            var className = nameHelper.GetXmlClassname();
            // A blank class name from the helper throws before anything is written.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(this.GetType(), className);
            }

            var stringBuilder = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(stringBuilder))
            {
                // Writes the declaration, then the root element wrapped around the children that
                // the overload below writes.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // Format xml as output
            var xmlList = stringBuilder.ToString();
            if (string.IsNullOrWhiteSpace(xmlList))
            {
                return null;
            }

            return xmlList;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Without a helper argument, one is built for this type; here it only turns ModuleType
            // into its XML name.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhModuleDetails));
            }

            // Child names are fixed strings, and ModuleType and SerialNumber are always written.
            // FromXml accepts the children in any order.
            writer.WriteStartElement("ModuleType");
            writer.WriteValue(nameHelper.GetEnumXmlName<ModuleType>(this.ModuleType.ToString()));
            writer.WriteEndElement();

            writer.WriteStartElement("SerialNumber");
            writer.WriteValue(this.SerialNumber);
            writer.WriteEndElement();

            // Written only when set, so reading this XML into a fresh instance leaves Streamable
            // null.
            if (this.Streamable.HasValue)
            {
                writer.WriteStartElement("Streamable");
                // A nullable bool's ToString gives True or False, which bool.Parse in FromXml
                // accepts.
                writer.WriteValue(this.Streamable.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("StreamDevice");
            writer.WriteValue(this.StreamDevice);
            writer.WriteEndElement();
        }
        #endregion
    }

}
