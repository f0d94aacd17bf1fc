/*
 * Holds one characteristic value of a measurement signal: its identifier, numeric value, unit
 * identifier, unit text and an optional speed. It converts that value to and from a flat XML
 * element and carries protobuf-net member tags for binary serialization. ToXml() wraps the child
 * elements written by ToXml(XmlWriter) in a root element named by XmlNameHelper. FromXml(string)
 * advances to the first element and hands the reader to FromXml(XmlReader), which fills properties
 * from child elements in any order. Speed is the XML view of speed: it reads from the two nullable
 * protobuf fields and writes into DoubleSpeed.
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
[XmlName("MeasurementDataDetailsSignalCharacteristicValue")]
[ProtoContract]
public class NhMeasurementDataDetailsSignalCharacteristicValue : NhBaseEntity
{
    /// <summary>
    /// Written with Guid.ToString() and read back with Guid.Parse, so a malformed value fails in
    /// FromXml as an InvalidCast error naming this member.
    /// </summary>
    [XmlElement]
    [XmlName("CharacteristicValueUuid")]
    [ProtoMember(1)]
    public Guid CharacteristicValueUuid { get; set; }

    // ugly, but well...
    [XmlIgnore]
    [ProtoMember(6)]
    public double? DoubleSpeed { get; set; }

    // ugly, but well...
    [XmlIgnore]
    [ProtoMember(5)]
    public float? FloatSpeed { get; set; }

    /// <summary>
    /// Parsed and written with the invariant culture, so the decimal separator is a dot, e.g.
    /// "3.5"; unlike Speed it is not rounded.
    /// </summary>
    [XmlElement]
    [XmlName("Value")]
    [ProtoMember(2)]
    public double Value { get; set; }

    [XmlElement]
    [XmlName("UnitUuid")]
    [ProtoMember(3)]
    public Guid UnitUuid { get; set; }

    /// <summary>
    /// Stored exactly as read, with no trimming; an empty &lt;UnitString/&gt; tag is skipped by
    /// FromXml and leaves the earlier value in place.
    /// </summary>
    [XmlElement]
    [XmlName("UnitString")]
    [ProtoMember(4)]
    public string? UnitString { get; set; }

    /// <summary>
    /// Has no ProtoMember, so protobuf-net carries speed only through DoubleSpeed (tag 6) and
    /// FloatSpeed (tag 5), while those two are XmlIgnore and XML carries only this property.
    /// </summary>
    [XmlElement]
    [XmlName("Speed")]
    public double? Speed
    {
        get
        {
            // DoubleSpeed wins when both are set; otherwise a FloatSpeed such as 1.5f is widened
            // to 1.5, and with neither set the result is null.
            if (DoubleSpeed != null)
                return DoubleSpeed ?? 0;
            if (FloatSpeed != null)
                return FloatSpeed ?? 0;

            return null;
        }
        // Only DoubleSpeed is assigned and FloatSpeed keeps its value, so setting null while
        // FloatSpeed holds 2f makes the getter return 2 again.
        set => DoubleSpeed = value;
    }

    public override void FromXml(string xml)
    {
        // Null, empty or whitespace input is ignored and leaves every property unchanged.
        if (string.IsNullOrWhiteSpace(xml)) return;

        using var sr = new StringReader(xml);
        var reader = XmlReader.Create(sr);
        // Moves past the declaration, whitespace and any element named "xml" in any letter case to
        // the first real element; if there is none the reader ends at EOF and FromXml(XmlReader)
        // does nothing.
        while (((reader.NodeType != XmlNodeType.Element) || (reader.LocalName.ToLower() == "xml"))
               && reader.EOF == false)
            reader.Read();

        FromXml(reader);
    }

    public override void FromXml(XmlReader reader)
    {
        var nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignalCharacteristicValue));

        // A self-closing root, or a reader not positioned on an element, is ignored and the
        // properties stay unchanged.
        if ((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
        {
            var localName = reader.LocalName;
            var value = string.Empty;
            // The root's name is kept so the loop can stop at its matching end tag, leaving the
            // reader on that end tag for the caller.
            var parentElement = reader.LocalName;
            // member, memberType and value record the field being parsed, so a wrapped error can
            // name it.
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
                        // ReadElementContentAsString consumes the whole child including its end
                        // tag, so each branch leaves the reader on the next node without an extra
                        // Read.
                        if (!reader.IsEmptyElement)
                        {
                            localName = reader.LocalName;
                            if (nameHelper.IsProperty(nameof(CharacteristicValueUuid),
                                    localName))
                            {
                                member = nameof(CharacteristicValueUuid);
                                memberType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                CharacteristicValueUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty(nameof(Speed), localName))
                            {
                                member = nameof(Speed);
                                memberType = typeof(double);
                                value = reader.ReadElementContentAsString();
                                // Blank content yields null; otherwise the number is rounded to
                                // six decimals, e.g. "1.23456789" becomes 1.234568, and stored
                                // through the Speed setter into DoubleSpeed.
                                Speed = string.IsNullOrWhiteSpace(value) == false
                                            ? Math.Round(double.Parse(value, CultureInfo.InvariantCulture)
                                                       , 6)
                                            : null;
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
                            else if (nameHelper.IsProperty(nameof(Value), localName))
                            {
                                member = nameof(Value);
                                memberType = typeof(double);
                                value = reader.ReadElementContentAsString();
                                Value = double.Parse(value, CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                // Any child that XmlNameHelper does not map to one of the five
                                // properties aborts the read; properties already assigned keep
                                // their new values.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentElement,
                                                               localName);
                            }
                        }
                        else
                        {
                            // Empty child elements are stepped over, so their properties keep
                            // their earlier values.
                            reader.Read();
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == parentElement))
                    {
                        break;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of " + typeof(NhMeasurementDataDetailsSignalCharacteristicValue)
                                          + " reached.");
                    }
                    else
                    {
                        // Whitespace, comments and text between children are stepped over.
                        reader.Read();
                    }
            }
            catch (Exception e)
            {
                // TagNotFound errors pass through unchanged; any other failure, such as a
                // FormatException from Guid.Parse or double.Parse, becomes an InvalidCast error
                // carrying the member, its type and the raw text.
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
        var nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignalCharacteristicValue));
        var rootName = nameHelper.GetXmlClassname();
        // Without a root name no well-formed document can be written, so this throws before any
        // output.
        if (string.IsNullOrWhiteSpace(rootName))
        {
            throw new NhXmlReaderException(GetType(), rootName);
        }

        var sb = new StringBuilder();

        // sb is read only after this block, because disposing the writer flushes its buffered
        // output into the StringBuilder.
        using (var writer = XmlWriter.Create(sb))
        {
            writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
            // The overload below writes only children, so the enclosing root element is opened and
            // closed here.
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
            nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignalCharacteristicValue));
        }

        // Guids are written in the default hyphenated form, which Guid.Parse in FromXml reads
        // back.
        writer.WriteStartElement("CharacteristicValueUuid");
        writer.WriteValue(CharacteristicValueUuid.ToString());
        writer.WriteEndElement();
        // Speed is left out when null, which FromXml reads back as no change; the same six-decimal
        // rounding as on read keeps a round trip at the same value.
        if (Speed.HasValue)
        {
            writer.WriteStartElement("Speed");
            writer.WriteValue(Math.Round(Speed.Value, 6)
                                  .ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        writer.WriteStartElement("UnitString");
        writer.WriteValue(UnitString);
        writer.WriteEndElement();
        writer.WriteStartElement("UnitUuid");
        writer.WriteValue(UnitUuid.ToString());
        writer.WriteEndElement();
        // Value is written unrounded with the invariant culture, matching how FromXml parses it.
        writer.WriteStartElement("Value");
        writer.WriteValue(Value.ToString(CultureInfo.InvariantCulture));
        writer.WriteEndElement();
    }
}
