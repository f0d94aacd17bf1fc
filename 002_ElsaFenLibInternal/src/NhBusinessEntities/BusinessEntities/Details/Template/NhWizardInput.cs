/*
 * Reads and writes one wizard input as XML and gives it value equality. A wizard input holds an
 * identifier, an enum variable type, text fields, formulas, an expert flag, a list of validation
 * formulas and a list of NhParameter children. FromXml(string) locates the first element and
 * passes the reader to FromXml(XmlReader), which dispatches every child element by name. That
 * overload parses the flag and the enum from text, gathers repeated formulas and parameters into
 * lists, and stores them as arrays on the closing tag. ToXml() opens the root element and calls
 * ToXml(XmlWriter), which writes the scalar fields in property-name order with one element per
 * array item. NhWizardStep reads and writes its inputs through these same overloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template {
    /// <summary>
    /// FromXml fills an existing instance in place, so a scalar property whose element is missing
    /// from new input keeps its earlier value.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("WizardInput")]
    public class NhWizardInput : NhBaseEntity, IEquatable<NhWizardInput> {

        #region Properties

        [XmlElement]
        [XmlName("Id")]
        public string Id { get; set; }

        [XmlElement]
        [XmlName("VariableType")]
        public TemplateVariableType VariableType { get; set; }

        [XmlElement]
        [XmlName("Title")]
        public string Title { get; set; }

        [XmlElement]
        [XmlName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Read with Boolean.Parse and written with bool.ToString, so the XML carries True or
        /// False.
        /// </summary>
        [XmlElement]
        [XmlName("ExpertMode")]
        public bool ExpertMode { get; set; }

        [XmlElement]
        [XmlName("Restriction")]
        public string Restriction { get; set; }

        [XmlElement]
        [XmlName("DefaultValue")]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Each formula is its own ValidateFormula element and the array follows element order;
        /// after FromXml it is null rather than empty when none was read.
        /// </summary>
        [XmlElement("ValidateFormula")]
        [XmlName("ValidateFormula")]
        public string[] ValidateFormula { get; set; }

        [XmlElement]
        [XmlName("EnableFormula")]
        public string EnableFormula { get; set; }

        [XmlElement]
        [XmlName("DisabledValueFormula")]
        public string DisabledValueFormula { get; set; }

        /// <summary>
        /// Written as repeated Parameter elements, each wrapping the parameter's own output; null
        /// items are left out when writing.
        /// </summary>
        [XmlElement("Parameter")]
        [XmlName("Parameter")]
        public NhParameter[] Parameters { get; set; }

        #endregion //Properties

        #region IEquatable<NhWizardInput>

        /// <summary>
        /// Every property takes part in equality. The two arrays are compared element by element.
        /// </summary>
        public bool Equals(NhWizardInput other) {
            // Strings compare by value, and ExpertMode and VariableType compare by value;
            // Parameters rely on NhParameter's equality through the default comparer used by
            // SequenceEqual.
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.Id, Id)
                   && Equals(other.VariableType, VariableType)
                   && Equals(other.Title, Title)
                   && Equals(other.Description, Description)
                   && other.ExpertMode.Equals(ExpertMode)
                   && Equals(other.Restriction, Restriction)
                   && Equals(other.DefaultValue, DefaultValue)
                   && ArraysEqual(other.ValidateFormula, ValidateFormula)
                   && Equals(other.EnableFormula, EnableFormula)
                   && ArraysEqual(other.Parameters, Parameters)
                   && Equals(other.DisabledValueFormula, DisabledValueFormula);
        }

        /// <summary>
        /// The same reference, including both null, is equal; exactly one null is unequal, so null
        /// and an empty array differ; otherwise elements are compared in order, so {"a","b"} and
        /// {"b","a"} are unequal.
        /// </summary>
        private static bool ArraysEqual<T>(T[] a, T[] b) {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            return a.SequenceEqual(b);
        }

        public override bool Equals(object obj) {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhWizardInput);
        }

        /// <summary>
        /// Combines the eleven parts in the same order Equals checks them, each step being result *
        /// 397 ^ part in unchecked arithmetic.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                var result = Id != null ? Id.GetHashCode() : 0;
                result = (result * 397) ^ VariableType.GetHashCode();
                result = (result * 397) ^ (Title != null ? Title.GetHashCode() : 0);
                result = (result * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                result = (result * 397) ^ ExpertMode.GetHashCode();
                result = (result * 397) ^ (Restriction != null ? Restriction.GetHashCode() : 0);
                result = (result * 397) ^ (DefaultValue != null ? DefaultValue.GetHashCode() : 0);
                // Arrays contribute only their length, so equal objects, whose arrays have equal
                // lengths, still hash alike; a null array and an empty one both contribute 0.
                result = (result * 397) ^ (ValidateFormula != null ? ValidateFormula.Length : 0);
                result = (result * 397) ^ (EnableFormula != null ? EnableFormula.GetHashCode() : 0);
                result = (result * 397) ^ (Parameters != null ? Parameters.Length : 0);
                result = (result * 397) ^ (DisabledValueFormula != null ? DisabledValueFormula.GetHashCode() : 0);
                return result;
            }
        }

        #endregion //IEquatable<T>

        #region FromXml

        /// <summary>
        /// Fill entity with values from xml
        /// </summary>
        /// <param name="xml">String with XML input</param>
        public override void FromXml(string xml) {

            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml)) {

                var reader = XmlReader.Create(stringReader);

                // Moves forward to the first element not named xml in any case, for example past
                // the declaration and the comment in '<?xml version="1.0"?><!-- c
                // --><WizardInput>'.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                       && !reader.EOF) {

                    reader.Read();
                }

                // If the input held no element, the reader ends at EOF and FromXml(XmlReader) does
                // nothing.
                FromXml(reader);
            }
        }

        /// <summary>
        /// Fill entity with values from xml
        /// </summary>
        /// <param name="reader">Source of xml file</param>
        public override void FromXml(XmlReader reader) {
            var nameHelper = new XmlNameHelper(typeof (NhWizardInput));

            // Only a non-empty element is read; <WizardInput/> leaves every property, arrays
            // included, as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {

                var localName = reader.LocalName;
                var nodeValue = string.Empty;
                var xmlElement = reader.LocalName;
                var xmlElemPath = string.Empty;
                Type propertyType = null;

                try {
                    // Read moves off the root start tag, and the whitespace loop skips indentation
                    // before the first child.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace) {
                        reader.Read();
                    }

                    
            // Both lists start empty on each call, so arrays from an earlier read are not merged
            // with the new ones.
            var parametersList = new List<NhParameter>();
            var validateFormulaList = new List<string>();
                    while (!reader.EOF) {
                        if (reader.NodeType == XmlNodeType.Element) {
                            // An empty child such as <Id/> is skipped whatever its name, so it
                            // neither clears Id nor raises TagNotFound.
                            if (!reader.IsEmptyElement) {

                                localName = reader.LocalName;

                                if (nameHelper.IsProperty("DefaultValue", localName)) {
                                    xmlElemPath = "DefaultValue";
                                    propertyType = typeof (string);
                                    // ReadElementContentAsString leaves the reader just past the
                                    // end tag, so the loop resumes on the next sibling without
                                    // another Read.
                                    nodeValue = reader.ReadElementContentAsString();
                                    DefaultValue = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("Description", localName)) {
                                    xmlElemPath = "Description";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Description = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("DisabledValueFormula", localName)) {
                                    xmlElemPath = "DisabledValueFormula";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    DisabledValueFormula = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("EnableFormula", localName)) {
                                    xmlElemPath = "EnableFormula";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    EnableFormula = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("ExpertMode", localName)) {
                                    xmlElemPath = "ExpertMode";
                                    propertyType = typeof (bool);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Boolean.Parse ignores letter case and surrounding spaces, so
                                    // 'true' and ' False ' parse; '1' throws FormatException,
                                    // which the catch reports as InvalidCast with path ExpertMode,
                                    // type bool and text '1'.
                                    ExpertMode = Boolean.Parse(nodeValue);
                                }
                                else

                                if (nameHelper.IsProperty("Id", localName)) {
                                    xmlElemPath = "Id";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Id = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("Parameters", localName)) {
                                    // The parameter is handed the reader on its start tag and is
                                    // added in document order.
                                    var v = new NhParameter();
                                    v.FromXml(reader);
                                    if (v != null) {
                                        if (parametersList == null) {
                                            parametersList = new List<NhParameter>();
                                        }
                                        parametersList.Add(v);
                                    }
                                }
                                else

                                if (nameHelper.IsProperty("Restriction", localName)) {
                                    xmlElemPath = "Restriction";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Restriction = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("Title", localName)) {
                                    xmlElemPath = "Title";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Title = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("ValidateFormula", localName)) {
                                    xmlElemPath = "ValidateFormula";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Repeated ValidateFormula elements append in document order;
                                    // <ValidateFormula></ValidateFormula> is not self-closing and
                                    // adds an empty string.
                                    validateFormulaList.Add(nodeValue);
                                }
                                else

                                if (nameHelper.IsProperty("VariableType", localName)) {
                                    xmlElemPath = "VariableType";
                                    propertyType = typeof (TemplateVariableType);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // The name helper turns the raw text into the enum; any
                                    // exception it raises is reported as InvalidCast with type
                                    // TemplateVariableType.
                                    VariableType = nameHelper.GetEnumMember<TemplateVariableType>(nodeValue);
                                }
                                else

                                {
                                    // A non-empty element that matches none of the eleven branches
                                    // ends the read with TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), xmlElement, localName);
                                }
                            }
                            else {
                                reader.Read();
                            }
                        }else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == xmlElement) {
                            // On the root's closing tag both arrays are replaced, each becoming
                            // null when nothing was collected; the reader stays on that closing
                            // tag for the caller.
                            Parameters = parametersList.Count > 0 ? parametersList.ToArray() : null;
                            ValidateFormula = validateFormulaList.Count > 0 ? validateFormulaList.ToArray() : null;
                            return;
                        }else if (reader.EOF) {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput reached.");
                        }
                        else {
                            reader.Read();
                        }
                    }

                }
                catch (Exception ex) {
                    // Errors already of this type are rethrown unchanged, keeping their own
                    // context.
                    if (ex is NhXmlReaderException) {
                        throw;
                    }
                    // Other failures, for example a FormatException from the flag or an
                    // XmlException, are wrapped as InvalidCast with the recorded path, type, raw
                    // text and the original exception.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), xmlElement, localName, nodeValue, ex, xmlElemPath, propertyType);
                }
            }
        }

        #endregion

        #region ToXml

        /// <summary>
        /// Return Entity as XML
        /// </summary>
        /// <returns>XML</returns>
        public override string ToXml() {
            var nameHelper = new XmlNameHelper(typeof (NhWizardInput));
            var xmlTagName = nameHelper.GetXmlClassname();

            // The root tag name comes from the name helper; a blank name throws before anything is
            // written.
            if (string.IsNullOrWhiteSpace(xmlTagName)) {
                throw new NhXmlReaderException(GetType(), xmlTagName);
            }
            var result = new System.Text.StringBuilder();
            string xmlOut;

            using (var writer = XmlWriter.Create(result)) {
                // The version declaration is written before the root start tag; the root end tag
                // and document end follow this type's fields.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // ReSharper disable once IntroduceOptionalParameters.Global
                ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            xmlOut = result.ToString();

            if (string.IsNullOrWhiteSpace(xmlOut)) {
                return null;
            }

            return xmlOut;
        }

        /// <summary>
        /// Add values to existing XML stream
        /// </summary>
        /// <param name="writer">Destination XML</param>
        /// <param name="nameHelper">NameHelper. If null then a new nameHelper is used</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) {

            // The helper passed in, or a new one for this type, is used only for the VariableType
            // name below.
            if (nameHelper == null) {
                nameHelper = new XmlNameHelper(typeof (NhWizardInput));
            }

            // Scalar elements are written on every call whatever their value, in order of property
            // name, with array items at their property's place; FromXml accepts any order.
            writer.WriteStartElement("DefaultValue");
            writer.WriteValue(DefaultValue);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("Description");
            writer.WriteValue(Description);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("DisabledValueFormula");
            writer.WriteValue(DisabledValueFormula);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("EnableFormula");
            writer.WriteValue(EnableFormula);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("ExpertMode");
            // Written as bool.ToString, True or False, which Boolean.Parse in FromXml reads back.
            writer.WriteValue(ExpertMode.ToString());
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("Id");
            writer.WriteValue(Id);
            writer.WriteEndElement(); 
                    if (Parameters != null) {
                        foreach (var item in Parameters) {
                if (item != null) {
                    // Each parameter writes its children inside a Parameter wrapper written here;
                    // null entries are dropped, so a round trip can shorten the array.
                    writer.WriteStartElement("Parameter");
                    item.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }

                    writer.WriteStartElement("Restriction");
            writer.WriteValue(Restriction);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("Title");
            writer.WriteValue(Title);
            writer.WriteEndElement(); 
                    if (ValidateFormula != null) {
                        foreach (var item in ValidateFormula) {
                            // One ValidateFormula element per item, in array order, which FromXml
                            // gathers back in the same order.
                            writer.WriteStartElement("ValidateFormula");
                writer.WriteValue(item);
                writer.WriteEndElement();
            }
        }
                    
            writer.WriteStartElement("VariableType");
            // The text written is whatever GetEnumXmlName returns for the member name, and FromXml
            // hands that text to GetEnumMember.
            writer.WriteValue(nameHelper.GetEnumXmlName<TemplateVariableType>(VariableType.ToString()));
            writer.WriteEndElement();
        }

        #endregion
    }
}
