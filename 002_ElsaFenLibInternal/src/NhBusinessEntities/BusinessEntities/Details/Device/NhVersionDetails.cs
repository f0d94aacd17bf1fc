/*
 * Holds a list of version info entries and converts it to and from XML by hand, writing each entry
 * as one repeated child element. ToXml() writes a declaration and a root element around
 * ToXml(XmlWriter). FromXml(string) moves a reader onto the root for FromXml(XmlReader), which
 * hands each matching child to a new NhVersionInfo and appends it. The list is created in the
 * constructor, and entries that are read are added to it rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("DeviceVersionInfo")]
    public class NhVersionDetails : NhBaseEntity
    {
        /// <summary>
        /// Starting with an empty list means callers can add entries straight away, and ToXml
        /// writes nothing for it.
        /// </summary>
        public NhVersionDetails()
        {
            VersionInfos = new List<NhVersionInfo>();
        }

        /// <summary>
        /// For XmlSerializer this writes one VersionInfo element per item with no wrapping element,
        /// which is the same shape the hand-written methods produce.
        /// </summary>
        [XmlElement("VersionInfo")]
        [XmlName("VersionInfo")]
        public List<NhVersionInfo> VersionInfos { get; set; }

        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Appends to whatever VersionInfos already holds, so reading into an instance that already
        /// has entries keeps them, and reading the same XML twice duplicates every entry. An empty
        /// &lt;VersionInfo/&gt; is skipped and adds no entry, and any other unrecognised non-empty
        /// child throws TagNotFound.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhVersionDetails));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {

                var sender = reader.LocalName;
                var value = string.Empty;
                var exceptionElement = reader.LocalName;
                var exceptionProperty = string.Empty;
                Type exceptionType = null;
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
                                sender = reader.LocalName;
                                if (nameHelper.IsProperty("VersionInfos", sender))
                                {
                                    // A new entry is created for each element and reads its own
                                    // content from this start tag, so list order follows document
                                    // order.
                                    var _VersionInfos = new NhVersionInfo();
                                    _VersionInfos.FromXml(reader);
                                    if (_VersionInfos != null)
                                    {
                                        // Re-creates the list if a caller has set it to null, so
                                        // the appended entry always has a list to go into.
                                        if (VersionInfos == null)
                                        {
                                            VersionInfos = new List<NhVersionInfo>();
                                        }
                                        VersionInfos.Add(_VersionInfos);
                                    }
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), exceptionElement,sender);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }

                        }
                        else
                        {
                            // Only the wrapper's own end tag ends the read; end tags of the
                            // entries are stepped over.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == exceptionElement)
                            {
                                return;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhVersionDetails reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException passes through unchanged; any other failure, including
                    // malformed XML, is wrapped as InvalidCast with the wrapper and tag names.
                    if (e is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), exceptionElement,sender,value,e,exceptionProperty,exceptionType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhVersionDetails));
            string xmlClassName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The builder is read only after the using block, because disposing the writer flushes
            // its buffered output into the builder.
            var xml = builder.ToString();
            return !string.IsNullOrWhiteSpace(xml) ? xml : null;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhVersionDetails));
            // A null list writes nothing. Null items are skipped, so they are not restored when
            // the XML is read back, while the remaining items keep their order.
            if (VersionInfos != null)
            {
                foreach (var item in VersionInfos)
                {
                    if (item != null)
                    {
                        writer.WriteStartElement("VersionInfo");
                        // Each entry writes its own content, matching what NhVersionInfo.FromXml reads.
                        item.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
}
