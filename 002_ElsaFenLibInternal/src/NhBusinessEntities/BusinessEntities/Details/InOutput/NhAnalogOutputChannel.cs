/*
 * Maps an analog output channel, whose only content is an optional default output configuration,
 * to and from XML. FromXml(string) skips to the root element and passes the reader to
 * FromXml(XmlReader). That method hands the DefaultOutputConfig element to NhOutputConfigDetails
 * to read. ToXml() wraps the content from ToXml(XmlWriter) in a root element named by
 * XmlNameHelper, and a null configuration yields an empty root.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
  [XmlType(Namespace = "http://vendor.example/synergia/")]
  [Serializable]
  [XmlName("AnalogOutputChannel")]
  public class NhAnalogOutputChannel : NhBaseEntity, IEquatable<NhAnalogOutputChannel>
  {
    [XmlElement]
    [XmlName("DefaultOutputConfig")]
    public NhOutputConfigDetails DefaultOutputConfig { get; set; }

    public bool Equals(NhAnalogOutputChannel other)
    {
      if (other == null)
        return false;
      if (this == other)
        return true;
      // Equality rests entirely on the configuration, so two channels that both lack one are
      // equal.
      return object.Equals(other.DefaultOutputConfig, this.DefaultOutputConfig);
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (this == obj)
        return true;
      return this.Equals(obj as NhAnalogOutputChannel);
    }

    public override int GetHashCode()
    {
      if (this.DefaultOutputConfig == null)
        return 387;
      return this.DefaultOutputConfig.GetHashCode();
    }

    public override void FromXml(string xml)
    {
      if (string.IsNullOrWhiteSpace(xml))
        return;
      using (StringReader input = new StringReader(xml))
      {
        XmlReader reader = XmlReader.Create((TextReader) input);
        while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
          reader.Read();
        this.FromXml(reader);
      }
    }

    public override void FromXml(XmlReader reader)
    {
      XmlNameHelper nameHelper = new XmlNameHelper(typeof (NhAnalogOutputChannel));
      // An empty root, such as a self-closing channel element, leaves DefaultOutputConfig as it
      // was.
      if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
        return;
      string currentTag = reader.LocalName;
      string content = string.Empty;
      string rootTag = reader.LocalName;
      string propertyName = string.Empty;
      Type type = null;
      try
      {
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
              if (nameHelper.IsProperty("DefaultOutputConfig", currentTag))
              {
                // A fresh object replaces any earlier one, so if DefaultOutputConfig appears twice
                // only the last is kept. The child's reader stops on its end tag, which the else
                // branch then steps past.
                this.DefaultOutputConfig = new NhOutputConfigDetails();
                this.DefaultOutputConfig.FromXml(reader);
              }
              else
                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), rootTag, currentTag, "", null, "", null);
            }
            else
              reader.Read();
          }
          else
          {
            // Leaving the reader on the root's end tag lets an enclosing reader step past it in
            // the same way.
            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == rootTag)
              break;
            if (reader.EOF)
              throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel reached.");
            reader.Read();
          }
        }
      }
      catch (Exception ex)
      {
        if (ex is NhXmlReaderException)
          throw;
        else
          throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), rootTag, currentTag, content, ex, propertyName, type);
      }
    }

    public override string ToXml()
    {
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof (NhAnalogOutputChannel));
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
        nameHelper = new XmlNameHelper(typeof (NhAnalogOutputChannel));
      // With a null configuration no child is written, so reading the output back into a new
      // object leaves DefaultOutputConfig null.
      if (this.DefaultOutputConfig == null)
        return;
      writer.WriteStartElement("DefaultOutputConfig");
      this.DefaultOutputConfig.ToXml(writer, null);
      writer.WriteEndElement();
    }
  }
}
