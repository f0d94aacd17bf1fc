/*
 * Holds a From and To pair as text and converts it to and from XML, using the same hand-written
 * reader and writer pattern as the other entities here. It is read and written as the Range choice
 * of NhTemplateRepetition.Item, which opens the Range element and passes in the writer, or the
 * reader positioned on that element. Both values stay strings; nothing here parses, checks or
 * orders them. Equality and hashing use From and To.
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

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TemplateRepetitionRange")]
    public class NhTemplateRepetitionRange : NhBaseEntity, IEquatable<NhTemplateRepetitionRange>
    {
        #region Automatically implemented Properties
        /// <summary>
        /// Gets or sets the From.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute]
        [XmlName("From")]
        public string From { get; set; }

        /// <summary>
        /// Gets or sets the To.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute]
        [XmlName("To")]
        public string To { get; set; }

        #endregion

        #region === Comparisons ===

        #region Equality

        /// <inheritdoc />
        public bool Equals(NhTemplateRepetitionRange other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Static object.Equals makes two nulls equal and compares strings by ordinal content.
            // GetHashCode combines the same fields as (From hash × 397) XOR To hash, with null
            // counting as 0.
            return Equals(other.From, From) &&
                   Equals(other.To, To);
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

            // Any argument that is not a NhTemplateRepetitionRange becomes null here and therefore
            // compares unequal.
            return this.Equals(obj as NhTemplateRepetitionRange);
        }

        /// <inheritdoc />
        public override int GetHashCode() => (From != null ? From.GetHashCode() : 0) * 397 ^
               (To != null ? To.GetHashCode() : 0);

        #endregion

        #endregion

        #region === BaseEntity Overrides ===

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input is ignored and both values stay as they were.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                // Skips the declaration and any wrapper element named xml in any letter case, so
                // the reader reaches the first other element, or EOF if there is none.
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
            var helper = new XmlNameHelper(typeof(NhTemplateRepetitionRange));
            // An empty or non-element start leaves From and To untouched and does not move the
            // reader.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var tagname = reader.LocalName;
                var instance = string.Empty;
                // The end tag with this name stops the loop. For a nested read it is Range, the
                // wrapper opened by NhTemplateRepetition.
                var parentTagname = reader.LocalName;
                var propertyname = string.Empty;
                Type requestedType = null;

                try
                {
                    // Step from the start tag, over whitespace, to the first child.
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
                                // From and To are checked independently, so they may appear in
                                // either order. A repeated element overwrites the earlier value.
                                if (helper.IsProperty("From", tagname))
                                {
                                    propertyname = "From";
                                    requestedType = typeof(string);
                                    // The read moves past </From>, so the next iteration starts at
                                    // whatever follows.
                                    instance = reader.ReadElementContentAsString();
                                    this.From = instance;
                                }
                                else if (helper.IsProperty("To", tagname))
                                {
                                    propertyname = "To";
                                    requestedType = typeof(string);
                                    instance = reader.ReadElementContentAsString();
                                    this.To = instance;
                                }
                                else
                                {
                                    // Unknown non-empty elements stop parsing with TagNotFound,
                                    // naming the parent and the offending tag.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentTagname, tagname);
                                }
                            }
                            else
                            {
                                // An empty <From/> or <To/> is skipped and keeps the previous
                                // value, which is null on a fresh instance.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Returns with the reader on the parent's end tag, so the caller must
                            // read past it. NhTemplateRepetition does this in its non-element
                            // branch.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentTagname)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Reader errors raised inside, for example from malformed XML, are wrapped as
                    // InvalidCast. The details carry the last property and text read, which may
                    // belong to an earlier element than the one that failed.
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
            var helper = new XmlNameHelper(typeof(NhTemplateRepetitionRange));

            // The helper supplies the root element name. A missing name throws instead of
            // producing an element without a name.
            var xmlName = helper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlName))
            {
                throw new NhXmlReaderException(GetType(), xmlName);
            }

            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // Written before the root so that it is the document's declaration.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());

                // Child elements go inside the root opened above.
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
                nameHelper = new XmlNameHelper(typeof(NhTemplateRepetitionRange));
            }

            {
                // Both elements are always started, From first and then To, whatever the values
                // are.
                writer.WriteStartElement("From");
                writer.WriteValue(this.From);
                writer.WriteEndElement();
            }

            {
                writer.WriteStartElement("To");
                writer.WriteValue(this.To);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
