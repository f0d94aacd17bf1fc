/*
 * Carries one alarm record (alarm type, current value with up to four optional alarm levels, alarm
 * counters, learning-mode flags, last measurement time and a link to a characteristic value
 * configuration) and converts it to and from XML by hand. ToXml writes a declaration, a root
 * element named through XmlNameHelper, then one child element per property in a fixed order,
 * leaving out nullable properties that hold no value. FromXml(string) skips ahead to the first
 * element and hands the reader to FromXml(XmlReader). That method either takes a bare guid body as
 * a reference to load later, or walks the child elements and parses each into its property. The
 * linked configuration is reached through the navigation object or, when that is null, through a
 * stored guid, and the guid property keeps the two in step.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Marked for the standard XML serializer in a fixed namespace, but the FromXml and ToXml
    /// overrides below do their own reading and writing with hard-coded element names and
    /// invariant-culture numbers.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhAlarmData : NhCurrentUuidEntity, IWebSvcExchangeType
    {
        #region Xmlannotations

        /// <summary>
        /// Stored as a short, but FromXml reads it by parsing the element text as AlarmStatus and
        /// casting the result back to short, so the text must be something that parse accepts.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(AlarmType))]
        public virtual short AlarmType { get; set; }

        /// <summary>
        /// The nullable properties here and below are written only when they hold a value; FromXml
        /// turns blank element text into null for them.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(CurrentAlarmMapIndex))]
        public virtual int? CurrentAlarmMapIndex { get; set; }

        [XmlElement]
        [XmlName(nameof(CurrentLowerPreAlarmLevel))]
        public virtual double? CurrentLowerPreAlarmLevel { get; set; }

        [XmlElement]
        [XmlName(nameof(CurrentLowerMainAlarmLevel))]
        public virtual double? CurrentLowerMainAlarmLevel { get; set; }

        [XmlElement]
        [XmlName(nameof(CurrentMainAlarmLevel))]
        public virtual double? CurrentMainAlarmLevel { get; set; }

        [XmlElement]
        [XmlName(nameof(CurrentPreAlarmLevel))]
        public virtual double? CurrentPreAlarmLevel { get; set; }

        /// <summary>
        /// Not nullable, so FromXml rejects blank text here: double.Parse throws and the error is
        /// wrapped as an InvalidCast NhXmlReaderException.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(CurrentValue))]
        public virtual double CurrentValue { get; set; }

        [XmlElement]
        [XmlName(nameof(IsTriggerValidator))]
        public virtual bool? IsTriggerValidator { get; set; }

        /// <summary>
        /// Written in round-trip "O" format; FromXml converts a value ending in "Z" back to UTC so
        /// its kind survives the round trip.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(LastMeasurementTime))]
        public virtual DateTime LastMeasurementTime { get; set; }

        [XmlElement]
        [XmlName(nameof(LearningModeActive))]
        public virtual bool LearningModeActive { get; set; }

        /// <summary>
        /// A plain string that ToXml writes unconditionally and FromXml stores verbatim, with no
        /// parsing.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(LearningModeActives))]
        public virtual string LearningModeActives { get; set; }

        [XmlElement]
        [XmlName(nameof(MainAlarmCount))]
        public virtual int MainAlarmCount { get; set; }

        [XmlElement]
        [XmlName(nameof(PreAlarmCount))]
        public virtual int PreAlarmCount { get; set; }

        #endregion Xmlannotations

        #region NavigationProperties

        /// <summary>
        /// Kept out of attribute-driven serialization; the XML element of the same name is carried
        /// by CharacteristicValueConfigGuid instead, so only the guid goes over the wire.
        /// </summary>
        [XmlIgnore]
        [XmlName(nameof(CharacteristicValueConfig))]
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }

        /// <summary>
        /// Bridges the navigation object and the stored guid, so the reference survives whether or
        /// not the configuration object has been loaded.
        /// </summary>
        [XmlElement("CharacteristicValueConfig")]
        public virtual Guid? CharacteristicValueConfigGuid
        {
            get
            {
                // Without a loaded configuration, the guid last set or copied in is the only link,
                // so it is returned.
                if (CharacteristicValueConfig == null)
                {
                    return characteristicValueConfigGuid;
                }
                // A loaded configuration wins over the stored field, so changing the
                // configuration's CurrentUuid changes what this property reports.
                return CharacteristicValueConfig.CurrentUuid;
            }
            set
            {
                // The field is always updated, so the guid is still there if the navigation object
                // is later cleared.
                characteristicValueConfigGuid = value;
                // A null value is not pushed into the configuration, because CurrentUuid is a
                // non-nullable Guid; the cast below relies on this check.
                if (CharacteristicValueConfig != null && value != null)
                {
                    CharacteristicValueConfig.CurrentUuid = (Guid)value;
                }
            }
        }

        #endregion NavigationProperties

        /// <summary>
        /// Backing value used only while CharacteristicValueConfig is null; once a configuration is
        /// attached, the getter ignores it.
        /// </summary>
        private Guid? characteristicValueConfigGuid = null;

        public NhAlarmData()
        {
        }

        /// <summary>
        /// Adds the configuration reference as a bare guid element, but only when no configuration
        /// object is attached and a guid is known; in every other case typeElement is left
        /// unchanged.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (CharacteristicValueConfig == null)
            {
                if (CharacteristicValueConfigGuid != null)
                {
                    typeElement.Add(new XElement("CharacteristicValueConfig", CharacteristicValueConfigGuid));
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Copies CurrentUuid too, so the target takes over the source's identity.
        /// CharacteristicValueConfig is shared by reference, not cloned, and its private guid field
        /// is copied; MustLoadFromDatabase is not.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhAlarmData objectCopyFrom)
        {
            // A null objectCopyFrom fails at this first line with a NullReferenceException before
            // anything is copied.
            this.AlarmType = objectCopyFrom.AlarmType;
            this.CurrentAlarmMapIndex = objectCopyFrom.CurrentAlarmMapIndex;
            this.CurrentLowerPreAlarmLevel = objectCopyFrom.CurrentLowerPreAlarmLevel;
            this.CurrentLowerMainAlarmLevel = objectCopyFrom.CurrentLowerMainAlarmLevel;
            this.CurrentMainAlarmLevel = objectCopyFrom.CurrentMainAlarmLevel;
            this.CurrentPreAlarmLevel = objectCopyFrom.CurrentPreAlarmLevel;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.CurrentValue = objectCopyFrom.CurrentValue;
            this.IsTriggerValidator = objectCopyFrom.IsTriggerValidator;
            this.LastMeasurementTime = objectCopyFrom.LastMeasurementTime;
            this.LearningModeActive = objectCopyFrom.LearningModeActive;
            this.LearningModeActives = objectCopyFrom.LearningModeActives;
            this.MainAlarmCount = objectCopyFrom.MainAlarmCount;
            this.PreAlarmCount = objectCopyFrom.PreAlarmCount;
            // Sharing the same instance means later changes to the configuration through either
            // object are seen by both.
            this.CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            // The field is assigned directly rather than through CharacteristicValueConfigGuid, so
            // the setter does not run and the shared configuration's CurrentUuid is left
            // untouched.
            this.characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
        }

        /// <summary>
        /// Entry point for a whole XML document; it moves the reader onto the root element and
        /// delegates all parsing to the XmlReader overload.
        /// </summary>
        public override void FromXml(string xml)
        {
            // Blank or whitespace input leaves every property at its current value instead of
            // failing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return; // do intentionally not throw an error here as this object is not required by previous version of Synergia and can thus be empty if the server is not updated yet
            }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Steps past the declaration, whitespace and any other non-element nodes, and also
                // past an element named "xml" in any letter case. If the input holds no element,
                // the loop stops at end of file and the overload below returns at once because the
                // node is not an element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this type's start element; the loop ends on the matching end
        /// element, so nested elements with other names are read as children.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhAlarmData));
            // A reader not on an element, or on a self-closing element, leaves the object
            // unchanged and the reader where it was.
            if (reader.NodeType != XmlNodeType.Element)
            {
                return;
            }
            if (reader.IsEmptyElement)
            {
                return;
            }
            // Kept so the loop can recognise the closing tag of this object and so error messages
            // can name the outer element.
            string elementName = reader.LocalName;  //  The original XML-tag, remains unchanged over this entire method.
            string currentElementName = elementName;  //  The value of the current (sub-) XML tag.
            // Updated before each parse so that a failing parse reports the exact text that caused
            // it.
            string currentElementContent = string.Empty;    //  The value of the last read XML tag. This is neccessary for throwing NhXmlReaderExceptions.
            string currentPropertyName = string.Empty;  //  The value of the property that should be xml loaded.
            Type currentPropertyType = null;  //  The type of the property that should be xml loaded.
            try
            {
                // Moves from the start tag to its first child node; whitespace between tags is
                // skipped so the value check below sees real content.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }
                // A text node directly inside the element means the body is only a guid, for
                // example the form SetGuidOnlyReferences produces, so only CurrentUuid is set and
                // the rest is left for a later load.
                if (reader.HasValue)  // This determines, if the type NhCurrentUuidEntity was saved as empty element. In that case, the property 'MustLoadFromDatabase' is set to true, so the object can be loaded from database at the place where it is required.
                {
                    MustLoadFromDatabase = true;
                    // A body that is not a valid guid throws FormatException here, which the catch
                    // wraps as an InvalidCast error for the outer element.
                    CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    return;
                }
                // Each branch below uses ReadElementContentAsString, which consumes the whole
                // child element and leaves the reader on the following node; that is why the
                // branches continue without calling Read.
                while (!reader.EOF)
                {
                    // Element names for which NhAlarmDataNames.Ignore returns true are not matched
                    // here; they fall through to the generic Read at the end of the loop, so the
                    // loop steps into them one node at a time.
                    if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhAlarmDataNames.Ignore(reader.LocalName))
                    {
                        // A self-closing child such as <CurrentAlarmMapIndex/> is skipped below,
                        // so its property keeps its previous value rather than becoming null.
                        if (!reader.IsEmptyElement)
                        {
                            // start element of properties of this type, those can be element values or another element
                            currentElementName = reader.LocalName;  // The value of the current XML tag
                            if (nameHelper.IsProperty(currentPropertyName: nameof(AlarmType), currentElementName))
                            {
                                currentPropertyName = nameof(AlarmType);
                                currentPropertyType = typeof(short);
                                currentElementContent = reader.ReadElementContentAsString();
                                // The parsed AlarmStatus is cast to short; text that Parse rejects
                                // lands in the catch and is reported with AlarmType and short.
                                AlarmType = (short) currentElementContent.Parse<AlarmStatus>();
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CharacteristicValueConfig), currentElementName))
                            {
                                // A new configuration object replaces any existing one and reads
                                // the element itself; the loop relies on that call leaving the
                                // reader past the element. currentPropertyName is not updated
                                // here.
                                CharacteristicValueConfig = new NhCharacteristicValueConfig();
                                CharacteristicValueConfig.FromXml(reader);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentAlarmMapIndex), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentAlarmMapIndex);
                                currentPropertyType = typeof(int);
                                currentElementContent = reader.ReadElementContentAsString();
                                // Example: "<CurrentAlarmMapIndex> </CurrentAlarmMapIndex>" gives
                                // null, "7" gives 7, and "x" throws FormatException, which is
                                // wrapped as InvalidCast for CurrentAlarmMapIndex.
                                CurrentAlarmMapIndex = string.IsNullOrWhiteSpace(currentElementContent) ? null : (int?)int.Parse(currentElementContent);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentLowerPreAlarmLevel), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentLowerPreAlarmLevel);
                                currentPropertyType = typeof(double);
                                currentElementContent = reader.ReadElementContentAsString();
                                // Invariant culture matches ToXml, so "2.5" reads as 2.5 even when
                                // the current culture uses a comma as decimal separator.
                                CurrentLowerPreAlarmLevel = string.IsNullOrWhiteSpace(currentElementContent) ? null : (double?)double.Parse(currentElementContent, CultureInfo.InvariantCulture);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentLowerMainAlarmLevel), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentLowerMainAlarmLevel);
                                currentPropertyType = typeof(double);
                                currentElementContent = reader.ReadElementContentAsString();
                                CurrentLowerMainAlarmLevel = string.IsNullOrWhiteSpace(currentElementContent) ? null : (double?)double.Parse(currentElementContent, CultureInfo.InvariantCulture);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentMainAlarmLevel), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentMainAlarmLevel);
                                currentPropertyType = typeof(double);
                                currentElementContent = reader.ReadElementContentAsString();
                                CurrentMainAlarmLevel = string.IsNullOrWhiteSpace(currentElementContent) ? null : (double?)double.Parse(currentElementContent, CultureInfo.InvariantCulture);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentPreAlarmLevel), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentPreAlarmLevel);
                                currentPropertyType = typeof(double);
                                currentElementContent = reader.ReadElementContentAsString();
                                CurrentPreAlarmLevel = string.IsNullOrWhiteSpace(currentElementContent) ? null : (double?)double.Parse(currentElementContent, CultureInfo.InvariantCulture);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentUuid), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentUuid);
                                currentPropertyType = typeof(Guid);
                                currentElementContent = reader.ReadElementContentAsString();
                                // No blank check here: an empty CurrentUuid element that is not
                                // self-closing fails to parse and is wrapped as InvalidCast.
                                CurrentUuid = Guid.Parse(currentElementContent);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(CurrentValue), currentElementName))
                            {
                                currentPropertyName = nameof(CurrentValue);
                                currentPropertyType = typeof(double);
                                currentElementContent = reader.ReadElementContentAsString();
                                CurrentValue = double.Parse(currentElementContent, CultureInfo.InvariantCulture);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(IsTriggerValidator), currentElementName))
                            {
                                currentPropertyName = nameof(IsTriggerValidator);
                                currentPropertyType = typeof(bool);
                                currentElementContent = reader.ReadElementContentAsString();
                                IsTriggerValidator = string.IsNullOrWhiteSpace(currentElementContent) ? null : (bool?)bool.Parse(currentElementContent);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(LastMeasurementTime), currentElementName))
                            {
                                currentPropertyName = nameof(LastMeasurementTime);
                                currentPropertyType = typeof(DateTime);
                                currentElementContent = reader.ReadElementContentAsString();
                                // DateTime.Parse turns a value ending in "Z" into local time, so
                                // the conversion below restores the UTC value and kind; values
                                // written with a numeric offset stay in local time.
                                LastMeasurementTime = DateTime.Parse(currentElementContent, CultureInfo.InvariantCulture);
                                if (currentElementContent.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                {
                                    LastMeasurementTime = LastMeasurementTime.ToUniversalTime();
                                }
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(LearningModeActive), currentElementName))
                            {
                                currentPropertyName = nameof(LearningModeActive);
                                currentPropertyType = typeof(bool);
                                currentElementContent = reader.ReadElementContentAsString();
                                // bool.Parse accepts "True" or "False" in any letter case, which
                                // matches what bool.ToString writes in ToXml.
                                LearningModeActive = bool.Parse(currentElementContent);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(LearningModeActives), currentElementName))
                            {
                                currentPropertyName = nameof(LearningModeActives);
                                currentPropertyType = typeof(string);
                                currentElementContent = reader.ReadElementContentAsString();
                                LearningModeActives = currentElementContent;
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(MainAlarmCount), currentElementName))
                            {
                                currentPropertyName = nameof(MainAlarmCount);
                                currentPropertyType = typeof(int);
                                currentElementContent = reader.ReadElementContentAsString();
                                MainAlarmCount = int.Parse(currentElementContent);
                                continue;
                            }
                            if (nameHelper.IsProperty(currentPropertyName: nameof(PreAlarmCount), currentElementName))
                            {
                                currentPropertyName = nameof(PreAlarmCount);
                                currentPropertyType = typeof(int);
                                currentElementContent = reader.ReadElementContentAsString();
                                PreAlarmCount = int.Parse(currentElementContent);
                                continue;
                            }

                            // Any non-empty, non-ignored child whose name matches no property
                            // stops the read, so new elements need a branch here before older
                            // readers can accept them.
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), elementName, currentElementName, "");

                        }
                        // Self-closing child elements and the ignored-element case above reach
                        // this point; they are stepped over without changing any property.
                        reader.Read();
                        continue;
                    }

                    // end element of this type
                    if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                    {
                        // Leaves the reader on this type's end tag; the caller decides whether to
                        // move past it.
                        break;
                    }

                    // failure catch
                    if (reader.EOF)
                    {
                        // Raised inside the try, so it reaches the caller wrapped as an
                        // InvalidCast NhXmlReaderException, not as a plain Exception.
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAlarmData reached.");
                    }

                    // go to next element if not finished reading this type yet
                    reader.Read();
                    continue;
                }
            }
            catch (Exception e)
            {
                // Exceptions that are already NhXmlReaderException, such as TagNotFound, pass
                // through unchanged so their context is not buried.
                if (e is NhXmlReaderException)  //  Do not continue to create nested NhXmlReaderExceptions. |-|
                {
                    throw;
                }
                // Example: "<MainAlarmCount>abc</MainAlarmCount>" makes int.Parse throw, which
                // arrives here as InvalidCast carrying MainAlarmCount, int and "abc".
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), elementName, currentElementName, currentElementContent, e, currentPropertyName, currentPropertyType);
            }
        }

        /// <summary>
        /// Produces a standalone document: the declaration, then a root element named by
        /// XmlNameHelper, with all property elements written by the overload below.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhAlarmData));
            string xmlClassName = nameHelper.GetXmlClassname();
            // The root element name must come from the helper; a blank name is rejected before
            // anything is written.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }
            StringBuilder sb = new StringBuilder();
            // The writer is disposed before sb is read, so all buffered output is flushed into the
            // string.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement(); //-| nameHelper.GetXmlClassname()
                writer.WriteEndDocument();
            }
            string result = sb.ToString();
            return string.IsNullOrWhiteSpace(result) ? null : result;
        }

        /// <summary>
        /// Writes only child elements, in a fixed order, and no enclosing element, so the caller
        /// owns the start and end tags. Reading does not depend on this order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhAlarmData));
            }
            writer.WriteStartElement("AlarmType");
            writer.WriteValue(AlarmType.ToString());
            writer.WriteEndElement();
            // The getter prefers the loaded configuration's CurrentUuid, so the written guid is
            // the same whether or not the object is attached. FromXml reads this element through
            // NhCharacteristicValueConfig.FromXml.
            if (this.CharacteristicValueConfigGuid != null)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                writer.WriteValue(CharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }
            if (this.CurrentAlarmMapIndex != null)
            {
                writer.WriteStartElement("CurrentAlarmMapIndex");
                writer.WriteValue(CurrentAlarmMapIndex.Value.ToString());
                writer.WriteEndElement();
            }
            if (this.CurrentLowerPreAlarmLevel != null)
            {
                writer.WriteStartElement("CurrentLowerPreAlarmLevel");
                // Invariant culture keeps the decimal point a dot, so the value reads back through
                // double.Parse with the same culture regardless of machine settings.
                writer.WriteValue(CurrentLowerPreAlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (this.CurrentLowerMainAlarmLevel != null)
            {
                writer.WriteStartElement("CurrentLowerMainAlarmLevel");
                writer.WriteValue(CurrentLowerMainAlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (this.CurrentMainAlarmLevel != null)
            {
                writer.WriteStartElement("CurrentMainAlarmLevel");
                writer.WriteValue(CurrentMainAlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (this.CurrentPreAlarmLevel != null)
            {
                writer.WriteStartElement("CurrentPreAlarmLevel");
                writer.WriteValue(CurrentPreAlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            // Always written, even when CurrentUuid is an empty guid, so the reader's Guid.Parse
            // receives valid text.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("CurrentValue");
            writer.WriteValue(CurrentValue.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            if (this.IsTriggerValidator != null)
            {
                writer.WriteStartElement("IsTriggerValidator");
                writer.WriteValue(IsTriggerValidator.Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("LastMeasurementTime");
            // The "O" format keeps fractional seconds and the time kind: UTC values end in "Z" and
            // local values carry an offset, which FromXml uses when it converts back.
            writer.WriteValue(LastMeasurementTime.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.WriteStartElement("LearningModeActive");
            writer.WriteValue(LearningModeActive.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("LearningModeActives");
            writer.WriteValue(LearningModeActives);
            writer.WriteEndElement();
            writer.WriteStartElement("MainAlarmCount");
            writer.WriteValue(MainAlarmCount.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("PreAlarmCount");
            writer.WriteValue(PreAlarmCount.ToString());
            writer.WriteEndElement();
        }

        #endregion Public Methods
    }
}
