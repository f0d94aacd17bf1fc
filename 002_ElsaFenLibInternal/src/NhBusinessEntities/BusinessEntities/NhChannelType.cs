/*
 * Holds a channel type entity keyed by the inherited CurrentUuid, and reads and writes it as
 * hand-built XML with no help from XmlSerializer. ToXml(writer) writes the child elements in a
 * fixed order, and FromXml(string) skips any declaration before handing off to FromXml(reader).
 * That method matches each child element by name through XmlNameHelper, and a bare text body is
 * read as a reference that still has to be loaded. The filter config is stored only as a Guid
 * reference. FilterConfigGuid returns the attached FilterConfig object's uuid when one is set and
 * the private backing field otherwise. ChannelTypeDetails is a string view over the details
 * object's own XML.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System.Xml;
using System.IO;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Attributes;
using System.Text;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    #region NhChannelType

    /// <summary>
    /// Channels and the FilterConfig object are excluded from XmlSerializer output, so the filter
    /// travels only as its Guid under the element name FilterConfig.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://maker.example/synergia/")]
    public class NhChannelType : NhCurrentUuidEntity, INhNameEntity
    {
        /// <summary>
        /// Adds a Guid-only FilterConfig element only when no FilterConfig object is attached but a
        /// Guid is known; when the object is attached, nothing is added here.
        /// </summary>
        public override void SetGuidOnlyReferences(System.Xml.Linq.XElement typeElement)
        {
            if (this.FilterConfig is null && this.FilterConfigGuid.HasValue)
                typeElement.Add(new System.Xml.Linq.XElement(nameof(FilterConfig), this.FilterConfigGuid));
        }

        #region Constructors

        public NhChannelType()
        { 
            // Starts with an empty list so callers can add channels without a null check.
            Channels = new List<NhChannel>();
        }

        #endregion Constructors

        #region Serialization

        /// <summary>
        /// Each get produces fresh XML from the details object, or null when there is none; a blank
        /// or whitespace set clears the object to null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual string ChannelTypeDetails
        {
            get
            {
                if (this.ChannelTypeDetailsObject is null)
                    return null;
                return this.ChannelTypeDetailsObject.ToXml();
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // A new object is built on every non-blank set, so earlier details are
                    // replaced rather than merged.
                    this.ChannelTypeDetailsObject = new NhChannelTypeDetails();
                    this.ChannelTypeDetailsObject.FromXml(value);
                }
                else
                    this.ChannelTypeDetailsObject = null;
            }
        }

        /// <summary>
        /// Serialized under the element name ChannelTypeDetails, the same name that ToXml(writer)
        /// writes and FromXml(reader) matches.
        /// </summary>
        [XmlElement("ChannelTypeDetails")]
        [XmlName("ChannelTypeDetails")]
        public virtual NhChannelTypeDetails ChannelTypeDetailsObject { get; set; }

        [XmlElement]
        [XmlName("IsDigital")]
        public virtual bool IsDigital { get; set; }

        [XmlElement]
        [XmlName("IsInput")]
        public virtual bool IsInput { get; set; }

        [XmlElement]
        [XmlName("IsPermanent")]
        public virtual bool IsPermanent { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        #endregion

        #region References
        [XmlIgnore]
        public virtual IList<NhChannel> Channels { get; set; }

        [XmlIgnore]
        [XmlName("FilterConfig")]
        public virtual NhFilterConfig FilterConfig { get; set; }

        /// <summary>
        /// Holds the filter Guid while no FilterConfig object is attached.
        /// </summary>
        private Guid? filterConfigGuid;

        [XmlElement(nameof(FilterConfig))]
        public virtual Guid? FilterConfigGuid
        {
            // The attached object wins: if the field holds G1 and FilterConfig.CurrentUuid is G2,
            // the getter returns G2.
            get
            {
                if (this.FilterConfig is not null)
                    return this.FilterConfig.CurrentUuid;

                return this.filterConfigGuid;
            }
            set
            {
                // The field is always updated; the attached object's uuid is overwritten only for
                // a non-null value, so setting null while an object is attached leaves the getter
                // still returning that object's uuid.
                this.filterConfigGuid = value;

                if (this.FilterConfig is not null && value.HasValue)
                    this.FilterConfig.CurrentUuid = value.Value;

            }
        }
        #endregion References

        [XmlElement]
        [XmlName("ChannelGroup")]
        public virtual uint? ChannelGroup { get; set; }

        public virtual void CopyPropertiesFrom(NhChannelType objectCopyFrom)
        {
            // Goes through the string property, so the source details are written to XML and
            // parsed into a new object; the two entities do not share one details instance, and
            // null stays null.
            this.ChannelTypeDetails = objectCopyFrom.ChannelTypeDetails;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.IsDigital = objectCopyFrom.IsDigital;
            this.IsInput = objectCopyFrom.IsInput;
            this.IsPermanent = objectCopyFrom.IsPermanent;
            this.Name = objectCopyFrom.Name;
            // The FilterConfig object is shared by reference, not cloned.
            this.FilterConfig = objectCopyFrom.FilterConfig;
            // Assigns the field directly, bypassing the FilterConfigGuid setter, so the shared
            // FilterConfig object's uuid is left untouched.
            this.filterConfigGuid = objectCopyFrom.filterConfigGuid;
        }

        #region IXmlSerializable
        /// <summary>
        /// Blank input returns without changing anything; otherwise the reader is moved to the
        /// first element not named xml (case-insensitive), and that element is parsed.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;
            using (StringReader sr = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sr);

                // in case xml file starts with xml declaration
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    // Stops at end of input so text without any element cannot loop forever;
                    // FromXml(reader) then sees a non-element node and does nothing.
                    if (reader.EOF)
                        break;

                    reader.Read();
                }
                this.FromXml(reader);
            }
        }
        /// <summary>
        /// Expects the reader on this entity's start element; an empty or non-element node leaves
        /// the object unchanged. xmlPropertyName keeps the outer name so the matching end tag can
        /// end the loop.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhChannelType));

            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                string readContentAsString = string.Empty;
                string xmlPropertyName = reader.LocalName;
                string propertyNameInClass = string.Empty;
                Type typeOfProperty = null;

                try
                {
                    reader.Read();

                    // maybe there is white space without value between element start and {{value}}
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    // Text directly inside the element, e.g. a FilterConfig element holding only a
                    // Guid, marks a reference-only entity: just CurrentUuid is set, and
                    // MustLoadFromDatabase flags that the other properties still have to be
                    // loaded.
                    if (reader.HasValue)
                    {
                        // An NhCurrentUuidEntity reference without other properties
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    // Each child element not on the ignore list is matched by name; an unknown
                    // name throws TagNotFound, and non-element nodes are stepped over.
                    while (!reader.EOF)
                    {

                        if (reader.NodeType == XmlNodeType.Element
                            && !NhBusinessEntitiesXmlNames.NhChannelTypeNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;
                                if (xmlNameHelper.IsProperty(nameof(ChannelTypeDetailsObject), localName))
                                {
                                    this.ChannelTypeDetailsObject = new NhChannelTypeDetails();
                                    // The nested object parses itself, starting from its own start
                                    // element.
                                    this.ChannelTypeDetailsObject.FromXml(reader);
                                }

                                else if (xmlNameHelper.IsProperty(nameof(CurrentUuid), localName))
                                {
                                    // The property name and type are recorded before parsing so
                                    // the catch block can report which value failed to convert.
                                    propertyNameInClass = nameof(CurrentUuid);
                                    typeOfProperty = typeof(Guid);
                                    // ReadElementContentAsString also moves past the end tag, so
                                    // the loop needs no extra Read here.
                                    readContentAsString = reader.ReadElementContentAsString();
                                    this.CurrentUuid = Guid.Parse(readContentAsString);

                                }

                                else if (xmlNameHelper.IsProperty(nameof(FilterConfig), localName))
                                {
                                    // Even a FilterConfig element that holds only a Guid is handed
                                    // to a new object to parse; afterwards FilterConfigGuid
                                    // returns that object's uuid.
                                    this.FilterConfig = new NhFilterConfig();
                                    this.FilterConfig.FromXml(reader);
                                }

                                else if (xmlNameHelper.IsProperty(nameof(IsDigital), localName))
                                {
                                    propertyNameInClass = nameof(IsDigital);
                                    typeOfProperty = typeof(bool);
                                    readContentAsString = reader.ReadElementContentAsString();
                                    // bool.Parse accepts the True and False text that ToXml
                                    // writes, ignoring case.
                                    this.IsDigital = bool.Parse(readContentAsString);

                                }

                                else if (xmlNameHelper.IsProperty(nameof(IsInput), localName))
                                {
                                    propertyNameInClass = nameof(IsInput);
                                    typeOfProperty = typeof(bool);
                                    readContentAsString = reader.ReadElementContentAsString();
                                    this.IsInput = bool.Parse(readContentAsString);

                                }

                                else if (xmlNameHelper.IsProperty(nameof(IsPermanent), localName))
                                {
                                    propertyNameInClass = nameof(IsPermanent);
                                    typeOfProperty = typeof(bool);
                                    readContentAsString = reader.ReadElementContentAsString();
                                    this.IsPermanent = bool.Parse(readContentAsString);

                                }

                                else if (xmlNameHelper.IsProperty(nameof(ChannelGroup), localName))
                                {
                                    propertyNameInClass = nameof(ChannelGroup);
                                    typeOfProperty = typeof(uint);
                                    readContentAsString = reader.ReadElementContentAsString();
                                    // Blank content gives null and "7" gives 7; a negative or
                                    // non-numeric value throws, and the catch wraps that as
                                    // InvalidCast.
                                    this.ChannelGroup = string.IsNullOrWhiteSpace(readContentAsString) ? null : (uint?)uint.Parse(readContentAsString);

                                }

                                else if (xmlNameHelper.IsProperty(nameof(Name), localName))
                                {
                                    propertyNameInClass = nameof(Name);
                                    typeOfProperty = typeof(string);
                                    readContentAsString = reader.ReadElementContentAsString();
                                    this.Name = readContentAsString;

                                }

                                else
                                    throw new NhXmlReaderException(
                                            Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                            GetType(),
                                            xmlPropertyName,
                                            localName);
                            }
                            else // empty element
                            {
                                // An empty child element such as <Name/> is skipped, so the
                                // property keeps whatever value it had before.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only the closing tag of the outer element ends parsing, because
                            // nested end tags are already consumed by the element readers above.
                            if (reader.NodeType == XmlNodeType.EndElement
                                && reader.LocalName == xmlPropertyName)
                            {
                                // the current xml node has closed
                                break;
                            }
                            else if (reader.EOF)
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType reached.");

                            reader.Read();
                        }


                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions, including TagNotFound, are rethrown unchanged; any other
                    // failure, the end-of-file exception included, is wrapped as InvalidCast with
                    // the recorded context.
                    if (ex is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(
                                Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                                GetType(), xmlPropertyName, localName, readContentAsString, ex, propertyNameInClass, typeOfProperty);

                }
            }
        }

        /// <summary>
        /// Wraps the child elements in a root element named by XmlNameHelper, and throws if no
        /// class name is found.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhChannelType));
            string className = xmlNameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(className))
                throw new NhXmlReaderException(this.GetType(), className);

            var sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Writes the XML declaration, which FromXml(string) skips again before parsing.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                {
                    writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
                    this.ToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndDocument();
            }
            var res = sb.ToString();
            return string.IsNullOrWhiteSpace(res) ? null : res;
        }

        /// <summary>
        /// Writes only the child elements, leaving the enclosing element to the caller.
        /// ChannelTypeDetails, FilterConfig and ChannelGroup are omitted when absent, and the rest
        /// are always written.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new Base.XmlNameHelper(typeof(NhChannelType));
            }




            if (this.ChannelTypeDetailsObject != null)
            {
                // register only if the element is not null
                writer.WriteStartElement("ChannelTypeDetails");
                this.ChannelTypeDetailsObject.ToXml(writer);
                writer.WriteEndElement();

            }

            writer.WriteStartElement("CurrentUuid");
            // The default Guid text format is one that Guid.Parse reads back in FromXml.
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            // write as guid-reference only
            if (FilterConfigGuid != null)
            {
                // write the Guid only
                writer.WriteStartElement("FilterConfig");
                // The value comes from the getter, so an attached FilterConfig object's uuid is
                // written in preference to the stored field.
                writer.WriteValue(this.FilterConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }




            writer.WriteStartElement("IsDigital");
            // bool.ToString writes True or False, which bool.Parse accepts on read.
            writer.WriteValue(this.IsDigital.ToString());
            writer.WriteEndElement();




            writer.WriteStartElement("IsInput");
            writer.WriteValue(this.IsInput.ToString());
            writer.WriteEndElement();




            writer.WriteStartElement("IsPermanent");
            writer.WriteValue(this.IsPermanent.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Name");
            // Name is written even when empty.
            writer.WriteValue(this.Name);
            writer.WriteEndElement();

            if (this.ChannelGroup.HasValue)
            {
                writer.WriteStartElement("ChannelGroup");
                // The value is written as decimal text, e.g. 7 becomes "7", which uint.Parse reads
                // back.
                writer.WriteValue(this.ChannelGroup.ToString());
                writer.WriteEndElement();
            }
        }
        #endregion
    }
    #endregion
}
