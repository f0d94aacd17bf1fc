/*
 * Three XML-mapped device entities: sensor details holding one Parameters string, a bandpass
 * specification holding two integer corner frequencies, and a demodulator specification with no
 * data. Each one hand-writes value equality and a round trip to XML. FromXml(string) moves a
 * reader onto the first element and passes it to FromXml(XmlReader), which reads child elements
 * into properties until the container's closing tag. ToXml() writes a declaration and a root
 * element named by XmlNameHelper.GetXmlClassname, then has ToXml(writer) write the children. Parse
 * failures other than NhXmlReaderException are rethrown as an InvalidCast NhXmlReaderException.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{

    /// <summary>
    /// XmlName SensorDetails
    /// </summary>
[System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("SensorDetails")]
    public class NhSensorDetails : NhBaseEntity, System.IEquatable<NhSensorDetails>
    {

    /// <summary>
    /// XmlName Parameters
    /// </summary>
[System.Xml.Serialization.XmlElement()]
        [XmlName("Parameters")]
        public string Parameters { get; set; }

        #region Additional Equals and GetHashCode members
        /// <inheritdoc />
        public bool Equals(NhSensorDetails other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The static object.Equals treats two null Parameters as equal and compares two
            // non-null strings by ordinal content.
            return Equals(other.Parameters, Parameters);
        }

        /// <inheritdoc />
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

            // A non-null object of another type turns into null through the as cast, so
            // Equals(NhSensorDetails) returns false for it.
            return Equals(obj as NhSensorDetails);
        }

        /// <summary>
        /// GetHashCode of this NhSensorDetails
        /// </summary>
        public override int GetHashCode()
        {
            // A null Parameters hashes to 0, which agrees with Equals treating two null values as
            // equal.
            return Parameters != null ? Parameters.GetHashCode() : 0;
        }
        #endregion

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input returns at once and leaves the current property
            // values in place.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            using (var reader = XmlReader.Create(stringReader))
            {
                //forward the reader if we don't have an element
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    // The reader starts before any node, so at least one Read runs. Declarations,
                    // comments and whitespace are skipped, and so is an element named "xml" in any
                    // casing, which puts the reader on that element's first child. If EOF comes
                    // first, the overload below sees no element and does nothing.
                    reader.Read();
                }

                // The element the reader now stands on is taken as the container whose children
                // are read.
                FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            var localNameHelper = new XmlNameHelper(typeof(NhSensorDetails));

            // An empty container such as <SensorDetails/> or a reader not on an element changes
            // nothing.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // The container's name is not checked against the class's XML name. internalName
                // stays fixed so that its end tag can be found, while parentNodeName follows the
                // current child and is reported in exceptions.
                var parentNodeName = reader.LocalName;
                var value = string.Empty;
                string internalName = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;

                try
                {
                    // Steps past the container's start tag onto its first child or content.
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
                                parentNodeName = reader.LocalName;

                                // The property name and the element's local name go to
                                // XmlNameHelper.IsProperty, which decides whether this child
                                // belongs to Parameters.
                                if (localNameHelper.IsProperty("Parameters", parentNodeName))
                                {
                                    propertyName = "Parameters";
                                    propertyType = typeof(String);
                                    // ReadElementContentAsString consumes the whole element,
                                    // including its end tag, and leaves the reader on the next
                                    // node. That is why the loop continues without the Read at the
                                    // bottom.
                                    value = reader.ReadElementContentAsString();
                                    
                                    Parameters = value;

                                    continue;
                                }

                                // Any other non-empty child throws TagNotFound. The catch filter
                                // lets this exception pass through unwrapped.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), internalName, parentNodeName);
                            }

                            // Empty child elements such as <Parameters/> are stepped over, so the
                            // property keeps its previous value.
                            reader.Read();
                        }
                        else
                        {
                            // Every child is consumed whole before this point, so the first end
                            // tag whose name matches the container's name ends the read and leaves
                            // the reader on that end tag.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == internalName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSensorDetails reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex) when (!(ex is NhXmlReaderException))
                {
                    // Other failures, such as malformed XML thrown by the reader, become
                    // InvalidCast exceptions. They carry the raw text, the property name and the
                    // type being set at the time.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), internalName, parentNodeName, value, ex, propertyName, propertyType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var localNameHelper = new XmlNameHelper(typeof(NhSensorDetails));
            // An empty or whitespace class name is refused before anything is written.
            string xmlClassName = localNameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var stringBuilder = new StringBuilder();

            using (var writer = XmlWriter.Create(stringBuilder))
            {
                // Emits a leading xml declaration, written as a processing instruction, before the
                // root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(localNameHelper.GetXmlClassname());

                // Called without a name helper, so the overload builds its own.
                ToXml(writer);

                writer.WriteEndElement();
                // The using block disposes the writer, which flushes the output into
                // stringBuilder. ToString has to run after the block, or the text could be
                // incomplete.
                writer.WriteEndDocument();
            }

            string xml = stringBuilder.ToString();

            // Output that is only whitespace is returned as null instead of an empty string.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhSensorDetails));
            }

            // The literal element name is the same one FromXml matches, so ToXml output can be
            // read back by FromXml.
            writer.WriteStartElement("Parameters");
            writer.WriteValue(Parameters);
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// XmlName SpecificationBandpass
    /// </summary>
[System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("SpecificationBandpass")]
    public class NhSpecificationBandpass : NhBaseEntity, System.IEquatable<NhSpecificationBandpass>
    {
        /// <summary>
        /// Backing fields for the two corner frequencies. Equals reads these directly, and
        /// GetHashCode reads the properties.
        /// </summary>
        private int highpassCornerFrequencyField;
        private int lowpassCornerFrequencyField;

        /// <summary>
        /// XmlName HighpassCornerFrequency
        /// </summary>
[System.Xml.Serialization.XmlElementAttribute("HighpassCornerFrequency")]
        [XmlName("HighpassCornerFrequency")]
        public int HighpassCornerFrequency
        {
            get
            {
                return highpassCornerFrequencyField;
            }
            set
            {
                highpassCornerFrequencyField = value;
            }
        }

        /// <summary>
        /// XmlName LowpassCornerFrequency
        /// </summary>
[System.Xml.Serialization.XmlElementAttribute("LowpassCornerFrequency")]
        [XmlName("LowpassCornerFrequency")]
        public int LowpassCornerFrequency
        {
            get
            {
                return lowpassCornerFrequencyField;
            }
            set
            {
                lowpassCornerFrequencyField = value;
            }
        }

        #region Additional Equals and GetHashCode members
        /// <inheritdoc />
        public bool Equals(NhSpecificationBandpass other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two instances are equal only when both frequencies match exactly.
            return other.highpassCornerFrequencyField == highpassCornerFrequencyField && other.lowpassCornerFrequencyField == lowpassCornerFrequencyField
		;
        }

        /// <inheritdoc />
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

            return Equals(obj as NhSpecificationBandpass);
        }

        /// <summary>
        /// GetHashCode of this NhSpecificationBandpass
        /// </summary>
        public override int GetHashCode()
        {
            
            var hashCode = HighpassCornerFrequency.GetHashCode();
            // The multiply happens before the XOR, so order matters. For example, (10, 20) gives
            // 10*397=3970, and 3970^20 = 3990, while (20, 10) gives 7940^10 = 7950.
            hashCode = hashCode * 397 ^ LowpassCornerFrequency.GetHashCode();
            return hashCode;
        }
        #endregion

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            using (var reader = XmlReader.Create(stringReader))
            {
                //forward the reader if we don't have an element
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            var localNameHelper = new XmlNameHelper(typeof(NhSpecificationBandpass));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var parentNodeName = reader.LocalName;
                var value = string.Empty;
                string internalName = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;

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
                                parentNodeName = reader.LocalName;

                                // Children can come in any order. A repeated child overwrites the
                                // value read earlier.
                                if (localNameHelper.IsProperty("HighpassCornerFrequency", parentNodeName))
                                {
                                    propertyName = "HighpassCornerFrequency";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    
                                    // int.Parse accepts surrounding whitespace and a sign. Text
                                    // such as "12.5" throws FormatException, and text beyond the
                                    // int range throws OverflowException. The catch wraps either
                                    // one with value "12.5" and propertyName
                                    // HighpassCornerFrequency.
                                    HighpassCornerFrequency = int.Parse(value);

                                    continue;
                                }

                                if (localNameHelper.IsProperty("LowpassCornerFrequency", parentNodeName))
                                {
                                    propertyName = "LowpassCornerFrequency";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    
                                    // A missing LowpassCornerFrequency child leaves the field at
                                    // its prior value, which is 0 on a new instance.
                                    LowpassCornerFrequency = int.Parse(value);

                                    continue;
                                }

                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), internalName, parentNodeName);
                            }

                            reader.Read();
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == internalName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSpecificationBandpass reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex) when (!(ex is NhXmlReaderException))
                {
                    // The reported propertyName and propertyType are those of the last matched
                    // child, or empty and null if the failure came before any match.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), internalName, parentNodeName, value, ex, propertyName, propertyType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var localNameHelper = new XmlNameHelper(typeof(NhSpecificationBandpass));
            string xmlClassName = localNameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var stringBuilder = new StringBuilder();

            using (var writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(localNameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = stringBuilder.ToString();

            // Null is returned only when the builder text is blank. Otherwise it holds the
            // declaration, root and both frequency elements.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhSpecificationBandpass));
            }

            writer.WriteStartElement("HighpassCornerFrequency");
            // Each frequency is written as the text from int.ToString, which is the same form that
            // int.Parse in FromXml reads back.
            writer.WriteValue(HighpassCornerFrequency.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("LowpassCornerFrequency");
            writer.WriteValue(LowpassCornerFrequency.ToString());
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// XmlName SpecificationDemodulator
    /// </summary>
[System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    [XmlName("SpecificationDemodulator")]
    public class NhSpecificationDemodulator : NhBaseEntity, System.IEquatable<NhSpecificationDemodulator>
    {
        #region Additional Equals and GetHashCode members
        /// <inheritdoc />
        public bool Equals(NhSpecificationDemodulator other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // With no fields, any two instances are equal when the argument's runtime type is
            // exactly NhSpecificationDemodulator. A subclass instance passed as the argument
            // compares unequal.
            return other.GetType() == typeof(NhSpecificationDemodulator);
        }

        /// <inheritdoc />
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

            return Equals(obj as NhSpecificationDemodulator);
        }

        /// <summary>
        /// GetHashCode of this NhSpecificationDemodulator
        /// </summary>
        public override int GetHashCode()
        {
            // A constant hash fits the equality above, where every instance of this exact type is
            // equal.
            return 0;
        }
        #endregion

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            using (var reader = XmlReader.Create(stringReader))
            {
                //forward the reader if we don't have an element
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            new XmlNameHelper(typeof(NhSpecificationDemodulator));

            // The root written by ToXml() has no children, so the writer closes it in short form.
            // This method then finds an empty element and returns without reading.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var parentNodeName = reader.LocalName;
                var value = string.Empty;
                string internalName = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;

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
                                parentNodeName = reader.LocalName;

                                // This type has no properties, so any non-empty child element
                                // throws TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), internalName, parentNodeName);
                            }

                            // Empty children are skipped without error.
                            reader.Read();
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == internalName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSpecificationDemodulator reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex) when (!(ex is NhXmlReaderException))
                {
                    // Only non-NhXmlReaderException failures reach here. value, propertyName and
                    // propertyType keep their initial empty values, because no property is ever
                    // matched.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), internalName, parentNodeName, value, ex, propertyName, propertyType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var localNameHelper = new XmlNameHelper(typeof(NhSpecificationDemodulator));
            string xmlClassName = localNameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var stringBuilder = new StringBuilder();

            using (var writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(localNameHelper.GetXmlClassname());

                // The writer overload writes nothing, so the document holds only the declaration
                // and an empty root element.
                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = stringBuilder.ToString();

            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
        }
    }
}
