/*
 * Holds classification data records and binary data records read from or written to XML, and
 * passes them on to an entity container. FromXml(Stream) moves a reader to the first element, and
 * FromXml(XmlReader) walks that element's children. Those children are ClassificationData and
 * BinaryData elements, handed to the child types, and a Version element read as text. ToXml()
 * stamps the current version, writes a root element and lets ToXml(XmlWriter) emit each non-null
 * entry in its own wrapper element. After parsing, FillContainer adds every entry to a container
 * and PatchReferences resolves the classification entries against it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    /// <summary>
    /// A container class holding a binary data object, usually containing an SmcVfw file (with info and classification data)
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = NhBaseReadWriteType.XmlNameSpace)]
    [XmlName("NhClassificationDataContainer")]
    public class NhClassificationDataContainer : NhBaseReadWriteType, IDisposable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NhClassificationDataContainer()
        {
            // Both lists start empty, so PatchReferences, FillContainer and Dispose can iterate
            // them as long as no caller sets them to null.
            this.ClassificationData = new List<NhClassificationData>();
            this.BinaryData = new List<NhBinaryData>();
        }

        /// <summary>
        /// List of classification data parameters
        /// </summary>
        [XmlElement("ClassificationData")]
        [XmlName("ClassificationData")]
        public List<NhClassificationData> ClassificationData { get; set; }

        /// <summary>
        /// Gets or sets a binary data object, containing a data object retrieved from the server
        /// </summary>
        [XmlElement("BinaryData")]
        [XmlName("BinaryData")]
        public List<NhBinaryData> BinaryData { get; set; }

        /// <inheritdoc />
        public override void PatchReferences(NhEntityContainer container)
        {
            foreach (NhClassificationData classificationData in this.ClassificationData)
            {
                // Only classification entries get their references patched; binary data entries
                // are added by FillContainer but not patched here.
                NhClassificationDataRefPatcher.SetReferences(classificationData, container);
            }
        }

        /// <inheritdoc />
        public override void FillContainer(NhEntityContainer container)
        {
            // Classification entries are added before binary entries, each in list order.
            foreach (NhClassificationData classificationData in this.ClassificationData)
            {
                container.Add(classificationData);
            }

            foreach (NhBinaryData binaryData in this.BinaryData)
            {
                container.Add(binaryData);
            }
        }

        /// <summary>
        /// Releases all resources used by this <see cref="NhClassificationDataContainer" />.
        /// </summary>
        public void Dispose()
        {
            // Only the list contents are cleared, so the container stays usable and a second
            // Dispose just clears empty lists.
            this.Dispose(true);

            // Follows the standard dispose pattern; this class declares no finalizer of its own.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // With disposing false nothing is released, since the only held resources are the two
            // managed lists.
            if (disposing)
            {
                this.ClassificationData.Clear();
                this.BinaryData.Clear();
            }
        }

        /// <summary>
        /// Parse a <see cref="NhClassificationDataContainer"/> object from a stream.
        /// </summary>
        /// <param name="stream">Data</param>
        public override void FromXml(System.IO.Stream stream)
        {
            XmlReader reader = XmlReader.Create(stream);
            // Skips declarations, comments, whitespace and any element named "xml" in any letter
            // case, stopping on the first other element or at the end of input.
            while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
            {
                reader.Read();
            }

            // If the stream has no such element, the reader sits at EOF and the overload below
            // does nothing, because it needs an element node.
            this.FromXml(reader);
        }

        /// <summary>
        /// Parse a <see cref="NhClassificationDataContainer"/> object from a <see cref="XmlReader"/>.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // IsProperty on this helper decides which property a child tag belongs to.
            XmlNameHelper helper = new XmlNameHelper(typeof(NhClassificationDataContainer));

            // An empty root element, or a reader not on an element, leaves the container
            // unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // currentTag, content, propertyName and propertyType live outside the try so the
                // catch can report where parsing stopped.
                string currentTag = reader.LocalName;
                string content = string.Empty;
                // tag keeps the root's name; the matching end element ends the loop.
                string tag = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;
                try
                {
                    // Steps past the root start tag and any whitespace to the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // The loop ends when the root's end element is found or when input runs out;
                    // running out returns normally with whatever was read so far.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Empty child elements such as <BinaryData/> carry no data and are
                            // stepped over without adding an entry.
                            if (!reader.IsEmptyElement)
                            {
                                currentTag = reader.LocalName;
                                if (helper.IsProperty(nameof(this.ClassificationData), currentTag))
                                {
                                    NhClassificationData inner = new NhClassificationData();
                                    // The child parser is called while the reader is on the
                                    // wrapper element, and it reads from there.
                                    inner.FromXml(reader);
                                    if (inner != null)
                                    {
                                        // The list is recreated if a caller set it to null before
                                        // parsing.
                                        if (this.ClassificationData == null)
                                        {
                                            this.ClassificationData = new List<NhClassificationData>();
                                        }

                                        this.ClassificationData.Add(inner);
                                    }
                                }
                                else if (helper.IsProperty(nameof(this.BinaryData), currentTag))
                                {
                                    NhBinaryData inner = new NhBinaryData();
                                    inner.FromXml(reader);
                                    if (inner != null)
                                    {
                                        if (this.BinaryData == null)
                                        {
                                            this.BinaryData = new List<NhBinaryData>();
                                        }

                                        this.BinaryData.Add(inner);
                                    }
                                }
                                else if (helper.IsProperty(nameof(this.Version), currentTag))
                                {
                                    // Recorded before reading, so a failure while reading Version
                                    // is reported with this name and type.
                                    propertyName = nameof(this.Version);
                                    propertyType = typeof(string);
                                    // ReadElementContentAsString reads the text and moves the
                                    // reader past the Version end tag, so no extra Read is needed.
                                    content = reader.ReadElementContentAsString();
                                    this.Version = content;
                                }
                                else
                                {
                                    // Any other child tag aborts parsing, and the exception names
                                    // the root as the parent and the unknown tag as the child.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), tag, currentTag);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only an end element with the root's name stops the loop normally.
                            if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == tag))
                            {
                                return;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhMeasuredDataReadWriteType reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions that already carry XML context pass through as they are, so the
                    // innermost failure is reported rather than wrapped again.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Other failures become InvalidCast messages with the last recorded property.
                    // For a failure inside a child element, propertyName and propertyType stay
                    // empty unless a Version element was read earlier.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), tag, currentTag, content, ex, propertyName, propertyType);
                }
            }
        }

        /// <summary>
        /// XML -> string
        /// </summary>
        /// <returns>XML as a string</returns>
        public override string ToXml()
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhClassificationDataContainer));
            string classNameSpace = helper.GetXmlClassname();
            // GetXmlClassname supplies the root element name; without one, no XML can be written.
            if (string.IsNullOrWhiteSpace(classNameSpace))
            {
                // Uses the second constructor, with the empty class name passed in the
                // property-name slot.
                throw new NhXmlReaderException(this.GetType(), classNameSpace);
            }

            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // The XML declaration is written by hand as a processing instruction before the
                // root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                // Version is overwritten with the current version before writing, so calling ToXml
                // changes this object's Version.
                this.Version = base.GetCurrentVersion();
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = stringBuilder.ToString();

            // An empty or whitespace-only result comes back as null rather than as an empty
            // string.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        /// Fills data of a <see cref="NhClassificationDataContainer" /> object into a given XmlWriter.
        /// </summary>
        /// <param name="writer">XMLWriter.</param>
        /// <param name="nameHelper">XmlNameHelper which was used by the parent, used for constructor inheritance.</param>
        /// <exception cref="NhXmlReaderException">NhXmlReaderException occ.</exception>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhClassificationDataContainer));
            }

            // Null lists and null entries are skipped, so they leave no element in the output.
            if (this.ClassificationData != null)
            {
                foreach (var classificationData in this.ClassificationData)
                {
                    if (classificationData != null)
                    {
                        // Each entry is wrapped in an element named after its property, the same
                        // name the property's XmlName attribute gives for reading back.
                        writer.WriteStartElement(nameof(this.ClassificationData));
                        classificationData.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if (this.BinaryData != null)
            {
                foreach (var binaryData in this.BinaryData)
                {
                    if (binaryData != null)
                    {
                        writer.WriteStartElement(nameof(this.BinaryData));
                        binaryData.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            // Version is always written, and written last, even when both lists are empty; FromXml
            // accepts the three kinds of child in any order.
            writer.WriteStartElement(nameof(this.Version));
            writer.WriteValue(this.Version);
            writer.WriteEndElement();
        }

    }
}
