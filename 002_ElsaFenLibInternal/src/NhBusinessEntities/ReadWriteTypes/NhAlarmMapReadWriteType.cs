/*
 * Reads and writes a list of NhAlarmMap entities plus a Version string as XML, and hands those
 * entities to an NhEntityContainer. FromXml(Stream) skips ahead to the first real element and
 * passes the reader to FromXml(XmlReader). That method walks the child elements, lets each
 * NhAlarmMap parse its own element, and stores the Version text; it rejects unknown tags with an
 * NhXmlReaderException. ToXml() stamps Version, opens a root element named by XmlNameHelper and
 * delegates the body to ToXml(XmlWriter, ...). FillContainer and PatchReferences pass each alarm
 * map to the container and to NhAlarmMapRefPatcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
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
    /// Read/write type for LibInternalAlarmMaps.
    /// </summary>
    [System.Serializable]
    [XmlName("NhAlarmMapReadWriteType", "MaAlarmMapReadWriteType")]
    [XmlType(Namespace = "http://machinery.example/synergia/")]
    [DesignerCategory("code")]
    public class NhAlarmMapReadWriteType : NhBaseReadWriteType
    {
        /// <summary>
        /// Starts with an empty list, so FromXml appends to it and the container methods can
        /// iterate right after construction.
        /// </summary>
        public NhAlarmMapReadWriteType()
        {
            AlarmMaps = new List<NhAlarmMap>();
        }

        #region Properties

        /// <summary>
        /// The list is publicly settable, so callers can replace it, including with null; FromXml
        /// and ToXml both tolerate a null list, but PatchReferences and FillContainer iterate it
        /// without a check.
        /// </summary>
        [XmlName("AlarmMaps", "AlarmMap")]
        [XmlElement("AlarmMaps")]
        public List<NhAlarmMap> AlarmMaps { get; set; }

        #endregion 

        #region Methods

        /// <summary>
        /// Sends every alarm map, in list order, to NhAlarmMapRefPatcher together with the
        /// container; it expects AlarmMaps to be non-null.
        /// </summary>
        public override void PatchReferences(NhEntityContainer container)
        {
            foreach (var alarmMap in AlarmMaps)
            {
                NhAlarmMapRefPatcher.SetReferences(alarmMap, container);
            }
        }

        /// <summary>
        /// Adds each alarm map to the container in list order; a list of n entries means n Add
        /// calls, and an empty list adds nothing.
        /// </summary>
        public override void FillContainer(NhEntityContainer container)
        {
            foreach (var alarmMap in AlarmMaps)
            {
                container.Add(alarmMap);
            }
        }


        /// <summary>
        /// Deserialization of this class.
        /// </summary>
        /// <param name="stream"> Input stream (xml).</param>
        /// <exception cref="NhXmlReaderException">
        /// NhXmlReaderException.
        /// </exception>
        /// ReSharper disable once ExcessiveIndentation
        public override void FromXml(Stream stream)
        {
            // Create reader from stream with default settings.
            var reader = XmlReader.Create(stream);

            // Move to first item.
            while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
            {
                // Advances until the reader sits on an element whose lower-cased name is not
                // "xml", or until EOF; the declaration and comments are skipped because they are
                // not elements, so "<?xml ...?><Root>..." stops on Root.
                reader.Read();
            }

            // Fill object.
            FromXml(reader);
        }

        /// <summary>
        /// Deserialization of this class.
        /// </summary>
        /// <param name="reader"> XML reader.</param>
        /// <exception cref="NhXmlReaderException">
        /// NhXmlReaderException.
        /// </exception>
        /// ReSharper disable once ExcessiveIndentation
        public override void FromXml(XmlReader reader)
        {
            // The helper is built from this type so that IsProperty can match element names
            // against the XmlName attributes on the properties.
            var nameHelper = new XmlNameHelper(typeof(NhAlarmMapReadWriteType));

            // Check if this is the start.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Fill xml item.
                var currentElementName = reader.LocalName;
                // Holds the last text read, or stays empty; it is passed into the wrapping
                // exception so that a failure reports the offending value.
                var valueAlarmMaps = string.Empty;
                var parentElementName = reader.LocalName;
                var valueVersion = string.Empty;
                // This and valueVersion record which property was being read and as what type when
                // an unexpected exception is wrapped below.
                Type valueVersionType = null;

                try
                {
                    // Move to first Property.
                    reader.Read();
                    // Skips whitespace so that the loop below starts on the first child node.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        // Move to next node.
                        reader.Read();
                    }

                    // Read all properties.
                    while (!reader.EOF)
                    {
                        // The loop only exits when the closing tag matching the root name is
                        // reached or the reader hits EOF.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Empty child elements such as <AlarmMaps/> are skipped by the Read in
                            // the else branch and add no entry.
                            if (!reader.IsEmptyElement)
                            {
                                // Store current name tag.
                                currentElementName = reader.LocalName;

                                // Each matching child creates a new NhAlarmMap and appends it, so
                                // several AlarmMaps elements give several list entries in document
                                // order.
                                if (nameHelper.IsProperty(nameof(AlarmMaps), currentElementName))
                                {
                                    var alarmmaps = new NhAlarmMap();
                                    // The child entity parses its own element from the current
                                    // reader position, and the loop carries on from wherever that
                                    // call leaves the reader.
                                    alarmmaps.FromXml(reader);
                                    if (alarmmaps != null)
                                    {
                                        if (AlarmMaps == null)
                                        {
                                            AlarmMaps = new List<NhAlarmMap>();
                                        }
                                        AlarmMaps.Add(alarmmaps);
                                    }
                                }
                                else if (nameHelper.IsProperty(nameof(Version), currentElementName))
                                {
                                    // Read element.
                                    valueVersion = nameof(Version);
                                    valueVersionType = typeof(string);
                                    // ReadElementContentAsString reads the text and moves past the
                                    // end tag, so no extra Read is needed here.
                                    valueAlarmMaps = reader.ReadElementContentAsString();
                                    Version = valueAlarmMaps;
                                }
                                else
                                {
                                    // Any non-empty child that matches neither property aborts the
                                    // whole read with TagNotFound, naming the parent and the
                                    // unexpected tag.
                                    var exception = new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentElementName, currentElementName, string.Empty);
                                    throw exception;
                                }
                            }
                            else
                            {
                                // Steps over a self-closing child element without reading it.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Stops at the end tag that carries the same local name as the element
                            // FromXml started on.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentElementName)
                            {
                                // Start node of current item reached. Exit.
                                break;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhAlarmMapReadWriteType reached.");
                            }
                            else
                            {
                                // Text, comments and end tags of other elements are passed over
                                // one node at a time.
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Do not generate unnecessary exceptions.
                    if (e is NhXmlReaderException)
                    {
                        // Already-typed reader errors, such as TagNotFound from this method or
                        // from a child, pass through unchanged.
                        throw;
                    }

                    // Any other failure, such as a conversion error inside a child, is wrapped as
                    // InvalidCast together with the element name and the last value read.
                    var exception = new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentElementName, currentElementName, valueAlarmMaps, e, valueVersion, valueVersionType);
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Serialization of this class.
        /// </summary>
        /// <returns>Xml string.</returns>
        /// <exception cref="NhXmlReaderException">
        /// NhXmlReaderException.
        /// </exception>
        public override string ToXml()
        {
            // This helper supplies the root element name, which comes from the XmlName attribute
            // on the class.
            var nameHelper = new XmlNameHelper(typeof(NhAlarmMapReadWriteType));

            // Check inputs.
            var xmlClassName = nameHelper.GetXmlClassname();
            // Serialization refuses to run if the helper yields no usable root element name.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }

            // Create StringBuilder with xml writer.
            var stringBuilder = new System.Text.StringBuilder();
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                // Writes the XML declaration as a processing instruction before the root element.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // Overwrites the Version property with the current version before writing, so
                // calling ToXml changes the object's state.
                Version = GetCurrentVersion();

                // Fill xml with all items.
                ToXml(xmlWriter, null);

                // End "UnitOfWork".
                xmlWriter.WriteEndElement();
                // Closes any elements still open and finishes the document before the using block
                // flushes the writer into the StringBuilder.
                xmlWriter.WriteEndDocument();
            }

            // Serialize.
            var output = stringBuilder.ToString();

            // Return the result of serialization process.
            if (string.IsNullOrWhiteSpace(output))
            {
                // A blank result is reported as null instead of as an empty string.
                return null;
            }

            return output;
        }

        /// <summary>
        /// Serialization of this class.
        /// </summary>
        /// <param name="writer">         Writer.</param>
        /// <param name="nameHelper">     Xml name helper.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A missing helper is replaced with one built for this type, which keeps the signature
            // compatible with callers that pass null.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhAlarmMapReadWriteType));
            }

            // Add properties of the bo.
            if (AlarmMaps != null)
            {
                // Add array.
                foreach (var alarmmaps in AlarmMaps)
                {
                    // Null entries in the list are left out of the output entirely, so they are
                    // dropped when the XML is read back.
                    if (alarmmaps != null)
                    {
                        // Each alarm map gets its own AlarmMaps wrapper element, which is the same
                        // tag name that FromXml matches when reading.
                        writer.WriteStartElement("AlarmMaps");
                        alarmmaps.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            // Add Version.
            writer.WriteStartElement("Version");
            // Version is written after all items; FromXml accepts it in any position, so the order
            // does not matter for reading it back.
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }

        #endregion Methods

    }
}
