/*
 * Describes which outputs a measurement job writes, linked to a base job by a Guid, and reads and
 * writes that description as XML. FromXml(string) finds the first element and passes the reader to
 * FromXml(XmlReader), which sends each child element to one of five properties by its tag name and
 * accepts the children in any order. ToXml() builds a document whose root is named from the
 * class's XmlName attribute; ToXml(XmlWriter) writes the child elements. Equals and GetHashCode
 * both cover all five properties, so they agree with each other when instances are used in sets or
 * dictionaries.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// Output configurations.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://company.example/synergia/")]
    [XmlName("MeasurementJobOutput")]
    public class NhMeasurementJobOutput : NhBaseEntity, IEquatable <NhMeasurementJobOutput>
    {
        /// <summary>
        /// Identifier of the base job.
        /// </summary>
        [XmlElement]
        [XmlName("BaseUuid")]
        public Guid BaseUuid
        {
            get;
            set;
        }
        
        /// <summary>
        /// Writes Basejob configuration.
        /// </summary>
        [XmlElement]
        [XmlName("JobConfig")]
        public bool JobConfig
        {
            get;
            set;
        }
        
        /// <summary>
        /// Writes timesignal data.
        /// </summary>
        [XmlElement]
        [XmlName("TimeSignals")]
        public bool TimeSignals
        {
            get;
            set;
        }

        /// <summary>
        /// Writes classification data.
        /// </summary>
        [XmlElement]
        [XmlName("Classification", "ClassificationData")]
        public bool Classification
        {
            get;
            set;
        }

        /// <summary>
        /// Write characteristic values.
        /// </summary>
        [XmlElement]
        [XmlName("CharacteristicValues")]
        public bool CharacteristicValues
        {
            get;
            set;
        }

        /// <inheritdoc cref="IEquatable{NhMeasurementJobOutput}.Equals(NhMeasurementJobOutput)"/>
        public bool Equals(NhMeasurementJobOutput other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // All five values must match: the Guid is compared by value and the four flags with
            // ==.
            return BaseUuid.Equals(other.BaseUuid) && JobConfig == other.JobConfig && TimeSignals == other.TimeSignals && CharacteristicValues == other.CharacteristicValues && Classification==other.Classification;
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((NhMeasurementJobOutput) obj);
        }

        /// <inheritdoc cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication by 397 wrap on overflow instead of
            // throwing in a checked build.
            unchecked
            {
                // Each property is folded into the running value. With a Guid hash of h and
                // JobConfig true, the next step gives h*397 ^ 1, because a bool hashes to 1 for
                // true and 0 for false.
                int hashCode = BaseUuid.GetHashCode();
                hashCode = (hashCode * 397) ^ JobConfig.GetHashCode();
                hashCode = (hashCode * 397) ^ TimeSignals.GetHashCode();
                hashCode = (hashCode * 397) ^ CharacteristicValues.GetHashCode();
                hashCode = (hashCode * 397) ^ Classification.GetHashCode();
                return hashCode;
            }
        }

        /// <inheritdoc cref="NhBaseEntity.FromXml(string)"/>
        public override void FromXml(string xml)
        {
            // Blank input returns at once and leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
    
            using (StringReader sreader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sreader);
                // Skips the nodes before the first element that is not named "xml" in any casing;
                // the reader starts on no node, so this always reads at least once.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                    {
                        break;
                    }
                    reader.Read();
                }
                // At the end of input the reader is on no element, so this call returns without
                // changing anything.
                FromXml(reader);
            }
        }

        /// <inheritdoc cref="NhBaseEntity.FromXml(XmlReader)"/>
        public override void FromXml(XmlReader reader)
        {
            // Child tags are matched through this helper, which reads the type's XmlName
            // attributes.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasurementJobOutput));
            // Only a non-empty start element is processed; a self-closing <MeasurementJobOutput/>
            // leaves all five properties as they were.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // currentTag, elementContent, element and currentType track what is being parsed,
                // so that a failure can be reported with context; localName holds the entity's own
                // tag.
                string currentTag = reader.LocalName;
                string elementContent = string.Empty;
                var localName = reader.LocalName;
                var element = string.Empty;
                Type currentType = null;
                try
                {
                    // Move from the start element
                    reader.Read();
                    // Remove all whitespaces and move to the text.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // If the input ends without the entity's closing tag, the loop ends and the
                    // method returns with whatever it has read so far.
                    while (!reader.EOF)
                    {
                        // Find start elements.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentTag = reader.LocalName;
                                if(nameHelper.IsProperty("BaseUuid", currentTag))
                                {
                                    element = "BaseUuid";
                                    currentType = typeof(Guid);
                
                                    // Consumes the whole child element, end tag included, and
                                    // leaves the reader on the next sibling node.
                                    elementContent = reader.ReadElementContentAsString();
                                    // Guid.Parse reads the hyphenated form that ToXml writes, as
                                    // well as the other standard Guid formats; any other text
                                    // throws FormatException and is reported as InvalidCast for
                                    // BaseUuid.
                                    BaseUuid = Guid.Parse(elementContent );
                                }
                                else if(nameHelper.IsProperty("JobConfig", currentTag))
                                {
                                    element = "JobConfig";
                                    currentType = typeof(bool);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    // "True", "FALSE" and " true " all parse; "yes" or "1" throws
                                    // and becomes an InvalidCast error that names JobConfig.
                                    JobConfig = bool.Parse(elementContent );
                                }
                                else if(nameHelper.IsProperty("TimeSignals", currentTag))
                                {
                                    element = "TimeSignals";
                                    currentType = typeof(bool);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    TimeSignals = bool.Parse(elementContent );
                                }
                                else if(nameHelper.IsProperty("Classification", currentTag))
                                {
                                    element = "Classification";
                                    currentType = typeof(bool);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    Classification = bool.Parse(elementContent );
                                }
                                else if(nameHelper.IsProperty("CharacteristicValues", currentTag))
                                {
                                    element = "CharacteristicValues";
                                    currentType = typeof(bool);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    CharacteristicValues = bool.Parse(elementContent );
                                }
                                else
                                {
                                    // An unknown non-empty child stops the read with TagNotFound;
                                    // properties that were parsed before it keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), localName, currentTag);
                                }
                            }
                            else
                            {
                                // An empty child such as <TimeSignals/> is skipped, and the
                                // property keeps its earlier value.
                                reader.Read();
                            }
                            continue;
                        }
                        // Child end tags have already been consumed by ReadElementContentAsString,
                        // so an end element reached here with the saved name is the entity's own.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == localName)
                        {
                           // Returns with the reader on the closing tag; the caller has to move
                           // past it.
                           return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " +
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput reached.");
                        }
                        // Moves past text, comments and any other nodes that are not child
                        // elements.
                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // TagNotFound and other reader exceptions are rethrown unchanged.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Other failures are wrapped with the entity type, the tag, the raw text, the
                    // property name and the target type; for example, the content "maybe" in
                    // TimeSignals reports the element TimeSignals with type bool.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), localName, currentTag, elementContent, e,element , currentType);
                }
            }
        }

        /// <inheritdoc cref="NhBaseEntity.ToXml()"/>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhMeasurementJobOutput));
            var className = helper.GetXmlClassname();
            // Without a class name from XmlName no root element can be written, so the method
            // throws before building any output.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }
            var stringBuilder = new StringBuilder();
            string strXML;
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                // Writes only the child elements between the root's start tag and end tag, so the
                // same overload can also nest this entity inside another element.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Taken after disposal has flushed the writer into the builder.
            strXML = stringBuilder.ToString();
            return string.IsNullOrWhiteSpace(strXML) ? null : strXML;
        }

        /// <inheritdoc cref="NhBaseEntity.ToXml(XmlWriter, XmlNameHelper)"/>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper=null)
        {
            if (nameHelper == null)
            {
                nameHelper= new XmlNameHelper(typeof(NhMeasurementJobOutput));
            }
            // The children are written in a fixed order with fixed names, while FromXml accepts
            // them in any order.
            writer.WriteStartElement("BaseUuid");
            // Guid.ToString() gives the hyphenated "D" form, which Guid.Parse reads back.
            writer.WriteValue(BaseUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("JobConfig");
            // The bool text "True" or "False" round-trips through bool.Parse, and the same holds
            // for the three flags that follow.
            writer.WriteValue(JobConfig.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("TimeSignals");
            writer.WriteValue(TimeSignals.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Classification");
            writer.WriteValue(Classification.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("CharacteristicValues");
            writer.WriteValue(CharacteristicValues.ToString());
            writer.WriteEndElement();
        }
    }
}
