/*
 * Holds a required-value count together with one nested statistics object, either NhAverages or
 * NhStandardDeviation, and converts both to and from XML. ToXml() wraps the output of
 * ToXml(XmlWriter) in a root named by the class's XmlName after a version declaration; the nested
 * object is written as an element named after its kind, with its children produced by its own
 * ToXml(XmlWriter). When reading, FromXml(XmlReader) walks the children and, on an Averages or
 * StandardDeviation element, creates that type and hands it the reader to parse its own element.
 * Equality delegates to the nested object's Equals.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://welsavo-services.example/synergia/")]
    [XmlName("LearningMode")]
    public class NhLearningMode : NhBaseEntity, IEquatable<NhLearningMode>
    {
        #region Properties

        [XmlElement]
        [XmlName(nameof(TotalNumberOfRequiredValues))]
        public int TotalNumberOfRequiredValues { get; set; }

        /// <summary>
        /// Item is typed object so it can hold either statistic; the attributes map each allowed
        /// type to its element name, and GetPropertyName in FromXml(XmlReader) uses that mapping to
        /// pick the type to create.
        /// </summary>
        [XmlElement("Averages", typeof(NhAverages))]
        [XmlElement("StandardDeviation", typeof(NhStandardDeviation))]
        [XmlName(typeof(NhAverages), "Averages")]
        [XmlName(typeof(NhStandardDeviation), "StandardDeviation")]
        public object Item { get; set; }

        #endregion

        #region Equality

        public bool Equals(NhLearningMode other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // object.Equals returns true when both items are null and otherwise calls the item's
            // own Equals, so two modes with equal nested statistics compare equal.
            return other.TotalNumberOfRequiredValues == TotalNumberOfRequiredValues && Equals(other.Item, Item);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhLearningMode);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null Item contributes 0, so 3 required values and no item give 3 * 397 ^ 0 =
                // 1191.
                return (TotalNumberOfRequiredValues * 397) ^ (Item != null ? Item.GetHashCode() : 0);
            }
        }

        #endregion

        #region Public Functions

        public override void FromXml(string xml)
        {
            // Null or blank text leaves both properties as they are.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (var sr = new StringReader(xml))
            {
                // The following loop stops at the first element whose name is not "xml" in any
                // letter case, skipping the declaration and whitespace.
                var reader = XmlReader.Create(sr);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();

                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var ownNameHelper = new XmlNameHelper(typeof(NhLearningMode));
            // A self-closing root, or a reader not positioned on an element, is ignored.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var actTag = reader.LocalName;
                var stringValue = String.Empty;
                var classTag = reader.LocalName;
                var propName = String.Empty;
                Type propType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                actTag = reader.LocalName;
                                // The Item check runs before the count check, so an element name
                                // mapped to Item is never treated as the count.
                                if (ownNameHelper.IsProperty(nameof(Item), actTag))
                                {
                                    // GetPropertyName resolves the element name to the mapped
                                    // name, "Averages" or "StandardDeviation", from the attributes
                                    // on Item.
                                    var type = ownNameHelper.GetPropertyName(nameof(Item), actTag);
                                    switch (type)
                                    {
                                        case "Averages":
                                            // A new instance replaces any earlier Item; its
                                            // FromXml(XmlReader) starts on this start tag and
                                            // returns on its end tag, which the loop then steps
                                            // over with the Read at the bottom.
                                            Item = new NhAverages();
                                            ((NhAverages)Item).FromXml(reader);
                                            continue;
                                        case "StandardDeviation":
                                            Item = new NhStandardDeviation();
                                            ((NhStandardDeviation)Item).FromXml(reader);
                                            continue;
                                        default:
                                            continue;
                                    }
                                }
                                // Only an element that is not an Item element is tested as the
                                // count.
                                if (ownNameHelper.IsProperty(nameof(TotalNumberOfRequiredValues), actTag))
                                {
                                    propName = nameof(TotalNumberOfRequiredValues);
                                    propType = typeof(Int32);
                                    stringValue = reader.ReadElementContentAsString();
                                    // Int32.Parse throws for text or out-of-range numbers, and the
                                    // catch reports that as InvalidCast.
                                    TotalNumberOfRequiredValues = Int32.Parse(stringValue);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classTag, actTag);
                                }
                            }
                            else
                            {
                                // Empty children, including a self-closing Averages or
                                // StandardDeviation element, are skipped and leave Item unchanged.
                                reader.Read();
                            }
                            continue;
                        }

                        // Reaching the root's end tag ends the read with the reader left there.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classTag) return;

                        if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhLearningMode reached.");

                        reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    // Any NhXmlReaderException, including one raised inside the nested object's
                    // parser, propagates unchanged; other errors become InvalidCast with the
                    // current tag and value.
                    if (ex is NhXmlReaderException) throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), classTag, actTag, stringValue, ex, propName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhLearningMode));
            var classname = nameHelper.GetXmlClassname();
            // Serialisation throws if no XmlName class name can be found for the root.
            if (String.IsNullOrWhiteSpace(classname)) throw new NhXmlReaderException(GetType(), classname);

            var stringBuilder = new System.Text.StringBuilder();
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            var xml = stringBuilder.ToString();
            return String.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhLearningMode));

            // The count is written first, before the nested statistics element.
            writer.WriteStartElement(nameof(TotalNumberOfRequiredValues));
            writer.WriteValue(TotalNumberOfRequiredValues.ToString());
            writer.WriteEndElement();

            // Only the two known types are written; a null Item, or any other object, produces no
            // element at all.
            if (Item is NhAverages)
                if (Item != null)
                {
                    writer.WriteStartElement("Averages");
                    ((NhAverages)Item).ToXml(writer);
                    writer.WriteEndElement();
                }

            if (Item is NhStandardDeviation)
                if (Item != null)
                {
                    // NhStandardDeviation.ToXml(XmlWriter) writes only its MainAlarm and PreAlarm
                    // children, so this method opens and closes the enclosing element that
                    // FromXml(XmlReader) looks for.
                    writer.WriteStartElement("StandardDeviation");
                    ((NhStandardDeviation)Item).ToXml(writer);
                    writer.WriteEndElement();
                }
        }

        #endregion
    }
}
