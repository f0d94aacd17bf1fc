using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
    /// <summary>
    /// AlarmTrigger (base class, should not be used by BL)
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://schema.example/synergia/")]
    [XmlName("AlarmTrigger")]
    public class NhAlarmTrigger : NhBaseEntity, IEquatable<NhAlarmTrigger>
    {
        /// <summary>
        /// Limit of the alarm trigger.
        /// </summary>
        [XmlElement]
        [XmlName("Limit")]
        public NhLimit Limit { get; set; }
        
        #region IEquatable
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public bool Equals(NhAlarmTrigger other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // object.Equals treats two null Limits as equal and one null as unequal; otherwise
            // NhLimit's Equals decides.
            return Equals(Limit, other.Limit);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a derived-type instance never equals this one.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NhAlarmTrigger)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // A null Limit hashes to 0, consistent with Equals treating two null Limits as equal.
            if (Limit == null)
                return 0;

            return Limit.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Imports the values from a given xml.
        /// </summary>
        /// <param name="xml">A xml, which contains the import values.</param>
        public override void FromXml(string xml)
        {
            // A null, empty or whitespace string changes nothing.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Skips the declaration and other non-element nodes, plus an element named "xml"
                // in any case, to reach the root.
                while ((reader.NodeType != XmlNodeType.Element || (reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() == "xml")) && reader.EOF == false)
                    reader.Read();

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Imports the values from a given xml.
        /// </summary>
        /// <param name="reader">The xml reader of the given xml document.</param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper hlpName = new XmlNameHelper(typeof(NhAlarmTrigger));

            // A self-closing root sets nothing. A missing Limit child leaves the current Limit in
            // place.
            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
            {
                string xmlTagName = reader.LocalName;
                string strValueToAdd = String.Empty;
                string classXmlTagName = reader.LocalName;
                string strPropertyName = String.Empty;
                Type type = null;

                try
                {
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();


                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {

                            if (reader.IsEmptyElement == false)
                            {
                                xmlTagName = reader.LocalName;

                                // strPropertyName and type are never set for Limit, so a wrapped
                                // error names only the tags.
                                if (hlpName.IsProperty(nameof(Limit), xmlTagName))
                                {
                                    // A new NhLimit replaces any existing one, so nothing of the
                                    // old Limit is kept. It reads from the reader positioned on
                                    // the Limit start tag.
                                    this.Limit = new NhLimit();
                                    this.Limit.FromXml(reader);
                                }
                                else
                                {
                                    // Any non-empty child other than Limit aborts with
                                    // TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classXmlTagName, xmlTagName);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }

                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classXmlTagName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhSaveSettingsType reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rethrows errors already of this type, including those raised inside NhLimit,
                    // so they are not rewrapped.
                    if (ex is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), classXmlTagName, xmlTagName, strValueToAdd, ex, strPropertyName, type);
                }
            }
        }

        /// <summary>
        /// Exports an internal .net type into its cross-language xml representation.
        /// </summary>
        /// <returns>The xml representation.</returns>
        public override string ToXml()
        {
            XmlNameHelper hlpName = new XmlNameHelper(typeof(NhAlarmTrigger));
            string strRootName = hlpName.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(strRootName))
                throw new NhXmlReaderException(this.GetType(), strRootName);
            
            StringBuilder stringWriterXML = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringWriterXML))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // The root name comes from the name helper and was checked above.
                writer.WriteStartElement(hlpName.GetXmlClassname());
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string strResult = stringWriterXML.ToString();

            if (string.IsNullOrWhiteSpace(strResult))
                return null;

            return strResult;
        }

        /// <summary>
        /// Exports an internal .net type into its cross-language xml representation.
        /// </summary>
        /// <param name="writer">The xml document builder.</param>
        /// <param name="nameHelper">Name Helper for export name resolution.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhAlarmTrigger));

            // A null Limit writes nothing, and import then keeps the target's current Limit.
            if (this.Limit != null)
            {
                // The Limit start and end tags are written here, around whatever NhLimit writes.
                writer.WriteStartElement(nameof(Limit));
                this.Limit.ToXml(writer, null);
                writer.WriteEndElement();
            }
        }


    }
}
