/*
 * Holds a settings object made of three nested blocks (Server, Proxy, Smtp) and two numeric
 * limits, and converts it to and from XML by hand. FromXml(string) moves a reader to the first
 * real element and hands it to FromXml(XmlReader). That method walks the child elements, gives
 * each nested block its own reader pass, and parses the numbers with the invariant culture.
 * ToXml() wraps the child elements written by ToXml(XmlWriter, ...) in a root element whose name
 * XmlNameHelper supplies. Equals and GetHashCode both use the same five properties.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using NhBaseEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.NhBaseEntity;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
  [Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
  [XmlName("EmailConnector")]
  public class NhEMailConnector : NhBaseEntity, IEquatable<NhEMailConnector>
  {
    [System.Xml.Serialization.XmlElement]
    [XmlName("Server")]
    public NhServerSettings Server { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("Proxy")]
    public NhProxySettings Proxy { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("Smtp", "SMTP")]
    public NhSmtpSettings Smtp { get; set; }

    /// <summary>
    /// Null means "not set": ToXml then leaves the element out, and FromXml sets null when the
    /// element's text is blank.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("MaxMessageSize")]
    public uint? MaxMessageSize { get; set; }

    /// <summary>
    /// Not nullable, so ToXml always writes it, and FromXml needs parseable text once the element
    /// has content.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("MaxNumberOfAttachments")]
    public uint MaxNumberOfAttachments { get; set; }

    #region IEquatable<NhEMailConnector> Member

    public bool Equals(NhEMailConnector other)
    {
      // The nested blocks are compared through static object.Equals, so two nulls count as equal
      // and non-null blocks use their own Equals; MaxMessageSize compares as a nullable, so null
      // equals null.
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      return
          Equals(Server, other.Server)
          && Equals(Proxy, other.Proxy)
          && Equals(Smtp, other.Smtp)
          && Equals(MaxMessageSize, other.MaxMessageSize)
          && Equals(MaxNumberOfAttachments, other.MaxNumberOfAttachments)
      ;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      if (ReferenceEquals(this, obj))
        return true;

      // An exact runtime type match is required, so a derived instance never equals a base
      // instance, and the result stays the same whichever side Equals is called on.
      if (obj.GetType() != GetType())
        return false;

      return Equals((NhEMailConnector)obj);
    }

    public override int GetHashCode()
    {
      // The running value is multiplied by 397 and XORed with the next member's hash, and a null
      // member adds 0. For example, with all three blocks and MaxMessageSize null and
      // MaxNumberOfAttachments 5, every step before the last gives 0, and the result is 0 ^ 5 = 5.
      return ((((((((Server != null
          ? Server.GetHashCode()
          : 0)*397)
          ^ (Proxy != null
              ? Proxy.GetHashCode()
              : 0))*397)
          ^ (Smtp != null
              ? Smtp.GetHashCode()
              : 0))*397)
          ^ (MaxMessageSize.HasValue
              ? MaxMessageSize.Value.GetHashCode()
              : 0))*397)
          ^ MaxNumberOfAttachments.GetHashCode();
    }

    #endregion

    #region NhXml methods
    public override void FromXml(string xml)
    {
      // Null or whitespace input returns at once and leaves every property at its current value.
      if (string.IsNullOrWhiteSpace(xml))
        return;

      // ReSharper disable once UseObjectOrCollectionInitializer
      using (StringReader stringReader = new StringReader(xml))
      {
        System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stringReader);
        // ReSharper disable once AccessToModifiedClosure
        while ((reader.NodeType != System.Xml.XmlNodeType.Element
          || reader.LocalName.ToLower() == "xml") && !reader.EOF)
        {
          reader.Read();
        }

        FromXml(reader);
      }
    }
    public override void FromXml(System.Xml.XmlReader reader)
    {
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhEMailConnector));

      // The reader must sit on the element that holds the properties. If that element is empty,
      // such as <EmailConnector/>, nothing is read and nothing changes.
      if (reader.NodeType != System.Xml.XmlNodeType.Element || reader.IsEmptyElement)
        return;

      string currentTag = reader.LocalName;
      string value = string.Empty;

      // The outer element's name marks where the loop stops. The property name and type below are
      // only recorded so a parse failure can report them.
      string finalNodeName = reader.LocalName;
      string currentPropertyName = string.Empty;
      Type currentPropertyType = null;

      try
      {
        reader.Read();

        while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
          reader.Read();

        while (!reader.EOF) // leere Nodes müssen eingelesen werden.
        {
          if (reader.NodeType == System.Xml.XmlNodeType.Element)
          {
            // A self-closed child such as <MaxMessageSize/> is skipped, so that property keeps its
            // previous value and is not set to null.
            if (reader.IsEmptyElement)
            {
              reader.Read();
              continue;
            }

            currentTag = reader.LocalName;

            if (xmlNameHelper.IsProperty(nameof(Server), currentTag))
            {
              // A new block is created for every matching tag, so a repeated tag replaces the
              // earlier one. The nested FromXml returns while the reader is on the block's end
              // tag, and the final else branch below reads past it because that tag's name differs
              // from finalNodeName.
              this.Server = new NhServerSettings();
              Server.FromXml(reader);
            }
            else if (xmlNameHelper.IsProperty(nameof(Proxy), currentTag))
            {
              this.Proxy = new NhProxySettings();
              Proxy.FromXml(reader);
            }
            else if (xmlNameHelper.IsProperty(nameof(Smtp), currentTag))
            {
              this.Smtp = new NhSmtpSettings();
              Smtp.FromXml(reader);
            }
            else if (xmlNameHelper.IsProperty(nameof(MaxMessageSize), currentTag))
            {
              currentPropertyName = nameof(MaxMessageSize);
              currentPropertyType = typeof(uint);

              // ReadElementContentAsString also consumes the end tag, so the next pass starts at
              // the following node. uint.Parse accepts surrounding whitespace, so " 1024 " gives
              // 1024.
              value = reader.ReadElementContentAsString();
              this.MaxMessageSize = string.IsNullOrWhiteSpace(value) ? (uint?) null : uint.Parse(value, CultureInfo.InvariantCulture);
            }
            else if (xmlNameHelper.IsProperty(nameof(MaxNumberOfAttachments), currentTag))
            {
              currentPropertyName = nameof(MaxNumberOfAttachments);
              currentPropertyType = typeof(uint);

              value = reader.ReadElementContentAsString();
              // Unlike MaxMessageSize, blank text is not turned into null:
              // <MaxNumberOfAttachments></MaxNumberOfAttachments> gives "" and a FormatException,
              // and "-1" gives an OverflowException. The catch below wraps both.
              this.MaxNumberOfAttachments = uint.Parse(value, CultureInfo.InvariantCulture);
            }
            else
              throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                  // ReSharper disable once PossibleNullReferenceException
                  GetType(), finalNodeName, currentTag, string.Empty, null, string.Empty, null);
          }
          else if (reader.NodeType == System.Xml.XmlNodeType.EndElement
                 && reader.LocalName == finalNodeName)
          {
            // Reading ends on the outer element's end tag, and the reader stays there for the
            // caller.
            return;
          }
          else if (reader.EOF)
          {
            throw new Exception(
                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector reached.");
          }
          else
            reader.Read();
        }
      }
      catch (Exception ex)
      {
        // Exceptions of the reader type pass through unchanged. Every other exception becomes
        // InvalidCast, carrying the last tag, its raw text and the last scalar property's name and
        // type.
        if (ex is Exceptions.NhXmlReaderException)
          throw;

        // ReSharper disable once PossibleNullReferenceException
        throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
            GetType(), finalNodeName, currentTag, value, ex,
            currentPropertyName, currentPropertyType);
      }
    }

    public override string ToXml()
    {
      XmlNameHelper xmlHelper = new XmlNameHelper(typeof(NhEMailConnector));

      string className = xmlHelper.GetXmlClassname();
      if (string.IsNullOrWhiteSpace(className))
        // ReSharper disable once AssignNullToNotNullAttribute
        throw new Exceptions.NhXmlReaderException(GetType(), className);

      StringBuilder stringBuilder = new StringBuilder();

      // Disposing the writer flushes it into the builder, which is why the text is taken only
      // after the using block ends.
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stringBuilder))
      {
        writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
        writer.WriteStartElement(xmlHelper.GetXmlClassname());

        ToXml(writer);

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      string xmlString = stringBuilder.ToString();

      return string.IsNullOrWhiteSpace(xmlString)
          ? null
          : xmlString;
    }
    /// <summary>
    /// Writes only the child elements, so the caller must open and close the enclosing element.
    /// Null blocks and a null MaxMessageSize are left out, and the element names are fixed here.
    /// </summary>
    public override void ToXml(System.Xml.XmlWriter writer, XmlNameHelper nameHelper = null)
    {
      if (nameHelper == null)
        nameHelper = new XmlNameHelper(typeof(NhEMailConnector));

      if (Server != null)
      {
        writer.WriteStartElement("Server");
        Server.ToXml(writer);
        writer.WriteEndElement();
      }
      if (Proxy != null)
      {
        writer.WriteStartElement("Proxy");
        Proxy.ToXml(writer);
        writer.WriteEndElement();
      }
      if (Smtp != null)
      {
        writer.WriteStartElement("Smtp");
        Smtp.ToXml(writer);
        writer.WriteEndElement();
      }
      if (MaxMessageSize != null)
      {
        writer.WriteStartElement("MaxMessageSize");
        // Uses the invariant culture, the same one FromXml parses with.
        writer.WriteValue(MaxMessageSize.Value.ToString(CultureInfo.InvariantCulture));
        writer.WriteEndElement();
      }

      writer.WriteStartElement("MaxNumberOfAttachments");
      writer.WriteValue(MaxNumberOfAttachments.ToString());
      writer.WriteEndElement();
    }
    #endregion
  }
}
