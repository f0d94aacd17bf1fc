/*
 * Describes a measurement validator (an optional calculation type, a numeric validator type and a
 * list of threshold ranges) and converts it to and from XML by hand. FromXml(XmlReader) accepts
 * two layouts: repeated ValidatorRange children, each parsed by NhValidatorRange.FromXml, or flat
 * LowerThreshold and UpperThreshold children that are gathered into one range. It builds the
 * ValidatorRange array only when it reaches the root's closing tag. ToXml(XmlWriter) always writes
 * the range layout, so flat XML that is read and written back comes out as ValidatorRange
 * elements. Equality and hashing depend only on the ranges.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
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
    [XmlName("ValidatorDetails")]
    public class NhValidatorDetails : NhBaseEntity, IEquatable<NhValidatorDetails>
    {
        [XmlElement]
        [XmlName("CalculationType")]
        public TriggerValidatorCalculation? CalculationType { get; set; }

        /// <summary>
        /// FromXml puts a flat LowerThreshold into a range rather than this property, and ToXml
        /// does not write this property.
        /// </summary>
        [XmlElement]
        [XmlName("LowerThreshold")]
        public double LowerThreshold { get; set; }

        /// <summary>
        /// Like LowerThreshold, FromXml does not set this property and ToXml does not write it; a
        /// flat UpperThreshold goes into the range instead.
        /// </summary>
        [XmlElement]
        [XmlName("UpperThreshold")]
        public double UpperThreshold { get; set; }

        /// <summary>
        /// Parsed with the invariant culture. A negative or non-numeric value fails and is reported
        /// as InvalidCast for ValidatorType.
        /// </summary>
        [XmlElement]
        [XmlName("ValidatorType")]
        public uint ValidatorType { get; set; }

        /// <summary>
        /// Null when the XML had no ranges and no flat thresholds. ToXml skips null entries.
        /// </summary>
        [XmlElement]
        [XmlName("ValidatorRange")]
        public NhValidatorRange[] ValidatorRange { get; set; }

        /// <summary>
        /// Compares only ValidatorRange, element by element in order, using each range's Equals.
        /// Two null arrays count as equal, and a null array never equals a non-null one, even an
        /// empty one. CalculationType and ValidatorType are not compared.
        /// </summary>
        public bool Equals(NhValidatorDetails other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            if ((ValidatorRange == null) && (other.ValidatorRange == null))
            {
                return true;
            }
            if ((ValidatorRange != null) && (other.ValidatorRange != null))
            {
                return ValidatorRange.SequenceEqual(other.ValidatorRange);
            }

            return false;

        }

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as NhValidatorDetails);
        }

        /// <summary>
        /// Combines the hashes of the range elements in order, matching what Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            // Example: a null array hashes to 0, an empty array to 17, and ranges with hashes a
            // and b to (17*31 + a)*31 + b, wrapping on overflow because of unchecked.
            return ValidatorRange == null ? 0 : ValidatorRange.Aggregate(17, (h, r) => unchecked(h * 31 + (r == null ? 0 : r.GetHashCode())));
        }

        /// <summary>
        /// Blank input leaves every property as it is.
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
                // Moves to the first element not named xml in any casing, the starting position
                // FromXml(XmlReader) expects.
                while ((reader.NodeType != XmlNodeType.Element || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Needs the reader on the root start element and, on success, stops on the root's end
        /// element. That end element is the only point where ValidatorRange is assigned, so input
        /// that ends before it leaves the array unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhValidatorDetails));

            // A self-closing root returns at once without touching ValidatorRange.
            if ((reader.NodeType != XmlNodeType.Element) || reader.IsEmptyElement)
            {
                return;
            }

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
                // range collects flat LowerThreshold and UpperThreshold values, ranges collects
                // ValidatorRange children, and oldVersion records whether any flat threshold was
                // seen.
                var range = new NhValidatorRange();
                var ranges = new List<NhValidatorRange>();
                bool oldVersion = false;
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (!reader.IsEmptyElement)
                        {

                            propertyName = reader.LocalName;

                            if (helper.IsProperty("CalculationType", propertyName))
                            {
                                parameter = "CalculationType";
                                parameterType = typeof(TriggerValidatorCalculation);
                                xmlvalue = reader.ReadElementContentAsString();
                                CalculationType = !string.IsNullOrWhiteSpace(xmlvalue) ? (TriggerValidatorCalculation?)helper.GetEnumMember<TriggerValidatorCalculation>(xmlvalue) : null;
                            }
                            else if (helper.IsProperty("LowerThreshold", propertyName))
                            {
                                parameter = "LowerThreshold";
                                parameterType = typeof(double);
                                xmlvalue = reader.ReadElementContentAsString();
                                // Example: a LowerThreshold element holding 0.5 sets
                                // range.LowerThreshold to 0.5 and marks the flat layout.
                                range.LowerThreshold = double.Parse(xmlvalue, System.Globalization.CultureInfo.InvariantCulture);
                                oldVersion = true;
                            }
                            else if (helper.IsProperty("UpperThreshold", propertyName))
                            {
                                parameter = "UpperThreshold";
                                parameterType = typeof(double);
                                xmlvalue = reader.ReadElementContentAsString();
                                range.UpperThreshold = double.Parse(xmlvalue, System.Globalization.CultureInfo.InvariantCulture);
                                oldVersion = true;
                            }
                            else if (helper.IsProperty("ValidatorType", propertyName))
                            {
                                parameter = "ValidatorType";
                                parameterType = typeof(uint);
                                xmlvalue = reader.ReadElementContentAsString();
                                ValidatorType = uint.Parse(xmlvalue, System.Globalization.CultureInfo.InvariantCulture); ;
                            }
                            else if (helper.IsProperty("ValidatorRange", propertyName))
                            {
                                // The nested parser starts on this ValidatorRange start tag and
                                // stops on its end tag, which the loop then reads past. Each child
                                // becomes one array element, in document order.
                                var r = new NhValidatorRange();
                                r.FromXml(reader);
                                if (r != null)
                                {
                                    if (ranges == null)
                                    {
                                        ranges = new List<NhValidatorRange>();
                                    }
                                    ranges.Add(r);
                                }
                            }
                            else
                            {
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
                        // Example: two ValidatorRange children give a two-element array; no
                        // children give null unless a flat threshold was read.
                        ValidatorRange = ranges.Count > 0 ? ranges.ToArray() : null;
                        if (oldVersion && (ValidatorRange == null))
                        {
                            // Flat thresholds count only when no ValidatorRange child appeared.
                            // For example, Lower 1 and Upper 5 with no ranges become a single
                            // range from 1 to 5, and a missing bound keeps whatever a new
                            // NhValidatorRange holds.
                            ValidatorRange = new NhValidatorRange[] { range };
                        }
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reader exceptions, including those from a nested range, pass through; other
                // failures are wrapped as InvalidCast with the field last being read.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), baseName, propertyName, xmlvalue, ex, parameter, parameterType);
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhValidatorDetails));
            string xmlClassName = helper.GetXmlClassname();
            // Fails before writing when the helper gives no class name for the root element.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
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
        /// Writes children only: CalculationType if set, ValidatorType always, then one
        /// ValidatorRange element per non-null range. Nothing is written for a null array, which
        /// FromXml reads back as null.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhValidatorDetails));

            // CalculationType
            if (CalculationType.HasValue)
            {
                writer.WriteStartElement("CalculationType");
                writer.WriteValue(nameHelper.GetEnumXmlName<TriggerValidatorCalculation>(CalculationType.Value.ToString()));
                writer.WriteEndElement();
            }

            // ValidatorType
            writer.WriteStartElement("ValidatorType");
            // Uses the invariant culture, matching the uint.Parse in FromXml.
            writer.WriteValue(ValidatorType.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // ValidatorRange
            if (ValidatorRange != null)
            {
                foreach (var r in ValidatorRange)
                {
                    if(r != null)
                    {
                        writer.WriteStartElement("ValidatorRange");
                        // Each range writes its own children inside the ValidatorRange element
                        // opened here, the same wrapping FromXml expects when it hands that
                        // element to NhValidatorRange.FromXml.
                        r.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }
        }

    }
}
