/*
 * Defines an event trigger entity: a list of event types plus an optional limit, with value
 * equality and hand-written XML reading and writing. FromXml(string) skips ahead to the first
 * element and hands the reader to FromXml(XmlReader). That method walks the children until the
 * closing tag of the element it started on. It delegates a Limit element to NhLimit.FromXml and
 * gathers repeated EventType elements into a list. ToXml() wraps the output of ToXml(XmlWriter) in
 * a declaration and a root element. XmlNameHelper maps property and enum names to and from their
 * XML names in both directions.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
    /// <summary>
    /// The class name for the root element comes from XmlNameHelper in ToXml(). When reading, the
    /// name of whatever element the reader stands on is accepted as the root.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("EventTrigger")]
    public class NhEventTrigger : NhBaseEntity, IEquatable<NhEventTrigger>
    {

        /// <summary>
        /// A nested entity. It is read by handing the reader to NhLimit.FromXml, and written as a
        /// Limit element that wraps the children NhLimit writes.
        /// </summary>
        [XmlElement]
        [XmlName("Limit")]
        public NhLimit Limit { get; set; }

        /// <summary>
        /// Each event is its own repeated EventType element. The array is null rather than empty
        /// when no events were read.
        /// </summary>
        [XmlElement]
        [XmlName("EventType")]
        public NhEventTriggerEvent[] EventType { get; set; }

        #region IEquatable

        /// <summary>
        ///     Checks if two NhEventTrigger are equal. 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(NhEventTrigger other)
        {
           if (other == null)
           {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Arrays are compared by content and order. Two null arrays are equal through ==, but
            // a null array never equals a non-null one. The static Equals handles a null Limit on
            // either side before calling NhLimit's own Equals.
            return (EventType == other.EventType ||
                    EventType != null && other.EventType != null && EventType.SequenceEqual(other.EventType)) &&
                   Equals(Limit, other.Limit);
        }


        /// <summary>
        ///     Overrides the Equals method for the class NhEventTrigger.
        /// </summary>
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

            // Requires the exact runtime type, so an instance of a derived class never equals a
            // plain NhEventTrigger.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhEventTrigger)obj);
        }


        /// <summary>
        ///     Get the hash code of the instance.
        /// </summary>
        /// <returns>The calculated hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The array hash is taken over the events in order, so triggers that Equals calls
                // equal hash alike even when their arrays are separate instances.
                return ((Limit != null ? Limit.GetHashCode() : 0) * 397) ^ (EventType != null ? EventType.Aggregate(17, (h, e) => h * 31 + e.GetHashCode()) : 0);
                
            }
        }


        #endregion


        /// <summary>
        ///     Create an instance of the class from a given xml string
        /// </summary>
        /// <param name="xml">
        ///     The xml string
        /// </param>
        public override void FromXml(string xml)
        {
            // Null or whitespace input returns at once and leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new System.IO.StringReader(xml))
            {
                var xml_reader = XmlReader.Create(reader);

                // Passes over the declaration, whitespace, comments and any element named xml in
                // any letter case. If no other element exists the reader ends at EOF, where
                // NodeType is not Element, and the reader overload does nothing.
                while ((xml_reader.NodeType != XmlNodeType.Element || xml_reader.LocalName.ToLower() == "xml") &&
                       !xml_reader.EOF)
                {
                    xml_reader.Read();
                }

                FromXml(xml_reader);
            }
        }

        /// <summary>
        ///     Create the derived class instance from a given xml reader
        ///     This function gets called with the cursor at the correct position
        /// </summary>
        /// <param name="reader">
        ///     The instance of the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhEventTrigger));

            // Acts only when positioned on a non-empty element. Otherwise it returns without
            // moving the reader or changing any property.
            if (reader.NodeType == XmlNodeType.Element)
            {
                if (!reader.IsEmptyElement)
                {
                    var member = reader.LocalName;
                    var value = string.Empty;

                    // The name of the opening tag marks where parsing stops. A nested end tag such
                    // as the one closing Limit has a different name, so the loop steps past it.
                    var fromXmlClassName = reader.LocalName;
                    var fromXmlMemberName = string.Empty;
                    Type fromXmlCastType = null;

                    try
                    {
                        reader.Read();

                        while (reader.NodeType == XmlNodeType.Whitespace)
                        {
                            reader.Read();
                        }

                        // Events are collected here first and copied into EventType only once the
                        // closing tag is reached.
                        var eventType = new System.Collections.Generic.List<NhEventTriggerEvent>();

                        while (!reader.EOF)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (!reader.IsEmptyElement)
                                {
                                    member = reader.LocalName;

                                    if (xmlHelper.IsProperty("Limit", member))
                                    {
                                        Limit = new NhLimit();
                                        // NhLimit.FromXml stops on the Limit end tag. The outer
                                        // loop then sees that EndElement, finds it does not match
                                        // its own name, and reads past it.
                                        Limit.FromXml(reader);
                                    }
                                    else if (xmlHelper.IsProperty("EventType", member))
                                    {
                                        fromXmlMemberName = "EventType";
                                        fromXmlCastType = typeof(NhEventTriggerEvent);
                                        // ReadElementContentAsString leaves the reader after the
                                        // end tag, so no extra Read is needed here. The helper
                                        // turns the text into the enum member.
                                        value = reader.ReadElementContentAsString();
                                        eventType.Add(xmlHelper.GetEnumMember<NhEventTriggerEvent>(value));
                                    }
                                    else
                                    {
                                        // An unknown child element aborts the parse. This
                                        // exception passes through the catch below unchanged.
                                        throw new NhXmlReaderException(Basics.Enumerations
                                                .NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                            fromXmlClassName, member);
                                    }
                                }
                                else
                                {
                                    // Empty child elements are skipped. A self-closing Limit tag
                                    // leaves Limit unchanged, and a self-closing EventType tag
                                    // adds no event.
                                    reader.Read();
                                }
                            }
                            else
                            {
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromXmlClassName)
                                {
                                    // Two EventType children give an array of length two in
                                    // document order. With none, EventType becomes null, and ToXml
                                    // then writes no EventType elements.
                                    EventType = eventType.Count > 0 ? eventType.ToArray() : null;
                                    return;
                                }

                                if (reader.EOF)
                                {
                                    throw new Exception($"End of File in from xml method of {GetType().FullName} reached.");
                                }

                                reader.Read();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (e is NhXmlReaderException)
                        {
                            throw;
                        }

                        // Other failures, such as a parse error or an enum name the helper
                        // rejects, are wrapped as InvalidCast. The wrapper carries the element,
                        // the last text read, the member and the target type.
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                            GetType(), fromXmlClassName, member, value, e, fromXmlMemberName, fromXmlCastType);
                    }
                }
            }
        }

        /// <summary>
        ///     Create an xml string of the instance.
        /// </summary>
        /// <returns>
        ///     The xml string
        /// </returns>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhEventTrigger));
            var className = xmlHelper.GetXmlClassname();

            // Without a class name there is no root element to write, so this throws instead.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var builder = new System.Text.StringBuilder();

            using (var xml_writer = XmlWriter.Create(builder))
            {
                // The document starts with an XML declaration, followed by a root element named by
                // the helper. The children come from the writer overload.
                xml_writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xml_writer.WriteStartElement(xmlHelper.GetXmlClassname());

                ToXml(xml_writer);

                xml_writer.WriteEndElement();
                xml_writer.WriteEndDocument();
            }

            var xmlString = builder.ToString();

            // Returns null rather than an empty string when the builder produced nothing.
            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        /// <summary>
        ///     Fill the given xml writer with data from the instance
        /// </summary>
        /// <param name="writer">
        ///     The xml writer (already opened with a docuememnt start, a start-element and an attribute (xmlns=""))
        /// </param>
        /// <param name="nameHelper">
        ///     The corresponding nameHelper. Is null if this is the LibInternal project.
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhEventTrigger));
            }
            // Events are written before Limit. The reader accepts the children in any order.
            if(EventType != null)
            {
                foreach(var e in EventType)
                {
                    writer.WriteStartElement("EventType");
                    // Writes the helper's XML name for the enum member, which is the form
                    // GetEnumMember turns back into a member when reading.
                    writer.WriteValue(nameHelper.GetEnumXmlName<NhEventTriggerEvent>(e.ToString()));
                    writer.WriteEndElement();
                }
            }
            
            if(Limit != null)
            {
                writer.WriteStartElement("Limit");
                // NhLimit.ToXml(writer) writes only its children, so the Limit wrapper element is
                // opened and closed here.
                Limit.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
