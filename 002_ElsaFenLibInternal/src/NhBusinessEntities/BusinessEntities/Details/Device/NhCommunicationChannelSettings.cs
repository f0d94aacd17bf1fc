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
    /// A class which represents the communication channel settings from the device description.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("CommunicationChannelSettings")]
    public class NhCommunicationChannelSettings : NhBaseEntity, IEquatable<NhCommunicationChannelSettings>
    {
        /// <summary>
        /// The settings for the cloud
        /// </summary>
        [XmlElement]
        [XmlName("GarritixCloudSettings")]
        public NhGarritixCloudSettings GarritixCloudSettings { get; set; }

        /// <summary>
        /// The equality method.
        /// </summary>
        /// <param name="other">
        /// The object which shall be compared.
        /// </param>
        /// <returns>
        /// true when the settings are equal.
        /// </returns>
        public bool Equals(NhCommunicationChannelSettings other)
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
            // Equality is decided only by the nested cloud settings; two instances without them
            // compare equal.
            return object.Equals(other.GarritixCloudSettings, GarritixCloudSettings);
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

            return Equals(obj as NhCommunicationChannelSettings);
        }

        /// <summary>
        /// Hash code method.
        /// </summary>
        public override int GetHashCode()
        {
            // A missing nested settings object hashes to 0, in line with Equals treating two nulls
            // as equal.
            if (GarritixCloudSettings == null)
            {
                return 0;
            }

            return GarritixCloudSettings.GetHashCode();
        }

        /// <summary>
        /// From xml method.
        /// </summary>
        /// <param name="xml">
        /// The xml from which the object shall be initialized
        /// </param>
        public override void FromXml(string xml)
        {
            // Null or whitespace input is ignored and keeps the current values.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration and leading non-element nodes so parsing starts at the
                // root tag.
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
            var nameHelper = new XmlNameHelper(typeof(NhCommunicationChannelSettings));
            // A self-closing root leaves GarritixCloudSettings as it was.
            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var valueAsString = string.Empty;
                // The loop ends only at the end tag carrying the root's name.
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
                                if (nameHelper.IsProperty("GarritixCloudSettings", localName))
                                {
                                    // A fresh object replaces any earlier value, so a repeated
                                    // child keeps only the last one read.
                                    GarritixCloudSettings = new NhGarritixCloudSettings();
                                    GarritixCloudSettings.FromXml(reader);
                                } // else if
                                else
                                {
                                    // Any child other than GarritixCloudSettings aborts the whole
                                    // read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tag, localName);
                                } // else
                            } // if
                            else
                            {
                                // A self-closing child is stepped over without creating an object.
                                reader.Read();
                            } // else
                        } // if
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tag)
                        {
                            return;
                        } // else if
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhCommunicationChannelSettings reached.");
                        } // else if
                        else
                        {
                            reader.Read();
                        } // else
                    } // while
                } // try
                catch (Exception e)
                {
                    // Nested reader errors keep their original details.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    } // if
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
            var nameHelper = new XmlNameHelper(typeof(NhCommunicationChannelSettings));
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
            // Null comes back instead of an empty string.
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
                nameHelper = new XmlNameHelper(typeof(NhCommunicationChannelSettings));
            } // if
            // No element is written when there are no cloud settings, so a round trip keeps the
            // property null.
            if (GarritixCloudSettings != null)
            {
                writer.WriteStartElement("GarritixCloudSettings");
                GarritixCloudSettings.ToXml(writer);
                writer.WriteEndElement();
            } // if
        }
    }
}
