/*
 * Groups three save settings, for no alarm, pre-alarm and alarm, each an NhSaveSettingsType or
 * null, and converts the group to and from XML. Each setting appears as a wrapper element named
 * after its property. ToXml(XmlWriter) writes that wrapper and lets the setting fill it.
 * FromXml(XmlReader) creates a fresh setting and hands it the reader while the reader sits on that
 * wrapper; the setting stops on its own end tag, and this class's loop then steps past that tag.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details
{
    /// <summary>
    /// Wird verwendet um Angaben zur PLC Export Überwachung zu machen.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("SaveSettings")]
    public class NhSaveSettings
        : NhBaseEntity, IEquatable<NhSaveSettings>
    {
        /// <summary>
        /// Speichern kann eingestellt werden.
        /// </summary>
        [XmlElement()]
        [XmlName("NoAlarm")]
        public NhSaveSettingsType NoAlarm { get; set; }
        /// <summary>
        /// Speicherintervall bei eingestelltem WARNING-Alarm (Querlauf).
        /// </summary>
        [XmlElement()]
        [XmlName("PreAlarm")]
        public NhSaveSettingsType PreAlarm { get; set; }
        /// <summary>
        /// Speicherintervall  bei eingestelltem CRITICAL_ALARM (Unter Toleranz).   
        /// </summary>
        [XmlElement()]
        [XmlName("Alarm")]
        public NhSaveSettingsType Alarm { get; set; }
        /// <summary>
        /// object.Equals counts two null settings as equal and otherwise uses NhSaveSettingsType's
        /// value equality.
        /// </summary>
        public bool Equals(NhSaveSettings other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return (Equals(other.NoAlarm, NoAlarm)
                    && (Equals(other.PreAlarm, PreAlarm))
                    && Equals(other.Alarm, Alarm));
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return Equals(obj as NhSaveSettings);
        }

        /// <summary>
        /// Chains the three hashes with multiplier 397, and a null setting contributes 0. With all
        /// three null the result is 0; with only Alarm set it is Alarm's own hash, since (0 * 397 ^
        /// 0) * 397 ^ h equals h.
        /// </summary>
        public override int GetHashCode()
        {
            return (((NoAlarm != null ? NoAlarm.GetHashCode() : 0) * 397
                     ^ (PreAlarm != null ? PreAlarm.GetHashCode() : 0)) * 397
                    ^ (Alarm != null ? Alarm.GetHashCode() : 0));
        }

        /// <summary>
        /// Empty or whitespace input leaves every setting as it was.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var sr = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(sr);
                while (!((xmlReader.NodeType == XmlNodeType.Element)
                         && ((xmlReader.LocalName.ToLower() != "xml")))
                       && (!xmlReader.EOF)) xmlReader.Read();

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// The reader must sit on the wrapper start element. Children may come in any order, a
        /// repeated child replaces the earlier one, and settings absent from the input keep their
        /// prior values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhSaveSettings));
            if ((reader.NodeType != XmlNodeType.Element)
                || (reader.IsEmptyElement)) return;

            var nodename = reader.LocalName;
            var valuestring = string.Empty;
            var xmladdition = reader.LocalName;
            var elementName = string.Empty;
            Type convertType = null;
            try
            {
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // An empty child such as a bare Alarm tag is skipped, so that setting
                        // stays as it was instead of becoming an empty object.
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }
                        nodename = reader.LocalName;
                            
                        if (nameHelper.IsProperty("Alarm", nodename))
                        {
                            // A new setting is created for each occurrence and reads its own
                            // children up to its end tag, where the reader stays. The else branch
                            // below then steps past that tag, because its name differs from the
                            // wrapper's.
                            Alarm = new NhSaveSettingsType();
                            Alarm.FromXml(reader);
                        }

                        else if (nameHelper.IsProperty("NoAlarm", nodename))
                        {
                            NoAlarm = new NhSaveSettingsType();
                            NoAlarm.FromXml(reader);
                        }

                        else if (nameHelper.IsProperty("PreAlarm", nodename))
                        {
                            PreAlarm = new NhSaveSettingsType();
                            PreAlarm.FromXml(reader);
                        }

                        else
                        {
                            // An unknown child aborts with TagNotFound; settings read before it
                            // stay assigned.
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), xmladdition, nodename);
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement)
                             && (reader.LocalName == xmladdition))
                    {
                        // The wrapper's end tag is left unconsumed for the caller.
                        break;
                    }
                    else
                    {
                        if (reader.EOF)
                        {
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhSaveSettings reached.");
                        }

                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Nested settings already wrap their own failures, so those arrive here as reader
                // exceptions and pass through unchanged. valuestring, elementName and convertType
                // keep their initial values here, since this class converts no text itself.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                                               xmladdition, nodename, valuestring, ex,
                                               elementName, convertType);
            }
            
        }

        /// <summary>
        /// A blank class name from the helper throws; otherwise the helper's class name becomes the
        /// root element around the children.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhSaveSettings));
            var classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            var ret = new StringBuilder();
            using (var xWriter = XmlWriter.Create(ret))
            {
                    xWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                    xWriter.WriteStartElement(nameHelper.GetXmlClassname());

                    ToXml(xWriter);

                    xWriter.WriteEndElement();
                    xWriter.WriteEndDocument();
            }

            var retval = ret.ToString();
            return string.IsNullOrWhiteSpace(retval) ? null : retval;
        }

        /// <summary>
        /// Writes Alarm, NoAlarm and PreAlarm in that order, each inside a wrapper named after the
        /// property, and omits null ones. FromXml accepts the three in any order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhSaveSettings));
            if (Alarm != null)
            {
                writer.WriteStartElement("Alarm");
                Alarm.ToXml(writer);
                writer.WriteEndElement();
            }
            if (NoAlarm != null)
            {
                writer.WriteStartElement("NoAlarm");
                NoAlarm.ToXml(writer);
                writer.WriteEndElement();
            }
            if (PreAlarm != null)
            {
                writer.WriteStartElement("PreAlarm");
                PreAlarm.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
