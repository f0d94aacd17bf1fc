/*
 * Groups a device identifier string with two optional nested info objects and converts them to and
 * from XML. The string parse finds the first element and hands it to the reader parse. The reader
 * parse stores the identifier text directly and gives each nested element to a fresh instance's
 * own FromXml(reader). Writing mirrors this: the method emits a wrapper element for each member
 * and lets each nested object write into it. Null members are left out when writing and are
 * compared with null-tolerant static Equals, so a missing part stays missing through a round trip.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp
{
    /// <summary>
    /// Serializable aggregate whose root element name comes from the XmlName alias on the class.
    /// All three members are optional.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://welsavo-services.de/2022/11/17/synergia/")]
    [XmlName("ExternalDeviceInfoType")]
    public class NhEtherNetIpDeviceInfo : NhBaseEntity, IEquatable<NhEtherNetIpDeviceInfo>
    {
        #region Properties
        /// <summary>
        /// Stored as plain text, with no format check when read.
        /// </summary>
        [XmlElement]
        [XmlName("ExternalDeviceUuid")]
        public string ExternalDeviceUuid { get; set; }
        /// <summary>
        /// Nested object that reads and writes its own content. A new instance is created each time
        /// its element is parsed.
        /// </summary>
        [XmlElement]
        [XmlName("PROFINETInfo")]
        public NhProfinetInfoType PROFINETInfo { get; set; }
        /// <summary>
        /// Handled like PROFINETInfo: replaced by a new instance whenever its element appears in
        /// the input.
        /// </summary>
        [XmlElement]
        [XmlName("EtherNetIPInfo")]
        public NhEtherNetIPInfoType EtherNetIPInfo { get; set; }

        #endregion 

        #region comparison

        public bool Equals(NhEtherNetIpDeviceInfo other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Static object.Equals treats two nulls as equal and otherwise calls the member's own
            // Equals. Nested objects therefore compare by whatever equality their types define,
            // not by reference.
            return Equals(other.ExternalDeviceUuid, this.ExternalDeviceUuid) && 
                   Equals(other.PROFINETInfo, this.PROFINETInfo) && 
                   Equals(other.EtherNetIPInfo, this.EtherNetIPInfo);
        }

        /// <summary>
        /// Serves as the default hash function. 
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-by-397 steps wrap on overflow instead of throwing. A
            // null member contributes 0, matching how Equals treats two nulls as equal.
            unchecked
            {
                var hashCode = ExternalDeviceUuid != null ? ExternalDeviceUuid.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (PROFINETInfo != null ? PROFINETInfo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EtherNetIPInfo != null ? EtherNetIPInfo.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>A bool value</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required before the typed comparison runs.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NhEtherNetIpDeviceInfo)obj);
        }

        #endregion

        #region XML

        /// <summary>         
        /// Initializes object from xml string.
        /// </summary>
        /// <param name="xml">Xml string to read from.</param>
        /// <exception cref="NhXmlReaderException">Thrown, if NhXmlReader parse or create exception occures.</exception>
        public override void FromXml(string xml)
        {
            // Blank input is ignored and the current values stay.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // Advances past the declaration, other non-element nodes and any element named xml
                // in any case, to reach the entity's root element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") &&
                       !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>         
        /// Initializes object from xml reader.
        /// </summary>
        /// <param name="reader">xml reader.</param>
        /// <exception cref="NhXmlReaderException">Thrown, if NhXmlReader parse or create exception occures.</exception>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhEtherNetIpDeviceInfo));

            // A self-closing root leaves the object untouched. Only a non-empty element is walked.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currNodeName = reader.LocalName;
                var currValue = string.Empty;
                // The root name is kept to detect the closing tag that ends this object's
                // children.
                var currClassNodeName = reader.LocalName;
                var currPropertyName = string.Empty;
                Type currPropertyType = null;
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
                                currNodeName = reader.LocalName;

                                if (nameHelper.IsProperty("ExternalDeviceUuid", currNodeName))
                                {
                                    currPropertyName = "ExternalDeviceUuid";
                                    currPropertyType = typeof(string);
                                    // Consumes the whole element and leaves the reader after it,
                                    // so no further Read is needed before continue.
                                    currValue = reader.ReadElementContentAsString();
                                    this.ExternalDeviceUuid = currValue;
                                    continue;
                                }

                                // The nested branches do not update currPropertyName or
                                // currPropertyType. A wrapped error raised from here therefore
                                // reports whatever the last scalar property recorded.
                                if (nameHelper.IsProperty("PROFINETInfo", currNodeName))
                                {
                                    // The new instance is assigned before parsing, so any previous
                                    // nested object is replaced even if the parse then fails. The
                                    // nested FromXml(reader) starts on this start tag and stops on
                                    // the matching end tag. The outer loop then meets that end
                                    // tag, which does not match currClassNodeName, and reads past
                                    // it.
                                    this.PROFINETInfo = new NhProfinetInfoType();
                                    this.PROFINETInfo.FromXml(reader);
                                    continue;
                                }

                                if (nameHelper.IsProperty("EtherNetIPInfo", currNodeName))
                                {
                                    this.EtherNetIPInfo = new NhEtherNetIPInfoType();
                                    this.EtherNetIPInfo.FromXml(reader);
                                    continue;
                                }

                                // Any unknown non-empty child aborts parsing with TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                    this.GetType(),
                                    currClassNodeName,
                                    currNodeName);

                            }
                            else
                            {
                                // A self-closing child is skipped. A self-closing EtherNetIPInfo
                                // element, for example, keeps the current EtherNetIPInfo, even
                                // when it is null.
                                reader.Read();
                            }

                        }
                        else
                        {
                            // Ends the walk on the root's own end tag. Other nodes, including end
                            // tags of nested elements, are read past.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currClassNodeName)
                            {
                                break;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp.NhEtherNetIpConnector reached.");
                            }

                            reader.Read();
                        }


                    }

                }
                catch (Exception e)
                {
                    // An NhXmlReaderException from this level or from a nested FromXml propagates
                    // as is. Other exceptions are wrapped as InvalidCast with the tracked context.
                    if (e is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currClassNodeName, currNodeName, currValue, e, currPropertyName, currPropertyType);
                }
            }
        }

        /// <summary>         
        /// Initializes xml string from object.
        /// </summary>
        /// <returns>Xml string.</returns>
        /// <exception cref="NhXmlReaderException">Thrown, if xmlWriter create or write exception occures.</exception>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhEtherNetIpDeviceInfo));

            var classAlias = nameHelper.GetXmlClassname();
            // Refuses to serialize when the helper yields no class alias for the root element.
            if (string.IsNullOrWhiteSpace(classAlias))
            {
                throw new NhXmlReaderException(this.GetType(), classAlias);
            }

            var sb = new StringBuilder();
            string xml;

            using (var writer = XmlWriter.Create(sb))
            {
                // The root element and document end are written around the body that ToXml(writer)
                // produces.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }



            xml = sb.ToString();

            if (string.IsNullOrWhiteSpace(xml))
            {
                // A blank result is returned as null.
                return null;
            }

            return xml;
        }

        /// <summary>         
        /// Writes object as xml string to given xml writer.
        /// </summary>
        /// <param name="writer">xml writer.</param>
        /// <param name="nameHelper">xml name helper for element and property names. If null, no qualified name will be written.</param>          
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhEtherNetIpDeviceInfo));
            }

            // Each member is written only when it is non-null. A default instance therefore
            // produces a root with no children, which XmlWriter closes as a self-closing element
            // and which FromXml then skips.
            if (this.ExternalDeviceUuid != null)
            {
                writer.WriteStartElement("ExternalDeviceUuid");
                writer.WriteValue(this.ExternalDeviceUuid);
                writer.WriteEndElement();
            }

            if (this.PROFINETInfo != null)
            {
                // The wrapper tag is written here, and the nested object's ToXml(writer) fills it.
                // This matches the nested FromXml, which treats the same tag as its root.
                writer.WriteStartElement("PROFINETInfo");
                this.PROFINETInfo.ToXml(writer);
                writer.WriteEndElement();
            }

            if (this.EtherNetIPInfo != null)
            {
                writer.WriteStartElement("EtherNetIPInfo");
                this.EtherNetIPInfo.ToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
