/*
 * Holds an ordered list of text values and converts it to and from XML as a run of Value elements.
 * FromXml(XmlReader) gathers each Value child into a list and only assigns the array when the
 * parent's end tag arrives, storing null when none were found. ToXml writes one Value element per
 * array entry. It serves as the Values choice of NhTemplateRepetition.Item, which writes and reads
 * the surrounding Values element. Equality compares the arrays entry by entry.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TemplateRepetitionValues")]
    public class NhTemplateRepetitionValues : NhBaseEntity, IEquatable<NhTemplateRepetitionValues>
    {
        #region Automatically implemented Properties
        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        [XmlName("Value")]
        public string[] Value { get; set; }

        #endregion

        #region === Comparisons ===

        #region Equality

        /// <inheritdoc />
        public bool Equals(NhTemplateRepetitionValues other)
        {
            // Two null arrays are equal, but null and an empty array are not. Otherwise
            // SequenceEqual compares entries in order, so ["a","b"] and ["b","a"] differ.
            // GetHashCode folds the entries the same way: it starts at 17 and takes hash × 31 +
            // entry hash for each entry. A null array gives 0, an empty one 17, and ["a"] gives
            // 527 + the hash of "a".
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This compares array contents, so two instances holding equal but separate arrays
            // are equal.
            return other.Value == null || Value == null ? other.Value == Value : other.Value.SequenceEqual(Value);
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

            // A wrong type becomes null through the cast and so compares unequal.
            return this.Equals(obj as NhTemplateRepetitionValues);
        }

        /// <inheritdoc />
        public override int GetHashCode() => this.Value == null ? 0 : this.Value.Aggregate(17, (hash, item) => unchecked((hash * 31) + (item == null ? 0 : item.GetHashCode())));

        #endregion

        #endregion

        #region === BaseEntity Overrides ===

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank input returns early and Value keeps its current array.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                // Advances to the first element that is not named xml in any case, skipping the
                // declaration on the way.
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
            var helper = new XmlNameHelper(typeof(NhTemplateRepetitionValues));
            // An empty <Values/> leaves Value as it was rather than setting it to null.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var tagname = reader.LocalName;
                var instance = string.Empty;
                // Reaching this element's end tag is what finishes the list.
                var parentTagname = reader.LocalName;
                var propertyname = string.Empty;
                Type requestedType = null;

                try
                {
                    // Moves from the start tag, over whitespace, to the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Entries build up here and are only stored on the closing parent tag, so a
                    // parse that throws leaves Value untouched.
                    var itemsValue = new List<string>();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                tagname = reader.LocalName;
                                if (helper.IsProperty("Value", tagname))
                                {
                                    propertyname = "Value";
                                    requestedType = typeof(string);
                                    // Each Value element adds one entry in document order, and
                                    // duplicates are kept. The read moves past the element's end
                                    // tag.
                                    instance = reader.ReadElementContentAsString();
                                    itemsValue.Add(instance);
                                }
                                else
                                {
                                    // Any non-empty child other than Value aborts with
                                    // TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentTagname, tagname);
                                }
                            }
                            else
                            {
                                // An empty <Value/> is skipped and adds no entry.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentTagname)
                            {
                                // With no Value children the result is null, not an empty array.
                                // An instance holding an empty array therefore writes no elements
                                // and reads back as null, which Equals treats as different.
                                this.Value = itemsValue.Count > 0 ? itemsValue.ToArray() : null;
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionValues reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Non-reader exceptions are wrapped with the last tag and text seen.
                    // Exceptions already of the reader type propagate as they are.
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
            var helper = new XmlNameHelper(typeof(NhTemplateRepetitionValues));

            var xmlName = helper.GetXmlClassname();
            // Without an XmlName for the class there is no root name, so the method throws before
            // writing.
            if (string.IsNullOrWhiteSpace(xmlName))
            {
                throw new NhXmlReaderException(GetType(), xmlName);
            }

            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // The declaration must precede the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());

                // Writes the Value elements inside the root, which is closed right after.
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
                nameHelper = new XmlNameHelper(typeof(NhTemplateRepetitionValues));
            }

            // A null array writes nothing. Entries are written in array order, so reading the
            // output back keeps the order.
            if (this.Value != null)
            {
                foreach (var item in this.Value)
                {
                    writer.WriteStartElement("Value");
                    writer.WriteValue(item);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion
    }
}
