/*
 * Holds a link record between an NhCharacteristicValueConfig and an NhMeasurementConfig with an
 * Active flag, and moves it to and from XML by hand. Each link exists both as an object property
 * and as a nullable Guid field, and the Guid properties prefer the loaded object's CurrentUuid
 * over the field. ToXml() writes a root element and delegates the children to ToXml(writer), while
 * FromXml(string) finds the root and hands the reader to FromXml(reader). That method accepts
 * either a bare Guid, marking the record for reloading, or a list of property elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Xml.Linq;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// XmlIgnore keeps the two object properties out of XmlSerializer output, while the Guid
    /// properties carry their element names. With XmlSerializer, each link is stored as a key only.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://supplier.example/synergia/")]
    public class NhCharacteristicValueConfigMeasurementConfigMap : NhCurrentUuidEntity, INhActiveEntity        
    {
        #region Guid-Variablen, für die Nhibernate-Properties

         /// <summary>
         /// Key of the characteristic value link, returned by CharacteristicValueConfigGuid only
         /// while CharacteristicValueConfig is null.
         /// </summary>
         private Guid? characteristicValueConfigGuid;

         /// <summary>
         /// Key of the measurement link, returned by MeasurementConfigGuid only while
         /// MeasurementConfig is null.
         /// </summary>
         private Guid? measurementConfigGuid;

        #endregion // Guid-Variablen, für die Nhibernate-Properties

        #region SERIALIZIERUNG-FKs

        /// <summary>
        /// Mit dieser Methode werden nicht geladene Fremdschlüsselobjekte für die Serialisierung als reine Guids in das Typ-Element geschrieben.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (this.CharacteristicValueConfig == null)
            {
                // Written only when the object is not loaded, so the getter yields the private
                // field. A null field is passed to XElement as null content, which gives an empty
                // element rather than a default Guid.
                typeElement.Add(new XElement("CharacteristicValueConfig", this.CharacteristicValueConfigGuid));
            }
            if (this.MeasurementConfig == null)
            {
                // Checked independently of the link above, so either, both or neither element may
                // be added.
                typeElement.Add(new XElement("MeasurementConfig", this.MeasurementConfigGuid));
            }
        }
        #endregion // SERIALIZIERUNG-FKs

         #region Konstruktoren
        /// <summary>
        /// Einfacher Konstruktor
        /// </summary>
        public NhCharacteristicValueConfigMeasurementConfigMap( )
            : base( )
        {
        }
        #endregion // Konstruktoren
        

        #region SERIALIZIERUNG-PROPERTIES

        #region Plain properties
            
      
        #region Active
        
        /// <summary>
        /// Aktiv
        /// </summary>                                
        [XmlElement][XmlName("Active")] 
        public virtual bool Active { get; set; }
                
        #endregion // Active        

        #endregion // Plain properties

        #region FK-Properties


        #region Nullable FKs
        
        #region CharacteristicValueConfig
        
        /// <summary>
        /// Die Fremdschlüsselobjekt CharacteristicValueConfig (Nullable)
        /// </summary>                                
        [XmlIgnore]
        [XmlName("CharacteristicValueConfig")]    
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }
        #endregion // CharacteristicValueConfig       

        #region MeasurementConfig
        
        /// <summary>
        /// Die Fremdschlüsselobjekt MeasurementConfig (Nullable)
        /// </summary>                                
        [XmlIgnore]
        [XmlName("MeasurementConfig")]    
        public virtual NhMeasurementConfig MeasurementConfig { get; set; }
        #endregion // MeasurementConfig       
        #endregion Nullable FKs

        
       
        #region GUIDS

        #region CharacteristicValueConfigGuid
        /// <summary>
        /// Zurgriffstruktur vom Entity auf die GUID, welche den Fremdschlüssel CharacteristicValueConfig hält
        /// </summary>        
        [XmlElement("CharacteristicValueConfig")]    
                            public virtual Guid? CharacteristicValueConfigGuid 
        { 
            get 
            {
                // With a loaded CharacteristicValueConfig whose CurrentUuid is A and a field
                // holding B, this returns A. B only comes back once the object is set to null.
                return(this.CharacteristicValueConfig != null) ? this.CharacteristicValueConfig.CurrentUuid : this.characteristicValueConfigGuid;
            } 
            set
            { 
                // The field takes any value including null. A non-null value is also written into
                // a loaded object, so null cannot override the key of a loaded object.
                this.characteristicValueConfigGuid = value;
                if (this.CharacteristicValueConfig != null && value != null)
                {
                    // The object is a shared reference, so other holders of the same
                    // NhCharacteristicValueConfig see this CurrentUuid change.
                    this.CharacteristicValueConfig.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }
        #endregion // CharacteristicValueConfigGuid

        #region MeasurementConfigGuid
        /// <summary>
        /// Zurgriffstruktur vom Entity auf die GUID, welche den Fremdschlüssel MeasurementConfig hält
        /// </summary>        
        [XmlElement("MeasurementConfig")]    
                            public virtual Guid? MeasurementConfigGuid 
        { 
            get 
            {
                // Same resolution as CharacteristicValueConfigGuid: loaded object first, then the
                // field.
                return(this.MeasurementConfig != null) ? this.MeasurementConfig.CurrentUuid : this.measurementConfigGuid;
            } 
            set
            { 
                // Same rule as the other Guid setter: null only clears the field, and a non-null
                // value also updates a loaded MeasurementConfig.
                this.measurementConfigGuid = value;
                if (this.MeasurementConfig != null && value != null)
                {
                    this.MeasurementConfig.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }
        #endregion // MeasurementConfigGuid
        #endregion // GUIDS
      
      #endregion // FK-Properties
        #endregion // SERIALIZIERUNG-PROPERTIES

        #region Kopieraktionen
        
        /// <summary>
        /// Copy-Aktion von Eigenschaften des CharacteristicValueConfigMeasurementConfigMap.
        /// Die "normalen" Properties und die FKs werden immer übernommen.
        /// </summary>
        /// <param name="objectCopyFrom">
        /// Quell-Objekt von dem die Eigenschaften in das aktuelle Objekt kopiert werden.
        /// </param>        
        public virtual void CopyPropertiesFrom( NhCharacteristicValueConfigMeasurementConfigMap objectCopyFrom )
        {
            // A null objectCopyFrom throws NullReferenceException here. The linked objects below
            // are shared by reference afterwards, not cloned.
            this.Active = objectCopyFrom.Active;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
          
            this.CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            this.MeasurementConfig = objectCopyFrom.MeasurementConfig;
            // The source's private fields are copied as they are, so a source with a loaded object
            // passes its stored field, not that object's CurrentUuid. Because the object is copied
            // too, this instance's getters still report the object's key.
            this.characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
            this.measurementConfigGuid = objectCopyFrom.measurementConfigGuid;
        }
        #endregion // Kopieraktionen
        
         #region FromXml

        #region FromXmlString
        /// <summary>
        ///  From xml deserialization methode of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap.
        /// </summary>
        /// <param name="xml">
        /// </param>
        public override void FromXml( string xml )
        {            
            // Null, empty or whitespace text returns without touching the instance.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);
                // Advances past the declaration, whitespace and any element named xml in any case,
                // stopping on the root element. Without one the reader reaches EOF and
                // FromXml(reader) returns at its element check.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }
        #endregion // FromXmlString

        #region FromXml

        /// <summary>
        /// From xml deserialization methode of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap.
        /// </summary>
        /// <param name="reader">
        /// The xml reader which supplies the object's data.
        /// </param>
        public override void FromXml( XmlReader reader )
        {
            var helper = new XmlNameHelper( typeof( NhCharacteristicValueConfigMeasurementConfigMap ) );
            // Only a non-empty element node is read. Anything else, including an empty root,
            // returns with all properties unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            { 
                var localName = reader.LocalName;
                var stringValue = string.Empty;
                // The root's local name marks where this record ends; the loop breaks on the first
                // end tag with that name.
                var callerClassType = reader.LocalName;
                var callerPropertyName = string.Empty;
                Type callerPropertyType = null;

                try
                {
                    // After the start tag and any whitespace, the reader sits on either direct
                    // text or the first child element.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    #region LoadFromDatabase                        
                    // Direct text is read as a reference: <Map>guid</Map> sets CurrentUuid and
                    // MustLoadFromDatabase and returns without reading properties. Text that is
                    // not a Guid makes Guid.Parse throw inside the try.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;                        
                    }
                    #endregion // LoadFromDatabase

                    while (!reader.EOF)
                    {
                        // Elements for which Ignore returns true are treated like any other
                        // non-element and stepped over with single Reads.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigMeasurementConfigMapNames.Ignore(reader.LocalName))
                        {
                            // An empty property element is skipped, so the current value stays in
                            // place.
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;
                             
                                if (helper.IsProperty("Active", localName))
                                {
                                    // Name, type and raw text are stored before parsing, so an
                                    // InvalidCast report can name the property and its text.
                                    // ReadElementContentAsString leaves the reader after the end
                                    // tag.
                                    callerPropertyName = "Active";
                                    callerPropertyType = typeof(bool);
                                    stringValue = reader.ReadElementContentAsString();
                                    this.Active = bool.Parse(stringValue);
                                }
                                else if (helper.IsProperty("CharacteristicValueConfig", localName))
                                {
                                    // A fresh object reads itself from the shared reader and
                                    // replaces any object already assigned.
                                    // CharacteristicValueConfigGuid then follows its CurrentUuid.
                                    this.CharacteristicValueConfig = new NhCharacteristicValueConfig();
                                    this.CharacteristicValueConfig.FromXml(reader);
                                }
                                else if (helper.IsProperty("CurrentUuid", localName))
                                {
                                    callerPropertyName = "CurrentUuid";
                                    callerPropertyType = typeof(Guid);
                                    stringValue = reader.ReadElementContentAsString();
                                    this.CurrentUuid = Guid.Parse(stringValue);
                                }
                                else if (helper.IsProperty("MeasurementConfig", localName))
                                {
                                    // Same pattern for the measurement link, using
                                    // NhMeasurementConfig.
                                    this.MeasurementConfig = new NhMeasurementConfig();
                                    this.MeasurementConfig.FromXml(reader);
                                }
                                else
                                {
                                    // Unknown non-empty elements stop the read with TagNotFound.
                                    throw new NhXmlReaderException( NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), callerClassType, localName );
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // The end tag of the root read at the start ends the loop.
                            if ( reader.NodeType == XmlNodeType.EndElement && reader.LocalName == callerClassType)
                            {
                                break;
                            }

                            if (reader.EOF)
                            {
                                // Running out of input inside the root raises a plain Exception,
                                // which the catch rewraps.
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // NhXmlReaderExceptions are rethrown as they are. Any other exception, e.g. a
                    // FormatException from bool.Parse, is wrapped as InvalidCast with the last
                    // recorded tag, text and property.
                    if (exc is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException( NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), callerClassType, localName, stringValue, exc, callerPropertyName, callerPropertyType );
                }
            }
        }
        #endregion FromXml
        #endregion // FromXml

        #region ToXml
                
        #region ToXmlString
        /// <summary>
        /// To xml serialization methode of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap.
        /// </summary>
        public override string ToXml()
        {
            var helper = new XmlNameHelper( typeof( NhCharacteristicValueConfigMeasurementConfigMap ) );
            var classname = helper.GetXmlClassname();
            // The helper's class name is the root element's name, so an empty name stops
            // serialization before any output.
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException( this.GetType(), classname );
            }

            StringBuilder sb = new StringBuilder();
            string retVal;
            // The buffer is read after the using block because disposing the writer flushes its
            // content into the StringBuilder.
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement( helper.GetXmlClassname() );
                // The root is opened and closed here, and ToXml(writer) fills in only the child
                // elements.
                this.ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            retVal = sb.ToString();

            if (string.IsNullOrWhiteSpace(retVal))
            {
                return null;
            }

            return retVal;
        }

        #endregion // ToXmlString

        /// <summary>
        /// To xml serialization methode of CharacteristicValueConfigMeasurementConfigMap.
        /// </summary>
        public override void ToXml( XmlWriter writer, XmlNameHelper nameHelper = null )
        {
            if ( nameHelper == null )
            {
                nameHelper = new XmlNameHelper( typeof( NhCharacteristicValueConfigMeasurementConfigMap ) );
            }

            //Active
            writer.WriteStartElement("Active");            
            // Written as True or False, the text bool.Parse reads back in FromXml.
            writer.WriteValue( this.Active.ToString() );
            writer.WriteEndElement();

            //CharacteristicValueConfig
            if ( this.CharacteristicValueConfigGuid.HasValue )
            {
                // The link is written only if its Guid resolves to a value, and only as Guid text.
                // A missing element leaves the link untouched on FromXml.
                writer.WriteStartElement("CharacteristicValueConfig");                
                writer.WriteValue(this.CharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            //CurrentUuid
            writer.WriteStartElement("CurrentUuid");            
            // Elements go out as Active, CharacteristicValueConfig, CurrentUuid,
            // MeasurementConfig; FromXml matches by name, so this order is not required when
            // reading.
            writer.WriteValue( this.CurrentUuid.ToString() );
            writer.WriteEndElement();

            //MeasurementConfig
            if ( this.MeasurementConfigGuid.HasValue )
            {
                writer.WriteStartElement("MeasurementConfig");                
                writer.WriteValue(this.MeasurementConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

          
        }
        #endregion // ToXml
    }
}
