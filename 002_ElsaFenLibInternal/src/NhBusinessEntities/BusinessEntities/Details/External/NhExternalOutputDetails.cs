/*
 * Maps one automatic data-output configuration to and from XML and compares such configurations by
 * value. The configuration is an update interval, an optional output type, and one
 * interface-specific settings object held in Item. ToXml() writes the root element and then calls
 * ToXml(XmlWriter) for the children. FromXml(String) moves the reader to the first real element
 * and hands it to FromXml(XmlReader), which dispatches each child element by name. Nested output
 * objects read and write their own subtrees through their FromXml and ToXml methods. XmlNameHelper
 * maps the XML names to property and enum names in both directions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// Settings for automatically send data
    /// </summary>
    /// <seealso cref="NhBaseEntity" />
    /// <seealso cref="IEquatable{T}" />
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ExternalOutputDetails")]
    public class NhExternalOutputDetails
        : NhBaseEntity, IEquatable<NhExternalOutputDetails>
    {
        #region Properties

        /// <summary>
        /// Details for the used interface
        /// </summary>
        [XmlElement("Email", typeof(NhEmailOutput))]
        [XmlElement("MQTT", typeof(NhMqttOutput))]
        [XmlElement("Mitsubishi", typeof(NhMitsubishiOutputType))]
        [XmlElement("OPCUA", typeof(NhOpcUaOutput))]
        [XmlElement("GarritixCloud", typeof(NhGarritixCloudOutput))]
        [XmlName(typeof(NhEmailOutput), "Email")]
        [XmlName(typeof(NhMqttOutput), "MQTT")]
        [XmlName(typeof(NhMitsubishiOutputType), "Mitsubishi")]
        [XmlName(typeof(NhOpcUaOutput), "OPCUA")]
        [XmlName(typeof(NhGarritixCloudOutput), "GarritixCloud")]
        public Object Item
        {
            // Holds at most one interface settings object, typed as Object so it can take any of
            // the attribute types. Equals and GetHashCode rely on that object's own Equals and
            // GetHashCode.
            get;
            set;
        }


        /// <summary>
        /// Interval of data updates in ms
        /// </summary>
        [XmlElement]
        [XmlName("UpdateInterval")]  
        public Single UpdateInterval
        {
            // Written and parsed with the invariant culture, so the XML always uses a dot as the
            // decimal separator, whatever the machine's culture.
            get;
            set;
        }

        /// <summary>
        /// Output type
        /// </summary>
        [XmlElement]
        [XmlName("OutputType")]
        public OutputType? OutputType
        {
            // Nullable so that an absent setting can be told apart from a real enum value. The
            // element is written only when a value is set.
            get;
            set;
        }

        #endregion


        #region Equals & Hashcode

        public override Boolean Equals(Object obj)
        {
            // A null argument is never equal, and an argument of another type becomes null through
            // the cast below, so it is unequal too.
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return Equals(obj as NhExternalOutputDetails);
        }

        
        public Boolean Equals(NhExternalOutputDetails other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Object.Equals allows null on either side, so two entries with null OutputType or
            // null Item count as equal. The boxed Single comparison uses Single.Equals, which
            // treats two NaN intervals as equal.
            return Object.Equals(other.UpdateInterval, this.UpdateInterval)
                    && Object.Equals(other.OutputType, this.OutputType)
                    && Object.Equals(other.Item, this.Item);
        }

        public override Int32 GetHashCode()
        {
            // Combines the three fields Equals compares, in the pattern h + ((h * 397) ^ next),
            // with 0 standing in for null. Example: with OutputType null, UpdateInterval 0f (hash
            // 0) and Item null, each step gives 0, so the result is 0. Objects that are equal
            // under Equals produce the same hash, provided the Item types keep their own Equals
            // and GetHashCode consistent.
            var hashCode = this.OutputType != null ? this.OutputType.GetHashCode() : 0;
            var outputAndIntervalHash = hashCode + ((hashCode * 397) ^ this.UpdateInterval.GetHashCode());
            return outputAndIntervalHash + ((outputAndIntervalHash * 397) ^ (this.Item != null ? this.Item.GetHashCode() : 0));
        }

      #endregion
        #region class Methods

        /// <summary>
        /// Set the value from xml
        /// </summary>
        /// <param name="xml">The XML.</param>
        public override void FromXml(String xml)
        {
            // Null, empty or whitespace input leaves every property unchanged.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var textReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(textReader);

                // Skips the declaration, whitespace and comments until it reaches an element whose
                // name is not "xml" in any letter case. If no such element exists, the loop stops
                // at EOF, and FromXml(reader) then does nothing, because the reader is not on an
                // element.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                        break;
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Set the value from xml
        /// </summary>
        /// <param name="reader">The XML.</param>
        public override void FromXml(XmlReader reader)
        {
            // Expects the reader on the start tag of this entity. A self-closing root such as
            // <ExternalOutputDetails/> is skipped and leaves all properties as they were.
            var root = new XmlNameHelper(typeof(NhExternalOutputDetails));

            if (reader.NodeType == XmlNodeType.Element
                    && reader.IsEmptyElement == false)
            {
                var value        = String.Empty;
                var name         = reader.LocalName;
                // Stores the root name so that the loop below returns only at this entity's own
                // end tag.
                var eleName      = reader.LocalName;
                var propertyName = string.Empty;
                Type expectedType = null;

                try
                {
                    // Steps off the root start tag and over any leading whitespace, so the loop
                    // begins on the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.IsEmptyElement == false)
                            {
                                name = reader.LocalName;

                                // The name helper decides which property an element belongs to, so
                                // the order of the children in the XML does not matter. Properties
                                // with no element keep their current values.
                                if (root.IsProperty("OutputType", name))
                                {
                                    propertyName = "OutputType";
                                    expectedType = typeof(OutputType);

                                    // ReadElementContentAsString consumes the whole element, end
                                    // tag included, so the loop continues on the next sibling
                                    // without an extra Read.
                                    value = reader.ReadElementContentAsString();
                                    // Blank content sets OutputType to null. Any other text is
                                    // mapped to an enum member through the name helper.
                                    this.OutputType = !String.IsNullOrWhiteSpace(value) ? (OutputType?)root.GetEnumMember<OutputType>(value) : null;
                                }
                                else if (root.IsProperty("Item", name))
                                {
                                    // The case labels are the names given by the XmlName
                                    // attributes on Item, and each output reads its own subtree.
                                    // GarritixCloud has no case here, so that element is passed
                                    // over without being read and Item stays as it was.
                                    switch (root.GetPropertyName("Item", name))
                                    {
                                        case "Email":
                                            this.Item = new NhEmailOutput();
                                            ((NhEmailOutput)this.Item).FromXml(reader);
                                            break;
                                        case "MQTT":
                                            this.Item = new NhMqttOutput();
                                            ((NhMqttOutput)this.Item).FromXml(reader);
                                            break;
                                        case "Mitsubishi":
                                            this.Item = new NhMitsubishiOutputType();
                                            ((NhMitsubishiOutputType)this.Item).FromXml(reader);
                                            break;
                                        case "OPCUA":
                                            this.Item = new NhOpcUaOutput();
                                            ((NhOpcUaOutput)this.Item).FromXml(reader);
                                            break;
                                    }
                                }
                                else if (root.IsProperty("UpdateInterval", name))
                                {
                                    propertyName = "UpdateInterval";
                                    expectedType = typeof(Single);

                                    value = reader.ReadElementContentAsString();
                                    // Example: "<UpdateInterval>1000.5</UpdateInterval>" gives
                                    // 1000.5 on any culture. Text that does not parse raises an
                                    // exception, which the catch below wraps as InvalidCast.
                                    this.UpdateInterval = Single.Parse(value, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    // An unknown child element name ends the read with
                                    // TagNotFound. The catch rethrows it unchanged rather than
                                    // wrapping it.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), eleName, name, "", null, "", null);
                                }
                            }
                            else
                            {
                                // A self-closing child such as <UpdateInterval/> is stepped over,
                                // and its property keeps its current value.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement
                            && reader.LocalName == eleName)
                        {
                            return;
                        }
                        else
                        {
                            // Text, comments and the end tags of nested elements are stepped over
                            // here, one node at a time.
                            if (reader.EOF)
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhExternalOutputDetails reached.");

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Wraps any other failure together with the element name, the raw text and the
                    // target property and type that were last set. This gives callers a single
                    // exception type for bad input.
                    throw new NhXmlReaderException(
                            NhXmlReaderExceptionEnum.InvalidCast,
                            this.GetType(),
                            eleName,
                            name,
                            value,
                            ex,
                            propertyName,
                            expectedType);
                }
            }
        }

        /// <summary>
        /// Get entity as xml string
        /// </summary>
        /// <returns>Xml string</returns>
        public override String ToXml()
        {
            XmlNameHelper root    = new XmlNameHelper(typeof(NhExternalOutputDetails));
            var           rootName = root.GetXmlClassname();

            // The root element name comes from the helper. A blank name cannot form a valid
            // document, so it is rejected before anything is written.
            if (String.IsNullOrWhiteSpace(rootName))
            {
                throw new NhXmlReaderException(this.GetType(), rootName);
            }

            var sb = new System.Text.StringBuilder();
            using (var strWriter = XmlWriter.Create(sb))
            {
                // Writes the declaration as a processing instruction, then the root element, with
                // the children supplied by the overload below.
                strWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                strWriter.WriteStartElement(root.GetXmlClassname());
                this.ToXml(strWriter);
                strWriter.WriteEndElement();
                strWriter.WriteEndDocument();  
            }
            // The builder is read only after the using block, because disposing the XmlWriter
            // flushes its buffered output into sb.
            var output = sb.ToString();

            if(String.IsNullOrWhiteSpace(output))
            {
                return null;
            }

            return output;
        }

        /// <summary>
        /// Write entity as xml
        /// </summary>
        /// <param name="writer">The xml writer to write to.</param>
        /// <param name="nameHelper">Namehelper to create better elements names.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Writes only the child elements. The caller must open and close the enclosing
            // element, as ToXml() does.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhExternalOutputDetails));
            }

            // At most one branch matches, because Item holds one object. Item types without a
            // branch, such as NhGarritixCloudOutput, are not written, and neither is a null Item.
            if (this.Item is NhEmailOutput
                    && this.Item != null)
            {
                writer.WriteStartElement("Email");
                ((NhEmailOutput)this.Item).ToXml(writer); writer.WriteEndElement();
            }
            if (this.Item is NhMqttOutput
                    && this.Item != null)
            {
                writer.WriteStartElement("MQTT");
                ((NhMqttOutput)this.Item).ToXml(writer); writer.WriteEndElement();
            }

            if (this.Item is NhMitsubishiOutputType
                    && this.Item != null)
            {
                writer.WriteStartElement("Mitsubishi");
                ((NhMitsubishiOutputType)this.Item).ToXml(writer); writer.WriteEndElement();
            }

            if (this.Item is NhOpcUaOutput
                    && this.Item != null)
            {
                writer.WriteStartElement("OPCUA");
                ((NhOpcUaOutput)this.Item).ToXml(writer); writer.WriteEndElement();
            }

            //Output
            if (this.OutputType != null)
            {
            // Writes the enum's XML name from the helper rather than the C# member name, so
            // FromXml can map it back. When OutputType is null, the element is left out.
            writer.WriteStartElement("OutputType");
            writer.WriteValue(nameHelper.GetEnumXmlName<OutputType>(this.OutputType.Value.ToString()));
            writer.WriteEndElement();
            }

            // Always written, even when it is 0. Example: 250.5f is written as "250.5", which
            // FromXml parses back to the same value.
            writer.WriteStartElement("UpdateInterval");
            writer.WriteValue(this.UpdateInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

        }
        #endregion
    }
}
