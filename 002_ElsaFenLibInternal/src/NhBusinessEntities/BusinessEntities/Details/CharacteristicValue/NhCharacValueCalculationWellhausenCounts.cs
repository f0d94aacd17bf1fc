/*
 * Holds a single threshold factor and converts it to and from an XML fragment. ToXml() builds a
 * complete document, with a version declaration and a root element named from the class's XmlName,
 * around the child written by ToXml(XmlWriter). FromXml(string) positions a reader on the first
 * real element and passes it to FromXml(XmlReader), which reads the ThresholdFactor child and
 * stops at the root's closing tag. Equality and hashing depend on ThresholdFactor alone.
 */
using System;
using System.Globalization;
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
    [XmlName("CharacValueCalculationWellhausenCounts")]
    public class NhCharacValueCalculationWellhausenCounts : NhBaseEntity, IEquatable<NhCharacValueCalculationWellhausenCounts>
    {
        #region Properties 

        [XmlElement]
        [XmlName(nameof(ThresholdFactor))]
        public double ThresholdFactor { get; set; }

        #endregion

        #region Equality

        public bool Equals(NhCharacValueCalculationWellhausenCounts other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // double.Equals treats two NaN factors as equal, unlike the == operator.
            return other.ThresholdFactor.Equals(ThresholdFactor);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhCharacValueCalculationWellhausenCounts);
        }

        public override int GetHashCode()
        {
            // Equal factors give equal hashes; changing ThresholdFactor after adding the object to
            // a hashed collection changes its hash.
            return ThresholdFactor.GetHashCode();
        }

        #endregion

        #region Public Functions

        public override void FromXml(string xml)
        {
            // Null or blank input leaves ThresholdFactor untouched.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (var sr = new StringReader(xml))
            {
                // The following loop moves past the declaration, whitespace and any element called
                // "xml" regardless of case; if nothing else remains, the overload below receives a
                // reader at end of input and does nothing.
                var reader = XmlReader.Create(sr);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();

                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var ownNameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationWellhausenCounts));
            // A self-closing root carries no children, so it is skipped and the factor keeps its
            // value.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var actTag = reader.LocalName;
                var stringValue = String.Empty;
                // The root name is kept to recognise the matching end tag; the other locals
                // describe the last child read, for the error report.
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
                                // ThresholdFactor is the only accepted child; any other non-empty
                                // child throws TagNotFound.
                                if (ownNameHelper.IsProperty(nameof(ThresholdFactor), actTag))
                                {
                                    propName = nameof(ThresholdFactor);
                                    propType = typeof(Double);
                                    // The whole child element is consumed here, so the loop
                                    // continues without another Read.
                                    stringValue = reader.ReadElementContentAsString();
                                    // Invariant parsing expects a dot decimal separator, so "2.5"
                                    // gives 2.5; a comma or plain text throws and the catch
                                    // reports InvalidCast.
                                    ThresholdFactor = Double.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classTag, actTag);
                                }
                            }
                            else
                            {
                                // Empty child elements are stepped over and change nothing.
                                reader.Read();
                            }
                            continue;
                        }

                        // Leaves the reader on the root's end tag, where an enclosing parser can
                        // pick up.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classTag) return;

                        if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationWellhausenCounts reached.");

                        // Any other node, such as whitespace or a child's end tag, is skipped.
                        reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    // TagNotFound errors pass through unchanged; everything else, including
                    // malformed XML, is rewrapped with the tag, value and property type that were
                    // being read.
                    if (ex is NhXmlReaderException) throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), classTag, actTag, stringValue, ex, propName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationWellhausenCounts));
            var classname = nameHelper.GetXmlClassname();
            // A missing XmlName class name leaves the root without a name, so serialisation throws
            // up front.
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
            // Blank output is returned as null rather than as a blank string.
            return String.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationWellhausenCounts));

            writer.WriteStartElement(nameof(ThresholdFactor));
            // The invariant culture writes the dot separator that FromXml(XmlReader) expects when
            // reading back.
            writer.WriteValue(ThresholdFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        #endregion
    }
}
