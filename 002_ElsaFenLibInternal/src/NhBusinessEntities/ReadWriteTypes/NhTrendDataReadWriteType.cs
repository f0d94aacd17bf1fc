/*
 * Converts a set of trend-data, binary-data and file entities to and from XML and hands them to an
 * entity container. Reading sends each non-empty child of the root to the matching entity's own
 * FromXml and appends the result to that list; writing emits one wrapper element per non-null item
 * plus a Version element. FillContainer registers trend and binary data with a shared
 * NhEntityContainer, and PatchReferences resolves trend-data references through it; Files take
 * part in neither. Dispose only empties the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Text;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    [XmlName("NhTrendDataReadWriteType", "MaTrendDataReadWriteType")]
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.example/synergia/")]
    public class NhTrendDataReadWriteType : NhBaseReadWriteType, IDisposable
    {
        #region "  Constructor  "
        /// <summary>
        /// All three lists start non-null, which PatchReferences, FillContainer and Dispose rely on
        /// because they iterate or clear them without a null check.
        /// </summary>
        public NhTrendDataReadWriteType()
        {
            TrendDatas = new List<NhTrendData>();
            BinaryDatas = new List<NhBinaryData>();
            Files = new List<NhFile>();
        }
        #endregion "  Constructor  "

        #region "  Properties  "
        [XmlElement("TrendDatas")]
        [XmlName("TrendDatas", "TrendData")]
        public List<NhTrendData> TrendDatas { get; set; }

        [XmlElement("BinaryDatas")]
        [XmlName("BinaryDatas", "BinaryData")]
        public List<NhBinaryData> BinaryDatas { get; set; }

        [XmlElement("Files")]
        [XmlName("Files", "File")]
        public List<NhFile> Files { get; set; }
        #endregion "  Properties  "

        #region "  Methods  "
        public override void PatchReferences(NhEntityContainer container)
        {
            foreach (var item in TrendDatas)
            {
                ReferencePatcher.NhTrendDataRefPatcher.SetReferences(item, container);
            }
        }
        /// <summary>
        /// Adds trend data first, then binary data, each in list order; Files are not added.
        /// </summary>
        public override void FillContainer(NhEntityContainer container)
        {
            foreach (var item in TrendDatas)
            {
                container.Add(item);
            }
            foreach (var item in BinaryDatas)
            {
                container.Add(item);
            }
        }
        #endregion "  Methods  "
        
        #region "  IDisposable  "

        /// <summary>
        /// Empties the lists rather than disposing the entities, so a container filled earlier
        /// still holds its items.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                TrendDatas.Clear();
                BinaryDatas.Clear();
                Files.Clear();
            }
        }
        #endregion "  IDisposable  "
        #region "  IXmlSerializable  "

        /// <summary>
        /// Positions a new reader on the root element before parsing; the caller keeps ownership of
        /// the stream.
        /// </summary>
        public override void FromXml(Stream stream)
        {
            var reader = XmlReader.Create(stream);

            // Non-element nodes are skipped, as is an element named xml in any letter case; at EOF
            // the loop stops, and the call below does nothing because the node is not an element.
            while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
            {
                reader.Read();
            }

            FromXml(reader);
        }

        /// <summary>
        /// Appends to the existing lists instead of replacing them, so reading twice accumulates
        /// items. If the reader is not on a start element, or that element is empty, nothing
        /// changes.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendDataReadWriteType));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals record the last child name and string read so that a wrapped
                // exception can report them; parent is the root name that ends the loop.
                var localName = reader.LocalName;
                string localString = string.Empty;
                var parent = reader.LocalName;
                string errorKey = string.Empty;
                Type errorTargetType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // An empty child such as <Version/> is skipped, so it adds no item and
                            // leaves Version unchanged.
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;
                                // The whole wrapper element goes to a new entity's FromXml, which
                                // decides where the reader stops, and the loop resumes there.
                                // Children may come in any order and may repeat; an unknown
                                // non-empty name throws TagNotFound.
                                if (nameHelper.IsProperty("BinaryDatas", localName))
                                {
                                    var item = new NhBinaryData();
                                    item.FromXml(reader);
                                    if (item != null)
                                    {
                                        if (BinaryDatas == null)
                                            BinaryDatas = new List<NhBinaryData>();
                                        BinaryDatas.Add(item);
                                    }
                                }
                                else if (nameHelper.IsProperty("Files", localName))
                                {
                                    var item = new NhFile();
                                    item.FromXml(reader);
                                    if (item != null)
                                    {
                                        if (Files == null)
                                            Files = new List<NhFile>();
                                        Files.Add(item);
                                    }
                                }
                                else if (nameHelper.IsProperty("TrendDatas", localName))
                                {
                                    var item = new NhTrendData();
                                    item.FromXml(reader);
                                    if (item != null)
                                    {
                                        if (TrendDatas == null)
                                            TrendDatas = new List<NhTrendData>();
                                        TrendDatas.Add(item);
                                    }
                                }
                                else if (nameHelper.IsProperty("Version", localName))
                                {
                                    // errorKey and errorTargetType are never reset, so a later
                                    // failure inside an item still reports Version.
                                    // ReadElementContentAsString also moves the reader past the
                                    // closing Version tag.
                                    errorKey = "Version";
                                    errorTargetType = typeof (string);
                                    localString = reader.ReadElementContentAsString();
                                    Version = localString;
                                }
                                else
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), parent, localName);
                            }
                            else
                                reader.Read();
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parent)
                        {
                            // Only an end tag with the root's name ends parsing; nested end tags
                            // with other names fall through to the final else.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of "+
                                     "ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhTrendDataReadWriteType reached.");
                        }
                        else
                            reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions pass through unchanged so that TagNotFound is not wrapped
                    // twice; any other failure becomes InvalidCast with the context recorded
                    // above.
                    if (ex is NhXmlReaderException)
                        throw;
                    else
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), parent, localName, localString, ex, errorKey, errorTargetType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendDataReadWriteType));
            var xmlClassName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
                throw new NhXmlReaderException(GetType(), xmlClassName);

            var ms = new StringBuilder();
            string retVal;
            using (var writer = XmlWriter.Create(ms))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Version is set to the current version before writing, so calling ToXml changes
                // this object's Version.
                Version = GetCurrentVersion();
                ToXml(writer);
                writer.WriteEndElement();

                writer.WriteEndDocument();
            }
            retVal = ms.ToString();

            // Blank output is returned as null instead of an empty string.
            if (string.IsNullOrWhiteSpace(retVal))
                return null;
            else
                return retVal;
        }

        /// <summary>
        /// Writes content only, without the root element, in the order BinaryDatas, Files,
        /// TrendDatas, Version. The reader accepts any order, so this order only shapes the output
        /// text. Null lists and null items are skipped.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhTrendDataReadWriteType));
            if (BinaryDatas != null)
                foreach (var t in BinaryDatas)
                {
                    if (t != null)
                    {
                        writer.WriteStartElement("BinaryDatas");
                        t.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            if (Files != null)
                foreach (var t in Files)
                {
                    if (t != null)
                    {
                        writer.WriteStartElement("Files");
                        t.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            if (TrendDatas != null)
                foreach (var t in TrendDatas)
                {
                    if (t != null)
                    {
                        writer.WriteStartElement("TrendDatas");
                        t.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            // Version is written even when every list is empty, so the root is never empty and
            // FromXml on this output always enters its parse loop.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }
        #endregion "  IXmlSerializable  "
    }
}
