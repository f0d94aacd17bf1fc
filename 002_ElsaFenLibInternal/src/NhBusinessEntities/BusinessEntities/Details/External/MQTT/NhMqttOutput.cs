using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT
{
    /// <inheritdoc cref="NhBaseEntity" />
    /// <summary>
    /// <para> Class NhMqttOutput </para> 
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MqttOutput")]
    public class NhMqttOutput : NhBaseEntity, IEquatable<NhMqttOutput>, INhExternalOutputDetails
    {
        /// <summary>
        /// Gets or sets the measurementList.
        /// </summary>
        [XmlElement]
        [XmlName("MeasurementJob")]
        public NhMeasurementJobOutput[] MeasurementJob { get; set; }

        /// <summary>
        /// Gets or sets the archived data. If true the measured data will be saved into the archive database.
        /// </summary>
        [XmlElement]
        [XmlName("ArchivedData")]
        public bool ArchivedData { get; set; }

        /// <summary>
        /// Gets or sets the alarm trigger.
        /// </summary>
        [XmlElement]
        [XmlName("AlarmTrigger")]
        public NhAlarmTrigger AlarmTrigger { get; set; }

        /// <summary>
        /// Gets or sets the timer. Defines when tis Output group has to be executed.
        /// </summary>
        [XmlElement]
        [XmlName("Timer")]
        public NhTimerOutput Timer { get; set; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(NhMqttOutput other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Jobs match when both arrays are the same reference, including both null, or hold
            // equal items in the same order; a null array never equals an empty one.
            var sameJobs = this.MeasurementJob == other.MeasurementJob
                || (this.MeasurementJob != null && other.MeasurementJob != null
                    && this.MeasurementJob.SequenceEqual<NhMeasurementJobOutput>(other.MeasurementJob));

            // ArchivedData is compared by value, and AlarmTrigger and Timer with the static
            // object.Equals so two nulls are equal.
            if (!sameJobs
                || !this.ArchivedData.Equals(other.ArchivedData)
                || !Equals(this.AlarmTrigger, other.AlarmTrigger)
                || !Equals(this.Timer, other.Timer)
            )
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((NhMqttOutput) obj);
        }

        /// <inheritdoc />
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            unchecked
            {
                // The jobs are hashed item by item in order, so two outputs that Equals reports
                // equal through SequenceEqual on distinct arrays get the same hash code.
                var hashCode = (this.MeasurementJob != null
                    ? this.MeasurementJob.Aggregate(17, (h, job) => (h * 397) ^ (job != null ? job.GetHashCode() : 0))
                    : 0);
                hashCode = (hashCode * 397) ^ (this.AlarmTrigger != null ? this.AlarmTrigger.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Timer != null ? this.Timer.GetHashCode() : 0);
                // ArchivedData is mixed in last; the 397 multiply keeps field order significant in
                // the result.
                hashCode = (hashCode * 397) ^ this.ArchivedData.GetHashCode();

                return hashCode;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Erstellt einen Datensatz auf Basis einer übergebenen XML-Datei.
        /// </summary>
        /// <param name="xml"> Die XML-Zeichenkette muss die NhMqttOutput-Eigenschaften enthalten, wie sie von der Methode ToXml() als Zeichenkette zurückgegeben werden. </param>
        public override void FromXml(string xml)
        {
            // An empty or blank string leaves all properties as they were.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var txtReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(txtReader);

                // Moves past the declaration and other leading nodes to the root element before
                // the element reader starts.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Erstellt einen Datensatz auf Basis einer übergebenen XML-Datei.
        /// </summary>
        /// <param name="reader"> Eine Instanz der XML Klasse "XmlReader", die die XML-Datei enthält, wie sie von der Methode ToXml() als Stream zurückgegeben wird. </param>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMqttOutput));

            // An empty root or a reader not on an element reads nothing, leaving MeasurementJob
            // and the other properties unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currentElementName = reader.LocalName;
                var xmlValueString = string.Empty;
                // The root name is the stop marker; nested end tags with other names are passed
                // over.
                var currentCallerName = reader.LocalName;
                var xmlPropertyName = string.Empty;
                Type xmlPropertyType = null;

                try
                {
                    reader.Read();

                    //Whitespaces überlesen
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Jobs are gathered here and turned into the array only when the root end tag
                    // is reached, so repeated MeasurementJob elements all accumulate in document
                    // order.
                    List<NhMeasurementJobOutput> newMeasurementJob = new List<NhMeasurementJobOutput>();

                    //Bis zum Ende oder zum EndElement des aktuellen Aufrufers lesen
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentElementName = reader.LocalName;

                                // Unlike the other elements, MeasurementJob may occur several
                                // times and each occurrence adds one job.
                                if (nameHelper.IsProperty("MeasurementJob", currentElementName))
                                {
                                    NhMeasurementJobOutput measurementJobOutput = new NhMeasurementJobOutput();
                                    measurementJobOutput.FromXml(reader);
                                    if (measurementJobOutput != null)
                                    {
                                        newMeasurementJob.Add(measurementJobOutput);
                                    }
                                }
                                else if (nameHelper.IsProperty("Timer", currentElementName))
                                {
                                    this.Timer = new NhTimerOutput();
                                    this.Timer.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("AlarmTrigger", currentElementName))
                                {
                                    this.AlarmTrigger = new NhAlarmTrigger();
                                    this.AlarmTrigger.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("ArchivedData", currentElementName))
                                {
                                    // Name and type are recorded before parsing so a failed parse
                                    // reports which property and target type were involved.
                                    xmlPropertyName = "ArchivedData";
                                    xmlPropertyType = typeof(bool);
                                    // Reading the content also moves the reader past the end tag
                                    // of ArchivedData.
                                    xmlValueString = reader.ReadElementContentAsString();
                                    // bool.Parse accepts only "True" or "False" in any letter
                                    // case, with surrounding whitespace; anything else throws and
                                    // is wrapped as an invalid cast below.
                                    ArchivedData = bool.Parse(xmlValueString);
                                }
                                else
                                {
                                    // An unknown non-empty child element stops the read instead of
                                    // being skipped.
                                    throw new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType()
                                        , currentCallerName
                                        , currentElementName
                                    );
                                }
                            }
                            else
                            {
                                // Empty child elements are skipped, so an empty ArchivedData
                                // element keeps the previous value.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currentCallerName)
                            {
                                // No job elements yields null rather than an empty array, matching
                                // what ToXml writes for a null array.
                                this.MeasurementJob = newMeasurementJob.Count > 0 ? newMeasurementJob .ToArray(): null;
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities" +
                                    ".BusinessEntities.Details.External.NhMqttOutput reached."
                                );
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exeption)
                {
                    // Reader exceptions from nested objects pass through without being wrapped
                    // again.
                    if (exeption is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Other failures, such as a bad ArchivedData value, are wrapped with the
                    // element, raw value, property name and target type seen last.
                    throw new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.InvalidCast,
                        this.GetType()
                        , currentCallerName
                        , currentElementName
                        , xmlValueString
                        , exeption
                        , xmlPropertyName
                        , xmlPropertyType
                    );
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMqttOutput));

            var xmlClassName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var result = new StringBuilder();

            using (var writer = XmlWriter.Create(result))
            {
                // The declaration is written as a processing instruction; FromXml(string) skips it
                // by its "xml" name.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // The root name comes from the XmlName attribute and is what FromXml later uses to
                // find the end of this object.
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xmlString = result.ToString();

            // An empty result is returned as null instead of an empty string.
            return string.IsNullOrWhiteSpace(xmlString)
                ? null
                : xmlString;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMqttOutput));
            }

            if (this.MeasurementJob != null)
            {
                // Every job gets its own MeasurementJob element, and null entries are dropped, so
                // a round trip can shorten the array and change equality.
                foreach (NhMeasurementJobOutput measurementJob in this.MeasurementJob)
                {
                    if (measurementJob != null)
                    {
                        writer.WriteStartElement("MeasurementJob");
                        measurementJob.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if (this.Timer != null)
            {
                writer.WriteStartElement("Timer");
                this.Timer.ToXml(writer);
                writer.WriteEndElement();
            }

            if (this.AlarmTrigger != null)
            {
                writer.WriteStartElement("AlarmTrigger");
                this.AlarmTrigger.ToXml(writer);
                writer.WriteEndElement();
            }

            // ArchivedData is always written, even when false, since a bool has no null state to
            // leave out.
            writer.WriteStartElement("ArchivedData");
            // bool.ToString writes "True" or "False", which bool.Parse in FromXml reads back.
            writer.WriteValue(this.ArchivedData.ToString());
            writer.WriteEndElement();

        }
    }
}
