/*
 * Defines SMTP settings, made up of a TLS mode, user, password and sender address, with value
 * equality and hand-written XML reading and writing. FromXml(string) finds the first element and
 * passes the reader to FromXml(XmlReader). That method assigns each known child element by name
 * and stops at the matching end tag. ToXml() builds a document with a declaration and root
 * element. It fills the root through ToXml(XmlWriter), which writes all four values as child
 * elements. TLS is stored and written by the XML name that XmlNameHelper gives its enum member.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("SmtpSettings")]
    public class NhSmtpSettings : NhBaseEntity, IEquatable<NhSmtpSettings>
    {
        /// <summary>
        /// An enum value, converted to and from its XML name by XmlNameHelper.
        /// </summary>
        [XmlElement]
        [XmlName("TLS")]
        public TlsSettings TLS { get; set; }

        [XmlElement]
        [XmlName("User")]
        public string User { get; set; }

        [XmlElement]
        [XmlName("Password")]
        public string Password { get; set; }

        [XmlElement]
        [XmlName("Sender")]
        public string Sender { get; set; }

        #region IEquatable

        /// <summary>
        ///     Checks if two NhSmtpSettings are equal. 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(NhSmtpSettings other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares TLS, User and Password. string.Equals is ordinal and treats two nulls as
            // equal.
            return TLS == other.TLS && string.Equals(User, other.User) && string.Equals(Password, other.Password);
        }


        /// <summary>
        ///     Overrides the Equals method for the class NhSmtpSettings.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so a derived instance never equals a plain
            // NhSmtpSettings.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhSmtpSettings)obj);
        }


        /// <summary>
        ///     Get the hash code of the instance.
        /// </summary>
        /// <returns>The calculated hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from TLS's numeric value cast to int. User and Password are then
                // each folded in by multiplying by 397 and XOR-ing their hash, with a null string
                // counting as 0.
                var hashCode = (int)TLS;
                hashCode = (hashCode * 397) ^ (User != null ? User.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Password != null ? Password.GetHashCode() : 0);
                return hashCode;
            }
        }


        #endregion


        /// <summary>
        ///     Create an instance of the class from a given xml string
        /// </summary>
        /// <param name="xml">
        ///     The xml string
        /// </param>
        public override void FromXml(string xml)
        {
            // Null or whitespace input returns at once and leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new System.IO.StringReader(xml))
            {
                var xml_reader = XmlReader.Create(reader);

                // Skips the declaration and any element named xml in any case, stopping on the
                // first other element or at EOF.
                while ((xml_reader.NodeType != XmlNodeType.Element || xml_reader.LocalName.ToLower() == "xml") &&
                       !xml_reader.EOF)
                {
                    xml_reader.Read();
                }

                FromXml(xml_reader);
            }
        }

        /// <summary>
        ///     Create the derived class instance from a given xml reader
        ///     This function gets called with the cursor at the correct position
        /// </summary>
        /// <param name="reader">
        ///     The instance of the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhSmtpSettings));

            if (reader.NodeType == XmlNodeType.Element)
            {
                // Only a non-empty element is parsed. An empty one returns without moving the
                // reader.
                if (!reader.IsEmptyElement)
                {
                    var member = reader.LocalName;
                    var value = string.Empty;

                    // Parsing stops at the end tag whose name matches the element the reader
                    // started on.
                    var fromXmlClassName = reader.LocalName;
                    var fromXmlMemberName = string.Empty;
                    Type fromXmlCastType = null;

                    try
                    {
                        reader.Read();

                        while (reader.NodeType == XmlNodeType.Whitespace)
                        {
                            reader.Read();
                        }

                        while (!reader.EOF)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (!reader.IsEmptyElement)
                                {
                                    member = reader.LocalName;

                                    // The first name that matches wins. Each string property takes
                                    // the element's text exactly as read.
                                    if (xmlHelper.IsProperty("User", member))
                                    {
                                        fromXmlMemberName = "User";
                                        fromXmlCastType = typeof(string);
                                        value = reader.ReadElementContentAsString();
                                        User = value;
                                    }
                                    else if (xmlHelper.IsProperty("Password", member))
                                    {
                                        fromXmlMemberName = "Password";
                                        fromXmlCastType = typeof(string);
                                        value = reader.ReadElementContentAsString();
                                        Password = value;
                                    }
                                    else if (xmlHelper.IsProperty("Sender", member))
                                    {
                                        fromXmlMemberName = "Sender";
                                        fromXmlCastType = typeof(string);
                                        value = reader.ReadElementContentAsString();
                                        Sender = value;
                                    }
                                    else if (xmlHelper.IsProperty("TLS", member))
                                    {
                                        fromXmlMemberName = "TLS";
                                        fromXmlCastType = typeof(TlsSettings);
                                        value = reader.ReadElementContentAsString();
                                        // The helper maps the XML name to a TlsSettings member. If
                                        // that conversion throws, the catch wraps it as
                                        // InvalidCast.
                                        TLS = xmlHelper.GetEnumMember<TlsSettings>(value);
                                    }
                                    else
                                    {
                                        // An unknown child element aborts the parse and is
                                        // rethrown unchanged by the catch.
                                        throw new NhXmlReaderException(Basics.Enumerations
                                                .NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                            fromXmlClassName, member);
                                    }
                                }
                                else
                                {
                                    // A self-closing child is skipped, so an empty User tag leaves
                                    // User unchanged instead of setting it to an empty string.
                                    reader.Read();
                                }
                            }
                            else
                            {
                                // Stopping on the end tag leaves the reader positioned there for
                                // any calling parser.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromXmlClassName)
                                {
                                    return;
                                }

                                if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of " +
                                                        $"{GetType().FullName} reached.");
                                }

                                reader.Read();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (e is NhXmlReaderException)
                        {
                            throw;
                        }

                        // Other exceptions are rewrapped as InvalidCast, with the element name,
                        // the last text read, the member and the target type.
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                            GetType(), fromXmlClassName, member, value, e, fromXmlMemberName, fromXmlCastType);
                    }
                }
            }
        }

        /// <summary>
        ///     Create an xml string of the instance.
        /// </summary>
        /// <returns>
        ///     The xml string
        /// </returns>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhSmtpSettings));
            var className = xmlHelper.GetXmlClassname();

            // Throws when the helper yields no class name, since no root element could be written.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var builder = new System.Text.StringBuilder();

            using (var xml_writer = XmlWriter.Create(builder))
            {
                // Writes a declaration and a root element around the children. Returns null if the
                // builder stays empty.
                xml_writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xml_writer.WriteStartElement(xmlHelper.GetXmlClassname());

                ToXml(xml_writer);

                xml_writer.WriteEndElement();
                xml_writer.WriteEndDocument();
            }

            var xmlString = builder.ToString();

            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        /// <summary>
        ///     Fill the given xml writer with data from the instance
        /// </summary>
        /// <param name="writer">
        ///     The xml writer (already opened with a docuememnt start, a start-element and an attribute (xmlns=""))
        /// </param>
        /// <param name="nameHelper">
        ///     The corresponding nameHelper. Is null if this is the LibInternal project.
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhSmtpSettings));
            }

            // All four elements are written every time, in the order User, Sender, Password, TLS.
            // The reader accepts them in any order.
            writer.WriteStartElement("User");
            writer.WriteValue(User);
            writer.WriteEndElement();
            writer.WriteStartElement("Sender");
            writer.WriteValue(Sender);
            writer.WriteEndElement();
            writer.WriteStartElement("Password");
            writer.WriteValue(Password);
            writer.WriteEndElement();
            writer.WriteStartElement("TLS");
            // Writes the helper's XML name for the TLS member, which GetEnumMember converts back
            // when reading.
            writer.WriteValue(nameHelper.GetEnumXmlName<TlsSettings>(TLS.ToString()));
            writer.WriteEndElement();
        }
    }
}
