using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// A class which represents the cloud settings from the device description.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("GarritixCloudSettings")]
    public class NhGarritixCloudSettings : NhBaseEntity, IEquatable<NhGarritixCloudSettings>
    {
        /// <summary>
        /// Specifies the minimum interval minutes for sending out sensor values.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("MinimumIntervalMinutes")]
        public uint? MinimumIntervalMinutes { get; set; }

        /// <summary>
        /// Specifies the default for sending out sensor values.
        /// </summary>
        [XmlElement]
        [XmlName("Defaults")]
        public NhGarritixCloudSettingsDefaults Defaults { get; set; }


        /// <summary>
        /// The equality method.
        /// </summary>
        /// <param name="other">
        /// The object which shall be compared.
        /// </param>
        /// <returns>
        /// true when the settings are equal.
        /// </returns>
        public bool Equals(NhGarritixCloudSettings other)
        {
            // A null argument never equals an instance.
            if (other == null)
            {
                return false;
            } // if
            if (ReferenceEquals(this, other))
            {
                return true;
            } // if
            // Two unset intervals compare equal, while an unset and a zero interval do not.
            return object.Equals(other.MinimumIntervalMinutes, this.MinimumIntervalMinutes)
                   && object.Equals(other.Defaults, Defaults);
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

            return Equals(obj as NhGarritixCloudSettings);
        }

        /// <summary>
        /// Hash code method.
        /// </summary>
        public override int GetHashCode()
        {
            // An unset interval hashes to 0, the same as interval 0; Equals still separates them.
            return ((MinimumIntervalMinutes.HasValue ? MinimumIntervalMinutes.GetHashCode() : 0)
                    * 397)
                   ^ (Defaults != null ? Defaults.GetHashCode() : 0);
        }

        /// <summary>
        /// From xml method.
        /// </summary>
        /// <param name="xml">
        /// The xml from which the object shall be initialized
        /// </param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves current values unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Moves past the declaration and any leading non-element nodes to the root
                // element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                       && !reader.EOF)
                {
                    reader.Read();
                } // while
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
            var nameHelper = new XmlNameHelper(typeof(NhGarritixCloudSettings));
            // A self-closing root element leaves both properties as they were.
            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var valueAsString = string.Empty;
                // Only the end tag with the root's name ends the loop.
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
                                if (nameHelper.IsProperty("MinimumIntervalMinutes", localName))
                                {
                                    // Recorded so a parse failure is reported with this property
                                    // name and its expected type.
                                    enumString = "MinimumIntervalMinutes";
                                    enumType = typeof(uint);
                                    // Reading the content also advances past this element's end
                                    // tag, so no extra Read is needed.
                                    valueAsString = reader.ReadElementContentAsString();
                                    // Whitespace-only content clears the interval; a negative,
                                    // non-numeric or above 4294967295 value throws and is wrapped
                                    // as InvalidCast.
                                    MinimumIntervalMinutes = !string.IsNullOrWhiteSpace(valueAsString) ? (uint?)uint.Parse(valueAsString) : null;
                                } // else if
                                else if (nameHelper.IsProperty("Defaults", localName))
                                {
                                    Defaults = new NhGarritixCloudSettingsDefaults();
                                    // The nested parser consumes the whole Defaults subtree,
                                    // including its end tag.
                                    Defaults.FromXml(reader);
                                } // else if
                                else
                                {
                                    // Any child other than the two known ones aborts the read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tag, localName);
                                } // else
                            } // if
                            else
                            {
                                // A self-closing child such as <MinimumIntervalMinutes/> is
                                // skipped and leaves the interval unchanged, unlike an empty
                                // element with content, which clears it.
                                reader.Read();
                            } // else
                        } // if
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tag)
                        {
                            return;
                        } // else if
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhGarritixCloudSettings reached.");
                        } // else if
                        else
                        {
                            reader.Read();
                        } // else
                    } // while
                } // try
                catch (Exception e)
                {
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    } // if
                    // Non-reader failures, such as a failed uint.Parse, are wrapped with the raw
                    // text that was read.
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
            var nameHelper = new XmlNameHelper(typeof(NhGarritixCloudSettings));
            var classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            } // if
            var sb = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            } // using
            var retValue = sb.ToString();
            // Null instead of an empty string when nothing was produced.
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
                nameHelper = new XmlNameHelper(typeof(NhGarritixCloudSettings));
            } // if
            // An unset interval writes no element at all, so reading the output back keeps it
            // unset.
            if (MinimumIntervalMinutes.HasValue)
            {
                writer.WriteStartElement("MinimumIntervalMinutes");
                // The value is written through ToString, e.g. 15 becomes the text "15", which
                // uint.Parse reads back.
                writer.WriteValue(MinimumIntervalMinutes.ToString());
                writer.WriteEndElement();
            } // if
            if (Defaults != null)
            {
                writer.WriteStartElement("Defaults");
                Defaults.ToXml(writer);
                writer.WriteEndElement();
            } // if
        }
    }
}
