/*
 * Carries a module's identity and runtime readings and converts them to and from a flat XML
 * element. The readings are a GUID, firmware and hardware version strings, three float
 * temperatures, an identify flag and an operating-minutes counter. FromXml(string) advances an
 * XmlReader to the first real element and passes it to FromXml(XmlReader). That method walks the
 * children, maps each name to a property through an XmlNameHelper built for this type, and parses
 * numbers with the invariant culture. ToXml() writes the declaration and the root element, and
 * ToXml(XmlWriter, XmlNameHelper) fills in all eight children in a fixed order. Equals and
 * GetHashCode both take every property into account.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// Each of the eight properties has a branch in FromXml and an element in ToXml.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://entities.example/synergia/")]
    [XmlName("ModuleInfoType")]
    public class NhModuleInfoType : NhBaseEntity, IEquatable<NhModuleInfoType>
    {
        #region XMLProperties

        /// <summary>
        /// Written with Guid.ToString(), the hyphenated 36-character form. Read with Guid.Parse,
        /// which also accepts the braced and 32-digit forms.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ModuleUuid")]
        [XmlName("ModuleUuid")]
        public Guid ModuleUuid { get; set; }

        [System.Xml.Serialization.XmlElement("FirmwareVersion")]
        [XmlName("FirmwareVersion")]
        public string FirmwareVersion { get; set; }

        [System.Xml.Serialization.XmlElement("HardwareVersion")]
        [XmlName("HardwareVersion")]
        public string HardwareVersion { get; set; }

        /// <summary>
        /// The temperatures are written and parsed with the invariant culture, so a point is the
        /// decimal separator whatever the thread's culture is.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CurrentTemperature")]
        [XmlName("CurrentTemperature")]
        public float CurrentTemperature { get; set; }

        [System.Xml.Serialization.XmlElement("MinimumTemperature")]
        [XmlName("MinimumTemperature")]
        public float MinimumTemperature { get; set; }

        [System.Xml.Serialization.XmlElement("MaximumTemperature")]
        [XmlName("MaximumTemperature")]
        public float MaximumTemperature { get; set; }

        [System.Xml.Serialization.XmlElement("ModuleIdentifyActive")]
        [XmlName("ModuleIdentifyActive")]
        public bool ModuleIdentifyActive { get; set; }

        /// <summary>
        /// Because the type is unsigned, text such as -5 fails ulong.Parse with OverflowException,
        /// which is reported as InvalidCast.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OperatingMinutes")]
        [XmlName("OperatingMinutes")]
        public ulong OperatingMinutes { get; set; }
        #endregion

        #region Operators
        /// <inheritdoc />
        public bool Equals(NhModuleInfoType other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            // Static object.Equals boxes the value types and compares each pair. For the floats
            // this calls float.Equals, under which NaN equals NaN, unlike ==. Strings compare
            // ordinally, and two nulls count as equal.
            return Equals(other.ModuleUuid, this.ModuleUuid) &&
                   Equals(other.FirmwareVersion, this.FirmwareVersion) &&
                   Equals(other.HardwareVersion, this.HardwareVersion) &&
                   Equals(other.CurrentTemperature, this.CurrentTemperature) &&
                   Equals(other.MinimumTemperature, this.MinimumTemperature) &&
                   Equals(other.MaximumTemperature, this.MaximumTemperature) &&
                   Equals(other.OperatingMinutes, this.OperatingMinutes) &&
                   Equals(other.ModuleIdentifyActive, this.ModuleIdentifyActive);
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

            // The as cast yields null for any other type, and the typed overload returns false for
            // null.
            return this.Equals(obj as NhModuleInfoType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Folds in each property by multiplying the running value by 397 and XORing in the
            // next hash. ModuleUuid both seeds the value and is folded in once more, and a null
            // version string contributes 0.
            int result = this.ModuleUuid.GetHashCode();
            result = (result * 397) ^ this.ModuleUuid.GetHashCode();
            result = (result * 397) ^ (this.FirmwareVersion != null ? this.FirmwareVersion.GetHashCode() : 0);
            result = (result * 397) ^ (this.HardwareVersion != null ? this.HardwareVersion.GetHashCode() : 0);
            result = (result * 397) ^ this.CurrentTemperature.GetHashCode();
            result = (result * 397) ^ this.MinimumTemperature.GetHashCode();
            result = (result * 397) ^ this.MaximumTemperature.GetHashCode();
            result = (result * 397) ^ this.OperatingMinutes.GetHashCode();
            result = (result * 397) ^ this.ModuleIdentifyActive.GetHashCode();
            return result;
        }
        #endregion

        #region Xml

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank or whitespace-only input returns and leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new StringReader(xml))
            {
                // Reads past the declaration, comments, whitespace and any element named xml in
                // any letter case. If only those are present, the reader ends at EOF and the call
                // below changes nothing.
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
            // The helper relates each child element name to a property name through IsProperty.
            var nameHelper = new XmlNameHelper(typeof(NhModuleInfoType));
            // An empty root element, or a reader not on a start element, leaves every property as
            // it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Context for the InvalidCast exception in the catch block: root name, last child
                // name, raw text, and the target property and type.
                var currentNodeName = reader.LocalName;
                var readStringValue = string.Empty;
                var actualNodename = reader.LocalName;
                var actualParameter = string.Empty;
                Type actualType = null;
                try
                {
                    // Steps past the root start tag and any indentation.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    while (true)
                    {
                        // Running out of input without the root's end tag ends parsing quietly,
                        // with the values read so far.
                        if (reader.EOF)
                        {
                            break;
                        }

                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // A self-closing child such as <CurrentTemperature/> is skipped, so
                            // the property keeps its previous value instead of failing
                            // float.Parse.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }

                            currentNodeName = reader.LocalName;

                            if (nameHelper.IsProperty(nameof(this.ModuleUuid), currentNodeName))
                            {
                                actualParameter = nameof(this.ModuleUuid);
                                actualType = typeof(string);
                                // ReadElementContentAsString consumes through the end tag, so the
                                // loop continues from the next node without an extra Read.
                                readStringValue = reader.ReadElementContentAsString();
                                // Malformed text throws FormatException, which the catch reports
                                // as InvalidCast together with the raw text.
                                this.ModuleUuid = Guid.Parse(readStringValue);
                            }
                            else if (nameHelper.IsProperty(nameof(this.FirmwareVersion), currentNodeName))
                            {
                                actualParameter = nameof(this.FirmwareVersion);
                                actualType = typeof(string);
                                readStringValue = reader.ReadElementContentAsString();
                                this.FirmwareVersion = readStringValue;
                            }
                            else if (nameHelper.IsProperty(nameof(this.HardwareVersion), currentNodeName))
                            {
                                actualParameter = nameof(this.HardwareVersion);
                                actualType = typeof(string);
                                readStringValue = reader.ReadElementContentAsString();
                                this.HardwareVersion = readStringValue;
                            }
                            else if (nameHelper.IsProperty(nameof(this.CurrentTemperature), currentNodeName))
                            {
                                actualParameter = nameof(this.CurrentTemperature);
                                actualType = typeof(float);
                                readStringValue = reader.ReadElementContentAsString();
                                // float.Parse's default styles allow group separators, and the
                                // invariant group separator is a comma. So 36,5 parses as 365
                                // rather than failing, while 36.5 parses as 36.5.
                                this.CurrentTemperature = float.Parse(readStringValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(this.MinimumTemperature), currentNodeName))
                            {
                                actualParameter = nameof(this.MinimumTemperature);
                                actualType = typeof(float);
                                readStringValue = reader.ReadElementContentAsString();
                                this.MinimumTemperature = float.Parse(readStringValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(this.MaximumTemperature), currentNodeName))
                            {
                                actualParameter = nameof(this.MaximumTemperature);
                                actualType = typeof(float);
                                readStringValue = reader.ReadElementContentAsString();
                                this.MaximumTemperature = float.Parse(readStringValue, CultureInfo.InvariantCulture);
                            }else if (nameHelper.IsProperty(nameof(this.OperatingMinutes), currentNodeName))
                            {
                                actualParameter = nameof(this.OperatingMinutes);
                                actualType = typeof(ulong);
                                readStringValue = reader.ReadElementContentAsString();
                                // Accepts 0 to 18446744073709551615; larger values throw
                                // OverflowException and are wrapped as InvalidCast.
                                this.OperatingMinutes = ulong.Parse(readStringValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(this.ModuleIdentifyActive), currentNodeName))
                            {
                                actualParameter = nameof(this.ModuleIdentifyActive);
                                actualType = typeof(bool);
                                readStringValue = reader.ReadElementContentAsString();
                                // bool.Parse takes True or False in any letter case; anything
                                // else, such as 1 or 0, fails.
                                this.ModuleIdentifyActive = bool.Parse(readStringValue);
                            }
                            else
                            {
                                // An element name that matches none of the eight properties aborts
                                // parsing.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), actualNodename, currentNodeName);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == actualNodename)
                        {
                            // Returns on the root's end tag and leaves the reader on that tag.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhModuleInfoType reached.");
                        }
                        else
                        {
                            // Steps over whitespace, comments and text between children.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // TagNotFound is rethrown as is; every other exception is wrapped with the
                    // context locals. If the read itself fails, readStringValue still holds the
                    // previous child's text.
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
            var nameHelper = new XmlNameHelper(typeof(NhModuleInfoType));
            var className = nameHelper.GetXmlClassname();
            // A blank class name from the helper throws before any output is produced.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(this.GetType(), className);
            }

            var stringBuilder = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(stringBuilder))
            {
                // Writes the declaration, then the root element around the children that the
                // overload below writes.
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
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhModuleInfoType));
            }

            // All eight elements are written, whatever their values, in the order below; FromXml
            // does not depend on that order.
            writer.WriteStartElement("ModuleUuid");
            writer.WriteValue(this.ModuleUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("FirmwareVersion");
            writer.WriteValue(this.FirmwareVersion);
            writer.WriteEndElement();

            writer.WriteStartElement("HardwareVersion");
            writer.WriteValue(this.HardwareVersion);
            writer.WriteEndElement();

            writer.WriteStartElement("CurrentTemperature");
            // Invariant formatting writes a point as the decimal separator, matching the invariant
            // parse in FromXml.
            writer.WriteValue(this.CurrentTemperature.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("MinimumTemperature");
            writer.WriteValue(this.MinimumTemperature.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("MaximumTemperature");
            writer.WriteValue(this.MaximumTemperature.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("OperatingMinutes");
            writer.WriteValue(this.OperatingMinutes.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("ModuleIdentifyActive");
            // bool.ToString gives True or False, which bool.Parse reads back.
            writer.WriteValue(this.ModuleIdentifyActive.ToString());
            writer.WriteEndElement();
        }
        #endregion
    }
}
