/*
 * Holds one boolean flag and converts it to and from XML by overriding the base entity's
 * serialization methods. ToXml() writes a root element named by the XmlNameHelper class alias and
 * lets ToXml(writer) fill in the children. FromXml(string) moves a reader onto the first real
 * element and hands it to FromXml(reader), which walks that element's children. Equality and
 * hashing use only Enabled, so two instances with the same flag compare and hash alike.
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
    /// Serializable entity whose XML form is a root element with a single Enabled child. The
    /// XmlName alias on the class supplies the root element name that ToXml() writes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://welsavo-services.de/2022/11/17/synergia/")]
    [XmlName("EtherNetIPConnector")]
    public class NhEtherNetIpConnector : NhBaseEntity, IEquatable<NhEtherNetIpConnector>
    {
        #region Properties
        /// <summary>
        /// Written on every ToXml call, as lowercase true or false through XmlWriter.WriteValue. A
        /// self-closing Enabled element in the input is skipped, so the current value is kept.
        /// </summary>
        [XmlElement]
        [XmlName("Enabled")]
        public bool Enabled { get; set; }
        #endregion 

        #region comparison

        /// <summary>
        /// Compares the flag alone. A null argument gives false, and the reference check returns
        /// true at once when an instance is compared with itself.
        /// </summary>
        public bool Equals(NhEtherNetIpConnector other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.Enabled.Equals(this.Enabled);
        }

        /// <summary>
        /// Serves as the default hash function. 
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // Hashes only Enabled, so any two instances that Equals treats as equal produce the
            // same code.
            return Enabled.GetHashCode();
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
            // Requires the exact runtime type, so a derived instance is never equal to a base
            // instance even when the flags match.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NhEtherNetIpConnector)obj);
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
            // A null, empty or whitespace string leaves the object unchanged instead of throwing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // Skips the declaration, comments, whitespace and any element named xml in any
                // letter case, so that FromXml(reader) starts on the entity's root element. If no
                // element is found, the reader ends at EOF and the reader overload does nothing.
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
            // The helper matches incoming tag names against the property aliases declared with
            // XmlName.
            var nameHelper = new XmlNameHelper(typeof(NhEtherNetIpConnector));

            // Only a non-empty element is parsed. A self-closing root element leaves the property
            // as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These trackers keep the last tag, value, property name and type that were seen,
                // so the catch block can report a failure with that context.
                var currNodeName = reader.LocalName;
                var currValue = string.Empty;
                // The root tag name is kept so the loop can recognise the root's closing tag and
                // stop there. The reader is left on that end tag for any enclosing parser.
                var currClassNodeName = reader.LocalName;
                var currPropertyName = string.Empty;
                Type currPropertyType = null;
                try
                {
                    // Moves past the start tag and any following whitespace to the first child
                    // node.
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

                                if (nameHelper.IsProperty("Enabled", currNodeName))
                                {
                                    currPropertyName = "Enabled";
                                    currPropertyType = typeof(bool);
                                    // ReadElementContentAsString consumes the whole child element,
                                    // so the loop continues from the node after its end tag
                                    // without another Read. bool.Parse accepts true or True, but
                                    // text such as 1 throws, and the catch block wraps that error.
                                    currValue = reader.ReadElementContentAsString();
                                    this.Enabled = bool.Parse(currValue);
                                    continue;
                                }

                                // Any non-empty child whose name matches no property aborts the
                                // whole parse with TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                    this.GetType(),
                                    currClassNodeName,
                                    currNodeName);

                            }
                            else
                            {
                                // Self-closing child elements are passed over, so their property
                                // keeps its prior value.
                                reader.Read();
                            }

                        }
                        else
                        {
                            // Stops at the root's own end tag. End tags of other elements, and
                            // nodes such as comments, are simply read past.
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
                    // NhXmlReaderException passes through unchanged. Anything else, such as a
                    // FormatException from bool.Parse, is wrapped as InvalidCast together with the
                    // tracked tag, value and property.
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
            var nameHelper = new XmlNameHelper(typeof(NhEtherNetIpConnector));

            var classAlias = nameHelper.GetXmlClassname();
            // Without a class alias there is no name for the root element, so serialization is
            // refused with an exception.
            if (string.IsNullOrWhiteSpace(classAlias))
            {
                throw new NhXmlReaderException(this.GetType(), classAlias);
            }

            var sb = new StringBuilder();
            string xml;

            using (var writer = XmlWriter.Create(sb))
            {
                // The processing instruction, the root element and its end tag are written here,
                // while the children come from ToXml(writer). Calling that overload alone produces
                // only the children.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }



            xml = sb.ToString();

            if (string.IsNullOrWhiteSpace(xml))
            {
                // A blank result is returned as null rather than as an empty string.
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
            // Falls back to a helper for this type when the caller passes none.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhEtherNetIpConnector));
            }
            // The flag is written unconditionally, so every serialized instance carries it. A
            // default instance, for example, yields an Enabled element containing false.
            writer.WriteStartElement("Enabled");
            writer.WriteValue(this.Enabled);
            writer.WriteEndElement();
        }

        #endregion
    }
}
