/*
 * Holds one trend record: its time range, closed and export flags, a nested details object, and
 * references to binary data, a characteristic value config and a file, together with custom XML
 * reading and writing. Each reference has two forms: a loaded object, or a nullable Guid kept in a
 * backing field. The Guid properties prefer the loaded object's CurrentUuid and fall back to the
 * field. ToXml writes each reference only as a bare Guid element. FromXml either takes a whole
 * element whose only content is a Guid as a reference to be loaded later, or reads the child
 * elements one by one, handing nested entity elements to those entities' own FromXml.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    ///     Data of an trend.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://vendor.example/synergia/" )]
    public class NhTrendData : NhCurrentUuidEntity, IWebSvcExchangeType
    {
        /// <summary>
        /// Stays null until set. The getter then returns a new FilesAndFolders on every access
        /// without storing it.
        /// </summary>
        private IFilesAndFolders filesAndFolders;
        /// <summary>
        /// These three fields hold a reference Guid while the matching related object is not
        /// loaded. They are also what a Guid property returns when its object is null.
        /// </summary>
        private Guid? binaryDataGuid;
        private Guid? characteristicValueConfigGuid;
        private Guid? fileGuid;

        /// <summary>
        /// Marked XmlIgnore and not handled by ToXml, FromXml or CopyPropertiesFrom, so it never
        /// leaves this instance.
        /// </summary>
        [XmlIgnore]
        public virtual long CharacteristicValueConfigBaseId { get; set; }

        /// <summary>
        ///     Only a helper property!
        /// </summary>
        public virtual IFilesAndFolders FilesAndFolders
        {
            // The fallback instance is not cached. With no value set, FileExists and ReadAllBytes
            // in LoadBinaryFromFile each run on their own new instance.
            get { return filesAndFolders ?? new FilesAndFolders( ); }
            set { filesAndFolders = value; }
        }

        /// <summary>
        ///     Should be used to replace all child entities by their guid reference, thus only updating the entity itself, but not
        ///     synchronizing any sub-entities.
        /// </summary>
        public override void SetGuidOnlyReferences( XElement typeElement )
        {
            // The Guid-only element is added only when the config object is not loaded and a Guid
            // is known. BinaryData and File get no element here.
            if ( CharacteristicValueConfig == null )
            {
                if ( CharacteristicValueConfigGuid.HasValue )
                {
                    // The nullable Guid becomes the element's text, so the element holds just the
                    // reference Guid.
                    typeElement.Add( new XElement( "CharacteristicValueConfig", CharacteristicValueConfigGuid ) );
                }
            }
        }

        /// <summary>
        ///     Creates a new binary data object that is loaded from the specified file. Returns false if the file was not
        ///     available.
        /// </summary>
        public virtual bool LoadBinaryFromFile( string fileName )
        {
            // A missing file returns false and leaves any current BinaryData in place.
            if ( FilesAndFolders.FileExists( fileName ) )
            {
                // Replaces any existing BinaryData. From now on BinaryDataGuid returns the new
                // object's CurrentUuid instead of the stored binaryDataGuid field.
                BinaryData = new NhBinaryData
                             {
                                 BinaryData = FilesAndFolders.ReadAllBytes( fileName )
                             };

                // BinaryData was just given a new object, so the check yields true whenever this
                // line is reached.
                return ( BinaryData != null );
            }

            return false;
        }

        #region Constructors

        /// <summary>
        ///     Constructor.
        /// </summary>
        public NhTrendData( )
        {
            // Starts as an empty list so callers can add to it without a null check. The list is
            // XmlIgnore and is not copied by CopyPropertiesFrom.
            Analysis = new List<NhAnalysis>( );
        }

        #endregion

        #region Primitive properties

        /// <summary>
        /// ToXml writes this element on every call, unlike the nullable members.
        /// </summary>
        [XmlElement]
        [XmlName( "CharacteristicValueConfigBaseUuid" )]
        public virtual Guid CharacteristicValueConfigBaseUuid { get; set; }

        /// <summary>
        /// Written as bool.ToString ("True"/"False"). FromXml reads it back with bool.Parse, which
        /// ignores case.
        /// </summary>
        [XmlElement]
        [XmlName( "Closed" )]
        public virtual bool Closed { get; set; }

        /// <summary>
        /// When null, ToXml omits the element. Otherwise it is written in the round-trip "O"
        /// format.
        /// </summary>
        [XmlElement]
        [XmlName( "ExportDate" )]
        public virtual DateTime? ExportDate { get; set; }

        /// <summary>
        /// A blank element text reads back as null, and a null value is not written at all.
        /// </summary>
        [XmlElement]
        [XmlName( "Exported" )]
        public virtual bool? Exported { get; set; }

        /// <summary>
        /// Always written in "O" format. FromXml converts the parsed value to UTC when the text
        /// ends in "Z".
        /// </summary>
        [XmlElement]
        [XmlName( "FirstTimeStamp" )]
        public virtual DateTime FirstTimeStamp { get; set; }

        /// <summary>
        /// Handled in the same way as FirstTimeStamp, both when written and when read.
        /// </summary>
        [XmlElement]
        [XmlName( "LastTimeStamp" )]
        public virtual DateTime LastTimeStamp { get; set; }

        /// <summary>
        ///     Serializes and deserializes the TrendDataDetailsObject.
        /// </summary>
        [XmlIgnore]
        public virtual string TrendDataDetails
        {
            // Turns the details object into its own XML string, or returns null when no details
            // object is set.
            get
            {
                return ( TrendDataDetailsObject == null )
                           ? null
                           : TrendDataDetailsObject.ToXml( );
            }
            set
            {
                // A null, empty or whitespace string clears the details. Any other string replaces
                // them with a new object parsed from that XML. A malformed string fails in
                // NhTrendDataDetails.FromXml, before the old object is replaced.
                if ( !string.IsNullOrWhiteSpace( value ) )
                {
                    TrendDataDetailsObject = new NhTrendDataDetails( );
                    TrendDataDetailsObject.FromXml( value );
                }
                else
                {
                    TrendDataDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// In this class's XML the details appear as nested child content of a TrendDataDetails
        /// element, not as an escaped string.
        /// </summary>
        [XmlElement( "TrendDataDetails" )]
        [XmlName( "TrendDataDetails" )]
        public virtual NhTrendDataDetails TrendDataDetailsObject { get; set; }

        #endregion

        #region Relationships

        /// <summary>
        ///     If the value of any properties used for analysis is changed, this relationship needs to be resolved before the
        ///     entity is further used.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhAnalysis> Analysis { get; set; }

        /// <summary>
        /// Ignored by the XML serializer. Only its Guid travels, through BinaryDataGuid.
        /// </summary>
        [XmlIgnore]
        [XmlName( "BinaryData" )]
        public virtual NhBinaryData BinaryData { get; set; }

        /// <summary>
        /// Same pattern as BinaryData: XML carries only CharacteristicValueConfigGuid.
        /// </summary>
        [XmlIgnore]
        [XmlName( "CharacteristicValueConfig" )]
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }

        /// <summary>
        ///     The file is the file that is used to create the binary. Maybe the binary shall be regenerated with a new format
        ///     settings. In this case the binary can be deleted. At the file level the binary can be regenerated.
        /// </summary>
        [XmlIgnore]
        [XmlName( "File" )]
        public virtual NhFile File { get; set; }

        /// <summary>
        /// The setter always stores the value in the field. When an object is loaded and the value
        /// is non-null, it also writes the value into that object. Example: with BinaryData loaded
        /// under Guid A, setting B makes both the field and the object B. Setting null clears only
        /// the field, so the getter still returns A.
        /// </summary>
        [XmlElement( "BinaryData" )]
        public virtual Guid? BinaryDataGuid
        {
            get { return BinaryData == null ? binaryDataGuid : BinaryData.CurrentUuid; }
            set
            {
                binaryDataGuid = value;
                if ( BinaryData != null && value.HasValue )
                { BinaryData.CurrentUuid = value.GetValueOrDefault( ); }
            }
        }

        /// <summary>
        /// Same rules as BinaryDataGuid: prefer the loaded config's CurrentUuid, and push non-null
        /// values into it.
        /// </summary>
        [XmlElement( "CharacteristicValueConfig" )]
        public virtual Guid? CharacteristicValueConfigGuid
        {
            get
            {
                return CharacteristicValueConfig == null
                           ? characteristicValueConfigGuid
                           : CharacteristicValueConfig.CurrentUuid;
            }
            set
            {
                characteristicValueConfigGuid = value;
                if ( CharacteristicValueConfig != null && value.HasValue )
                { CharacteristicValueConfig.CurrentUuid = value.GetValueOrDefault( ); }
            }
        }

        /// <summary>
        /// Same rules as BinaryDataGuid, applied to File.
        /// </summary>
        [XmlElement( "File" )]
        public virtual Guid? FileGuid
        {
            get { return File == null ? fileGuid : File.CurrentUuid; }
            set
            {
                fileGuid = value;
                if ( File != null && value.HasValue )
                { File.CurrentUuid = value.GetValueOrDefault( ); }
            }
        }
        #endregion

        #region Functions

        /// <summary>
        ///     Copies all persistent properties from the specified object to this.
        /// </summary>
        public virtual void CopyPropertiesFrom( NhTrendData objectCopyFrom )
        {
            // A null argument fails here with a NullReferenceException before anything is copied.
            CharacteristicValueConfigBaseUuid = objectCopyFrom.CharacteristicValueConfigBaseUuid;
            Closed = objectCopyFrom.Closed;
            // The identity is copied as well, so afterwards both instances carry the same
            // CurrentUuid.
            CurrentUuid = objectCopyFrom.CurrentUuid;
            ExportDate = objectCopyFrom.ExportDate;
            Exported = objectCopyFrom.Exported;
            FirstTimeStamp = objectCopyFrom.FirstTimeStamp;
            LastTimeStamp = objectCopyFrom.LastTimeStamp;
            // Going through the string property runs the source details' ToXml and then a new
            // object's FromXml. This gives this instance its own details object rather than a
            // shared one.
            TrendDataDetails = objectCopyFrom.TrendDataDetails;

            // Related objects are shared by reference, not cloned. Changes to them show through
            // both instances.
            BinaryData = objectCopyFrom.BinaryData;
            CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            File = objectCopyFrom.File;
            // The fields are assigned directly instead of through the Guid setters. The setters
            // would also write the values into the related objects just shared above.
            binaryDataGuid = objectCopyFrom.binaryDataGuid;
            characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
            fileGuid = objectCopyFrom.fileGuid;
        }

        /// <summary>
        /// Blank input is ignored and the entity stays as it is.
        /// </summary>
        public override void FromXml( string xml )
        {
            if ( !string.IsNullOrWhiteSpace( xml ) )
            {
                using ( StringReader sr = new StringReader( xml ) )
                {
                    XmlReader reader = XmlReader.Create( sr );

                    // Moves the reader to the first element not named "xml" (compared in lower
                    // case), or to end of file. The reader overload below expects to start on the
                    // root element.
                    while ( ( reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower( ) == "xml" )
                            && !reader.EOF )
                    {
                        reader.Read( );
                    }

                    // If end of file was reached without finding an element, the reader overload
                    // sees no element and does nothing.
                    FromXml( reader );
                }
            }
        }

        /// <summary>
        /// Needs the reader on a start element that has content. An empty element or any other node
        /// type leaves the entity unchanged.
        /// </summary>
        public override void FromXml( XmlReader reader )
        {
            XmlNameHelper xmlHelper = new XmlNameHelper( typeof( NhTrendData ) );

            if ( ( reader.NodeType == XmlNodeType.Element ) && !reader.IsEmptyElement )
            {
                string classnameInXml = reader.LocalName;
                string valueFromXml = string.Empty;
                // Holds the outer element's name so the loop below can stop at its matching end
                // tag.
                string xmlVariable = reader.LocalName;
                // propertyName and propertyType are set before each parse, so the catch block can
                // report which property failed.
                string propertyName = string.Empty;
                Type propertyType = null;

                try
                {
                    // Steps past the start tag and any whitespace to reach the first real child.
                    reader.Read( );
                    while ( reader.NodeType == XmlNodeType.Whitespace )
                    {
                        reader.Read( );
                    }

                    // Text directly inside the outer element marks a reference element of the form
                    // that ToXml writes for relationships: only a Guid. The entity takes that Guid
                    // as its identity, flags MustLoadFromDatabase and reads nothing more. Text
                    // that is not a Guid makes Guid.Parse throw, and the catch block wraps it as
                    // InvalidCast.
                    if ( reader.HasValue )
                    {
                        MustLoadFromDatabase = true;
                        //In diesem Fall wird der Inhalt des Entity-Tags als Wert der Guid-Eigenschaft gesetzt.
                        CurrentUuid = Guid.Parse( reader.ReadContentAsString( ) );

                        //Damit wird in den MustLoad-Methoden ein gezieltes laden erkannt.
                        return;
                    }

                    // Walks the children until the outer end tag. Every branch must move the
                    // reader forward, or the loop would never end.
                    while ( !reader.EOF )
                    {
                        // Elements whose names the Ignore list accepts go to the else branch.
                        // There the reader advances one node at a time instead of skipping the
                        // whole element.
                        if ( ( reader.NodeType == XmlNodeType.Element )
                             && !NhBusinessEntitiesXmlNames.NhTrendDataNames.Ignore( reader.LocalName ) )
                        {
                            if ( !reader.IsEmptyElement )
                            {
                                classnameInXml = reader.LocalName;

                                #region Xml checking region BinaryData

                                // Each relationship element gets a new object that reads the
                                // element itself. The reader then continues from wherever that
                                // nested FromXml leaves it.
                                if ( xmlHelper.IsProperty( "BinaryData", classnameInXml ) )
                                {
                                    BinaryData = new NhBinaryData( );
                                    BinaryData.FromXml( reader );
                                }
                                else if ( xmlHelper.IsProperty( "CharacteristicValueConfig", classnameInXml ) )
                                {
                                    CharacteristicValueConfig = new NhCharacteristicValueConfig( );
                                    CharacteristicValueConfig.FromXml( reader );
                                }
                                else if ( xmlHelper.IsProperty( "CharacteristicValueConfigBaseUuid", classnameInXml ) )
                                {
                                    propertyName = "CharacteristicValueConfigBaseUuid";
                                    propertyType = typeof( Guid );
                                    // ReadElementContentAsString consumes the whole element, end
                                    // tag included, so no extra Read is needed before the next
                                    // sibling.
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    CharacteristicValueConfigBaseUuid = Guid.Parse( valueFromXml );
                                }
                                else if ( xmlHelper.IsProperty( "Closed", classnameInXml ) )
                                {
                                    propertyName = "Closed";
                                    propertyType = typeof( bool );
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    Closed = bool.Parse( valueFromXml );
                                }
                                else if ( xmlHelper.IsProperty( "CurrentUuid", classnameInXml ) )
                                {
                                    propertyName = "CurrentUuid";
                                    propertyType = typeof( Guid );
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    CurrentUuid = Guid.Parse( valueFromXml );
                                }
                                else if ( xmlHelper.IsProperty( "ExportDate", classnameInXml ) )
                                {
                                    propertyName = "ExportDate";
                                    propertyType = typeof( DateTime );
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    // An empty value gives null. Otherwise the text is parsed with
                                    // the invariant culture.
                                    ExportDate = !string.IsNullOrWhiteSpace( valueFromXml )
                                                     ? DateTime.Parse( valueFromXml,
                                                                       CultureInfo.InvariantCulture )
                                                     : (DateTime?)null;
                                    // DateTime.Parse turns a trailing "Z" into local time.
                                    // ToUniversalTime turns it back, so a value written in "O"
                                    // format as UTC reads back as the same UTC instant.
                                    if ( valueFromXml.EndsWith( "Z", StringComparison.OrdinalIgnoreCase )
                                         && ( ExportDate != null ) )
                                    {
                                        ExportDate = ( ExportDate.GetValueOrDefault( ) ).ToUniversalTime( );
                                    }
                                }
                                else if ( xmlHelper.IsProperty( "Exported", classnameInXml ) )
                                {
                                    propertyName = "Exported";
                                    propertyType = typeof( bool );
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    Exported = !string.IsNullOrWhiteSpace( valueFromXml )
                                                   ? bool.Parse( valueFromXml )
                                                   : (bool?)null;
                                }
                                else if ( xmlHelper.IsProperty( "File", classnameInXml ) )
                                {
                                    File = new NhFile( );
                                    File.FromXml( reader );
                                }
                                else if ( xmlHelper.IsProperty( "FirstTimeStamp", classnameInXml ) )
                                {
                                    propertyName = "FirstTimeStamp";
                                    propertyType = typeof( DateTime );
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    // Unlike ExportDate there is no blank check here. Empty text
                                    // makes DateTime.Parse throw, and the catch block reports it
                                    // as InvalidCast for FirstTimeStamp.
                                    FirstTimeStamp = DateTime.Parse( valueFromXml, CultureInfo.InvariantCulture );
                                    if ( valueFromXml.EndsWith( "Z", StringComparison.OrdinalIgnoreCase ) )
                                    {
                                        FirstTimeStamp = FirstTimeStamp.ToUniversalTime( );
                                    }
                                }
                                else if ( xmlHelper.IsProperty( "LastTimeStamp", classnameInXml ) )
                                {
                                    propertyName = "LastTimeStamp";
                                    propertyType = typeof( DateTime );
                                    valueFromXml = reader.ReadElementContentAsString( );
                                    // Same parsing and UTC rule as FirstTimeStamp.
                                    LastTimeStamp = DateTime.Parse( valueFromXml,
                                                                    CultureInfo.InvariantCulture );
                                    if ( valueFromXml.EndsWith( "Z", StringComparison.OrdinalIgnoreCase ) )
                                    {
                                        LastTimeStamp = LastTimeStamp.ToUniversalTime( );
                                    }
                                }
                                else if ( xmlHelper.IsProperty( "TrendDataDetailsObject", classnameInXml ) )
                                {
                                    // The nested details object reads its own element content,
                                    // matching the nested form that ToXml writes.
                                    TrendDataDetailsObject = new NhTrendDataDetails( );
                                    TrendDataDetailsObject.FromXml( reader );
                                }
                                else
                                {
                                    // An element name that matches no property stops the read with
                                    // TagNotFound. Properties read before this point keep their
                                    // new values.
                                    throw new NhXmlReaderException( NhXmlReaderExceptionEnum.TagNotFound,
                                                                    GetType( ),
                                                                    xmlVariable,
                                                                    classnameInXml,
                                                                    "" );
                                }

                                #endregion
                            }
                            else
                            {
                                // An empty element such as <Closed/> is skipped, and the property
                                // keeps its current value.
                                reader.Read( );
                            }
                        }
                        else
                        {
                            // Stopping on the outer end tag leaves the reader on it for the
                            // caller.
                            if ( ( reader.NodeType == XmlNodeType.EndElement )
                                 && ( reader.LocalName == xmlVariable ) )
                            {
                                break;
                            }

                            if ( reader.EOF )
                            {
                                // This plain exception is caught below and reported as
                                // InvalidCast.
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrendData reached." );
                            }

                            reader.Read( );
                        }
                    }
                }
                catch ( Exception exc )
                {
                    // Reader exceptions, including those from nested FromXml calls, pass through
                    // unchanged so the first detailed error is kept.
                    if ( exc is NhXmlReaderException )
                    {
                        throw;
                    }

                    // Any other failure, such as a parse error, is wrapped with the outer element
                    // name, the last child element name, its raw text, and the property name and
                    // type being set.
                    throw new NhXmlReaderException( NhXmlReaderExceptionEnum.InvalidCast,
                                                    GetType( ),
                                                    xmlVariable,
                                                    classnameInXml,
                                                    valueFromXml,
                                                    exc,
                                                    propertyName,
                                                    propertyType );
                }
            }
        }

        public override string ToXml( )
        {
            // The root element takes the class name given by the name helper. A blank name stops
            // serialization with an exception.
            XmlNameHelper xmlHelper = new XmlNameHelper( typeof( NhTrendData ) );
            string xmlClassname = xmlHelper.GetXmlClassname( );

            if ( string.IsNullOrWhiteSpace( xmlClassname ) )
            {
                throw new NhXmlReaderException( GetType( ), xmlClassname );
            }

            StringBuilder sb = new StringBuilder( );

            using ( XmlWriter writer = XmlWriter.Create( sb ) )
            {
                // Writes the XML declaration first, so the string form can be fed back into
                // FromXml(string).
                writer.WriteProcessingInstruction( "xml", "version=\"1.0\"" );
                writer.WriteStartElement( xmlHelper.GetXmlClassname( ) );

                // The overload writes only the child elements. Opening and closing the root
                // element stays in this method.
                ToXml( writer );

                writer.WriteEndElement( );
                writer.WriteEndDocument( );
            }

            string result = sb.ToString( );

            return string.IsNullOrWhiteSpace( result )
                       ? null
                       : result;
        }

        /// <summary>
        /// Writes the children in a fixed order. Related entities are written only as Guid
        /// references, never as their full content.
        /// </summary>
        public override void ToXml( XmlWriter writer, XmlNameHelper nameHelper = null )
        {
            if ( nameHelper == null )
            {
                nameHelper = new XmlNameHelper( typeof( NhTrendData ) );
            }

            #region Xml serialization of property: 'BinaryData'

            // Uses BinaryDataGuid, so a loaded object's CurrentUuid wins over the stored field.
            // With neither present, the element is left out.
            if ( BinaryDataGuid.HasValue )
            {
                writer.WriteStartElement( "BinaryData" );
                writer.WriteValue(
                    BinaryDataGuid.Value.ToString( ) );
                writer.WriteEndElement( );
            }

            #endregion

            #region Xml serialization of property: 'CharacteristicValueConfig'

            // Follows the same rule as BinaryData for the config reference.
            if ( CharacteristicValueConfigGuid.HasValue )
            {
                writer.WriteStartElement( "CharacteristicValueConfig" );
                writer.WriteValue(
                    CharacteristicValueConfigGuid.Value.ToString( ) );
                writer.WriteEndElement( );
            }

            #endregion

            #region Xml serialization of property: 'CharacteristicValueConfigBaseUuid'

            // Always written, so FromXml always finds a value to parse.
            writer.WriteStartElement( "CharacteristicValueConfigBaseUuid" );
            writer.WriteValue(
                CharacteristicValueConfigBaseUuid.ToString( ) );
            writer.WriteEndElement( );

            #endregion

            #region Xml serialization of property: 'Closed'

            // bool.ToString gives "True" or "False", which bool.Parse in FromXml accepts.
            writer.WriteStartElement( "Closed" );
            writer.WriteValue(
                Closed.ToString( ) );
            writer.WriteEndElement( );

            #endregion

            #region Xml serialization of property: 'CurrentUuid'

            // The entity's own identity is written as a child element. FromXml reads it back
            // through its CurrentUuid branch.
            writer.WriteStartElement( "CurrentUuid" );
            writer.WriteValue(
                CurrentUuid.ToString( ) );
            writer.WriteEndElement( );

            #endregion

            #region Xml serialization of property: 'ExportDate'

            // The "O" format keeps the DateTime kind. UTC values end in "Z", which FromXml uses to
            // restore UTC.
            if ( ExportDate.HasValue )
            {
                writer.WriteStartElement( "ExportDate" );
                writer.WriteValue(
                    ExportDate.Value.ToString( "O", CultureInfo.InvariantCulture ) );
                writer.WriteEndElement( );
            }

            #endregion

            #region Xml serialization of property: 'Exported'

            // A null Exported writes nothing, and on reading the property keeps its current value.
            if ( Exported.HasValue )
            {
                writer.WriteStartElement( "Exported" );
                writer.WriteValue(
                    Exported.Value.ToString( ) );
                writer.WriteEndElement( );
            }

            #endregion

            #region Xml serialization of property: 'File'

            // Follows the same rule as BinaryData for the file reference.
            if ( FileGuid.HasValue )
            {
                writer.WriteStartElement( "File" );
                writer.WriteValue(
                    FileGuid.Value.ToString( ) );
                writer.WriteEndElement( );
            }

            #endregion

            #region Xml serialization of property: 'FirstTimeStamp'

            // Always written. A default value still produces text that DateTime.Parse can read
            // back.
            writer.WriteStartElement( "FirstTimeStamp" );
            writer.WriteValue(
                FirstTimeStamp.ToString( "O", CultureInfo.InvariantCulture ) );
            writer.WriteEndElement( );

            #endregion

            #region Xml serialization of property: 'LastTimeStamp'

            // Written in the same way as FirstTimeStamp.
            writer.WriteStartElement( "LastTimeStamp" );
            writer.WriteValue(
                LastTimeStamp.ToString( "O", CultureInfo.InvariantCulture ) );
            writer.WriteEndElement( );

            #endregion

            #region Xml serialization of property: 'TrendDataDetailsObject'

            // Without a details object the element is left out, and FromXml then leaves
            // TrendDataDetailsObject as it was.
            if ( TrendDataDetailsObject != null )
            {
                writer.WriteStartElement( "TrendDataDetails" );
                // The details object writes its children straight into this element, using its own
                // default name handling because null is passed.
                TrendDataDetailsObject.ToXml( writer, null );
                writer.WriteEndElement( );
            }

            #endregion
        }

        #endregion
    }
}
