/*
 * Links a parent template to a child template as a persistable entity with an active flag, a
 * variable name, an optional processor version and a details object, and converts it to and from
 * XML. Both template links follow the same pattern: a loaded object or, failing that, a GUID in a
 * private field, exposed through GUID properties that prefer the object. The details object can
 * also be read and set as XML text through TemplateTemplateDetails, which delegates to the details
 * object's own ToXml and FromXml. ToXml writes links as GUID text and details as a nested element,
 * and FromXml reads either full child elements or a bare GUID that marks the map for loading from
 * the database.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using INhActiveEntity = ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhActiveEntity;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    ///     Diese Klasse im Namensraum <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities" />
    ///     dient dazu, die Verbindung der Klassen-Objekte <see cref="NhTemplate" /> zu steuern. Sie instanziert keine
    ///     Hilfsklasse und ist von der Basisklasse <see cref="NhCurrentUuidEntity" /> abgeleitet. Sie implementiert die
    ///     Sicht
    ///     <see cref="INhActiveEntity.Active" />.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhTemplateTemplateMap : NhCurrentUuidEntity, INhActiveEntity
    {
        #region PRIVATE PROPERTY VARIABLES

        /// <summary>
        /// Fallback GUID of the child template, returned by ChildTemplateGuid only while
        /// ChildTemplate is null.
        /// </summary>
        private Guid? childTemplateGuid;

        /// <summary>
        /// Fallback GUID of the parent template, returned by ParentTemplateGuid only while
        /// ParentTemplate is null.
        /// </summary>
        private Guid? parentTemplateGuid;

        #endregion PRIVATE PROPERTY VARIABLES

        #region ON-SAVE METHODS

        /// <summary>
        /// Appends a GUID-only element for each template link that has no loaded object; when the
        /// fallback GUID is null, the coalesce supplies a default value instead of null content.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (ChildTemplate == null)
            {
                typeElement.Add(new XElement("ChildTemplate", ChildTemplateGuid ?? default));
            }

            if (ParentTemplate == null)
            {
                typeElement.Add(new XElement("ParentTemplate", ParentTemplateGuid ?? default));
            }
        }

        #endregion ON-SAVE METHODS

        #region CONSTRUCTORS

        /// <summary>
        ///     Leerer Konstruktor der Klasse <see cref="NhTemplateTemplateMap" />.
        /// </summary>
        public NhTemplateTemplateMap()
            : base()
        {
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        /// <summary>
        ///     Dieses Attribut bestimmt, ob der <see cref="NhTemplateTemplateMap" /> aktuell ist oder nicht.<br />
        ///     Wird dieses Attribut auf <see cref="bool" />.<code>false</code> gesetzt, so kann dieser Wert später nicht mehr auf
        ///     <see cref="bool" />.<code>true</code> gesetzt werden.<br />
        ///     <see cref="bool" />.<code>false</code> kann nur bei Versionssprüngen eingefügt werden.
        /// </summary>
        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        ///     Dieses Attribut ist für die Sicht <see cref="NhTemplateTemplateMap" />.
        ///     <see cref="TemplateProcessorVersion" /> zuständig.
        /// </summary>
        [XmlElement]
        [XmlName("TemplateProcessorVersion")]
        public virtual int? TemplateProcessorVersion { get; set; }

        /// <summary>
        ///     Dieses Attribut ist für die Sicht
        ///     <see cref="NhTemplateTemplateMap" />.<see cref="TemplateTemplateDetails" /> zuständig. Ermittelt der
        ///     serialisierte XML
        ///     Wert des Eigenschaft <see cref="TemplateTemplateDetailsObject" /> zu diesem Template.
        /// </summary>
        [XmlIgnore]
        public virtual string TemplateTemplateDetails
        {
            // Serializes the details object on every read, so each call builds a new string that
            // reflects the object's current state; no details object gives null.
            get
            {
                if (TemplateTemplateDetailsObject == null)
                {
                    return null;
                }

                return TemplateTemplateDetailsObject.ToXml();
            }
            set
            {
                // Non-blank text replaces the details object with a new one parsed from that text,
                // and null, empty or whitespace text clears it. The new object is assigned before
                // parsing, so a parse failure leaves it partly filled.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    TemplateTemplateDetailsObject = new NhTemplateTemplateMapDetails();
                    TemplateTemplateDetailsObject.FromXml(value);
                    return;
                }

                TemplateTemplateDetailsObject = null;
            }
        }


        /// <summary>
        /// The details object is what serialization uses, under the tag TemplateTemplateDetails,
        /// while the string view is ignored, so the XML holds structured elements rather than
        /// escaped text.
        /// </summary>
        [XmlElement(ElementName = "TemplateTemplateDetails")]
        [XmlName("TemplateTemplateDetails")]
        public virtual NhTemplateTemplateMapDetails TemplateTemplateDetailsObject { get; set; }

        /// <summary>
        ///     Dieses Attribut ist für die Sicht <see cref="NhTemplateTemplateMap" />.
        ///     <see cref="VariableName" /> zuständig.
        /// </summary>
        [XmlElement]
        [XmlName("VariableName")]
        public virtual string VariableName { get; set; }

        #endregion PROPERTIES

        #region OBJECT LINKING

        /// <summary>
        ///     Diese Sicht verweist auf ein Element vom Typ <see cref="NhTemplate" />.
        /// </summary>
        [XmlIgnore]
        [XmlName("ChildTemplate")]
        public virtual NhTemplate ChildTemplate { get; set; }

        /// <summary>
        ///     Diese Sicht verweist auf ein Element vom Typ <see cref="NhTemplate" />.
        /// </summary>
        [XmlIgnore]
        [XmlName("ParentTemplate")]
        public virtual NhTemplate ParentTemplate { get; set; }
        
        /// <summary>
        /// Returns the loaded child's CurrentUuid when a child is present, otherwise the field; the
        /// setter always stores the field and also overwrites the child's CurrentUuid when given a
        /// value.
        /// </summary>
        [XmlElement(ElementName = "ChildTemplate")]
        public virtual Guid? ChildTemplateGuid {
            get {
                if (ChildTemplate == null)
                {
                    return childTemplateGuid;
                }
                return ChildTemplate.CurrentUuid;
            }
            set {
                childTemplateGuid = value;
                if (ChildTemplate != null && value.HasValue)
                {
                    ChildTemplate.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Parent counterpart of ChildTemplateGuid with the same rules; assigning null clears only
        /// the field, so a loaded parent's GUID is still returned.
        /// </summary>
        [XmlElement(ElementName = "ParentTemplate")]
        public virtual Guid? ParentTemplateGuid
        {
            get
            {
                if (ParentTemplate == null)
                {
                    return parentTemplateGuid;
                }
                return ParentTemplate.CurrentUuid;
            }
            set
            {
                parentTemplateGuid = value;
                if (ParentTemplate != null && value.HasValue)
                {
                    ParentTemplate.CurrentUuid = value.Value;
                }
            }
        }

        #endregion OBJECT LINKING

        #region METHODS

        /// <summary>
        ///     Diese Methode kopiert die Eigenschaften der übergebenen <see cref="NhTemplateTemplateMap" /> in diese
        ///     <see cref="NhTemplateTemplateMap" />.
        /// </summary>
        /// <param name="objectCopyFrom">
        ///     Die <see cref="NhTemplateTemplateMap" />, von der kopiert werden soll.
        /// </param>
        public virtual void CopyPropertiesFrom(NhTemplateTemplateMap objectCopyFrom)
        {
            // A null source throws NullReferenceException on this first access.
            Active = objectCopyFrom.Active;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            TemplateProcessorVersion = objectCopyFrom.TemplateProcessorVersion;
            // Details pass through the string view, so the source object is serialized and parsed
            // into a new instance; the two maps do not share details, and a source without details
            // clears the target's.
            TemplateTemplateDetails = objectCopyFrom.TemplateTemplateDetails;
            VariableName = objectCopyFrom.VariableName;
            // Template objects, unlike the details, are assigned by reference and shared between
            // both maps.
            ChildTemplate = objectCopyFrom.ChildTemplate;
            ParentTemplate = objectCopyFrom.ParentTemplate;
            // The fields are copied directly because the GUID setters would write the source's
            // fallback GUIDs into the shared templates' CurrentUuid.
            childTemplateGuid = objectCopyFrom.childTemplateGuid;
            parentTemplateGuid = objectCopyFrom.parentTemplateGuid;
        }

        #endregion METHODS

        #region XML METHODS

        /// <summary>
        /// Blank input returns at once and changes nothing.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);
                // Advances past the declaration and other non-element nodes, and past any element
                // named xml in any letter case, until the root element or the end of input.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") &&
                       !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                // The reader overload expects to start on the root element, which this loop
                // guarantees unless the input holds no element at all.
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Fills properties from the root element's children. Template links are read by the linked
        /// type's own FromXml, and the details element, named TemplateTemplateDetails by the
        /// XmlName attribute on TemplateTemplateDetailsObject, is read into a new details object
        /// the same way.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateTemplateMap));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // xmlClassName stays the root tag and marks where reading stops; className follows
                // the current child tag for error messages.
                var className = reader.LocalName;
                var stringValue = string.Empty;
                var xmlClassName = reader.LocalName;
                var xmlPropertyName = string.Empty;
                Type xmlType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Text directly inside the root means a reference: it is parsed as a GUID into
                    // CurrentUuid, the map is flagged for loading from the database, and parsing
                    // ends.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Tags accepted by the Ignore check are not matched and are passed over by
                        // the last else branch.
                        if (reader.NodeType == XmlNodeType.Element &&
                            !NhBusinessEntitiesXmlNames.NhTemplateTemplateMapNames.Ignore(reader.LocalName))
                        {
                            // Self-closing children are skipped, so a property without content
                            // keeps the value it had before parsing.
                            if (!reader.IsEmptyElement)
                            {
                                className = reader.LocalName;
                                if (xmlHelper.IsProperty("Active", className))
                                {
                                    xmlPropertyName = "Active";
                                    xmlType = typeof(bool);
                                    // ReadElementContentAsString consumes the whole element, so
                                    // the loop continues on the following node without an extra
                                    // Read.
                                    stringValue = reader.ReadElementContentAsString();
                                    /* Active übernehmen */
                                    Active = bool.Parse(stringValue);
                                }
                                else if (xmlHelper.IsProperty("ChildTemplate", className))
                                {
                                    /* Konstruktor aufrufen */
                                    ChildTemplate = new NhTemplate();

                                    /* In den Konstruktor der Sicht verzweigen */
                                    ChildTemplate.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("CurrentUuid", className))
                                {
                                    xmlPropertyName = "CurrentUuid";
                                    xmlType = typeof(Guid);
                                    stringValue = reader.ReadElementContentAsString();
                                    /* CurrentUuid übernehmen */
                                    CurrentUuid = Guid.Parse(stringValue);
                                }
                                else if (xmlHelper.IsProperty("ParentTemplate", className))
                                {
                                    /* Konstruktor aufrufen */
                                    ParentTemplate = new NhTemplate();

                                    /* In den Konstruktor der Sicht verzweigen */
                                    ParentTemplate.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("TemplateProcessorVersion", className))
                                {
                                    xmlPropertyName = "TemplateProcessorVersion";
                                    xmlType = typeof(int);
                                    // Whitespace-only content gives null, for example three
                                    // spaces; non-numeric text fails in int.Parse and is reported
                                    // as InvalidCast with type int.
                                    stringValue = reader.ReadElementContentAsString();
                                    /* TemplateProcessorVersion übernehmen */
                                    TemplateProcessorVersion = (string.IsNullOrWhiteSpace(stringValue)
                                        ? (int?)null
                                        : int.Parse(stringValue));
                                }
                                else if (xmlHelper.IsProperty("TemplateTemplateDetailsObject", className))
                                {
                                    /* Konstruktor aufrufen */
                                    TemplateTemplateDetailsObject = new NhTemplateTemplateMapDetails();

                                    /* In den Konstruktor der Sicht verzweigen */
                                    TemplateTemplateDetailsObject.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("VariableName", className))
                                {
                                    xmlPropertyName = "VariableName";
                                    xmlType = typeof(string);
                                    stringValue = reader.ReadElementContentAsString();
                                    /* VariableName übernehmen */
                                    VariableName = stringValue;
                                }
                                else
                                {
                                    // Any tag no branch recognises aborts parsing with
                                    // TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), xmlClassName, className, string.Empty);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement &&
                                 reader.LocalName == xmlClassName)
                        {
                            // Parsing stops at the root's end tag, and the reader is left on it.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            // Running out of input before that end tag throws, and the catch turns
                            // this into InvalidCast.
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception exp)
                {
                    // NhXmlReaderException is rethrown as is; other exceptions are wrapped with
                    // the last recorded property name, type and raw string, which can belong to an
                    // earlier element when the failure happens in a nested object.
                    if (exp is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
                        GetType(), xmlClassName, className, stringValue, exp, xmlPropertyName, xmlType);
                }
            }
        }

        /// <summary>
        /// Wraps the writer overload's output in a root element named by the helper, preceded by an
        /// xml processing instruction.
        /// </summary>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateTemplateMap));
            var xmlClassName = xmlHelper.GetXmlClassname();
            // A missing XML class name throws before the writer is created.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }

            var stringBuilder = new System.Text.StringBuilder();
            string result;
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(xmlHelper.GetXmlClassname());
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            result = stringBuilder.ToString();
            // Empty or whitespace-only output comes back as null.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Tags are written in alphabetical order, and optional ones are skipped when they hold
        /// nothing to write.
        /// </summary>
        public override void ToXml(XmlWriter writer,
            XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTemplateTemplateMap));
            }

            // bool.ToString yields True or False, which FromXml reads back with bool.Parse.
            writer.WriteStartElement("Active");
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();

            // Each template link is written as its GUID only, from the loaded object or the
            // fallback field, and is left out when neither is known.
            if (ChildTemplateGuid != null)
            {
                writer.WriteStartElement("ChildTemplate");
                writer.WriteValue(ChildTemplateGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            if (ParentTemplateGuid != null)
            {
                writer.WriteStartElement("ParentTemplate");
                writer.WriteValue(ParentTemplateGuid.Value.ToString());
                writer.WriteEndElement();
            }

            // A null processor version produces no element, which FromXml reads back as an
            // unchanged, still-null property.
            if (TemplateProcessorVersion != null)
            {
                writer.WriteStartElement("TemplateProcessorVersion");
                writer.WriteValue(TemplateProcessorVersion.Value.ToString());
                writer.WriteEndElement();
            }

            if (TemplateTemplateDetailsObject != null)
            {
                /* Xml vom Objekt anlegen */
                writer.WriteStartElement("TemplateTemplateDetails");
                // The details object writes its own children inside the TemplateTemplateDetails
                // element opened here.
                TemplateTemplateDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            // VariableName is written unconditionally as the last element.
            writer.WriteStartElement("VariableName");
            writer.WriteValue(VariableName);
            writer.WriteEndElement();
        }

        #endregion XML METHODS
    }
}
