#region Using

using System;
using System.IO;
using System.Linq;
using System.Text;

using System.Xml;
using System.Xml.Serialization;

using ProtoBuf;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData
{
    /// <summary>
    ///     This class is an implementation of <c>NHibernate</c> business entity representing an measurements data gathering xml object.
    /// </summary>
    [ProtoContract]
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MeasurementDataDetails")]
    public class NhMeasurementDataDetails : NhBaseEntity
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of this class.
        /// </summary>
        public NhMeasurementDataDetails()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets the file version element.
        ///     This property contains the version number for this file parser.
        /// </summary>
        /// <value>
        ///     The file version xml.
        /// </value>
        [ProtoMember(1)]
        [XmlElement]
        [XmlName("FileVersionXml")]
        public string FileVersionXml { get; set; }

        /// <summary>
        ///     Gets or sets the  signal detail object.
        /// </summary>
        /// <value>
        ///     The signal object.
        /// </value>
        [ProtoMember(2)]
        [XmlElement]
        [XmlName("Signal")]
        public NhMeasurementDataDetailsSignal Signal { get; set; }

        /// <summary>
        /// Gets or sets the measurement data uuid.
        /// </summary>
        /// <value>
        /// The measurement data uuid.
        /// </value>
        [ProtoMember(3)]
        [XmlIgnore]
        public Guid MeasurementDataUuid { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [XmlIgnore]
        public long Id { get; set; }

        #endregion

        #region IEquatable

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        ///     true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        public bool Equals(NhMeasurementDataDetails other)
        {
            // A null argument is never equal to an instance.
            if (other == null)
                return false;
            // Same instance is equal without comparing content.
            if (ReferenceEquals(this, other))
                return true;

            // MeasurementDataUuid and Id are left out, so entities with different keys but the
            // same content compare equal.
            return Equals(other.FileVersionXml, FileVersionXml) && Equals(other.Signal, Signal);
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
            return Equals(obj as NhMeasurementDataDetails);
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Overflow in the multiply must wrap, not throw, if the project turns on checked
            // arithmetic.
            unchecked
            {
                // Uses the same two fields as Equals so equal objects hash alike; the factor 397
                // keeps swapped field hashes apart.
                return ((FileVersionXml != null ? FileVersionXml.GetHashCode() : 0) * 397) ^ (Signal != null ? Signal.GetHashCode() : 0);
            }
        }

        #endregion

        #region XML

        /// <summary>
        ///     This method reads all specific property tag values with the value tags out of the xml string value.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves all properties unchanged.
            if (string.IsNullOrWhiteSpace(xml)) return;
            // The string reader is disposed here; the XmlReader over it must not be used after
            // this block.
            using (var stringReader = new StringReader(xml))
            {
                // The reader is moved past the declaration and any non-element nodes before the
                // overload is called.
                var reader = XmlReader.Create(stringReader);

                // Move forward to the first element behind the declaration.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                // If no element was found the reader is at EOF and the overload does nothing.
                FromXml(reader);
            }
        }

        /// <summary>
        ///     This method reads all measurement properties values out of the XML.
        /// </summary>
        /// <param name="reader">
        ///     <see cref="XmlReader" />
        /// </param>
        /// <exception cref="NhXmlReaderException">
        /// </exception>
        public override void FromXml(XmlReader reader)
        {
            // Get name helper for this class.
            var helper = new XmlNameHelper(typeof(NhMeasurementDataDetails));

            // Check to see if we have a start tag and no empty element.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Variable definitions.
                var tag = reader.LocalName;
                // Kept outside the try so the catch can report the last value read.
                var value = string.Empty;

                // Only the end tag with this name ends the loop, so nested end tags are passed
                // over.
                var elementName = reader.LocalName;
                // Stays empty for Signal, so a failure inside it reports no property name here.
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
                        // Only start tags are matched to properties; every other node type is
                        // handled in the else branch.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Skip empty element.
                            if (!(reader.IsEmptyElement))
                            {
                                tag = reader.LocalName;

                                // Tags are matched through the name helper, so XML names may
                                // differ from the property names.
                                if (helper.IsProperty("FileVersionXml", tag))
                                {
                                    propertyName = "FileVersionXml";
                                    propertyType = typeof(string);

                                    // Get the value from this node.
                                    value = reader.ReadElementContentAsString();

                                    // ReadElementContentAsString has already moved past the end
                                    // tag, so no extra Read is needed.
                                    FileVersionXml = value;
                                }
                                // Signal class.
                                else if (helper.IsProperty("Signal", tag))
                                {
                                    // A new Signal replaces any earlier one, so a repeated Signal
                                    // tag keeps only the last.
                                    Signal = new NhMeasurementDataDetailsSignal();
                                    // The child reader stops on its own end tag; the next pass of
                                    // this loop steps past it.
                                    Signal.FromXml(reader);
                                }
                                else
                                {
                                    // Unknown child tags abort the whole read instead of being
                                    // skipped.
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
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetails reached.");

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

                    // Own reader exceptions, also from Signal, pass through with their original
                    // reason.
                    if (exception is NhXmlReaderException)
                        throw;

                    // Other failures, including the EOF exception above, are wrapped with the
                    // context last seen.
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
            var helper = new XmlNameHelper(typeof(NhMeasurementDataDetails));

            // Get XML class name. If empty, exception.
            var xmlClassName = helper.GetXmlClassname();

            // Without an XML class name no root element can be written, so this throws before any
            // output is built.
            if (string.IsNullOrWhiteSpace(xmlClassName))
                throw new NhXmlReaderException(GetType(), xmlClassName);

            // Output goes to a StringBuilder, so no encoding attribute is written with the
            // declaration.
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
                nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetails));

            // Write FileVersionXml.
            writer.WriteStartElement("FileVersionXml");
            // Always written, also when null, so a round trip turns null into an empty string.
            writer.WriteValue(FileVersionXml);
            // MeasurementDataUuid and Id are not written to XML, so they are lost on an XML round
            // trip.
            writer.WriteEndElement();

            // Write Signal.
            if (Signal != null)
            {
                // A null Signal writes no element, so reading back leaves Signal null.
                writer.WriteStartElement("Signal");
                // The child writes only its own fields; this method writes the wrapping element.
                Signal.ToXml(writer);
                // Closes the Signal element opened above.
                writer.WriteEndElement();
            }
        }

        #endregion
    }

    /// <summary>
    ///     This class is an implementation of <c>NHibernate</c> business entity representing an measurements data signal detail.
    /// </summary>
    [ProtoContract]
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MeasurementDataDetailsSignal")]
    public class NhMeasurementDataDetailsSignal : NhBaseEntity, IEquatable<NhMeasurementDataDetailsSignal>
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the file header information.
        /// </summary>
        /// <value>
        ///     The file header information.
        /// </value>
        [ProtoMember(1)]
        [XmlElement]
        [XmlName("HeaderInfo")]
        public NhMeasurementDataHeaderInfo HeaderInfo { get; set; }

        /// <summary>
        ///     Gets or sets the validator group.
        /// </summary>
        /// <value>
        ///     The file validator group.
        /// </value>
        [ProtoMember(2)]
        [XmlArrayItem("Validator", IsNullable = false)]
        [XmlArray]
        [XmlGroupName("ValidatorGroup")]
        [XmlName("Validator")]
        public NhMeasurementDataDetailsSignalValidator[] ValidatorGroup { get; set; }

        /// <summary>
        ///     Gets or sets the measurement trigger information.
        /// </summary>
        /// <value>
        ///     The file trigger information.
        /// </value>
        [ProtoMember(3)]
        [XmlElement]
        [XmlName("Trigger")]
        public NhMeasurementDataDetailsSignalTrigger Trigger { get; set; }

        /// <summary>
        /// Gets or sets the name of the binary file.
        /// </summary>
        /// <value>
        /// The name of the binary file.
        /// </value>
        [ProtoMember(4)]
        [XmlElement]
        [XmlName("BinaryFileName")]
        public string BinaryFileName { get; set; }

        /// <summary>
        /// Gets or sets the binary file hash.
        /// </summary>
        /// <value>
        /// The binary file hash.
        /// </value>
        [ProtoMember(5)]
        [XmlElement]
        [XmlName("BinaryFileHash")]
        public string BinaryFileHash { get; set; }

        /// <summary>
        ///     Gets or sets the calculated measurement characteristic value group.
        /// </summary>
        /// <value>
        ///     The file characteristic value group.
        /// </value>
        [ProtoMember(6)]
        [XmlArrayItem("CharacteristicValue", IsNullable = false)]
        [XmlArray]
        [XmlGroupName("CharacteristicValueGroup")]
        [XmlName("CharacteristicValue")]
        public NhMeasurementDataDetailsSignalCharacteristicValue[] CharacteristicValueGroup { get; set; }
        #endregion

        #region IEquatable

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        ///     true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        public bool Equals(NhMeasurementDataDetailsSignal other)
        {
            // A null argument is never equal to an instance.
            if (other == null)
                return false;
            // Same instance is equal without comparing content.
            if (ReferenceEquals(this, other))
                return true;

            // ValidatorGroup and CharacteristicValueGroup are left out, so signals that differ
            // only in those lists compare equal.
            return Equals(other.BinaryFileHash, BinaryFileHash) && Equals(other.BinaryFileName, BinaryFileName) && Equals(other.Trigger, Trigger) && Equals(other.HeaderInfo, HeaderInfo);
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
            return Equals(obj as NhMeasurementDataDetailsSignal);
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Overflow in the multiply must wrap, not throw, if the project turns on checked
            // arithmetic.
            unchecked
            {
                // Null fields add 0; the fields match those in Equals so equal signals hash alike.
                var hashCode = (BinaryFileHash != null ? BinaryFileHash.GetHashCode() : 0);
                // Each step multiplies by 397 before mixing in, so field order matters: a swapped
                // hash and name give a different code.
                hashCode = (hashCode * 397) ^ (BinaryFileName != null ? BinaryFileName.GetHashCode() : 0);
                // Trigger and HeaderInfo use their own GetHashCode, which must agree with their
                // Equals.
                hashCode = (hashCode * 397) ^ (Trigger != null ? Trigger.GetHashCode() : 0);
                // HeaderInfo is mixed in last.
                hashCode = (hashCode * 397) ^ (HeaderInfo != null ? HeaderInfo.GetHashCode() : 0);

                // The two arrays are not hashed, in line with Equals leaving them out.
                return hashCode;
            }
        }

        #endregion

        #region XML

        /// <summary>
        ///     This method reads all specific property tag values with the value tags out of the xml string value.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves all properties unchanged.
            if (string.IsNullOrWhiteSpace(xml)) return;
            // The string reader is disposed here; the XmlReader over it must not be used after
            // this block.
            using (var stringReader = new StringReader(xml))
            {
                // The reader is moved past the declaration before the overload is called.
                var reader = XmlReader.Create(stringReader);

                // Move forward to the first element behind the declaration.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                // If no element was found the reader is at EOF and the overload does nothing.
                FromXml(reader);
            }
        }

        /// <summary>
        ///     This method reads all measurement properties values out of the XML.
        /// </summary>
        /// <param name="reader">
        ///     <see cref="XmlReader" />
        /// </param>
        /// <exception cref="NhXmlReaderException">
        /// </exception>
        public override void FromXml(XmlReader reader)
        {
            // Get name helper for this class.
            var helper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignal));

            // Check to see if we have a start tag and no empty element.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Variable definitions.
                var tag = reader.LocalName;
                // Kept outside the try so the catch can report the last value read.
                var value = string.Empty;

                // Only the end tag with this name ends the loop, so end tags of group wrappers and
                // children are passed over.
                var elementName = reader.LocalName;
                // Stays empty for child objects and list items, so failures inside them report no
                // property name here.
                var propertyName = string.Empty;
                // Null until a string property is read.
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

                    // Items are gathered here and given to the property only on the closing tag,
                    // so a failed read leaves the old array unchanged.
                    var characteristicValueGroup = new System.Collections.Generic.List<NhMeasurementDataDetailsSignalCharacteristicValue>();

                    // Collected the same way as the characteristic values.
                    var validators = new System.Collections.Generic.List<NhMeasurementDataDetailsSignalValidator>();

                    // Go in to a loop, and read thru all name tags.
                    while (!reader.EOF)
                    {
                        // Only start tags are matched to properties; every other node type is
                        // handled in the else branch.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Skip empty element.
                            if (!(reader.IsEmptyElement))
                            {
                                // Tags are matched through the name helper, so XML names may
                                // differ from the property names.
                                tag = reader.LocalName;

                                // Binary file hash
                                if (helper.IsProperty("BinaryFileHash", tag))
                                {
                                    // Set before reading so a failed conversion reports this
                                    // property.
                                    propertyName = "BinaryFileHash";
                                    propertyType = typeof(string);

                                    // Get the value from this node.
                                    value = reader.ReadElementContentAsString();

                                    // ReadElementContentAsString has already moved past the end
                                    // tag, so no extra Read is needed.
                                    BinaryFileHash = value;
                                }

                                // Binary file name
                                else if (helper.IsProperty("BinaryFileName", tag))
                                {
                                    // Set before reading so a failed conversion reports this
                                    // property.
                                    propertyName = "BinaryFileName";
                                    propertyType = typeof(string);

                                    // Get the value from this node.
                                    value = reader.ReadElementContentAsString();

                                    // ReadElementContentAsString has already moved past the end
                                    // tag, so no extra Read is needed.
                                    BinaryFileName = value;
                                }
                                // CharacteristicValueGroup List
                                else if (helper.IsPropertyGroup("CharacteristicValueGroup", tag))
                                {
                                    // The group wrapper tag is only stepped into; its items are
                                    // matched as separate elements on the next passes.
                                    reader.Read();
                                }

                                else if (helper.IsProperty("CharacteristicValueGroup", tag))
                                {
                                    // A group item tag builds one characteristic value; the group
                                    // check above runs first so the wrapper is not read as an
                                    // item.
                                    var characteristicValue =
                                        new NhMeasurementDataDetailsSignalCharacteristicValue();
                                    // The item reader stops on its own end tag; the next pass of
                                    // this loop steps past it.
                                    characteristicValue.FromXml(reader);

                                    // The reference was just created with new, so this check
                                    // always passes.
                                    if (characteristicValue != null)
                                    {
                                        // The list is created before the loop, so this branch
                                        // never runs.
                                        if (characteristicValueGroup == null)
                                            characteristicValueGroup =
                                                new System.Collections.Generic.List
                                                    <NhMeasurementDataDetailsSignalCharacteristicValue>();

                                        // Items keep their document order.
                                        characteristicValueGroup.Add(characteristicValue);
                                    }
                                }

                                // HeaderInfo
                                else if (helper.IsProperty("HeaderInfo", tag))
                                {
                                    // A new HeaderInfo replaces any earlier one, so a repeated tag
                                    // keeps only the last.
                                    HeaderInfo = new NhMeasurementDataHeaderInfo();
                                    // The child reader stops on its own end tag; the next pass
                                    // steps past it.
                                    HeaderInfo.FromXml(reader);
                                }

                                // Trigger.
                                else if (helper.IsProperty("Trigger", tag))
                                {
                                    // A new Trigger replaces any earlier one, so a repeated tag
                                    // keeps only the last.
                                    Trigger = new NhMeasurementDataDetailsSignalTrigger();
                                    // The child reader stops on its own end tag; the next pass
                                    // steps past it.
                                    Trigger.FromXml(reader);
                                }

                                // ValidatorGroup List
                                else if (helper.IsPropertyGroup("ValidatorGroup", tag))
                                {
                                    // The group wrapper is only stepped into; its Validator items
                                    // are matched on the next passes.
                                    reader.Read();
                                }

                                else if (helper.IsProperty("ValidatorGroup", tag))
                                {
                                    // A group item tag builds one validator; the group check above
                                    // runs first so the wrapper is not read as an item.
                                    var validator =
                                        new NhMeasurementDataDetailsSignalValidator();
                                    // The item reader stops on its own end tag; the next pass
                                    // steps past it.
                                    validator.FromXml(reader);

                                    // The reference was just created with new, so this check
                                    // always passes.
                                    if (validator != null)
                                    {
                                        // The list is created before the loop, so this branch
                                        // never runs.
                                        if (validators == null)
                                            validators =
                                                new System.Collections.Generic.List
                                                    <NhMeasurementDataDetailsSignalValidator>();

                                        // Validators keep their document order.
                                        validators.Add(validator);
                                    }
                                }
                                else
                                {
                                    // Unknown child tags abort the whole read instead of being
                                    // skipped.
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
                            {
                                // An empty list becomes null, so zero items read back the same as
                                // a null array was written.
                                CharacteristicValueGroup = characteristicValueGroup.Count > 0 ? characteristicValueGroup.ToArray() : null;
                                // Validators are assigned only here, on the element's own end tag.
                                ValidatorGroup = validators.Count > 0 ? validators.ToArray() : null;

                                // Returning here leaves the reader on the end tag for the parent
                                // to step past.
                                return;
                            }


                            // Bad error, EOF within this loop.
                            if (reader.EOF)
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignal reached.");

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

                    // Own reader exceptions, also from child objects, pass through with their
                    // original reason.
                    if (exception is NhXmlReaderException)
                        throw;

                    // Other failures, including the EOF exception above, are wrapped with the
                    // context last seen.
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
            var helper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignal));

            // Get XML class name. If empty, exception.
            var xmlClassName = helper.GetXmlClassname();

            // Without an XML class name no root element can be written, so this throws before any
            // output is built.
            if (string.IsNullOrWhiteSpace(xmlClassName))
                throw new NhXmlReaderException(GetType(), xmlClassName);

            // Output goes to a StringBuilder, so no encoding attribute is written with the
            // declaration.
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
                nameHelper = new XmlNameHelper(typeof(NhMeasurementDataDetailsSignal));

            // Write BinaryFileHash.
            writer.WriteStartElement("BinaryFileHash");
            // Always written, also when null, so a round trip turns null into an empty string.
            writer.WriteValue(BinaryFileHash);
            writer.WriteEndElement();

            // Write BinaryFileName.
            writer.WriteStartElement("BinaryFileName");
            // Always written, also when null, so a round trip turns null into an empty string.
            writer.WriteValue(BinaryFileName);
            writer.WriteEndElement();

            // Write CharacteristicValueGroup.
            if (CharacteristicValueGroup != null)
            {
                // Items are written straight into the signal without a CharacteristicValueGroup
                // wrapper; the reader accepts both forms.
                foreach (var measurementCharacteristicValue in CharacteristicValueGroup)
                {
                    // Null items are dropped, so the array read back can be shorter than the one
                    // written.
                    if (measurementCharacteristicValue != null)
                    {
                        // The item tag must match what the name helper takes as an item of
                        // CharacteristicValueGroup, or reading fails with TagNotFound.
                        writer.WriteStartElement("CharacteristicValue");
                        // The child writes only its own fields; this method writes the wrapping
                        // element.
                        measurementCharacteristicValue.ToXml(writer);
                        // Closes the CharacteristicValue element opened above.
                        writer.WriteEndElement();
                    }
                }
            }

            // Write HeaderInfo.
            if (HeaderInfo != null)
            {
                // A null HeaderInfo writes no element, so reading back leaves it null.
                writer.WriteStartElement("HeaderInfo");
                // The child writes only its own fields; this method writes the wrapping element.
                HeaderInfo.ToXml(writer);
                // Closes the HeaderInfo element opened above.
                writer.WriteEndElement();
            }

            // Write Trigger.
            if (Trigger != null)
            {
                // A null Trigger writes no element, so reading back leaves it null.
                writer.WriteStartElement("Trigger");
                // The child writes only its own fields; this method writes the wrapping element.
                Trigger.ToXml(writer);
                // Closes the Trigger element opened above.
                writer.WriteEndElement();
            }

            // Write ValidatorGroup.
            if (ValidatorGroup != null)
            {
                // Validators are written without a ValidatorGroup wrapper; the reader accepts both
                // forms.
                foreach (var measurementValidator in ValidatorGroup)
                {
                    // Null items are dropped, so the array read back can be shorter than the one
                    // written.
                    if (measurementValidator != null)
                    {
                        // The item tag must match what the name helper takes as an item of
                        // ValidatorGroup, or reading fails with TagNotFound.
                        writer.WriteStartElement("Validator");
                        // The child writes only its own fields; this method writes the wrapping
                        // element.
                        measurementValidator.ToXml(writer);
                        // Closes the Validator element opened above.
                        writer.WriteEndElement();
                    }
                }
            }
        }

        #endregion
    }
}
