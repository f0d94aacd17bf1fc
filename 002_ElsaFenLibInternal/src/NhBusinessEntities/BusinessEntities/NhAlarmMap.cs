/*
 * Represents an alarm-map record for NHibernate with three optional references to
 * characteristic-value configurations and three byte-array payloads, and converts it to and from a
 * hand-written XML form. Each reference can be held as a loaded object or only as its GUID. The
 * GUID properties read the object's CurrentUuid when it is present and fall back to a stored field
 * otherwise. The typed list properties decode the byte arrays into 10 or 100 values, depending on
 * how many dimension references are loaded. ToXml writes references as GUID text only and arrays
 * as base64, and FromXml reads that layout back, collecting array bytes until the closing root
 * element before assigning them.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    using NHibernate;
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

    /// <summary>
    /// This class is used to simulate an entity for altering values in the main development code for the NHibernate-implementation
    /// </summary>
    /// <reference-class name="SynergeticPropertiesWcfService" identifier="SynVar25132" />
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhAlarmMap : NhBaseUuidEntity, IWebSvcExchangeType, INhActiveEntity, IChangeData
    {
        #region Private fields

        /// <summary>
        /// Stored reference GUIDs, used by the GUID properties whenever the matching reference
        /// object is null, so a reference known only by its GUID survives serialization and
        /// copying.
        /// </summary>
        private Guid? alarmMapGuid;
        private Guid? alarmMapDim1Guid;
        private Guid? alarmMapDim2Guid;

        #endregion // Private fields

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NhAlarmMap"/> class.
        /// </summary>
        public NhAlarmMap()
             : base()
        {
        }
        #endregion // Constructors

        #region Public properties

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>DateTime?.</value>
        /// <reference-property identifier="SynVar26173" />
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// String view of ChangeUser, excluded from XML. The getter returns null when ChangeUser is
        /// null. The setter only ever assigns, so null, blank or unparsable text leaves the
        /// existing ChangeUser unchanged rather than clearing it.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get { return this.ChangeUser.HasValue ? this.ChangeUser.ToString().ToLower() : null; }
            set
            {
                Guid newChangeUser;

                if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out newChangeUser))
                {
                    this.ChangeUser = newChangeUser;
                }
            }
        }

        /// <summary>
        /// Gets or sets the change user.
        /// </summary>
        /// <value>Guid?.</value>
        /// <reference-property identifier="SynVar26191" />
        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Raw storage of the learning-mode flags, one byte per flag as BitConverter produces for
        /// bool; read and written through LearningModeActiveValues.
        /// </summary>
        [XmlElement]
        [XmlName("LearningModeActive")]
        public virtual byte[] LearningModeActive { get; set; }

        /// <summary>
        /// Raw storage of the main alarm levels, eight bytes per double in BitConverter layout,
        /// decoded by MainAlarmLevelValues.
        /// </summary>
        [XmlElement]
        [XmlName("MainAlarmLevels")]
        public virtual byte[] MainAlarmLevels { get; set; }

        /// <summary>
        /// Raw storage of the pre-alarm levels, one byte per value, passed through unchanged by
        /// PreAlarmLevelValues.
        /// </summary>
        [XmlElement]
        [XmlName("PreAlarmLevels")]
        public virtual byte[] PreAlarmLevels { get; set; }

        /// <summary>
        /// The reference objects are left out of XML; AlarmMapGuid, AlarmMapDim1Guid and
        /// AlarmMapDim2Guid carry them instead. Whether AlarmMapDim1 and AlarmMapDim2 are set also
        /// decides Dimension and ArrayValues.
        /// </summary>
        [XmlIgnore]
        [XmlName("AlarmMap")]
        public virtual NhCharacteristicValueConfig AlarmMap { get; set; }

        [XmlIgnore]
        [XmlName("AlarmMapDim1")]
        public virtual NhCharacteristicValueConfig AlarmMapDim1 { get; set; }

        [XmlIgnore]
        [XmlName("AlarmMapDim2")]
        public virtual NhCharacteristicValueConfig AlarmMapDim2 { get; set; }

        #region From/To GUID Properties

        /// <summary>
        /// Gets or sets the special base UuId of NhAlarmMap entity.
        /// </summary>
        /// <value>the special base UuId of NhAlarmMap entity.</value>
        [XmlElement("AlarmMap")]
        public virtual Guid? AlarmMapGuid
        {
            // A loaded object's CurrentUuid takes precedence over the stored field, so the two can
            // differ and the object's value is reported.
            get
            {
                if (AlarmMap != null)
                {
                    return AlarmMap.CurrentUuid;
                }

                return alarmMapGuid;
            }

            // The field is always updated, but the object is changed only for a non-null value.
            // Assigning null clears the field, yet the getter keeps returning the object's
            // CurrentUuid until AlarmMap itself is set to null.
            set
            {
                alarmMapGuid = value;

                if (AlarmMap != null && value.HasValue)
                {
                    AlarmMap.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the special base UuId of NhAlarmMap entity.
        /// </summary>
        /// <value>the special base UuId of NhAlarmMap entity.</value>
        [XmlElement("AlarmMapDim1")]
        public virtual Guid? AlarmMapDim1Guid
        {
            // Same precedence as AlarmMapGuid: the loaded AlarmMapDim1 object's CurrentUuid,
            // otherwise the stored field.
            get
            {
                if (AlarmMapDim1 != null)
                {
                    return AlarmMapDim1.CurrentUuid;
                }

                return alarmMapDim1Guid;
            }

            // As with AlarmMapGuid, null clears only the field and leaves a loaded object's
            // CurrentUuid as it is.
            set
            {
                alarmMapDim1Guid = value;

                if (AlarmMapDim1 != null && value.HasValue)
                {
                    AlarmMapDim1.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the special base UuId of NhAlarmMap entity.
        /// </summary>
        /// <value>the special base UuId of NhAlarmMap entity.</value>
        [XmlElement("AlarmMapDim2")]
        public virtual Guid? AlarmMapDim2Guid
        {
            // Same precedence as AlarmMapGuid, applied to AlarmMapDim2.
            get
            {
                if (AlarmMapDim2 != null)
                {
                    return AlarmMapDim2.CurrentUuid;
                }

                return alarmMapDim2Guid;
            }

            // As with AlarmMapGuid, a non-null value is also pushed into the loaded AlarmMapDim2
            // object.
            set
            {
                alarmMapDim2Guid = value;

                if (AlarmMapDim2 != null && value.HasValue)
                {
                    AlarmMapDim2.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Among others used in the Webservice. Adds the GUIDs of references that are not loaded as child elements to the given element.
        /// </summary>
        /// <param name="typeElement">Given XML-element.</param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            // An element is added only for a reference whose object is null, so the GUID getter
            // returns the stored field here; loaded references get no element from this method.
            // Elements are appended in the order AlarmMapDim2, AlarmMapDim1, AlarmMap.
            if (AlarmMapDim2 == null)
            {
                if (AlarmMapDim2Guid.HasValue)
                {
                    typeElement.Add(new XElement("AlarmMapDim2", AlarmMapDim2Guid));
                }
            }

            if (AlarmMapDim1 == null)
            {
                if (AlarmMapDim1Guid.HasValue)
                {
                    typeElement.Add(new XElement("AlarmMapDim1", AlarmMapDim1Guid));
                }
            }

            if (AlarmMap == null)
            {
                if (AlarmMapGuid.HasValue)
                {
                    typeElement.Add(new XElement("AlarmMap", AlarmMapGuid));
                }
            }
        }

        #endregion //  From/To GUID Properties

        /// <summary>
        /// Gets the count of stored Learning Mode values.
        /// </summary>
        public virtual int ArrayValues
        {
            // Values per array, from which dimension objects are loaded: both give 100 and only
            // AlarmMapDim1 gives 10. Anything else gives 0, including only AlarmMapDim2 set or
            // references known just by GUID. In that case every list getter returns an empty list.
            get
            {
                if (AlarmMapDim2 != null && AlarmMapDim1 != null)
                {
                    return 100;
                }

                return AlarmMapDim1 != null ? 10 : 0;
            }
        }

        public virtual int Dimension
        {
            get
            {
                // Mirrors ArrayValues: Dimension 2 goes with 100 values, 1 with 10 and 0 with 0.
                if (AlarmMapDim2 != null && AlarmMapDim1 != null)
                {
                    return 2;
                }

                return AlarmMapDim1 != null ? 1 : 0;
            }
        }

        // Store the list of Learning Mode values in LearningModeActive.
        public virtual List<bool> LearningModeActiveValues
        {
            get
            {
                List<bool> retVal = new List<bool>();

                // Each bool takes one byte, so the byte count must equal ArrayValues exactly. With
                // only AlarmMapDim1 loaded, 10 bytes give 10 flags, but the same 10 bytes with
                // both dimensions loaded give an empty list.
                if (LearningModeActive != null && LearningModeActive.Length == ArrayValues)
                {
                    for (int idx = 0; idx < ArrayValues; idx++)
                    {
                        // BitConverter.ToBoolean reads the single byte at offset idx; any non-zero
                        // byte is true.
                        retVal.Add(BitConverter.ToBoolean(LearningModeActive, idx));
                    }
                }

                return retVal;
            }

            set
            {
                // BitConverter.GetBytes(bool) yields one byte per entry, so 10 flags become 10
                // bytes. The count is not checked here, so a list whose length differs from
                // ArrayValues is stored but reads back empty. A null list sets the array to null.
                this.LearningModeActive = value != null ? value.SelectMany(BitConverter.GetBytes).ToArray() : null;
            }
        }

        // Store the list of Main Alarm Level values in MainAlarmLevels.
        public virtual List<double> MainAlarmLevelValues
        {
            get
            {
                List<double> retVal = new List<double>();

                // Each double occupies sizeof(double) = 8 bytes, so one dimension needs 80 bytes
                // and two need 800. A length that differs gives an empty list.
                if (MainAlarmLevels != null && MainAlarmLevels.Length == ArrayValues * sizeof(double))
                {
                    for (int idx = 0; idx < ArrayValues; idx++)
                    {
                        // Value idx starts at byte offset idx * 8; the third value (idx 2) is read
                        // from bytes 16 to 23.
                        retVal.Add(BitConverter.ToDouble(MainAlarmLevels, idx * sizeof(double)));
                    }
                }

                return retVal;
            }
            set
            {
                // Concatenates the eight BitConverter bytes of each double in list order, in the
                // machine's byte order, which the getter reads back with the same layout. The
                // count is not checked against ArrayValues.
                this.MainAlarmLevels = value != null ? value.SelectMany(BitConverter.GetBytes).ToArray() : null;
            }
        }

        // Store the list of Pre Alarm Level values in PreAlarmLevels.
        public virtual List<byte> PreAlarmLevelValues
        {
            get
            {
                List<byte> retVal = new List<byte>();

                // One byte per level, so the array length must equal ArrayValues itself; otherwise
                // an empty list is returned.
                if (PreAlarmLevels != null && PreAlarmLevels.Length == ArrayValues)
                {
                    for (int idx = 0; idx < ArrayValues; idx++)
                    {
                        retVal.Add(PreAlarmLevels[idx]);
                    }
                }

                return retVal;
            }

            set
            {
                // Stores the bytes as given, without checking the count against ArrayValues.
                this.PreAlarmLevels = value != null ? value.ToArray() : null;
            }
        }

        /// <summary>
        /// The byte arrays and the reference objects are shared, not cloned, so changing an array
        /// in place affects both entities. The source's reference GUIDs are copied into the
        /// stored GUID fields, so references known only by GUID are kept.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhAlarmMap objectCopyFrom)
        {
            this.Active = objectCopyFrom.Active;
            this.BaseUuid = objectCopyFrom.BaseUuid;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.LearningModeActive = objectCopyFrom.LearningModeActive;
            this.MainAlarmLevels = objectCopyFrom.MainAlarmLevels;
            this.PreAlarmLevels = objectCopyFrom.PreAlarmLevels;

            this.AlarmMap = objectCopyFrom.AlarmMap;
            this.AlarmMapDim1 = objectCopyFrom.AlarmMapDim1;
            this.AlarmMapDim2 = objectCopyFrom.AlarmMapDim2;
            // The fields are written directly instead of through the GUID setters, so copying does
            // not change the CurrentUuid of the now shared reference objects. Reading the source's
            // GUID properties means a source with a loaded object contributes that object's
            // CurrentUuid.
            this.alarmMapGuid = objectCopyFrom.AlarmMapGuid;
            this.alarmMapDim1Guid = objectCopyFrom.AlarmMapDim1Guid;
            this.alarmMapDim2Guid = objectCopyFrom.AlarmMapDim2Guid;
        }

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the entity unchanged.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader sr = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sr);

                // Skips every non-element node, such as the declaration ToXml writes, and any
                // element named xml in any letter case. The reader stops at the first other
                // element, which the reader overload treats as the entity's root. If EOF comes
                // first, the reader overload gets a non-element and does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Deserializes an instance of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAlarmMap from a XML Element.
        /// </summary>
        /// <param name="reader">Given XML reader.</param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhAlarmMap));

            // Only a non-empty start element is read; an empty element or any other node leaves
            // the entity unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These tracking variables feed the wrapped exception in the catch block, naming
                // the element, its text and the target property and type at the point of failure.
                string currentNodeName = reader.LocalName;
                string currentNodeValue = String.Empty;
                string parentNodeName = reader.LocalName;
                string currentPropertyName = String.Empty;
                Type currentType = null;

                try
                {
                    // Moves past the root start tag and any whitespace to choose between the
                    // GUID-only form and the full form.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Text directly inside the root means the element holds only a GUID, the same
                    // form this class's ToXml uses for its own references. The entity is then
                    // marked to be loaded from the database, takes the GUID as CurrentUuid and
                    // returns without touching any other property.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = System.Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    // Local values for specialized deserialization
                    List<byte> processedLearningModeActiveValues = new List<byte>();
                    // Bytes are collected across elements, so repeated array elements are
                    // concatenated in document order. Nothing is assigned to the array properties
                    // until the root's closing tag is reached.
                    List<byte> processedMainAlarmLevelsValues = new List<byte>();
                    List<byte> processedPreAlarmLevelsValues = new List<byte>();

                    while (!reader.EOF)
                    {
                        // Elements accepted by the ignore list fall to the else branch, which
                        // advances the reader one node at a time.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhAlarmMapNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                /* start deserializing the properties and compare each element with the corresponding mapping class */
                                currentNodeName = reader.LocalName;

                                if (nameHelper.IsProperty("Active", currentNodeName))
                                {
                                    currentPropertyName = "Active";
                                    currentType = typeof(Boolean);
                                    // ReadElementContentAsString moves the reader past the end
                                    // tag, so the loop continues at the next node without an extra
                                    // Read. Boolean.Parse accepts the True and False text that
                                    // ToXml writes.
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    Active = Boolean.Parse(currentNodeValue);
                                }
                                else if (nameHelper.IsProperty("AlarmMap", currentNodeName))
                                {
                                    // A new object is created and given the reader while it is
                                    // positioned on its start element. ToXml writes these elements
                                    // with GUID text only.
                                    AlarmMap = new NhCharacteristicValueConfig();
                                    AlarmMap.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("AlarmMapDim1", currentNodeName))
                                {
                                    AlarmMapDim1 = new NhCharacteristicValueConfig();
                                    AlarmMapDim1.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("AlarmMapDim2", currentNodeName))
                                {
                                    AlarmMapDim2 = new NhCharacteristicValueConfig();
                                    AlarmMapDim2.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("BaseUuid", currentNodeName))
                                {
                                    currentPropertyName = "BaseUuid";
                                    currentType = typeof(Guid);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    // Guid.Parse throws on text that is not a GUID; the catch
                                    // block wraps that as InvalidCast naming BaseUuid and Guid.
                                    BaseUuid = Guid.Parse(currentNodeValue);
                                }
                                else if (nameHelper.IsProperty("ChangeDate", currentNodeName))
                                {
                                    currentPropertyName = "ChangeDate";
                                    currentType = typeof(DateTime);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    // Blank text gives null. ToXml uses the round-trip "o" format,
                                    // in which a UTC value ends in Z. DateTime.Parse turns such
                                    // text into local time, so the Z check converts it back to UTC
                                    // and a round trip keeps the value unshifted.
                                    this.ChangeDate = !String.IsNullOrWhiteSpace(currentNodeValue) ? DateTime.Parse(currentNodeValue, System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null;

                                    if (currentNodeValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.ChangeDate.HasValue)
                                    {
                                        this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (nameHelper.IsProperty("ChangeUser", currentNodeName))
                                {
                                    currentPropertyName = "ChangeUser";
                                    currentType = typeof(Guid);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    // Blank text gives null instead of an exception; other text
                                    // must be a valid GUID.
                                    this.ChangeUser = !String.IsNullOrWhiteSpace(currentNodeValue) ? Guid.Parse(currentNodeValue) : (Guid?)null;
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", currentNodeName))
                                {
                                    currentPropertyName = "CurrentUuid";
                                    currentType = typeof(Guid);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    CurrentUuid = Guid.Parse(currentNodeValue);
                                }
                                else if (nameHelper.IsProperty("LearningModeActive", currentNodeName))
                                {
                                    currentPropertyName = "LearningModeActive";
                                    currentType = typeof(Byte);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    // Malformed base64 throws FormatException, which the catch
                                    // block wraps as InvalidCast with LearningModeActive and Byte.
                                    var part = Convert.FromBase64String(currentNodeValue);
                                    processedLearningModeActiveValues.AddRange(part);
                                }
                                else if (nameHelper.IsProperty("MainAlarmLevels", currentNodeName))
                                {
                                    currentPropertyName = "MainAlarmLevels";
                                    currentType = typeof(Byte);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    var part = Convert.FromBase64String(currentNodeValue);
                                    processedMainAlarmLevelsValues.AddRange(part);
                                }
                                else if (nameHelper.IsProperty("PreAlarmLevels", currentNodeName))
                                {
                                    currentPropertyName = "PreAlarmLevels";
                                    currentType = typeof(Byte);
                                    currentNodeValue = reader.ReadElementContentAsString();
                                    var part = Convert.FromBase64String(currentNodeValue);
                                    processedPreAlarmLevelsValues.AddRange(part);
                                }
                                else
                                {
                                    // Any other non-empty element that is not on the ignore list
                                    // stops deserialization with TagNotFound, which the catch
                                    // block rethrows unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), parentNodeName, currentNodeName, String.Empty, null, String.Empty, null);
                                }
                            }
                            else
                            {
                                // An empty element sets nothing. A scalar property keeps its
                                // value, and an array with only empty elements ends up null.
                                reader.Read(); // skip empty elements
                            }
                        }
                        else
                        {
                            /* end of element or end of file reached */
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentNodeName)
                            {
                                // An array with no bytes collected becomes null, replacing any
                                // previous value, so a document without that element clears it.
                                this.LearningModeActive = processedLearningModeActiveValues.Count > 0 ? processedLearningModeActiveValues.ToArray() : null;
                                this.MainAlarmLevels = processedMainAlarmLevelsValues.Count > 0 ? processedMainAlarmLevelsValues.ToArray() : null;
                                this.PreAlarmLevels = processedPreAlarmLevelsValues.Count > 0 ? processedPreAlarmLevelsValues.ToArray() : null;
                                return;
                            }
                            else if (reader.EOF)
                            {
                                // Reaching EOF before the root's closing tag is an error; this
                                // plain Exception is wrapped by the catch block as InvalidCast.
                                throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAlarmMap reached.");
                            }
                            else
                            {
                                // Whitespace, comments, other end tags and ignored elements are
                                // passed one node at a time.
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException passes through with its original details, including any
                    // raised by nested FromXml calls. Every other exception is wrapped with the
                    // tracked element, value, property and type.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), parentNodeName, currentNodeName, currentNodeValue, e, currentPropertyName, currentType);
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the property and values of the used instance of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAlarmMap object to an Xml-element.
        /// </summary>
        /// <returns>An Xml-element.</returns>
        public override string ToXml()
        {
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhAlarmMap));
            string classname = xmlNameHelper.GetXmlClassname();

            // An empty class name throws before anything is written.
            if (String.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(this.GetType(), classname);
            }

            StringBuilder stringBuilder = new StringBuilder();
            string ret = null;

            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // Writes the declaration, opens a root element named after the class, lets the
                // writer overload fill in the children, then closes the root.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            ret = stringBuilder.ToString();

            // Returns null when nothing was produced.
            if (String.IsNullOrWhiteSpace(ret))
            {
                return null;
            }

            return ret;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A null nameHelper is replaced by one for this type. It supplies only the three array
            // element names; every other element uses a literal name.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhAlarmMap));
            }

            writer.WriteStartElement("Active");
            // Writes True or False, which FromXml reads back with Boolean.Parse.
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();

            // References are written only as GUID text, whether or not the object is loaded, and
            // are left out when no GUID is known. FromXml reads each one into a new
            // NhCharacteristicValueConfig.
            if (AlarmMapGuid.HasValue)
            {
                writer.WriteStartElement("AlarmMap");
                writer.WriteValue(this.AlarmMapGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (AlarmMapDim1Guid.HasValue)
            {
                writer.WriteStartElement("AlarmMapDim1");
                writer.WriteValue(this.AlarmMapDim1Guid.Value.ToString());
                writer.WriteEndElement();
            }

            if (AlarmMapDim2Guid.HasValue)
            {
                writer.WriteStartElement("AlarmMapDim2");
                writer.WriteValue(this.AlarmMapDim2Guid.Value.ToString());
                writer.WriteEndElement();
            }

            // BaseUuid and CurrentUuid are always written, unlike the nullable properties, which
            // are left out when null.
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(this.BaseUuid.ToString());
            writer.WriteEndElement();

            if (this.ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The "o" format keeps the kind: UTC values end in Z, which FromXml uses to
                // restore UTC.
                writer.WriteValue(this.ChangeDate.Value.ToString("o", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.ChangeUser.HasValue)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            // Arrays are base64 encoded and left out when null. A non-null empty array writes an
            // element with empty text, which FromXml decodes to no bytes, so it reads back as
            // null.
            if (LearningModeActive != null)
            {
                writer.WriteStartElement(nameHelper.GetXmlPropertyName("LearningModeActive"));
                writer.WriteValue(Convert.ToBase64String(LearningModeActive));
                writer.WriteEndElement();
            }

            if (MainAlarmLevels != null)
            {
                writer.WriteStartElement(nameHelper.GetXmlPropertyName("MainAlarmLevels"));
                writer.WriteValue(Convert.ToBase64String(MainAlarmLevels));
                writer.WriteEndElement();
            }

            if (PreAlarmLevels != null)
            {
                writer.WriteStartElement(nameHelper.GetXmlPropertyName("PreAlarmLevels"));
                writer.WriteValue(Convert.ToBase64String(PreAlarmLevels));
                writer.WriteEndElement();
            }
        }
        #endregion // Public properties
    }
}
