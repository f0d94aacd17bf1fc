using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// A class which represents the defaults from the cloud.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Defaults")]
    public class NhGarritixCloudSettingsDefaults : NhBaseEntity, IEquatable<NhGarritixCloudSettingsDefaults>
    {
        /// <summary>
        /// The settings for the http connection.
        /// </summary>
        [XmlElement]
        [XmlName("Settings")]
        public NhGarritixCloudConnector Settings { get; set; }

        /// <summary>
        /// Specifies the repetition for sending out sensor values.
        /// </summary>
        [XmlElement]
        [XmlName("Repetition")]
        public NhRepetition Repetition { get; set; }

        /// <summary>
        /// The equality method.
        /// </summary>
        /// <param name="other">
        /// The object which shall be compared.
        /// </param>
        /// <returns>
        /// true when the defaults are equal.
        /// </returns>
        public bool Equals(NhGarritixCloudSettingsDefaults other)
        {
            // A null argument never equals an instance; the object overload also routes other
            // types here as null.
            if (other == null)
            {
                return false;
            } // if
            // Same instance short-circuits before comparing the nested settings.
            if (ReferenceEquals(this, other))
            {
                return true;
            } // if
            // object.Equals treats two null members as equal, so two empty defaults compare equal.
            return object.Equals(other.Settings, Settings) && object.Equals(other.Repetition, Repetition);
        }

        /// <summary>
        /// Returns true when the comparison object wraps the same entity.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            } // if
            if (ReferenceEquals(this, obj))
            {
                return true;
            } // if

            return Equals(obj as NhGarritixCloudSettingsDefaults);
        }

        /// <summary>
        /// Hash code method.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 before the XOR keeps swapped member hashes apart; a null member
            // counts as 0, matching the null handling in Equals.
            return ((Settings != null ? Settings.GetHashCode() : 0) * 397) ^ (Repetition != null ? Repetition.GetHashCode() : 0);
        }

        /// <summary>
        /// From xml method.
        /// </summary>
        /// <param name="xml">
        /// The xml from which the object shall be initialized
        /// </param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the current property values untouched instead
            // of failing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, comments and whitespace until the first real element, so
                // the element parser below starts on the root tag. The "xml" name check also skips
                // a declaration written as a processing instruction.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                       && !reader.EOF)
                {
                    reader.Read();
                } // while
                // Reaching end of file here hands a reader not on an element to the parser, which
                // then does nothing.
                FromXml(reader);
            } // using
        }

        /// <summary>
        /// From xml method.
        /// </summary>
        /// <param name="reader">
        /// The reader from which the xml shall be read
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhGarritixCloudSettingsDefaults));
            // An empty root element such as <Defaults/> has no children to read, so the properties
            // keep their values.
            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var valueAsString = string.Empty;
                // The root name is kept because the loop stops only on the end tag with this exact
                // name, not on nested end tags.
                var tag = reader.LocalName;
                var enumString = string.Empty;
                Type enumType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    } // while
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;
                                // Each nested reader consumes its own subtree, including its end
                                // tag, so this loop continues after that child.
                                if (nameHelper.IsProperty("Settings", localName))
                                {
                                    Settings = new NhGarritixCloudConnector();
                                    Settings.FromXml(reader);
                                } // else if
                                else if (nameHelper.IsProperty("Repetition", localName))
                                {
                                    Repetition = new NhRepetition();
                                    Repetition.FromXml(reader);
                                } // else if
                                else
                                {
                                    // Unknown child elements abort the whole read rather than
                                    // being skipped.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tag, localName);
                                } // else
                            } // if
                            else
                            {
                                // Empty child elements are stepped over, so <Settings/> leaves
                                // Settings as it was instead of creating an empty one.
                                reader.Read();
                            } // else
                        } // if
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tag)
                        {
                            return;
                        } // else if
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhGarritixCloudSettingsDefaults reached.");
                        } // else if
                        else
                        {
                            reader.Read();
                        } // else
                    } // while
                } // try
                catch (Exception e)
                {
                    // Reader exceptions raised by nested entities pass through unchanged so the
                    // innermost tag stays reported.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    } // if
                    // Any other failure is wrapped with the tag and child name being read at that
                    // moment.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), tag, localName, valueAsString, e, enumString, enumType);
                } // catch
            } // if
        }

        /// <summary>
        /// Serialisation method.
        /// </summary>
        /// <returns>
        /// The xml.
        /// </returns>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhGarritixCloudSettingsDefaults));
            var classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            } // if
            var sb = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                // The declaration is written by hand as a processing instruction, which is why
                // FromXml skips an element-like node named "xml".
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            } // using
            var retValue = sb.ToString();
            // Null comes back instead of an empty string when nothing was written.
            if (string.IsNullOrWhiteSpace(retValue))
            {
                return null;
            } // if
            return retValue;
        }

        /// <summary>
        /// Serialisation method.
        /// </summary>
        /// <param name="writer">
        /// The writer to which the xml shall be written.
        /// </param>
        /// <param name="nameHelper">
        /// The xml name helper. Use the default value unless you know how to use if correctly.
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhGarritixCloudSettingsDefaults));
            } // if
            if (Settings != null)
            {
                // Child element names are literal here and must match the names FromXml accepts
                // through the name helper.
                writer.WriteStartElement("Settings");
                Settings.ToXml(writer);
                writer.WriteEndElement();
            } // if
            if (Repetition != null)
            {
                writer.WriteStartElement("Repetition");
                Repetition.ToXml(writer);
                writer.WriteEndElement();
            } // if
        }
    }
}
