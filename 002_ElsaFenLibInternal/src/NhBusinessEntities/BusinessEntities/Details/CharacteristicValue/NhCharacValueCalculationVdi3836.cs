/*
 * Holds four calculation settings (a speed, two enumeration choices and a whole-number count) and
 * converts them to and from an XML fragment. ToXml() opens a document with a version declaration
 * and a root element named by the class's XmlName, then ToXml(XmlWriter) writes one child element
 * per property. FromXml(string) moves a reader to the first real element and passes it to
 * FromXml(XmlReader), which fills properties from child elements until the root's end tag.
 * Enumeration values are translated through XmlNameHelper in both directions, and equality and
 * hashing cover all four properties.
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
    [XmlName("CharacValueCalculationVdi3836")]
    public class NhCharacValueCalculationVdi3836 : NhBaseEntity, IEquatable<NhCharacValueCalculationVdi3836>
    {
        #region Properties

        [XmlElement]
        [XmlName(nameof(Speed))]
        public double Speed { get; set; }

        [XmlElement]
        [XmlName(nameof(Vdi3836MachineGroup))]
        public Vdi3836MachineGroup Vdi3836MachineGroup { get; set; }

        [XmlElement]
        [XmlName(nameof(TypeOfInstallation))]
        public TypeOfInstallation TypeOfInstallation { get; set; }

        [XmlElement]
        [XmlName(nameof(NoTeethOrVanes))]
        public int NoTeethOrVanes { get; set; }

        #endregion

        #region Equality

        /// <summary>
        /// Speed is compared with double.Equals, so two NaN speeds count as equal, while the
        /// enumerations are compared by value through object.Equals.
        /// </summary>
        public bool Equals(NhCharacValueCalculationVdi3836 other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.Speed.Equals(Speed) && Equals(other.Vdi3836MachineGroup, Vdi3836MachineGroup) &&
                   Equals(other.TypeOfInstallation, TypeOfInstallation) && other.NoTeethOrVanes == NoTeethOrVanes;
        }

        /// <summary>
        /// An object of any other type becomes null through the as cast and so compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhCharacValueCalculationVdi3836);
        }

        /// <summary>
        /// Every property compared in Equals feeds the hash, so equal instances get equal hashes;
        /// because the properties are settable, changing one after storing the object in a hashed
        /// collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets each multiply by 397 wrap around on overflow instead of throwing, and
            // each XOR mixes in the next property.
            unchecked
            {
                var hashCode = Speed.GetHashCode();
                hashCode = (hashCode*397) ^ Vdi3836MachineGroup.GetHashCode();
                hashCode = (hashCode*397) ^ TypeOfInstallation.GetHashCode();
                hashCode = (hashCode*397) ^ NoTeethOrVanes;
                return hashCode;
            }
        }

        #endregion

        #region Public Functions

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input returns at once and leaves every property unchanged.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (var sr = new StringReader(xml))
            {
                // The next loop skips the declaration and other non-element nodes, and any element
                // named "xml" in any letter case, stopping at the first real element or at the end
                // of input.
                var reader = XmlReader.Create(sr);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();

                // If no element was found the reader is not on an Element, so the overload below
                // does nothing.
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var ownNameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationVdi3836));
            // A self-closing root, or a reader not positioned on an element, is ignored and the
            // properties keep their current values.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // classTag keeps the root name so the loop can recognise its closing tag; actTag,
                // stringValue, propName and propType record the last child being read so a failure
                // can report it.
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
                            // Children may come in any order, and a repeated child overwrites the
                            // value read earlier.
                            if (!reader.IsEmptyElement)
                            {
                                actTag = reader.LocalName;
                                if (ownNameHelper.IsProperty(nameof(NoTeethOrVanes), actTag))
                                {
                                    propName = nameof(NoTeethOrVanes);
                                    propType = typeof(Int32);
                                    // ReadElementContentAsString consumes the whole child element
                                    // and leaves the reader on the node after it, which is why the
                                    // branch ends with continue and no extra Read.
                                    stringValue = reader.ReadElementContentAsString();
                                    // Non-numeric text or a number outside the Int32 range throws
                                    // here and is reported as InvalidCast by the catch below.
                                    NoTeethOrVanes = Int32.Parse(stringValue);
                                }
                                else if (ownNameHelper.IsProperty(nameof(Speed), actTag))
                                {
                                    propName = nameof(Speed);
                                    propType = typeof(Double);
                                    stringValue = reader.ReadElementContentAsString();
                                    // Parsing with the invariant culture expects a dot separator,
                                    // so "1450.5" becomes 1450.5 on any machine.
                                    Speed = Double.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else if (ownNameHelper.IsProperty(nameof(TypeOfInstallation), actTag))
                                {
                                    propName = nameof(TypeOfInstallation);
                                    propType = typeof(TypeOfInstallation);
                                    stringValue = reader.ReadElementContentAsString();
                                    // GetEnumMember maps the stored XML name back to the
                                    // enumeration member, the reverse of GetEnumXmlName used when
                                    // writing.
                                    TypeOfInstallation = ownNameHelper.GetEnumMember<TypeOfInstallation>(stringValue);
                                }
                                else if (ownNameHelper.IsProperty(nameof(Vdi3836MachineGroup), actTag))
                                {
                                    propName = nameof(Vdi3836MachineGroup);
                                    propType = typeof(Vdi3836MachineGroup);
                                    stringValue = reader.ReadElementContentAsString();
                                    Vdi3836MachineGroup = ownNameHelper.GetEnumMember<Vdi3836MachineGroup>(stringValue);
                                }
                                else
                                {
                                    // A non-empty child with an unrecognised name aborts the read
                                    // with TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classTag, actTag);
                                }
                            }
                            else
                            {
                                // Empty child elements are skipped whatever their name, so a
                                // self-closing Speed tag leaves Speed at its previous value.
                                reader.Read();
                            }
                            continue;
                        }

                        // Returns with the reader on the root's end tag, so a caller that embedded
                        // this element can continue from there.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classTag) return;

                        if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836 reached.");

                        // Text, comments, whitespace and children's end tags are stepped over.
                        reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    // Rethrowing keeps a TagNotFound report intact; any other failure, such as a
                    // parse error or malformed XML, is wrapped as InvalidCast with the last tag,
                    // value, property name and type.
                    if (ex is NhXmlReaderException) throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), classTag, actTag, stringValue, ex, propName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationVdi3836));
            var classname = nameHelper.GetXmlClassname();
            // Without a class name from the XmlName attribute no root element can be written, so
            // the method throws before building anything.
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
            // Whitespace-only output is returned as null instead of text.
            return String.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        /// The optional nameHelper is only used to translate enumeration names; element names come
        /// straight from the property names, which FromXml(XmlReader) matches through IsProperty.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if(nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationVdi3836));
            
            writer.WriteStartElement(nameof(NoTeethOrVanes));
            writer.WriteValue(NoTeethOrVanes.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(Speed));
            // Invariant formatting writes a dot decimal separator, matching the invariant parse in
            // FromXml(XmlReader).
            writer.WriteValue(Speed.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(TypeOfInstallation));
            // The member name from ToString is translated to its XML name, so the text written may
            // differ from the C# member name.
            writer.WriteValue(nameHelper.GetEnumXmlName<TypeOfInstallation>(TypeOfInstallation.ToString()));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(Vdi3836MachineGroup));
            writer.WriteValue(nameHelper.GetEnumXmlName<Vdi3836MachineGroup>(Vdi3836MachineGroup.ToString()));
            writer.WriteEndElement();
        }

        #endregion
    }
}
