/*
 * Holds one template row and converts it to and from XML text. All properties are virtual, and
 * several of them are views over another stored value: TemplateType over Type, the two user
 * strings over the user GUIDs, TemplateDetails over TemplateDetailsObject, and AdditionalInfoGuid
 * over AdditionalInfo or a private field. ToXml() writes a processing instruction and a root
 * element named by XmlNameHelper, then calls ToXml(writer) for the child elements. FromXml(string)
 * skips to the first real element and hands the reader to FromXml(reader). That method either
 * treats plain text content as a key to load later, or walks the child elements and fills the
 * matching properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using NHibernate;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using System.IO;




namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities {


	/// <summary>
	/// The business object entity for the database table FAG_NH_TEMPLATE.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhTemplate : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, ICreateData, IChangeData {
		#region Variables and properties declaration

		#region Scalar properties
		/// <summary>
		/// Template type: 0 = template (shift model), 1 = metric, 2 = live data display template
		/// </summary>
		[XmlIgnore]
		public virtual TemplateType TemplateType {
			// Nothing is stored here: the integer Type is turned into its decimal text and parsed
			// back into the enum, so Type 1 is passed as "1". The setter stores the enum's integer
			// value, so both properties always agree.
			get { return (ElsaFen.LibInternal.NhBusinessEntities.Helper.EnumConverter.ParseXmlEnumAttribute<ElsaFen.LibInternal.Basics.Enumerations.TemplateType>( Type.ToString() )); }
			set { Type = (int)value; }
		}
		#endregion Scalar properties

		#region Entity properties
		#endregion Entity properties
		/// <summary>
		/// Active - True - False
		/// </summary>
		[XmlElement]
		[XmlName("Active")]
		public virtual bool Active { get; set; }
		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }
		/// <summary>
		/// Gives the lower-case text of ChangeUser, or null when it is unset. The setter ignores
		/// blank or unparseable text rather than clearing the value, so assigning "abc" keeps the
		/// previous ChangeUser.
		/// </summary>
		[XmlIgnore]
		public virtual string ChangeUserString {
			get {
				if(!this.ChangeUser.HasValue) return null;
				return this.ChangeUser.Value.ToString().ToLower();
			}
			set {
				if(!string.IsNullOrWhiteSpace(value)) {
					Guid tmpGuid;
					if(Guid.TryParse(value, out tmpGuid)) this.ChangeUser = tmpGuid;
				}
			}
		}
		[XmlElement]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser { get; set; }
		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }
		/// <summary>
		/// Follows the same rules as ChangeUserString, but for CreateUser: null when unset, and
		/// blank or invalid text leaves the GUID unchanged.
		/// </summary>
		[XmlIgnore]
		public virtual string CreateUserString {
			get {
				if(!this.CreateUser.HasValue) return null;
				return this.CreateUser.Value.ToString().ToLower();
			}
			set {
				if(!string.IsNullOrWhiteSpace(value)) {
					Guid tmpGuid;
					if(Guid.TryParse(value, out tmpGuid)) this.CreateUser = tmpGuid;
				}
			}
		}
		[XmlElement]
		[XmlName("CreateUser")]
		public virtual Guid? CreateUser { get; set; }
		[XmlElement]
		[XmlName("Description")]
		public virtual string Description { get; set; }
		[XmlElement]
		[XmlName("Name")]
		public virtual string Name { get; set; }
		/// <summary>
		/// The details object is the stored state, and this string is derived from it. The getter
		/// serializes the object again on each call. The setter parses non-blank text into a fresh
		/// NhTemplateDetails and turns blank text into null, so the string and the object cannot
		/// disagree.
		/// </summary>
		[XmlIgnore]
		public virtual string TemplateDetails {
			get {
				if(this.TemplateDetailsObject == null) return null;
				return this.TemplateDetailsObject.ToXml();
			}
			set {
				if(!string.IsNullOrWhiteSpace(value)) {
					this.TemplateDetailsObject = new NhTemplateDetails();
					this.TemplateDetailsObject.FromXml(value);
				} else {
					this.TemplateDetailsObject = null;
				}
			}
		}
		/// <summary>
		/// The XML element name is TemplateDetails, while the CLR name keeps the Object suffix so
		/// it does not clash with the string view above.
		/// </summary>
		[XmlElement("TemplateDetails")]
		[XmlName("TemplateDetails")]
		public virtual NhTemplateDetails TemplateDetailsObject { get; set; }
		[XmlElement]
		[XmlName("TemplateProcessorVersion")]
		public virtual int? TemplateProcessorVersion { get; set; }
		/// <summary>
		/// Template type: 0 = template (shift model), 1 = metric, 2 = live data display template
		/// </summary>
		[XmlElement]
		[XmlName("Type")]
		public virtual int Type { get; set; }
		[XmlElement]
		[XmlName("UsableByDevice")]
		public virtual int? UsableByDevice { get; set; }
		/// <summary>
		/// Version
		/// </summary>
		[XmlElement]
		[XmlName("Version")]
		public virtual int? Version { get; set; }
		/// <summary>
		/// Excluded from XmlSerializer output; only its identifier travels, through
		/// AdditionalInfoGuid.
		/// </summary>
		[XmlIgnore]
		[XmlName("AdditionalInfo")]
		public virtual ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAdditionalInfo AdditionalInfo { get; set; }
		/// <summary>
		/// These relation lists are not read or written by ToXml/FromXml, and CopyPropertiesFrom
		/// does not copy them.
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhCharacteristicValueConfig> CharacteristicValueConfigs { get; set; }
		[XmlIgnore]
		public virtual IList<NhMachine> Machines { get; set; }
		[XmlIgnore]
		public virtual IList<NhTemplateCharacteristicValueConfigMap> TemplateCharacteristicValueConfigs { get; set; }
		[XmlIgnore]
		public virtual IList<NhTemplateTemplateMap> TemplateTemplateMapByChild { get; set; }
		[XmlIgnore]
		public virtual IList<NhTemplateTemplateMap> TemplateTemplateMapByParent { get; set; }

		/// <summary>
		/// Keeps the identifier when no AdditionalInfo object is attached, for example after
		/// FromXml or the XmlSerializer has set only the GUID.
		/// </summary>
		private Guid? additionalInfoGuid;

		#endregion

		/// <summary>
		/// The getter prefers the attached object's CurrentUuid and falls back to the field. The
		/// setter always updates the field and also pushes a non-null value into the attached
		/// object. Assigning null clears only the field, so with an object attached the getter
		/// still returns that object's id.
		/// </summary>
		[XmlElement("AdditionalInfo")]
		public virtual Guid? AdditionalInfoGuid {
			get {
				if (this.AdditionalInfo != null) {
					return this.AdditionalInfo.CurrentUuid;
				}

				return this.additionalInfoGuid;
			}
			set {
				this.additionalInfoGuid = value;
				if (this.AdditionalInfo != null && value.HasValue) {
					this.AdditionalInfo.CurrentUuid = value.Value;
				}
			}
		}

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public NhTemplate()
			: base() {
			// Starting with empty lists lets callers add related entities without first checking
			// for null.
			this.CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
			this.Machines = new List<NhMachine>();
			this.TemplateCharacteristicValueConfigs = new List<NhTemplateCharacteristicValueConfigMap>();
			this.TemplateTemplateMapByChild = new List<NhTemplateTemplateMap>();
			this.TemplateTemplateMapByParent = new List<NhTemplateTemplateMap>();
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Copies the scalar values and both identity GUIDs from another template, so the target
		/// takes over the source's identity. The relation lists stay untouched. A null source
		/// throws on the first access.
		/// </summary>
		public virtual void CopyPropertiesFrom( NhTemplate objectCopyFrom ) {
			this.Active = objectCopyFrom.Active;
			this.BaseUuid = objectCopyFrom.BaseUuid;
			this.ChangeDate = objectCopyFrom.ChangeDate;
			this.ChangeUser = objectCopyFrom.ChangeUser;
			this.CreateDate = objectCopyFrom.CreateDate;
			this.CreateUser = objectCopyFrom.CreateUser;
			this.CurrentUuid = objectCopyFrom.CurrentUuid;
			this.Description = objectCopyFrom.Description;
			this.Name = objectCopyFrom.Name;
			// Going through the string view serializes the source's details and parses them into a
			// new NhTemplateDetails, so the two templates do not share that object. A source
			// without details leaves null here.
			this.TemplateDetails = objectCopyFrom.TemplateDetails;
			this.TemplateProcessorVersion = objectCopyFrom.TemplateProcessorVersion;
			this.Type = objectCopyFrom.Type;
			this.Version = objectCopyFrom.Version;
			this.UsableByDevice = objectCopyFrom.UsableByDevice;
			// AdditionalInfo is copied by reference, so both templates point to the same instance;
			// the raw field is copied as well so the GUID fallback matches.
			this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
			this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
		}
    

		#endregion Methods

		#region Xml Import/Export
		/// <summary>
		/// Blank input returns at once and leaves every property as it was.
		/// </summary>
		public override void FromXml( string xml ) {
			if ( string.IsNullOrWhiteSpace( xml ) ) { return; }
			XmlReader XmlReader;
			using ( StringReader StringReader = new StringReader( xml ) ) {
				XmlReader = XmlReader.Create( StringReader );
				// Steps past the declaration, whitespace and other non-element nodes, and also
				// past any element named "xml" in any letter case, so FromXml(reader) starts on
				// the root element. At EOF it stops and that method returns without changes.
				while ( ( ( XmlReader.NodeType != XmlNodeType.Element ) || ( XmlReader.LocalName.ToLower() == "xml" ) ) && !XmlReader.EOF ) {
					XmlReader.Read();
				}
				this.FromXml( XmlReader );
			}
		}

		/// <summary>
		/// Expects the reader on a start element; an empty root such as &lt;NhTemplate/&gt; returns
		/// with nothing set. The Tmp variables record the last element, value and target type so
		/// that a failure can be reported with that context.
		/// </summary>
		public override void FromXml( XmlReader reader ) {
			XmlNameHelper XmlNameHelper = new XmlNameHelper( typeof( NhTemplate ) );
			if ( ( reader.NodeType != XmlNodeType.Element ) || reader.IsEmptyElement ) { return; }
			string TmpNodeName = reader.LocalName;
			string TmpValueString = string.Empty;
			string TmpOrigNodeName = reader.LocalName;
			string TmpOrigTypeName = string.Empty;
			Type TmpOrigType = null;
			try {
				reader.Read();
				while ( reader.NodeType == XmlNodeType.Whitespace ) {
					reader.Read();
				}
				// Text directly inside the root marks a reference, not a full entity. Its content
				// is parsed as the CurrentUuid, and the entity is flagged for loading from the
				// database instead of reading child elements.
				if ( reader.HasValue ) { //Is Key?
					MustLoadFromDatabase = true;
					this.CurrentUuid = Guid.Parse( reader.ReadContentAsString() );
				} else {
					// Reads sibling child elements until the closing tag of the root element or
					// until EOF.
					while ( !( ( ( reader.NodeType == XmlNodeType.EndElement ) && ( reader.LocalName == TmpOrigNodeName ) ) || ( reader.EOF ) ) ) {
						// Names that NhTemplateNames.Ignore accepts fall through to the else
						// branch, which only advances the reader, so they are skipped silently.
						if ( ( reader.NodeType == XmlNodeType.Element ) && !NhBusinessEntitiesXmlNames.NhTemplateNames.Ignore( reader.LocalName ) ) {
							// An empty child such as <Description/> is stepped over, so the
							// property keeps its earlier value instead of becoming empty or null.
							if ( !reader.IsEmptyElement ) {
								TmpNodeName = reader.LocalName;
                        
								if ( XmlNameHelper.IsProperty( "Active" , TmpNodeName ) ) {
									TmpOrigTypeName = "Active";
									TmpOrigType = typeof( bool );
									// bool.Parse accepts True or False in any case, which matches
									// the Active.ToString() output written by ToXml.
									TmpValueString = reader.ReadElementContentAsString();
									this.Active = bool.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "AdditionalInfo" , TmpNodeName ) ) {
									// A fresh NhAdditionalInfo replaces any existing one and reads
									// the whole element itself, leaving the reader past it.
									this.AdditionalInfo = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAdditionalInfo();
									this.AdditionalInfo.FromXml( reader );
								} else if ( XmlNameHelper.IsProperty( "BaseUuid" , TmpNodeName ) ) {
									TmpOrigTypeName = "BaseUuid";
									TmpOrigType = typeof( Guid );
									TmpValueString = reader.ReadElementContentAsString();
									this.BaseUuid = Guid.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "ChangeDate" , TmpNodeName ) ) {
									TmpOrigTypeName = "ChangeDate";
									TmpOrigType = typeof( DateTime );
									TmpValueString = reader.ReadElementContentAsString();
									// Blank text gives null. Otherwise the text is parsed with the
									// invariant culture. DateTime.Parse converts a UTC string
									// ending in Z into local time, so ToUniversalTime converts it
									// back, leaving the value in UTC with Kind Utc, as it was
									// written.
									this.ChangeDate = string.IsNullOrWhiteSpace( TmpValueString ) ? ( DateTime? ) null : DateTime.Parse( TmpValueString , CultureInfo.InvariantCulture );
									if ( TmpValueString.EndsWith( "Z" ,  StringComparison.OrdinalIgnoreCase ) && this.ChangeDate.HasValue ) {
										this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
									}
								} else if ( XmlNameHelper.IsProperty( "ChangeUser" , TmpNodeName ) ) {
									TmpOrigTypeName = "ChangeUser";
									TmpOrigType = typeof( Guid );
									TmpValueString = reader.ReadElementContentAsString();
									this.ChangeUser = string.IsNullOrWhiteSpace( TmpValueString ) ? ( Guid? ) null : Guid.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "CreateDate" , TmpNodeName ) ) {
									TmpOrigTypeName = "CreateDate";
									TmpOrigType = typeof( DateTime );
									TmpValueString = reader.ReadElementContentAsString();
									// Uses the same blank, invariant-culture and trailing-Z
									// handling as ChangeDate.
									this.CreateDate = string.IsNullOrWhiteSpace( TmpValueString ) ? ( DateTime? ) null : DateTime.Parse( TmpValueString , CultureInfo.InvariantCulture );
									if ( TmpValueString.EndsWith( "Z" ,  StringComparison.OrdinalIgnoreCase ) && this.CreateDate.HasValue ) {
										this.CreateDate = this.CreateDate.Value.ToUniversalTime();
									}
								} else if ( XmlNameHelper.IsProperty( "CreateUser" , TmpNodeName ) ) {
									TmpOrigTypeName = "CreateUser";
									TmpOrigType = typeof( Guid );
									TmpValueString = reader.ReadElementContentAsString();
									this.CreateUser = string.IsNullOrWhiteSpace( TmpValueString ) ? ( Guid? ) null : Guid.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "CurrentUuid" , TmpNodeName ) ) {
									TmpOrigTypeName = "CurrentUuid";
									TmpOrigType = typeof( Guid );
									TmpValueString = reader.ReadElementContentAsString();
									this.CurrentUuid = Guid.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "Description" , TmpNodeName ) ) {
									TmpOrigTypeName = "Description";
									TmpOrigType = typeof( string );
									TmpValueString = reader.ReadElementContentAsString();
									this.Description = TmpValueString;
								} else if ( XmlNameHelper.IsProperty( "Name" , TmpNodeName ) ) {
									TmpOrigTypeName = "Name";
									TmpOrigType = typeof( string );
									TmpValueString = reader.ReadElementContentAsString();
									this.Name = TmpValueString;
								} else if ( XmlNameHelper.IsProperty( "TemplateDetailsObject" , TmpNodeName ) ) {
									// Replaces any earlier details and lets NhTemplateDetails
									// consume the nested element.
									this.TemplateDetailsObject = new NhTemplateDetails();
									this.TemplateDetailsObject.FromXml( reader );
								} else if ( XmlNameHelper.IsProperty( "TemplateProcessorVersion" , TmpNodeName ) ) {
									TmpOrigTypeName = "TemplateProcessorVersion";
									TmpOrigType = typeof( int );
									TmpValueString = reader.ReadElementContentAsString();
									this.TemplateProcessorVersion = string.IsNullOrWhiteSpace( TmpValueString ) ? ( int? ) null : int.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "Type" , TmpNodeName ) ) {
									TmpOrigTypeName = "Type";
									TmpOrigType = typeof( int );
									TmpValueString = reader.ReadElementContentAsString();
									// Type is not nullable, so blank text here fails in int.Parse
									// and is reported through the outer catch.
									this.Type = int.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "UsableByDevice" , TmpNodeName ) ) {
									TmpOrigTypeName = "UsableByDevice";
									TmpOrigType = typeof( int );
									TmpValueString = reader.ReadElementContentAsString();
									this.UsableByDevice = string.IsNullOrWhiteSpace( TmpValueString ) ? ( int? ) null : int.Parse( TmpValueString );
								} else if ( XmlNameHelper.IsProperty( "Version" , TmpNodeName ) ) {
									TmpOrigTypeName = "Version";
									TmpOrigType = typeof( int );
									TmpValueString = reader.ReadElementContentAsString();
									this.Version = string.IsNullOrWhiteSpace( TmpValueString ) ? ( int? ) null : int.Parse( TmpValueString );
								} else {
									// A non-ignored element with content that matches no property
									// stops the import. The first catch rethrows this exception
									// unchanged.
									throw ( new NhXmlReaderException( NhXmlReaderExceptionEnum.TagNotFound , this.GetType() , TmpOrigNodeName , TmpNodeName , "" ) );
								}
							} else {
								// Advances past the empty element so that the loop cannot stall on
								// it.
								reader.Read();
							}
						} else {
							// Non-element nodes such as whitespace and end tags of children are
							// skipped here; the end tag of the root ends the loop.
							if ( ( reader.NodeType == XmlNodeType.EndElement ) && ( reader.LocalName == TmpOrigNodeName ) ) { break; }
                        
							// Reaching EOF before the closing root tag throws, and the general
							// catch below wraps this as InvalidCast.
							if ( reader.EOF )
								throw new Exception( "End of File in from xml method of " + typeof( ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplate ).FullName + " reached." );
							reader.Read();
						}
					}
				}
			} catch ( NhXmlReaderException ) { throw;
			} catch ( Exception e ) {
				// Wraps any other failure, such as a bad GUID, number or date, with the element
				// name, its raw text and the expected type. These hold the last scalar element
				// that was read before the failure.
				throw new NhXmlReaderException( NhXmlReaderExceptionEnum.InvalidCast , this.GetType() , TmpOrigNodeName , TmpNodeName , TmpValueString , e , TmpOrigTypeName , TmpOrigType );
			}
		}

		/// <summary>
		/// Builds a whole document. An empty class name from XmlNameHelper throws before anything
		/// is written. An empty result is returned as null rather than as an empty string.
		/// </summary>
		public override string ToXml() {
			XmlNameHelper XmlNameHelper = new XmlNameHelper( typeof( NhTemplate ) );
			string TmpClassName = XmlNameHelper.GetXmlClassname();
			if ( string.IsNullOrWhiteSpace( TmpClassName ) ) throw new NhXmlReaderException( this.GetType() , TmpClassName );
			StringBuilder SBuilder = new StringBuilder();
			string TmpReturn;
			using ( XmlWriter XmlWriter = XmlWriter.Create( SBuilder ) ) {
				XmlWriter.WriteProcessingInstruction( "xml" , "version=\"1.0\"" );
				XmlWriter.WriteStartElement( XmlNameHelper.GetXmlClassname() );
				this.ToXml( XmlWriter , null );
				XmlWriter.WriteEndElement();
				XmlWriter.WriteEndDocument();
			}
			TmpReturn = SBuilder.ToString();
			if ( string.IsNullOrWhiteSpace( TmpReturn ) ) { return null; } return ( TmpReturn );
		}
		/// <summary>
		/// Writes only the child elements; the caller owns the enclosing start and end tags.
		/// Active, BaseUuid, CurrentUuid, Description, Name and Type are always written. The
		/// nullable values are left out when they are null, and FromXml then keeps whatever they
		/// held before.
		/// </summary>
		public override void ToXml( XmlWriter writer , XmlNameHelper nameHelper = null ) {
			if ( nameHelper == null ) { nameHelper = new XmlNameHelper( typeof( NhTemplate ) ); }
			writer.WriteStartElement( "Active" );
			writer.WriteValue( this.Active.ToString() );
			writer.WriteEndElement();

			// Only the identifier is written, not the full AdditionalInfo content, and it uses the
			// object-first lookup of AdditionalInfoGuid.
			if (this.AdditionalInfoGuid != null) {
				writer.WriteStartElement("AdditionalInfo");
				writer.WriteValue(AdditionalInfoGuid.Value.ToString());
				writer.WriteEndElement();
			}
			writer.WriteStartElement( "BaseUuid" );
			writer.WriteValue( this.BaseUuid.ToString() );
			writer.WriteEndElement();
			if ( this.ChangeDate != null ) {
				writer.WriteStartElement( "ChangeDate" );
				// The round-trip "O" format keeps the Kind, adding a Z for UTC values, so FromXml
				// can restore UTC times.
				writer.WriteValue( this.ChangeDate.Value.ToString( "O" , CultureInfo.InvariantCulture ) );
				writer.WriteEndElement();
			}
			if ( this.ChangeUser != null ) {
				writer.WriteStartElement( "ChangeUser" );
				writer.WriteValue( this.ChangeUser.ToString() );
				writer.WriteEndElement();
			}
			if ( this.CreateDate != null ) {
				writer.WriteStartElement( "CreateDate" );
				writer.WriteValue( this.CreateDate.Value.ToString( "O" , CultureInfo.InvariantCulture ) );
				writer.WriteEndElement();
			}
			if ( this.CreateUser != null ) {
				writer.WriteStartElement( "CreateUser" );
				writer.WriteValue( this.CreateUser.ToString() );
				writer.WriteEndElement();
			}
			writer.WriteStartElement( "CurrentUuid" );
			writer.WriteValue( this.CurrentUuid.ToString() );
			writer.WriteEndElement();
			writer.WriteStartElement( "Description" );
			writer.WriteValue( this.Description );
			writer.WriteEndElement();
			writer.WriteStartElement( "Name" );
			writer.WriteValue( this.Name );
			writer.WriteEndElement();
			if ( this.TemplateDetailsObject != null ) {
				// The details object writes its own children inside this element, which FromXml
				// hands back to NhTemplateDetails.FromXml.
				writer.WriteStartElement( "TemplateDetails" );
				this.TemplateDetailsObject.ToXml( writer, null );
				writer.WriteEndElement();
			}
			if ( this.TemplateProcessorVersion != null ) {
				writer.WriteStartElement( "TemplateProcessorVersion" );
				writer.WriteValue( this.TemplateProcessorVersion.ToString() );
				writer.WriteEndElement();
			}
			// Written as the raw integer, not the TemplateType name, which matches the int.Parse
			// in FromXml.
			writer.WriteStartElement( "Type" );
			writer.WriteValue( this.Type.ToString() );
			writer.WriteEndElement();
			if ( this.UsableByDevice != null ) {
				writer.WriteStartElement( "UsableByDevice" );
				writer.WriteValue( this.UsableByDevice.ToString() );
				writer.WriteEndElement();
			}
			if ( this.Version != null ) {
				writer.WriteStartElement( "Version" );
				writer.WriteValue( this.Version.ToString() );
				writer.WriteEndElement();
			}
		}

		#endregion Xml Import/Export
	}
}
