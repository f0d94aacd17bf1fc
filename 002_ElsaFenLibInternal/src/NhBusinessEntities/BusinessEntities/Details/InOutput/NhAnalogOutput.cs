/*
 * Maps an analog output, two doubles plus an optional item that is either a current or a voltage
 * setting, to and from XML by hand. FromXml(string) skips to the root element and passes the
 * reader to FromXml(XmlReader). That method parses Offset and Scaling and hands the item element
 * to the child type's own reader. ToXml() wraps what ToXml(XmlWriter) writes in a root element
 * named by XmlNameHelper, and both directions round the doubles to six decimals.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
  [XmlType(Namespace = "http://vendor.example/synergia/")]
  [Serializable]
  [XmlName("AnalogOutput")]
  public class NhAnalogOutput : NhBaseEntity, IEquatable<NhAnalogOutput>
  {
    [XmlElement]
    [XmlName("Scaling")]
    public double Scaling { get; set; }

    [XmlElement]
    [XmlName("Offset")]
    public double Offset { get; set; }

    /// <summary>
    /// Holds an NhOutputCurrent, an NhOutputVoltage or null. The element name Current or Voltage
    /// decides which type the reader creates, and the writer emits nothing for any other value.
    /// </summary>
    [XmlElement("Current", typeof (NhOutputCurrent))]
    [XmlElement("Voltage", typeof (NhOutputVoltage))]
    [XmlName(typeof (NhOutputCurrent), "Current")]
    [XmlName(typeof (NhOutputVoltage), "Voltage")]
    public object Item { get; set; }

    public bool Equals(NhAnalogOutput other)
    {
      if (other == null)
        return false;
      if (this == other)
        return true;
      // Doubles are compared exactly, so values that differ only past the sixth decimal are
      // unequal even though they serialize alike.
      return other.Scaling.Equals(Scaling) && other.Offset.Equals(Offset) && object.Equals(other.Item, Item);
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (this == obj)
        return true;
      return Equals(obj as NhAnalogOutput);
    }

    public override int GetHashCode()
    {
      // Uses the same three values that Equals compares, so equal objects hash alike; a null Item
      // contributes 0.
      return (Scaling.GetHashCode() * 397 ^ Offset.GetHashCode()) * 397 ^ (Item != null ? Item.GetHashCode() : 0);
    }

    public override void FromXml(string xml)
    {
      if (string.IsNullOrWhiteSpace(xml))
        return;
      using (StringReader input = new StringReader(xml))
      {
        XmlReader reader = XmlReader.Create((TextReader) input);
        // Skips the declaration, whitespace and any element named xml in any casing, leaving the
        // reader on the root element or at end of input.
        while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
          reader.Read();
        FromXml(reader);
      }
    }

    public override void FromXml(XmlReader reader)
    {
      XmlNameHelper nameHelper = new XmlNameHelper(typeof (NhAnalogOutput));
      // A non-element position or an empty root leaves every property unchanged and does not move
      // the reader.
      if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
        return;
      // The root name is kept separately because the loop overwrites currentTag with each child's
      // name and has to stop at the root's end tag.
      string currentTag = reader.LocalName;
      string content = string.Empty;
      string rootTag = reader.LocalName;
      string propertyName = string.Empty;
      Type type = null;
      try
      {
        // Steps off the root start tag and any whitespace, so the loop starts on the first child
        // or on the root's end tag.
        reader.Read();
        while (reader.NodeType == XmlNodeType.Whitespace)
          reader.Read();
        while (!reader.EOF)
        {
          if (reader.NodeType == XmlNodeType.Element)
          {
            if (!reader.IsEmptyElement)
            {
              currentTag = reader.LocalName;
              if (nameHelper.IsProperty("Item", currentTag))
              {
                switch (nameHelper.GetPropertyName("Item", currentTag))
                {
                  case "Current":
                    Item = new NhOutputCurrent();
                    ((NhOutputCurrent) Item).FromXml(reader);
                    // There is no Read here because the child's FromXml leaves the reader on the
                    // child's end tag, which the non-element branch steps past on the next pass.
                    continue;
                  case "Voltage":
                    Item = new NhOutputVoltage();
                    ((NhOutputVoltage) Item).FromXml(reader);
                    continue;
                  default:
                    continue;
                }
              }
              else if (nameHelper.IsProperty("Offset", currentTag))
              {
                propertyName = "Offset";
                type = typeof (double);
                // This consumes the element through its end tag, so the next pass sees the
                // following sibling. propertyName and type are set first so that a parse failure
                // can report them.
                content = reader.ReadElementContentAsString();
                // The invariant culture makes a period the decimal separator; for example,
                // 0.12345678 is stored as 0.123457.
                Offset = Math.Round(double.Parse(content, CultureInfo.InvariantCulture), 6);
              }
              else if (nameHelper.IsProperty("Scaling", currentTag))
              {
                propertyName = "Scaling";
                type = typeof (double);
                content = reader.ReadElementContentAsString();
                Scaling = Math.Round(double.Parse(content, CultureInfo.InvariantCulture), 6);
              }
              else
                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), rootTag, currentTag, "", null, "", null);
            }
            else
              reader.Read();
          }
          else
          {
            // Stops on the root's end tag and leaves the reader there, where an enclosing reader
            // expects it after delegating here.
            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == rootTag)
              break;
            if (reader.EOF)
              throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput reached.");
            reader.Read();
          }
        }
      }
      catch (Exception ex)
      {
        // Other failures, such as text that does not parse as a number, are wrapped as InvalidCast
        // with the last tag, text, property name and type seen.
        if (ex is NhXmlReaderException)
          throw;
        else
          throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), rootTag, currentTag, content, ex, propertyName, type);
      }
    }

    public override string ToXml()
    {
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof (NhAnalogOutput));
      string className = xmlNameHelper.GetXmlClassname();
      if (string.IsNullOrWhiteSpace(className))
        throw new NhXmlReaderException(this.GetType(), className);
      StringBuilder output = new StringBuilder();
      using (XmlWriter writer = XmlWriter.Create(output))
      {
        writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
        writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
        this.ToXml(writer, null);
        writer.WriteEndElement();
        writer.WriteEndDocument();
      }
      string str = output.ToString();
      return string.IsNullOrWhiteSpace(str) ? null : str;
    }

    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
    {
      if (nameHelper == null)
        nameHelper = new XmlNameHelper(typeof (NhAnalogOutput));
      writer.WriteStartElement("Offset");
      // Offset is always written before Scaling, but the reader accepts the two in either order.
      writer.WriteValue(Math.Round(Offset, 6).ToString(CultureInfo.InvariantCulture));
      writer.WriteEndElement();
      writer.WriteStartElement("Scaling");
      writer.WriteValue(Math.Round(Scaling, 6).ToString(CultureInfo.InvariantCulture));
      writer.WriteEndElement();
      // The wrapper element is written here and the child writes inside it, which matches the
      // reader handing the child its Current or Voltage element.
      if (Item is NhOutputCurrent && Item != null)
      {
        writer.WriteStartElement("Current");
        ((NhOutputCurrent) Item).ToXml(writer, null);
        writer.WriteEndElement();
      }
      if (!(Item is NhOutputVoltage) || Item == null)
        return;
      writer.WriteStartElement("Voltage");
      ((NhOutputVoltage) Item).ToXml(writer, null);
      writer.WriteEndElement();
    }
  }
}
