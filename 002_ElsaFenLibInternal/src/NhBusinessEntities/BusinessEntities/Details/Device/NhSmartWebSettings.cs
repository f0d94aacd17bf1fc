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
    /// A class which represents the smart web settings.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("SmartWebSettings")]
    public class NhSmartWebSettings : NhBaseEntity, IEquatable<NhSmartWebSettings>
    {
        /// <summary>
        /// From xml method.
        /// </summary>
        /// <param name="xml">
        /// The xml from which the object shall be initialized
        /// </param>
        public override void FromXml(string xml)
        {
            // Null or whitespace input leaves AutomaticLogoutTime unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration and leading nodes to reach the root element.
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
            var nameHelper = new XmlNameHelper(typeof(NhSmartWebSettings));
            // A self-closing root leaves AutomaticLogoutTime at its current value, 0 for a new
            // instance.
            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var valueAsString = string.Empty;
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
                                if (nameHelper.IsProperty("AutomaticLogoutTime", localName))
                                {
                                    enumString = "AutomaticLogoutTime";
                                    enumType = typeof(uint);
                                    // Consumes the element including its end tag.
                                    valueAsString = reader.ReadElementContentAsString();
                                    // Unlike the nullable interval, empty content is not allowed
                                    // here: uint.Parse throws and the error is wrapped as
                                    // InvalidCast.
                                    AutomaticLogoutTime = uint.Parse(valueAsString);
                                } // else if
                                else
                                {
                                    // Any unknown child aborts the read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tag, localName);
                                } // else
                            } // if
                            else
                            {
                                // A self-closing <AutomaticLogoutTime/> is skipped and keeps the
                                // previous value.
                                reader.Read();
                            } // else
                        } // if
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tag)
                        {
                            return;
                        } // else if
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSmartWebSettings reached.");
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
            var nameHelper = new XmlNameHelper(typeof(NhSmartWebSettings));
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
                nameHelper = new XmlNameHelper(typeof(NhSmartWebSettings));
            } // if
            // The value is not nullable, so this element is always written, 0 included, and reads
            // back through uint.Parse.
            writer.WriteStartElement("AutomaticLogoutTime");
            writer.WriteValue(AutomaticLogoutTime.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// The automatic logout time for the smart web site.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("AutomaticLogoutTime")]
        public UInt32 AutomaticLogoutTime { get; set; }

        /// <summary>
        /// The equality method.
        /// </summary>
        /// <param name="other">
        /// The object which shall be compared.
        /// </param>
        /// <returns>
        /// true when the settings are equal.
        /// </returns>
        public bool Equals(NhSmartWebSettings other)
        {
            if (other == null)
            {
                return false;
            } // if
            if (ReferenceEquals(this, other))
            {
                return true;
            } // if
            // Equality depends only on the logout time.
            return other.AutomaticLogoutTime == AutomaticLogoutTime;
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

            return Equals(obj as NhSmartWebSettings);
        }

        /// <summary>
        /// Hash code method.
        /// </summary>
        public override int GetHashCode()
        {
            // Matches Equals, which compares only the logout time.
            return AutomaticLogoutTime.GetHashCode();
        }
    }
}
