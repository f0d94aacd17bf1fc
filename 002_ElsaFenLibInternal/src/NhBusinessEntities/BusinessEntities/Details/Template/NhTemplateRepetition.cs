/*
 * Holds a repetition entry made of a text Id and an Item that is either a
 * NhTemplateRepetitionRange or a NhTemplateRepetitionValues, and converts it to and from XML by
 * hand. FromXml(string) skips to the first real element and hands the reader to
 * FromXml(XmlReader), which walks the child elements and, for Range or Values, creates that object
 * and lets its own FromXml consume the subtree. ToXml() writes the root element named through
 * XmlNameHelper and calls ToXml(XmlWriter), which writes only the children. Nested objects also
 * write only their children, so the caller opens and closes their wrapper element. Equality and
 * hashing use Id and Item.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Item's two XmlElement attributes choose the element name, Range or Values, from the runtime
    /// type of the object stored in it.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TemplateRepetition")]
    public class NhTemplateRepetition : NhBaseEntity, IEquatable<NhTemplateRepetition>
    {
        #region Automatically implemented Properties
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute]
        [XmlName("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Item.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Range", typeof(NhTemplateRepetitionRange))]
        [System.Xml.Serialization.XmlElement("Values", typeof(NhTemplateRepetitionValues))]
        [XmlName(typeof(NhTemplateRepetitionRange), "Range")]
        [XmlName(typeof(NhTemplateRepetitionValues), "Values")]
        public object Item { get; set; }

        #endregion

        #region === Comparisons ===

        #region Equality

        /// <inheritdoc />
        public bool Equals(NhTemplateRepetition other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Static object.Equals treats two nulls as equal and compares a non-null Item through
            // its own Equals override, so a Range never matches a Values. GetHashCode combines the
            // same two fields as (Id hash × 397) XOR Item hash, with null counting as 0, so equal
            // instances hash alike.
            return Equals(other.Id, Id) &&
                   Equals(other.Item, Item);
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

            // The as cast yields null for any other type, which the typed Equals turns into false.
            return this.Equals(obj as NhTemplateRepetition);
        }

        /// <inheritdoc />
        public override int GetHashCode() => (Id != null ? Id.GetHashCode() : 0) * 397 ^
               (Item != null ? Item.GetHashCode() : 0);

        #endregion

        #endregion

        #region === BaseEntity Overrides ===

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                // Steps past the document start, the XML declaration, comments and whitespace to
                // the first element. An element named xml in any letter case is stepped into as
                // well, so for input like <xml><TemplateRepetition>… parsing starts at
                // TemplateRepetition. If no element is found, the reader stops at EOF and
                // FromXml(XmlReader) does nothing.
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
            var helper = new XmlNameHelper(typeof(NhTemplateRepetition));
            // Only a non-empty start element is parsed. An empty root such as
            // <TemplateRepetition/>, or a reader not on an element, leaves the object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals track the latest child name, text, property and target type so the
                // catch block can report where parsing stopped. parentTagname is the name whose
                // end tag ends the loop.
                var tagname = reader.LocalName;
                var instance = string.Empty;
                var parentTagname = reader.LocalName;
                var propertyname = string.Empty;
                Type requestedType = null;

                try
                {
                    // Moves off the parent start tag and past leading whitespace to the first
                    // child.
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
                                tagname = reader.LocalName;
                                if (helper.IsProperty("Id", tagname))
                                {
                                    propertyname = "Id";
                                    requestedType = typeof(string);
                                    // ReadElementContentAsString returns the text and moves past
                                    // </Id>, so the loop goes on at the next sibling without
                                    // another Read.
                                    instance = reader.ReadElementContentAsString();
                                    this.Id = instance;
                                }
                                else if (helper.IsProperty("Item", tagname))
                                {
                                    // The new object's FromXml reads from its start tag to its
                                    // matching end tag and leaves the reader on that end tag. The
                                    // non-element branch below then skips it, because its name
                                    // differs from parentTagname.
                                    switch (helper.GetPropertyName("Item", tagname))
                                    {
                                        case "Range":
                                            this.Item = new NhTemplateRepetitionRange();
                                            ((NhTemplateRepetitionRange)this.Item).FromXml(reader);
                                            break;
                                        case "Values":
                                            this.Item = new NhTemplateRepetitionValues();
                                            ((NhTemplateRepetitionValues)this.Item).FromXml(reader);
                                            break;
                                    }
                                }
                                else
                                {
                                    // Any other non-empty child aborts parsing. This exception
                                    // passes through the catch without being wrapped.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentTagname, tagname);
                                }
                            }
                            else
                            {
                                // Empty children such as <Id/> are skipped and leave their
                                // property unchanged.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only the parent's own end tag completes the read. Text, comments,
                            // whitespace and the end tags of children fall through to the Read
                            // below.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentTagname)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // An exception that is already of this type keeps its detail. Anything else,
                    // such as an XmlException from malformed input, is wrapped as InvalidCast with
                    // the last tag, text, property and target type.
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
            var helper = new XmlNameHelper(typeof(NhTemplateRepetition));

            // The root name comes from the class's XmlName attribute via the helper. An empty name
            // throws before anything is written.
            var xmlName = helper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlName))
            {
                throw new NhXmlReaderException(GetType(), xmlName);
            }

            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // The declaration has to come before the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());

                // Passing null lets the overload build its own helper. The overload writes only
                // child elements, and the root opened above is closed here.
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
                nameHelper = new XmlNameHelper(typeof(NhTemplateRepetition));
            }

            {
                // The Id element is always started, whatever Id holds, and it comes before the
                // Range or Values element.
                writer.WriteStartElement("Id");
                writer.WriteValue(this.Id);
                writer.WriteEndElement();
            }

            {
                // At most one of the two blocks below writes, depending on Item's runtime type. A
                // null Item writes no element for it. The nested ToXml writes only the inner
                // elements, so the wrapper tag is opened and closed here.
                if (this.Item is NhTemplateRepetitionRange && this.Item != null)
                {
                    writer.WriteStartElement("Range");
                    ((NhTemplateRepetitionRange)this.Item).ToXml(writer);
                    writer.WriteEndElement();
                }
            }

            {
                if (this.Item is NhTemplateRepetitionValues && this.Item != null)
                {
                    writer.WriteStartElement("Values");
                    ((NhTemplateRepetitionValues)this.Item).ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion
    }
}
