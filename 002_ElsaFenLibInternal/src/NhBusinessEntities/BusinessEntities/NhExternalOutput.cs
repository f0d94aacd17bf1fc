/*
 * An output record of an external device: its register, names, status flag, firmware version and
 * audit data, a nested details object, and references to a device, a characteristic value config
 * and a measurement config, all read and written in a hand-built XML form. Each reference is kept
 * either as a loaded object or as a bare Guid. The Guid properties read the loaded object's
 * CurrentUuid when it is there and fall back to a private field otherwise. FromXml(string) moves
 * the reader to the first element and hands it to FromXml(XmlReader), which fills properties child
 * by child. ToXml() wraps ToXml(XmlWriter) in a root element whose name comes from XmlNameHelper.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;



namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
  [Serializable]
  [XmlType(Namespace = "http://vendor.example/synergia/")]
  public class NhExternalOutput:NhBaseUuidEntity, INhActiveEntity,
                                ICreateData, IChangeData
  {
    /// <summary>
    /// Backing field for OutputRegister; the constructor sets it to an empty string, and the setter
    /// also accepts null.
    /// </summary>
    private string outputRegister;
    private string asciiName;

    /// <summary>
    /// For each of the three references, adds a child holding only its Guid, and only when the
    /// navigation object is null but a Guid is stored. With ExternalDevice null and
    /// ExternalDeviceGuid set, an ExternalDevice element with that Guid is added. With the object
    /// loaded, nothing is added for that reference.
    /// </summary>
    public override void SetGuidOnlyReferences(XElement typeElement)
    {
      if (ExternalDevice == null)
      {
        if (ExternalDeviceGuid.HasValue)
          typeElement.Add(new XElement("ExternalDevice",
            ExternalDeviceGuid));
      }
      if (CharacteristicValueConfig == null)
      {
        if (CharacteristicValueConfigGuid.HasValue)
          typeElement.Add(new XElement("CharacteristicValueConfig",
            CharacteristicValueConfigGuid));
      }
      if (MeasurementConfig == null)
      {
        if (MeasurementConfigGuid.HasValue)
          typeElement.Add(new XElement("MeasurementConfig",
            MeasurementConfigGuid));
      }
    }

    #region constructor

    /// <summary>
    /// Only the two backed strings start empty; Name and FirmwareVersion stay null until set.
    /// </summary>
    public NhExternalOutput()
    {
      outputRegister = string.Empty;
      asciiName = string.Empty;
    }

    #endregion

    #region Properties

    [XmlElement]
    [XmlName("Active")]
    public virtual bool Active
    {
      get;
      set;
    }

    [XmlElement]
    [XmlName("AsciiName")]
    public virtual string AsciiName
    {
      get
      {
        return asciiName;
      }
      set
      {
        asciiName = value;
      }
    }

    [XmlElement]
    [XmlName("Name")]
    public virtual string Name
    {
      get;
      set;
    }

    [XmlElement]
    [XmlName("ChangeDate")]
    public virtual DateTime? ChangeDate
    {
      get;
      set;
    }

    /// <summary>
    /// The getter gives the lower-case Guid text, or null when ChangeUser is null. The setter
    /// ignores blank or unparsable text, so assigning "abc" or "" leaves ChangeUser as it was; this
    /// property can never clear it to null.
    /// </summary>
    [XmlIgnore]
    public virtual string ChangeUserString
    {
      get
      {
        return ChangeUser?.ToString().ToLower();

      }
      set
      {
        if (!string.IsNullOrWhiteSpace(value)
          && Guid.TryParse(value, out var hlp))
          ChangeUser = hlp;
      }
    }

    [XmlElement]
    [XmlName("ChangeUser")]
    public virtual Guid? ChangeUser
    {
      get;
      set;
    }

    [XmlElement]
    [XmlName("CreateDate")]
    public virtual DateTime? CreateDate
    {
      get;
      set;
    }

    /// <summary>
    /// Same rules as ChangeUserString, applied to CreateUser.
    /// </summary>
    [XmlIgnore]
    public virtual string CreateUserString
    {
      get
      {
        return CreateUser?.ToString().ToLower();

      }
      set
      {
        if (!string.IsNullOrWhiteSpace(value)
          && Guid.TryParse(value, out var hlp))
          CreateUser = hlp;
      }
    }

    [XmlElement]
    [XmlName("CreateUser")]
    public virtual Guid? CreateUser
    {
      get;
      set;
    }

    /// <summary>
    /// String view of the details: the getter serialises ExternalOutputDetailsObject through its
    /// ToXml, and gives null when there is none. A non-blank value always builds a new details
    /// object and parses into it. A blank or null value clears the object.
    /// </summary>
    [XmlIgnore]
    public virtual string ExternalOutputDetails
    {
      get
      {
        return ExternalOutputDetailsObject?.ToXml();
      }
      set
      {
        if (!string.IsNullOrWhiteSpace(value))
        {
          ExternalOutputDetailsObject = new NhExternalOutputDetails();
          ExternalOutputDetailsObject.FromXml(value);
        }
        else
        {
          ExternalOutputDetailsObject = null;
        }
      }
    }

    /// <summary>
    /// Holds the parsed details; ToXml nests them under an ExternalOutputDetails element.
    /// </summary>
    [XmlElement("ExternalOutputDetails")]
    [XmlName("ExternalOutputDetails")]
    public virtual NhExternalOutputDetails ExternalOutputDetailsObject
    {
      get;
      set;
    }

    [XmlElement]
    [XmlName("FirmwareVersion")]
    public virtual string FirmwareVersion
    {
      get;
      set;
    }

    [XmlElement]
    [XmlName("IsStatusRegister")]
    public virtual bool IsStatusRegister
    {
      get;
      set;
    }

    [XmlElement]
    [XmlName("OutputRegister")]
    public virtual string OutputRegister
    {
      get
      {
        return outputRegister;
      }
      set
      {
        outputRegister = value;
      }
    }

    [XmlElement]
    [XmlName("SortOrder")]
    public virtual int? SortOrder
    {
      get;
      set;
    }

    #endregion

    #region Navigation

    /// <summary>
    /// The loaded object is skipped by XmlSerializer; only CharacteristicValueConfigGuid carries
    /// the reference into XML.
    /// </summary>
    [XmlIgnore]
    [XmlName("CharacteristicValueConfig")]
    public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }
    /// <summary>
    /// Guid used for the reference while CharacteristicValueConfig is null.
    /// </summary>
    private Guid? characteristicValueConfigGuid;

    [XmlIgnore]
    [XmlName("ExternalDevice")]
    public virtual NhExternalDevice ExternalDevice { get; set; }
    private Guid? externalDeviceGuid;

    #endregion

    #region GuidOnlyReferenceProperties

    /// <summary>
    /// The getter prefers the loaded object's CurrentUuid. The setter always stores the value in
    /// the field, and writes a non-null value into the loaded object's CurrentUuid as well.
    /// Assigning null while an object is loaded leaves that object as it is, so the getter still
    /// returns the object's id.
    /// </summary>
    [XmlElement("CharacteristicValueConfig")]
    public virtual Guid? CharacteristicValueConfigGuid
    {
      get
      {
        if (CharacteristicValueConfig == null)
          return characteristicValueConfigGuid;
        else
          return CharacteristicValueConfig.CurrentUuid;
      }

      set
      {
        characteristicValueConfigGuid = value;
        if (CharacteristicValueConfig != null && value != null)
          CharacteristicValueConfig.CurrentUuid = (Guid)value;
      }
    }

    /// <summary>
    /// Same read-through and write-through rules as CharacteristicValueConfigGuid, applied to
    /// ExternalDevice.
    /// </summary>
    [XmlElement("ExternalDevice")]
    public virtual Guid? ExternalDeviceGuid
    {
      get
      {
        if (ExternalDevice == null)
          return externalDeviceGuid;
        else
          return ExternalDevice.CurrentUuid;
      }

      set
      {
        externalDeviceGuid = value;
        if (ExternalDevice != null && value != null)
          ExternalDevice.CurrentUuid = (Guid)value;
      }
    }
    

    /// <summary>
    /// Same read-through and write-through rules, applied to MeasurementConfig.
    /// </summary>
    [XmlElement("MeasurementConfig")]
    public virtual Guid? MeasurementConfigGuid
    {
      get
      {
        if (MeasurementConfig == null)
          return measurementConfigGuid;
        else
          return MeasurementConfig.CurrentUuid;
      }

      set
      {
        measurementConfigGuid = value;
        if (MeasurementConfig != null && value != null)
          MeasurementConfig.CurrentUuid = (Guid)value;
      }
    }
    /// <summary>
    /// Guid used for the measurement config reference while MeasurementConfig is null.
    /// </summary>
    private Guid? measurementConfigGuid;

    [XmlIgnore]
    [XmlName("MeasurementConfig")]
    public virtual NhMeasurementConfig MeasurementConfig 
    {get;set;}

    #endregion

    #region Copy

    /// <summary>
    /// Copies the state of objectCopyFrom by assignment, and throws if it is null. The details are
    /// copied through their XML string, so this instance gets its own new details object. The three
    /// navigation objects are the same instances as the source's. The private Guid fields are
    /// assigned directly, bypassing the Guid setters, so no loaded object's CurrentUuid is changed.
    /// </summary>
    public virtual void CopyPropertiesFrom(NhExternalOutput objectCopyFrom)
    {


      Active = objectCopyFrom.Active;
      AsciiName = objectCopyFrom.AsciiName;
      BaseUuid = objectCopyFrom.BaseUuid;
      ChangeDate = objectCopyFrom.ChangeDate;
      ChangeUser = objectCopyFrom.ChangeUser;
      CreateDate = objectCopyFrom.CreateDate;
      CreateUser = objectCopyFrom.CreateUser;
      CurrentUuid = objectCopyFrom.CurrentUuid;
      ExternalOutputDetails = objectCopyFrom.ExternalOutputDetails;
      FirmwareVersion = objectCopyFrom.FirmwareVersion;
      IsStatusRegister = objectCopyFrom.IsStatusRegister;
      OutputRegister = objectCopyFrom.OutputRegister;
      SortOrder = objectCopyFrom.SortOrder;
      MeasurementConfig = objectCopyFrom.MeasurementConfig;

      Name = objectCopyFrom.Name;
      CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
      ExternalDevice = objectCopyFrom.ExternalDevice;
      characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
      externalDeviceGuid = objectCopyFrom.externalDeviceGuid;
      measurementConfigGuid = objectCopyFrom.measurementConfigGuid;
      }

    #endregion

    #region IXmlSerializer

    /// <summary>
    /// A blank string returns without touching any property.
    /// </summary>
    public override void FromXml(string xml)
    {
      if (string.IsNullOrWhiteSpace(xml))
        return;

      using (StringReader reader = new StringReader(xml))
      {
        XmlReader text = XmlReader.Create(reader);
        // Skips every non-element node before the first element, and any element named xml in any
        // case. When the input ends first, the loop stops and the reader is passed on at EOF; it
        // is then on no element, so nothing is read.
        while (text.NodeType != XmlNodeType.Element
          || text.LocalName.ToLower() == "xml")
        {
          if (text.EOF)
            break;
          text.Read();
        }
        FromXml(text);
      }
    }

    /// <summary>
    /// Expects the reader on this entity's own element. An empty element leaves all properties as
    /// they are. Text as the first content marks a Guid-only reference. Otherwise each child
    /// element is dispatched by name until this element's closing tag.
    /// </summary>
    public override void FromXml(XmlReader reader)
    {
      // Tells which XML element names stand for which property name.
      XmlNameHelper helper = new XmlNameHelper(typeof(NhExternalOutput));
      string typeElementName = reader.LocalName;
      // temp, xmlname, xmlattribute and xmlattrtype record the last element, its raw text, the
      // target property and its type, so the catch block can report where parsing failed.
      string temp = string.Empty;
      string xmlname = typeElementName;
      string xmlattribute = string.Empty;
      Type xmlattrtype = null;
      try
      {
        if (reader.NodeType == XmlNodeType.Element)
        {
          if (reader.IsEmptyElement == false)
          {
            reader.Read(); //typeElementName

            //Can Be whitespace when Pretty Printing
            while (reader.NodeType == XmlNodeType.Whitespace)
              reader.Read();
            // Non-element content such as <NhExternalOutput>guid</NhExternalOutput> means only the
            // id was sent. CurrentUuid is set and MustLoadFromDatabase is flagged; the text must
            // parse as a Guid, or the catch block wraps the error.
            if (reader.HasValue == true)
            {
              MustLoadFromDatabase = true;
              CurrentUuid = System.Guid.Parse(
                reader.ReadContentAsString());
            }
            else
            {
              while (!reader.EOF)
              {
                // Names listed as ignored for this type are passed over one node at a time,
                // together with their content nodes.
                if (reader.NodeType == XmlNodeType.Element
                  && (NhBusinessEntitiesXmlNames.NhExternalOutputNames
                      .Ignore(reader.LocalName) == false))
                {
                  // An empty child such as <Name/> is skipped, so the matching property keeps its
                  // earlier value.
                  if (reader.IsEmptyElement == false)
                  {
                    xmlname = reader.LocalName;
                    if (helper.IsProperty("Active", xmlname))
                    {
                      xmlattribute = "Active";
                      xmlattrtype = typeof(bool);

                      // ReadElementContentAsString consumes the end tag as well and leaves the
                      // reader on the next node, so this branch must not call Read again.
                      // bool.Parse takes "True" or "false" in any case; text such as "1" throws
                      // and is reported as InvalidCast.
                      temp = reader.ReadElementContentAsString();
                      Active = bool.Parse(temp);
                    }
                    else if (helper.IsProperty("AsciiName", xmlname))
                    {
                      xmlattribute = "AsciiName";
                      xmlattrtype = typeof(System.String);

                      temp = reader.ReadElementContentAsString();
                      AsciiName = temp;
                    }
                    else if (helper.IsProperty("BaseUuid", xmlname))
                    {
                      xmlattribute = "BaseUuid";
                      xmlattrtype = typeof(System.Guid);

                      temp = reader.ReadElementContentAsString();
                      BaseUuid = Guid.Parse(temp);
                    }
                    else if (helper.IsProperty("ChangeDate", xmlname))
                    {
                      xmlattribute = "ChangeDate";
                      xmlattrtype = typeof(System.DateTime);

                      temp = reader.ReadElementContentAsString();
                      // Blank text gives null. Text ending in Z is parsed into local time, and the
                      // next step turns it back into UTC, so a UTC value written by ToXml comes
                      // back in UTC.
                      ChangeDate = string.IsNullOrWhiteSpace(temp) ? (System.DateTime?)null
                        : System.DateTime.Parse(temp, 
                                  System.Globalization.CultureInfo.InvariantCulture);
                      if (temp.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                        if (ChangeDate.HasValue == true)
                          ChangeDate = ChangeDate.Value.ToUniversalTime();

                    }
                    else if (helper.IsProperty("ChangeUser", xmlname))
                    {
                      xmlattribute = "ChangeUser";
                      xmlattrtype = typeof(System.Guid);

                      temp = reader.ReadElementContentAsString();
                      ChangeUser = string.IsNullOrWhiteSpace(temp) ? (Guid?)null
                        : Guid.Parse(temp);

                    }
                    else if (helper.IsProperty("CharacteristicValueConfig", xmlname))
                    {
                      // The nested object reads its own element from the reader. In what ToXml
                      // writes, that element holds only the Guid text.
                      CharacteristicValueConfig = new NhCharacteristicValueConfig();
                      CharacteristicValueConfig.FromXml(reader);



                    }
                    else if (helper.IsProperty("CreateDate", xmlname))
                    {
                      xmlattribute = "CreateDate";
                      xmlattrtype = typeof(System.DateTime);

                      temp = reader.ReadElementContentAsString();
                      CreateDate = string.IsNullOrWhiteSpace(temp) ? (DateTime?)null
                        : DateTime.Parse(temp, 
                            System.Globalization.CultureInfo.InvariantCulture);
                      if (temp.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                        if (CreateDate.HasValue == true)
                          CreateDate = CreateDate.Value.ToUniversalTime();

                    }
                    else if (helper.IsProperty("CreateUser", xmlname))
                    {
                      xmlattribute = "CreateUser";
                      xmlattrtype = typeof(System.Guid);

                      temp = reader.ReadElementContentAsString();
                      CreateUser = string.IsNullOrWhiteSpace(temp) ? (Guid?)null
                        : Guid.Parse(temp);

                    }
                    else if (helper.IsProperty("CurrentUuid", xmlname))
                    {
                      xmlattribute = "CurrentUuid";
                      xmlattrtype = typeof(System.Guid);

                      temp = reader.ReadElementContentAsString();
                      CurrentUuid = System.Guid.Parse(temp);
                    }
                    
                    else if (helper.IsProperty("ExternalDevice", xmlname))
                    {
                      // Parsed the same way as CharacteristicValueConfig; the new object replaces
                      // any loaded device.
                      ExternalDevice = new NhExternalDevice();
                      ExternalDevice.FromXml(reader);
                    }
                    else if (helper.IsProperty("ExternalOutputDetailsObject", xmlname))
                    {
                      // The details element is read by NhExternalOutputDetails.FromXml straight
                      // from this reader.
                      ExternalOutputDetailsObject =
                        new NhExternalOutputDetails();
                      ExternalOutputDetailsObject.FromXml(reader);
                    }
                    else if (helper.IsProperty("FirmwareVersion", xmlname))
                    {
                      xmlattribute = "FirmwareVersion";
                      xmlattrtype = typeof(System.String);

                      temp = reader.ReadElementContentAsString();
                      FirmwareVersion = temp;
                    }
                    else if (helper.IsProperty("IsStatusRegister", xmlname))
                    {
                      xmlattribute = "IsStatusRegister";
                      xmlattrtype = typeof(bool);

                      temp = reader.ReadElementContentAsString();
                      IsStatusRegister = bool.Parse(temp);
                    }
                    else if (helper.IsProperty("OutputRegister", xmlname))
                    {
                      xmlattribute = "OutputRegister";
                      xmlattrtype = typeof(System.String);

                      temp = reader.ReadElementContentAsString();
                      OutputRegister = temp;
                    }
                    else if (helper.IsProperty("Name", xmlname))
                    {
                      xmlattribute = "Name";
                      xmlattrtype = typeof(System.String);

                      temp = reader.ReadElementContentAsString();
                      Name = temp;
                      // Name fills AsciiName only while AsciiName is null or empty, so element
                      // order matters. ToXml writes AsciiName before Name, so a stored AsciiName
                      // is kept. An AsciiName element placed after Name replaces the copy.
                      if (AsciiName == null || AsciiName == string.Empty)
                        AsciiName = temp;
                    }
                    else if (helper.IsProperty("SortOrder", xmlname))
                    {
                      xmlattribute = "SortOrder";
                      xmlattrtype = typeof(System.Int32);

                      temp = reader.ReadElementContentAsString();
                      SortOrder = string.IsNullOrWhiteSpace(temp) ? (int?)null : int.Parse(temp);
                    }
                    else if (helper.IsProperty("MeasurementConfig", xmlname))
                    {
                      MeasurementConfig = new NhMeasurementConfig();
                      MeasurementConfig.FromXml(reader);
                    }
                    else
                    {
                      // An element this type does not know stops parsing. The catch block passes
                      // this exception on unchanged.
                      throw new NhXmlReaderException(
                          NhXmlReaderExceptionEnum.TagNotFound,
                          GetType(), typeElementName, xmlname);
                    }
                  }
                  else
                    reader.Read();
                }
                else if (reader.NodeType == XmlNodeType.EndElement
                  && reader.LocalName == typeElementName)
                {
                  // At this element's own closing tag, with OutputRegister set and details present
                  // but lacking an Item, a Mitsubishi output item is built from this entity's
                  // AsciiName, IsStatusRegister and OutputRegister and from the details'
                  // OutputType and UpdateInterval. This step runs only after every child has been
                  // read.
                  if (!string.IsNullOrWhiteSpace(OutputRegister))
                  {
                    //Noch eine Krücke, weil OutputRegister
                    //aus den Details kommen soll.
                    if (ExternalOutputDetailsObject != null)
                    {
                      if (ExternalOutputDetailsObject.Item == null)
                      {
                        ExternalOutputDetailsObject.Item
                          = new NhMitsubishiOutputType(){
                            OutputType = ExternalOutputDetailsObject.OutputType,
                            AsciiName = AsciiName,
                            IsStatusRegister = IsStatusRegister,
                            OutputRegister = OutputRegister,
                            UpdateInterval = ExternalOutputDetailsObject.UpdateInterval,
                          };
                      }
                    }                    
                  }

                  // Leaves the loop with the reader still on this element's end tag.
                  break;

                }
                else if (reader.EOF)
                  throw new Exception("End of File in from xml method of " +
                    "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalOutput" +
                    " reached.");
                else
                  reader.Read();
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        // Reader exceptions pass through as they are. Anything else, such as a format error from
        // Parse, is wrapped as InvalidCast together with the element name, raw text, property and
        // type recorded before it.
        if (e is NhXmlReaderException)
          throw;
        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
            GetType(), typeElementName, xmlname, temp, e, xmlattribute, xmlattrtype);
      }
    }

    /// <summary>
    /// Builds a whole document: an xml declaration, a root element named by the helper, and the
    /// children from ToXml(writer). It throws when the helper gives no class name, and returns null
    /// if nothing was written.
    /// </summary>
    public override string ToXml()
    {
      XmlNameHelper helper = new XmlNameHelper(typeof(NhExternalOutput));
      string typeElementName = helper.GetXmlClassname();

      //Do not use something like:GetType().Name if this version is not kept
      // in the latest version anymore

      if (string.IsNullOrWhiteSpace(typeElementName))
        throw new NhXmlReaderException(GetType(), typeElementName);

      string xmlString;

      StringBuilder builder = new StringBuilder();
      using (XmlWriter writer = System.Xml.XmlWriter.Create(builder))
      {
        try
        {
          writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
          writer.WriteStartElement(typeElementName);

          ToXml(writer);

          writer.WriteEndElement();
          writer.WriteEndDocument();
        }
        catch (Exception)
        {
          throw;
        }
      }

      xmlString = builder.ToString();
      return string.IsNullOrWhiteSpace(xmlString) ? null : xmlString;
    }

    /// <summary>
    /// Writes the children in a fixed order. Active, AsciiName, BaseUuid, CurrentUuid,
    /// FirmwareVersion, IsStatusRegister, OutputRegister and Name are always written. Dates, users,
    /// references and details appear only when set. References are written as Guids only, never as
    /// nested objects.
    /// </summary>
    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
    {
      if (nameHelper == null)
        nameHelper = new XmlNameHelper(typeof(NhExternalOutput));

      writer.WriteStartElement("Active");
      writer.WriteValue(Active.ToString());
      writer.WriteEndElement();

      writer.WriteStartElement("AsciiName");
      writer.WriteValue(AsciiName);
      writer.WriteEndElement();

      writer.WriteStartElement("BaseUuid");
      writer.WriteValue(BaseUuid.ToString());
      writer.WriteEndElement();

      if (ChangeDate != null)
      {
        writer.WriteStartElement("ChangeDate");
        // The "O" format keeps full precision and ends in Z for a UTC value, which FromXml turns
        // back into UTC.
        writer.WriteValue(((DateTime)ChangeDate)
            .ToString("O", 
            System.Globalization.CultureInfo.InvariantCulture));
        writer.WriteEndElement();
      }

      if (ChangeUser != null)
      {
        writer.WriteStartElement("ChangeUser");
        writer.WriteValue(((Guid)ChangeUser).ToString());
        writer.WriteEndElement();
      }

      // Uses the property getter, so a loaded object's CurrentUuid wins over the stored field.
      if (CharacteristicValueConfigGuid.HasValue != false)
      {
        writer.WriteStartElement("CharacteristicValueConfig");
        writer.WriteValue(((Guid)CharacteristicValueConfigGuid).ToString());
        writer.WriteEndElement();
      }

      if (CreateDate != null)
      {
        writer.WriteStartElement("CreateDate");
        writer.WriteValue(((DateTime)CreateDate)
            .ToString("O", 
            System.Globalization.CultureInfo.InvariantCulture));
        writer.WriteEndElement();
      }

      if (CreateUser != null)
      {
        writer.WriteStartElement("CreateUser");
        writer.WriteValue(((Guid)CreateUser).ToString());
        writer.WriteEndElement();
      }

      writer.WriteStartElement("CurrentUuid");
      writer.WriteValue(CurrentUuid.ToString());
      writer.WriteEndElement();

      // Written as a bare Guid; reading it back builds a new NhExternalDevice from that element.
      if (ExternalDeviceGuid != null)
      {
        writer.WriteStartElement("ExternalDevice");
        writer.WriteValue(((Guid)ExternalDeviceGuid).ToString());
        writer.WriteEndElement();
      }

      // The details write their own children inside this wrapper element.
      if (ExternalOutputDetailsObject != null)
      {
        writer.WriteStartElement("ExternalOutputDetails");
        ExternalOutputDetailsObject.ToXml(writer);
        writer.WriteEndElement();
      }

      writer.WriteStartElement("FirmwareVersion");
      writer.WriteValue(FirmwareVersion);
      writer.WriteEndElement();

      writer.WriteStartElement("IsStatusRegister");
      writer.WriteValue(IsStatusRegister.ToString());
      writer.WriteEndElement();

      writer.WriteStartElement("OutputRegister");
      writer.WriteValue(OutputRegister);
      writer.WriteEndElement();

      writer.WriteStartElement("Name");
      writer.WriteValue(Name);
      writer.WriteEndElement();

      // Written last, after Name; reading does not depend on this order, except for Name and
      // AsciiName.
      if(MeasurementConfigGuid.HasValue)
      {
        writer.WriteStartElement("MeasurementConfig");
        writer.WriteValue(((Guid)MeasurementConfigGuid).ToString());
        writer.WriteEndElement();
      }
    }

    #endregion
  }
}
