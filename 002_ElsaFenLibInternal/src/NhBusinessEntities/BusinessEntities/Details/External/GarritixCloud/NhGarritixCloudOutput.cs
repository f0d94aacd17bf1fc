/*
 * Holds the outputs that are sent: a timer output, an alarm trigger, an event trigger and any
 * number of measurement job outputs. It converts them to and from XML. FromXml(string) moves to
 * the first element and hands the reader to FromXml(XmlReader). That method walks the child
 * elements, and each recognised child fills itself through its own FromXml. Job outputs are
 * gathered in a list and stored as an array only once the closing tag is reached. ToXml() writes
 * the declaration and root element, then calls ToXml(XmlWriter) for the children, and Equals
 * compares all four members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud
{
    /// <summary>
    /// The XmlName attributes on the class and its properties carry the names that XmlNameHelper is
    /// built from. ToXml(XmlWriter) still writes the child tags as literal strings, so renaming an
    /// attribute alone does not change the output.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("GarritixCloudOutput")]
    public class NhGarritixCloudOutput : NhBaseEntity, IEquatable<NhGarritixCloudOutput>, INhExternalOutputDetails
    {
        /// <summary>
        /// Timer output that is to be sent.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("TimerOutput")]
        public NhTimerOutput TimerOutput { get; set; }

        /// <summary>
        /// Outputs that are sent because an alarm was triggered.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("AlarmTrigger")]
        public NhAlarmTrigger AlarmTrigger { get; set; }

        /// <summary>
        /// Outputs that are sent because an event is received.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("EventTrigger")]
        public NhEventTrigger EventTrigger { get; set; }

        /// <summary>
        /// Measurement jobs configured to be included in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("MeasurementJobOutput")]
        public NhMeasurementJobOutput[] MeasurementJobOutput { get; set; }

        #region Implementation of IEquatable<NhGarritixCloudOutput>

        /// <summary>
        /// Each member is compared with Object.Equals, and the job array item by item, so a member that is null on both sides
        /// counts as equal.
        /// </summary>
        public bool Equals(NhGarritixCloudOutput other)
        {
            //! Is null?
            if (other == null) return false;

            //! Are the same value types?
            if (ReferenceEquals(this, other)) return true;

            // SequenceEqual compares the jobs in order using their own Equals, so the same jobs in
            // a different order are unequal. A null array and an empty array are also unequal:
            // null versus new NhMeasurementJobOutput[0] fails both the Object.Equals test and the
            // non-null test.
            return Object.Equals(TimerOutput, other.TimerOutput) &&
                Object.Equals(AlarmTrigger, other.AlarmTrigger) &&
                Object.Equals(EventTrigger, other.EventTrigger) &&
                (Object.Equals(MeasurementJobOutput, other.MeasurementJobOutput) ||
                 (MeasurementJobOutput != null && other.MeasurementJobOutput != null &&
                  MeasurementJobOutput.SequenceEqual(other.MeasurementJobOutput)));
        }

        #region Overrides of NhBaseEntity

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves every property as it was.
            if (String.IsNullOrWhiteSpace(xml)) return;

            using (StringReader test_stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(test_stringReader);

                // Skips leading non-element nodes, such as the XML declaration or comments, and
                // any element named "xml" in any casing. This stops on the real root element or at
                // end of input.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                // The reader now sits on the root start tag, which is where the reader overload
                // expects it.
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Reader is expected to be at the element-opening tag of this class.
        /// </summary>
        /// <param name="reader">Xml reader.</param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhGarritixCloudOutput));

            // A non-element position or an empty root such as <GarritixCloudOutput/> reads
            // nothing. It does not advance the reader and leaves every property, including the job
            // array, unchanged.
            if ((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
            {
                string element = reader.LocalName;
                // Nothing in this class reads a scalar, so value stays empty when it is passed to
                // the wrapping exception.
                string value = String.Empty;

                // The root's own name marks the closing tag that ends the parse, so child elements
                // with other names never stop the loop early.
                string generalElement = reader.LocalName;
                string convertVariable = string.Empty;
                Type convertedType = null;
                try
                {
                    // Steps past the root start tag and any whitespace so the loop begins on the
                    // first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    // Repeated MeasurementJobOutput elements at the same level each add one item,
                    // in document order.
                    var measurementJobOutput = new List<NhMeasurementJobOutput>();

                    // If input ends before the root's closing tag, the loop exits and the gathered
                    // jobs are discarded without being assigned.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // An empty child such as <TimerOutput/> is only stepped over, so that
                            // property keeps whatever value it had before.
                            if (!reader.IsEmptyElement)
                            {
                                element = reader.LocalName;

                                // MeasurementJobOutput is tested first; the helper decides whether
                                // the element name belongs to the given property.
                                if (helper.IsProperty("MeasurementJobOutput", element))
                                {
                                    NhMeasurementJobOutput item = new NhMeasurementJobOutput();
                                    item.FromXml(reader);
                                    if (item != null) measurementJobOutput.Add(item);
                                }
                                else if (helper.IsProperty("TimerOutput", element))
                                {
                                    // Each single-valued child gets a fresh instance that reads
                                    // itself from the reader; if the tag repeats, the last one
                                    // wins.
                                    this.TimerOutput = new NhTimerOutput();
                                    this.TimerOutput.FromXml(reader);
                                }
                                else if (helper.IsProperty("AlarmTrigger", element))
                                {
                                    this.AlarmTrigger = new NhAlarmTrigger();
                                    this.AlarmTrigger.FromXml(reader);
                                }
                                else if (helper.IsProperty("EventTrigger", element))
                                {
                                    this.EventTrigger = new NhEventTrigger();
                                    this.EventTrigger.FromXml(reader);
                                }
                                else
                                {
                                    // Any unrecognised child tag aborts the parse. Properties
                                    // already filled keep their new values, and the job array is
                                    // not assigned.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), generalElement,
                                        element);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // On the root's closing tag the job list becomes the array. With no
                            // jobs read it becomes null, replacing any earlier array; an empty
                            // array read back therefore returns as null.
                            if(reader.NodeType == XmlNodeType.EndElement && reader.LocalName == generalElement)
                            {
                                /* Cast input array to internal array. */
                                this.MeasurementJobOutput = (measurementJobOutput.Count > 0) ? measurementJobOutput.ToArray() : null;
                                return;
                            }
                            if(reader.EOF)
                                throw new Exception("End of File in from xml method of NhGarritixCloudOutput reached.");

                            reader.Read();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions already of this type pass through unchanged. Any other error is
                    // wrapped as InvalidCast, carrying the root name, the last child name and the
                    // conversion details.
                    if (exc is NhXmlReaderException) throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), generalElement, element, value,
                        exc,
                        convertVariable, convertedType);
                }
            }
        }

        public override string ToXml()
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhGarritixCloudOutput));
            string name = helper.GetXmlClassname();

            // Without a class name no root element can be written, so serialisation stops with an
            // exception.
            if (String.IsNullOrWhiteSpace(name)) throw new NhXmlReaderException(this.GetType(), name);

            StringBuilder sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Start-Tag.
                writer.WriteProcessingInstruction("xml", @"version=""1.0""");

                writer.WriteStartElement(helper.GetXmlClassname());

                this.ToXml(writer);

                // End-Tag.
                writer.WriteEndElement();

                // Closes any element still open and completes the document.
                writer.WriteEndDocument();
            }

            // The StringBuilder is read only after the using block has disposed the writer, which
            // flushes buffered output; read earlier, the text could be incomplete.
            string result = sb.ToString();

            return (!String.IsNullOrWhiteSpace(result)) ? result : null;
        }

        /// <summary>
        /// Writes the properties of this class as child elements.
        /// </summary>
        /// <param name="writer">Xml writer.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Callers that write this object inside another document call this overload directly,
            // having opened the wrapping element themselves.
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhGarritixCloudOutput));

            if (this.MeasurementJobOutput != null)
            {
                // Null entries in the array are skipped, so the array [a, null, b] is written as
                // two MeasurementJobOutput elements.
                foreach (var item in this.MeasurementJobOutput)
                {
                    if (item != null)
                    {
                        writer.WriteStartElement("MeasurementJobOutput");
                        // The child writes its own content inside the element opened here, and the
                        // matching WriteEndElement closes it.
                        item.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            // Null members are omitted entirely; reading such output back leaves those properties
            // at their prior values rather than setting them to null.
            if (this.TimerOutput != null)
            {
                writer.WriteStartElement("TimerOutput");
                this.TimerOutput.ToXml(writer);
                writer.WriteEndElement();
            }

            if (this.AlarmTrigger != null)
            {
                writer.WriteStartElement("AlarmTrigger");
                this.AlarmTrigger.ToXml(writer);
                writer.WriteEndElement();
            }

            if (this.EventTrigger != null)
            {
                writer.WriteStartElement("EventTrigger");
                this.EventTrigger.ToXml(writer);
                writer.WriteEndElement();
            }

        }

        #endregion

        #endregion
    }
}
