/*
 * Converts the trend data header to and from flat XML with one child element per property.
 * FromXml(string) moves to the first element and passes the reader to FromXml(XmlReader). That
 * method loops over the element's children, picks the property by tag name through XmlNameHelper
 * and parses the text into the property's type. ToXml() writes a declaration and a root element
 * named from the class's XmlName, and ToXml(XmlWriter) fills it with all nine properties. Parse
 * failures come out as NhXmlReaderException carrying the tag, the raw text and the target type.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    /// <content>
    /// Xml Sezialisierung.
    /// </content>
    public partial class NhTrendDataHeaderInfo
    {
        #region Methods (Override)

        #region FromXml method(s)

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank or null input leaves every header field at its current value.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // Moves past the declaration, other non-element nodes and any element named xml in
                // any letter case, so that reading starts on the root element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendDataHeaderInfo));

            // A self-closing root carries no fields, so the header is left as it is.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string nodeName = reader.LocalName;
                string value = string.Empty;
                // Kept so the loop can stop at this element's closing tag. The other locals feed
                // the error report in the catch.
                string topElement = reader.LocalName;
                string typeName = string.Empty;
                Type type = null;

                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Fields may arrive in any order and as any subset. A field without a tag
                    // keeps its current value, and a repeated tag overwrites the earlier one.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                nodeName = reader.LocalName;

                                if (nameHelper.IsProperty("BinaryHeaderVersion", nodeName))
                                {
                                    typeName = "BinaryHeaderVersion";
                                    type = typeof(ushort);

                                // Reads the text and moves past the end tag, so the next pass
                                // starts on the following sibling.
                                value = reader.ReadElementContentAsString();

                                // ushort.Parse accepts 0 to 65535. Text such as "70000" or "-1"
                                // throws OverflowException, which the catch reports with
                                // BinaryHeaderVersion and ushort.
                                this.BinaryHeaderVersion = ushort.Parse(value);
                            }
                            else if (nameHelper.IsProperty("CharacteristicValueConfigUuid", nodeName))
                            {
                                typeName = "CharacteristicValueConfigUuid";
                                type = typeof(Guid);

                                value = reader.ReadElementContentAsString();

                                // Guid.Parse accepts the hyphenated form that Guid.ToString()
                                // produces in ToXml, so a written header reads back.
                                this.CharacteristicValueConfigUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("Compression", nodeName))
                            {
                                typeName = "Compression";
                                type = typeof(Compression);

                                value = reader.ReadElementContentAsString();

                                // The XML spelling of the Compression member is mapped back
                                // through the name helper, the reverse of GetEnumXmlName in ToXml.
                                this.Compression = nameHelper.GetEnumMember<Compression>(value);
                            }
                            else if (nameHelper.IsProperty("DataArrayByteCount", nodeName))
                            {
                                typeName = "DataArrayByteCount";
                                type = typeof(int);

                                value = reader.ReadElementContentAsString();

                                // int.Parse here and int.ToString in ToXml both use the current
                                // culture's number format.
                                this.DataArrayByteCount = int.Parse(value);
                            }
                            else if (nameHelper.IsProperty("HeaderSize", nodeName))
                            {
                                typeName = "HeaderSize";
                                type = typeof(ushort);

                                value = reader.ReadElementContentAsString();

                                // HeaderSize has the same ushort range as BinaryHeaderVersion.
                                this.HeaderSize = ushort.Parse(value);
                            }
                            else if (nameHelper.IsProperty("SampleCount", nodeName))
                            {
                                typeName = "SampleCount";
                                type = typeof(int);

                                value = reader.ReadElementContentAsString();

                                this.SampleCount = int.Parse(value);
                            }
                            else if (nameHelper.IsProperty("TrendUuid", nodeName))
                            {
                                typeName = "TrendUuid";
                                type = typeof(Guid);

                                value = reader.ReadElementContentAsString();

                                this.TrendUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("UnitString", nodeName))
                            {
                                typeName = "UnitString";
                                type = typeof(string);

                                value = reader.ReadElementContentAsString();

                                // The text is taken as it is, without parsing.
                                // <UnitString></UnitString> sets an empty string, while
                                // <UnitString/> is skipped and keeps the old value.
                                this.UnitString = value;
                            }
                            else if (nameHelper.IsProperty("UnitUuid", nodeName))
                            {
                                typeName = "UnitUuid";
                                type = typeof(Guid);

                                value = reader.ReadElementContentAsString();

                                this.UnitUuid = Guid.Parse(value);
                            }
                            else
                            {
                                // Unknown child tags abort the read instead of being ignored.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), topElement, nodeName);
                            }
                                }
                                else
                                {
                                    // Self-closing children are stepped over without changing
                                    // their property.
                                    reader.Read();
                                }
                            }
                            else
                            {
                                // Only the root's own end tag ends the loop.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == topElement)
                                {
                                    break;
                                }
                                else if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of " +
                                                        "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities." +
                                                        "Details.Trend.NhTrendDataHeaderInfo reached.");
                                }

                                // Steps over whitespace, text and end tags that lie between
                                // children.
                                reader.Read();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions already in the reader's format, such as the unknown-tag one
                        // above, are passed on as they are.
                        if (ex is NhXmlReaderException)
                        {
                            throw;
                        }
                        else
                        {
                            // Other failures are wrapped with the last tag, its raw text and the
                            // target type. For example, a SampleCount of "12x" is reported with
                            // SampleCount, "12x" and int.
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), topElement, nodeName, value, ex, typeName, type);
                        }
                    }
                }
            }

        #endregion

        #region ToXml method(s)

        /// <inheritdoc />
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendDataHeaderInfo));
            // The root element name comes from the class's XmlName; without it the method throws
            // before writing anything.
            string xmlClassname = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }

            var strBuilder = new StringBuilder();

            using (var writer = XmlWriter.Create(strBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // Passing null lets the overload create its own helper for mapping the Compression
                // name.
                this.ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = strBuilder.ToString();

            // Returns null only if the builder stayed blank.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A helper passed by the caller is reused; otherwise one is built here for this type.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTrendDataHeaderInfo));
            }

                            // All nine fields are written every time, defaults included, so a
                            // header read back sets every property. FromXml matches tags by name,
                            // so the order written here does not matter.
                            writer.WriteStartElement("BinaryHeaderVersion");
            writer.WriteValue(this.BinaryHeaderVersion.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("CharacteristicValueConfigUuid");
            // Guid.ToString() gives the hyphenated form that Guid.Parse in FromXml reads.
            writer.WriteValue(this.CharacteristicValueConfigUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Compression");
            // The helper turns the member name into its XML spelling; FromXml maps it back through
            // GetEnumMember.
            writer.WriteValue(nameHelper.GetEnumXmlName<Compression>(this.Compression.ToString()));
            writer.WriteEndElement();

            writer.WriteStartElement("DataArrayByteCount");
            // Numbers are written with ToString(), so the text matches what int.Parse and
            // ushort.Parse read back.
            writer.WriteValue(this.DataArrayByteCount.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("HeaderSize");
            writer.WriteValue(this.HeaderSize.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("SampleCount");
            writer.WriteValue(this.SampleCount.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TrendUuid");
            writer.WriteValue(this.TrendUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("UnitString");
            // The unit is written as the raw string, with no conversion.
            writer.WriteValue(this.UnitString);
            writer.WriteEndElement();

            writer.WriteStartElement("UnitUuid");
            writer.WriteValue(this.UnitUuid.ToString());
            writer.WriteEndElement();
                            }

        #endregion

        #endregion
    }
}
