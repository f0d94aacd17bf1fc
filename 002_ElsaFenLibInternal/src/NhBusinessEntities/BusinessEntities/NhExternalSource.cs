/*
 * Models an external source entity that round-trips through a custom XML format. ToXml() wraps the
 * element-per-property output of ToXml(XmlWriter) in a root element named by XmlNameHelper.
 * FromXml(string) skips to the first real element and hands the reader to FromXml(XmlReader).
 * Related entities (additional info, external device, unit) are held either as loaded objects or
 * as bare Guids. The matching *Guid properties prefer the loaded object's CurrentUuid and fall
 * back to a private field, so serialization writes only references. A root element whose first
 * content is text is read as a Guid-only reference, and the entity is flagged to be loaded from
 * the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{

  [Serializable]
  [XmlType(Namespace = "http://vendor.example/synergia/")]
  public class NhExternalSource : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, ICreateData, IChangeData
  {

    /// <summary>
    /// Adds a Guid-only reference element to typeElement only for a relation whose object is not
    /// loaded but whose Guid is known. When the object is loaded, or no Guid exists, nothing is
    /// added for that relation.
    /// </summary>
    public override void SetGuidOnlyReferences(XElement typeElement)
    {
      if (ExternalDevice == null && ExternalDeviceGuid.HasValue)
      {
        typeElement.Add(new XElement("ExternalDevice", ExternalDeviceGuid));
      }
      if (Unit == null && UnitGuid.HasValue)
      {
        // The element is named InputUnit, matching the XmlName of Unit and the XmlElement of
        // UnitGuid, not the property name Unit.
        typeElement.Add(new XElement("InputUnit", UnitGuid));
      }
    }


    public NhExternalSource()
    {
      // Starts with an empty list so callers can add channels without a null check. The list is
      // XmlIgnore, is not written by ToXml and is not copied by CopyPropertiesFrom.
      LogicalInputChannels = new List<NhLogicalInputChannel>();
    }

    #region Primitive Properties and properties for xml

    [XmlElement()]
    [XmlName("Active")]
    public virtual bool Active { get; set; }


    [XmlElement()]
    [XmlName("ChangeDate")]
    public virtual DateTime? ChangeDate { get; set; }


    /// <summary>
    /// String view of ChangeUser. The getter yields the lower-case Guid text, or null when unset.
    /// The setter ignores blank or unparseable text and leaves ChangeUser unchanged, so it can
    /// never reset the value to null.
    /// </summary>
    [XmlIgnore()]
    public virtual string ChangeUserString
    {
      get
      {
        if (ChangeUser.HasValue)
        {
          return ChangeUser.Value.ToString().ToLower();
        }
        else
        {
          return null;
        }
      }
      set
      {
        if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid guid))
        {
          ChangeUser = guid;
        }
      }
    }


    [XmlElement()]
    [XmlName("ChangeUser")]
    public virtual Guid? ChangeUser { get; set; }


    [XmlElement()]
    [XmlName("CreateDate")]
    public virtual DateTime? CreateDate { get; set; }


    /// <summary>
    /// Same pattern as ChangeUserString over CreateUser: null when unset, and the setter only ever
    /// assigns a successfully parsed Guid.
    /// </summary>
    [XmlIgnore()]
    public virtual string CreateUserString
    {
      get
      {
        if (CreateUser.HasValue)
        {
          return CreateUser.Value.ToString().ToLower();
        }
        else
        {
          return null;
        }
      }
      set
      {
        if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid guid))
        {
          CreateUser = guid;
        }
      }
    }


    [XmlElement()]
    [XmlName("CreateUser")]
    public virtual Guid? CreateUser { get; set; }


    /// <summary>
    /// String form of ExternalSourceDetailsObject. Reading serializes the object through its ToXml.
    /// Writing blank text clears the object. Any other text builds a fresh NhExternalSourceDetails
    /// from it, replacing the previous object rather than updating it.
    /// </summary>
    [XmlIgnore()]
    public virtual string ExternalSourceDetails
    {
      get
      {
        if (ExternalSourceDetailsObject == null)
        {
          return null;
        }
        else
        {
          return ExternalSourceDetailsObject.ToXml();
        }
      }
      set
      {
        if (!String.IsNullOrWhiteSpace(value))
        {
          ExternalSourceDetailsObject = new NhExternalSourceDetails();
          ExternalSourceDetailsObject.FromXml(value);
        }
        else
        {
          ExternalSourceDetailsObject = null;
        }
      }
    }


    [XmlElement("ExternalSourceDetails")]
    [XmlName("ExternalSourceDetails")]
    public virtual NhExternalSourceDetails ExternalSourceDetailsObject { get; set; }


    [XmlElement()]
    [XmlName("FirmwareVersion")]
    public virtual string FirmwareVersion { get; set; }


    [XmlElement()]
    [XmlName("Name")]
    public virtual string Name { get; set; }


    [XmlElement()]
    [XmlName("SortOrder")]
    public virtual int? SortOrder { get; set; }

    #endregion Primitive Properties and properties for xml


    #region Virtual Properties

    [XmlIgnore()]
    [XmlName("AdditionalInfo")]
    public virtual NhAdditionalInfo AdditionalInfo { get; set; }
    /// <summary>
    /// Backing Guid used only while AdditionalInfo is null; once an object is set, the getter reads
    /// that object's CurrentUuid instead.
    /// </summary>
    private Guid? additionalInfoGuid;
    [XmlElement("AdditionalInfo")]
    public virtual Guid? AdditionalInfoGuid {
      get {
          if (AdditionalInfo != null)
          {
            return AdditionalInfo.CurrentUuid;
          }
          else
          {
            return additionalInfoGuid;
          }
      }
      // The setter always stores the field and also pushes a non-null value into the loaded
      // object's CurrentUuid. Setting null therefore keeps the object's id: with AdditionalInfo
      // loaded as id A, assigning null still leaves the getter returning A.
      set {
          additionalInfoGuid = value;
          if (AdditionalInfo != null && value.HasValue)
          {
            AdditionalInfo.CurrentUuid = value.Value;
          }
      }
    }


    [XmlIgnore()]
    [XmlName("ExternalDevice")]
    public virtual NhExternalDevice ExternalDevice  { get; set; }
    /// <summary>
    /// Fallback Guid for the external device, read only while ExternalDevice is null.
    /// </summary>
    private Guid? externalDeviceGuid;
    [XmlElement("ExternalDevice")]
    public virtual Guid? ExternalDeviceGuid {
      get {
          if (ExternalDevice != null)
          {
            return ExternalDevice.CurrentUuid;
          }
          else
          {
            return externalDeviceGuid;
          }
      }
      // As with AdditionalInfoGuid, a non-null value is also written into the loaded device's
      // CurrentUuid, while null only clears the private field.
      set {
          externalDeviceGuid = value;
          if (ExternalDevice != null && value.HasValue)
          {
            ExternalDevice.CurrentUuid = value.Value;
          }
      }
    }

    [XmlIgnore()]
    public virtual IList<NhLogicalInputChannel> LogicalInputChannels { get; set; }



    [XmlIgnore()]
    [XmlName("InputUnit")]
    public virtual NhUnit Unit { get; set; }
    /// <summary>
    /// Fallback Guid for the unit, read only while Unit is null.
    /// </summary>
    private Guid? unitGuid;
    [XmlElement("InputUnit")]
    public virtual Guid? UnitGuid {
      get {
        if (Unit != null)
        {
          return Unit.CurrentUuid;
        }
        else
        {
          return unitGuid;
        }
      }
      set {
        // A non-null value also renames the loaded unit via its CurrentUuid, and null only clears
        // the field.
        unitGuid = value;
        if (Unit != null && value.HasValue)
        {
          Unit.CurrentUuid = value.Value;
        }
      }
    }

    #endregion Virtual Properties


    #region Copy Object Method

    /// <summary>
    /// Shallow copy: related entities are shared by reference, not cloned. A null argument throws
    /// NullReferenceException on the first line. LogicalInputChannels is not copied, so this
    /// instance keeps its own list.
    /// </summary>
    public virtual void CopyPropertiesFrom(NhExternalSource objectCopyFrom)
    {
      #region Primitive Properties
      this.Active = objectCopyFrom.Active;
      this.BaseUuid = objectCopyFrom.BaseUuid;
      this.ChangeDate = objectCopyFrom.ChangeDate;
      this.ChangeUser = objectCopyFrom.ChangeUser;
      this.CreateDate = objectCopyFrom.CreateDate;
      this.CreateUser = objectCopyFrom.CreateUser;
      this.CurrentUuid = objectCopyFrom.CurrentUuid;
      // Goes through the string property, so the details object is rebuilt via ToXml and FromXml,
      // giving this instance its own NhExternalSourceDetails instead of a shared one.
      this.ExternalSourceDetails = objectCopyFrom.ExternalSourceDetails;
      this.FirmwareVersion = objectCopyFrom.FirmwareVersion;
      this.Name = objectCopyFrom.Name;
      this.SortOrder = objectCopyFrom.SortOrder;
      #endregion Primitive Properties

      #region Virtual Properties
      this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
      this.ExternalDevice = objectCopyFrom.ExternalDevice;
      this.Unit = objectCopyFrom.Unit;
      // The private Guid fields are copied directly as well, so a relation known only by Guid
      // survives the copy even when the source has no loaded object.
      this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
      this.externalDeviceGuid = objectCopyFrom.externalDeviceGuid;
      this.unitGuid = objectCopyFrom.unitGuid;
      #endregion Virtual Properties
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
          // Advances past the XML declaration, whitespace and comments to the first element. An
          // element named xml, in any letter case, is also stepped into rather than parsed.
          while (!reader.EOF && (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml"))
          {
            reader.Read();
          }
          // If the text held no element, the reader is at EOF with NodeType None, and the
          // XmlReader overload leaves the object unchanged.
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
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhExternalSource));
      // Only a non-empty element is parsed. An empty root element, or a reader not positioned on
      // an element, leaves the object unchanged.
      if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
      {
        // These locals feed the exception built in the catch block, recording the tag being read,
        // its raw text and the expected property type.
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
          // Text directly inside the root means the element holds just a Guid, as
          // SetGuidOnlyReferences writes. Only CurrentUuid is set, and the entity is marked to be
          // loaded from the database. Text that is not a Guid throws FormatException, which the
          // catch wraps.
          if (reader.HasValue)
          {
            this.MustLoadFromDatabase = true;
            this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
            return;
          }
          while (!reader.EOF)
          {
            // Elements the name list marks as ignored fall to the last branch and are stepped
            // through node by node, so their child elements are examined in turn.
            if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhExternalSourceNames.Ignore(reader.LocalName))
            {
              // An empty element such as <Name/> is skipped and leaves that property at its
              // current value.
              if (!reader.IsEmptyElement)
              {
                tempPropertyName = reader.LocalName;
                if (xmlNameHelper.IsProperty("Active", tempPropertyName))
                {
                  nameOfFailureProperty = "Active";
                  typeOfFailureProperty = typeof(bool);
                  // ReadElementContentAsString consumes the whole element and leaves the reader on
                  // the following node, so no extra Read is needed after a matched branch.
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  // Boolean.Parse accepts True or False in any letter case, which covers the
                  // bool.ToString() text that ToXml writes.
                  this.Active = Boolean.Parse(valueOfXmlNode);
                }
                else if (xmlNameHelper.IsProperty("AdditionalInfo", tempPropertyName))
                {
                  // The nested entity reads its own element from the shared reader, and a new
                  // object replaces any previously set one.
                  this.AdditionalInfo = new NhAdditionalInfo();
                  this.AdditionalInfo.FromXml(reader);
                }
                else if (xmlNameHelper.IsProperty("BaseUuid", tempPropertyName))
                {
                  nameOfFailureProperty = "BaseUuid";
                  typeOfFailureProperty = typeof(Guid);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  this.BaseUuid = Guid.Parse(valueOfXmlNode);
                }
                else if (xmlNameHelper.IsProperty("ChangeDate", tempPropertyName))
                {
                  nameOfFailureProperty = "ChangeDate";
                  typeOfFailureProperty = typeof(DateTime);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  // Blank text gives null. Otherwise the invariant-culture parse reads the
                  // round-trip O format that ToXml writes.
                  this.ChangeDate = !String.IsNullOrWhiteSpace(valueOfXmlNode) ? DateTime.Parse(valueOfXmlNode, System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null;
                  // DateTime.Parse turns text ending in Z into a local-kind value. The conversion
                  // restores a Utc-kind DateTime for the same instant, so Kind survives a write
                  // and read cycle.
                  if (valueOfXmlNode.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.ChangeDate.HasValue)
                  {
                    this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                  }
                }
                else if (xmlNameHelper.IsProperty("ChangeUser", tempPropertyName))
                {
                  nameOfFailureProperty = "ChangeUser";
                  typeOfFailureProperty = typeof(Guid);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  // Blank text gives null, and malformed text throws FormatException, which the
                  // catch wraps as InvalidCast.
                  this.ChangeUser = !String.IsNullOrWhiteSpace(valueOfXmlNode) ? Guid.Parse(valueOfXmlNode) : (Guid?)null;
                }
                else if (xmlNameHelper.IsProperty("CreateDate", tempPropertyName))
                {
                  nameOfFailureProperty = "CreateDate";
                  typeOfFailureProperty = typeof(DateTime);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  // Same parsing and Z handling as ChangeDate.
                  this.CreateDate = !String.IsNullOrWhiteSpace(valueOfXmlNode) ? DateTime.Parse(valueOfXmlNode, System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null;
                  if (valueOfXmlNode.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.CreateDate.HasValue)
                  {
                    this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                  }
                }
                else if (xmlNameHelper.IsProperty("CreateUser", tempPropertyName))
                {
                  nameOfFailureProperty = "CreateUser";
                  typeOfFailureProperty = typeof(Guid);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  this.CreateUser = !String.IsNullOrWhiteSpace(valueOfXmlNode) ? Guid.Parse(valueOfXmlNode) : (Guid?)null;
                }
                else if (xmlNameHelper.IsProperty("CurrentUuid", tempPropertyName))
                {
                  nameOfFailureProperty = "CurrentUuid";
                  typeOfFailureProperty = typeof(Guid);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  this.CurrentUuid = Guid.Parse(valueOfXmlNode);
                }
                else if (xmlNameHelper.IsProperty("ExternalDevice", tempPropertyName))
                {
                  this.ExternalDevice = new NhExternalDevice();
                  this.ExternalDevice.FromXml(reader);
                }
                else if (xmlNameHelper.IsProperty("ExternalSourceDetailsObject", tempPropertyName))
                {
                  this.ExternalSourceDetailsObject = new NhExternalSourceDetails();
                  this.ExternalSourceDetailsObject.FromXml(reader);
                }
                else if (xmlNameHelper.IsProperty("FirmwareVersion", tempPropertyName))
                {
                  nameOfFailureProperty = "FirmwareVersion";
                  typeOfFailureProperty = typeof(String);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  this.FirmwareVersion = valueOfXmlNode;
                }
                else if (xmlNameHelper.IsProperty("Name", tempPropertyName))
                {
                  nameOfFailureProperty = "Name";
                  typeOfFailureProperty = typeof(String);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  this.Name = valueOfXmlNode;
                }
                else if (xmlNameHelper.IsProperty("SortOrder", tempPropertyName))
                {
                  nameOfFailureProperty = "SortOrder";
                  typeOfFailureProperty = typeof(Int32);
                  valueOfXmlNode = reader.ReadElementContentAsString();
                  // Blank text gives null. Non-numeric or out-of-range text throws, and the catch
                  // wraps it.
                  this.SortOrder = String.IsNullOrWhiteSpace(valueOfXmlNode) ? (Int32?)null : Int32.Parse(valueOfXmlNode);
                }
                else if (xmlNameHelper.IsProperty("Unit", tempPropertyName))
                {
                  this.Unit = new NhUnit();
                  this.Unit.FromXml(reader);
                }
                else
                {
                  // Any non-empty child that is not ignored and matches no property aborts
                  // parsing. The catch rethrows this exception unchanged.
                  throw new NhXmlReaderException(
                      NhXmlReaderExceptionEnum.TagNotFound,
                      this.GetType(),
                      outerXmlTagName,
                      tempPropertyName);
                }
              }
              else
              {
                reader.Read();
              }
            }
            else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == outerXmlTagName)
            {
              // The root's own closing tag ends parsing and leaves the reader on that end tag.
              return;
            }
            else
            {
              if (reader.EOF)
              {
                throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalSource reached.");
              }
              reader.Read();
            }
          }
        }
        catch (Exception ex)
        {
          // Reader exceptions pass through unchanged. Any other failure, such as FormatException
          // or XmlException, is wrapped as InvalidCast with the tag, raw value, property name and
          // expected type.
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
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhExternalSource));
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
        // Writes the declaration as a processing instruction, then the root element, with all
        // content supplied by the writer overload.
        writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
        writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
        // Called without a name helper, so the overload creates its own.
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
      // A helper is created when none is passed, although the element names written below are
      // fixed strings.
      if (nameHelper == null)
      {
        nameHelper = new XmlNameHelper(typeof(NhExternalSource));
      }
      #region Primitive Properties
      // Externenmerkmal
      writer.WriteStartElement("Active");
      writer.WriteValue(this.Active.ToString());
      writer.WriteEndElement();
      // Infotext
      if (this.AdditionalInfoGuid.HasValue)
      {
        // Related entities are written as Guid-only elements, whether the entity is loaded or only
        // its Guid is known.
        writer.WriteStartElement("AdditionalInfo");
        writer.WriteValue(this.AdditionalInfoGuid.Value.ToString());
        writer.WriteEndElement();
      }
      // ReferenzID
      writer.WriteStartElement("BaseUuid");
      // BaseUuid and CurrentUuid are written every time, since they are not nullable.
      writer.WriteValue(this.BaseUuid.ToString());
      writer.WriteEndElement();
      // ChangeDate
      if (this.ChangeDate.HasValue)
      {
        writer.WriteStartElement("ChangeDate");
        // The O format keeps Kind: a Utc value ends in Z, which FromXml uses to restore UTC.
        writer.WriteValue(this.ChangeDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
        writer.WriteEndElement();
      }
      // ChangeUser
      if (this.ChangeUser.HasValue)
      {
        writer.WriteStartElement("ChangeUser");
        writer.WriteValue(this.ChangeUser.Value.ToString());
        writer.WriteEndElement();
      }
      // CreateDate
      if (this.CreateDate.HasValue)
      {
        writer.WriteStartElement("CreateDate");
        writer.WriteValue(this.CreateDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
        writer.WriteEndElement();
      }
      // CreateUser
      if (this.CreateUser.HasValue)
      {
        writer.WriteStartElement("CreateUser");
        writer.WriteValue(this.CreateUser.Value.ToString());
        writer.WriteEndElement();
      }
      // eigene Guid
      writer.WriteStartElement("CurrentUuid");
      writer.WriteValue(this.CurrentUuid.ToString());
      writer.WriteEndElement();
      // externes Messgerät
      if (this.ExternalDeviceGuid.HasValue)
      {
        writer.WriteStartElement("ExternalDevice");
        writer.WriteValue(this.ExternalDeviceGuid.Value.ToString());
        writer.WriteEndElement();
      }
      // ExternalSourceDetails
      if (this.ExternalSourceDetailsObject != null)
      {
        // The details are the only related object written in full, nested inside an
        // ExternalSourceDetails wrapper.
        writer.WriteStartElement("ExternalSourceDetails");
        this.ExternalSourceDetailsObject.ToXml(writer);
        writer.WriteEndElement();
      }
      // Firmwareversion
      writer.WriteStartElement("FirmwareVersion");
      // FirmwareVersion and Name are written every time, whatever their value.
      writer.WriteValue(this.FirmwareVersion);
      writer.WriteEndElement();
      // Beschreibung
      writer.WriteStartElement("Name");
      writer.WriteValue(this.Name);
      writer.WriteEndElement();
      // Einheit
      if (this.UnitGuid.HasValue)
      {
        writer.WriteStartElement("Unit");
        writer.WriteValue(this.UnitGuid.Value.ToString());
        writer.WriteEndElement();
      }
#endregion Primitive Properties
    }
#endregion Instance Xml Serialization Methods

#endregion Xml Serialization Methods


  }

}
