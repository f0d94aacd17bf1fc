using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// Averaging settings with pre-alarm and main-alarm thresholds.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Averages")]
    public class NhAverages : NhBaseEntity, IEquatable<NhAverages>
    {
        #region Properties
        /// <summary>
        /// Gets or sets the NoHighestPeaks.
        /// </summary>
        /// <value>The NoHighestPeaks.</value>
        [XmlElement]
        [XmlName("NoHighestPeaks")]
        public int NoHighestPeaks { get; set; }

        /// <summary>
        /// Gets or sets the PreAlarm.
        /// </summary>
        /// <value>The PreAlarm.</value>
        [XmlElement]
        [XmlName("PreAlarm")]
        public double PreAlarm { get; set; }

        /// <summary>
        /// Gets or sets the MainAlarm.
        /// </summary>
        /// <value>The MainAlarm.</value>
        [XmlElement]
        [XmlName("MainAlarm")]
        public double MainAlarm { get; set; }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified <see cref="NhAverages"/> is equal to the current instance.
        /// </summary>
        /// <param name="other">The instance to compare with the current instance.</param>
        /// <returns>
        /// true if the specified instance is equal to the current instance; otherwise, false.
        /// </returns>
        public bool Equals(NhAverages other)
        {
            // Null never equals an instance; this check keeps the field reads below from
            // dereferencing null.
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }

            // All three values take part, so two records with the same thresholds but a different
            // peak count differ. Doubles compare through Equals, so two NaN thresholds count as
            // equal here.
            return other.NoHighestPeaks == NoHighestPeaks &&
                 other.PreAlarm.Equals(PreAlarm) &&
                 other.MainAlarm.Equals(MainAlarm);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Any object of another type becomes null through the cast below and so compares
            // unequal.
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as NhAverages);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Overflow in the multiply must wrap, not throw; unchecked keeps that true even under
            // a checked build.
            unchecked
            {
                // Uses the same three values as Equals, so records that compare equal always hash
                // alike.
                var result = NoHighestPeaks;
                result = result * 397 ^ PreAlarm.GetHashCode();
                result = result * 397 ^ MainAlarm.GetHashCode();
                return result;
            }
        }

        #endregion

        /// <summary>
        /// Froms the XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException"></exception>
        public override void FromXml(string xml)
        {
            // Null, empty or blank input leaves every property at its current value instead of
            // throwing.
            if (string.IsNullOrWhiteSpace(xml)) { return; }
            using (var sr = new StringReader(xml))
            {
                var readerLocal = XmlReader.Create(sr);
                // Skips the declaration, comments and whitespace until the first real element,
                // which is taken as this record's root tag.
                while ((readerLocal.NodeType != XmlNodeType.Element ||
                    readerLocal.LocalName.ToLower() == "xml") && !readerLocal.EOF)
                {
                    readerLocal.Read();
                }
                FromXml(readerLocal);
            }
        }

        /// <summary>
        /// Froms the XML.
        /// </summary>
        /// <param name="reader">The XmlReader.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException"></exception>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhAverages));
            // An empty root element such as <Averages/> has no children, so nothing is read and
            // all values stay as they were.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string xmlTagName = reader.LocalName;
                string className = string.Empty;
                // The root's own name is kept so the loop can stop exactly at its matching end tag
                // rather than at an inner one.
                string parentClassName = reader.LocalName;
                string property = string.Empty;
                Type xmlParsingType = null;

                try
                {
                    // Steps off the root start tag onto its first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Empty child elements carry no value; they are stepped over and the
                            // matching property keeps its value.
                            if (!reader.IsEmptyElement)
                            {
                                xmlTagName = reader.LocalName;

                                #region propertys
                                if (nameHelper.IsProperty("MainAlarm", xmlTagName))
                                {
                                    property = "MainAlarm";
                                    xmlParsingType = typeof(double);
                                    // ReadElementContentAsString also moves the reader past the
                                    // end tag, so the loop must not call Read again in this
                                    // branch.
                                    className = reader.ReadElementContentAsString();
                                    // Rounded to 6 decimals to match what ToXml writes;
                                    // "1.23456789" becomes 1.234568, so a value read back equals
                                    // the value written.
                                    MainAlarm = Math.Round(double.Parse(className, CultureInfo.InvariantCulture), 6);
                                }
                                else if (nameHelper.IsProperty("NoHighestPeaks", xmlTagName))
                                {
                                    property = "NoHighestPeaks";
                                    xmlParsingType = typeof(int);
                                    className = reader.ReadElementContentAsString();
                                    // Parsed with the current culture, unlike the two thresholds,
                                    // which use the invariant culture.
                                    NoHighestPeaks = int.Parse(className);
                                }
                                else if (nameHelper.IsProperty("PreAlarm", xmlTagName))
                                {
                                    property = "PreAlarm";
                                    xmlParsingType = typeof(double);
                                    className = reader.ReadElementContentAsString();
                                    PreAlarm = Math.Round(double.Parse(className, CultureInfo.InvariantCulture), 6);
                                }
                                else
                                {
                                    // Is new tag!
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType(), parentClassName, xmlTagName);
                                }
                                #endregion
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Returning at the root's end tag leaves the reader on that tag, so a
                            // caller can go on reading siblings.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentClassName) { return; }
                            if (reader.EOF) { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAverages reached."); }
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Tag errors pass through unchanged; any other failure, such as a bad number,
                    // is wrapped with the tag, raw text and target type.
                    if (ex is NhXmlReaderException) { throw; }
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                                        this.GetType(), parentClassName, xmlTagName, className, ex, property, xmlParsingType);
                }
            }
        }

        /// <summary>
        /// Converts to xml.
        /// </summary>
        /// <returns>System.String.</returns>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhAverages));
            var name = nameHelper.GetXmlClassname();
            // A type without a usable XML class name cannot produce a root element, so it fails
            // before any output is written.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new NhXmlReaderException(GetType(), name);
            }
            var xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                // Written as a processing instruction named xml, which FromXml(string) skips by
                // name when looking for the root.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var str = xml.ToString();
            // Returns null instead of a blank string if nothing was written.
            if (string.IsNullOrWhiteSpace(str)) { return null; }
            return str;
        }

        /// <summary>
        /// Converts class to xml.
        /// </summary>
        /// <param name="writer">The xmlWriter.</param>
        /// <param name="nameHelper">The name helper.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // The helper is made here but not used; element names below are written as fixed
            // strings.
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhAverages)); }

            // Elements are written in alphabetical order, the same order the reader accepts in any
            // order.
            writer.WriteStartElement("MainAlarm");
            // Rounded and formatted with the invariant culture, so "0.5" is written no matter the
            // machine locale.
            writer.WriteValue(Math.Round(MainAlarm, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("NoHighestPeaks");
            writer.WriteValue(NoHighestPeaks.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("PreAlarm");
            writer.WriteValue(Math.Round(PreAlarm, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }
}
