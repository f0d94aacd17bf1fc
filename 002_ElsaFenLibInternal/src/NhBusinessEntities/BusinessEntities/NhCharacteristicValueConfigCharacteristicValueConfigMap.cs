/*
 * Holds a link record between two NhCharacteristicValueConfig objects, a child and a parent, with
 * an Active flag and a VariableName, and moves it to and from XML by hand. Each link is kept
 * twice: as an object property and as a nullable Guid field. The Guid properties read the object's
 * CurrentUuid first and fall back to the field. ToXml() wraps the element-by-element ToXml(writer)
 * in a root element, and FromXml(string) positions a reader on that root before FromXml(reader)
 * either takes a bare Guid as a reference or walks the child elements. Links are written only as
 * Guid text, never as the linked object's own fields.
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
    /// The object properties carry XmlIgnore, while the Guid properties carry the element names
    /// ChildCharacteristicValueConfig and ParentCharacteristicValueConfig. With XmlSerializer, a
    /// link therefore appears as a key, not as a nested object.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://supplier.example/synergia/")]
    public class NhCharacteristicValueConfigCharacteristicValueConfigMap : NhCurrentUuidEntity, INhActiveEntity        
    {
        #region Guid-Variablen, für die Nhibernate-Properties

         /// <summary>
         /// Fallback key for the child link, reported only while ChildCharacteristicValueConfig is
         /// null; once an object is assigned, ChildCharacteristicValueConfigGuid returns that
         /// object's CurrentUuid instead.
         /// </summary>
         private Guid? childCharacteristicValueConfigGuid;

         /// <summary>
         /// Fallback key for the parent link, with the same rule as the child field above.
         /// </summary>
         private Guid? parentCharacteristicValueConfigGuid;

        #endregion // Guid-Variablen, für die Nhibernate-Properties

        #region SERIALIZIERUNG-FKs

        /// <summary>
        /// Mit dieser Methode werden nicht geladene Fremdschlüsselobjekte für die Serialisierung als reine Guids in das Typ-Element geschrieben.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            // An element is added only when the object is null, so the getter falls back to the
            // private field. A null field becomes default(Guid) through the ?? operator, so the
            // element always holds Guid text.
            if (this.ChildCharacteristicValueConfig == null)
            {
                typeElement.Add(new XElement("ChildCharacteristicValueConfig", this.ChildCharacteristicValueConfigGuid ?? default(Guid)));
            }
            // The two checks are independent, so zero, one or two elements may be added to
            // typeElement.
            if (this.ParentCharacteristicValueConfig == null)
            {
                typeElement.Add(new XElement("ParentCharacteristicValueConfig", this.ParentCharacteristicValueConfigGuid ?? default(Guid)));
            }
        }
        #endregion // SERIALIZIERUNG-FKs

         #region Konstruktoren
        /// <summary>
        /// Einfacher Konstruktor
        /// </summary>
        public NhCharacteristicValueConfigCharacteristicValueConfigMap( )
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

        #region VariableName
        
        /// <summary>
        /// Variable Name
        /// </summary>                                
        [XmlElement][XmlName("VariableName")] 
        public virtual string VariableName { get; set; }
                
        #endregion // VariableName
        #endregion // Plain properties

        #region FK-Properties


        #region Nullable FKs
        
        #region ChildCharacteristicValueConfig
        
        /// <summary>
        /// Die Fremdschlüsselobjekt ChildCharacteristicValueConfig (Nullable)
        /// </summary>                                
        [XmlIgnore]
        [XmlName("ChildCharacteristicValueConfig")]    
        public virtual NhCharacteristicValueConfig ChildCharacteristicValueConfig { get; set; }
        #endregion // ChildCharacteristicValueConfig       

        #region ParentCharacteristicValueConfig
        
        /// <summary>
        /// Die Fremdschlüsselobjekt ParentCharacteristicValueConfig (Nullable)
        /// </summary>                                
        [XmlIgnore]
        [XmlName("ParentCharacteristicValueConfig")]    
        public virtual NhCharacteristicValueConfig ParentCharacteristicValueConfig { get; set; }
        #endregion // ParentCharacteristicValueConfig       
        #endregion Nullable FKs

        
       
        #region GUIDS

        #region ChildCharacteristicValueConfigGuid
        /// <summary>
        /// Zurgriffstruktur vom Entity auf die GUID, welche den Fremdschlüssel ChildCharacteristicValueConfig hält
        /// </summary>        
        [XmlElement("ChildCharacteristicValueConfig")]    
                            public virtual Guid? ChildCharacteristicValueConfigGuid 
        { 
            // A loaded object wins over the field: with an object whose CurrentUuid is A and a
            // field holding B, the getter returns A. B is seen again only after the object is set
            // back to null.
            get 
            {
                return(this.ChildCharacteristicValueConfig != null) ? this.ChildCharacteristicValueConfig.CurrentUuid : this.childCharacteristicValueConfigGuid;
            } 
            set
            { 
                // The field is always overwritten, even with null, but the object is rewritten
                // only for a non-null value. Setting null while an object is loaded therefore
                // leaves the getter still returning that object's CurrentUuid.
                this.childCharacteristicValueConfigGuid = value;
                if (this.ChildCharacteristicValueConfig != null && value != null)
                {
                    // This writes into the referenced instance, so every other holder of the same
                    // NhCharacteristicValueConfig sees the new CurrentUuid too.
                    this.ChildCharacteristicValueConfig.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }
        #endregion // ChildCharacteristicValueConfigGuid

        #region ParentCharacteristicValueConfigGuid
        /// <summary>
        /// Zurgriffstruktur vom Entity auf die GUID, welche den Fremdschlüssel ParentCharacteristicValueConfig hält
        /// </summary>        
        [XmlElement("ParentCharacteristicValueConfig")]    
                            public virtual Guid? ParentCharacteristicValueConfigGuid 
        { 
            get 
            {
                // Resolved the same way as the child key: loaded object first, then the private
                // field.
                return(this.ParentCharacteristicValueConfig != null) ? this.ParentCharacteristicValueConfig.CurrentUuid : this.parentCharacteristicValueConfigGuid;
            } 
            set
            { 
                // Same rule as the child setter: null only clears the field, and a non-null value
                // is also pushed into a loaded parent object.
                this.parentCharacteristicValueConfigGuid = value;
                if (this.ParentCharacteristicValueConfig != null && value != null)
                {
                    this.ParentCharacteristicValueConfig.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }
        #endregion // ParentCharacteristicValueConfigGuid
        #endregion // GUIDS
      
      #endregion // FK-Properties
        #endregion // SERIALIZIERUNG-PROPERTIES

        #region Kopieraktionen
        
        /// <summary>
        /// Copy-Aktion von Eigenschaften des CharacteristicValueConfigCharacteristicValueConfigMap.
        /// Die "normalen" Properties und die FKs werden immer übernommen.
        /// </summary>
        /// <param name="objectCopyFrom">
        /// Quell-Objekt von dem die Eigenschaften in das aktuelle Objekt kopiert werden.
        /// </param>        
        public virtual void CopyPropertiesFrom( NhCharacteristicValueConfigCharacteristicValueConfigMap objectCopyFrom )
        {
            // References are copied, not cloned, so afterwards both instances point at the same
            // linked objects and edits through one show in the other. A null objectCopyFrom throws
            // NullReferenceException here.
            this.Active = objectCopyFrom.Active;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.VariableName = objectCopyFrom.VariableName;
          
            this.ChildCharacteristicValueConfig = objectCopyFrom.ChildCharacteristicValueConfig;
            this.ParentCharacteristicValueConfig = objectCopyFrom.ParentCharacteristicValueConfig;
            // The fields are filled through the source's public getters, so a source with a loaded
            // object passes that object's CurrentUuid rather than its own field. Writing the
            // fields directly, not through the setters, leaves the just-shared linked objects
            // unchanged.
            this.childCharacteristicValueConfigGuid = objectCopyFrom.ChildCharacteristicValueConfigGuid;
            this.parentCharacteristicValueConfigGuid = objectCopyFrom.ParentCharacteristicValueConfigGuid;
        }
        #endregion // Kopieraktionen
        
         #region FromXml

        #region FromXmlString
        /// <summary>
        ///  From xml deserialization methode of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap.
        /// </summary>
        /// <param name="xml">
        /// </param>
        public override void FromXml( string xml )
        {            
            // Null, empty or whitespace input leaves the instance unchanged instead of raising an
            // error.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);
                // Steps over the declaration, whitespace and any element named xml in any case, so
                // the reader stops on the root element. If there is none, the reader ends at EOF
                // and FromXml(reader) does nothing, since it acts only on an element node.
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
        /// From xml deserialization methode of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap.
        /// </summary>
        /// <param name="reader">
        /// The xml reader which supplies the object's data.
        /// </param>
        public override void FromXml( XmlReader reader )
        {
            var helper = new XmlNameHelper( typeof( NhCharacteristicValueConfigCharacteristicValueConfigMap ) );
            // Only a non-empty start element is read; an empty root such as <Map/> or a
            // non-element node returns with every property left as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            { 
                var localName = reader.LocalName;
                var stringValue = string.Empty;
                // The root's name is kept so the loop can recognise its own end tag and stop
                // there.
                var callerClassType = reader.LocalName;
                var callerPropertyName = string.Empty;
                Type callerPropertyType = null;

                try
                {
                    // Moves past the start tag and any whitespace, so the next node is either text
                    // content or the first property element.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    #region LoadFromDatabase                        
                    // Text directly inside the root means a reference, not a full record, e.g.
                    // <Map>guid</Map>, the shape ToXml(writer) uses for links. The Guid becomes
                    // CurrentUuid, MustLoadFromDatabase is set and nothing more is read; non-Guid
                    // text makes Guid.Parse throw, which the catch wraps.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;                        
                    }
                    #endregion // LoadFromDatabase

                    while (!reader.EOF)
                    {
                        // Nodes that are not elements, and elements for which Ignore returns true,
                        // fall to the else branch and are stepped over one Read at a time.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhCharacteristicValueConfigCharacteristicValueConfigMapNames.Ignore(reader.LocalName))
                        {
                            // Empty property elements are stepped over, so <VariableName/> keeps
                            // the current value rather than setting an empty string.
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;
                             
                                // ReadElementContentAsString consumes the whole element including
                                // its end tag, so the loop resumes at the next sibling without an
                                // extra Read.
                                if (helper.IsProperty("Active", localName))
                                {
                                    // Property name, type and raw text are recorded before
                                    // parsing, so a failed parse is reported with the property and
                                    // the text that caused it. bool.Parse accepts True or False in
                                    // any case.
                                    callerPropertyName = "Active";
                                    callerPropertyType = typeof(bool);
                                    stringValue = reader.ReadElementContentAsString();
                                    this.Active = bool.Parse(stringValue);
                                }
                                else if (helper.IsProperty("ChildCharacteristicValueConfig", localName))
                                {
                                    // A link element creates a fresh object, which reads itself
                                    // from the same reader and replaces whatever was assigned
                                    // before. From then on the Guid property reports that object's
                                    // CurrentUuid instead of the field.
                                    this.ChildCharacteristicValueConfig = new NhCharacteristicValueConfig();
                                    this.ChildCharacteristicValueConfig.FromXml(reader);
                                }
                                else if (helper.IsProperty("CurrentUuid", localName))
                                {
                                    callerPropertyName = "CurrentUuid";
                                    callerPropertyType = typeof(Guid);
                                    stringValue = reader.ReadElementContentAsString();
                                    this.CurrentUuid = Guid.Parse(stringValue);
                                }
                                else if (helper.IsProperty("ParentCharacteristicValueConfig", localName))
                                {
                                    this.ParentCharacteristicValueConfig = new NhCharacteristicValueConfig();
                                    this.ParentCharacteristicValueConfig.FromXml(reader);
                                }
                                else if (helper.IsProperty("VariableName", localName))
                                {
                                    callerPropertyName = "VariableName";
                                    callerPropertyType = typeof(string);
                                    stringValue = reader.ReadElementContentAsString();
                                    this.VariableName = stringValue;
                                }
                                else
                                {
                                    // Any other non-empty element is rejected with TagNotFound
                                    // rather than skipped.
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
                            // The root's own end tag ends the read, leaving the reader on that end
                            // tag.
                            if ( reader.NodeType == XmlNodeType.EndElement && reader.LocalName == callerClassType)
                            {
                                break;
                            }

                            if (reader.EOF)
                            {
                                // EOF before the root's end tag raises a plain Exception, which
                                // the catch below turns into an NhXmlReaderException.
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // NhXmlReaderExceptions pass through unchanged. Any other failure, such as a
                    // FormatException from bool.Parse or Guid.Parse, is wrapped as InvalidCast
                    // with the last tag, text and property recorded.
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
        /// To xml serialization methode of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap.
        /// </summary>
        public override string ToXml()
        {
            var helper = new XmlNameHelper( typeof( NhCharacteristicValueConfigCharacteristicValueConfigMap ) );
            var classname = helper.GetXmlClassname();
            // Nothing is written without a class name, since it becomes the root element's name,
            // which FromXml(reader) uses to find where its record ends.
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException( this.GetType(), classname );
            }

            StringBuilder sb = new StringBuilder();
            string retVal;
            // The StringBuilder is read only after the using block, because disposing the writer
            // flushes its buffered output into it.
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                // The declaration is written as a processing instruction named xml;
                // FromXml(string) steps over it when looking for the root.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement( helper.GetXmlClassname() );
                // Only the child elements come from ToXml(writer), so that overload can also write
                // them into an element a caller has already opened.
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
        /// To xml serialization methode of CharacteristicValueConfigCharacteristicValueConfigMap.
        /// </summary>
        public override void ToXml( XmlWriter writer, XmlNameHelper nameHelper = null )
        {
            if ( nameHelper == null )
            {
                nameHelper = new XmlNameHelper( typeof( NhCharacteristicValueConfigCharacteristicValueConfigMap ) );
            }

            //Active
            writer.WriteStartElement("Active");            
            // bool.ToString gives True or False, which bool.Parse in FromXml reads back.
            writer.WriteValue( this.Active.ToString() );
            writer.WriteEndElement();

            //ChildCharacteristicValueConfig
            if ( this.ChildCharacteristicValueConfigGuid.HasValue )
            {
                // A link is written only when its Guid resolves to a value, and always as bare
                // Guid text. A null Guid omits the element, and FromXml then leaves that link as
                // it was.
                writer.WriteStartElement("ChildCharacteristicValueConfig");                
                writer.WriteValue(this.ChildCharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            //CurrentUuid
            writer.WriteStartElement("CurrentUuid");            
            // FromXml(reader) matches elements by name, so it does not rely on this order of
            // Active, child link, CurrentUuid, parent link, VariableName.
            writer.WriteValue( this.CurrentUuid.ToString() );
            writer.WriteEndElement();

            //ParentCharacteristicValueConfig
            if ( this.ParentCharacteristicValueConfigGuid.HasValue )
            {
                writer.WriteStartElement("ParentCharacteristicValueConfig");                
                writer.WriteValue(this.ParentCharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            //VariableName
            writer.WriteStartElement("VariableName");
            writer.WriteValue(this.VariableName);
            writer.WriteEndElement();

          
        }
        #endregion // ToXml
    }
}
