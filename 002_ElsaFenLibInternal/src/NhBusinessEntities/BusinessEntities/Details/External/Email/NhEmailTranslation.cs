/*
 * Defines a type with no data of its own, so all of its instances behave alike. Every instance of
 * exactly this type is equal to every other and hashes to 0. Reading XML accepts only an element
 * whose children are all self-closed, while writing produces the declaration and an empty root
 * element. The reading path has the same shape as the sibling entity types: FromXml(string) finds
 * the first element, and FromXml(XmlReader) reads up to the matching end tag.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.IO;
using System.Text;
using NhBaseEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.NhBaseEntity;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
  [Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
  [XmlName("EmailTranslation")]
  public class NhEmailTranslation : NhBaseEntity, IEquatable<NhEmailTranslation>
  {
    #region IEquatable<NhEmailTranslation> Member

    public bool Equals(NhEmailTranslation other)
    {
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      // With no fields to compare, any other object whose runtime type is exactly this class
      // counts as equal, while an instance of a derived class does not.
      return other.GetType() == typeof(NhEmailTranslation);
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      if (ReferenceEquals(this, obj))
        return true;

      if (obj.GetType() != GetType())
        return false;

      return Equals((NhEmailTranslation)obj);
    }

    public override int GetHashCode()
    {
      // The constant 0 agrees with Equals, since all equal instances must hash alike.
      return 0;
    }

    #endregion

    #region NhXml methods
    public override void FromXml(string xml)
    {
      // Null or whitespace input returns at once; there is no state to change in any case.
      if (string.IsNullOrWhiteSpace(xml))
        return;

      // ReSharper disable once UseObjectOrCollectionInitializer
      using (StringReader stringReader = new StringReader(xml))
      {
        // Skips the declaration and other non-element nodes, and also an element named "xml" in
        // any case.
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
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhEmailTranslation));

      // A non-element position or a self-closed root ends reading at once.
      if (reader.NodeType != System.Xml.XmlNodeType.Element || reader.IsEmptyElement)
        return;

      string currentTag = reader.LocalName;
      string value = string.Empty;

      // The outer element's name marks the end tag that ends the loop.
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
            if (reader.IsEmptyElement)
            {
              // Self-closed children are skipped without error, so a form such as
              // <EmailTranslation><X/></EmailTranslation> is accepted.
              reader.Read();
              continue;
            }

            currentTag = reader.LocalName;

            // Any child with content is rejected as TagNotFound, because no property exists to
            // receive it.
            throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                // ReSharper disable once PossibleNullReferenceException
                GetType(), finalNodeName, currentTag, string.Empty, null, string.Empty, null);
          }
          else if (reader.NodeType == System.Xml.XmlNodeType.EndElement
                 && reader.LocalName == finalNodeName)
          {
            // Stops on the outer end tag and leaves the reader there for the caller.
            return;
          }
          else if (reader.EOF)
          {
            throw new Exception(
                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhVibrationInputChannel reached.");
          }
          else
            reader.Read();
        }
      }
      catch (Exception ex)
      {
        // Reader exceptions pass unchanged. Any other exception is wrapped as InvalidCast, with an
        // empty value and no property name or type, since none is ever set.
        if (ex is Exceptions.NhXmlReaderException)
          throw;

        // ReSharper disable once PossibleNullReferenceException
        throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
            GetType(), finalNodeName, currentTag, value, ex,
            currentPropertyName, currentPropertyType);
      }
    }

    /// <summary>
    /// Because the element writer adds nothing, the result is the declaration plus an empty root
    /// element named by the helper, and an empty class name throws instead.
    /// </summary>
    public override string ToXml()
    {
      XmlNameHelper xmlHelper = new XmlNameHelper(typeof(NhEmailTranslation));

      string className = xmlHelper.GetXmlClassname();
      if (string.IsNullOrWhiteSpace(className))
        throw new Exceptions.NhXmlReaderException(GetType(), className);

      StringBuilder stringBuilder = new StringBuilder();

      // Disposing the writer flushes it into the builder before ToString reads the text.
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stringBuilder))
      {
        writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
        writer.WriteStartElement(xmlHelper.GetXmlClassname());

        this.ToXml(writer);

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      string xmlString = stringBuilder.ToString();

      return string.IsNullOrWhiteSpace(xmlString)
          ? null
          : xmlString;
    }
    /// <summary>
    /// Writes no child elements, which matches FromXml accepting none that have content.
    /// </summary>
    public override void ToXml(System.Xml.XmlWriter writer, XmlNameHelper nameHelper = null)
    {
    }
    #endregion
  }
}
