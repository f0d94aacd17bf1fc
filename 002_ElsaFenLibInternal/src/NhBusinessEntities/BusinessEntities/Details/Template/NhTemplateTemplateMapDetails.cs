/*
 * Holds a template map's formula text, a list of parameter mappings, an optional repetition and a
 * version number, and converts it to and from XML. FromXml(XmlReader) reads the scalar children
 * directly and hands each ParameterMapping and the Repetition element to that type's own FromXml.
 * It assigns the collected mappings only when the closing parent tag arrives. ToXml writes
 * IsValidFormula, each non-null mapping, the repetition if set, and the version, and wraps every
 * nested object's output in its element. Equality and hashing cover the formula, the mappings and
 * the repetition, but not TemplateVersion.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TemplateTemplateMapDetails")]
    public class NhTemplateTemplateMapDetails : NhBaseEntity, IEquatable<NhTemplateTemplateMapDetails>
    {
        #region Automatically implemented Properties
        /// <summary>
        /// Gets or sets the IsValidFormula.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute]
        [XmlName("IsValidFormula")]
        public string IsValidFormula { get; set; }

        /// <summary>
        /// Gets or sets the ParameterMapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ParameterMapping")]
        [XmlName("ParameterMapping")]
        public NhTemplateParameterMapping[] ParameterMapping { get; set; }

        /// <summary>
        /// Gets or sets the Repetition.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute]
        [XmlName("Repetition")]
        public NhTemplateRepetition Repetition { get; set; }

        /// <summary>
        /// Gets or sets the TemplateVersion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute]
        [XmlName("TemplateVersion")]
        public int TemplateVersion { get; set; }
        #endregion

        #region === Comparisons ===

        #region Equality

        /// <inheritdoc />
        public bool Equals(NhTemplateTemplateMapDetails other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // XOR is true when exactly one side has a null array, and that makes the instances
            // unequal. Two null arrays pass on.
            if ((other.ParameterMapping == null) ^ (this.ParameterMapping == null))
            {
                return false;
            }

            var result = true;
            if (other.ParameterMapping != null && ParameterMapping != null)
            {
                // SequenceEqual compares mappings in order with the default equality comparer, so
                // the same mappings in another order are unequal.
                result = this.ParameterMapping.SequenceEqual(other.ParameterMapping);
            }

            // Repetition is compared through its Equals override, which compares Id and Item.
            // TemplateVersion takes no part, so two instances that differ only in version are
            // equal. GetHashCode combines the same three fields: the mapping part starts at 17 and
            // takes hash × 31 XOR mapping hash for each mapping.
            return result &&
                   Equals(other.IsValidFormula, IsValidFormula) &&
                   Equals(other.Repetition, Repetition);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Objects of another type turn into null and compare unequal.
            return this.Equals(obj as NhTemplateTemplateMapDetails);
        }

        /// <inheritdoc />
        public override int GetHashCode() => ((IsValidFormula != null ? IsValidFormula.GetHashCode() : 0) * 397 ^
               (ParameterMapping != null ? ParameterMapping.Aggregate(17, (h, m) => unchecked(h * 31) ^ (m != null ? m.GetHashCode() : 0)) : 0)) * 397 ^
               (Repetition != null ? Repetition.GetHashCode() : 0);

        #endregion

        #endregion

        #region === BaseEntity Overrides ===

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank input leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                // Skips the declaration and any element named xml in any letter case, and stops on
                // the first other element or at EOF.
                while ((reader.NodeType != XmlNodeType.Element ||
                        reader.LocalName.ToLower() == "xml") &&
                       !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhTemplateTemplateMapDetails));
            // An empty or non-element start leaves the object unchanged, including
            // ParameterMapping.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var tagname = reader.LocalName;
                var instance = string.Empty;
                // The loop ends on the end tag with this name. Children with other names do not
                // stop it.
                var parentTagname = reader.LocalName;
                var propertyname = string.Empty;
                Type requestedType = null;

                try
                {
                    // Moves past the start tag and any whitespace to the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Mappings build up here and replace ParameterMapping only on successful
                    // completion.
                    var itemsParameterMapping = new List<NhTemplateParameterMapping>();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                tagname = reader.LocalName;
                                if (helper.IsProperty("IsValidFormula", tagname))
                                {
                                    propertyname = "IsValidFormula";
                                    requestedType = typeof(string);
                                    // Reading the content moves the reader past </IsValidFormula>
                                    // to the next sibling.
                                    instance = reader.ReadElementContentAsString();
                                    this.IsValidFormula = instance;
                                }
                                else if (helper.IsProperty("ParameterMapping", tagname))
                                {
                                    var instanceItem = new NhTemplateParameterMapping();
                                    // The mapping's own FromXml consumes the whole
                                    // ParameterMapping element and leaves the reader on its end
                                    // tag, which the non-element branch then skips. Each
                                    // occurrence adds one entry in document order.
                                    instanceItem.FromXml(reader);
                                    if (instanceItem != null)
                                    {
                                        if (itemsParameterMapping == null)
                                        {
                                            itemsParameterMapping = new List<NhTemplateParameterMapping>();
                                        }

                                        itemsParameterMapping.Add(instanceItem);
                                    }
                                }
                                else if (helper.IsProperty("Repetition", tagname))
                                {
                                    // A new NhTemplateRepetition is created for each Repetition
                                    // element, so a later one replaces an earlier one.
                                    this.Repetition = new NhTemplateRepetition();
                                    this.Repetition.FromXml(reader);
                                }
                                else if (helper.IsProperty("TemplateVersion", tagname))
                                {
                                    propertyname = "TemplateVersion";
                                    requestedType = typeof(int);
                                    instance = reader.ReadElementContentAsString();
                                    // int.Parse uses the current culture. For text such as "abc"
                                    // it throws a FormatException, which the catch wraps as
                                    // InvalidCast with propertyname TemplateVersion, requestedType
                                    // int and instance "abc". A value beyond the int range fails
                                    // the same way with an OverflowException.
                                    this.TemplateVersion = int.Parse(instance);
                                }
                                else
                                {
                                    // Non-empty children the helper does not map to a property
                                    // stop parsing here.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentTagname, tagname);
                                }
                            }
                            else
                            {
                                // An empty child such as <TemplateVersion/> is skipped, so the
                                // version keeps its previous value, 0 on a fresh instance.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentTagname)
                            {
                                // With no mappings read, the result is null, not an empty array.
                                // ToXml writes nothing in either case.
                                this.ParameterMapping = itemsParameterMapping.Count > 0 ? itemsParameterMapping.ToArray() : null;
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateTemplateMapDetails reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Errors already carrying reader context are rethrown as they are. Others are
                    // wrapped so callers see this type, the parent tag and the last value read.
                    if (exception is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentTagname, tagname, instance, exception, propertyname, requestedType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhTemplateTemplateMapDetails));

            var xmlName = helper.GetXmlClassname();
            // The root element name must come from the class's XmlName attribute, or the method
            // throws.
            if (string.IsNullOrWhiteSpace(xmlName))
            {
                throw new NhXmlReaderException(GetType(), xmlName);
            }

            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // The declaration goes first, ahead of the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());

                // Writes the children inside the root, which is closed right after.
                this.ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = builder.ToString();
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTemplateTemplateMapDetails));
            }

            {
                // IsValidFormula is always written first. The reader accepts the children in any
                // order.
                writer.WriteStartElement("IsValidFormula");
                writer.WriteValue(this.IsValidFormula);
                writer.WriteEndElement();
            }

            {
                if (this.ParameterMapping != null)
                {
                    foreach (var item in this.ParameterMapping)
                    {
                        // Null entries in the array are dropped, so reading the output back gives
                        // only the non-null mappings.
                        if (item != null)
                        {
                            writer.WriteStartElement("ParameterMapping");
                            item.ToXml(writer);
                            writer.WriteEndElement();
                        }
                    }
                }
            }

            {
                // No Repetition element is written when the property is null, so it stays null
                // after a read back.
                if (this.Repetition != null)
                {
                    writer.WriteStartElement("Repetition");
                    this.Repetition.ToXml(writer);
                    writer.WriteEndElement();
                }
            }

            {
                writer.WriteStartElement("TemplateVersion");
                // The version is always written, so a default of 0 appears as 0. ToString uses the
                // current culture, like int.Parse on the read side.
                writer.WriteValue(this.TemplateVersion.ToString());
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
