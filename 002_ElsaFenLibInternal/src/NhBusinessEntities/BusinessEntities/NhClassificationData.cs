/*
 * Holds one classification record and moves it between object form, a hand-written XML format and
 * a raw binary payload. Each of the three Guid reference properties reports the uuid of its
 * attached object when one is loaded, and falls back to a stored Guid otherwise, so a reference
 * survives when only its Guid is known. FromXml(string) skips ahead to the first element and hands
 * off to FromXml(XmlReader). That method accepts either a bare Guid, which marks the entity to be
 * loaded from the database, or a set of child elements in any order. ToXml() wraps
 * ToXml(XmlWriter) in a root element named through XmlNameHelper. The details header can be
 * stamped with a payload's file name and MD5 hash, and the payload itself can be loaded from a
 * file or written to a stream.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    #region " Usings "



    #endregion

    /// <summary>
    /// The XmlElement names here match the tag strings that ToXml writes literally, such as
    /// "BinaryData" and "CharacteristicValueConfig", so renaming one means changing both places.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("NhClassificationData")]
    public class NhClassificationData : NhCurrentUuidEntity, IClassificationData, IWebSvcExchangeType
    {
        #region " Fields "

        /// <summary>
        /// File-system helper used by LoadBinaryFromFile. It is read only through the
        /// FilesAndFolders property, which substitutes a default when this is null.
        /// </summary>
        private IFilesAndFolders filesAndFolders;
        /// <summary>
        /// These three fields are fallback Guids. The matching properties return them only while
        /// the related object (CharacteristicValueConfig, BinaryData or File) is null.
        /// </summary>
        private Guid? characteristicValueConfigGuid;
        private Guid? binaryDataGuid;
        private Guid? fileGuid;
        #endregion

        #region " Properties "

        /// <summary>
        /// None of the methods in this class read or write this value, and CopyPropertiesFrom does
        /// not copy it.
        /// </summary>
        [XmlIgnore]
        public virtual long CharacteristicValueConfigBaseId { get; set; }

        [XmlElement("BinaryData")]
        [XmlName("BinaryData")]
        public virtual Guid? BinaryDataGuid
        {
            get
            {
                // The attached object wins. With BinaryData loaded and its CurrentUuid set to A
                // while the field holds B, the getter returns A, and it returns B only when
                // BinaryData is null.
                return BinaryData != null ? BinaryData.CurrentUuid : this.binaryDataGuid;
            }
            set
            {
                // The field is always updated. The value is also pushed into an attached object,
                // but only when it is non-null. Setting null while BinaryData is attached
                // therefore changes nothing the getter can see, because the getter still reports
                // the object's uuid.
                this.binaryDataGuid = value;
                if (this.BinaryData != null && value.HasValue)
                {
                    this.BinaryData.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }
        [XmlElement("CharacteristicValueConfig")]
        [XmlName("CharacteristicValueConfig")]
        public virtual Guid? CharacteristicValueConfigGuid
        {
            get
            {
                // Same rule as BinaryDataGuid: a loaded configuration's uuid takes precedence over
                // the stored field.
                return this.CharacteristicValueConfig != null ? this.CharacteristicValueConfig.CurrentUuid : this.characteristicValueConfigGuid;
            }
            set
            {
                // A null value only clears the fallback field and leaves an attached
                // configuration's uuid untouched.
                this.characteristicValueConfigGuid = value;
                if (this.CharacteristicValueConfig != null && value.HasValue)
                {
                    this.CharacteristicValueConfig.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        [XmlElement("File")]
        [XmlName("File")]
        public virtual Guid? FileGuid
        {
            get
            {
                // Same precedence as the other references: the attached file's uuid first, then
                // the stored Guid.
                return this.File != null ? this.File.CurrentUuid : this.fileGuid;
            }
            set
            {
                this.fileGuid = value;
                if (this.File != null && value.HasValue)
                {
                    this.File.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        public virtual IFilesAndFolders FilesAndFolders
        {
            // When nothing has been injected, a new FilesAndFolders is built on every read and is
            // not cached, so each access works on its own instance.
            get { return this.filesAndFolders != null ? this.filesAndFolders : new FilesAndFolders(); }
            set { this.filesAndFolders = value; }
        }

        /// <summary>
        /// XmlSerializer sees only BinaryDataGuid. The hand-written ToXml, however, writes the full
        /// payload as base64 under the same "BinaryData" tag.
        /// </summary>
        [XmlIgnore]
        [XmlName("BinaryData")]
        public virtual NhBinaryData BinaryData { get; set; }

        [XmlIgnore]
        [XmlName("CharacteristicValueConfig")]
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }

        [XmlElement()]
        [XmlName("CharacteristicValueConfigBaseUuid")]
        public virtual Guid CharacteristicValueConfigBaseUuid { get; set; }

        [XmlElement()]
        [XmlName("DataType")]
        public virtual ClassificationType DataType { get; set; }

        [XmlElement()]
        [XmlName("ClassificationDataDetails")]
        public virtual NhClassificationDataDetails ClassificationDataDetailsObject { get; set; }

        [XmlIgnore]
        public virtual string ClassificationDataDetails
        {
            // The getter serializes the details object again on every read, and returns null when
            // there is no details object.
            get { return this.ClassificationDataDetailsObject == null ? null : this.ClassificationDataDetailsObject.ToXml(); }
            set
            {
                // Null, empty and whitespace-only strings clear the details object instead of
                // being parsed.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // A new object is created before parsing, so a details object still referenced
                    // elsewhere is never mutated by this setter.
                    ClassificationDataDetailsObject = new NhClassificationDataDetails();
                    ClassificationDataDetailsObject.FromXml(value);
                }
                else
                {
                    ClassificationDataDetailsObject = null;
                }
            }
        }

        [XmlIgnore]
        [XmlName("File")]
        public virtual NhFile File { get; set; }

        [XmlElement()]
        [XmlName("PeriodType")]
        public virtual ClassificationPeriod PeriodType { get; set; }

        [XmlElement()]
        [XmlName("StartTimeStamp")]
        public virtual DateTime StartTimeStamp { get; set; }

        [XmlElement()]
        [XmlName("EndTimeStamp")]
        public virtual DateTime EndTimeStamp { get; set; }

        [XmlElement()]
        [XmlName("ModifiedTimeStamp")]
        public virtual DateTime ModifiedTimeStamp { get; set; }

        #endregion

        #region " Methods "

        /// <summary>
        /// Requires ClassificationDataDetailsObject and its HeaderInfo to be non-null, and the
        /// stream to be seekable. Path.GetFileName keeps only the last path segment, so a file name
        /// like "C:\data\run.bin" becomes "run.bin". The hash reads the stream to its end, which
        /// leaves the stream positioned at the end afterwards.
        /// </summary>
        public virtual void ActualizeClassificationDataDetailsObject(string binaryFileName, MemoryStream memoryStream)
        {
            // The stream is rewound so the hash always covers the whole payload, even when the
            // caller has just written to it and left it positioned at the end.
            memoryStream.Position = 0;
            this.ClassificationDataDetailsObject.HeaderInfo.BinaryFileName = Path.GetFileName(binaryFileName);
            using (var md5CryptoServiceProvider = new MD5CryptoServiceProvider())
            {
                // BitConverter gives pairs like "0A-1B". Removing the dashes gives "0A1B", so a
                // 16-byte MD5 result becomes 32 uppercase hex characters.
                this.ClassificationDataDetailsObject.HeaderInfo.BinaryFileHash = BitConverter.ToString(md5CryptoServiceProvider.ComputeHash(memoryStream)).Replace("-", string.Empty).ToUpper();
            }
        }

        /// <summary>
        /// Shallow copy: the related objects (configuration, details, file, binary data) end up
        /// shared with the source, not cloned. The file-system helper and
        /// CharacteristicValueConfigBaseId are not copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhClassificationData objectCopyFrom)
        {
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            this.CharacteristicValueConfigBaseUuid = objectCopyFrom.CharacteristicValueConfigBaseUuid;
            // This setter first parses the source's details XML into a new object. The next line
            // then replaces that object with the source's own instance, so the final state shares
            // the source's details object.
            this.ClassificationDataDetails = objectCopyFrom.ClassificationDataDetails;
            this.ClassificationDataDetailsObject = objectCopyFrom.ClassificationDataDetailsObject;
            this.DataType = objectCopyFrom.DataType;
            this.File = objectCopyFrom.File;
            this.ModifiedTimeStamp = objectCopyFrom.ModifiedTimeStamp;
            this.PeriodType = objectCopyFrom.PeriodType;
            this.StartTimeStamp = objectCopyFrom.StartTimeStamp;
            this.EndTimeStamp = objectCopyFrom.EndTimeStamp;
            this.BinaryData = objectCopyFrom.BinaryData;
            // The private fields are copied directly rather than through the properties. This
            // keeps the source's fallback Guids exactly and leaves the uuids of the attached
            // objects untouched.
            this.characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
            this.binaryDataGuid = objectCopyFrom.binaryDataGuid;
            this.fileGuid = objectCopyFrom.fileGuid;
        }

        public override void FromXml(string xml)
        {
            // For null or whitespace input the method returns at once and leaves every property as
            // it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);
                // Advances past the declaration, comments and whitespace, and past any element
                // whose name is "xml" in any casing. It stops at the first other element or at end
                // of input, and that element is what the reader overload expects to start on.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }
        /// <summary>
        /// Expects the reader to sit on this entity's start element. An empty element, or any node
        /// that is not an element, leaves the object unchanged. Child elements are dispatched by
        /// name, so their order does not matter. The loop ends when it meets the closing tag of the
        /// outer element.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhClassificationData));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var entityType = reader.LocalName;
                var currentValue = string.Empty;
                // exceptionTag keeps the outer element's name for the whole call. It is used both
                // to detect the closing tag and to label errors. entityType, currentValue,
                // propertyName and propertyType track the element being read, so a wrapped
                // exception can report where parsing failed.
                var exceptionTag = reader.LocalName;
                var propertyName = string.Empty;
                var propertyType = default(Type);

                try
                {
                    // Avoid first whitespace node
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text content right after the start tag means the reference form, where the
                    // element holds only a Guid. The entity is flagged for database loading, and
                    // the closing tag is not consumed here.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        while (!reader.EOF)
                        {
                            // An element on the ignore list falls through to the plain Read below.
                            // That steps into the element, so any child elements it has are
                            // examined by this same loop on the following passes.
                            if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhClassificationDataNames.Ignore(reader.LocalName))
                            {
                                // Empty child elements such as <DataType/> are stepped over, so
                                // the matching property keeps its previous value.
                                if (!reader.IsEmptyElement)
                                {
                                    entityType = reader.LocalName;
                                    if (nameHelper.IsProperty("DataType", entityType))
                                    {
                                        propertyName = "DataType";
                                        propertyType = typeof(ClassificationType);
                                        // ReadElementContentAsString consumes the element through
                                        // its end tag, so the loop continues on the next node
                                        // without an extra Read.
                                        currentValue = reader.ReadElementContentAsString();
                                        this.DataType = nameHelper.GetEnumMember<ClassificationType>(currentValue);
                                    }
                                    else if (nameHelper.IsProperty("PeriodType", entityType))
                                    {
                                        propertyName = "PeriodType";
                                        propertyType = typeof(ClassificationPeriod);
                                        currentValue = reader.ReadElementContentAsString();
                                        this.PeriodType = nameHelper.GetEnumMember<ClassificationPeriod>(currentValue);
                                    }
                                    else if (nameHelper.IsProperty("BinaryData", entityType))
                                    {
                                        // A new binary object replaces any previous one, and its
                                        // CurrentUuid is not set from this XML. propertyName is
                                        // not updated in this branch, so a base64 error is
                                        // reported with whatever property was parsed last.
                                        this.BinaryData = new NhBinaryData();
                                        currentValue = reader.ReadElementContentAsString();
                                        this.BinaryData.BinaryData = Convert.FromBase64String(currentValue);
                                    }
                                    else if (nameHelper.IsProperty("CharacteristicValueConfig", entityType))
                                    {
                                        this.CharacteristicValueConfig = new NhCharacteristicValueConfig();
                                        // The nested configuration reads itself from the shared
                                        // reader, and the loop resumes wherever that call leaves
                                        // the reader.
                                        this.CharacteristicValueConfig.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("ClassificationDataDetailsObject", entityType))
                                    {
                                        this.ClassificationDataDetailsObject = new NhClassificationDataDetails();
                                        this.ClassificationDataDetailsObject.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CurrentUuid", entityType))
                                    {
                                        propertyName = "CurrentUuid";
                                        propertyType = typeof(Guid);
                                        currentValue = reader.ReadElementContentAsString();
                                        this.CurrentUuid = Guid.Parse(currentValue);
                                    }
                                    else if (nameHelper.IsProperty("StartTimeStamp", entityType))
                                    {
                                        propertyName = "StartTimeStamp";
                                        propertyType = typeof(DateTime);
                                        currentValue = reader.ReadElementContentAsString();
                                        // A value ending in "Z" comes back from DateTime.Parse
                                        // converted to local time, so ToUniversalTime restores the
                                        // original UTC value with the Utc kind. Values with a
                                        // numeric offset or no suffix stay as parsed.
                                        this.StartTimeStamp = DateTime.Parse(currentValue, CultureInfo.InvariantCulture);
                                        if (currentValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            this.StartTimeStamp = this.StartTimeStamp.ToUniversalTime();
                                        }
                                    }
                                    else if (nameHelper.IsProperty("EndTimeStamp", entityType))
                                    {
                                        propertyName = "EndTimeStamp";
                                        propertyType = typeof(DateTime);
                                        currentValue = reader.ReadElementContentAsString();
                                        this.EndTimeStamp = DateTime.Parse(currentValue, CultureInfo.InvariantCulture);
                                        if (currentValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            this.EndTimeStamp = this.EndTimeStamp.ToUniversalTime();
                                        }
                                    }
                                    else if (nameHelper.IsProperty("ModifiedTimeStamp", entityType))
                                    {
                                        propertyName = "ModifiedTimeStamp";
                                        propertyType = typeof(DateTime);
                                        currentValue = reader.ReadElementContentAsString();
                                        this.ModifiedTimeStamp = DateTime.Parse(currentValue, CultureInfo.InvariantCulture);
                                        if (currentValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            this.ModifiedTimeStamp = this.ModifiedTimeStamp.ToUniversalTime();
                                        }
                                    }
                                    else
                                    {
                                        // An unexpected, non-ignored tag aborts the read. The
                                        // catch block rethrows this exception unchanged, so it
                                        // keeps the TagNotFound reason.
                                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), exceptionTag, entityType, "", null, "", null);
                                    }
                                }
                                else
                                {
                                    reader.Read();
                                }
                            }
                            else
                            {
                                // Only the closing tag of the outer element ends the read. Closing
                                // tags of children, and any other nodes, are skipped by the Read
                                // below.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == exceptionTag)
                                {
                                    return;
                                }
                                if (reader.EOF)
                                {
                                    throw new Exception(
                                        "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData reached.");
                                }
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Parse failures, such as a malformed Guid, date or base64 text, or an enum
                    // lookup failure, are wrapped as InvalidCast together with the tag, the raw
                    // value and the last tracked property. An NhXmlReaderException already raised
                    // passes through as it is.
                    if (exception is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), exceptionTag, entityType, currentValue, exception, propertyName, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhClassificationData));

            // The root element name comes from the helper. An empty name raises an error before
            // anything is written.
            var sqlColumnName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(sqlColumnName))
            {
                throw new NhXmlReaderException(this.GetType(), sqlColumnName);
            }
            var stringBuilder = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(stringBuilder))
            {
                // Writes the version declaration and the root element, and delegates the children
                // to ToXml(writer). The result is the whole document as one string.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            var xml = stringBuilder.ToString();
            return (string.IsNullOrWhiteSpace(xml) == false) ? xml : null;
        }

        /// <summary>
        /// Writes only the child elements, so the caller owns the surrounding start and end tags.
        /// BinaryData, CharacteristicValueConfig and ClassificationDataDetails appear only when
        /// present. DataType, PeriodType, CurrentUuid and the three timestamps are always written.
        /// FromXml reads these children in any order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhClassificationData));
            }
            if (this.BinaryData != null)
            {
                writer.WriteStartElement("BinaryData");
                writer.WriteValue(Convert.ToBase64String(this.BinaryData.BinaryData));
                writer.WriteEndElement();
            }
            writer.WriteStartElement("DataType");
            // The enum value is written under the XML name the helper maps it to, which is the
            // name FromXml resolves back through GetEnumMember.
            writer.WriteValue(nameHelper.GetEnumXmlName<ClassificationType>(this.DataType.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("PeriodType");
            writer.WriteValue(nameHelper.GetEnumXmlName<ClassificationPeriod>(this.PeriodType.ToString()));
            writer.WriteEndElement();
            // Goes through the property, so the attached configuration's uuid is written when one
            // is loaded and the fallback Guid otherwise. Only the Guid is emitted, never the
            // nested configuration.
            if (this.CharacteristicValueConfigGuid != null)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                writer.WriteValue(this.CharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }
            if (this.ClassificationDataDetailsObject != null)
            {
                writer.WriteStartElement("ClassificationDataDetails");
                this.ClassificationDataDetailsObject.ToXml(writer, null);
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("StartTimeStamp");
            // The "O" round-trip format keeps the DateTime kind. UTC values end in "Z", which
            // FromXml turns back into UTC, local values carry their offset, and values of
            // unspecified kind have no suffix.
            writer.WriteValue(this.StartTimeStamp.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.WriteStartElement("EndTimeStamp");
            writer.WriteValue(this.EndTimeStamp.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.WriteStartElement("ModifiedTimeStamp");
            writer.WriteValue(this.ModifiedTimeStamp.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        ///     If only gui referencing objects are present, the guids a set to prevent dirty flags.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            // Acts only when the configuration object is not loaded but a Guid is known. In that
            // case it adds a CharacteristicValueConfig child holding the Guid's text, and
            // otherwise leaves typeElement untouched.
            if (this.CharacteristicValueConfig == null)
            {
                if (this.CharacteristicValueConfigGuid != null)
                {
                    typeElement.Add(new XElement("CharacteristicValueConfig", this.CharacteristicValueConfigGuid));
                }
            }
        }

        public virtual bool SaveToStream(Stream stream)
        {
            // The checks short-circuit: a null or unwritable stream, or a missing payload, returns
            // false without calling the helper. Otherwise the helper's own result is returned.
            return (stream != null)
                   && stream.CanWrite
                   && (this.BinaryData != null)
                   && StreamingHelper.ConvertByteArrayToStream(this.BinaryData.BinaryData, stream);
        }

        public virtual void LoadBinaryFromFile(string fileName)
        {
            // A file that does not exist leaves BinaryData as it was and raises no error. Without
            // an injected helper, the existence check and the read each go through a separately
            // created FilesAndFolders.
            if (this.FilesAndFolders.FileExists(fileName))
            {
                // Replaces any existing binary object with a new one, so references to the old
                // object keep the old bytes.
                this.BinaryData = new NhBinaryData {BinaryData = this.FilesAndFolders.ReadAllBytes(fileName)};
            }
        }

        #endregion
    }
}
