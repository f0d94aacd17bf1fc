/*
 * Links a characteristic value configuration to a template as a persistable entity with an active
 * flag, an input id and a value, and converts it to and from XML. Each link can be held either as
 * a loaded object or as a bare GUID. The paired GUID properties read from the object when it is
 * present and otherwise from a private field, so a map read from reference-only XML still knows
 * its targets. ToXml writes links as GUID text only, and FromXml accepts one child element per
 * property, or a root holding only a GUID, which marks the map for loading from the database.
 * SetGuidOnlyReferences adds GUID elements for links that have no loaded object.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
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
    ///     dient dazu, die Verbindung der
    ///     Klassen-Objekte <see cref="NhCharacteristicValueConfig" /> und <see cref="NhTemplate" /> zu steuern. Sie
    ///     instanziert keine Hilfsklasse und ist von der Basisklasse
    ///     <see cref="NhCurrentUuidEntity" /> abgeleitet. Sie implementiert die Sicht <see cref="INhActiveEntity.Active" />.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhTemplateCharacteristicValueConfigMap : NhCurrentUuidEntity, INhActiveEntity
    {
        #region PRIVATE PROPERTY VARIABLES

        /// <summary>
        /// GUID of the linked characteristic value configuration, kept for when
        /// CharacteristicValueConfig is null; the object's CurrentUuid takes precedence whenever an
        /// object is set.
        /// </summary>
        private Guid? characteristicValueConfigGuid;

        /// <summary>
        /// Fallback GUID of the linked template, used by TemplateGuid only while Template is null.
        /// </summary>
        private Guid? templateGuid;

        #endregion PRIVATE PROPERTY VARIABLES

        #region ON-SAVE METHODS

        /// <summary>
        /// Appends a GUID-only element for each link whose object is not loaded; a link with a
        /// loaded object adds nothing here. The GUID comes from the fallback field, which may be
        /// null when neither side was ever set.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (CharacteristicValueConfig == null)
            {
                typeElement.Add(new XElement("CharacteristicValueConfig", CharacteristicValueConfigGuid));
            }

            if (Template == null)
            {
                typeElement.Add(new XElement("Template", TemplateGuid));
            }
        }

        #endregion ON-SAVE METHODS

        #region CONSTRUCTORS

        /// <summary>
        ///     Leerer Konstruktor der Klasse <see cref="NhTemplateCharacteristicValueConfigMap" />.
        /// </summary>
        public NhTemplateCharacteristicValueConfigMap()
            : base()
        {
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        /// <summary>
        ///     Dieses Attribut bestimmt, ob die <see cref="NhTemplateCharacteristicValueConfigMap" /> aktuell ist oder nicht.<br />
        ///     Wird dieses Attribut auf <see cref="bool" />.<code>false</code> gesetzt, so kann dieser Wert später nicht mehr auf
        ///     <see cref="bool" />.<code>true</code> gesetzt werden.<br />
        ///     Das <see cref="bool" />.<code>false</code> kann nur bei Versionssprüngen eingefügt werden.
        /// </summary>
        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active
        {
            get;
            set;
        }

        /// <summary>
        ///     Dieses Attribut ist für die Sicht <see cref="NhTemplateCharacteristicValueConfigMap" />.
        ///     <see cref="TemplateInputId" /> zuständig.
        /// </summary>
        [XmlElement]
        [XmlName("TemplateInputId")]
        public virtual string TemplateInputId
        {
            get;
            set;
        }

        /// <summary>
        ///     Dieses Attribut ist für die Sicht <see cref="NhTemplateCharacteristicValueConfigMap" />.<see cref="Value" />
        ///     zuständig.
        /// </summary>
        [XmlElement]
        [XmlName("Value")]
        public virtual string Value
        {
            get;
            set;
        }

        #endregion PROPERTIES

        #region OBJECT LINKING

        /// <summary>
        ///     Diese Sicht verweist auf ein Element vom Typ <see cref="NhCharacteristicValueConfig" />.
        /// </summary>
        [XmlIgnore]
        [XmlName("CharacteristicValueConfig")]
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig
        {
            get;
            set;
        }

        /// <summary>
        ///     Diese Sicht verweist auf ein Element vom Typ <see cref="NhTemplate" />.
        /// </summary>
        [XmlIgnore]
        [XmlName("Template")]
        public virtual NhTemplate Template
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized under the tag CharacteristicValueConfig in place of the ignored object
        /// property, so the XML carries only the GUID of the link.
        /// </summary>
        [XmlElement(ElementName = "CharacteristicValueConfig")]
        public virtual Guid? CharacteristicValueConfigGuid
        {
            get
            {
                // Without a loaded object the stored GUID is returned; with one, its CurrentUuid
                // wins even if the field holds another value. Example: field holds A and the
                // object's CurrentUuid is B, so the getter returns B.
                if (CharacteristicValueConfig == null)
                {
                    return characteristicValueConfigGuid;
                }
                return CharacteristicValueConfig.CurrentUuid;
            }
            set
            {
                // The field is always updated, and a non-null value is also pushed into the loaded
                // object's CurrentUuid so both agree; assigning null clears only the field, and a
                // loaded object's GUID stays visible through the getter.
                characteristicValueConfigGuid = value;
                if (CharacteristicValueConfig != null && value.HasValue)
                {
                    CharacteristicValueConfig.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same scheme as CharacteristicValueConfigGuid for the template link: the object first,
        /// the field as fallback, and the setter writes to both when a value is given.
        /// </summary>
        [XmlElement(ElementName = "Template")]
        public virtual Guid? TemplateGuid
        {
            get
            {
                if (Template == null)
                {
                    return templateGuid;
                }
                return Template.CurrentUuid;
            }
            set
            {
                templateGuid = value;
                if (Template != null && value.HasValue)
                {
                    Template.CurrentUuid = value.Value;
                }
            }
        }

        #endregion OBJECT LINKING

        #region METHODS

        /// <summary>
        ///     Diese Methode kopiert die Eigenschaften der übergebenen
        ///     <see cref="NhTemplateCharacteristicValueConfigMap" /> in diese <see cref="NhTemplateCharacteristicValueConfigMap" />.
        /// </summary>
        /// <param name="objectCopyFrom">
        ///     Die <see cref="NhTemplateCharacteristicValueConfigMap" />, von der kopiert werden soll.
        /// </param>
        public virtual void CopyPropertiesFrom(NhTemplateCharacteristicValueConfigMap objectCopyFrom)
        {
            // Linked objects are assigned by reference, so both maps share the same instances
            // afterwards; a null source throws NullReferenceException here.
            Active = objectCopyFrom.Active;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            TemplateInputId = objectCopyFrom.TemplateInputId;
            Value = objectCopyFrom.Value;
            CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            Template = objectCopyFrom.Template;
            // The fields are copied directly instead of through the GUID setters, which would
            // write the source's fallback GUIDs into the shared objects' CurrentUuid.
            characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
            templateGuid = objectCopyFrom.templateGuid;
        }

        #endregion METHODS

        #region XML METHODS

        /// <summary>
        /// Blank or whitespace-only input leaves the entity unchanged.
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
                // Skips the declaration and any other leading nodes up to the first element whose
                // local name is not xml in any letter case, or to the end of input.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") &&
                       !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                // The reader now sits on the root element, the state the reader overload checks
                // before it reads anything.
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Reads properties from the element the reader is positioned on; a self-closing root or a
        /// non-element start node leaves the entity untouched.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateCharacteristicValueConfigMap));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // className tracks the current child tag for error reports, while xmlClassName
                // stays the root tag and marks where reading stops.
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

                    // A root holding text rather than child elements is a reference: its content
                    // is parsed as a GUID into CurrentUuid, the entity is flagged to be loaded
                    // from the database, and no other property is read.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Tags that the Ignore check accepts fall through to the final else branch
                        // and are stepped over like any other node.
                        if (reader.NodeType == XmlNodeType.Element &&
                            !NhBusinessEntitiesXmlNames.NhTemplateCharacteristicValueConfigMapNames.Ignore(reader.LocalName))
                        {
                            // Self-closing child elements carry no value and are stepped over, so
                            // the property keeps its previous value.
                            if (!reader.IsEmptyElement)
                            {
                                className = reader.LocalName;
                                if (xmlHelper.IsProperty("Active", className))
                                {
                                    xmlPropertyName = "Active";
                                    xmlType = typeof(bool);
                                    // ReadElementContentAsString moves past the end tag, so these
                                    // branches need no extra Read; Active expects text that
                                    // bool.Parse accepts, such as the True or False that ToXml
                                    // writes.
                                    stringValue = reader.ReadElementContentAsString();
                                    /* Active übernehmen */
                                    Active = bool.Parse(stringValue);
                                }
                                else if (xmlHelper.IsProperty("CharacteristicValueConfig", className))
                                {
                                    /* Konstruktor aufrufen */
                                    CharacteristicValueConfig = new NhCharacteristicValueConfig();

                                    /* In den Konstruktor der Sicht verzweigen */
                                    CharacteristicValueConfig.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("CurrentUuid", className))
                                {
                                    xmlPropertyName = "CurrentUuid";
                                    xmlType = typeof(Guid);
                                    stringValue = reader.ReadElementContentAsString();
                                    /* CurrentUuid übernehmen */
                                    CurrentUuid = Guid.Parse(stringValue);
                                }
                                else if (xmlHelper.IsProperty("Template", className))
                                {
                                    /* Konstruktor aufrufen */
                                    Template = new NhTemplate();

                                    /* In den Konstruktor der Sicht verzweigen */
                                    Template.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("TemplateInputId", className))
                                {
                                    xmlPropertyName = "TemplateInputId";
                                    xmlType = typeof(string);
                                    stringValue = reader.ReadElementContentAsString();
                                    /* TemplateInputId übernehmen */
                                    TemplateInputId = stringValue;
                                }
                                else if (xmlHelper.IsProperty("Value", className))
                                {
                                    xmlPropertyName = "Value";
                                    xmlType = typeof(string);
                                    stringValue = reader.ReadElementContentAsString();
                                    /* Value übernehmen */
                                    Value = stringValue;
                                }
                                else
                                {
                                    // An unknown tag stops parsing with a TagNotFound error naming
                                    // the root tag and the offending tag.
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
                            // The closing tag of the root ends parsing, and the reader stays on
                            // that end tag.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            // Input that ends before the root's closing tag is rejected; the catch
                            // below wraps this as InvalidCast.
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Errors already typed as NhXmlReaderException pass through unchanged. Any
                    // other failure, such as a FormatException from Guid.Parse or bool.Parse, is
                    // wrapped as InvalidCast with the last property name, target type and raw
                    // text; for example, an Active element holding yes reports property Active,
                    // type bool and value yes.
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
        /// Produces a standalone document made of an xml processing instruction, a root element
        /// named by the XmlNameHelper, and the properties written by the writer overload.
        /// </summary>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateCharacteristicValueConfigMap));
            var xmlClassName = xmlHelper.GetXmlClassname();
            // Without a configured XML class name no root element can be written, so serialization
            // fails before any output is produced.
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
            // Output that is empty or whitespace-only is returned as null rather than as an empty
            // string.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Writes the tags in a fixed alphabetical order; FromXml matches each tag by name, so it
        /// reads them in any order.
        /// </summary>
        public override void ToXml(XmlWriter writer,
            XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTemplateCharacteristicValueConfigMap));
            }

            writer.WriteStartElement("Active");
            // Active is written as True or False by bool.ToString, which bool.Parse in FromXml
            // reads back.
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();

            // Links are written as GUID text only, taken from the object or the fallback field,
            // and are omitted when no GUID is known.
            if (CharacteristicValueConfigGuid != null)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                writer.WriteValue(CharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            if (TemplateGuid != null)
            {
                writer.WriteStartElement("Template");
                writer.WriteValue(TemplateGuid.Value.ToString());
                writer.WriteEndElement();
            }

            // TemplateInputId and Value are written unconditionally, unlike the optional link
            // elements.
            writer.WriteStartElement("TemplateInputId");
            writer.WriteValue(TemplateInputId);
            writer.WriteEndElement();
            writer.WriteStartElement("Value");
            writer.WriteValue(Value);
            writer.WriteEndElement();
        }

        #endregion XML METHODS
    }
}
