/*
 * Holds one channel description (a product value, one channel object that is either an input or an
 * output channel, and a link to a unit) and converts it to and from XML by hand. FromXml(string)
 * places a reader on the first element and hands it to FromXml(XmlReader). That method walks the
 * child elements, assigns each one to a property by its tag, and passes nested channel and unit
 * elements to their own FromXml. ToXml() opens the root element named by XmlNameHelper and lets
 * ToXml(writer) add the children. The unit link goes through ChannelUnitGuid, which prefers the
 * attached unit's id over the stored one.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ChannelTypeDetails")]
    public partial class NhChannelTypeDetails : NhBaseEntity, IEquatable<NhChannelTypeDetails>
    {
        /// <summary>
        /// Fallback id, returned by the ChannelUnitGuid getter only while ChannelUnit is null.
        /// </summary>
        private Guid? channelUnitGuid;

        /// <summary>
        /// XmlSerializer skips this property. The hand-written ToXml emits only the unit's id
        /// through ChannelUnitGuid, whereas FromXml builds a whole NhUnit from a ChannelUnit
        /// element.
        /// </summary>
        [XmlIgnore]
        [XmlName("ChannelUnit")]
        public NhUnit ChannelUnit { get; set; }

        /// <summary>
        /// The element name decides which type is stored. The reader's switch and the writer's type
        /// checks use the same two names, and any other object placed here is not written by ToXml.
        /// </summary>
        [XmlElement("InputChannel", typeof(NhInputChannel))]
        [XmlElement("OutputChannel", typeof(NhOutputChannel))]
        [XmlName(typeof(NhInputChannel), "InputChannel")]
        [XmlName(typeof(NhOutputChannel), "OutputChannel")]
        public Object Item { get; set; }

        /// <summary>
        /// ToXml has no default check for this property, so it is always written, even when never
        /// set.
        /// </summary>
        [XmlElement("Product")]
        [XmlName("Product")]
        public Product Product { get; set; }

        #region Cross References
        [XmlElement("ChannelUnit")]
        public virtual Guid? ChannelUnitGuid
        {
            // An attached unit's CurrentUuid wins over the stored field. Example: set G1 with no
            // unit attached, then attach a unit whose id is G2, and the getter returns G2.
            get => ChannelUnit?.CurrentUuid ?? channelUnitGuid;
            set
            {
                // Stored first so the id still comes back if ChannelUnit is later set to null.
                channelUnitGuid = value;
                // A null value is kept in the field but not pushed to the unit, so with a unit
                // attached the getter keeps returning the unit's id.
                if (ChannelUnit != null && value != null)
                    ChannelUnit.CurrentUuid = (Guid)value;
            }
        }
        #endregion Cross References

        #region IEquatable implementation
        /// <summary>
        /// Only Item and Product take part. Two instances that differ only in their unit or unit id
        /// compare equal.
        /// </summary>
        public bool Equals(NhChannelTypeDetails other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Static object.Equals copes with a null Item on either side and otherwise calls
            // Item's own Equals.
            return Equals(other.Item, this.Item) &&
                   Equals(other.Product, this.Product);
        }
        #endregion IEquatable implementation

        #region Overrides
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An argument of another type becomes null through as, which the typed overload
            // reports as unequal.
            return Equals(obj as NhChannelTypeDetails);
        }
        /// <summary>
        /// Uses the same two fields as Equals, so equal objects hash alike. Example: with a null
        /// Item the first step gives 0, and 0 * 397 is 0, so the result is just Product's hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = 0;
                result = (result * 397) ^ (Item != null ? Item.GetHashCode() : 0);
                result = (result * 397) ^ Product.GetHashCode();

                return result;
            }
        }
        #endregion Overrides

        #region Xml (De) Serialization
        public override void FromXml(string xml)
        {
            // Null or blank input returns at once and leaves every property unchanged.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (System.IO.StringReader stringReader = new System.IO.StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Steps over the declaration, whitespace and any element named xml in any letter
                // case. At end of input the reader is not on an element, so FromXml(reader) then
                // does nothing.
                while ((!(reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() != "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this object's start tag and leaves it on the matching end tag. A
        /// non-element or empty start tag is ignored without moving the reader, and properties
        /// absent from the XML keep their current values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhChannelTypeDetails));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currentTag = reader.LocalName;
                var content = string.Empty;
                // The root name is kept to recognise its closing tag; currentTag and content are
                // updated for the error report.
                var emptyTag = reader.LocalName;
                var missingPropertyName = string.Empty;
                Type missingPropertyType = null;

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
                            if (!reader.IsEmptyElement)
                            {
                                #region Read Elements
                                currentTag = reader.LocalName;
                                if (helper.IsProperty(nameof(Item), currentTag))
                                {
                                    // Each channel's FromXml stops on its own end tag. The outer
                                    // loop then reads past that tag in its non-element branch.
                                    switch (helper.GetPropertyName(nameof(Item), currentTag))
                                    {
                                        case "InputChannel":
                                            Item = new NhInputChannel();
                                            ((NhInputChannel)Item).FromXml(reader);
                                            break;
                                        case "OutputChannel":
                                            Item = new NhOutputChannel();
                                            ((NhOutputChannel)Item).FromXml(reader);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else if (helper.IsProperty(nameof(Product), currentTag))
                                {
                                    // Set before parsing so that a failure here is reported with
                                    // this property's name and type.
                                    missingPropertyName = nameof(Product);
                                    missingPropertyType = typeof(Product);

                                    // Consumes the whole element including its end tag, so the
                                    // loop continues on the following node.
                                    content = reader.ReadElementContentAsString();
                                    Product = helper.GetEnumMember<Product>(content);
                                }
                                else if (helper.IsProperty(nameof(ChannelUnit), currentTag))
                                {
                                    // Replaces any attached unit; from then on ChannelUnitGuid
                                    // returns this unit's CurrentUuid.
                                    ChannelUnit = new NhUnit();
                                    ChannelUnit.FromXml(reader);
                                }
                                else
                                {
                                    // Any other non-empty child aborts parsing.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), emptyTag, currentTag);
                                }
                                #endregion Read Elements
                            }
                            else
                            {
                                // Self-closing children such as an empty Product element are
                                // skipped, leaving the property as it was.
                                reader.Read(); //empty-element-tag
                            }
                        }
                        else
                        {
                            // Only an end tag with the root's name ends parsing; other end tags,
                            // text and whitespace are stepped over.
                            if (reader.NodeType == XmlNodeType.EndElement
                                && reader.LocalName == emptyTag)
                            {
                                return;
                            }
                            else
                            {
                                if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of "
                                        + "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails reached.");
                                }
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Typed reader errors, including those from nested FromXml calls, pass through
                    // unchanged. Anything else, such as an XmlException, is wrapped as InvalidCast
                    // with the tag, the raw content and the last property attempted.
                    if (e is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), emptyTag, currentTag, content, e, missingPropertyName, missingPropertyType);
                }

            }
        }

        /// <summary>
        /// Builds a standalone document: a declaration, a root element named by the helper, and the
        /// children from ToXml(writer). A blank class name throws before anything is written.
        /// </summary>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhChannelTypeDetails));
            var classname = helper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(classname))
                throw new NhXmlReaderException(this.GetType(), classname);
            var stringBuilder = new System.Text.StringBuilder();
            // Disposing the writer at the end of the using block flushes it into the StringBuilder
            // before the text is read out.
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            var serialized = stringBuilder.ToString();
            // Blank output is returned as null rather than an empty string.
            if (String.IsNullOrWhiteSpace(serialized))
                return null;
            return serialized;
        }

        /// <summary>
        /// Writes only child elements, in the order Product, channel, ChannelUnit; the caller opens
        /// and closes the enclosing element. FromXml accepts the children in any order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhChannelTypeDetails));

            writer.WriteStartElement("Product");
            // The helper maps the member name to its XML name, the reverse of GetEnumMember in
            // FromXml.
            writer.WriteValue(nameHelper.GetEnumXmlName<Product>(Product.ToString()));
            writer.WriteEndElement();

            // The is test is already false for null, and since Item has a single runtime type at
            // most one of the two channel blocks runs.
            if (Item is NhInputChannel && Item != null)
            {
                writer.WriteStartElement("InputChannel");
                ((NhInputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhOutputChannel && Item != null)
            {
                writer.WriteStartElement("OutputChannel");
                ((NhOutputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            // The id comes from the getter, so an attached unit's id is written rather than the
            // stored field. Only the id is written, and nothing is written when both are null.
            if (ChannelUnitGuid != null)
            {
                writer.WriteStartElement("ChannelUnit");
                writer.WriteValue(ChannelUnitGuid.Value.ToString());
                writer.WriteEndElement();
            }

        }
        #endregion Xml (De) Serialization
    }
}
