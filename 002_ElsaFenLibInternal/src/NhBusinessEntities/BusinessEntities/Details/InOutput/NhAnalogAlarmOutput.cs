/*
 * Holds an analog alarm output setting (an enum output type plus one payload that is either a
 * current or a voltage object) and converts it to and from XML by hand. FromXml(string) positions
 * a reader on the root element and hands it to FromXml(XmlReader). That method walks the children
 * and dispatches on each element name through an XmlNameHelper built for this type, letting nested
 * Current and Voltage elements parse themselves. ToXml() wraps the output of ToXml(XmlWriter) in
 * the root element, so the writer overload emits only the children and a parent can embed it.
 * Equality and hashing use both properties.
 */
#region Using Directives

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/" )]
    [XmlName("AnalogAlarmOutput")]
    public class NhAnalogAlarmOutput : NhBaseEntity, IEquatable<NhAnalogAlarmOutput>
    {
        /// <summary>
        /// FromXml assigns this only when a non-empty OutputType child is present; otherwise the
        /// existing value is kept.
        /// </summary>
        [XmlElement]
        [XmlName("OutputType")]
        public AnalogAlarmOutput OutputType { get; set; }

        /// <summary>
        /// Holds either an NhOutputCurrent or an NhOutputVoltage. ToXml writes nothing for Item
        /// when it is null or of any other type. FromXml replaces it with a new instance for each
        /// Current or Voltage child it meets, so the last such child wins.
        /// </summary>
        [XmlElement("Current", typeof(NhOutputCurrent))]
        [XmlElement("Voltage", typeof(NhOutputVoltage))]
        [XmlName(typeof(NhOutputVoltage), "Voltage")]
        [XmlName(typeof(NhOutputCurrent), "Current")]
        public object Item { get; set; }

        /// <summary>
        /// Two outputs are equal when their output types match and their items are equal by the
        /// item's own Equals; two null items count as equal through the static object.Equals.
        /// </summary>
        public bool Equals(NhAnalogAlarmOutput other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return Equals(other.OutputType, OutputType) && Equals(other.Item, Item);
        }

        /// <summary>
        /// A different type becomes null through 'as' and so compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as NhAnalogAlarmOutput);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (type hash * 397) ^ item hash,
            // with a null item contributing 0. It covers the same two properties as Equals.
            return OutputType.GetHashCode() * 397 ^ (Item != null ? Item.GetHashCode() : 0);
        }

        /// <summary>
        /// Empty or whitespace input leaves the object untouched.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, other non-element nodes and any element named xml in any
                // casing. It stops on the first real element or at end of input, because
                // FromXml(XmlReader) requires the reader to sit on the root element.
                while ((reader.NodeType != XmlNodeType.Element || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this entity's start element. On a normal finish it leaves the
        /// reader on the matching end element, which lets a parent's loop read on past it.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhAnalogAlarmOutput));

            // An empty root such as a self-closing AnalogAlarmOutput tag has no children, so
            // nothing is read and the properties keep their values.
            if ((reader.NodeType != XmlNodeType.Element) || reader.IsEmptyElement)
            {
                return;
            }

            // propertyName, xmlvalue, parameter and parameterType track the field being read so
            // the catch block can report which one failed.
            string propertyName = reader.LocalName;
            string xmlvalue = string.Empty;
            // Only an end element with this root name ends the loop, so end tags of nested
            // children are stepped over.
            string baseName = reader.LocalName;
            string parameter = string.Empty;
            Type parameterType = null;

            try
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Empty child elements are skipped rather than parsed, so an empty
                        // OutputType tag keeps the current value.
                        if (!reader.IsEmptyElement)
                        {

                            propertyName = reader.LocalName;

                            // The helper decides whether the tag maps to Item and which of its
                            // names matched. The nested FromXml returns on the child's end tag,
                            // and the final else branch then reads past it.
                            if (helper.IsProperty("Item", propertyName))
                            {
                                switch (helper.GetPropertyName("Item", propertyName))
                                {
                                    case "Current":
                                        Item = new NhOutputCurrent();
                                        ((NhOutputCurrent)Item).FromXml(reader);
                                        break;
                                    case "Voltage":
                                        Item = new NhOutputVoltage();
                                        ((NhOutputVoltage)Item).FromXml(reader);
                                        break;
                                }
                            }
                            else if (helper.IsProperty("OutputType", propertyName))
                            {
                                parameter = "OutputType";
                                parameterType = typeof(AnalogAlarmOutput);
                                // ReadElementContentAsString consumes the whole element and moves
                                // past its end tag, so the loop continues at the next sibling
                                // without an extra Read.
                                xmlvalue = reader.ReadElementContentAsString();
                                // The helper maps the XML name back to an enum member. ToXml uses
                                // the reverse mapping, so the two must agree for a round trip.
                                OutputType = helper.GetEnumMember<AnalogAlarmOutput>(xmlvalue);
                            }
                            else
                            {
                                // Any unknown non-empty child aborts parsing with TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), baseName, propertyName);
                            }
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == baseName))
                    {
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reader exceptions already carry their context and pass through unchanged.
                // Anything else, such as a failed enum lookup, is wrapped as InvalidCast with the
                // tracked field details.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), baseName, propertyName, xmlvalue, ex, parameter, parameterType);
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhAnalogAlarmOutput));
            string xmlClassName = helper.GetXmlClassname();
            // Without a class name there is no root element to write, so this fails before
            // anything is written.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Writes the XML declaration ahead of the root; FromXml(string) skips past it when
                // reading back.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = sb.ToString();
            // Returns null rather than an empty string if the writer produced nothing.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        /// Writes only the child elements. The caller must already have opened this entity's
        /// element and must close it afterwards.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhAnalogAlarmOutput));

            // OutputType
            writer.WriteStartElement("OutputType");
            // OutputType is always written, even when it holds the enum's default value.
            writer.WriteValue(nameHelper.GetEnumXmlName<AnalogAlarmOutput>(OutputType.ToString()));
            writer.WriteEndElement();

            // Item
            if ((Item is NhOutputCurrent) && (Item != null))
            {
                writer.WriteStartElement("Current");
                ((NhOutputCurrent)Item).ToXml(writer);
                writer.WriteEndElement();
            }
            if ((Item is NhOutputVoltage) && (Item != null))
            {
                writer.WriteStartElement("Voltage");
                ((NhOutputVoltage)Item).ToXml(writer);
                writer.WriteEndElement();
            }
        }

    }
}
