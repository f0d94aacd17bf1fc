using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ElsaFen.LibInternal;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    #nullable enable
    /// <summary>
    /// class for handling CharacteristicValueTemplateConfigs
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("CharacteristicValueTemplateConfig")]
    public class NhCharacteristicValueTemplateConfig : NhBaseTemplateConfig, System.IEquatable<NhCharacteristicValueTemplateConfig>
    {
        /// <summary>
        /// indicates the measurement configuration
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("MeasurementConfig")]
        public NhMeasurementConfig? MeasurementConfig { get; set; }

        /// <summary>
        /// Compares another object with this instance
        /// </summary>
        /// <param name="other">another object</param>
        /// <returns>a value indicating whether both objects are equal or not -- true or false respectively</returns>
        public bool Equals(NhCharacteristicValueTemplateConfig? other)
        {
            // Equality first rejects null, then short-circuits on the same instance, and only then
            // compares the base fields and MeasurementConfig.
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Equality must use the same fields as GetHashCode: the base part plus
            // MeasurementConfig. Add or drop a field in both places together.
            return base.Equals(other) &&
                    object.Equals(other.MeasurementConfig, this.MeasurementConfig);
        }

        /// <summary>
        /// Compares another object with this instance
        /// </summary>
        /// <param name="obj">another object</param>
        /// <returns>a value indicating whether both objects are equal or not -- true or false respectively</returns>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            // Any object that is not an NhCharacteristicValueTemplateConfig becomes null through
            // "as", so Equals returns false for it.
            return this.Equals(obj as NhCharacteristicValueTemplateConfig);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>An <see cref="int"/> with Hashcode.</returns>
        public override int GetHashCode()
        {
            // Unchecked lets the multiply by 397 wrap on overflow instead of throwing. For
            // example, a base hash of 2 and a config hash of 5 give 2 * 397 = 794, and 794 ^ 5 =
            // 799.
            unchecked
            {
                // A null MeasurementConfig contributes 0, so two instances that differ only by a
                // null config still hash the same as their base.
                return (base.GetHashCode() * 397) ^ (this.MeasurementConfig is not null ? this.MeasurementConfig.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="xml">A <see cref="string"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(string? xml)
        {
            // Null, empty or whitespace-only input leaves every property unchanged and raises no
            // error.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml!))
            {
                // Advances to the first element node. If the text has no element, the reader ends
                // at EOF and FromXml(reader) sets nothing, because the node it sees is not an
                // element.
                var reader = System.Xml.XmlReader.Create(sr);

                //move to the start element
                while (
                    (reader.NodeType != System.Xml.XmlNodeType.Element
                    || reader.LocalName.ToLower() == "xml") //skip the xml header
                    && !reader.EOF
                    )
                {
                    reader.Read();
                }

                //read the element
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="reader">A <see cref="System.Xml.XmlReader"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // for better resultmessage, memory the name of current class and the name of the used tag for the next elements
            // each element reads one element long (tag), when finished, the tag is red finished with endelement of the subelement
            #region Variables for better xml error handling
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhCharacteristicValueTemplateConfig));

            // Only a non-empty start element is parsed. An empty root such as <X/>, or any other
            // node type, leaves all properties as they were.
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string currentName = reader.LocalName;
                string sValue = string.Empty;
                // The root's own tag name is stored, so parsing stops at the end tag that matches
                // whatever name the caller used, not only the class's XmlName.
                string currentClassname = reader.LocalName;
                string currentConvertType = string.Empty;
                Type? originalType = null;
                #endregion Variables for better xml error handling

                try
                {
                    //read nexxt start tag
                    reader.Read();

                    //read whitespaces
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        // Skips formatting whitespace so the loop below starts on the first child
                        // node.
                        reader.Read();
                    }

                    //set constructor values
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            //check if element is empty element
                            if (!reader.IsEmptyElement)
                            {
                                // Recorded before dispatch so that a TagNotFound or wrapped error
                                // reports the child tag that was being read.
                                currentName = reader.LocalName;
                                //- CharacteristicValueConfig
                                if (names.IsProperty("CharacteristicValueConfig", currentName))
                                {
                                    this.CharacteristicValueConfig = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig();

                                    // The child parser reads up to its own end tag and stops
                                    // there. The final else branch below then steps past that end
                                    // tag, because its name differs from currentClassname.
                                    this.CharacteristicValueConfig.FromXml(reader);
                                }
                                //- JobConfig
                                else if (names.IsProperty("JobConfig", currentName))
                                {
                                    this.JobConfig = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig();

                                    this.JobConfig.FromXml(reader);
                                }
                                //- Machine
                                else if (names.IsProperty("Machine", currentName))
                                {
                                    this.Machine = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMachine();

                                    this.Machine.FromXml(reader);
                                }
                                //- MeasurementConfig
                                else if (names.IsProperty("MeasurementConfig", currentName))
                                {
                                    this.MeasurementConfig = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig();

                                    this.MeasurementConfig.FromXml(reader);
                                }
                                else
                                {
                                    // An unknown child tag aborts the whole parse. Properties
                                    // already set earlier in this call keep their new values.
                                    throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                                        ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), currentClassname, currentName, string.Empty);
                                }
                            }
                            //if element is empty element
                            else
                            {
                                //go to next tag
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == currentClassname)
                        {
                            // This is the normal exit: the end tag of the element this call
                            // started on.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + typeof(NhCharacteristicValueTemplateConfig).FullName + " reached.");
                        }
                        else
                        {
                            // Steps over end tags left by child parsers, and over text, comments
                            // and whitespace between children.
                            reader.Read();
                        }
                    }
                }
                catch (Exception e) // catch parsing errors
                {
                    // Errors already typed as NhXmlReaderException pass through unchanged, so a
                    // nested child's error is not wrapped a second time.
                    if (e is ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException)
                    {
                        throw; // rethrow XmlReaderExc
                    }
                    else
                    {
                        // Every other failure is reported as InvalidCast with the last scalar tag,
                        // value and target type recorded. These may belong to an earlier element
                        // than the one that actually failed.
                        throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                            ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currentClassname, currentName, sValue, e, currentConvertType, originalType);
                    }
                }
            }
        }
        /// <summary>
        /// returns the xml code of this object with the root node
        /// </summary>
        /// <returns>string with xml code</returns>
        public override string? ToXml()
        {
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhCharacteristicValueTemplateConfig));

            // The XML class name comes from the XmlName attribute through XmlNameHelper. Without
            // it the root element would be nameless, so the method throws before writing anything.
            string? xmlname = names.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlname))
            {
                throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(this.GetType(), xmlname);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The StringBuilder only holds the full document once the writer is disposed at the
            // end of the using block, so sb is read after it.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                // An explicit "xml" processing instruction is written as the header. The string
                // reader above skips it when it finds the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(names.GetXmlClassname());
                // The overload taking a writer writes only the child elements. The root start and
                // end tags are written here around it.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            };
            string result = sb.ToString();
            //  note: writer.Flush() and writer.Close() after "}"

            if (string.IsNullOrWhiteSpace(result))
            {
                // Null signals that nothing was produced, rather than returning an empty string.
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// returns the xml code of this object into the passed xmlwriter
        /// </summary>
        /// <param name="writer">xml writer</param>
        public override void ToXml(System.Xml.XmlWriter writer, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper? nameHelper = null)
        {
            // The name helper is created only when the caller passes none. In this class only the
            // child elements use it.
            if (nameHelper is null)
            {
                nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhCharacteristicValueTemplateConfig));
            }

            //write to xml
            //- CharacteristicValueConfig
            if (this.CharacteristicValueConfig is not null)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                this.CharacteristicValueConfig.ToXml(writer);
                writer.WriteEndElement(); //CharacteristicValueConfig
            }
            //- JobConfig
            if (this.JobConfig is not null)
            {
                writer.WriteStartElement("JobConfig");
                this.JobConfig.ToXml(writer);
                writer.WriteEndElement(); //JobConfig
            }
            //- Machine
            if (this.Machine is not null)
            {
                writer.WriteStartElement("Machine");
                this.Machine.ToXml(writer);
                writer.WriteEndElement(); //Machine
            }
            //- MeasurementConfig
            if (this.MeasurementConfig is not null)
            {
                writer.WriteStartElement("MeasurementConfig");
                this.MeasurementConfig.ToXml(writer);
                writer.WriteEndElement(); //MeasurementConfig
            }
        }
    }
    /// <summary>
    /// class for handling ComponentTemplates
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("ComponentTemplate")]
    public class NhComponentTemplate : NhBaseTemplate, System.IEquatable<NhComponentTemplate>
    {
        /// <summary>
        /// indicates the default settings of the ComponentConfig
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("DefaultConfig")]
        public NhComponentTemplateConfig? DefaultConfig { get; set; }

        /// <summary>
        /// Compares another object with this instance
        /// </summary>
        /// <param name="other">another object</param>
        /// <returns>a value indicating whether both objects are equal or not -- true or false respectively</returns>
        public bool Equals(NhComponentTemplate? other)
        {
            // Equality first rejects null, then short-circuits on the same instance, and only then
            // compares the base fields and DefaultConfig.
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Equality covers the base fields plus DefaultConfig, matching the fields that
            // GetHashCode combines.
            return base.Equals(other) &&
                    object.Equals(other.DefaultConfig, this.DefaultConfig);
        }

        /// <summary>
        /// Compares another object with this instance
        /// </summary>
        /// <param name="obj">another object</param>
        /// <returns>a value indicating whether both objects are equal or not -- true or false respectively</returns>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            // Objects of another type become null through "as" and compare as not equal.
            return this.Equals(obj as NhComponentTemplate);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>An <see cref="int"/> with Hashcode.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Same scheme as the other templates: the base hash times 397 with wrap-around,
                // XOR the DefaultConfig hash, and 0 for null.
                return (base.GetHashCode() * 397) ^ (this.DefaultConfig is not null ? this.DefaultConfig.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="xml">A <see cref="string"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(string? xml)
        {
            // Blank input is a no-op. The existing values, including the arrays, stay untouched.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml!))
            {
                // Moves to the first element. With no element present, the reader ends at EOF and
                // nothing is parsed.
                var reader = System.Xml.XmlReader.Create(sr);

                //move to the start element
                while (
                    (reader.NodeType != System.Xml.XmlNodeType.Element
                    || reader.LocalName.ToLower() == "xml") //skip the xml header
                    && !reader.EOF
                    )
                {
                    reader.Read();
                }

                //read the element
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="reader">A <see cref="System.Xml.XmlReader"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // for better resultmessage, memory the name of current class and the name of the used tag for the next elements
            // each element reads one element long (tag), when finished, the tag is red finished with endelement of the subelement
            #region Variables for better xml error handling
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhComponentTemplate));

            // An empty root or a non-element start leaves TemplateOutput and UsableByDevice as
            // they were. It does not clear them.
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string currentName = reader.LocalName;
                string sValue = string.Empty;
                // The end of parsing is detected by this exact root tag name.
                string currentClassname = reader.LocalName;
                string currentConvertType = string.Empty;
                Type? originalType = null;
                #endregion Variables for better xml error handling

                try
                {
                    //read nexxt start tag
                    reader.Read();

                    //read whitespaces
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Repeated TemplateOutput and UsableByDevice tags are collected here and only
                    // copied onto the object at the closing root tag. If parsing stops early, the
                    // old arrays remain.
                    List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput> templateOutputList = new List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput>();
                    List<ElsaFen.LibInternal.Basics.Enumerations.Product> usableByDeviceList = new List<ElsaFen.LibInternal.Basics.Enumerations.Product>();
                    

                    //set constructor values
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            //check if element is empty element
                            if (!reader.IsEmptyElement)
                            {
                                // Recorded so that error messages name the child tag being
                                // processed.
                                currentName = reader.LocalName;
                                //- DefaultConfig
                                if (names.IsProperty("DefaultConfig", currentName))
                                {
                                    this.DefaultConfig = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplateConfig();

                                    // The child consumes its subtree up to its own end tag. The
                                    // outer loop then steps past that tag.
                                    this.DefaultConfig.FromXml(reader);
                                }
                                //- TemplateOutput
                                else if (names.IsProperty("TemplateOutput", currentName))
                                {
                                    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput newTemplateOutput = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput();
                                    
                                    // Each TemplateOutput tag adds one entry, in document order.
                                    newTemplateOutput.FromXml(reader);

                                    if (newTemplateOutput is not null)
                                    {
                                        if (templateOutputList is null)
                                        {
                                            templateOutputList = new List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput>();
                                        }
                                        templateOutputList.Add(newTemplateOutput);
                                    }
                                }
                                //- TemplateVersion
                                else if (names.IsProperty("TemplateVersion", currentName))
                                {
                                    // These three values only feed the InvalidCast error raised if
                                    // the parse below fails.
                                    currentConvertType = "TemplateVersion";
                                    originalType = typeof(int);

                                    // ReadElementContentAsString moves past the end tag, so the
                                    // loop continues directly on the next node.
                                    sValue = reader.ReadElementContentAsString();
                                    // Parsing text that is not an integer throws and is reported
                                    // as InvalidCast with this tag and value. A later
                                    // TemplateVersion tag overrides an earlier one.
                                    this.TemplateVersion = int.Parse(sValue);
                                }
                                //- UsableByDevice
                                else if (names.IsProperty("UsableByDevice", currentName))
                                {
                                    currentConvertType = "UsableByDevice";
                                    originalType = typeof(ElsaFen.LibInternal.Basics.Enumerations.Product);

                                    sValue = reader.ReadElementContentAsString();
                                    // The text is mapped through the XML enum names, the same
                                    // mapping that ToXml uses through GetEnumXmlName, so written
                                    // values read back to the same members.
                                    usableByDeviceList.Add(names.GetEnumMember<ElsaFen.LibInternal.Basics.Enumerations.Product>(sValue));
                                }
                                else
                                {
                                    // An unknown child tag aborts the parse. The collected lists
                                    // are not applied.
                                    throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                                        ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), currentClassname, currentName, string.Empty);
                                }
                            }
                            //if element is empty element
                            else
                            {
                                //go to next tag
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == currentClassname)
                        {
                            // An empty list becomes null rather than an empty array. ToXml writes
                            // nothing for null, so a round trip keeps null.
                            this.TemplateOutput = templateOutputList.Count > 0 ? templateOutputList.ToArray() : null;
                            this.UsableByDevice = usableByDeviceList.Count > 0 ? usableByDeviceList.ToArray() : null;
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + typeof(NhComponentTemplate).FullName + " reached.");
                        }
                        else
                        {
                            // Steps over end tags of nested children and over other non-element
                            // nodes.
                            reader.Read();
                        }
                    }
                }
                catch (Exception e) // catch parsing errors
                {
                    // Errors that are already NhXmlReaderException are passed on without wrapping
                    // them again.
                    if (e is ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException)
                    {
                        throw; // rethrow XmlReaderExc
                    }
                    else
                    {
                        // Any other failure, such as a bad integer, is wrapped with the last
                        // recorded tag, value and target type.
                        throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                            ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currentClassname, currentName, sValue, e, currentConvertType, originalType);
                    }
                }
            }
        }
       
        
        /// <summary>
        /// returns the xml code of this object with the root node
        /// </summary>
        /// <returns>string with xml code</returns>
        public override string? ToXml()
        {
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhComponentTemplate));

            // Without an XmlName attribute there is no root name to write, so the method throws
            // here.
            string? xmlname = names.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlname))
            {
                throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(this.GetType(), xmlname);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The builder is complete only after the writer is disposed, which is why it is read
            // after the using block.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(names.GetXmlClassname());
                // Only the children are written inside the root written here.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            };
            string result = sb.ToString();
            //  note: writer.Flush() and writer.Close() after "}"

            if (string.IsNullOrWhiteSpace(result))
            {
                // Null means no output was produced.
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// returns the xml code of this object into the passed xmlwriter
        /// </summary>
        /// <param name="writer">xml writer</param>
        public override void ToXml(System.Xml.XmlWriter writer, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper? nameHelper = null)
        {
            // A helper is created when none is passed. It is needed below to map UsableByDevice
            // members to their XML names.
            if (nameHelper is null)
            {
                nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhComponentTemplate));
            }

            //write to xml
            //- DefaultConfig
            if (this.DefaultConfig is not null)
            {
                writer.WriteStartElement("DefaultConfig");
                this.DefaultConfig.ToXml(writer);
                writer.WriteEndElement(); //DefaultConfig
            }
            //- TemplateOutput
            if (this.TemplateOutput is not null)
            {
                foreach (var item in this.TemplateOutput)
                {
                    // Null entries in the array are skipped, so the output can hold fewer
                    // TemplateOutput tags than the array has elements.
                    if (item is not null)
                    {
                        writer.WriteStartElement("TemplateOutput");
                        item.ToXml(writer);
                        writer.WriteEndElement(); //TemplateOutput
                    }
                }
            }
            //- TemplateVersion
            writer.WriteStartElement("TemplateVersion");
            // TemplateVersion is always written, even at 0, so it is always present when read
            // back.
            writer.WriteValue(this.TemplateVersion.ToString());
            writer.WriteEndElement(); //TemplateVersion
            //- UsableByDevice
            if (this.UsableByDevice is not null)
            {
                foreach (var item in this.UsableByDevice)
                {
                    writer.WriteStartElement("UsableByDevice");
                    // The member name is translated to its XML name, the reverse of GetEnumMember
                    // in FromXml.
                    writer.WriteValue(nameHelper.GetEnumXmlName<ElsaFen.LibInternal.Basics.Enumerations.Product>(item.ToString()));
                    writer.WriteEndElement(); //UsableByDevice
                }
            }
        }
    }
    /// <summary>
    /// class for handling ComponentTemplateConfigs
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("ComponentTemplateConfig")]
    public class NhComponentTemplateConfig : NhBaseTemplateConfig
    {

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="xml">A <see cref="string"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(string? xml)
        {
            // Blank input changes nothing.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml!))
            {
                // Moves to the first element. With no element present, nothing is parsed.
                var reader = System.Xml.XmlReader.Create(sr);

                //move to the start element
                while (
                    (reader.NodeType != System.Xml.XmlNodeType.Element
                    || reader.LocalName.ToLower() == "xml") //skip the xml header
                    && !reader.EOF
                    )
                {
                    reader.Read();
                }

                //read the element
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="reader">A <see cref="System.Xml.XmlReader"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // for better resultmessage, memory the name of current class and the name of the used tag for the next elements
            // each element reads one element long (tag), when finished, the tag is red finished with endelement of the subelement
            #region Variables for better xml error handling
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhComponentTemplateConfig));

            // An empty root or a non-element start leaves all properties unchanged.
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string currentName = reader.LocalName;
                string sValue = string.Empty;
                // Parsing stops at the end tag matching this name.
                string currentClassname = reader.LocalName;
                string currentConvertType = string.Empty;
                Type? originalType = null;
                #endregion Variables for better xml error handling

                try
                {
                    //read nexxt start tag
                    reader.Read();

                    //read whitespaces
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    //set constructor values
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            //check if element is empty element
                            if (!reader.IsEmptyElement)
                            {
                                // Recorded so that errors name the offending child tag.
                                currentName = reader.LocalName;
                                //- CharacteristicValueConfig
                                if (names.IsProperty("CharacteristicValueConfig", currentName))
                                {
                                    this.CharacteristicValueConfig = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig();

                                    // The child reads up to its own end tag. The loop's final else
                                    // branch steps past that tag.
                                    this.CharacteristicValueConfig.FromXml(reader);
                                }
                                //- JobConfig
                                else if (names.IsProperty("JobConfig", currentName))
                                {
                                    this.JobConfig = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig();

                                    this.JobConfig.FromXml(reader);
                                }
                                //- Machine
                                else if (names.IsProperty("Machine", currentName))
                                {
                                    this.Machine = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMachine();

                                    this.Machine.FromXml(reader);
                                }
                                else
                                {
                                    // Only CharacteristicValueConfig, JobConfig and Machine are
                                    // accepted here. Any other tag aborts the parse.
                                    throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                                        ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), currentClassname, currentName, string.Empty);
                                }
                            }
                            //if element is empty element
                            else
                            {
                                //go to next tag
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == currentClassname)
                        {
                            // The normal exit, on the root's closing tag.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + typeof(NhComponentTemplateConfig).FullName + " reached.");
                        }
                        else
                        {
                            // Steps over child end tags and other non-element nodes.
                            reader.Read();
                        }
                    }
                }
                catch (Exception e) // catch parsing errors
                {
                    // An NhXmlReaderException from a nested child is passed on without wrapping.
                    if (e is ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException)
                    {
                        throw; // rethrow XmlReaderExc
                    }
                    else
                    {
                        // Other failures are wrapped as InvalidCast. This class reads no scalars,
                        // so the value fields are still at their initial empty values.
                        throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                            ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currentClassname, currentName, sValue, e, currentConvertType, originalType);
                    }
                }
            }
        }
        /// <summary>
        /// returns the xml code of this object with the root node
        /// </summary>
        /// <returns>string with xml code</returns>
        public override string? ToXml()
        {
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhComponentTemplateConfig));

            // A missing XmlName attribute would leave the root nameless, so the method throws
            // here.
            string? xmlname = names.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlname))
            {
                throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(this.GetType(), xmlname);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The output is complete in sb only after the writer is disposed.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(names.GetXmlClassname());
                // Only the child elements are written inside the root.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            };
            string result = sb.ToString();
            //  note: writer.Flush() and writer.Close() after "}"

            if (string.IsNullOrWhiteSpace(result))
            {
                // Null signals no output.
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// returns the xml code of this object into the passed xmlwriter
        /// </summary>
        /// <param name="writer">xml writer</param>
        public override void ToXml(System.Xml.XmlWriter writer, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper? nameHelper = null)
        {
            if (nameHelper is null)
            {
                // Created for the common signature only. The children below do not use it.
                nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhComponentTemplateConfig));
            }

            //write to xml
            //- CharacteristicValueConfig
            if (this.CharacteristicValueConfig is not null)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                this.CharacteristicValueConfig.ToXml(writer);
                writer.WriteEndElement(); //CharacteristicValueConfig
            }
            //- JobConfig
            if (this.JobConfig is not null)
            {
                writer.WriteStartElement("JobConfig");
                this.JobConfig.ToXml(writer);
                writer.WriteEndElement(); //JobConfig
            }
            //- Machine
            if (this.Machine is not null)
            {
                writer.WriteStartElement("Machine");
                this.Machine.ToXml(writer);
                writer.WriteEndElement(); //Machine
            }
        }
    }
    /// <summary>
    /// class for handling parameters
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("Parameter")]
    public class NhParameter : ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.NhBaseEntity, System.IEquatable<NhParameter>
    {
        /// <summary>
        /// indicates the name of the parameter
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Name")]
        public string? Name { get; set; }

        /// <summary>
        /// indicates the value of the parameter
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Value")]
        public string? Value { get; set; }

        /// <summary>
        /// Compares another object with this instance
        /// </summary>
        /// <param name="other">another object</param>
        /// <returns>a value indicating whether both objects are equal or not -- true or false respectively</returns>
        public bool Equals(NhParameter? other)
        {
            // Equality first rejects null, then short-circuits on the same instance, and only then
            // compares the two strings.
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Only Name and Value are compared, not base-entity fields. This matches GetHashCode,
            // which also uses just these two. Strings compare by value, case-sensitively.
            return object.Equals(other.Name, this.Name) &&
                    object.Equals(other.Value, this.Value);
        }

        /// <summary>
        /// Compares another object with this instance
        /// </summary>
        /// <param name="obj">another object</param>
        /// <returns>a value indicating whether both objects are equal or not -- true or false respectively</returns>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            // Objects of another type compare as not equal.
            return this.Equals(obj as NhParameter);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>An <see cref="int"/> with Hashcode.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // With Name hash 2 and Value hash 5 the result is 2 * 397 ^ 5 = 799. A null string
                // contributes 0, and unchecked lets the multiply wrap.
                return ((this.Name is not null ? this.Name.GetHashCode() : 0) * 397) ^ (this.Value is not null ? this.Value.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="xml">A <see cref="string"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(string? xml)
        {
            // Blank input leaves Name and Value unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml!))
            {
                // Moves to the first element. With no element present, nothing is parsed.
                var reader = System.Xml.XmlReader.Create(sr);

                //move to the start element
                while (
                    (reader.NodeType != System.Xml.XmlNodeType.Element
                    || reader.LocalName.ToLower() == "xml") //skip the xml header
                    && !reader.EOF
                    )
                {
                    reader.Read();
                }

                //read the element
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Sets the core properties from xml string.
        /// </summary>
        /// <param name="reader">A <see cref="System.Xml.XmlReader"/> with xml data.</param>
        /// <exception cref="ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhBaseException"></exception>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // for better resultmessage, memory the name of current class and the name of the used tag for the next elements
            // each element reads one element long (tag), when finished, the tag is red finished with endelement of the subelement
            #region Variables for better xml error handling
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhParameter));

            // An empty root or a non-element start leaves Name and Value unchanged.
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string currentName = reader.LocalName;
                string sValue = string.Empty;
                // Parsing stops at the end tag with this name.
                string currentClassname = reader.LocalName;
                string currentConvertType = string.Empty;
                Type? originalType = null;
                #endregion Variables for better xml error handling

                try
                {
                    //read nexxt start tag
                    reader.Read();

                    //read whitespaces
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    //set constructor values
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            //check if element is empty element
                            if (!reader.IsEmptyElement)
                            {
                                currentName = reader.LocalName;
                                //- Name
                                if (names.IsProperty("Name", currentName))
                                {
                                    // These values only feed the InvalidCast error if reading
                                    // fails.
                                    currentConvertType = "Name";
                                    originalType = typeof(string);

                                    // This also moves past the end tag, so the next loop pass
                                    // starts on the following node. A repeated tag overrides the
                                    // earlier value.
                                    sValue = reader.ReadElementContentAsString();
                                    this.Name = sValue;
                                }
                                //- Value
                                else if (names.IsProperty("Value", currentName))
                                {
                                    currentConvertType = "Value";
                                    originalType = typeof(string);

                                    sValue = reader.ReadElementContentAsString();
                                    this.Value = sValue;
                                }
                                else
                                {
                                    // Only Name and Value are accepted. Any other child aborts the
                                    // parse after any values already set.
                                    throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                                        ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), currentClassname, currentName, string.Empty);
                                }
                            }
                            //if element is empty element
                            else
                            {
                                //go to next tag
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == currentClassname)
                        {
                            // The normal exit, on the root's closing tag.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + typeof(NhParameter).FullName + " reached.");
                        }
                        else
                        {
                            // Steps over end tags and non-element nodes between children.
                            reader.Read();
                        }
                    }
                }
                catch (Exception e) // catch parsing errors
                {
                    // Existing reader exceptions pass through unchanged.
                    if (e is ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException)
                    {
                        throw; // rethrow XmlReaderExc
                    }
                    else
                    {
                        // Other failures are wrapped with the last tag and value read.
                        throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                            ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currentClassname, currentName, sValue, e, currentConvertType, originalType);
                    }
                }
            }
        }
        /// <summary>
        /// returns the xml code of this object with the root node
        /// </summary>
        /// <returns>string with xml code</returns>
        public override string? ToXml()
        {
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper names = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhParameter));

            // Without an XmlName attribute the root cannot be named, so the method throws.
            string? xmlname = names.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlname))
            {
                throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(this.GetType(), xmlname);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The text is complete in sb only after the writer is disposed.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(names.GetXmlClassname());
                // Only Name and Value are written inside the root.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            };
            string result = sb.ToString();
            //  note: writer.Flush() and writer.Close() after "}"

            if (string.IsNullOrWhiteSpace(result))
            {
                // Null signals no output.
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// returns the xml code of this object into the passed xmlwriter
        /// </summary>
        /// <param name="writer">xml writer</param>
        public override void ToXml(System.Xml.XmlWriter writer, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper? nameHelper = null)
        {
            // Created for the shared signature. Name and Value are written as plain text and do
            // not use it.
            if (nameHelper is null)
            {
                nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhParameter));
            }

            //write to xml
            //- Name
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement(); //Name
            //- Value
            writer.WriteStartElement("Value");
            writer.WriteValue(Value);
            writer.WriteEndElement(); //Value
        }
    }
}
