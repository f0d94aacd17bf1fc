using System;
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
    /// Configuration details of a characteristic value.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("CharacteristicValueConfigDetails")]
    public class NhCharacteristicValueConfigDetails : NhBaseEntity, IEquatable<NhCharacteristicValueConfigDetails>
    {
        #region Properties

        private NhSaveSettings trendSaveSettings;

        /// <summary>
        /// Gets or sets the TrendSaveSettings.
        /// </summary>
        /// <value>The TrendSaveSettings.</value>
        [XmlElement]
        [XmlName("TrendSaveSettings")]
        public NhSaveSettings TrendSaveSettings
        {
            get { return this.trendSaveSettings; }
            set { this.trendSaveSettings = value; }
        }

        private NhCharacValueCalculation calculationType;

        /// <summary>
        /// Gets or sets the CalculationType.
        /// </summary>
        /// <value>The CalculationType.</value>
        [XmlElement]
        [XmlName("CalculationType")]
        public NhCharacValueCalculation CalculationType
        {
            get { return this.calculationType; }
            set { this.calculationType = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets the IsNumericalValue..
        /// </summary>
        /// <value><c>true</c> if the IsNumericalValue.; otherwise, <c>false</c>.</value>
        [XmlElement]
        [XmlName("IsNumericalValue")]
        public bool IsNumericalValue { get; set; }

        /// <summary>
        /// The confidential flag if the acoustic data of this characteristic value is considered confidential and must not be exported.
        /// </summary>
        /// <value>The confidential flag; null if not set.</value>
        [XmlElement]
        [XmlName("Confidential")]
        public bool? Confidential { get; set; }

        /// <summary>
        /// The variable is a unique value so that it can be used to build formulas etc..
        /// </summary>
        /// <value>The variable.</value>
        [XmlElement]
        [XmlName("Variable")]
        public string Variable { get; set; }

        #endregion

        #region methods
        /// <summary>
        /// Determines whether the specified <see cref="NhCharacteristicValueConfigDetails"/> is equal to the current instance.
        /// </summary>
        /// <param name="other">The instance to compare with the current instance.</param>
        /// <returns>
        /// true if the specified instance is equal to the current instance; otherwise, false.
        /// </returns>
        public bool Equals(NhCharacteristicValueConfigDetails other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }

            // Confidential and Variable take part in equality and the hash like the other values.
            return Equals(other.TrendSaveSettings, TrendSaveSettings) &&
                 Equals(other.CalculationType, CalculationType) &&
                 other.IsNumericalValue.Equals(IsNumericalValue) &&
                 Equals(other.Confidential, Confidential) &&
                 string.Equals(other.Variable, Variable);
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
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as NhCharacteristicValueConfigDetails);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Null children add 0, so a missing TrendSaveSettings or CalculationType still
                // gives a stable hash.
                var result = TrendSaveSettings != null ? TrendSaveSettings.GetHashCode() : 0;
                result = result * 397 ^ (CalculationType != null ? CalculationType.GetHashCode() : 0);
                result = result * 397 ^ IsNumericalValue.GetHashCode();
                result = result * 397 ^ Confidential.GetHashCode();
                result = result * 397 ^ (Variable != null ? Variable.GetHashCode() : 0);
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
            // Null, empty or blank input changes nothing and throws nothing.
            if (string.IsNullOrWhiteSpace(xml)) { return; }
            using (var sr = new StringReader(xml))
            {
                var readerLocal = XmlReader.Create(sr);
                // Moves past the declaration and other leading nodes to the first element, which
                // is taken as the root.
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
            var nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueConfigDetails));
            // An empty root has no children; all properties keep their current values.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string xmlTagName = reader.LocalName;
                string className = string.Empty;
                string parentClassName = reader.LocalName;
                string property = string.Empty;
                Type xmlParsingType = null;

                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                xmlTagName = reader.LocalName;

                                #region propertys
                                if (nameHelper.IsProperty("CalculationType", xmlTagName))
                                {
                                    // A fresh child object is made and parses itself from the
                                    // current element; it returns on its own end tag, which the
                                    // loop then steps over.
                                    CalculationType = new NhCharacValueCalculation();
                                    CalculationType.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("IsNumericalValue", xmlTagName))
                                {
                                    property = "IsNumericalValue";
                                    xmlParsingType = typeof(bool);
                                    className = reader.ReadElementContentAsString();
                                    // bool.Parse accepts "True" or "False" in any case and throws
                                    // on anything else, which the catch below wraps.
                                    IsNumericalValue = bool.Parse(className);
                                }
                                else if (nameHelper.IsProperty("TrendSaveSettings", xmlTagName))
                                {
                                    TrendSaveSettings = new NhSaveSettings();
                                    TrendSaveSettings.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Confidential", xmlTagName))
                                {
                                    property = "Confidential";
                                    xmlParsingType = typeof(bool);
                                    className = reader.ReadElementContentAsString();
                                    // Blank text gives null rather than false, so "not set"
                                    // survives a round trip.
                                    Confidential = string.IsNullOrWhiteSpace(className) ? null : (bool?)bool.Parse(className);
                                }
                                else if (nameHelper.IsProperty("Variable", xmlTagName))
                                {
                                    property = "Variable";
                                    xmlParsingType = typeof(string);
                                    className = reader.ReadElementContentAsString();
                                    // Stored as read; an element present but empty is skipped
                                    // above, so Variable keeps its earlier value.
                                    Variable = className;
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
                            // Stopping on the root's end tag leaves the reader positioned for a
                            // caller that parses a containing record.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentClassName) { return; }
                            if (reader.EOF) { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails reached."); }
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors raised for unknown tags are rethrown as they are; others become an
                    // InvalidCast error that names the property and type.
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
            var nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueConfigDetails));
            var name = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new NhXmlReaderException(GetType(), name);
            }
            var xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                // FromXml(string) skips this instruction by name when looking for the root
                // element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var str = xml.ToString();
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
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueConfigDetails)); }

            // Null child records are left out entirely; on reading, the property then stays null.
            if (CalculationType != null)
            {
                writer.WriteStartElement("CalculationType");
                CalculationType.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("IsNumericalValue");
            writer.WriteValue(IsNumericalValue.ToString());
            writer.WriteEndElement();

            if (TrendSaveSettings != null)
            {
                writer.WriteStartElement("TrendSaveSettings");
                TrendSaveSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            // Written only when set, so a null flag reads back as null instead of false.
            if (Confidential != null)
            {
                writer.WriteStartElement("Confidential");
                writer.WriteValue(Confidential.Value.ToString());
                writer.WriteEndElement();
            }

            // Always written, even when Variable is null; WriteValue with a null string writes an
            // empty element, which FromXml skips.
            writer.WriteStartElement("Variable");
            writer.WriteValue(Variable);
            writer.WriteEndElement();
        }
    }
}
