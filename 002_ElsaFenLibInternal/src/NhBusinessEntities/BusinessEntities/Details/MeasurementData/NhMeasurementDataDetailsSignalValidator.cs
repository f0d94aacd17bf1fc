/*
 * Holds a validator of a measurement signal: its identifier, average value, unit identifier and
 * unit text. The validator has value equality and converts to and from a flat XML element. ToXml()
 * writes a root named by XmlNameHelper around the children from ToXml(XmlWriter). FromXml(string)
 * advances to the first element, and FromXml(XmlReader) assigns properties from its children in
 * any order, stopping at the root's end tag. protobuf-net member tags 1 to 4 serialize the same
 * fields.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

[Serializable]
[XmlType(Namespace = "http://services.example/synergia/")]
[XmlName("MeasurementDataDetailsSignalValidator")]
[ProtoContract]
public class NhMeasurementDataDetailsSignalValidator : NhBaseEntity
{
    [XmlElement]
    [XmlName("ValidatorUuid")]
    [ProtoMember(1)]
    public Guid ValidatorUuid { get; set; }

    /// <summary>
    /// Read and written with the invariant culture and not rounded, so "12.75" round-trips as
    /// 12.75.
    /// </summary>
    [XmlElement]
    [XmlName("AverageValue")]
    [ProtoMember(2)]
    public double AverageValue { get; set; }

    [XmlElement]
    [XmlName("UnitUuid")]
    [ProtoMember(3)]
    public Guid UnitUuid { get; set; }

    [XmlElement]
    [XmlName("UnitString")]
    [ProtoMember(4)]
    public string? UnitString { get; set; }
    /// <summary>
    /// Compares all four properties; a null UnitString equals only another null, and AverageValue
    /// goes through object.Equals, so NaN matches NaN.
    /// </summary>
    public bool Equals(NhMeasurementDataDetailsSignalValidator? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return Equals(other.UnitString, UnitString) && Equals(other.UnitUuid, UnitUuid)
                                                    && Equals(other.AverageValue, AverageValue)
                                                    && Equals(other.ValidatorUuid, ValidatorUuid);
    }

    /// <summary>
    /// Objects of other types become null through the as cast and compare unequal.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        return Equals(obj as NhMeasurementDataDetailsSignalValidator);
    }

    /// <summary>
    /// Every field read here is one that Equals compares, so equal validators get equal hashes;
    /// ValidatorUuid is folded in after each of two further multiplications by 397, and unchecked
    /// lets the products wrap instead of throwing.
    /// </summary>
    public override int GetHashCode()
    {
        unchecked
        {
            return (((((UnitString != null ? UnitString.GetHashCode() : 0) * 397) ^ UnitUuid.GetHashCode()) * 397 ^
                    AverageValue.GetHashCode()) * 397 ^ ValidatorUuid.GetHashCode())
                                                     * 397 ^ ValidatorUuid.GetHashCode();
        }
    }

    public override void FromXml(string xml)
    {
        // Blank input returns at once, leaving the properties unchanged.
        if (string.IsNullOrWhiteSpace(xml)) return;

        using var sr = new StringReader(xml);
        var reader = XmlReader.Create(sr);
        // Advances past the declaration, whitespace and elements named "xml" in any letter case to
        // the first real element.
        while (((reader.NodeType != XmlNodeType.Element) || (reader.LocalName.ToLower() == "xml"))
               && reader.EOF == false)
            reader.Read();

        FromXml(reader);
    }

    public override void FromXml(XmlReader reader)
    {
        var nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignalValidator));

        // Only a non-empty element is read; otherwise nothing changes.
        if ((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
        {
            var localName = reader.LocalName;
            var value = string.Empty;
            // Remembered so the loop ends on this element's end tag and can report the element in
            // errors.
            var parentElement = reader.LocalName;
            var member = string.Empty;
            Type? memberType = null;

            try
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                    reader.Read();
                while (reader.EOF == false)
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // A non-empty child is consumed in full by ReadElementContentAsString; an
                        // empty one is stepped over and its property keeps its value.
                        if (!reader.IsEmptyElement)
                        {
                            localName = reader.LocalName;
                            if (nameHelper.IsProperty(nameof(AverageValue), localName))
                            {
                                // Setting member and memberType first lets a parse failure be
                                // reported against AverageValue.
                                member = nameof(AverageValue);
                                memberType = typeof(double);
                                value = reader.ReadElementContentAsString();
                                AverageValue = double.Parse(value, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(UnitString), localName))
                            {
                                member = nameof(UnitString);
                                memberType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                UnitString = value;
                            }
                            else if (nameHelper.IsProperty(nameof(UnitUuid), localName))
                            {
                                member = nameof(UnitUuid);
                                memberType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                UnitUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty(nameof(ValidatorUuid), localName))
                            {
                                member = nameof(ValidatorUuid);
                                memberType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                ValidatorUuid = Guid.Parse(value);
                            }
                            else
                            {
                                // An unknown child aborts the read with TagNotFound; fields parsed
                                // before it keep their new values.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentElement,
                                                               localName);
                            }
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == parentElement))
                    {
                        break;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of " + typeof(NhMeasurementDataDetailsSignalValidator)
                                          + " reached.");
                    }
                    else
                    {
                        // Whitespace, comments and other non-element nodes between children are
                        // skipped.
                        reader.Read();
                    }
            }
            catch (Exception e)
            {
                // Reader errors keep their TagNotFound kind; everything else is wrapped as
                // InvalidCast with the raw text and the member being parsed.
                if (e is NhXmlReaderException)
                    throw;
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentElement, localName,
                                               value, e, member, memberType);
            }
        }
    }

    public override string? ToXml()
    {
        // write custom xml
        var nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignalValidator));
        var rootName = nameHelper.GetXmlClassname();
        // A blank root name throws before any XML is produced.
        if (string.IsNullOrWhiteSpace(rootName))
        {
            throw new NhXmlReaderException(GetType(), rootName);
        }

        var sb = new StringBuilder();

        // The StringBuilder is read after this block so that disposing the writer has flushed all
        // output into it.
        using (var writer = XmlWriter.Create(sb))
        {
            writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
            writer.WriteStartElement(nameHelper.GetXmlClassname());
            ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        var xml = sb.ToString();

        return string.IsNullOrWhiteSpace(xml) ? null : xml;
    }

    public override void ToXml(XmlWriter writer, XmlNameHelper? nameHelper = null)
    {
        if (nameHelper == null)
        {
            nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignalValidator));
        }

        // Writes only the four children, in alphabetical order, and relies on the caller for the
        // enclosing element; FromXml accepts them in any order.
        writer.WriteStartElement("AverageValue");
        writer.WriteValue(AverageValue.ToString(CultureInfo.InvariantCulture));
        writer.WriteEndElement();
        writer.WriteStartElement("UnitString");
        writer.WriteValue(UnitString);
        writer.WriteEndElement();
        writer.WriteStartElement("UnitUuid");
        // Guids use the default hyphenated form, which Guid.Parse reads back.
        writer.WriteValue(UnitUuid.ToString());
        writer.WriteEndElement();
        writer.WriteStartElement("ValidatorUuid");
        writer.WriteValue(ValidatorUuid.ToString());
        writer.WriteEndElement();
    }
}
