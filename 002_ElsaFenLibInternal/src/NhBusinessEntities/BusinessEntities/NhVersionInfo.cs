/*
 * Stores a named version value with an optional comment, identified by the inherited CurrentUuid,
 * and converts it to and from XML. FromXml(string) places a reader on the first element and passes
 * it to FromXml(XmlReader). That method either takes the element's text as a bare GUID reference,
 * or reads the Comment, CurrentUuid, Name and Value children. ToXml() opens the class element and
 * lets ToXml(XmlWriter, ...) write those four children. Equality and hashing are inherited and use
 * only CurrentUuid and CurrentId, so Name, Value and Comment never affect them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;


namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// NhVersionInfo entity class for mapping with NHibernate
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE)]
    public class NhVersionInfo : NhCurrentUuidEntity, IWebSvcExchangeType
    {
        #region properties for fluent hbm mapping

        /// <summary>
        ///  Map for Name
        /// </summary>
        [XmlElement("Name")]
        [XmlName("Name")]
        public string Name { get; set; }

        /// <summary>
        ///  Map for Value
        /// </summary>
        [XmlElement("Value")]
        [XmlName("Value")]
        public string Value { get; set; }

        /// <summary>
        ///  Map for Comment
        /// </summary>
        [XmlElement("Comment")]
        [XmlName("Comment")]
        public string Comment { get; set; }

        #endregion

        #region IExchangeType implementation
        /// <summary>
        /// From the given xml string the entity properties are filled
        /// </summary>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input returns without touching any property.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                // Reads past the declaration, any other leading non-element node, and any element
                // named xml in any case, so parsing starts on the entity's start tag.
                XmlReader xmlReader = XmlReader.Create(stringReader);
                //move to correct element
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// From the given xml string the entity properties are filled
        /// </summary>
        /// <exception cref="NhXmlReaderException"></exception>
        public override void FromXml(XmlReader reader)
        {
            // Expects the reader on the entity's start tag; on any other node, or on an empty
            // element, nothing changes. The helper is created per call, so its name cache lasts
            // only for this parse.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof (NhVersionInfo));
            //<NhVersionInfo>
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string readedTag = reader.LocalName;
                string readedValue = string.Empty;

                // Used to recognise the matching end tag and to name the element in exceptions.
                string fromTag = reader.LocalName; //name of the current tag, this is opened
                string tagName = string.Empty; //name for exceptions
                Type tagValueType = null; //value type for exceptions

                try
                {
                    // Moves past the start tag and any whitespace to the first content node.
                    reader.Read();
                    //white space must skip
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // If the element holds text instead of child elements, that text is taken as a
                    // reference. CurrentUuid is parsed from it and MustLoadFromDatabase is set.
                    // The method then returns without reading further or consuming the end tag. A
                    // text that is not a GUID raises an error, which is rewrapped below with an
                    // empty tag name and a null type.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    //block of while with all encapsulated tags
                    while (!reader.EOF)
                    {
                        // Elements accepted by the NhVersionInfoNames.Ignore check are not matched
                        // here; they fall to the last branch and are stepped over node by node.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhVersionInfoNames.Ignore(reader.LocalName))
                        {
                            if (reader.IsEmptyElement)
                            {
                                // An empty child such as <Comment/> is skipped, and its property
                                // keeps its current value.
                                reader.Read();
                                continue;
                            }

                            readedTag = reader.LocalName;

                            // Tags are matched case-insensitively against each property's XmlName
                            // names and may appear in any order.
                            if (nameHelper.IsProperty("Comment", readedTag))
                            {
                                tagName = "Comment";
                                tagValueType = typeof(string);
                                // ReadElementContentAsString also consumes the end tag, so no
                                // further Read is needed.
                                readedValue = reader.ReadElementContentAsString();
                                Comment = readedValue;
                            }
                            else if (nameHelper.IsProperty("CurrentUuid", readedTag))
                            {
                                tagName = "CurrentUuid";
                                tagValueType = typeof(System.Guid);
                                readedValue = reader.ReadElementContentAsString();
                                // Text that Guid.Parse cannot read throws, and the error is
                                // rewrapped below as InvalidCast naming CurrentUuid and Guid.
                                CurrentUuid = Guid.Parse(readedValue);
                            }
                            else if (nameHelper.IsProperty("Name", readedTag))
                            {
                                tagName = "Name";
                                tagValueType = typeof(string);
                                readedValue = reader.ReadElementContentAsString();
                                Name = readedValue;
                            }
                            else if (nameHelper.IsProperty("Value", readedTag))
                            {
                                tagName = "Value";
                                tagValueType = typeof(string);
                                readedValue = reader.ReadElementContentAsString();
                                Value = readedValue;
                            }
                            else
                            {
                                // A child element that maps to none of the four properties aborts
                                // the read.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                    GetType(), fromTag, readedTag, "", null, "", null);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromTag)
                        {
                            // Ends on the entity's own closing tag, leaving the reader positioned
                            // on it.
                            break;
                        }
                        else
                        {
                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhVersionInfo reached.");
                            }

                            // Text, comments and other end tags are passed one node at a time.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NhXmlReaderException)
                    {
                        // Reader exceptions such as TagNotFound are rethrown unchanged.
                        throw;
                    }

                    // Other errors are wrapped with the last tag, its raw text, and the expected
                    // property name and type of the most recently matched child.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), fromTag, readedTag,
                        readedValue, ex, tagName, tagValueType);
                }
            }
        }

        /// <summary>
        /// From the entity properties an xml is generated
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhVersionInfo));

            // The root name is the first class name that XmlNameAttribute lists for NhVersionInfo;
            // if there is none, the method throws before writing.
            string xmlClassname = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(GetType(), xmlClassname);
            }

            StringBuilder xmlString = new StringBuilder();

            using (XmlWriter xmlWriter = XmlWriter.Create(xmlString))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // Passing null makes the inner ToXml create its own helper.
                ToXml(xmlWriter, null);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string resultXml = xmlString.ToString();

            if (string.IsNullOrWhiteSpace(resultXml))
            {
                return null;
            }

            return resultXml;
        }

        /// <summary>
        /// From the entity properties an xml is generated
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhVersionInfo));
            }

            // Writes the four children in a fixed order. FromXml accepts them in any order and
            // under any of their XmlName names, so these literal names must stay among those
            // names. CurrentId is not written, so an object read back from this output gets only
            // the GUID.
            writer.WriteStartElement( "Comment");
            writer.WriteValue(Comment);
            writer.WriteEndElement();
            writer.WriteStartElement( "CurrentUuid");
            // The GUID is written in the default hyphenated form of Guid.ToString, which
            // Guid.Parse reads back.
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement( "Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();
            writer.WriteStartElement( "Value");
            writer.WriteValue(Value);
            writer.WriteEndElement();
        }

        #endregion
    }
}
