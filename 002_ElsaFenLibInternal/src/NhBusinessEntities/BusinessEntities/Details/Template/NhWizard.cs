/*
 * Reads and writes a wizard as XML and gives it value equality; a wizard is a title, a description
 * and an ordered list of steps. FromXml(string) finds the first element and passes the reader to
 * FromXml(XmlReader). That overload dispatches each child by name and lets a new NhWizardStep read
 * each non-empty step element. ToXml() opens the root element and calls ToXml(XmlWriter), which
 * writes the fields and wraps each step's own output in a WizardStep element.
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
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Wizard")]
    public class NhWizard : NhBaseEntity, IEquatable<NhWizard> {

        #region Properties

        [XmlElement]
        [XmlName("Title")]
        public string Title { get; set; }

        [XmlElement]
        [XmlName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Step order is significant: equality compares steps position by position, and the hash
        /// folds them in sequence.
        /// </summary>
        [XmlElement("WizardStep")]
        [XmlName("WizardStep")]
        public NhWizardStep[] WizardStep { get; set; }

        #endregion //Properties

        #region IEquatable<NhWizard>

        /// <summary>
        /// Step arrays match when they are the same reference (both null included) or both non-null
        /// with equal steps in the same order, so a null array and an empty one are unequal.
        /// </summary>
        public bool Equals(NhWizard other) {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.Title, Title)
                   && Equals(other.Description, Description)
                   && (WizardStep == other.WizardStep
                       || (WizardStep != null && other.WizardStep != null && WizardStep.SequenceEqual(other.WizardStep)));
        }

        public override bool Equals(object obj) {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhWizard);
        }

        /// <summary>
        /// Folds each part as result * 397 ^ part, with null parts as 0, unchecked so overflow
        /// wraps; with only Title set, hashing to h, the result is h * 397.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                var result = Title != null ? Title.GetHashCode() : 0;
                result = (result * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                if (WizardStep != null) {
                    foreach (var step in WizardStep) {
                        result = (result * 397) ^ (step != null ? step.GetHashCode() : 0);
                    }
                }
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

            // Null, empty or whitespace-only input returns at once and leaves every property as it
            // was.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml)) {

                var reader = XmlReader.Create(stringReader);

                // Skips the declaration, comments and whitespace until the reader sits on the
                // first element not named xml in any letter case, or reaches the end.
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
            var nameHelper = new XmlNameHelper(typeof (NhWizard));

            // A self-closing root such as <Wizard/> leaves the entity unchanged and the reader
            // unmoved.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {

                // These locals track the last element, raw text, property path and type read, for
                // the error report below; xmlElement keeps the root name so its closing tag can be
                // spotted.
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

                    
            var wizardStepList = new List<NhWizardStep>();
                    while (!reader.EOF) {
                        if (reader.NodeType == XmlNodeType.Element) {
                            // Self-closing children are skipped before any name check, so an
                            // unknown empty element passes silently and <WizardStep/> adds no
                            // step.
                            if (!reader.IsEmptyElement) {

                                localName = reader.LocalName;

                                if (nameHelper.IsProperty("Description", localName)) {
                                    xmlElemPath = "Description";
                                    propertyType = typeof (string);
                                    // Returns the text and moves past the end tag; a child element
                                    // inside throws an XmlException, which the catch below wraps.
                                    nodeValue = reader.ReadElementContentAsString();
                                    Description = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("Title", localName)) {
                                    xmlElemPath = "Title";
                                    propertyType = typeof (string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    Title = nodeValue;
                                }
                                else

                                if (nameHelper.IsProperty("WizardStep", localName)) {
                                    // The step reads from its own start tag and returns on its own
                                    // closing tag, which the last else branch of this loop then
                                    // steps over.
                                    var v = new NhWizardStep();
                                    v.FromXml(reader);
                                    if (v != null) {
                                        if (wizardStepList == null) {
                                            wizardStepList = new List<NhWizardStep>();
                                        }
                                        wizardStepList.Add(v);
                                    }
                                }
                                else

                                {
                                    // A non-empty child that matches no property stops reading
                                    // with TagNotFound, naming the root and the stray element.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), xmlElement, localName);
                                }
                            }
                            else {
                                reader.Read();
                            }
                        }else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == xmlElement) {
                            // The array is replaced only here, and becomes null rather than empty
                            // when no step was read; Title or Description keep their old values
                            // when their elements are absent.
                            WizardStep = wizardStepList.Count > 0 ? wizardStepList.ToArray() : null;
                            return;
                        }else if (reader.EOF) {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhWizard reached.");
                        }
                        else {
                            reader.Read();
                        }
                    }

                }
                catch (Exception ex) {
                    // Errors of this type, from here or from a nested step, pass through
                    // unchanged.
                    if (ex is NhXmlReaderException) {
                        throw;
                    }
                    // Any other failure, such as malformed XML, is wrapped as InvalidCast with the
                    // values recorded above and the original exception.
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
            var nameHelper = new XmlNameHelper(typeof (NhWizard));
            var xmlTagName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlTagName)) {
                throw new NhXmlReaderException(GetType(), xmlTagName);
            }
            var result = new System.Text.StringBuilder();
            string xmlOut;

            using (var writer = XmlWriter.Create(result)) {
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

            if (nameHelper == null) {
                nameHelper = new XmlNameHelper(typeof (NhWizard));
            }

            // Written as Description, Title, then steps; FromXml dispatches by name, so it reads
            // them back in any order.
            writer.WriteStartElement("Description");
            writer.WriteValue(Description);
            writer.WriteEndElement(); 
                    
            writer.WriteStartElement("Title");
            writer.WriteValue(Title);
            writer.WriteEndElement(); 
                    if (WizardStep != null) {
                        foreach (var item in WizardStep) {
                if (item != null) {
                    // This writer emits the wrapper and the step writes only its children into it,
                    // which matches FromXml, where the step starts reading on that wrapper.
                    writer.WriteStartElement("WizardStep");
                    item.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
    }

    #endregion
}
}
