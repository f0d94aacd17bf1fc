/*
 * Reads and writes lists of NhBearing and NhBearingManufacturer entities plus a Version string as
 * XML, and works out which of them to unmount. ReconcileBearings takes a configuration set and a
 * comparison set and returns a new instance with all configuration bearings and those
 * configuration manufacturers that are absent from the comparison set. FromXml(Stream) skips ahead
 * to the first real element and passes the reader to FromXml(XmlReader), which lets each child
 * entity parse its own element and rejects unknown tags. ToXml() stamps Version and delegates the
 * body to ToXml(XmlWriter, ...). FillContainer and PatchReferences handle bearings first, then
 * manufacturers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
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
    ///     Read/write type for Bearing.
    /// </summary>
    [Serializable]
    [XmlName("NhBearingReadWriteType", "MaBearingReadWriteType")]
    [XmlType(Namespace = "http://machinery.example/synergia/")]
    [DesignerCategory("code")]
    public class NhBearingReadWriteType : NhBaseReadWriteType
    {
        /// <summary>
        /// Both lists start empty, so reading appends to them and the container methods can iterate
        /// right after construction.
        /// </summary>
        public NhBearingReadWriteType()
        {
            Bearings = new List<NhBearing>();
            Manufacturers = new List<NhBearingManufacturer>(); 
        }

        #region Properties

        /// <summary>
        /// The XmlName attribute lists both the singular and the plural tag, and ToXml writes the
        /// singular "Bearing".
        /// </summary>
        [XmlName("Bearing", "Bearings")]
        [XmlElement("Bearings")]
        public List<NhBearing> Bearings { get; set; }

        /// <summary>
        /// As with Bearings, ToXml writes the singular "Manufacturer" tag, while FromXml matches
        /// through the helper under the property name.
        /// </summary>
        [XmlName("Manufacturer", "Manufacturers")]
        [XmlElement("Manufacturers")]
        public List<NhBearingManufacturer> Manufacturers { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds the set to unmount: all bearings of the configuration and those manufacturers
        /// of the configuration that are not present in the compared set.
        /// </summary>
        /// <param name="bearingManufFromConfig">Unmount Delta Bearing Manufacturers</param>
        /// <param name="compareTo">Bearing Manufacturers in Backup_Install.xml</param>
        /// <returns>Unmount Bearings, Bearing Manufacturers to unmount</returns>
        public static NhBearingReadWriteType ReconcileBearings(
            NhBearingReadWriteType bearingManufFromConfig,
            NhBearingReadWriteType compareTo)
        {
            // The result is always a new instance, so neither input is modified.
            var unmountBearings = new NhBearingReadWriteType();

            // If the configuration has neither bearings nor manufacturers, the result is empty.
            if (bearingManufFromConfig == null
                || ((bearingManufFromConfig.Bearings == null || bearingManufFromConfig.Bearings.Count == 0)
                    && (bearingManufFromConfig.Manufacturers == null || bearingManufFromConfig.Manufacturers.Count == 0)))
            {
                // In this case the returned instance keeps the empty lists from the constructor
                // rather than null ones.
                return unmountBearings;
            }

            // Copying into sets collapses duplicates according to the Equals and GetHashCode of
            // NhBearingManufacturer, and prepares the set difference below.
            var currBearingManufCfgSet = new HashSet<NhBearingManufacturer>(bearingManufFromConfig.Manufacturers);
            // A null bearing list becomes an empty set, so a configuration with manufacturers only
            // returns no bearings.
            var currBearingCfgSet = new HashSet<NhBearing>(bearingManufFromConfig.Bearings ?? new List<NhBearing>());

            // compareTo and its Manufacturers are not null-checked, so a null here throws once the
            // configuration has bearings or manufacturers.
            var backupBearingSet = new HashSet<NhBearingManufacturer>(compareTo.Manufacturers);

            // Removes every manufacturer that is also in the comparison set; for example,
            // configuration {M1, M2, M3} against comparison {M2} leaves {M1, M3}.
            currBearingManufCfgSet.ExceptWith(backupBearingSet);

            // Bearings are not compared at all, so every distinct configuration bearing is marked
            // for unmount; set order means that the output order may differ from the input.
            unmountBearings.Bearings = new List<NhBearing>(currBearingCfgSet);
            unmountBearings.Manufacturers = new List<NhBearingManufacturer>(currBearingManufCfgSet);

            return unmountBearings;
        }

        /// <summary>
        /// Passes all bearings, and then all manufacturers, to their reference patchers with the
        /// same container; both lists must be non-null.
        /// </summary>
        public override void PatchReferences(NhEntityContainer container)
        {
            foreach (var bearing in Bearings)
            {
                NhBearingRefPatcher.SetReferences(bearing, container);
            }

            // Manufacturers are patched after all bearings have been processed.
            foreach (var bearingManufacturer in Manufacturers)
            {
                NhBearingManufacturerRefPatcher.SetReferences(bearingManufacturer, container);
            }
        }

        /// <summary>
        /// Adds bearings first and then manufacturers; each list is iterated without a null check.
        /// </summary>
        public override void FillContainer(NhEntityContainer container)
        {
            foreach (var bearings in Bearings)
            {
                container.Add(bearings);
            }

            // An empty manufacturer list adds nothing and leaves the bearings already added in
            // place.
            foreach (var bearingManufacturers in Manufacturers)
            {
                container.Add(bearingManufacturers);
            }
        }

        /// <summary>
        ///     The from xml.
        /// </summary>
        /// <param name="stream">Input stream (xml).</param>
        /// <exception cref="NhXmlReaderException">
        ///     NhXmlReaderException.
        /// </exception>
        /// ReSharper disable once ExcessiveIndentation
        public override void FromXml(Stream stream)
        {
            // Create reader from stream with default settings.
            var reader = XmlReader.Create(stream);

            // Move to first item.
            while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
            {
                // Moves past the declaration and any other nodes until the first element not named
                // "xml", ignoring case, or until EOF.
                reader.Read();
            }

            // Fill object.
            FromXml(reader);
        }

        /// <summary>
        ///     The from xml.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <exception cref="NhXmlReaderException">
        ///     NhXmlReaderException.
        /// </exception>
        /// ReSharper disable once ExcessiveIndentation
        public override void FromXml(XmlReader reader)
        {
            // The helper matches incoming tag names against the XmlName attributes of this type.
            var nameHelper = new XmlNameHelper(typeof(NhBearingReadWriteType));

            // Check if this is the start.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Fill xml item.
                var currentElementName = reader.LocalName;
                // Keeps the last text value read so that a wrapped exception can report it.
                var valueBearings = string.Empty;
                var parentElementName = reader.LocalName;
                var valueVersion = string.Empty;
                Type valueVersionType = null;

                try
                {
                    // Move to first Property.
                    reader.Read();
                    // Skips leading whitespace so that the first child is examined directly.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        // Move to next node.
                        reader.Read();
                    }

                    // Read all properties.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                // Store current name tag.
                                currentElementName = reader.LocalName;
                                // Each non-empty element that matches the Bearings property
                                // creates one NhBearing and appends it to the list in document
                                // order.
                                if (nameHelper.IsProperty("Bearings", currentElementName))
                                {
                                    var bearings = new NhBearing();
                                    // The bearing reads its own subtree from the current reader
                                    // position, and the loop continues from where it stops.
                                    bearings.FromXml(reader);
                                    if (bearings != null)
                                    {
                                        if (Bearings == null)
                                        {
                                            Bearings = new List<NhBearing>();
                                        }

                                        Bearings.Add(bearings);
                                    }
                                }
                                else if (nameHelper.IsProperty("Manufacturers", currentElementName))
                                {
                                    // Manufacturers are handled the same way; bearings and
                                    // manufacturers may be interleaved in the input and still land
                                    // in their own lists.
                                    var bearingmanufacturers = new NhBearingManufacturer();
                                    bearingmanufacturers.FromXml(reader);
                                    if (bearingmanufacturers != null)
                                    {
                                        if (Manufacturers == null)
                                        {
                                            Manufacturers = new List<NhBearingManufacturer>();
                                        }

                                        Manufacturers.Add(bearingmanufacturers);
                                    }
                                }
                                else if (nameHelper.IsProperty(nameof(Version), currentElementName))
                                {
                                    // Read element.
                                    valueVersion = nameof(Version);
                                    valueVersionType = typeof(string);
                                    // Reads the Version text and moves past its end tag in one
                                    // call.
                                    valueBearings = reader.ReadElementContentAsString();
                                    Version = valueBearings;
                                }
                                else
                                {
                                    // An unrecognised non-empty child stops the read with
                                    // TagNotFound, naming the parent and the tag.
                                    var exception = new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(),
                                        parentElementName,
                                        currentElementName,
                                        string.Empty);
                                    throw exception;
                                }
                            }
                            else
                            {
                                // Self-closing children are skipped and add no entry.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Reading ends at the end tag whose local name equals the element that
                            // FromXml started on.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentElementName)
                            {
                                // Start node of current item reached. Exit.
                                break;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhBearingReadWriteType reached.");
                            }

                            // Any other node is skipped one step at a time.
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Do not generate unnecessary exceptions.
                    if (e is NhXmlReaderException)
                    {
                        // Typed reader errors, including those from child entities, propagate
                        // unchanged.
                        throw;
                    }

                    // Other exceptions become InvalidCast errors that carry the element being
                    // read, the last value and the Version context.
                    var exception = new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.InvalidCast,
                        GetType(),
                        parentElementName,
                        currentElementName,
                        valueBearings,
                        e,
                        valueVersion,
                        valueVersionType);
                    throw exception;
                }
            }
        }

        /// <summary>
        ///     The to xml.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        /// <exception cref="NhXmlReaderException">
        ///     NhXmlReaderException.
        /// </exception>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhBearingReadWriteType));

            // Check inputs.
            var xmlClassName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }

            // Create StringBuilder with xml writer.
            var stringBuilder = new System.Text.StringBuilder();
            // The writer fills the StringBuilder, and the using block flushes it before the text
            // is read out.
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                // Emits the XML declaration before the root element.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // The object's Version is replaced with the current version as a side effect of
                // serializing.
                Version = GetCurrentVersion();

                // Fill xml with all items.
                ToXml(xmlWriter, null);

                // End "UnitOfWork".
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            // Serialize.
            var output = stringBuilder.ToString();

            // Return the result of serialization process.
            if (string.IsNullOrWhiteSpace(output))
            {
                // A blank output is returned as null.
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
            // Callers may pass null; a helper for this type is created in that case.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhBearingReadWriteType));
            }

            // Add properties of the bo.
            if (Bearings != null)
            {
                // Add array.
                foreach (var bearings in Bearings)
                {
                    // Null bearings are skipped, so they do not survive a write-and-read cycle.
                    if (bearings != null)
                    {
                        // Each bearing sits in its own wrapper element, and the entity writes its
                        // content inside it.
                        writer.WriteStartElement("Bearing");
                        bearings.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            // Manufacturers are written after all bearings, each in its own wrapper element.
            if (Manufacturers != null)
            {
                // Add array.
                foreach (var bearingmanufacturers in Manufacturers)
                {
                    if (bearingmanufacturers != null)
                    {
                        // Uses the singular "Manufacturer" tag, which is one of the names listed
                        // in the XmlName attribute of the property.
                        writer.WriteStartElement("Manufacturer");
                        bearingmanufacturers.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            // Version is written last, after both lists.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }

        #endregion Methods
    }
}
