/*
 * Links one characteristic value entry to one measurement data entry and converts that link to and
 * from XML by hand. Each side is held as a loaded object or, while the object is null, as a bare
 * Guid in a private field; the Guid properties read through to a loaded object and otherwise fall
 * back to the field. ToXml writes both sides only as Guid text next to CurrentUuid. FromXml reads
 * each side through the linked type's own FromXml, which turns bare Guid text into an object
 * marked MustLoadFromDatabase. CopyPropertiesFrom copies the objects and the raw fields onto an
 * existing instance.
 */
using System;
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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhCharacteristicValueDataMeasurementDataMap : NhCurrentUuidEntity, IWebSvcExchangeType
    {
        /// <summary>
        /// Consulted only while the matching object is null; the Guid properties below return the
        /// object's CurrentUuid once one is attached.
        /// </summary>
        private Guid? characteristicValueDataGuid;
        private Guid? measurementDataGuid;

        /// <summary>
        /// Appends an element for each side whose object is not loaded. There is no HasValue check,
        /// so a side with neither object nor Guid still adds an element, and that element is empty
        /// because XElement treats null content as no content.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (CharacteristicValueData == null) { typeElement.Add(new XElement("CharacteristicValueData", CharacteristicValueDataGuid)); }
            if (MeasurementData == null) { typeElement.Add(new XElement("MeasurementData", MeasurementDataGuid)); }
        }

        #region constructors, destructors

        public NhCharacteristicValueDataMeasurementDataMap() { }

        #endregion constructors, destructors

        #region Child elements

        [XmlIgnore]
        [XmlName("CharacteristicValueData")]
        public virtual NhCharacteristicValueData CharacteristicValueData { get; set; }

        [XmlIgnore]
        [XmlName("MeasurementData")]
        public virtual NhMeasurementData MeasurementData { get; set; }

        #endregion Child elements

        #region Child references

        /// <summary>
        /// Returns the linked entry's CurrentUuid when one is attached, else the stored field.
        /// Setting always stores the field and, if an entry is attached and the value is non-null,
        /// also rewrites that entry's CurrentUuid; MeasurementDataGuid follows the same rule.
        /// </summary>
        [XmlElement("CharacteristicValueData")]
        public virtual Guid? CharacteristicValueDataGuid
        {
            get => CharacteristicValueData is null ? characteristicValueDataGuid : CharacteristicValueData.CurrentUuid;
            set
            {
                characteristicValueDataGuid = value;
                if (CharacteristicValueData != null && value.HasValue) { CharacteristicValueData.CurrentUuid = value.Value; }
            }
        }

        [XmlElement("MeasurementData")]
        public virtual Guid? MeasurementDataGuid
        {
            get => MeasurementData is null ? measurementDataGuid : MeasurementData.CurrentUuid;
            set
            {
                measurementDataGuid = value;
                if (MeasurementData != null && value.HasValue) { MeasurementData.CurrentUuid = value.Value; }
            }
        }

        #endregion Child references

        /// <summary>
        /// Shares both linked objects by reference and assigns the private Guid fields directly, so
        /// the copy does not change any linked object's CurrentUuid.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhCharacteristicValueDataMeasurementDataMap objectCopyFrom)
        {
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.CharacteristicValueData = objectCopyFrom.CharacteristicValueData;
            this.MeasurementData = objectCopyFrom.MeasurementData;
            this.characteristicValueDataGuid = objectCopyFrom.characteristicValueDataGuid;
            this.measurementDataGuid = objectCopyFrom.measurementDataGuid;
        }

        /// <summary>
        /// Does nothing for null or whitespace input; otherwise moves the reader to the first
        /// element past the declaration and delegates to the reader overload.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) { return; }

            using (StringReader stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF) { break; }
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Uses the same reading scheme as the value entity. Text straight after the start tag is a
        /// bare Guid reference, which sets CurrentUuid and MustLoadFromDatabase. Otherwise child
        /// elements are dispatched by name until this element's end tag. Unknown names throw
        /// TagNotFound, and any other failure is wrapped as InvalidCast with the property, text and
        /// type last recorded.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueDataMeasurementDataMap));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string responsibleXmlPropertyName = reader.LocalName;
                string value = string.Empty;
                string className = reader.LocalName;
                string msgPropertyName = string.Empty;
                Type castType = null;
                try
                {
                    // Steps past the start tag and formatting whitespace, so the next node is
                    // either Guid text or the first child element.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        while (!reader.EOF)
                        {
                            // Ignored names and non-element nodes go to the else branch, which
                            // reads past them.
                            if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhCharacteristicValueDataMeasurementDataMapNames.Ignore(reader.LocalName))
                            {
                                if (!reader.IsEmptyElement)
                                {
                                    responsibleXmlPropertyName = reader.LocalName;
                                    if (nameHelper.IsProperty("CharacteristicValueData", responsibleXmlPropertyName))
                                    {
                                        this.CharacteristicValueData = new NhCharacteristicValueData();
                                        // The nested call receives the link element; its text is a
                                        // Guid, as ToXml writes, so the new entry holds only that
                                        // Guid and is marked for loading.
                                        this.CharacteristicValueData.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CurrentUuid", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "CurrentUuid";
                                        castType = typeof(Guid);
                                        // Reading the element content also moves past its end tag,
                                        // so the loop resumes on the next sibling.
                                        value = reader.ReadElementContentAsString();
                                        this.CurrentUuid = Guid.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("MeasurementData", responsibleXmlPropertyName))
                                    {
                                        this.MeasurementData = new NhMeasurementData();
                                        this.MeasurementData.FromXml(reader);
                                    }
                                    else
                                    {
                                        // The catch rethrows this unchanged rather than wrapping
                                        // it as InvalidCast.
                                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), className, responsibleXmlPropertyName, "", null, "", null);
                                    }
                                }
                                else { reader.Read(); }
                            }
                            else
                            {
                                // Reading ends at this element's own end tag; reaching end of file
                                // first throws a plain exception, which the catch wraps.
                                if (!(reader.NodeType == XmlNodeType.EndElement && reader.LocalName == className))
                                {
                                    if (!reader.EOF) { reader.Read(); }
                                    else { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueDataMeasurementDataMap reached."); }
                                }
                                else { break; }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NhXmlReaderException) { throw; }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), className, responsibleXmlPropertyName, value, ex, msgPropertyName, castType);
                }
            }
        }

        /// <summary>
        /// Builds the full document: the declaration, then a root element named by the helper
        /// around the body; an empty class name throws before writing starts.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueDataMeasurementDataMap));
            string xmlClassname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassname)) { throw new NhXmlReaderException(this.GetType(), xmlClassname); }

            StringBuilder stringBuilder = new StringBuilder();

            string result;
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");

                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(xmlWriter);

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }

            result = stringBuilder.ToString();
            if (string.IsNullOrWhiteSpace(result)) { return null; }
            return result;
        }

        /// <summary>
        /// Writes only the body elements and leaves the enclosing element to the caller. A side is
        /// left out when its Guid property has no value, and that side then stays unset after
        /// FromXml.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueDataMeasurementDataMap)); }

            // Uses the Guid property, so a loaded entry contributes its CurrentUuid and an
            // unloaded one its stored Guid.
            if (this.CharacteristicValueDataGuid.HasValue)
            {
                writer.WriteStartElement("CharacteristicValueData");
                writer.WriteValue(this.CharacteristicValueDataGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            if (this.MeasurementDataGuid.HasValue)
            {
                writer.WriteStartElement("MeasurementData");
                writer.WriteValue(this.MeasurementDataGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }
    }
}
