using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System.Xml;
using System.Text;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// Business object holding a device type's default values and limits. It compares by content
    /// and reads and writes its own XML under the element name DeviceTypeDetails.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("DeviceTypeDetails")]
    public class NhDeviceTypeDetails : NhBaseEntity, IEquatable<NhDeviceTypeDetails>
    {
        #region Property_Bloc

        [XmlElement()]
        [XmlName("DefaultValues")]
        public NhDefaultValues DefaultValues { get; set; }

        [XmlElement()]
        [XmlName("Limits")]
        public NhLimits Limits { get; set; }

        #endregion

        #region Constructors Bloc

        public NhDeviceTypeDetails() { }

        #endregion

        #region Comapare Bloc

        /// <summary>
        ///     <para>Vergleicht das aktuelle Objekt mit einem anderen Objekt vom selben Typ.</para>
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen werden soll.</param>
        /// <returns>
        ///     <para>
        ///         true, wenn das aktuelle Objekt gleich dem <paramref name="other" />-Parameter ist, andernfalls false.
        ///     </para>
        /// </returns>
        public bool Equals(NhDeviceTypeDetails other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The static object.Equals treats two null members as equal and otherwise defers to
            // the member types' own Equals.
            return Equals(other.DefaultValues, DefaultValues) && Equals(other.Limits, Limits);
        }

        /// <summary>
        /// <para>Determines whether the specified object is equal to the current object.</para>
        /// </summary>
        /// <returns><c>true</c> if the specified object  is equal to the current object; otherwise, <c>false</c>.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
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
            // The as cast yields null for any other type, so the typed overload returns false for
            // it.
            return Equals(obj as NhDeviceTypeDetails);
        }

        /// <summary>
        /// <para>Serves as a hash function for a particular type. </para>
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {
            // Multiplying by 397 before the XOR keeps swapped members from cancelling out. A null
            // member contributes 0, so two null members give a hash of 0.
            return ((DefaultValues?.GetHashCode() ?? 0) * 397) ^ (Limits?.GetHashCode() ?? 0);
        }

        #endregion

        #region SerializeBloc

        #region Read_Bloc

        /// <summary>
        /// Liest eine Instanz von NhDeviceTypeDetails aus einer Xml-Zeichenfolge.
        /// </summary>
        /// <param name="xml">
        /// Die Xml-Zeichenfolge
        /// </param>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader reader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(reader);

                // This skips the declaration, whitespace, comments and any element named xml in
                // any casing. It stops on the first real element, or at EOF.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                // At EOF the node type is not Element, so the reader overload returns without
                // changing anything.
                this.FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Reads an instance of NhDeviceTypeDetails from an Xml reader.
        /// </summary>
        /// <param name="reader">
        /// The Xml reader.
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhDeviceTypeDetails));
            // An empty root element such as <DeviceTypeDetails/> leaves every property as it was.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            string xmlChildTagName = reader.LocalName;
            string propertyValue = string.Empty;

            // The root name is kept so the loop can stop at its own end tag and not at a child's.
            string xmlClassName = reader.LocalName;
            string propertyName = string.Empty;
            Type propertyType = null;

            try
            {
                reader.Read(); // skip element TAG
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // An empty child element is stepped over, so the matching property keeps
                        // its previous value.
                        if (!reader.IsEmptyElement)
                        {
                            xmlChildTagName = reader.LocalName;
                            if (xmlHelper.IsProperty("DefaultValues", xmlChildTagName))
                            {
                                // A fresh instance is created for each occurrence, so when a tag
                                // repeats, the last one read is the one kept.
                                this.DefaultValues = new NhDefaultValues();
                                this.DefaultValues.FromXml(reader);
                            }
                            else if (xmlHelper.IsProperty("Limits", xmlChildTagName))
                            {
                                this.Limits = new NhLimits();
                                this.Limits.FromXml(reader);
                            }
                            else
                            {
                                // Any child name the helper does not map to a property aborts the
                                // whole read.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), xmlClassName, xmlChildTagName);
                            }
                        }
                        else { reader.Read(); }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == xmlClassName) { break; }
                    else if (reader.EOF) { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails reached."); }
                    else { reader.Read(); }
                }
            }
            catch (Exception ex)
            {
                // Reader exceptions pass through unchanged. Any other failure is wrapped as
                // InvalidCast, together with the root and child tag names.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), xmlClassName, xmlChildTagName, propertyValue, ex, propertyName, propertyType);
            }
        }

        #endregion
        #region Write_Bloc

        /// <summary>
        /// Erstellt eine Xml-Zeichenfolge auf Basis der aktuellen Instanz von NhDeviceTypeDetails.
        /// </summary>
        /// <returns>
        /// Die Xml-Zeichenfolge.
        /// </returns>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhDeviceTypeDetails));
            string xmlClassName = helper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var builder = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                // The declaration is written as a processing instruction. FromXml(string) skips it
                // when reading back.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = builder.ToString();

            if (string.IsNullOrWhiteSpace(xml)) { return null; }
            return xml;
        }

        /// <summary>
        /// Writes the Xml representation of current instance to a writer.
        /// </summary>
        /// <param name="writer">
        /// The Xml writer.
        /// </param>
        /// <param name="nameHelper">
        /// The name helper.
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // The helper is created but element names below are written as literals. Renaming a
            // property's XmlName therefore does not change the output.
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhDeviceTypeDetails)); }

            // Null members are left out entirely. Reading such XML back leaves those properties
            // unset rather than clearing them.
            if (DefaultValues != null)
            {
                writer.WriteStartElement("DefaultValues");
                DefaultValues.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Limits != null)
            {
                writer.WriteStartElement("Limits");
                Limits.ToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
        #endregion
    }
}
