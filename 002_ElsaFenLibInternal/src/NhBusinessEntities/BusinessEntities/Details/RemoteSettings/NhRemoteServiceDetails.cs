#region Using

using System;
using System.IO;
using System.Text;

using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.RemoteSettings
{
    /// <summary>
    ///     This class is an implementation of <c>NHibernate</c> business entity representing an remote service element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("RemoteServiceDetails")]
    public class NhRemoteServiceDetails : NhBaseEntity, IEquatable<NhRemoteServiceDetails>
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the dummy property.
        /// </summary>
        /// <value>
        ///     The dummy property.
        /// </value>
        [XmlName("DummyProperty")]
        public string DummyProperty { get; set; }

        #endregion

        #region IEquatable

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        ///     true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        public bool Equals(NhRemoteServiceDetails other)
        {
            // A null argument never equals an instance, so collections holding nulls compare
            // safely.
            if (other == null)
                return false;
            // Same instance is equal without comparing content.
            if (ReferenceEquals(this, other))
                return true;

            // The static Equals compares the strings by value and treats two null values as equal.
            return Equals(DummyProperty, other.DummyProperty);
        }

        /// <summary>
        ///     Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        ///
        /// <returns>
        ///     <c>true</c>
        ///     if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null object is never equal; checked before the cast below.
            if (null == obj)
                return false;
            // Same instance short-cuts the content comparison.
            if (ReferenceEquals(this, obj))
                return true;

            // Any other type becomes null through the cast and so compares unequal.
            return Equals(obj as NhRemoteServiceDetails);
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // A null property hashes to 0, matching Equals where two null values are equal.
            if (DummyProperty == null) return 0;
            else return DummyProperty.GetHashCode();
        }

        #endregion

        #region XML

        /// <summary>
        ///     This method reads all specific property tag values with the value tags out of the xml string value.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves all properties unchanged instead of failing
            // in the reader.
            if (string.IsNullOrWhiteSpace(xml)) return;
            // The string reader is disposed here; the XmlReader over it is not, and must not be
            // used after this block.
            using (var stringReader = new StringReader(xml))
            {
                // The reader is positioned before the loop skips the declaration, so
                // FromXml(reader) starts on the root element.
                var reader = XmlReader.Create(stringReader);

                // Move forward to the first element behind the declaration.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                // If no element was found the reader is at EOF and the overload does nothing.
                FromXml(reader);
            }
        }

        /// <summary>
        ///     This method reads all specific property tag values out of the XML.
        /// </summary>
        /// <param name="reader">
        ///     <see cref="XmlReader" />
        /// </param>
        /// <exception cref="NhXmlReaderException">
        /// </exception>
        public override void FromXml(XmlReader reader)
        {
            // Get name helper for this class.
            var helper = new XmlNameHelper(typeof(NhRemoteServiceDetails));

            // Check to see if we have a start tag and no empty element.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Variable definitions.
                var tag = reader.LocalName;
                // Kept outside the try so the catch can report the last value read.
                var value = string.Empty;

                // The root name is remembered so only its matching end tag ends the loop, not the
                // end tag of a child.
                var elementName = reader.LocalName;
                // Set just before each conversion so an error reports which property failed; still
                // empty if the failure came earlier.
                var propertyName = string.Empty;
                Type propertyType = null;

                // Try to get the data out of the xml.
                try
                {
                    #region Try

                    // Read to next tag, no end element for this start tag.
                    reader.Read();

                    // Skip white spaces after start tag.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    // Go in to a loop, and read thru all name tags.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Skip empty element.
                            if (!(reader.IsEmptyElement))
                            {
                                tag = reader.LocalName;

                                // Any child tag other than DummyProperty aborts the read with
                                // TagNotFound; unknown tags are not skipped.
                                if (helper.IsProperty("DummyProperty", tag))
                                {
                                    propertyName = "DummyProperty";
                                    propertyType = typeof(string);

                                    // Get the value from this node.
                                    value = reader.ReadElementContentAsString();

                                    // ReadElementContentAsString has already moved past the end
                                    // tag, so the loop must not call Read again here.
                                    DummyProperty = value;
                                }
                                else
                                {
                                    // Thrown inside the try, but rethrown unchanged by the catch
                                    // below.
                                    throw new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound, GetType(), elementName, tag);
                                }
                            }

                            else
                                reader.Read();
                        }
                        else
                        {
                            // Return, we reach the end of the element.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                                return;

                            // Bad error, EOF within this loop.
                            if (reader.EOF)
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.RemoteSettings.NhRemoteServiceDetails reached.");

                            // Text, whitespace and end tags of children are passed over one node
                            // at a time.
                            reader.Read();
                        }
                    }

                    #endregion
                }
                catch (Exception exception)
                {
                    #region Catch

                    // Own reader exceptions pass through so the original reason is kept instead of
                    // being wrapped as InvalidCast.
                    if (exception is NhXmlReaderException)
                        throw;

                    // Any other failure, including the EOF exception above, is wrapped with the
                    // element, tag, value and property last seen.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), elementName, tag,
                                                   value, exception, propertyName, propertyType);

                    #endregion
                }
            }
        }

        /// <summary>
        ///     Converts this object into its XML representation.
        /// </summary>
        /// <returns>
        ///     XML content retrieved of the business entity object.
        /// </returns>
        public override string ToXml()
        {
            // Get name helper for this class.
            var helper = new XmlNameHelper(typeof(NhRemoteServiceDetails));

            // Get XML class name. If empty, exception.
            var xmlClassName = helper.GetXmlClassname();

            // Without an XML class name no root element can be written, so this throws before any
            // output is built.
            if (string.IsNullOrWhiteSpace(xmlClassName))
                throw new NhXmlReaderException(GetType(), xmlClassName);

            // Output goes to a StringBuilder, so the writer reports UTF-16 and no encoding
            // attribute is written with the declaration.
            var sb = new StringBuilder();
            // Disposing the writer flushes it; the builder must only be read after this block.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Write the start document
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // Write root element.
                writer.WriteStartElement(helper.GetXmlClassname());

                // Write all values.
                ToXml(writer);

                // End root element
                writer.WriteEndElement();

                // End the document.
                writer.WriteEndDocument();
            }

            var xml = sb.ToString();

            // Empty output is returned as null, so callers must handle null as well as XML.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        ///     Converts this object into its XML representation.
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        /// <param name="nameHelper">XmlNameHelper for this business entity.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Get name helper for this class.
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhRemoteServiceDetails));

            // Write the DummyProperty.
            writer.WriteStartElement("DummyProperty");
            // The element is always written, also when the value is null, so a round trip gives an
            // empty string instead of null.
            writer.WriteValue(DummyProperty);
            // Only the child element is written here; the caller owns the enclosing root element.
            writer.WriteEndElement();
        }

        #endregion
    }
}
