/*
 * Holds a CurrentUuid and a History string and turns them into and out of XML. The string-based
 * FromXml moves to the first element and hands the reader to the reader-based FromXml. That method
 * either takes bare text as a Guid reference, or walks the child elements and fills the properties
 * whose names match. ToXml writes a declaration and a root element named by XmlNameHelper, then
 * lets the writer-based ToXml add the CurrentUuid and History elements.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Xml;
using System.Text;
using System.IO;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhBearingHistory : NhCurrentUuidEntity
    {

        /// <summary>
        /// Gets or sets the history.
        /// </summary>
        /// <value>
        /// The history.
        /// </value>
        [XmlElement()]
        [XmlName("History")]
        public virtual string History { get; set; }

            /// <summary>
        /// This method copies all properties from the incoming object to the current object.
        /// </summary>
        /// <param name="objectCopyFrom">
        /// The incoming object
        /// </param>
        public virtual void CopyPropertiesFrom(NhBearingHistory objectCopyFrom)
        {
            // Strings cannot be changed, so sharing the History reference does not tie the two
            // objects together.
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.History = objectCopyFrom.History;
        }

        /// <summary>
        /// This method overrides the FromXml method of the base class
        /// </summary>
        /// <param name="xml">The xml as string</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input returns at once and leaves the object unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader strRead = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(strRead);
                // Steps over the declaration and any other non-element node, and also over an
                // element named xml in any letter case. The reader then stops on the root element
                // or at the end of the input.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// This method overrides the FromXml method of the base class
        /// </summary>
        /// <param name="reader">The xml reader. Must set outside the class at the root element of this class.</param>
        public override void FromXml(XmlReader reader)
        {

            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhBearingHistory));
            // If the reader is not on an element, or is on a self-closing one, nothing is read and
            // every property keeps its value.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string usedElementName = reader.LocalName;
                string usedText = string.Empty;
                // Only an end tag with this local name ends the loop below.
                string actualRootName = reader.LocalName;

                string actualElementName = string.Empty;
                Type actualType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
                   
                    // If the first node after whitespace is text, the root holds only a Guid
                    // reference. That text becomes CurrentUuid, MustLoadFromDatabase is set,
                    // History is not touched, and no child elements are read.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                
                        return;
                    }
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhBearingHistoryNames.Ignore(reader.LocalName))
                        {
                            // A self-closing child has no content, so the matching property keeps
                            // its previous value instead of being cleared.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }
                            usedElementName = reader.LocalName;

                            if (nameHelper.IsProperty("CurrentUuid", usedElementName))
                            {
                                actualElementName = "CurrentUuid";
                                actualType = typeof(Guid);

                                // ReadElementContentAsString consumes the whole child, end tag
                                // included, so no extra Read is needed here. usedText keeps the
                                // raw text for the error report if Guid.Parse fails.
                                usedText = reader.ReadElementContentAsString();
                                this.CurrentUuid = Guid.Parse(usedText);
                            }
                            else if (nameHelper.IsProperty("History", usedElementName))
                            {
                                actualElementName = "History";
                                actualType = typeof(string);

                                usedText = reader.ReadElementContentAsString();
                                this.History = usedText;
                            }
                            else
                            {
                                // Any child that is neither ignored nor a known property stops
                                // reading with TagNotFound, and the catch below rethrows it
                                // unchanged.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(),
                                actualRootName, //Root Name
                                usedElementName //used Element Name
                            );
                            }
                        }
                        else
                        {
                            //Exit
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == actualRootName)
                            {
                                return;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingHistory reached.");
                            }
                            // Text, comments, end tags of children and ignored elements are passed
                            // one node at a time. An ignored element is stepped into, not skipped,
                            // so its children go through this same loop.
                            reader.Read();
                        }
                    }
                }
                catch (Exception E)
                {
                    if (E is NhXmlReaderException)
                        throw;
                    // Other failures are wrapped with the last element tried. For example, if
                    // CurrentUuid holds abc, the FormatException is reported as InvalidCast with
                    // usedText abc, element CurrentUuid and type Guid. A failure on the bare-Guid
                    // path reports an empty element name and a null type.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), actualRootName,
                            usedElementName, usedText , E, actualElementName, actualType);
                }

            }
        }

        /// <summary>
        /// write all properties to xml file and return the given xml as string.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhBearingHistory));
            string EntityName = nameHelper.GetXmlClassname();

            // Without an XML class name no root element could be written, so this throws before
            // any output is produced.
            if (string.IsNullOrWhiteSpace(EntityName))
                throw new NhXmlReaderException(this.GetType(), EntityName);

            StringBuilder sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Add processing instructions
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // Add root element
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(writer);

                // End the document
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string result = sb.ToString();

            return (string.IsNullOrWhiteSpace(result)) ? null : result;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhBearingHistory));

            // These element names are fixed strings and do not come from nameHelper. CurrentUuid
            // and History are written every time, in that order.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("History");
            writer.WriteValue(this.History);
            writer.WriteEndElement();

        }

    }
}
