using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// A measurement (master data and current values)
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhAnalysis : NhCurrentUuidEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Internal GUID if Analysis belonging to set<br></br>
        /// Interne GUID wenn der Analyse dem Set zugerodnet ist
        /// </summary>
        private Guid? additionalInfoGuid;

        private Guid? characteristicValueDataGuid;

        private Guid? trendDataGuid;

        /// <summary>
        /// Create a new instance of <see cref="NhAnalysis"/> class.
        /// </summary>
        public NhAnalysis()
        {
            // default ctor
        }

        /// <summary>
        /// Time an entry in the database was changed<br></br>
        /// Zeitpunkt einer Änderung des Datenbankeintrags
        /// </summary>
        /// <value>
        /// Time an entry in the database was changed.<br></br>
        /// Zeitpunkt einer Änderung des Datenbankeintrags.
        /// </value>
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// UUID of the person who changed the database entry<br></br>
        /// UUID der Person, die den Eintrag in der Datenbank geändert hat
        /// </summary>
        /// <value>
        /// UUID of the person who changed the database entry.<br></br>
        /// UUID der Person, die den Eintrag in der Datenbank geändert hat.
        /// </value>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get
            {
                if (ChangeUser == null)
                {
                    return null;
                }
                else
                {
                    // Lower-case "D" format, for example "0f8fad5b-d9cb-469f-a165-70867728950e".
                    return ChangeUser.ToString().ToLower();
                }
            }

            set
            {
                // Blank or unparsable text is ignored and the previous ChangeUser is kept. Setting
                // a null or empty string therefore never clears it.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (Guid.TryParse(value, out Guid val))
                    {
                        ChangeUser = val;
                    }
                }
            }
        }

        /// <summary>
        /// UUID of the person who changed the database entry<br></br>
        /// UUID der Person, die den Eintrag in der Datenbank geändert hat
        /// </summary>
        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Time an entry in the database was created<br></br>
        /// Zeitpunkt der erstmaligen Erstellung des Datenbankeintrags
        /// </summary>
        /// <value>
        /// Time an entry in the database was created<br></br>
        /// Zeitpunkt der erstmaligen Erstellung des Datenbankeintrags
        /// </value>
        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// UUID of the person who created the database entry<br></br>
        /// UUID der Person, die den Eintrag in der Datenbank angelegt hat
        /// </summary>
        /// <value>
        /// UUID of the person who created the database entry<br></br>
        /// UUID der Person, die den Eintrag in der Datenbank angelegt hat
        /// </value>
        /// <remarks>
        /// Used to get and set a guid value as <see cref="string"/>.<br></br>
        /// Dient dazu, ein GUID-Wert als <see cref="string"/> zurück zu geben oder als Wert anzunehmen.
        /// </remarks>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get
            {
                if (CreateUser == null)
                {
                    return null;
                }
                else
                {
                    return CreateUser.ToString().ToLower();
                }
            }

            set
            {
                // Blank or unparsable text is ignored and the previous CreateUser is kept, as for
                // ChangeUserString.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (Guid.TryParse(value, out Guid val))
                    {
                        CreateUser = val;
                    }
                }
            }
        }

        /// <summary>
        /// UUID of the person who created the database entry<br></br>
        /// UUID der Person, die den Eintrag in der Datenbank angelegt hat
        /// </summary>
        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// Flag for clarifying whether measurement is current measurement (and values are in Redis DB)<br></br>
        /// Gibt an, ob die Analyse die aktuellste Analyse ist
        /// </summary>
        /// <value>
        /// Flag for clarifying whether measurement is current measurement (and values are in Redis DB)<br></br>
        /// Gibt an, ob die Analyse die aktuellste Analyse ist
        /// </value>
        [XmlElement]
        [XmlName("IsCurrent")]
        public virtual bool? IsCurrent { get; set; }

        /// <summary>
        /// Internal GUID if Analysis belonging to set<br></br>
        /// Interne GUID wenn der Analyse dem Set zugerodnet ist
        /// </summary>
        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        /// <summary>
        /// Stores value of CharacteristicValueData
        /// </summary>
        [XmlIgnore]
        [XmlName("CharacteristicValueData")]
        public virtual NhCharacteristicValueData CharacteristicValueData { get; set; }

        /// <summary>
        /// Internal GUID if measurement belonging to trend<br></br>
        /// Interne GUID wenn der Messung zum Trend hinzugefügt wurde
        /// </summary>
        [XmlIgnore]
        [XmlName("TrendData")]
        public virtual NhTrendData TrendData { get; set; }

        /// <summary>
        /// Gets or sets internal GUID if Analysis belonging to set<br></br>
        /// Interne GUID wenn der Analyse dem Set zugerodnet ist
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            // A linked object takes precedence over the stored GUID, so the value always follows
            // the object once one is set.
            get
            {
                if (AdditionalInfo == null)
                {
                    return additionalInfoGuid;
                }
                else
                {
                    return AdditionalInfo.CurrentUuid;
                }
            }

            set
            {
                // The GUID is always kept, so it survives when no object is linked. A null value
                // never clears the CurrentUuid of a linked object.
                additionalInfoGuid = value;
                if ((AdditionalInfo != null) && (value != null))
                {
                    AdditionalInfo.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Get or set the value of CharacteristicValueData
        /// </summary>
        [XmlElement("CharacteristicValueData")]
        public virtual Guid? CharacteristicValueDataGuid
        {
            get
            {
                if (CharacteristicValueData == null)
                {
                    return characteristicValueDataGuid;
                }
                else
                {
                    return CharacteristicValueData.CurrentUuid;
                }
            }

            set
            {
                // Same precedence and storage rule as AdditionalInfoGuid.
                characteristicValueDataGuid = value;
                if ((CharacteristicValueData != null) && (value != null))
                {
                    CharacteristicValueData.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets internal GUID if measurement belonging to trend<br></br>
        /// Interne GUID wenn der Messung zum Trend hinzugefügt wurde
        /// </summary>
        [XmlElement("TrendData")]
        public virtual Guid? TrendDataGuid
        {
            get
            {
                if (TrendData == null)
                {
                    return trendDataGuid;
                }
                else
                {
                    return TrendData.CurrentUuid;
                }
            }

            set
            {
                // Same precedence and storage rule as AdditionalInfoGuid.
                trendDataGuid = value;
                if ((TrendData != null) && (value != null))
                {
                    TrendData.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Copy main data from given object
        /// </summary>
        /// <param name="objectCopyFrom">Object to copy data from</param>
        public virtual void CopyPropertiesFrom(NhAnalysis objectCopyFrom)
        {
            // Throws NullReferenceException if objectCopyFrom is null.
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            IsCurrent = objectCopyFrom.IsCurrent;
            // Linked objects are shared by reference, not cloned. The link GUIDs of the source are
            // copied as well, so links held only as GUIDs are kept.
            additionalInfoGuid = objectCopyFrom.AdditionalInfoGuid;
            characteristicValueDataGuid = objectCopyFrom.CharacteristicValueDataGuid;
            trendDataGuid = objectCopyFrom.TrendDataGuid;
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            CharacteristicValueData = objectCopyFrom.CharacteristicValueData;
            TrendData = objectCopyFrom.TrendData;
        }

        /// <summary>
        /// Loads the data from an xml string that must be in a special format. Create this
        /// format with the ToXml() method of an NhAnalysis object for example.
        /// </summary>
        /// <param name="xml">XML Element to extract from</param>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);
                // Skips the declaration and any non-element nodes so that the reader stands on the
                // root element. A processing instruction named xml is excluded by name as well. If
                // no element is found, the reader is at EOF and the overload below does nothing.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Loads the data from an xml reader that must be in a special format. Create this
        /// format with the ToXml() method of an NhAnalysis object for example.
        /// </summary>
        /// <param name="reader">XML reader to extract from</param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhAnalysis));

            // An empty element such as <Analysis/> leaves every property unchanged. The reader is
            // not advanced in that case, so the caller must move past it.
            if ((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
            {
                string elementName = reader.LocalName;
                string value = string.Empty;
                string endElement = reader.LocalName;
                string currentPropertyName = string.Empty;
                Type currentDatatype = null;
                try
                {
                    reader.Read();       // Reads the start tag.
                    // Whitespace between the start tag and the first child must be skipped so that
                    // HasValue below tests real content, not indentation.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // When the element has text directly after the start tag, it is a reference
                    // rather than a full object. Only CurrentUuid is set, and MustLoadFromDatabase
                    // marks that the rest must be loaded later. This is the form ToXml writes for
                    // AdditionalInfo, CharacteristicValueData and TrendData, so reading a nested
                    // link yields a stub entity.
                    if (reader.HasValue == true)
                    {
                        MustLoadFromDatabase = true;
                        // This throws if the text is not a GUID. The catch below wraps it as
                        // InvalidCast with empty property name and datatype.
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Names listed by NhAnalysisNames.Ignore are stepped over like any other
                        // non-element node. That keeps reading within the loop without throwing
                        // TagNotFound.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhAnalysisNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                elementName = reader.LocalName;
                                // Each nested object reads its own element up to its end tag. The
                                // new instance replaces any object linked before.
                                if (nameHelper.IsProperty("AdditionalInfo", elementName))
                                {
                                    AdditionalInfo = new NhAdditionalInfo();
                                    AdditionalInfo.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("ChangeDate", elementName))
                                {
                                    currentPropertyName = "ChangeDate";
                                    currentDatatype = typeof(DateTime);
                                    // ReadElementContentAsString moves the reader past the end
                                    // tag, so the loop does not call Read again for this branch.
                                    value = reader.ReadElementContentAsString();
                                    // Whitespace-only content gives null. Any other text that
                                    // DateTime.Parse rejects is wrapped as InvalidCast with
                                    // "ChangeDate" and DateTime as context.
                                    ChangeDate = string.IsNullOrWhiteSpace(value) ? null : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                    // A trailing Z means UTC. DateTime.Parse returns such a value
                                    // as local time, so it is turned back to UTC. For example,
                                    // "2020-01-01T10:00:00Z" read on a UTC+1 machine parses as
                                    // 11:00 local and becomes 10:00 UTC again.
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (ChangeDate != null)
                                        {
                                            ChangeDate = ((DateTime)ChangeDate).ToUniversalTime();
                                        }
                                    }
                                }
                                else if (nameHelper.IsProperty("ChangeUser", elementName))
                                {
                                    currentPropertyName = "ChangeUser";
                                    currentDatatype = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    ChangeUser = string.IsNullOrWhiteSpace(value) ? null : Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CharacteristicValueData", elementName))
                                {
                                    CharacteristicValueData = new NhCharacteristicValueData();
                                    CharacteristicValueData.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("CreateDate", elementName))
                                {
                                    currentPropertyName = "CreateDate";
                                    currentDatatype = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();
                                    CreateDate = string.IsNullOrWhiteSpace(value) ? null : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                    // Same UTC rule as for ChangeDate.
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (CreateDate != null)
                                        {
                                            CreateDate = ((DateTime)CreateDate).ToUniversalTime();
                                        }
                                    }
                                }
                                else if (nameHelper.IsProperty("CreateUser", elementName))
                                {
                                    currentPropertyName = "CreateUser";
                                    currentDatatype = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    CreateUser = string.IsNullOrWhiteSpace(value) ? null : Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", elementName))
                                {
                                    currentPropertyName = "CurrentUuid";
                                    currentDatatype = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Unlike the other GUIDs, an empty value here is not taken as
                                    // null. Guid.Parse throws and the error surfaces as
                                    // InvalidCast.
                                    CurrentUuid = Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("IsCurrent", elementName))
                                {
                                    currentPropertyName = "IsCurrent";
                                    currentDatatype = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    // bool.Parse accepts "True" and "False" in any case, which
                                    // matches what ToXml writes through bool.ToString.
                                    IsCurrent = string.IsNullOrWhiteSpace(value) ? (bool?)null : bool.Parse(value);
                                }
                                else if (nameHelper.IsProperty("TrendData", elementName))
                                {
                                    TrendData = new NhTrendData();
                                    TrendData.FromXml(reader);
                                }
                                else
                                {
                                    // An unknown non-empty element stops the whole read instead of
                                    // being skipped. A new property must therefore be added here
                                    // and in ToXml together.
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), endElement, elementName);
                                }
                            }
                            else
                            {
                                // An empty child such as <ChangeDate/> is skipped, so the property
                                // keeps its previous value rather than becoming null.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // endElement founded? = End of this object
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == endElement)
                            {
                                return;
                            }

                            // No more tags to read over?
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAnalysis reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reader exceptions pass through unchanged so that TagNotFound from this
                    // object or a nested one keeps its original detail.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), endElement, elementName, value, e, currentPropertyName, currentDatatype);
                    }
                }
            }
            else
            {
                // Nothing, because its an empty element.
            }
        }

        /// <summary>
        /// Returns the Xml-String possible for loading the object back with FromXml();
        /// </summary>
        /// <returns>Xml-String</returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhAnalysis));
            string rootXmlClassname = nameHelper.GetXmlClassname();
            // A type without an XML class name cannot produce a root element that FromXml could
            // match.
            if (string.IsNullOrWhiteSpace(rootXmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), rootXmlClassname);
            }
            else
            {
                StringBuilder stringBuffer = new StringBuilder();

                using (XmlWriter writer = XmlWriter.Create(stringBuffer))
                {
                    // Written as a processing instruction so that FromXml(string) skips it by name
                    // when searching for the root element.
                    writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                    writer.WriteStartElement(nameHelper.GetXmlClassname());
                    ToXml(writer, null);
                    writer.WriteEndElement();
                    // Disposing the writer also flushes it, but the flush is needed before the
                    // buffer is read inside the using block.
                    writer.WriteEndDocument();
                    writer.Flush();

                    string result = stringBuffer.ToString();
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        return null;
                    }
                    else
                    {
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the data into an xml stream that can be loaded back to an NhAnalysis object with FromXml();
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        /// <param name="nameHelper">Helps to find the right XML name</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhAnalysis));
            }

            // Linked objects are written only as their GUID. FromXml reads each one back as a stub
            // that must be loaded from the database.
            if (AdditionalInfoGuid != null)
            {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(AdditionalInfoGuid.ToString());
                writer.WriteEndElement();
            }

            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip "O" format keeps the Kind. UTC values end in Z, which FromXml
                // relies on to restore UTC.
                writer.WriteValue(((DateTime)ChangeDate).ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.ToString());
                writer.WriteEndElement();
            }

            if (CharacteristicValueDataGuid != null)
            {
                writer.WriteStartElement("CharacteristicValueData");
                writer.WriteValue(CharacteristicValueDataGuid.ToString());
                writer.WriteEndElement();
            }

            if (CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(((DateTime)CreateDate).ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.ToString());
                writer.WriteEndElement();
            }

            // CurrentUuid is always written, because FromXml has no null case for it.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            if (IsCurrent != null)
            {
                writer.WriteStartElement("IsCurrent");
                // Writes "True" or "False", which bool.Parse reads back.
                writer.WriteValue(IsCurrent.ToString());
                writer.WriteEndElement();
            }

            if (TrendDataGuid != null)
            {
                writer.WriteStartElement("TrendData");
                writer.WriteValue(TrendDataGuid.ToString());
                writer.WriteEndElement();
            }
        }
    }
}
