/*
 * Reads and writes one wizard step as XML and gives it value equality; a step holds a title, a
 * description, an enable formula, an expert flag and an ordered list of NhWizardInput children.
 * FromXml(string) locates the first element and passes the reader to FromXml(XmlReader). That
 * overload dispatches children by name and lets a new NhWizardInput read each input subtree;
 * NhWizard calls it for each non-empty step element it reads. ToXml(XmlWriter) writes the fields
 * and wraps each input's output in a WizardInput element, and ToXml() adds the declaration and
 * root element around it.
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
    /// FromXml changes this instance in place: scalar properties without an element in the input
    /// keep their values, while WizardInput is reassigned at the closing tag.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("WizardStep")]
    public class NhWizardStep : NhBaseEntity, IEquatable<NhWizardStep> {

        #region Properties

        [XmlElement]
        [XmlName("Title")]
        public string Title { get; set; }

        [XmlElement]
        [XmlName("Description")]
        public string Description { get; set; }

        [XmlElement]
        [XmlName("ExpertMode")]
        public bool ExpertMode { get; set; }

        [XmlElement]
        [XmlName("EnableFormula")]
        public string EnableFormula { get; set; }

        /// <summary>
        /// Input order matters for equality and hashing; after FromXml the array is null, never
        /// empty, when no input element was read.
        /// </summary>
        [XmlElement("WizardInput")]
        [XmlName("WizardInput")]
        public NhWizardInput[] WizardInput { get; set; }

        #endregion //Properties

        #region IEquatable<NhWizardStep>

        /// <summary>
        /// The input arrays match when both are the same reference, including both null, or when
        /// NhWizardInput.Equals holds pairwise in order.
        /// </summary>
        public bool Equals(NhWizardStep other) {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.Title, Title)
                   && Equals(other.Description, Description)
                   && other.ExpertMode.Equals(ExpertMode)
                   && Equals(other.EnableFormula, EnableFormula)
                   && (WizardInput == other.WizardInput
                       || (WizardInput != null && other.WizardInput != null && WizardInput.SequenceEqual(other.WizardInput)));
        }

        public override bool Equals(object obj) {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Other types become null through the as cast and compare unequal.
            return Equals(obj as NhWizardStep);
        }

        public override int GetHashCode() {
            unchecked {
                var result = Title != null ? Title.GetHashCode() : 0;
                result = (result * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                result = (result * 397) ^ ExpertMode.GetHashCode();
                result = (result * 397) ^ (EnableFormula != null ? EnableFormula.GetHashCode() : 0);
                // Inputs are first folded into their own hash, starting at 0, each step being h *
                // 397 ^ input hash with null inputs as 0, and that total is then mixed in; two
                // inputs hashing to a and b give (a * 397) ^ b.
                result = (result * 397) ^ (WizardInput != null ? WizardInput.Aggregate(0, (h, i) => unchecked((h * 397) ^ (i != null ? i.GetHashCode() : 0))) : 0);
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

            // Blank input returns at once, leaving the step unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml)) {

                var reader = XmlReader.Create(stringReader);

                // The reader is advanced until it stands on the first element not named xml in any
                // case; NhWizard calls FromXml(XmlReader) directly instead, so this search is
                // skipped there.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                       && !reader.EOF) {

                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Fill entity with values from xml
        /// </summary>
        /// <param name="reader">Source of xml file</param>
        public override void FromXml(XmlReader reader) {
            var nameHelper = new XmlNameHelper(typeof (NhWizardStep));

            // Entered on the step's own start tag; the reader is never moved for a self-closing
            // one.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {

                var localName = reader.LocalName;
                var nodeValue = string.Empty;
                var xmlElement = reader.LocalName;
                var xmlElemPath = string.Empty;
                Type propertyType = null;

                try {
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace) {
                        reader.Read();
                    }

                    
            // Inputs collect here in document order and reach WizardInput only at the closing tag.
            var wizardInputList = new List<NhWizardInput>();
                    while (!reader.EOF) {
                        if (reader.NodeType == XmlNodeType.Element) {
                            // Self-closing children are passed over with one Read before their
                            // names are checked.
                            if (!reader.IsEmptyElement) {

                                localName = reader.LocalName;

                                if (nameHelper.IsProperty("Description", localName)) {
                                    xmlElemPath = "Description";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Description = nodeValue;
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
                                    // Boolean.Parse accepts True or False in any case; other text
                                    // throws FormatException, which is reported below as
                                    // InvalidCast for ExpertMode.
                                    ExpertMode = Boolean.Parse(nodeValue);
                                }
                                else

                                if (nameHelper.IsProperty("Title", localName)) {
                                    xmlElemPath = "Title";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Title = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("WizardInput", localName)) {
                                    // The input reads its subtree from its start tag and returns
                                    // with the reader on its own closing tag; the last else branch
                                    // below then steps past it.
                                    var v = new NhWizardInput();
                                    v.FromXml(reader);
                                    if (v != null) {
                                        if (wizardInputList == null) {
                                            wizardInputList = new List<NhWizardInput>();
                                        }
                                        wizardInputList.Add(v);
                                    }
                                }
                                else

                                {
                                    // An unrecognised non-empty child aborts with TagNotFound,
                                    // carrying the step's root name and the child's name.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), xmlElement, localName);
                                }
                            }
                            else {
                                reader.Read();
                            }
                        }else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == xmlElement) {
                            // Reaching the step's own closing tag ends the read with the reader
                            // still on it, which lets the calling NhWizard loop step over it.
                            WizardInput = wizardInputList.Count > 0 ? wizardInputList.ToArray() : null;
                            return;
                        }else if (reader.EOF) {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep reached.");
                        }
                        else {
                            // Whitespace, comments and the closing tags left by nested inputs are
                            // consumed here.
                            reader.Read();
                        }
                    }

                }
                catch (Exception ex) {
                    // A nested input's NhXmlReaderException is rethrown as is, so its inner
                    // element names are kept.
                    if (ex is NhXmlReaderException) {
                        throw;
                    }
                    // Anything else, such as an XmlException, is wrapped as InvalidCast with the
                    // last recorded path, type and text.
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
            var nameHelper = new XmlNameHelper(typeof (NhWizardStep));
            var xmlTagName = nameHelper.GetXmlClassname();

            // A blank root name from the helper throws before any output.
            if (string.IsNullOrWhiteSpace(xmlTagName)) {
                throw new NhXmlReaderException(GetType(), xmlTagName);
            }
            var result = new System.Text.StringBuilder();
            string xmlOut;

            using (var writer = XmlWriter.Create(result)) {
                // Declaration, root start tag, fields, then root end tag: the same shape
                // FromXml(string) expects.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // ReSharper disable once IntroduceOptionalParameters.Global
                ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            xmlOut = result.ToString();

            // Whitespace-only output yields null; otherwise the full text is returned.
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

            if (nameHelper == null) {
                nameHelper = new XmlNameHelper(typeof (NhWizardStep));
            }

            // Fields go out as Description, EnableFormula, ExpertMode, Title, then inputs; FromXml
            // reads them in any order.
            writer.WriteStartElement("Description");
            writer.WriteValue(Description);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("EnableFormula");
            writer.WriteValue(EnableFormula);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("ExpertMode");
            // bool.ToString gives True or False, which Boolean.Parse reads back.
            writer.WriteValue(ExpertMode.ToString());
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("Title");
            writer.WriteValue(Title);
            writer.WriteEndElement(); 
                    if (WizardInput != null) {
                        foreach (var item in WizardInput) {
                if (item != null) {
                    // The wrapper is written here and the input writes its fields inside; null
                    // entries are skipped, so they are lost on a round trip.
                    writer.WriteStartElement("WizardInput");
                    item.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
    }

    #endregion
}
}
