/*
 * Holds remote data-collection settings and converts them to and from XML by hand: the collection
 * period, retry count and retry period, start time, e-mail alarm trigger, e-mail culture and
 * supervisor address. CalculateNextScheduledAccessTimeUtc places the next collection on a fixed
 * grid of period-sized steps counted from the start time. FromXml(string) moves a reader to the
 * first real element and passes it to FromXml(XmlReader), which parses each known child into its
 * property. ToXml() wraps the children written by ToXml(XmlWriter, ...) in a root element, using
 * the round-trip date and enum formats that FromXml parses back. Equality uses a subset of the
 * properties, and hashing uses a subset of those.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device 
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("RemoteDetails")]
    public class NhRemoteDetails : NhBaseEntity 
    {
        /// <summary>
        /// The collector period in minutes.
        /// </summary>
        [XmlElement("DataCollectorPeriodMinutes")]
        [XmlName("DataCollectorPeriodMinutes")]
        public int DataCollectorPeriodMinutes { get; set; }

        /// <summary>
        /// The number of retries if data collection fails.
        /// </summary>
        [XmlElement("DataCollectorRetries")]
        [XmlName("DataCollectorRetries")]
        public int DataCollectorRetries { get; set; }

        /// <summary>
        /// The period of time in minutes between retries.
        /// </summary>
        [XmlElement("DataCollectorRetriesPeriodMinutes")]
        [XmlName("DataCollectorRetriesPeriodMinutes")]
        public int DataCollectorRetriesPeriodMinutes { get; set; }

        /// <summary>
        /// The start time of data collection.
        /// </summary>
        [XmlElement("DataCollectorStartTimeUtc")]
        [XmlName("DataCollectorStartTimeUtc")]
        public DateTime DataCollectorStartTimeUtc { get; set; }

        /// <summary>
        /// Defines when to send an e-mail.
        /// </summary>
        [XmlElement("EmailAlarmTrigger")]
        [XmlName("EmailAlarmTrigger")]
        public AlarmStatus EmailAlarmTrigger { get; set; }

        /// <summary>
        /// The culture of the e-mail text.
        /// </summary>
        [XmlElement("EmailTextCulture")]
        [XmlName("EmailTextCulture")]
        public string EmailTextCulture { get; set; }

        /// <summary>
        /// The e-mail address of the user that should be
        /// informed in case of broken trust communication, error frame, error state, error status
        /// or error measurement (New measurement of a channel is not possible because the
        /// sensor is defect).
        /// </summary>
        [XmlElement("SupervisorEmailAddress")]
        [XmlName("SupervisorEmailAddress")]
        public string SupervisorEmailAddress { get; set; }

        #region IEquatable<NhRemoteDetails>

        /// <summary>
        /// Compares the alarm trigger, collection period, retry count, start time and supervisor
        /// address. DataCollectorRetriesPeriodMinutes and EmailTextCulture do not take part, so
        /// instances differing only there are equal.
        /// </summary>
        public bool Equals(NhRemoteDetails other) 
        {
            if (other == null) 
            {
                return false;
            }

            if (this == other) 
            {
                return true;
            }

            return other.EmailAlarmTrigger == this.EmailAlarmTrigger &&
                   object.Equals(other.DataCollectorPeriodMinutes, DataCollectorPeriodMinutes) &&
                   object.Equals(other.DataCollectorRetries, DataCollectorRetries) &&
                   object.Equals(other.DataCollectorStartTimeUtc, DataCollectorStartTimeUtc) &&
                   object.Equals(other.SupervisorEmailAddress, SupervisorEmailAddress);
        }
        #endregion

        public override bool Equals(object obj) 
        {
            // If parameter is null return false.
            if (obj == null) 
            {
                return false;
            }

            if (this == obj) 
            {
                return true;
            }

            // Other types become null through the as cast and give false.
            return Equals(obj as NhRemoteDetails);
        }

        public override int GetHashCode() 
        {
            // Adds the hash codes of fields that Equals also compares, so equal instances hash
            // alike. Addition wraps on overflow in the default unchecked context, and a blank
            // address adds 0.
            return DataCollectorPeriodMinutes.GetHashCode()
                    + DataCollectorRetries.GetHashCode()
                    + DataCollectorStartTimeUtc.GetHashCode()
                    + (string.IsNullOrWhiteSpace(SupervisorEmailAddress) ? 0 : SupervisorEmailAddress.GetHashCode())
                    ;
        }

        public DateTime CalculateNextScheduledAccessTimeUtc() 
        {
            // Uses the current time as the last access, so the elapsed time is close to zero,
            // which keeps the correction at 1. Once the start has passed, the result is the first
            // grid point after now.
            return CalculateNextScheduledAccessTimeUtc(DateTime.UtcNow);
        }

        public DateTime CalculateNextScheduledAccessTimeUtc(DateTime lastAccessTimeUtc) 
        {
            // A period of zero or less disables scheduling, and DateTime.MaxValue signals that no
            // access is due.
            if (DataCollectorPeriodMinutes <= 0) 
            {
                return DateTime.MaxValue;
            }

            DateTime now = DateTime.UtcNow;
            // Before the start time has arrived, the first run is the start time itself, whatever
            // the last access was.
            if (DataCollectorStartTimeUtc >= now) 
            {
                return DataCollectorStartTimeUtc;
            }

            // Whole minutes since the start, rounded down; integer division below then counts
            // completed periods. For example, with period 15, start 08:00 and now 09:07 this gives
            // 67 minutes, and 67 / 15 = 4 periods.
            int minutesUntilNow = (int)Math.Floor((now - DataCollectorStartTimeUtc).TotalMinutes);
            // If more than one period has passed since the last access, correct is 0 and the
            // result is the latest grid point at or before now, so an overdue collection falls due
            // at once. Otherwise correct is 1 and the next grid point is chosen. With the example
            // above, a last access at 09:00 (7 minutes ago) gives (4 + 1) * 15 = 75 minutes, i.e.
            // 09:15, while one at 08:40 (27 minutes ago) gives 4 * 15 = 60, i.e. 09:00.
            int correct = (now - lastAccessTimeUtc).TotalMinutes > DataCollectorPeriodMinutes ? 0 : 1;
            return DataCollectorStartTimeUtc.AddMinutes(
                        ((minutesUntilNow / DataCollectorPeriodMinutes) + correct) * DataCollectorPeriodMinutes);
        }

        #region XmlDocument

        /// <summary>
        /// Loads and initializes the entity from XML format.
        /// Notes:    The Outer element and tag will be ignored in case of deserialization
        ///           to ensure the unmarshalling of IDs referenced in sub-entities.
        ///           The request must at least contain the unique or primary keys.
        ///           Calls FromXml(reader).
        /// </summary>
        /// <param name="xml">XML string</param>
        public override void FromXml(string xml) 
        {
            // Blank input is ignored and leaves all properties as they were.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Skips the declaration, comments, whitespace and any element named xml in any
                // casing, so the reader stops on the entity element. With no element at all, it
                // ends at EOF and FromXml(reader) returns without changes.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Unmarshalls the given XML stream to the appropriate class properties.
        /// Notes:    The Outer element and tag will be ignored in case of deserialization
        ///           to ensure the unmarshalling of IDs referenced in sub-entities.
        ///           The request must at least contain the unique or primary keys.
        /// </summary>
        /// <param name="reader">Opened XmlReader object of xml-string.</param>
        public override void FromXml(XmlReader reader) 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhRemoteDetails));

            // Processing needs a reader on a non-empty start element; its name, kept in
            // upperMostTag, marks the end tag where reading stops.
            if (reader.NodeType != XmlNodeType.Element) 
            {
                return;
            }

            if (reader.IsEmptyElement) 
            {
                return;
            }

            string localName = reader.LocalName;
            string txt = string.Empty;
            string upperMostTag = reader.LocalName;
            string fromxmlProp = string.Empty;
            Type expectedXmlType = null;
     
            try 
            {
                // Go to next element
                reader.Read();

                // Skip whitespaces
                while (reader.NodeType == XmlNodeType.Whitespace) 
                {
                    reader.Read();
                }

                while (!reader.EOF) 
                {
                    if (reader.NodeType == XmlNodeType.Element) 
                    {
                        // Self-closing children are skipped, so properties absent from the XML or
                        // written as <Name/> keep their current values, and such input only partly
                        // overwrites an instance.
                        if (!reader.IsEmptyElement) 
                        {
                            localName = reader.LocalName;

                            #region int // DataCollectorPeriodMinutes

                            if ( helper.IsProperty("DataCollectorPeriodMinutes", localName) ) 
                            {
                                fromxmlProp = "DataCollectorPeriodMinutes";
                                expectedXmlType = typeof(int);

                                txt = reader.ReadElementContentAsString();
                                // int.Parse uses the current culture and throws on empty,
                                // non-numeric or out-of-range text; the catch below reports that
                                // as InvalidCast for this property.
                                DataCollectorPeriodMinutes = int.Parse(txt);
                            }
                            #endregion
                            #region int // DataCollectorRetries

                            else if ( helper.IsProperty("DataCollectorRetries", localName) ) 
                            {
                                fromxmlProp = "DataCollectorRetries";
                                expectedXmlType = typeof(int);

                                txt = reader.ReadElementContentAsString();
                                DataCollectorRetries = int.Parse(txt);
                            }
                            #endregion
                            #region int // DataCollectorRetriesPeriodMinutes

                            else if ( helper.IsProperty("DataCollectorRetriesPeriodMinutes", localName) ) 
                            {
                                fromxmlProp = "DataCollectorRetriesPeriodMinutes";
                                expectedXmlType = typeof(int);

                                txt = reader.ReadElementContentAsString();
                                DataCollectorRetriesPeriodMinutes = int.Parse(txt);
                            }
                            #endregion
                            #region DateTime // DataCollectorStartTimeUtc

                            else if ( helper.IsProperty("DataCollectorStartTimeUtc", localName) ) 
                            {
                                fromxmlProp = "DataCollectorStartTimeUtc";
                                expectedXmlType = typeof(DateTime);

                                txt = reader.ReadElementContentAsString();
                                // Parsed with the invariant culture, so the result does not depend
                                // on the machine's date format; the round-trip text written by
                                // ToXml is accepted.
                                DataCollectorStartTimeUtc = DateTime.Parse(txt, CultureInfo.InvariantCulture);
                                // Only a trailing Z is checked: text without a zone suffix is kept
                                // as written, and other offset forms stay as DateTime.Parse
                                // returned them.
                                if (txt.EndsWith("Z", System.StringComparison.OrdinalIgnoreCase)) // eine UTC Zeit wird als lokale Zeit eingelesen, also hier zurückrechnen auf UTC.
                                {
                                    DataCollectorStartTimeUtc = DataCollectorStartTimeUtc.ToUniversalTime();
                                }
                            }
                            #endregion
                            #region AlarmStatus // EmailAlarmTrigger

                            else if ( helper.IsProperty("EmailAlarmTrigger", localName) ) 
                            {
                                fromxmlProp = "EmailAlarmTrigger";
                                expectedXmlType = typeof(AlarmStatus);

                                txt = reader.ReadElementContentAsString();
                                // The helper turns the element text into an AlarmStatus. ToXml
                                // writes this element through nameHelper.GetEnumXmlName, so both
                                // directions go through the helper's enum naming.
                                EmailAlarmTrigger = helper.GetEnumMember<AlarmStatus>(txt);
                            }
                            #endregion
                            #region string // EmailTextCulture

                            else if ( helper.IsProperty("EmailTextCulture", localName) ) 
                            {
                                fromxmlProp = "EmailTextCulture";
                                expectedXmlType = typeof(string);

                                txt = reader.ReadElementContentAsString();
                                EmailTextCulture = txt;
                            }
                            #endregion
                            #region string // SupervisorEmailAddress

                            else if ( helper.IsProperty("SupervisorEmailAddress", localName) ) 
                            {
                                fromxmlProp = "SupervisorEmailAddress";
                                expectedXmlType = typeof(string);

                                txt = reader.ReadElementContentAsString();
                                SupervisorEmailAddress = txt;
                            }
                            #endregion
                            else
                            {
                                // Unknown non-empty children abort the read instead of being
                                // ignored, so XML with extra elements is rejected.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), upperMostTag, localName);
                            }
                        }
                        else 
                        {
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == upperMostTag) 
                    {
                        // Reading ends on the outer end tag, which is left as the current node for
                        // the caller.
                        return;
                    }
                    else if (reader.EOF) 
                    {
                        throw new Exception("End of File in from xml method of " + typeof(NhRemoteDetails).FullName + " reached.");
                    }
                    else 
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex) 
            {
                // Failures already raised as NhXmlReaderException pass through. Others are wrapped
                // with the outer tag, the current child name, the last text read, and the property
                // name and expected type recorded by the last property branch entered.
                if (ex is NhXmlReaderException) 
                {
                    throw;
                }
                else 
                {
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), upperMostTag, localName, txt, ex, fromxmlProp, expectedXmlType);
                }
            }
            return;
        }

        public override string ToXml() 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhRemoteDetails));
            string classname = helper.GetXmlClassname();
            // With no class name there is no root element name, so the call fails before writing.
            if (string.IsNullOrWhiteSpace(classname)) 
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder xml = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(xml)) 
            {
                // The declaration is written first, then the root element, whose children
                // ToXml(writer) adds between the start and end calls.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(helper.GetXmlClassname());
                ToXml(xmlWriter, null);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string x = xml.ToString();
            if (string.IsNullOrWhiteSpace(x)) 
            {
                return null;
            }
            return x;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) 
        {
            if (nameHelper == null)
            {
                // A helper is created when the caller passes none, since the enum element below is
                // written through it.
                nameHelper = new XmlNameHelper(typeof(NhRemoteDetails));
            }

            #region int // DataCollectorPeriodMinutes
            writer.WriteStartElement("DataCollectorPeriodMinutes");
            // Integers are written with ToString, the text that int.Parse reads back in FromXml.
            writer.WriteValue(DataCollectorPeriodMinutes.ToString());
            writer.WriteEndElement();
            #endregion
            #region int // DataCollectorRetries
            writer.WriteStartElement("DataCollectorRetries");
            writer.WriteValue(DataCollectorRetries.ToString());
            writer.WriteEndElement();
            #endregion
            #region int // DataCollectorRetriesPeriodMinutes
            writer.WriteStartElement("DataCollectorRetriesPeriodMinutes");
            writer.WriteValue(DataCollectorRetriesPeriodMinutes.ToString());
            writer.WriteEndElement();
            #endregion
            #region DateTime // DataCollectorStartTimeUtc
            writer.WriteStartElement("DataCollectorStartTimeUtc");
            // The round-trip format O keeps full precision and the Kind: a Utc value ends in Z and
            // is converted back to UTC by FromXml, while an Unspecified value carries no suffix.
            writer.WriteValue(DataCollectorStartTimeUtc.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            #endregion
            #region AlarmStatus // EmailAlarmTrigger
            writer.WriteStartElement("EmailAlarmTrigger");
            // The enum member name goes through the helper to obtain the text written for it.
            writer.WriteValue(nameHelper.GetEnumXmlName<AlarmStatus>(EmailAlarmTrigger.ToString()));
            writer.WriteEndElement();
            #endregion
            #region string // EmailTextCulture
            writer.WriteStartElement("EmailTextCulture");
            // Strings are written as they stand; FromXml reads them back with
            // ReadElementContentAsString.
            writer.WriteValue(EmailTextCulture);
            writer.WriteEndElement();
            #endregion
            #region string // SupervisorEmailAddress
            writer.WriteStartElement("SupervisorEmailAddress");
            writer.WriteValue(SupervisorEmailAddress);
            writer.WriteEndElement();
            #endregion
        }
        #endregion
    }
}
