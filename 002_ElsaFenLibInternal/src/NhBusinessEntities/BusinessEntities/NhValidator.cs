/*
 * Holds a validator record and converts it to and from a hand-written XML format, alongside the
 * standard serializer attributes. Each related entity (device, measurement configuration,
 * additional info) is kept either as a loaded object or, when only its id is known, as a nullable
 * Guid in a private field. The matching *Guid property reads the object's id first and falls back
 * to the field. ToXml() builds a document and hands the body to ToXml(writer), which writes
 * scalars and only the ids of related entities but nests the details object in full.
 * FromXml(string) finds the first element and hands off to FromXml(reader), which accepts either a
 * bare id or a full element list and wraps parse failures in NhXmlReaderException.
 */
#region

using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhValidator : NhBaseUuidEntity, IGeneratesNhMeasurement, INhActiveEntity, INhNameEntity,
                               INhDeviceEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Ids of related entities that are not loaded as objects. They are read only while the
        /// matching object property is null.
        /// </summary>
        private Guid? additionalInfoGuid;
        private Guid? deviceGuid;
        private Guid? measurementConfigGuid;

		/// <summary>
		/// For each of Device and MeasurementConfig, an element holding just the Guid is added only
		/// when the object is null and an id is still known. A loaded object, or a missing id, adds
		/// nothing.
		/// </summary>
		public override void SetGuidOnlyReferences(XElement typeElement)
		{
			if (Device == null)
			{
				if (DeviceGuid != null)
					typeElement.Add(new XElement(nameof(Device), DeviceGuid));
			}

			if (MeasurementConfig == null)
			{
				if (MeasurementConfigGuid != null)
					typeElement.Add(new XElement(nameof(MeasurementConfig), MeasurementConfigGuid));
			}
		}

		/// <summary>
		/// Starts both collections as empty lists so callers can add to them without a null check.
		/// They are not touched by the XML methods below.
		/// </summary>
		public NhValidator()
        {
            JobConfigValidators = new List<NhJobConfigValidatorMap>();
            ValidatorGroups = new List<NhValidatorGroup>();
        }

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// String view of ChangeUser in lower-case Guid form, or null when there is no user. Blank
        /// or unparseable input is ignored, so this setter can never clear ChangeUser.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get => ChangeUser?.ToString().ToLower();
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out var parsedGuid))
                    ChangeUser = parsedGuid;
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Same rules as ChangeUserString, applied to CreateUser.
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get => CreateUser?.ToString().ToLower();
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out var parsedGuid))
                    CreateUser = parsedGuid;
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlElement]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        /// <summary>
        /// String view of the details object, kept out of XML serialization. Reading it serializes
        /// the object with ToXml, and setting it parses into a fresh NhValidatorDetails. A blank or
        /// whitespace value sets the object to null.
        /// </summary>
        [XmlIgnore]
        public virtual string ValidatorDetails
        {
            get => ValidatorDetailsObject != null ? ValidatorDetailsObject.ToXml() : null;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ValidatorDetailsObject = new NhValidatorDetails();
                    ValidatorDetailsObject.FromXml(value);
                }
                else
                    ValidatorDetailsObject = null;
            }
        }

        /// <summary>
        /// The serializer writes the object under the element name ValidatorDetails, the same name
        /// ToXml(writer) uses.
        /// </summary>
        [XmlElement(nameof(ValidatorDetails))]
        [XmlName("ValidatorDetails")]
        public virtual NhValidatorDetails ValidatorDetailsObject { get; set; }

        /// <summary>
        /// Related objects are excluded from serialization. Their ids travel through the *Guid
        /// properties below instead.
        /// </summary>
        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        [XmlIgnore]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        [XmlIgnore]
        public virtual IList<NhJobConfigValidatorMap> JobConfigValidators { get; set; }

        [XmlIgnore]
        [XmlName("MeasurementConfig")]
        public virtual NhMeasurementConfig MeasurementConfig { get; set; }

        [XmlIgnore]
        public virtual IList<NhValidatorGroup> ValidatorGroups { get; set; }

        /// <summary>
        /// The getter returns the loaded object's CurrentUuid if there is one, otherwise the stored
        /// field. The setter always stores the value, and also pushes a non-null value into a
        /// loaded object. Example: with AdditionalInfo loaded under id A, setting null clears the
        /// field, but the getter still returns A.
        /// </summary>
        [XmlElement(nameof(AdditionalInfo))]
        public virtual Guid? AdditionalInfoGuid
        {
            get
            {
                return AdditionalInfo == null
                           ? additionalInfoGuid
                           : new Guid?(AdditionalInfo.CurrentUuid);
            }
            set
            {
                additionalInfoGuid = value;
                if (AdditionalInfo != null && value != null)
                    AdditionalInfo.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Same object-first rule as AdditionalInfoGuid, applied to Device.
        /// </summary>
        [XmlElement(nameof(Device))]
        public virtual Guid? DeviceGuid
        {
            get { return Device == null ? deviceGuid : new Guid?(Device.CurrentUuid); }
            set
            {
                deviceGuid = value;
                if (Device != null && value != null) Device.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Same object-first rule as AdditionalInfoGuid, applied to MeasurementConfig.
        /// </summary>
        [XmlElement(nameof(MeasurementConfig))]
        public virtual Guid? MeasurementConfigGuid
        {
            get
            {
                return MeasurementConfig == null
                           ? measurementConfigGuid
                           : new Guid?(MeasurementConfig.CurrentUuid);
            }
            set
            {
                measurementConfigGuid = value;
                if (MeasurementConfig != null && value != null)
                    MeasurementConfig.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Shallow copy: related objects are shared by reference, and the two collections are not
        /// copied. A null source throws on the first line.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhValidator objectCopyFrom)
        {
            Active = objectCopyFrom.Active;
            BaseUuid = objectCopyFrom.BaseUuid;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            FirmwareVersion = objectCopyFrom.FirmwareVersion;
            Name = objectCopyFrom.Name;
            SortOrder = objectCopyFrom.SortOrder;
            // Goes through the string property, so the details are serialized and re-parsed. This
            // gives this instance its own NhValidatorDetails rather than sharing the source's.
            ValidatorDetails = objectCopyFrom.ValidatorDetails;

            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            Device = objectCopyFrom.Device;
            MeasurementConfig = objectCopyFrom.MeasurementConfig;
            // Backing fields are assigned directly rather than through the *Guid setters. The
            // setters would write the id into the related objects just shared from the source.
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            deviceGuid = objectCopyFrom.deviceGuid;
            measurementConfigGuid = objectCopyFrom.measurementConfigGuid;
        }

        /// <summary>
        /// Blank input returns at once and leaves every property unchanged.
        /// </summary>
        public override void FromXml(string xml)
        {
			if (string.IsNullOrWhiteSpace(xml))
				return;

			using (var sr = new StringReader(xml))
            using (var reader = XmlReader.Create(sr))
            {
                // Skips the declaration and any non-element nodes up to the first real element. If
                // the end is reached first, FromXml(reader) returns without changes because the
                // reader is not on an element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && reader.EOF == false) 
                    reader.Read();

                FromXml(reader);
            }
        }

        /// <summary>
        /// The reader must be on this entity's start element; an empty element is ignored.
        /// localNameElement keeps the wrapper's name so the loop can stop at its matching end tag.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhValidator));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement) return;
            var localNameElementStart = reader.LocalName;
            // value, propertyName and propertyType record the last scalar being read, so the catch
            // block can report it.
            var value = string.Empty;
            var localNameElement = reader.LocalName;
            var propertyName = string.Empty;
            Type propertyType = null;
            try
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                    reader.Read();
                // Text directly inside the wrapper means the reference form, with only an id as
                // content. CurrentUuid is set from that text and the entity is flagged to be
                // loaded from the database. The reader is then left on the wrapper's end tag.
                if (reader.HasValue)
                {
                    MustLoadFromDatabase = true;
                    CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    return;
                }
                while (!reader.EOF)
                {
                    // Names on the ignore list fall through to the final branch, which advances
                    // one node at a time.
                    if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhValidatorNames.Ignore(reader.LocalName))
                    {
                        // An empty element such as <Name/> is just stepped over, so the matching
                        // property keeps its previous value.
                        if (!reader.IsEmptyElement)
                        {
                            localNameElementStart = reader.LocalName;
                            if (nameHelper.IsProperty("Active", localNameElementStart))
                            {
                                propertyName = "Active";
                                propertyType = typeof(bool);
                                // ReadElementContentAsString consumes the whole element and leaves
                                // the reader on the next node. That is why these branches do not
                                // call Read themselves.
                                value = reader.ReadElementContentAsString();
                                Active = bool.Parse(value);
                            }
                            else if (nameHelper.IsProperty("AdditionalInfo", localNameElementStart))
                            {
                                // The nested entity parses its own element, in either id-only or
                                // full form, and consumes it before returning.
                                AdditionalInfo = new NhAdditionalInfo();
                                AdditionalInfo.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("BaseUuid", localNameElementStart))
                            {
                                propertyName = "BaseUuid";
                                propertyType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                BaseUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("ChangeDate", localNameElementStart))
                            {
                                propertyName = "ChangeDate";
                                propertyType = typeof(DateTime);
                                value = reader.ReadElementContentAsString();
                                // A value written with the "O" format from a UTC date ends in Z.
                                // DateTime.Parse turns such a value into local time, and the check
                                // below converts it back to UTC. A blank element gives null.
                                ChangeDate = string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    if (ChangeDate != null)
                                        ChangeDate = ChangeDate.Value.ToUniversalTime();
                            }
                            else if (nameHelper.IsProperty("ChangeUser", localNameElementStart))
                            {
                                propertyName = "ChangeUser";
                                propertyType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                // Blank gives null. Malformed text makes Guid.Parse throw a
                                // FormatException, which the catch wraps as InvalidCast with this
                                // property's name and type.
                                ChangeUser = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("CreateDate", localNameElementStart))
                            {
                                propertyName = "CreateDate";
                                propertyType = typeof(DateTime);
                                value = reader.ReadElementContentAsString();
                                CreateDate = string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    if (CreateDate != null)
                                        CreateDate = CreateDate.Value.ToUniversalTime();
                            }
                            else if (nameHelper.IsProperty("CreateUser", localNameElementStart))
                            {
                                propertyName = "CreateUser";
                                propertyType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                CreateUser = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("CurrentUuid", localNameElementStart))
                            {
                                propertyName = "CurrentUuid";
                                propertyType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                CurrentUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("Device", localNameElementStart))
                            {
                                Device = new NhDevice();
                                Device.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("FirmwareVersion", localNameElementStart))
                            {
                                propertyName = "FirmwareVersion";
                                propertyType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                FirmwareVersion = value;
                            }
                            else if (nameHelper.IsProperty("MeasurementConfig", localNameElementStart))
                            {
                                MeasurementConfig = new NhMeasurementConfig();
                                MeasurementConfig.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("Name", localNameElementStart))
                            {
                                propertyName = "Name";
                                propertyType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                Name = value;
                            }
                            else if (nameHelper.IsProperty("SortOrder", localNameElementStart))
                            {
                                propertyName = "SortOrder";
                                propertyType = typeof(int);
                                value = reader.ReadElementContentAsString();
                                // Parsed with the current culture. A blank element gives null.
                                SortOrder = string.IsNullOrWhiteSpace(value) ? (int?)null : int.Parse(value);
                            }
                            else if (nameHelper.IsProperty("ValidatorDetailsObject", localNameElementStart))
                            {
                                ValidatorDetailsObject = new NhValidatorDetails();
                                ValidatorDetailsObject.FromXml(reader);
                            }
                            else
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                                               localNameElement, localNameElementStart, "");
                        }
                        else
                            reader.Read();
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == localNameElement) break;
                    else
                    {
                        // Running off the end of the input before the wrapper closes throws, and
                        // the catch then wraps that error as InvalidCast.
                        if (reader.EOF)
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhValidator reached.");
                        reader.Read();
                    }
                }
            }
            catch (Exception exc)
            {
                // The reader's own exceptions, including those from nested entities, pass through
                // unchanged. Any other error is wrapped together with the element names, the last
                // value and its target property and type.
                if (exc is NhXmlReaderException) throw;
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                                                               localNameElement, localNameElementStart, value, exc,
                                               propertyName, propertyType);
            }
        }

        /// <summary>
        /// Throws if the name helper yields no class name for the root element. Otherwise it writes
        /// a declaration and a root element named by the helper, and fills the body via
        /// ToXml(writer). The result is null only if the built text is blank.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhValidator));
            var localName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(localName))
                throw new NhXmlReaderException(GetType(), localName);
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
	            this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = builder.ToString();
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

	    /// <summary>
	    /// Writes child elements in a fixed order. Related entities appear as bare Guid text, the
	    /// same text-only form that FromXml(reader) of this class treats as a reference.
	    /// </summary>
	    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
	    {
		    if (nameHelper == null)
			    nameHelper = new XmlNameHelper(typeof(NhValidator));

		    writer.WriteStartElement("Active");
		    // bool.ToString yields True or False, which bool.Parse reads back.
		    writer.WriteValue(Active.ToString());
		    writer.WriteEndElement();
		    // The property is used rather than the field, so a loaded object's id takes
		    // precedence. The element is omitted when no id is known.
		    if (AdditionalInfoGuid != null)
		    {
			    writer.WriteStartElement("AdditionalInfo");
			    writer.WriteValue(AdditionalInfoGuid.Value.ToString());
			    writer.WriteEndElement();
		    }

		    writer.WriteStartElement("BaseUuid");
		    writer.WriteValue(BaseUuid.ToString());
		    writer.WriteEndElement();
		    if (ChangeDate != null)
		    {
			    writer.WriteStartElement("ChangeDate");
			    // The "O" round-trip format keeps the DateTime kind: a trailing Z for UTC, an
			    // offset for local time, and neither for unspecified.
			    writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
			    writer.WriteEndElement();
		    }

		    if (ChangeUser != null)
		    {
			    writer.WriteStartElement("ChangeUser");
			    writer.WriteValue(ChangeUser.Value.ToString());
			    writer.WriteEndElement();
		    }

		    if (CreateDate != null)
		    {
			    writer.WriteStartElement("CreateDate");
			    writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
			    writer.WriteEndElement();
		    }

		    if (CreateUser != null)
		    {
			    writer.WriteStartElement("CreateUser");
			    writer.WriteValue(CreateUser.Value.ToString());
			    writer.WriteEndElement();
		    }

		    writer.WriteStartElement("CurrentUuid");
		    writer.WriteValue(CurrentUuid.ToString());
		    writer.WriteEndElement();
		    if (DeviceGuid != null)
		    {
			    writer.WriteStartElement("Device");
			    writer.WriteValue(DeviceGuid.Value.ToString());
			    writer.WriteEndElement();
		    }

		    writer.WriteStartElement("FirmwareVersion");
		    writer.WriteValue(FirmwareVersion);
		    writer.WriteEndElement();
		    if (MeasurementConfigGuid != null)
		    {
			    writer.WriteStartElement("MeasurementConfig");
			    writer.WriteValue(MeasurementConfigGuid.Value.ToString());
			    writer.WriteEndElement();
		    }

		    writer.WriteStartElement("Name");
		    writer.WriteValue(Name);
		    writer.WriteEndElement();
		    // The details are nested in full through their own writer method, unlike the related
		    // entities, which are written as ids.
		    if (ValidatorDetailsObject != null)
		    {
			    writer.WriteStartElement("ValidatorDetails");
			    ValidatorDetailsObject.ToXml(writer);
			    writer.WriteEndElement();
		    }
	    }
	}
}
