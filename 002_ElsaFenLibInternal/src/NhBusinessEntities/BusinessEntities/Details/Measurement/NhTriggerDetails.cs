/*
 * Describes a measurement trigger (a threshold, an edge, an optional calculation type and an
 * optional lead time) and converts it to and from XML by hand. FromXml(string) moves a reader to
 * the root element. FromXml(XmlReader) then reads the children in any order, matching tag names
 * through an XmlNameHelper and parsing each value. ToXml() wraps the children written by
 * ToXml(XmlWriter) in the root element. Threshold is formatted and parsed with the invariant
 * culture, so a value such as 0.25 is written and read as "0.25" under any machine locale.
 */
#region Using Directives

using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/" )]
    [XmlName("TriggerDetails")]
    public class NhTriggerDetails : NhBaseEntity, IEquatable<NhTriggerDetails>
    {
        /// <summary>
        /// Always written by ToXml, and read back with the invariant culture.
        /// </summary>
        [XmlElement]
        [XmlName("Threshold")]
        public double Threshold { get; set; }

        [XmlElement]
        [XmlName("Edge")]
        public TriggerEdge Edge { get; set; }

        /// <summary>
        /// When null, no CalculationType element is written. On reading, a whitespace-only element
        /// sets it back to null.
        /// </summary>
        [XmlElement]
        [XmlName("CalculationType")]
        public TriggerValidatorCalculation? CalculationType { get; set; }

        /// <summary>
        /// Null when absent or whitespace-only. Unlike Threshold, it is parsed with int.Parse and
        /// written with ToString, both under the current culture.
        /// </summary>
        [XmlElement]
        [XmlName("LeadTime")]
        public int? LeadTime { get; set; }

        /// <summary>
        /// Only Threshold and Edge take part, so two triggers that differ just in CalculationType
        /// or LeadTime are equal. double.Equals treats two NaN thresholds as equal.
        /// </summary>
        public bool Equals(NhTriggerDetails other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return other.Threshold.Equals(Threshold) && Equals(other.Edge, Edge);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as NhTriggerDetails);
        }

        public override int GetHashCode()
        {
            // Hashes the same two properties Equals compares, as (threshold hash * 397) XOR edge
            // hash, since * binds tighter than ^.
            return Threshold.GetHashCode() * 397 ^ Edge.GetHashCode();
        }

        /// <summary>
        /// Blank input leaves all properties as they are.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Stops on the first element not named xml (case-insensitive) or at end of input.
                // At end of input, FromXml(XmlReader) finds no element and returns.
                while ((reader.NodeType != XmlNodeType.Element || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Starts on this entity's start element and normally ends on its matching end element.
        /// Properties without a matching child element keep their previous values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhTriggerDetails));

            if ((reader.NodeType != XmlNodeType.Element) || reader.IsEmptyElement)
            {
                return;
            }

            // These locals record the field in progress so the catch block can say which tag and
            // value failed.
            string propertyName = reader.LocalName;
            string xmlvalue = string.Empty;
            string baseName = reader.LocalName;
            string parameter = string.Empty;
            Type parameterType = null;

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
                        // Empty child tags are read past, so a self-closing LeadTime tag leaves
                        // LeadTime unchanged rather than setting it to null.
                        if (!reader.IsEmptyElement)
                        {

                            propertyName = reader.LocalName;

                            if (helper.IsProperty("CalculationType", propertyName))
                            {
                                parameter = "CalculationType";
                                parameterType = typeof(TriggerValidatorCalculation);
                                xmlvalue = reader.ReadElementContentAsString();
                                // Whitespace content yields null and skips the enum lookup
                                // entirely. For example, a CalculationType element holding a
                                // single space clears the property.
                                CalculationType = !string.IsNullOrWhiteSpace(xmlvalue) ? (TriggerValidatorCalculation?)helper.GetEnumMember<TriggerValidatorCalculation>(xmlvalue) : null;
                            }
                            else if (helper.IsProperty("Edge", propertyName))
                            {
                                parameter = "Edge";
                                parameterType = typeof(TriggerEdge);
                                xmlvalue = reader.ReadElementContentAsString();
                                Edge = helper.GetEnumMember<TriggerEdge>(xmlvalue);
                            }
                            else if (helper.IsProperty("Threshold", propertyName))
                            {
                                parameter = "Threshold";
                                parameterType = typeof(double);
                                xmlvalue = reader.ReadElementContentAsString();
                                // Example: "1.5" parses to 1.5 regardless of locale. "abc" throws
                                // FormatException, which the catch block wraps as InvalidCast
                                // carrying parameter Threshold and value "abc".
                                Threshold = double.Parse(xmlvalue, CultureInfo.InvariantCulture);
                            }
                            else if (helper.IsProperty("LeadTime", propertyName))
                            {
                                parameter = "LeadTime";
                                parameterType = typeof(int);
                                xmlvalue = reader.ReadElementContentAsString();
                                // Example: " " gives null and "250" gives 250. Text outside the
                                // int range throws OverflowException, which is reported as
                                // InvalidCast for LeadTime.
                                LeadTime = !string.IsNullOrWhiteSpace(xmlvalue) ? int.Parse(xmlvalue) : (int?)null;
                            }
                            else
                            {
                                // Any unrecognised non-empty child aborts the whole read.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), baseName, propertyName);
                            }
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == baseName))
                    {
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhTriggerDetails reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Keeps reader exceptions intact; parse errors from double.Parse, int.Parse or the
                // enum lookup become InvalidCast with the current field's name, type and raw text.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), baseName, propertyName, xmlvalue, ex, parameter, parameterType);
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhTriggerDetails));
            string xmlClassName = helper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                // Fails before writing when the helper gives no class name for the root element.
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = sb.ToString();
            // Returns null rather than an empty string if nothing was produced.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        /// Emits children only, in the order CalculationType, LeadTime, Edge, Threshold; FromXml
        /// accepts them in any order. Optional values are omitted when null, and reading into a new
        /// instance leaves them null again.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhTriggerDetails));

            // CalculationType
            if (CalculationType.HasValue)
            {
                writer.WriteStartElement("CalculationType");
                writer.WriteValue(nameHelper.GetEnumXmlName<TriggerValidatorCalculation>(CalculationType.Value.ToString()));
                writer.WriteEndElement();
            }

            // LeadTime
            if (LeadTime.HasValue)
            {
                writer.WriteStartElement("LeadTime");
                writer.WriteValue(LeadTime.Value.ToString());
                writer.WriteEndElement();
            }

            // Edge
            writer.WriteStartElement("Edge");
            // Edge is written as the helper's XML name for the enum member, the reverse of
            // GetEnumMember in FromXml.
            writer.WriteValue(nameHelper.GetEnumXmlName<TriggerEdge>(Edge.ToString()));
            writer.WriteEndElement();

            // Threshold
            writer.WriteStartElement("Threshold");
            writer.WriteValue(Threshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

    }
}
