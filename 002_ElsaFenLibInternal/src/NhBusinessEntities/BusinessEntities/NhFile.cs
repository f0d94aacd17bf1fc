/*
 * Holds a binary payload entity with an id and serializes it to and from a custom XML format.
 * FromXml(string) skips to the first element and delegates to FromXml(XmlReader). That overload
 * either takes a bare Guid as a reference to load from the database, or collects base64 Payload
 * elements into one byte array assigned at the closing tag. ToXml() wraps the writer overload in a
 * root element named by XmlNameHelper, and that overload emits CurrentUuid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{

  [Serializable]
  [XmlType(Namespace = "http://vendor.example/synergia/")]
  public class NhFile : NhCurrentUuidEntity
  {

    #region Constructor

    public NhFile()
    {
    }

    #endregion Constructor


    #region Primitive Properties and properties for xml

    [XmlElement()]
    [XmlName("Payload")]
    public virtual Byte[] Payload { get; set; }

    #endregion Primitive Properties and properties for xml


    #region Virtual Properties

    /// <summary>
    /// Navigation properties are XmlIgnore and are neither copied nor serialized here.
    /// </summary>
    [XmlIgnore()]
    public virtual NhFirmware Firmware { get; set; }


    [XmlIgnore()]
    public virtual NhMeasurementData MeasurementDataSpectrum { get; set; }


    [XmlIgnore()]
    public virtual NhMeasurementData MeasurementDataTimesignal { get; set; }


    [XmlIgnore()]
    public virtual NhTrendData TrendData { get; set; }

    #endregion Virtual Properties


    #region Copy Object Method

    /// <summary>
    /// Copies the id and shares the same byte array instance rather than cloning it, so later
    /// changes to its contents show in both objects. Navigation properties are left as they are. A
    /// null argument throws NullReferenceException.
    /// </summary>
    public virtual void CopyPropertiesFrom(NhFile objectCopyFrom)
    {
      // Verknüpfung
      this.CurrentUuid = objectCopyFrom.CurrentUuid;

      // Files
      this.Payload = objectCopyFrom.Payload;
    }

    #endregion Copy Object Method


    #region Xml Serialization Methods

    #region Instance Xml Serialization Methods

    /// <summary>
    /// Method which deserializes a passed xml string to the actual object
    /// </summary>
    /// <param name="xml">Xml letter, which describes the object</param>
    public override void FromXml(string xml)
    {
      // Blank input returns without touching the object.
      if (!String.IsNullOrWhiteSpace(xml))
      {
        using (System.IO.StringReader sr = new System.IO.StringReader(xml))
        {
          XmlReader reader = XmlReader.Create(sr);
          // Skips the declaration, whitespace and comments, and also any element named xml in any
          // letter case, to reach the first element.
          while (!reader.EOF && (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml"))
          {
            reader.Read();
          }
          FromXml(reader);
        }
      }
      return;
    }


    /// <summary>
    /// Method which deserializes a passed xml string to the actual object
    /// </summary>
    /// <param name="reader">XmlReader object which hold the Xml</param>
    public override void FromXml(XmlReader reader)
    {
      #region Helper variables
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhFile));
      // An empty root element, or a reader not on an element, leaves the object unchanged.
      if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
      {
        string tempPropertyName = reader.LocalName;
        string valueOfXmlNode = string.Empty;
        string outerXmlTagName = reader.LocalName;
        string nameOfFailureProperty = string.Empty;
        Type typeOfFailureProperty = null;
        try
        {
          reader.Read();
          while (reader.NodeType == XmlNodeType.Whitespace)
          {
            reader.Read();
          }
          // Text directly inside the root is read as the entity's Guid. The entity is flagged for
          // database loading, and Payload is left unchanged.
          if (reader.HasValue)
          {
            this.MustLoadFromDatabase = true;
            this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
            return;
          }
          else
          {
            // Collects decoded bytes across every Payload element, so several base64 chunks join
            // in document order. For example, two elements decoding to 3 and 2 bytes give a 5-byte
            // Payload.
            List<Byte> bytes = new List<byte>();
            while (!reader.EOF)
            {
              if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhFileNames.Ignore(reader.LocalName))
              {
                if (!reader.IsEmptyElement)
                {
                  tempPropertyName = reader.LocalName;
                  if (xmlNameHelper.IsProperty("CurrentUuid", tempPropertyName))
                  {
                    nameOfFailureProperty = "CurrentUuid";
                    typeOfFailureProperty = typeof(Guid);
                    valueOfXmlNode = reader.ReadElementContentAsString();
                    this.CurrentUuid = Guid.Parse(valueOfXmlNode);
                  }
                  else if (xmlNameHelper.IsProperty("Payload", tempPropertyName))
                  {
                    nameOfFailureProperty = "Payload";
                    typeOfFailureProperty = typeof(Byte);
                    valueOfXmlNode = reader.ReadElementContentAsString();
                    // Invalid base64 throws FormatException, which the catch wraps as InvalidCast.
                    Byte[] temp = Convert.FromBase64String(valueOfXmlNode);
                    bytes.AddRange(temp);
                  }
                  else
                  {
                    throw new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.TagNotFound,
                        this.GetType(),
                        outerXmlTagName,
                        tempPropertyName);
                  }
                }
                else
                {
                  // An empty element is skipped and adds no bytes.
                  reader.Read();
                }
              }
              else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == outerXmlTagName)
              {
                // Payload is assigned only at the root's closing tag. With no non-empty Payload
                // elements it becomes null rather than an empty array. If parsing stops earlier,
                // Payload keeps its old value.
                this.Payload = bytes.Count > 0 ? bytes.ToArray() : null;
                return;
              }
              else
              {
                if (reader.EOF)
                {
                  throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhFile reached.");
                }
                reader.Read();
              }
            }
          }
        }
        catch (Exception ex)
        {
          // Reader exceptions pass through, and any other failure is wrapped with the tag, raw
          // text and expected type.
          if (ex is NhXmlReaderException)
          {
            throw;
          }
          throw new NhXmlReaderException(
              NhXmlReaderExceptionEnum.InvalidCast,
              this.GetType(),
              outerXmlTagName,
              tempPropertyName,
              valueOfXmlNode,
              ex,
              nameOfFailureProperty, typeOfFailureProperty);
        }
      }
      #endregion Helper variables
    }


    /// <summary>
    /// Method which serializes an object into its xml representation as a string
    /// </summary>
    /// <returns>String which represents the actual object as xml</returns>
    public override string ToXml()
    {
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhFile));
      string actualClassName = xmlNameHelper.GetXmlClassname();
      // A type without an XML class name cannot produce a root element, so serialization stops
      // with an exception.
      if (string.IsNullOrWhiteSpace(actualClassName))
      {
        throw new NhXmlReaderException(this.GetType(), actualClassName);
      }
      StringBuilder sb = new StringBuilder();
      using (XmlWriter writer = XmlWriter.Create(sb))
      {
        writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
        writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
        // The writer overload supplies the content between the root element's start and end tags.
        this.ToXml(writer);
        writer.WriteEndElement();
        writer.WriteEndDocument();
      }
      string xml = sb.ToString();
      if (String.IsNullOrWhiteSpace(xml))
      {
        return null;
      }
      else
      {
        return xml;
      }
    }


    /// <summary>
    /// Method which serializes the data of the object into a xml writer object
    /// </summary>
    /// <param name="writer">Xml writer object with which the serialization must take place</param>
    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
    {
      if (nameHelper == null)
      {
        nameHelper = new XmlNameHelper(typeof(NhFile));
      }
      // This overload writes only CurrentUuid.
      writer.WriteStartElement("CurrentUuid");
      writer.WriteValue(this.CurrentUuid.ToString());
      writer.WriteEndElement();
    }
    #endregion Instance Xml Serialization Methods

    #endregion Xml Serialization Methods

  }

}
